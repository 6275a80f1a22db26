/*
 * Maintains an agent record and a grid of its local rows in a web form, loading, defaulting,
 * validating and confirming them through database cursors on pr_default. Standalone routines set
 * defaults and enable or lock fields by Gx_mode, and Load0913 and GetKey0913 read the record by
 * country and agent code. CheckExtendedTable0913 checks the country foreign key and the email
 * format. CONFIRM_090 validates the record, then CONFIRM_0914 walks each grid row and picks
 * insert, update or delete for it. Any check that fails sets AnyError, which stops later steps
 * from setting IsConfirmed. Every value that changes is mirrored to the client with AssignAttri or
 * AssignProp.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Data.SqlTypes;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Web.UI.HtmlControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.Security;
namespace GeneXus.Programs
{
   public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Confirms the agent record and then its grid rows; IsConfirmed is set only when the record
      /// checks and the row checks all leave AnyError at 0.
      /// </summary>
      protected void CONFIRM_090( )
      {
         BeforeValidate0913( ) ;
         if ( AnyError == 0 )
         {
            // A delete runs only the delete-time controls; insert and update run the full
            // extended-table checks instead.
            if ( IsDlt( ) )
            {
               OnDeleteControls0913( ) ;
            }
            else
            {
               CheckExtendedTable0913( ) ;
               CloseExtendedTableCursors0913( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_0914 switches Gx_mode to INS, UPD or DLT row by row, so the record's mode is
            // saved here and written back whether or not the rows pass.
            sMode13 = Gx_mode;
            CONFIRM_0914( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode13;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            /* Restore parent mode. */
            Gx_mode = sMode13;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Walks grid rows 0 to nRC_GXsfl_115 - 1, loading each with ReadRow0914 and choosing its
      /// action from the flags nRcdExists_14, nIsMod_14 and nRcdDeleted_14 plus the key lookup in
      /// RcdFound14.
      /// </summary>
      protected void CONFIRM_0914( )
      {
         nGXsfl_115_idx = 0;
         while ( nGXsfl_115_idx < nRC_GXsfl_115 )
         {
            ReadRow0914( ) ;
            // A row that neither exists nor was modified is a blank grid line and is not
            // validated, though its values are still posted back below.
            if ( ( nRcdExists_14 == 0 ) && ( nIsMod_14 == 0 ) )
            {
            }
            else
            {
               GetKey0914( ) ;
               // A row that did not exist and is not marked deleted is new; if its key is already
               // in the table, the insert is refused as a duplicate.
               if ( ( nRcdExists_14 == 0 ) && ( nRcdDeleted_14 == 0 ) )
               {
                  if ( RcdFound14 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0914( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0914( ) ;
                        CloseExtendedTableCursors0914( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "AGENTELOCALID_" + sGXsfl_115_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtAgenteLocalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // An existing or deleted row whose key is still found is either deleted, which
                  // first reloads it through getByPrimaryKey0914 and Load0914, or updated when it
                  // was modified.
                  if ( RcdFound14 != 0 )
                  {
                     if ( nRcdDeleted_14 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0914( ) ;
                        Load0914( ) ;
                        BeforeValidate0914( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0914( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_14 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0914( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0914( ) ;
                              CloseExtendedTableCursors0914( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The key was not found: a row the grid thought existed has vanished from the
                     // table, so it is reported as deleted by someone else, unless the user was
                     // deleting it anyway.
                     if ( nRcdDeleted_14 == 0 )
                     {
                        GXCCtl = "AGENTELOCALID_" + sGXsfl_115_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtAgenteLocalId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current values, the Z values and the O values are written back under names with the
            // row suffix sGXsfl_115_idx, so the next post of the grid carries each row's state and
            // flags.
            ChangePostValue( edtAgenteLocalId_Internalname, StringUtil.RTrim( A27AgenteLocalId)) ;
            ChangePostValue( edtAgenteDirDest_Internalname, StringUtil.RTrim( A436AgenteDirDest)) ;
            ChangePostValue( edtAgenteTelefonoDest_Internalname, StringUtil.RTrim( A437AgenteTelefonoDest)) ;
            ChangePostValue( edtAgenteLocalTaller_Internalname, StringUtil.RTrim( A693AgenteLocalTaller)) ;
            ChangePostValue( cmbAgenteLocalEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A650AgenteLocalEstado), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z27AgenteLocalId_"+sGXsfl_115_idx, StringUtil.RTrim( Z27AgenteLocalId)) ;
            ChangePostValue( "ZT_Z650AgenteLocalEstado_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z650AgenteLocalEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z897AgenteKvpsService_"+sGXsfl_115_idx, StringUtil.RTrim( Z897AgenteKvpsService)) ;
            ChangePostValue( "ZT_Z896AgenteKvpsSales_"+sGXsfl_115_idx, StringUtil.RTrim( Z896AgenteKvpsSales)) ;
            ChangePostValue( "ZT_Z436AgenteDirDest_"+sGXsfl_115_idx, StringUtil.RTrim( Z436AgenteDirDest)) ;
            ChangePostValue( "ZT_Z437AgenteTelefonoDest_"+sGXsfl_115_idx, StringUtil.RTrim( Z437AgenteTelefonoDest)) ;
            ChangePostValue( "ZT_Z693AgenteLocalTaller_"+sGXsfl_115_idx, StringUtil.RTrim( Z693AgenteLocalTaller)) ;
            ChangePostValue( "T27AgenteLocalId_"+sGXsfl_115_idx, StringUtil.RTrim( O27AgenteLocalId)) ;
            ChangePostValue( "T436AgenteDirDest_"+sGXsfl_115_idx, StringUtil.RTrim( O436AgenteDirDest)) ;
            ChangePostValue( "T437AgenteTelefonoDest_"+sGXsfl_115_idx, StringUtil.RTrim( O437AgenteTelefonoDest)) ;
            ChangePostValue( "T650AgenteLocalEstado_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O650AgenteLocalEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "T693AgenteLocalTaller_"+sGXsfl_115_idx, StringUtil.RTrim( O693AgenteLocalTaller)) ;
            ChangePostValue( "nRcdDeleted_14_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_14_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_14_"+sGXsfl_115_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", ""))) ;
            // Enabled states of a row's controls are posted only for rows the user modified.
            if ( nIsMod_14 != 0 )
            {
               ChangePostValue( "AGENTELOCALID_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTEDIRDEST_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTETELEFONODEST_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTELOCALTALLER_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalTaller_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTELOCALESTADO_"+sGXsfl_115_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteLocalEstado.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption090( )
      {
      }

      /// <summary>
      /// Sets the group caption to the part of the session value CONCESIONARIO after its last
      /// '&gt;'. For "AB&gt;XYZ" the last '&gt;' is at 3, so the position is 4, the length is 6 - 3
      /// = 3, and the caption is "XYZ".
      /// </summary>
      protected void E11092( )
      {
         /* Start Routine */
         returnInSub = false;
         AV9titulo = AV10WebSession.Get("CONCESIONARIO");
         AssignAttri("", false, "AV9titulo", AV9titulo);
         AV11tituloPosicion = (short)(StringUtil.StringSearchRev( AV9titulo, ">", -1)+1);
         AssignAttri("", false, "AV11tituloPosicion", StringUtil.LTrimStr( (decimal)(AV11tituloPosicion), 4, 0));
         AV12tituloHasta = (short)(StringUtil.Len( AV9titulo)-(AV11tituloPosicion-1));
         AssignAttri("", false, "AV12tituloHasta", StringUtil.LTrimStr( (decimal)(AV12tituloHasta), 4, 0));
         grpGroupdata_Caption = StringUtil.Substring( AV9titulo, AV11tituloPosicion, AV12tituloHasta);
         AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
      }

      /// <summary>
      /// Fills the Z fields that hold the record's values as read. For GX_JID 33 or 0 outside
      /// insert they come from the T00095 cursor buffers, and on insert from the current A values.
      /// For -33 they are copied from the A values just loaded, including the keys.
      /// </summary>
      protected void ZM0913( short GX_JID )
      {
         if ( ( GX_JID == 33 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z57RZAGENTE = T00095_A57RZAGENTE[0];
               Z58RUTAGENTE = T00095_A58RUTAGENTE[0];
               Z431AgenteDireccion = T00095_A431AgenteDireccion[0];
               Z430AgenteComuna = T00095_A430AgenteComuna[0];
               Z429AgenteCiudad = T00095_A429AgenteCiudad[0];
               Z432AgenteTelefono = T00095_A432AgenteTelefono[0];
               Z433AgenteNombreCorto = T00095_A433AgenteNombreCorto[0];
               Z508AgenteCorreo = T00095_A508AgenteCorreo[0];
               Z648AgenteEstado = T00095_A648AgenteEstado[0];
               Z780AgenteVentaAcc = T00095_A780AgenteVentaAcc[0];
            }
            else
            {
               Z57RZAGENTE = A57RZAGENTE;
               Z58RUTAGENTE = A58RUTAGENTE;
               Z431AgenteDireccion = A431AgenteDireccion;
               Z430AgenteComuna = A430AgenteComuna;
               Z429AgenteCiudad = A429AgenteCiudad;
               Z432AgenteTelefono = A432AgenteTelefono;
               Z433AgenteNombreCorto = A433AgenteNombreCorto;
               Z508AgenteCorreo = A508AgenteCorreo;
               Z648AgenteEstado = A648AgenteEstado;
               Z780AgenteVentaAcc = A780AgenteVentaAcc;
            }
         }
         if ( GX_JID == -33 )
         {
            Z26CODIGOAGENTE = A26CODIGOAGENTE;
            Z57RZAGENTE = A57RZAGENTE;
            Z58RUTAGENTE = A58RUTAGENTE;
            Z431AgenteDireccion = A431AgenteDireccion;
            Z430AgenteComuna = A430AgenteComuna;
            Z429AgenteCiudad = A429AgenteCiudad;
            Z432AgenteTelefono = A432AgenteTelefono;
            Z433AgenteNombreCorto = A433AgenteNombreCorto;
            Z508AgenteCorreo = A508AgenteCorreo;
            Z648AgenteEstado = A648AgenteEstado;
            Z780AgenteVentaAcc = A780AgenteVentaAcc;
            Z5tbCountry = A5tbCountry;
         }
      }

      /// <summary>
      /// Settings that apply in every mode: the title field and the row delete button are disabled,
      /// and Gx_BScreen is reset to 0 so standaloneModal may apply insert defaults.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Locks the key fields CODIGOAGENTE and tbCountry in update and delete, where the keys come
      /// from AV7CODIGOAGENTE and AV8tbCountry, and disables the confirm button in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd() || IsDlt() )
         {
            edtCODIGOAGENTE_Enabled = 0;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         else
         {
            edtCODIGOAGENTE_Enabled = 1;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edtCODIGOAGENTE_Enabled = 0;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            A26CODIGOAGENTE = AV7CODIGOAGENTE;
            n26CODIGOAGENTE = false;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
         }
         if ( IsUpd() || IsDlt() )
         {
            A5tbCountry = AV8tbCountry;
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
         }
         else
         {
            // Insert defaults are applied only while Gx_BScreen is 0, so when
            // CheckExtendedTable0913 calls this with Gx_BScreen set to 1, values the user entered
            // are not overwritten.
            if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) && ( Gx_BScreen == 0 ) )
            {
               A5tbCountry = "CL";
               n5tbCountry = false;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
            }
         }
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A780AgenteVentaAcc)) && ( Gx_BScreen == 0 ) )
         {
            A780AgenteVentaAcc = "N";
            n780AgenteVentaAcc = false;
            AssignAttri("", false, "A780AgenteVentaAcc", A780AgenteVentaAcc);
         }
         // The value is already 0 here; the assignment only clears the null flag so the column is
         // stored as 0 rather than null.
         if ( IsIns( ) && (0==A648AgenteEstado) && ( Gx_BScreen == 0 ) )
         {
            A648AgenteEstado = 0;
            n648AgenteEstado = false;
            AssignAttri("", false, "A648AgenteEstado", StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0));
         }
      }

      /// <summary>
      /// Reads the record by country and agent code through cursor 5, with each key preceded by its
      /// null flag.
      /// </summary>
      protected void Load0913( )
      {
         /* Using cursor T00097 */
         pr_default.execute(5, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         // A status other than 101 means a row came back: each column and its null flag are
         // copied, and ZM0913(-33) takes the Z snapshot of what was read.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound13 = 1;
            A57RZAGENTE = T00097_A57RZAGENTE[0];
            n57RZAGENTE = T00097_n57RZAGENTE[0];
            AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
            A58RUTAGENTE = T00097_A58RUTAGENTE[0];
            n58RUTAGENTE = T00097_n58RUTAGENTE[0];
            AssignAttri("", false, "A58RUTAGENTE", StringUtil.LTrimStr( (decimal)(A58RUTAGENTE), 10, 0));
            A431AgenteDireccion = T00097_A431AgenteDireccion[0];
            n431AgenteDireccion = T00097_n431AgenteDireccion[0];
            AssignAttri("", false, "A431AgenteDireccion", A431AgenteDireccion);
            A430AgenteComuna = T00097_A430AgenteComuna[0];
            n430AgenteComuna = T00097_n430AgenteComuna[0];
            AssignAttri("", false, "A430AgenteComuna", A430AgenteComuna);
            A429AgenteCiudad = T00097_A429AgenteCiudad[0];
            n429AgenteCiudad = T00097_n429AgenteCiudad[0];
            AssignAttri("", false, "A429AgenteCiudad", A429AgenteCiudad);
            A432AgenteTelefono = T00097_A432AgenteTelefono[0];
            n432AgenteTelefono = T00097_n432AgenteTelefono[0];
            AssignAttri("", false, "A432AgenteTelefono", A432AgenteTelefono);
            A433AgenteNombreCorto = T00097_A433AgenteNombreCorto[0];
            n433AgenteNombreCorto = T00097_n433AgenteNombreCorto[0];
            AssignAttri("", false, "A433AgenteNombreCorto", A433AgenteNombreCorto);
            A508AgenteCorreo = T00097_A508AgenteCorreo[0];
            n508AgenteCorreo = T00097_n508AgenteCorreo[0];
            AssignAttri("", false, "A508AgenteCorreo", A508AgenteCorreo);
            A648AgenteEstado = T00097_A648AgenteEstado[0];
            n648AgenteEstado = T00097_n648AgenteEstado[0];
            AssignAttri("", false, "A648AgenteEstado", StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0));
            A780AgenteVentaAcc = T00097_A780AgenteVentaAcc[0];
            n780AgenteVentaAcc = T00097_n780AgenteVentaAcc[0];
            AssignAttri("", false, "A780AgenteVentaAcc", A780AgenteVentaAcc);
            ZM0913( -33) ;
         }
         pr_default.close(5);
         // Runs even when no row was found, so the derived name is always rebuilt from the current
         // key and short name.
         OnLoadActions0913( ) ;
      }

      protected void OnLoadActions0913( )
      {
         // Derived display name: the trimmed code, a dash and the trimmed short name; code 42 with
         // short name " Norte " gives "42-Norte".
         A649AgenteIDNombre = StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0)) + "-" + StringUtil.Trim( A433AgenteNombreCorto);
         AssignAttri("", false, "A649AgenteIDNombre", A649AgenteIDNombre);
      }

      /// <summary>
      /// Checks the record beyond its own columns. Setting Gx_BScreen to 1 before standaloneModal
      /// keeps insert defaults from being reapplied during validation.
      /// </summary>
      protected void CheckExtendedTable0913( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry});
         // Status 101 from cursor 4 means no country row matches A5tbCountry, so the foreign key
         // error is raised and focus moves to the country field.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(4);
         A649AgenteIDNombre = StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0)) + "-" + StringUtil.Trim( A433AgenteNombreCorto);
         AssignAttri("", false, "A649AgenteIDNombre", A649AgenteIDNombre);
         // An empty email passes both checks. The first pattern also accepts a value that is only
         // whitespace, while the second does not, so both messages may be added for the same
         // value.
         if ( ! ( GxRegex.IsMatch(A508AgenteCorreo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") || String.IsNullOrEmpty(StringUtil.RTrim( A508AgenteCorreo)) ) )
         {
            GX_msglist.addItem("El valor de Correo no coincide con el patrón especificado", "OutOfRange", 1, "AGENTECORREO");
            AnyError = 1;
            GX_FocusControl = edtAgenteCorreo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( GxRegex.IsMatch(A508AgenteCorreo,"^[a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$") || String.IsNullOrEmpty(StringUtil.RTrim( A508AgenteCorreo)) ) )
         {
            GX_msglist.addItem("Error : Ingreso Correo Agente", 1, "AGENTECORREO");
            AnyError = 1;
            GX_FocusControl = edtAgenteCorreo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 4, the country lookup that CheckExtendedTable0913 opens.
      /// </summary>
      protected void CloseExtendedTableCursors0913( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client request to check the country foreign key, writing "[[]]" when the country
      /// exists and "[[],101]" when cursor 6 finds no row.
      /// </summary>
      protected void gxLoad_34( string A5tbCountry )
      {
         pr_default.execute(6, new Object[] {n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString(",");
            AddString("101");
         }
         AddString("]");
         pr_default.close(6);
      }

      /// <summary>
      /// Sets RcdFound13 to 1 if a record with this country and agent code exists and to 0
      /// otherwise, reading no columns.
      /// </summary>
      protected void GetKey0913( )
      {
         pr_default.execute(7, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound13 = 1;
         }
         else
         {
            RcdFound13 = 0;
         }
         pr_default.close(7);
      }
   }
}
