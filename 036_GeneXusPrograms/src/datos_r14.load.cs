/*
 * Loads, checks and steps through records of one table keyed by country, Fab, NroCom and Chassis,
 * using numbered cursors on pr_default. Each lookup runs a cursor with the four current key
 * fields. It treats status 101 as "no row", copies the row's columns into the A fields with their
 * n flags, publishes each one through AssignAttri and then closes the cursor. getByPrimaryKey is
 * the main read: it fills the key, keeps the loaded key in the Z fields and runs Load1N96 under a
 * temporary "DSP" mode, then restores the caller's mode. RcdFound96 is the shared result flag that
 * the lookup and move methods set. CheckExtendedTable1N96 and gxLoad_21 check the country
 * reference and report failures through GX_msglist and AnyError.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      #region Load methods
      /// <summary>
      /// Reads the non-key columns for the current four-part key through cursor 3 (T001N5). When a
      /// row comes back, it sets RcdFound96 to 1 and overwrites every non-key A field. When none
      /// comes back, the fields and RcdFound96 are left as they were. Either way the cursor is
      /// closed and OnLoadActions1N96 runs.
      /// </summary>
      protected void Load1N96()
      {
         /* Using cursor T001N5 */
         pr_default.execute(3, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
         // Status 101 means the cursor returned no row. Any other value means the first row sits
         // at index 0 of each T001N5 array.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound96 = 1;
            // Each column is copied together with its companion n flag and then pushed by
            // AssignAttri under its attribute name, so the field and the published value stay in
            // step.
            A936R14_Tipo = T001N5_A936R14_Tipo[0];
            n936R14_Tipo = T001N5_n936R14_Tipo[0];
            AssignAttri("", false, "A936R14_Tipo", A936R14_Tipo);
            A937R14_CodModelo = T001N5_A937R14_CodModelo[0];
            n937R14_CodModelo = T001N5_n937R14_CodModelo[0];
            AssignAttri("", false, "A937R14_CodModelo", A937R14_CodModelo);
            A938R14_DescModelo = T001N5_A938R14_DescModelo[0];
            n938R14_DescModelo = T001N5_n938R14_DescModelo[0];
            AssignAttri("", false, "A938R14_DescModelo", A938R14_DescModelo);
            A939R14_Grupo = T001N5_A939R14_Grupo[0];
            n939R14_Grupo = T001N5_n939R14_Grupo[0];
            // Integer columns are published as left-trimmed text with no decimals: Grupo and
            // Vendedor with length 4, Dealer and Agente with length 5. For example, Grupo 12 is
            // sent as "12".
            AssignAttri("", false, "A939R14_Grupo", StringUtil.LTrimStr( (decimal)(A939R14_Grupo), 4, 0));
            A940R14_Dealer = T001N5_A940R14_Dealer[0];
            n940R14_Dealer = T001N5_n940R14_Dealer[0];
            AssignAttri("", false, "A940R14_Dealer", StringUtil.LTrimStr( (decimal)(A940R14_Dealer), 5, 0));
            A941R14_DealerName = T001N5_A941R14_DealerName[0];
            n941R14_DealerName = T001N5_n941R14_DealerName[0];
            AssignAttri("", false, "A941R14_DealerName", A941R14_DealerName);
            A942R14_Agente = T001N5_A942R14_Agente[0];
            n942R14_Agente = T001N5_n942R14_Agente[0];
            AssignAttri("", false, "A942R14_Agente", StringUtil.LTrimStr( (decimal)(A942R14_Agente), 5, 0));
            A943R14_Titulo = T001N5_A943R14_Titulo[0];
            n943R14_Titulo = T001N5_n943R14_Titulo[0];
            AssignAttri("", false, "A943R14_Titulo", A943R14_Titulo);
            A944R14_NNam = T001N5_A944R14_NNam[0];
            n944R14_NNam = T001N5_n944R14_NNam[0];
            AssignAttri("", false, "A944R14_NNam", A944R14_NNam);
            A945R14_VNam = T001N5_A945R14_VNam[0];
            n945R14_VNam = T001N5_n945R14_VNam[0];
            AssignAttri("", false, "A945R14_VNam", A945R14_VNam);
            A946R14_Ort = T001N5_A946R14_Ort[0];
            n946R14_Ort = T001N5_n946R14_Ort[0];
            AssignAttri("", false, "A946R14_Ort", A946R14_Ort);
            A947R14_Srt = T001N5_A947R14_Srt[0];
            n947R14_Srt = T001N5_n947R14_Srt[0];
            AssignAttri("", false, "A947R14_Srt", A947R14_Srt);
            A948R14_DuId = T001N5_A948R14_DuId[0];
            n948R14_DuId = T001N5_n948R14_DuId[0];
            AssignAttri("", false, "A948R14_DuId", A948R14_DuId);
            A949R14_NroIco = T001N5_A949R14_NroIco[0];
            n949R14_NroIco = T001N5_n949R14_NroIco[0];
            AssignAttri("", false, "A949R14_NroIco", A949R14_NroIco);
            A950R14_Vendedor = T001N5_A950R14_Vendedor[0];
            n950R14_Vendedor = T001N5_n950R14_Vendedor[0];
            AssignAttri("", false, "A950R14_Vendedor", StringUtil.LTrimStr( (decimal)(A950R14_Vendedor), 4, 0));
            A951R14_Usuario = T001N5_A951R14_Usuario[0];
            n951R14_Usuario = T001N5_n951R14_Usuario[0];
            AssignAttri("", false, "A951R14_Usuario", A951R14_Usuario);
            A952R14_UsuarioFechaIngreso = T001N5_A952R14_UsuarioFechaIngreso[0];
            n952R14_UsuarioFechaIngreso = T001N5_n952R14_UsuarioFechaIngreso[0];
            // Date columns are published with the 99/99/9999 picture through context.localUtil,
            // while the field itself keeps the DateTime.
            AssignAttri("", false, "A952R14_UsuarioFechaIngreso", context.localUtil.Format(A952R14_UsuarioFechaIngreso, "99/99/9999"));
            A953R14_UsuarioHoraIngreso = T001N5_A953R14_UsuarioHoraIngreso[0];
            n953R14_UsuarioHoraIngreso = T001N5_n953R14_UsuarioHoraIngreso[0];
            AssignAttri("", false, "A953R14_UsuarioHoraIngreso", A953R14_UsuarioHoraIngreso);
            A954R14_Fir = T001N5_A954R14_Fir[0];
            n954R14_Fir = T001N5_n954R14_Fir[0];
            AssignAttri("", false, "A954R14_Fir", A954R14_Fir);
            A955R14_Fax = T001N5_A955R14_Fax[0];
            n955R14_Fax = T001N5_n955R14_Fax[0];
            AssignAttri("", false, "A955R14_Fax", A955R14_Fax);
            A956R14_Han = T001N5_A956R14_Han[0];
            n956R14_Han = T001N5_n956R14_Han[0];
            AssignAttri("", false, "A956R14_Han", A956R14_Han);
            A957R14_Pri = T001N5_A957R14_Pri[0];
            n957R14_Pri = T001N5_n957R14_Pri[0];
            AssignAttri("", false, "A957R14_Pri", A957R14_Pri);
            A958R14_Email = T001N5_A958R14_Email[0];
            n958R14_Email = T001N5_n958R14_Email[0];
            AssignAttri("", false, "A958R14_Email", A958R14_Email);
            A959R14_Fir2 = T001N5_A959R14_Fir2[0];
            n959R14_Fir2 = T001N5_n959R14_Fir2[0];
            AssignAttri("", false, "A959R14_Fir2", A959R14_Fir2);
            A960R14_Fax2 = T001N5_A960R14_Fax2[0];
            n960R14_Fax2 = T001N5_n960R14_Fax2[0];
            AssignAttri("", false, "A960R14_Fax2", A960R14_Fax2);
            A961R14_Han2 = T001N5_A961R14_Han2[0];
            n961R14_Han2 = T001N5_n961R14_Han2[0];
            AssignAttri("", false, "A961R14_Han2", A961R14_Han2);
            A962R14_Pri2 = T001N5_A962R14_Pri2[0];
            n962R14_Pri2 = T001N5_n962R14_Pri2[0];
            AssignAttri("", false, "A962R14_Pri2", A962R14_Pri2);
            A963R14_Email2 = T001N5_A963R14_Email2[0];
            n963R14_Email2 = T001N5_n963R14_Email2[0];
            AssignAttri("", false, "A963R14_Email2", A963R14_Email2);
            A964R14_CargaFecha = T001N5_A964R14_CargaFecha[0];
            n964R14_CargaFecha = T001N5_n964R14_CargaFecha[0];
            AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
            A965R14_CargaHora = T001N5_A965R14_CargaHora[0];
            n965R14_CargaHora = T001N5_n965R14_CargaHora[0];
            AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
            // ZM1N96 gets -20 here, after a successful copy. getByPrimaryKey passes 20 before its
            // own copy.
            ZM1N96( -20) ;
         }
         // The close sits outside the if, so cursor 3 is released whether or not a row came back.
         pr_default.close(3);
         OnLoadActions1N96( ) ;
      }

      /// <summary>
      /// Empty hook that runs at the end of every Load1N96 call.
      /// </summary>
      protected void OnLoadActions1N96( )
      {
      }

      #endregion

      #region Extended table

      /// <summary>
      /// Checks the fields that refer to other data: the country must exist and the entry date must
      /// be in range. Each failure adds a message to GX_msglist, sets AnyError to 1 and moves focus
      /// to the matching control. Checking does not stop at the first failure, so both messages can
      /// appear together.
      /// </summary>
      protected void CheckExtendedTable1N96( )
      {
         // Gx_BScreen is set to 1 and published before standaloneModal runs.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T001N4 */
         pr_default.execute(2, new Object[] {A5tbCountry});
         // Cursor 2 (T001N4) looks up A5tbCountry alone. No row means the referenced country is
         // absent, and a ForeignKeyNotFound error is tagged to TBCOUNTRY.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe "+"'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // An empty date (DateTime.MinValue) passes. Otherwise the date part must be on or after 1
         // Jan 1753, so 31 Dec 1752 fails. ResetTime drops the time on both sides, so 1 Jan 1753
         // at any hour passes.
         if ( ! ( (DateTime.MinValue==A952R14_UsuarioFechaIngreso) || ( DateTimeUtil.ResetTime ( A952R14_UsuarioFechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo R14_Usuario Fecha Ingreso fuera de rango", "OutOfRange", 1, "R14_USUARIOFECHAINGRESO");
            AnyError = 1;
            GX_FocusControl = edtR14_UsuarioFechaIngreso_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, the cursor that CheckExtendedTable1N96 uses for the country lookup.
      /// </summary>
      protected void CloseExtendedTableCursors1N96( )
      {
         pr_default.close(2);
      }

      /// <summary>
      /// Empty; nothing is enabled or disabled here.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a check request for the country alone. It runs cursor 4 (T001N10) with the given
      /// code and records an error the same way CheckExtendedTable1N96 does, then writes a
      /// bracketed reply straight to the response. A found country yields "[[]]" and a missing one
      /// yields "[[],101]". The parameter hides the field of the same name, so the check uses the
      /// passed code, not the form's current value.
      /// </summary>
      protected void gxLoad_21( String A5tbCountry )
      {
         /* Using cursor T001N10 */
         pr_default.execute(4, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe "+"'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any AddString so that the reply body follows them.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         // The cursor is closed only after both status tests have read it.
         pr_default.close(4);
      }

      #endregion

      #region Key functions

      /// <summary>
      /// Checks only whether a row with the current four-part key exists, using cursor 5 (T001N6),
      /// and sets RcdFound96 to 1 or 0. No fields are copied.
      /// </summary>
      protected void GetKey1N96( )
      {
         /* Using cursor T001N6 */
         pr_default.execute(5, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound96 = 1;
         }
         else
         {
            RcdFound96 = 0;
         }
         pr_default.close(5);
      }

      #endregion

      #region Retrieval functions

      /// <summary>
      /// Reads the record for the current key through cursor 1 (T001N3) and makes it the form's
      /// record. On a hit it copies key and non-key columns, stores the key in the Z fields, then
      /// runs Load1N96 in "DSP" mode, which reads the same key again via cursor 3 and overwrites
      /// the non-key fields. On a miss it clears the non-key fields and runs standaloneModal in
      /// "DSP" mode. Either way Gx_mode is restored from sMode96 and cursor 1 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001N3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM1N96 receives 20 here, before the copy, whereas Load1N96 passes -20 after its own
            // copy.
            ZM1N96( 20) ;
            RcdFound96 = 1;
            // The key fields are copied back from the row as well, so afterwards the A key holds
            // the stored values.
            A933R14_Fab = T001N3_A933R14_Fab[0];
            AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
            A934R14_NroCom = T001N3_A934R14_NroCom[0];
            AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
            A935R14_Chassis = T001N3_A935R14_Chassis[0];
            AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
            A936R14_Tipo = T001N3_A936R14_Tipo[0];
            n936R14_Tipo = T001N3_n936R14_Tipo[0];
            AssignAttri("", false, "A936R14_Tipo", A936R14_Tipo);
            A937R14_CodModelo = T001N3_A937R14_CodModelo[0];
            n937R14_CodModelo = T001N3_n937R14_CodModelo[0];
            AssignAttri("", false, "A937R14_CodModelo", A937R14_CodModelo);
            A938R14_DescModelo = T001N3_A938R14_DescModelo[0];
            n938R14_DescModelo = T001N3_n938R14_DescModelo[0];
            AssignAttri("", false, "A938R14_DescModelo", A938R14_DescModelo);
            A939R14_Grupo = T001N3_A939R14_Grupo[0];
            n939R14_Grupo = T001N3_n939R14_Grupo[0];
            AssignAttri("", false, "A939R14_Grupo", StringUtil.LTrimStr( (decimal)(A939R14_Grupo), 4, 0));
            A940R14_Dealer = T001N3_A940R14_Dealer[0];
            n940R14_Dealer = T001N3_n940R14_Dealer[0];
            AssignAttri("", false, "A940R14_Dealer", StringUtil.LTrimStr( (decimal)(A940R14_Dealer), 5, 0));
            A941R14_DealerName = T001N3_A941R14_DealerName[0];
            n941R14_DealerName = T001N3_n941R14_DealerName[0];
            AssignAttri("", false, "A941R14_DealerName", A941R14_DealerName);
            A942R14_Agente = T001N3_A942R14_Agente[0];
            n942R14_Agente = T001N3_n942R14_Agente[0];
            AssignAttri("", false, "A942R14_Agente", StringUtil.LTrimStr( (decimal)(A942R14_Agente), 5, 0));
            A943R14_Titulo = T001N3_A943R14_Titulo[0];
            n943R14_Titulo = T001N3_n943R14_Titulo[0];
            AssignAttri("", false, "A943R14_Titulo", A943R14_Titulo);
            A944R14_NNam = T001N3_A944R14_NNam[0];
            n944R14_NNam = T001N3_n944R14_NNam[0];
            AssignAttri("", false, "A944R14_NNam", A944R14_NNam);
            A945R14_VNam = T001N3_A945R14_VNam[0];
            n945R14_VNam = T001N3_n945R14_VNam[0];
            AssignAttri("", false, "A945R14_VNam", A945R14_VNam);
            A946R14_Ort = T001N3_A946R14_Ort[0];
            n946R14_Ort = T001N3_n946R14_Ort[0];
            AssignAttri("", false, "A946R14_Ort", A946R14_Ort);
            A947R14_Srt = T001N3_A947R14_Srt[0];
            n947R14_Srt = T001N3_n947R14_Srt[0];
            AssignAttri("", false, "A947R14_Srt", A947R14_Srt);
            A948R14_DuId = T001N3_A948R14_DuId[0];
            n948R14_DuId = T001N3_n948R14_DuId[0];
            AssignAttri("", false, "A948R14_DuId", A948R14_DuId);
            A949R14_NroIco = T001N3_A949R14_NroIco[0];
            n949R14_NroIco = T001N3_n949R14_NroIco[0];
            AssignAttri("", false, "A949R14_NroIco", A949R14_NroIco);
            A950R14_Vendedor = T001N3_A950R14_Vendedor[0];
            n950R14_Vendedor = T001N3_n950R14_Vendedor[0];
            AssignAttri("", false, "A950R14_Vendedor", StringUtil.LTrimStr( (decimal)(A950R14_Vendedor), 4, 0));
            A951R14_Usuario = T001N3_A951R14_Usuario[0];
            n951R14_Usuario = T001N3_n951R14_Usuario[0];
            AssignAttri("", false, "A951R14_Usuario", A951R14_Usuario);
            A952R14_UsuarioFechaIngreso = T001N3_A952R14_UsuarioFechaIngreso[0];
            n952R14_UsuarioFechaIngreso = T001N3_n952R14_UsuarioFechaIngreso[0];
            AssignAttri("", false, "A952R14_UsuarioFechaIngreso", context.localUtil.Format(A952R14_UsuarioFechaIngreso, "99/99/9999"));
            A953R14_UsuarioHoraIngreso = T001N3_A953R14_UsuarioHoraIngreso[0];
            n953R14_UsuarioHoraIngreso = T001N3_n953R14_UsuarioHoraIngreso[0];
            AssignAttri("", false, "A953R14_UsuarioHoraIngreso", A953R14_UsuarioHoraIngreso);
            A954R14_Fir = T001N3_A954R14_Fir[0];
            n954R14_Fir = T001N3_n954R14_Fir[0];
            AssignAttri("", false, "A954R14_Fir", A954R14_Fir);
            A955R14_Fax = T001N3_A955R14_Fax[0];
            n955R14_Fax = T001N3_n955R14_Fax[0];
            AssignAttri("", false, "A955R14_Fax", A955R14_Fax);
            A956R14_Han = T001N3_A956R14_Han[0];
            n956R14_Han = T001N3_n956R14_Han[0];
            AssignAttri("", false, "A956R14_Han", A956R14_Han);
            A957R14_Pri = T001N3_A957R14_Pri[0];
            n957R14_Pri = T001N3_n957R14_Pri[0];
            AssignAttri("", false, "A957R14_Pri", A957R14_Pri);
            A958R14_Email = T001N3_A958R14_Email[0];
            n958R14_Email = T001N3_n958R14_Email[0];
            AssignAttri("", false, "A958R14_Email", A958R14_Email);
            A959R14_Fir2 = T001N3_A959R14_Fir2[0];
            n959R14_Fir2 = T001N3_n959R14_Fir2[0];
            AssignAttri("", false, "A959R14_Fir2", A959R14_Fir2);
            A960R14_Fax2 = T001N3_A960R14_Fax2[0];
            n960R14_Fax2 = T001N3_n960R14_Fax2[0];
            AssignAttri("", false, "A960R14_Fax2", A960R14_Fax2);
            A961R14_Han2 = T001N3_A961R14_Han2[0];
            n961R14_Han2 = T001N3_n961R14_Han2[0];
            AssignAttri("", false, "A961R14_Han2", A961R14_Han2);
            A962R14_Pri2 = T001N3_A962R14_Pri2[0];
            n962R14_Pri2 = T001N3_n962R14_Pri2[0];
            AssignAttri("", false, "A962R14_Pri2", A962R14_Pri2);
            A963R14_Email2 = T001N3_A963R14_Email2[0];
            n963R14_Email2 = T001N3_n963R14_Email2[0];
            AssignAttri("", false, "A963R14_Email2", A963R14_Email2);
            A964R14_CargaFecha = T001N3_A964R14_CargaFecha[0];
            n964R14_CargaFecha = T001N3_n964R14_CargaFecha[0];
            AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
            A965R14_CargaHora = T001N3_A965R14_CargaHora[0];
            n965R14_CargaHora = T001N3_n965R14_CargaHora[0];
            AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
            A5tbCountry = T001N3_A5tbCountry[0];
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // The Z key copies record which key was loaded. They are set only on a hit.
            Z5tbCountry = A5tbCountry;
            Z933R14_Fab = A933R14_Fab;
            Z934R14_NroCom = A934R14_NroCom;
            Z935R14_Chassis = A935R14_Chassis;
            // The caller's mode is saved so that Load1N96 runs under "DSP" and the original mode
            // comes back afterwards. Without the restore, the form would stay in display mode.
            sMode96 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1N96( ) ;
            // If AnyError is 1 at this point, the hit becomes a miss: RcdFound96 goes back to 0
            // and the non-key fields are cleared. The key fields keep the row's values.
            if ( AnyError == 1 )
            {
               RcdFound96 = 0;
               InitializeNonKey1N96( ) ;
            }
            Gx_mode = sMode96;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the key as entered is kept and only the non-key fields are reset.
            RcdFound96 = 0;
            InitializeNonKey1N96( ) ;
            sMode96 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal runs under "DSP" here too, matching the temporary mode switch on the
            // hit path.
            standaloneModal( ) ;
            Gx_mode = sMode96;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// RcdFound96 is set first by GetKey1N96 and then again by getByPrimaryKey from its own read,
      /// so the second value is the one that remains.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1N96( ) ;
         getByPrimaryKey( ) ;
      }

      #endregion

      #region Move record methods
      /// <summary>
      /// Moves to the next record in key order. Cursor 6 (T001N8) is opened from the current key,
      /// and rows are read while their key compares lower. The first row whose key compares
      /// strictly higher replaces the four A key fields and sets RcdFound96 to 1. Non-key fields
      /// are not loaded here.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound96 is reset first, so every path that does not reach the assignment below
         // reports no record.
         RcdFound96 = 0;
         /* Using cursor T001N8 */
         pr_default.execute(6, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // The condition is a tuple comparison on (country, Fab, NroCom, Chassis) using StrCmp.
            // A later part counts only when all earlier parts are equal, because && binds tighter
            // than ||. For example, with current key (AR, F1, 001, X), the row (AR, F1, 001, B)
            // compares lower on Chassis and is skipped.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N8_A933R14_Fab[0], A933R14_Fab) < 0 ) || ( StringUtil.StrCmp(T001N8_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N8_A934R14_NroCom[0], A934R14_NroCom) < 0 ) || ( StringUtil.StrCmp(T001N8_A934R14_NroCom[0], A934R14_NroCom) == 0 ) && ( StringUtil.StrCmp(T001N8_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N8_A935R14_Chassis[0], A935R14_Chassis) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // Only a strictly greater key is taken: the row (AR, F1, 002, A) beats the current key
            // (AR, F1, 001, X) on NroCom. A row equal to the current key matches neither test, so
            // RcdFound96 stays 0.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N8_A933R14_Fab[0], A933R14_Fab) > 0 ) || ( StringUtil.StrCmp(T001N8_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N8_A934R14_NroCom[0], A934R14_NroCom) > 0 ) || ( StringUtil.StrCmp(T001N8_A934R14_NroCom[0], A934R14_NroCom) == 0 ) && ( StringUtil.StrCmp(T001N8_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N8_A935R14_Chassis[0], A935R14_Chassis) > 0 ) ) )
            {
               A5tbCountry = T001N8_A5tbCountry[0];
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A933R14_Fab = T001N8_A933R14_Fab[0];
               AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
               A934R14_NroCom = T001N8_A934R14_NroCom[0];
               AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
               A935R14_Chassis = T001N8_A935R14_Chassis[0];
               AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
               RcdFound96 = 1;
            }
         }
         // Cursor 6 is closed on every path, including when the first status was 101.
         pr_default.close(6);
      }

      /// <summary>
      /// Works like move_next but toward the previous record. Cursor 7 (T001N9) is read past rows
      /// whose key compares higher. The first row comparing strictly lower becomes the new key and
      /// sets RcdFound96 to 1.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound96 = 0;
         /* Using cursor T001N9 */
         pr_default.execute(7, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // This is the same tuple comparison as in move_next with the signs reversed. With
            // current key (AR, F1, 002, Z), the row (AR, F1, 003, A) is skipped.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N9_A933R14_Fab[0], A933R14_Fab) > 0 ) || ( StringUtil.StrCmp(T001N9_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N9_A934R14_NroCom[0], A934R14_NroCom) > 0 ) || ( StringUtil.StrCmp(T001N9_A934R14_NroCom[0], A934R14_NroCom) == 0 ) && ( StringUtil.StrCmp(T001N9_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N9_A935R14_Chassis[0], A935R14_Chassis) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            // Only a strictly lower key is taken. A row with an equal key leaves RcdFound96 at 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N9_A933R14_Fab[0], A933R14_Fab) < 0 ) || ( StringUtil.StrCmp(T001N9_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N9_A934R14_NroCom[0], A934R14_NroCom) < 0 ) || ( StringUtil.StrCmp(T001N9_A934R14_NroCom[0], A934R14_NroCom) == 0 ) && ( StringUtil.StrCmp(T001N9_A933R14_Fab[0], A933R14_Fab) == 0 ) && ( StringUtil.StrCmp(T001N9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001N9_A935R14_Chassis[0], A935R14_Chassis) < 0 ) ) )
            {
               A5tbCountry = T001N9_A5tbCountry[0];
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A933R14_Fab = T001N9_A933R14_Fab[0];
               AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
               A934R14_NroCom = T001N9_A934R14_NroCom[0];
               AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
               A935R14_Chassis = T001N9_A935R14_Chassis[0];
               AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
               RcdFound96 = 1;
            }
         }
         // Cursor 7 is released on every path.
         pr_default.close(7);
      }

      #endregion


      #region Data Types
      /// <summary>
      /// Shared found flag: 1 when the last lookup or move found a row, 0 otherwise. It is set by
      /// GetKey1N96, Load1N96, getByPrimaryKey, move_next and move_previous.
      /// </summary>
      private int RcdFound96 ;
      private int Gx_EvtSrc ;
      /// <summary>
      /// Each attribute has an A field holding its current value and a matching Z field. In the
      /// code shown, only the four key Z fields are written, by getByPrimaryKey.
      /// </summary>
      private int Z939R14_Grupo ;
      private int A939R14_Grupo ;
      private int Z940R14_Dealer ;
      private int A940R14_Dealer ;
      private int Z942R14_Agente ;
      private int A942R14_Agente ;
      private int Z950R14_Vendedor ;
      private int A950R14_Vendedor ;
      private short nIsDirty_96 ;
      private bool returnInSub ;
      private String Z5tbCountry ;
      /// <summary>
      /// Country code. It is the first of the four key parts passed to every record cursor here and
      /// the only parameter of the country lookups.
      /// </summary>
      private String A5tbCountry ;
      /// <summary>
      /// Holds Gx_mode while getByPrimaryKey switches to "DSP".
      /// </summary>
      private String sMode96 ;
      private DateTime Z952R14_UsuarioFechaIngreso ;
      private DateTime A952R14_UsuarioFechaIngreso ;
      private DateTime Z964R14_CargaFecha ;
      private DateTime A964R14_CargaFecha ;
      private String Z933R14_Fab ;
      private String A933R14_Fab ;
      private String Z934R14_NroCom ;
      private String A934R14_NroCom ;
      private String Z935R14_Chassis ;
      private String A935R14_Chassis ;
      private String Z936R14_Tipo ;
      private String A936R14_Tipo ;
      private String Z937R14_CodModelo ;
      private String A937R14_CodModelo ;
      private String Z938R14_DescModelo ;
      private String A938R14_DescModelo ;
      private String Z941R14_DealerName ;
      private String A941R14_DealerName ;
      private String Z943R14_Titulo ;
      private String A943R14_Titulo ;
      private String Z944R14_NNam ;
      private String A944R14_NNam ;
      private String Z945R14_VNam ;
      private String A945R14_VNam ;
      private String Z946R14_Ort ;
      private String A946R14_Ort ;
      private String Z947R14_Srt ;
      private String A947R14_Srt ;
      private String Z948R14_DuId ;
      private String A948R14_DuId ;
      private String Z949R14_NroIco ;
      private String A949R14_NroIco ;
      private String Z951R14_Usuario ;
      private String A951R14_Usuario ;
      private String Z953R14_UsuarioHoraIngreso ;
      private String A953R14_UsuarioHoraIngreso ;
      private String Z954R14_Fir ;
      private String A954R14_Fir ;
      private String Z955R14_Fax ;
      private String A955R14_Fax ;
      private String Z956R14_Han ;
      private String A956R14_Han ;
      private String Z957R14_Pri ;
      private String A957R14_Pri ;
      private String Z958R14_Email ;
      private String A958R14_Email ;
      private String Z959R14_Fir2 ;
      private String A959R14_Fir2 ;
      private String Z960R14_Fax2 ;
      private String A960R14_Fax2 ;
      private String Z961R14_Han2 ;
      private String A961R14_Han2 ;
      private String Z962R14_Pri2 ;
      private String A962R14_Pri2 ;
      private String Z963R14_Email2 ;
      private String A963R14_Email2 ;
      private String Z965R14_CargaHora ;
      private String A965R14_CargaHora ;
      /// <summary>
      /// Each n flag is copied from the cursor next to its A field by Load1N96 and getByPrimaryKey.
      /// Key fields have no n flag.
      /// </summary>
      private bool n936R14_Tipo ;
      private bool n937R14_CodModelo ;
      private bool n938R14_DescModelo ;
      private bool n939R14_Grupo ;
      private bool n940R14_Dealer ;
      private bool n941R14_DealerName ;
      private bool n942R14_Agente ;
      private bool n943R14_Titulo ;
      private bool n944R14_NNam ;
      private bool n945R14_VNam ;
      private bool n946R14_Ort ;
      private bool n947R14_Srt ;
      private bool n948R14_DuId ;
      private bool n949R14_NroIco ;
      private bool n950R14_Vendedor ;
      private bool n951R14_Usuario ;
      private bool n952R14_UsuarioFechaIngreso ;
      private bool n953R14_UsuarioHoraIngreso ;
      private bool n954R14_Fir ;
      private bool n955R14_Fax ;
      private bool n956R14_Han ;
      private bool n957R14_Pri ;
      private bool n958R14_Email ;
      private bool n959R14_Fir2 ;
      private bool n960R14_Fax2 ;
      private bool n961R14_Han2 ;
      private bool n962R14_Pri2 ;
      private bool n963R14_Email2 ;
      private bool n964R14_CargaFecha ;
      private bool n965R14_CargaHora ;
      #endregion
   }
}
