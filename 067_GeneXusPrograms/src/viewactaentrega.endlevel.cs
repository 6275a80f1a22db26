/*
 * Finishes the save of one record in the viewactaentrega data area. Outside insert mode it first
 * closes cursor 4 of pr_default. While AnyError stays 0 it runs BeforeComplete0R1 and
 * ConfirmValues0R0, then compares each attribute in a fixed list, current A-prefixed value against
 * its O-prefixed counterpart. Every pair that differs produces one pauditoria call with these
 * arguments: country, two fixed strings, attribute name, both values as text, Gx_mode, a label,
 * the trimmed AV10usrCod, A18Acta_TGT_FGNR and the form name. Because arguments go by ref, values
 * the call leaves behind are re-sent with AssignAttri and null flags are recomputed. Last it sets
 * trnEnded, clears IsModified and, on error, clears the return location.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// viewactaentrega
	/// </summary>
	public partial class viewactaentrega : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Takes no arguments and works only on instance state shared with the rest of the partial
      /// class: AnyError, Gx_mode, the A/O attribute pairs, the n null flags and the GXt_char
      /// scratch strings. The O fields must already hold the values to compare against before this
      /// runs, because every decision below is an A-versus-O comparison.
      /// </summary>
      protected void EndLevel0R1( )
      {
         // Cursor 4 is closed in every mode except insert, where it is left as it is. The close
         // happens first, before BeforeComplete0R1 or any pauditoria call runs.
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         // If an earlier step has already left a non-zero AnyError, BeforeComplete0R1 is skipped
         // entirely.
         if ( AnyError == 0 )
         {
            BeforeComplete0R1( ) ;
         }
         // The check is repeated after BeforeComplete0R1, so an error recorded by that hook skips
         // confirmation, every comparison and trnEnded. Once this block is entered, AnyError is
         // not read again until after IsModified is cleared. So if ConfirmValues0R0 or a
         // pauditoria call sets it, the remaining comparisons and trnEnded still run.
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               // Runs before any comparison, so the A values it leaves behind are the ones
               // compared and passed on below.
               ConfirmValues0R0( ) ;
            }
            // String attributes are compared with StringUtil.StrCmp, and a non-zero result
            // triggers one call. Example: O348 = "A" and A348 = "B" give a non-zero result, so
            // pauditoria receives "A" as the old text and "B" as the new one.
            if ( StringUtil.StrCmp(A348Acta_TGT_MJGI, O348Acta_TGT_MJGI) != 0 )
            {
               // Argument order is the same in every block: country, "Actas", "ActaEntrega",
               // attribute name, O value, A value, Gx_mode, label, trimmed user code,
               // A18Acta_TGT_FGNR, form string. Every scratch string passed is set right before
               // the call, because the previous call got it by ref and may have changed it.
               GXt_char1 = "Actas";
               GXt_char2 = "ActaEntrega";
               GXt_char3 = "Acta_TGT_MJGI";
               GXt_char4 = O348Acta_TGT_MJGI;
               GXt_char5 = "Año";
               // The user code is trimmed on every use, so blanks around it never reach
               // pauditoria; AV10usrCod itself is not changed.
               GXt_char6 = StringUtil.Trim( AV10usrCod);
               GXt_char7 = "ViewActaEntrega";
               // The attribute itself goes by ref in the new-value slot, not a copy. Whatever
               // pauditoria leaves in A348Acta_TGT_MJGI is the value the rest of the save works
               // with.
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char1,  ref GXt_char2,  ref GXt_char3,  ref GXt_char4,  ref A348Acta_TGT_MJGI,  ref Gx_mode,  ref GXt_char5,  ref GXt_char6,  ref A18Acta_TGT_FGNR,  ref GXt_char7) ;
               // These four fields went by ref, so each is re-sent to the client and the page
               // shows whatever value the call left in them.
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               // Null flags are rebuilt from content after the call. A value that is empty once
               // RTrim removes trailing blanks sets the flag true. Example: "  " becomes "" and
               // the flag is true; "X " becomes "X" and it is false.
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n348Acta_TGT_MJGI = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A348Acta_TGT_MJGI))) ? true : false) ;
            }
            // Numeric attributes are compared with != and sent only as text copies. The attribute
            // cannot be changed by the call, so it is not re-sent and has no null flag to rebuild.
            if ( A357Acta_CEDT_HDL != O357Acta_CEDT_HDL )
            {
               // No attribute goes by ref in this block, so it needs eight scratch strings and
               // rotates them: GXt_char7 now holds the first fixed string and GXt_char8 the form
               // name.
               GXt_char7 = "Actas";
               GXt_char6 = "ActaEntrega";
               GXt_char5 = "Acta_CEDT_HDL";
               // The O value is formatted with StringUtil.Str at width 0 and the A value at width
               // 6, both with no decimals, so the two sides use different widths.
               GXt_char4 = StringUtil.Str( (decimal)(O357Acta_CEDT_HDL), 0, 0);
               GXt_char3 = StringUtil.Str( (decimal)(A357Acta_CEDT_HDL), 6, 0);
               GXt_char2 = "HDL CEDT";
               GXt_char1 = StringUtil.Trim( AV10usrCod);
               GXt_char8 = "ViewActaEntrega";
               // Nothing is sent to the client after this call. Only the country null flag is
               // refreshed, since A5tbCountry is the only ref argument here that has an n flag.
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref Gx_mode,  ref GXt_char2,  ref GXt_char1,  ref A18Acta_TGT_FGNR,  ref GXt_char8) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // From here each string block fills GXt_char8 down to GXt_char2 and leaves GXt_char1
            // with whatever the last block that used it stored. The shape is: compare, fill, call,
            // re-send five values, rebuild two null flags.
            if ( StringUtil.StrCmp(A392Acta_RC13_IdCliente, O392Acta_RC13_IdCliente) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_IdCliente";
               // The O value goes in unchanged, with no trimming or formatting, so padded text
               // reaches pauditoria exactly as held.
               GXt_char5 = O392Acta_RC13_IdCliente;
               GXt_char4 = "Id Cliente";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A392Acta_RC13_IdCliente,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               // Recomputed after the call: if pauditoria leaves A392Acta_RC13_IdCliente blank,
               // this flag turns true.
               n392Acta_RC13_IdCliente = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A392Acta_RC13_IdCliente))) ? true : false) ;
            }
            // Same string pattern for A393Acta_RC13_NroCliente with label "Nro Cliente". The
            // attribute goes by ref and is re-sent afterwards.
            if ( StringUtil.StrCmp(A393Acta_RC13_NroCliente, O393Acta_RC13_NroCliente) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_NroCliente";
               GXt_char5 = O393Acta_RC13_NroCliente;
               GXt_char4 = "Nro Cliente";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A393Acta_RC13_NroCliente,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A393Acta_RC13_NroCliente", A393Acta_RC13_NroCliente);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n393Acta_RC13_NroCliente = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A393Acta_RC13_NroCliente))) ? true : false) ;
            }
            // String pattern for A394Acta_RC13_Nombres, label "Nombres". Its null flag is rebuilt
            // from the value left after the call.
            if ( StringUtil.StrCmp(A394Acta_RC13_Nombres, O394Acta_RC13_Nombres) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Nombres";
               GXt_char5 = O394Acta_RC13_Nombres;
               GXt_char4 = "Nombres";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A394Acta_RC13_Nombres,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n394Acta_RC13_Nombres = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres))) ? true : false) ;
            }
            // String pattern for A395Acta_RC13_Apellidos, label "Apellidos".
            if ( StringUtil.StrCmp(A395Acta_RC13_Apellidos, O395Acta_RC13_Apellidos) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Apellidos";
               GXt_char5 = O395Acta_RC13_Apellidos;
               GXt_char4 = "Apellidos";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A395Acta_RC13_Apellidos,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n395Acta_RC13_Apellidos = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A395Acta_RC13_Apellidos))) ? true : false) ;
            }
            // String pattern for A400Acta_RC13_Tratamiento, label "Tratamiento". As in every
            // block, a change here does not stop the blocks that follow from running.
            if ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, O400Acta_RC13_Tratamiento) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Tratamiento";
               GXt_char5 = O400Acta_RC13_Tratamiento;
               GXt_char4 = "Tratamiento";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A400Acta_RC13_Tratamiento,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n400Acta_RC13_Tratamiento = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A400Acta_RC13_Tratamiento))) ? true : false) ;
            }
            // String pattern for A403Acta_RC13_Celular, label "Celular".
            if ( StringUtil.StrCmp(A403Acta_RC13_Celular, O403Acta_RC13_Celular) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Celular";
               GXt_char5 = O403Acta_RC13_Celular;
               GXt_char4 = "Celular";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A403Acta_RC13_Celular,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n403Acta_RC13_Celular = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A403Acta_RC13_Celular))) ? true : false) ;
            }
            // String pattern for A398Acta_RC13_ComunaId, label "Id Comuna". Although it is an
            // identifier, it is compared and passed as text, not as a number.
            if ( StringUtil.StrCmp(A398Acta_RC13_ComunaId, O398Acta_RC13_ComunaId) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_ComunaId";
               GXt_char5 = O398Acta_RC13_ComunaId;
               GXt_char4 = "Id Comuna";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A398Acta_RC13_ComunaId,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n398Acta_RC13_ComunaId = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId))) ? true : false) ;
            }
            // String pattern for A397Acta_RC13_Ciudad, label "Ciudad".
            if ( StringUtil.StrCmp(A397Acta_RC13_Ciudad, O397Acta_RC13_Ciudad) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Ciudad";
               GXt_char5 = O397Acta_RC13_Ciudad;
               GXt_char4 = "Ciudad";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A397Acta_RC13_Ciudad,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n397Acta_RC13_Ciudad = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad))) ? true : false) ;
            }
            // String pattern for A399Acta_RC13_ComunaNombre, label "Comuna". It is checked
            // separately from A398, so a change to both yields two calls, first the identifier,
            // then the name.
            if ( StringUtil.StrCmp(A399Acta_RC13_ComunaNombre, O399Acta_RC13_ComunaNombre) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_ComunaNombre";
               GXt_char5 = O399Acta_RC13_ComunaNombre;
               GXt_char4 = "Comuna";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A399Acta_RC13_ComunaNombre,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n399Acta_RC13_ComunaNombre = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre))) ? true : false) ;
            }
            // String pattern for A405Acta_RC13_Correo, label "Correo".
            if ( StringUtil.StrCmp(A405Acta_RC13_Correo, O405Acta_RC13_Correo) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Correo";
               GXt_char5 = O405Acta_RC13_Correo;
               GXt_char4 = "Correo";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A405Acta_RC13_Correo,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n405Acta_RC13_Correo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo))) ? true : false) ;
            }
            // String pattern for A396Acta_RC13_Direccion, label "Direccion".
            if ( StringUtil.StrCmp(A396Acta_RC13_Direccion, O396Acta_RC13_Direccion) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Direccion";
               GXt_char5 = O396Acta_RC13_Direccion;
               GXt_char4 = "Direccion";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A396Acta_RC13_Direccion,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n396Acta_RC13_Direccion = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A396Acta_RC13_Direccion))) ? true : false) ;
            }
            // String pattern for A404Acta_RC13_Telefono, label "Telefono". It is separate from
            // A403, so each phone field yields its own call.
            if ( StringUtil.StrCmp(A404Acta_RC13_Telefono, O404Acta_RC13_Telefono) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Telefono";
               GXt_char5 = O404Acta_RC13_Telefono;
               GXt_char4 = "Telefono";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A404Acta_RC13_Telefono,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n404Acta_RC13_Telefono = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono))) ? true : false) ;
            }
            // Numeric pattern for A402Acta_RC13_Vendedor: O formatted at width 0, A at width 5, no
            // decimals. Only text copies are passed, so nothing is re-sent to the client.
            if ( A402Acta_RC13_Vendedor != O402Acta_RC13_Vendedor )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RC13_Vendedor";
               GXt_char5 = StringUtil.Str( (decimal)(O402Acta_RC13_Vendedor), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A402Acta_RC13_Vendedor), 5, 0);
               GXt_char3 = "Vendedor";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Numeric pattern for A374Acta_Folio, with A formatted at width 10. Example: a change
            // from 7 to 8 makes the new text StringUtil.Str(8, 10, 0).
            if ( A374Acta_Folio != O374Acta_Folio )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Folio";
               GXt_char5 = StringUtil.Str( (decimal)(O374Acta_Folio), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0);
               GXt_char3 = "Folio";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // String pattern for A378Acta_Estado, label "Estado". The state text itself goes by
            // ref and is re-sent afterwards.
            if ( StringUtil.StrCmp(A378Acta_Estado, O378Acta_Estado) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Estado";
               GXt_char5 = O378Acta_Estado;
               GXt_char4 = "Estado";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A378Acta_Estado,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n378Acta_Estado = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado))) ? true : false) ;
            }
            // The acceptance fields are numeric, with A formatted at width 1. Example: A381 = 1
            // and O381 = 0 differ, so the new text is StringUtil.Str(1, 1, 0), which is "1".
            if ( A381Acta_AceptaLegal != O381Acta_AceptaLegal )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_AceptaLegal";
               GXt_char5 = StringUtil.Str( (decimal)(O381Acta_AceptaLegal), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0);
               GXt_char3 = "Legal";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Same width-1 numeric pattern for A382Acta_AceptaNotificaciones, label
            // "Notificacion".
            if ( A382Acta_AceptaNotificaciones != O382Acta_AceptaNotificaciones )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_AceptaNotificaciones";
               GXt_char5 = StringUtil.Str( (decimal)(O382Acta_AceptaNotificaciones), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0);
               GXt_char3 = "Notificacion";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Width-1 numeric pattern for A678Acta_AceptaOtro; the label passed is "Cedula".
            if ( A678Acta_AceptaOtro != O678Acta_AceptaOtro )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_AceptaOtro";
               GXt_char5 = StringUtil.Str( (decimal)(O678Acta_AceptaOtro), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0);
               GXt_char3 = "Cedula";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Width-1 numeric pattern for A885Acta_AceptaConstancia, label "Constancia".
            if ( A885Acta_AceptaConstancia != O885Acta_AceptaConstancia )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_AceptaConstancia";
               GXt_char5 = StringUtil.Str( (decimal)(O885Acta_AceptaConstancia), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0);
               GXt_char3 = "Constancia";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Width-1 numeric pattern for A886Acta_AceptaGarantia, label "Garantia". It is
            // compared separately from the text attribute A680Acta_GarantiaExtendida further down.
            if ( A886Acta_AceptaGarantia != O886Acta_AceptaGarantia )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_AceptaGarantia";
               GXt_char5 = StringUtil.Str( (decimal)(O886Acta_AceptaGarantia), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0);
               GXt_char3 = "Garantia";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Numeric pattern for A383Acta_Combustible with the widths reversed from the blocks
            // above: O at width 10, A at width 1. The label passed is "CarAdvisor".
            if ( A383Acta_Combustible != O383Acta_Combustible )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Combustible";
               GXt_char5 = StringUtil.Str( (decimal)(O383Acta_Combustible), 10, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0);
               GXt_char3 = "CarAdvisor";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // String pattern for A388Acta_ContactoCelular, label "Contacto Celular".
            if ( StringUtil.StrCmp(A388Acta_ContactoCelular, O388Acta_ContactoCelular) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_ContactoCelular";
               GXt_char5 = O388Acta_ContactoCelular;
               GXt_char4 = "Contacto Celular";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A388Acta_ContactoCelular,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n388Acta_ContactoCelular = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular))) ? true : false) ;
            }
            // String pattern for A387Acta_ContactoCorreo, label "Contacto Correo".
            if ( StringUtil.StrCmp(A387Acta_ContactoCorreo, O387Acta_ContactoCorreo) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_ContactoCorreo";
               GXt_char5 = O387Acta_ContactoCorreo;
               GXt_char4 = "Contacto Correo";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A387Acta_ContactoCorreo,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n387Acta_ContactoCorreo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo))) ? true : false) ;
            }
            // String pattern for A386Acta_ContactoNombre, label "Contacto Nombre".
            if ( StringUtil.StrCmp(A386Acta_ContactoNombre, O386Acta_ContactoNombre) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_ContactoNombre";
               GXt_char5 = O386Acta_ContactoNombre;
               GXt_char4 = "Contacto Nombre";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A386Acta_ContactoNombre,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n386Acta_ContactoNombre = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre))) ? true : false) ;
            }
            // Numeric pattern for A385Acta_KM: O at width 0, A at width 10, no decimals.
            if ( A385Acta_KM != O385Acta_KM )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_KM";
               GXt_char5 = StringUtil.Str( (decimal)(O385Acta_KM), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A385Acta_KM), 10, 0);
               GXt_char3 = "Kilometraje";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // String pattern for A380Acta_Observacion, label "Observacion". The O text is passed
            // whole, without trimming.
            if ( StringUtil.StrCmp(A380Acta_Observacion, O380Acta_Observacion) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Observacion";
               GXt_char5 = O380Acta_Observacion;
               GXt_char4 = "Observacion";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A380Acta_Observacion,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n380Acta_Observacion = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A380Acta_Observacion))) ? true : false) ;
            }
            // String pattern for A384Acta_PlacaPatente, label "Patente".
            if ( StringUtil.StrCmp(A384Acta_PlacaPatente, O384Acta_PlacaPatente) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_PlacaPatente";
               GXt_char5 = O384Acta_PlacaPatente;
               GXt_char4 = "Patente";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A384Acta_PlacaPatente,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n384Acta_PlacaPatente = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A384Acta_PlacaPatente))) ? true : false) ;
            }
            // String pattern for A390Acta_RetiraCedula, label "Retira Cedula".
            if ( StringUtil.StrCmp(A390Acta_RetiraCedula, O390Acta_RetiraCedula) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RetiraCedula";
               GXt_char5 = O390Acta_RetiraCedula;
               GXt_char4 = "Retira Cedula";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A390Acta_RetiraCedula,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n390Acta_RetiraCedula = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A390Acta_RetiraCedula))) ? true : false) ;
            }
            // Width-1 numeric pattern for A389Acta_RetiraCliente, label "Retira Cliente". It is
            // not re-sent to the client.
            if ( A389Acta_RetiraCliente != O389Acta_RetiraCliente )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RetiraCliente";
               GXt_char5 = StringUtil.Str( (decimal)(O389Acta_RetiraCliente), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0);
               GXt_char3 = "Retira Cliente";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // String pattern for A391Acta_RetiraNombre, label "Retira Nombre".
            if ( StringUtil.StrCmp(A391Acta_RetiraNombre, O391Acta_RetiraNombre) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_RetiraNombre";
               GXt_char5 = O391Acta_RetiraNombre;
               GXt_char4 = "Retira Nombre";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A391Acta_RetiraNombre,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n391Acta_RetiraNombre = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A391Acta_RetiraNombre))) ? true : false) ;
            }
            // Numeric pattern for A671Acta_NroFactura with A formatted at width 12, the widest
            // numeric rendering in this method.
            if ( A671Acta_NroFactura != O671Acta_NroFactura )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_NroFactura";
               GXt_char5 = StringUtil.Str( (decimal)(O671Acta_NroFactura), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A671Acta_NroFactura), 12, 0);
               GXt_char3 = "Nro Factura";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Dates are compared after DateTimeUtil.ResetTime drops the time part, so two values
            // on the same day never trigger a call. Example: 10:00 and 15:30 of one day both reset
            // to that day's midnight and compare equal.
            if ( DateTimeUtil.ResetTime(A687Acta_FechaReg) != DateTimeUtil.ResetTime(O687Acta_FechaReg) )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_FechaReg";
               // Both sides are formatted by context.localUtil.DToC with the same format argument
               // 2 and "/" separator, so the old and new texts share one layout.
               GXt_char5 = context.localUtil.DToC( O687Acta_FechaReg, 2, "/");
               GXt_char4 = context.localUtil.DToC( A687Acta_FechaReg, 2, "/");
               GXt_char3 = "Fecha Registro";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               // Country, mode and key are re-sent because they went by ref. The date attribute is
               // not re-sent, since only its formatted copy reached pauditoria.
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Same date pattern for A717Acta_ServerFecha, label "Fecha Server". Only a change of
            // calendar day triggers the call.
            if ( DateTimeUtil.ResetTime(A717Acta_ServerFecha) != DateTimeUtil.ResetTime(O717Acta_ServerFecha) )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_ServerFecha";
               GXt_char5 = context.localUtil.DToC( O717Acta_ServerFecha, 2, "/");
               GXt_char4 = context.localUtil.DToC( A717Acta_ServerFecha, 2, "/");
               GXt_char3 = "Fecha Server";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Same date pattern for A379Acta_Ixvalio, label "IxvaLio".
            if ( DateTimeUtil.ResetTime(A379Acta_Ixvalio) != DateTimeUtil.ResetTime(O379Acta_Ixvalio) )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Ixvalio";
               GXt_char5 = context.localUtil.DToC( O379Acta_Ixvalio, 2, "/");
               GXt_char4 = context.localUtil.DToC( A379Acta_Ixvalio, 2, "/");
               GXt_char3 = "IxvaLio";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // Numeric pattern for A797Acta_Cupones_Reclamado. Like A383, O is at width 10, A at
            // width 1, and the label is "CarAdvisor".
            if ( A797Acta_Cupones_Reclamado != O797Acta_Cupones_Reclamado )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Cupones_Reclamado";
               GXt_char5 = StringUtil.Str( (decimal)(O797Acta_Cupones_Reclamado), 10, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0);
               GXt_char3 = "CarAdvisor";
               GXt_char2 = StringUtil.Trim( AV10usrCod);
               GXt_char1 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref A18Acta_TGT_FGNR,  ref GXt_char1) ;
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
            }
            // String pattern for A680Acta_GarantiaExtendida, label "Texto Gtia Ext".
            if ( StringUtil.StrCmp(A680Acta_GarantiaExtendida, O680Acta_GarantiaExtendida) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_GarantiaExtendida";
               GXt_char5 = O680Acta_GarantiaExtendida;
               GXt_char4 = "Texto Gtia Ext";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A680Acta_GarantiaExtendida,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n680Acta_GarantiaExtendida = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida))) ? true : false) ;
            }
            // String pattern for A887Acta_Mantencion, label "Texto Mantencion". It is the last
            // attribute checked before trnEnded is set.
            if ( StringUtil.StrCmp(A887Acta_Mantencion, O887Acta_Mantencion) != 0 )
            {
               GXt_char8 = "Actas";
               GXt_char7 = "ActaEntrega";
               GXt_char6 = "Acta_Mantencion";
               GXt_char5 = O887Acta_Mantencion;
               GXt_char4 = "Texto Mantencion";
               GXt_char3 = StringUtil.Trim( AV10usrCod);
               GXt_char2 = "ViewActaEntrega";
               new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref A887Acta_Mantencion,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref A18Acta_TGT_FGNR,  ref GXt_char2) ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
               n5tbCountry = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ? true : false) ;
               n887Acta_Mantencion = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion))) ? true : false) ;
            }
            // Set only on this path. A record stopped before confirmation keeps its earlier
            // trnEnded value, while an error raised after the block was entered does not prevent
            // it.
            trnEnded = 1;
         }
         // Cleared whether or not an error occurred, after every comparison has run.
         IsModified = 0;
         // This is the only point after the comparisons where AnyError is read again, so it also
         // sees errors set during confirmation or by any pauditoria call.
         if ( AnyError != 0 )
         {
            // On error, the context's wjLoc is emptied and nUserReturn reset to 0, so this failed
            // completion leaves neither value behind.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }
	}
}
