/*
 * Holds the load, validation, confirmation and navigation steps of a web form for one mail record,
 * keyed by the pair A5tbCountry and A967CorreoVIN. getEqualNoModal runs GetKey1O97 to test whether
 * the key exists, then getByPrimaryKey reads the row through cursor 1 and calls Load1O97, which
 * re-reads it through cursor 3 into the A fields; ZM1O97 copies values into the Z fields at each
 * stage. CONFIRM_1O0 runs the checks in CheckExtendedTable1O97 and sets IsConfirmed only while
 * AnyError is still 0. The methods share Gx_mode, AnyError, RcdFound97 and Gx_BScreen, and each
 * cursor opened with pr_default.execute is closed by index before the method returns.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.XML;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using System.Web.Security;
   using System.Web.UI;
   using System.Web;
   using GeneXus.WebControls;
   using System.Web.SessionState;
   using System.Web.UI.WebControls;
   public partial class correovalrero : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Hides the delete, first, previous, next, last and select buttons with their separators in
      /// every mode. In display or delete mode it hides the delete controls again. Only in display
      /// mode are the enter controls hidden as well, so in delete mode they stay visible.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Setting the field does not reach the page by itself; AssignProp sends it as text, and
         // LTrimStr turns 0 into "0".
         imgBtn_delete3_Visible = 0;
         AssignProp("", false, imgBtn_delete3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Visible), 5, 0), true);
         imgBtn_delete2_separator2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator2_Visible), 5, 0), true);
         bttBtn_delete4_Visible = 0;
         AssignProp("", false, bttBtn_delete4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete4_Visible), 5, 0), true);
         imgBtn_first2_Visible = 0;
         AssignProp("", false, imgBtn_first2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first2_Visible), 5, 0), true);
         imgBtn_first_separator2_Visible = 0;
         AssignProp("", false, imgBtn_first_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator2_Visible), 5, 0), true);
         imgBtn_previous2_Visible = 0;
         AssignProp("", false, imgBtn_previous2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous2_Visible), 5, 0), true);
         imgBtn_previous_separator2_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator2_Visible), 5, 0), true);
         imgBtn_next2_Visible = 0;
         AssignProp("", false, imgBtn_next2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next2_Visible), 5, 0), true);
         imgBtn_next_separator2_Visible = 0;
         AssignProp("", false, imgBtn_next_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator2_Visible), 5, 0), true);
         imgBtn_last2_Visible = 0;
         AssignProp("", false, imgBtn_last2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last2_Visible), 5, 0), true);
         imgBtn_last_separator2_Visible = 0;
         AssignProp("", false, imgBtn_last_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator2_Visible), 5, 0), true);
         imgBtn_select2_Visible = 0;
         AssignProp("", false, imgBtn_select2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select2_Visible), 5, 0), true);
         imgBtn_select_separator2_Visible = 0;
         AssignProp("", false, imgBtn_select_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator2_Visible), 5, 0), true);
         if ( IsDsp() || IsDlt() )
         {
            imgBtn_delete3_Visible = 0;
            AssignProp("", false, imgBtn_delete3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Visible), 5, 0), true);
            imgBtn_delete2_separator2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator2_Visible), 5, 0), true);
            bttBtn_delete4_Visible = 0;
            AssignProp("", false, bttBtn_delete4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete4_Visible), 5, 0), true);
            if ( IsDsp() )
            {
               imgBtn_enter3_Visible = 0;
               AssignProp("", false, imgBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Visible), 5, 0), true);
               imgBtn_enter2_separator2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator2_Visible), 5, 0), true);
               bttBtn_enter4_Visible = 0;
               AssignProp("", false, bttBtn_enter4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter4_Visible), 5, 0), true);
            }
            // Runs only in display or delete mode.
            DisableAttributes1O97( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation that raised no error: GXM_confdelete in delete
      /// mode and GXM_mustconfirm in any other mode. Otherwise it adds nothing.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// BeforeValidate1O97 runs first. If it sets AnyError, no later check runs and IsConfirmed
      /// keeps its previous value.
      /// </summary>
      protected void CONFIRM_1O0( )
      {
         BeforeValidate1O97( ) ;
         if ( AnyError == 0 )
         {
            // Delete mode runs only the delete controls; every other mode runs the extended-table
            // checks and then closes their cursor.
            if ( IsDlt( ) )
            {
               OnDeleteControls1O97( ) ;
            }
            else
            {
               CheckExtendedTable1O97( ) ;
               CloseExtendedTableCursors1O97( ) ;
            }
         }
         // AnyError is tested again because the delete controls or the extended checks may have
         // set it after the first test.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption1O0( )
      {
      }

      /// <summary>
      /// Copies the session value stored under "LOGICORREO" into AV9titulo and sends it to the
      /// client. standaloneNotModal disables the edit that shows this value, so there it is display
      /// only.
      /// </summary>
      protected void E111O2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV9titulo = AV10WebSession.Get("LOGICORREO");
         AssignAttri("", false, "AV9titulo", AV9titulo);
      }

      /// <summary>
      /// Fills the Z fields from one of two sources. With GX_JID 11 or 0, outside insert mode the
      /// non-key columns come from the T001O3 cursor buffer, and in insert mode they come from the
      /// current A fields. With -11, which Load1O97 passes, every A field is copied.
      /// </summary>
      protected void ZM1O97( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            // getByPrimaryKey calls this before it overwrites the A fields. Outside insert mode
            // the Z values therefore come straight from the row just read.
            if ( ! IsIns( ) )
            {
               Z968CorreoDe = T001O3_A968CorreoDe[0] ;
               Z969CorreoEnvio = T001O3_A969CorreoEnvio[0] ;
               Z970CorreoRecibido = T001O3_A970CorreoRecibido[0] ;
               Z971CorreoAsunto = T001O3_A971CorreoAsunto[0] ;
               Z973CorreoAdjuntos = T001O3_A973CorreoAdjuntos[0] ;
               Z974CorreoArchivo = T001O3_A974CorreoArchivo[0] ;
               Z976CorreoCargaFecha = T001O3_A976CorreoCargaFecha[0] ;
               Z977CorreoCargaHora = T001O3_A977CorreoCargaHora[0] ;
               Z978CorreoFolioActa = T001O3_A978CorreoFolioActa[0] ;
               Z979CorreoEstado = T001O3_A979CorreoEstado[0] ;
            }
            else
            {
               Z968CorreoDe = A968CorreoDe ;
               Z969CorreoEnvio = A969CorreoEnvio ;
               Z970CorreoRecibido = A970CorreoRecibido ;
               Z971CorreoAsunto = A971CorreoAsunto ;
               Z973CorreoAdjuntos = A973CorreoAdjuntos ;
               Z974CorreoArchivo = A974CorreoArchivo ;
               Z976CorreoCargaFecha = A976CorreoCargaFecha ;
               Z977CorreoCargaHora = A977CorreoCargaHora ;
               Z978CorreoFolioActa = A978CorreoFolioActa ;
               Z979CorreoEstado = A979CorreoEstado ;
            }
         }
         // Unlike case 11, this also copies both key fields and A972CorreoCuerpo and
         // A975CorreoArchivo64.
         if ( GX_JID == -11 )
         {
            Z967CorreoVIN = A967CorreoVIN ;
            Z968CorreoDe = A968CorreoDe ;
            Z969CorreoEnvio = A969CorreoEnvio ;
            Z970CorreoRecibido = A970CorreoRecibido ;
            Z971CorreoAsunto = A971CorreoAsunto ;
            Z972CorreoCuerpo = A972CorreoCuerpo ;
            Z973CorreoAdjuntos = A973CorreoAdjuntos ;
            Z974CorreoArchivo = A974CorreoArchivo ;
            Z975CorreoArchivo64 = A975CorreoArchivo64 ;
            Z976CorreoCargaFecha = A976CorreoCargaFecha ;
            Z977CorreoCargaHora = A977CorreoCargaHora ;
            Z978CorreoFolioActa = A978CorreoFolioActa ;
            Z979CorreoEstado = A979CorreoEstado ;
            Z5tbCountry = A5tbCountry ;
         }
      }

      /// <summary>
      /// Sets Gx_BScreen to 0. With that value, standaloneModal may still put the default country
      /// into an empty key during insert.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         imgBtn_delete3_Enabled = 0;
         AssignProp("", false, imgBtn_delete3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Makes the two key edits editable only outside update and delete. In DSP mode it disables
      /// the enter image. In update and delete it takes the keys from AV8CorreoVIN and
      /// AV7tbCountry; in insert it defaults an empty country.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCorreoVIN_Enabled = 0;
            AssignProp("", false, edtCorreoVIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoVIN_Enabled), 5, 0), true);
         }
         else
         {
            edtCorreoVIN_Enabled = 1;
            AssignProp("", false, edtCorreoVIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoVIN_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCorreoVIN_Enabled = 0;
            AssignProp("", false, edtCorreoVIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreoVIN_Enabled), 5, 0), true);
         }
         // This test compares the mode string itself, so a temporary switch of Gx_mode to "DSP" is
         // enough to disable the enter image.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter3_Enabled = 0;
            AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter3_Enabled = 1;
            AssignProp("", false, imgBtn_enter3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Enabled), 5, 0), true);
         }
         // In update or delete, whatever the key fields held is replaced by AV8CorreoVIN and
         // AV7tbCountry. The record read next is the one those variables name.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A967CorreoVIN = AV8CorreoVIN;
            AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A5tbCountry = AV7tbCountry;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
         }
         else
         {
            // Example: an insert with A5tbCountry "  " trims to empty. With Gx_BScreen 0 the
            // country becomes "CL". During CheckExtendedTable1O97 Gx_BScreen is 1, so the value
            // stays blank and goes to the country lookup unchanged.
            if ( ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) ) && ( Gx_BScreen == 0 ) )
            {
               A5tbCountry = "CL";
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
            }
         }
      }

      /// <summary>
      /// Reads the row for the current key pair through cursor 3 into the A fields and their n
      /// flags. It then records every value with ZM1O97(-11). Cursor 3 is closed and
      /// OnLoadActions1O97 runs whether or not a row was found.
      /// </summary>
      protected void Load1O97( )
      {
         /* Using cursor T001O5 */
         pr_default.execute(3, new Object[] {A5tbCountry, A967CorreoVIN});
         // When no row is found, the A fields and RcdFound97 keep their earlier values; RcdFound97
         // is not reset to 0 here.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound97 = 1;
            A968CorreoDe = T001O5_A968CorreoDe[0] ;
            n968CorreoDe = T001O5_n968CorreoDe[0] ;
            AssignAttri("", false, "A968CorreoDe", A968CorreoDe);
            A969CorreoEnvio = T001O5_A969CorreoEnvio[0] ;
            n969CorreoEnvio = T001O5_n969CorreoEnvio[0] ;
            // The three date fields are sent formatted with the "99/99/99" picture, not as raw
            // values.
            AssignAttri("", false, "A969CorreoEnvio", context.localUtil.Format(A969CorreoEnvio, "99/99/99"));
            A970CorreoRecibido = T001O5_A970CorreoRecibido[0] ;
            n970CorreoRecibido = T001O5_n970CorreoRecibido[0] ;
            AssignAttri("", false, "A970CorreoRecibido", context.localUtil.Format(A970CorreoRecibido, "99/99/99"));
            A971CorreoAsunto = T001O5_A971CorreoAsunto[0] ;
            n971CorreoAsunto = T001O5_n971CorreoAsunto[0] ;
            AssignAttri("", false, "A971CorreoAsunto", A971CorreoAsunto);
            // A972CorreoCuerpo and A975CorreoArchivo64 are loaded but not sent to the client with
            // AssignAttri.
            A972CorreoCuerpo = T001O5_A972CorreoCuerpo[0] ;
            n972CorreoCuerpo = T001O5_n972CorreoCuerpo[0] ;
            A973CorreoAdjuntos = T001O5_A973CorreoAdjuntos[0] ;
            n973CorreoAdjuntos = T001O5_n973CorreoAdjuntos[0] ;
            // Numbers are sent as left-trimmed text, with length 4 here and 9 for
            // A978CorreoFolioActa. A count of 3 is sent as "3".
            AssignAttri("", false, "A973CorreoAdjuntos", StringUtil.LTrimStr( (decimal)(A973CorreoAdjuntos), 4, 0));
            A974CorreoArchivo = T001O5_A974CorreoArchivo[0] ;
            n974CorreoArchivo = T001O5_n974CorreoArchivo[0] ;
            AssignAttri("", false, "A974CorreoArchivo", A974CorreoArchivo);
            A975CorreoArchivo64 = T001O5_A975CorreoArchivo64[0] ;
            n975CorreoArchivo64 = T001O5_n975CorreoArchivo64[0] ;
            A976CorreoCargaFecha = T001O5_A976CorreoCargaFecha[0] ;
            n976CorreoCargaFecha = T001O5_n976CorreoCargaFecha[0] ;
            AssignAttri("", false, "A976CorreoCargaFecha", context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"));
            A977CorreoCargaHora = T001O5_A977CorreoCargaHora[0] ;
            n977CorreoCargaHora = T001O5_n977CorreoCargaHora[0] ;
            AssignAttri("", false, "A977CorreoCargaHora", A977CorreoCargaHora);
            A978CorreoFolioActa = T001O5_A978CorreoFolioActa[0] ;
            n978CorreoFolioActa = T001O5_n978CorreoFolioActa[0] ;
            AssignAttri("", false, "A978CorreoFolioActa", StringUtil.LTrimStr( (decimal)(A978CorreoFolioActa), 9, 0));
            A979CorreoEstado = T001O5_A979CorreoEstado[0] ;
            n979CorreoEstado = T001O5_n979CorreoEstado[0] ;
            AssignAttri("", false, "A979CorreoEstado", A979CorreoEstado);
            ZM1O97( -11) ;
         }
         pr_default.close(3);
         OnLoadActions1O97( ) ;
      }

      protected void OnLoadActions1O97( )
      {
      }

      /// <summary>
      /// Runs every check even after one fails, so several messages can pile up, and focus ends on
      /// the last field that failed. Gx_BScreen is set to 1 before standaloneModal runs, so an
      /// empty country is not defaulted during validation.
      /// </summary>
      protected void CheckExtendedTable1O97( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T001O4 */
         pr_default.execute(2, new Object[] {A5tbCountry});
         // If the country lookup on cursor 2 returns no row, the ForeignKeyNotFound message is
         // added, AnyError is set and focus moves to the country edit.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // An empty date (DateTime.MinValue) is accepted. Any other date must fall on or after the
         // YMDToD(1753, 1, 1) bound. Both sides go through ResetTime, so a value on the bound day
         // with any time of day passes.
         if ( ! ( (DateTime.MinValue==A969CorreoEnvio) || ( DateTimeUtil.ResetTime ( A969CorreoEnvio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Envio fuera de rango", "OutOfRange", 1, "CORREOENVIO");
            AnyError = 1;
            GX_FocusControl = edtCorreoEnvio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A970CorreoRecibido) || ( DateTimeUtil.ResetTime ( A970CorreoRecibido ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Recibido fuera de rango", "OutOfRange", 1, "CORREORECIBIDO");
            AnyError = 1;
            GX_FocusControl = edtCorreoRecibido_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A976CorreoCargaFecha) || ( DateTimeUtil.ResetTime ( A976CorreoCargaFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Carga Fecha fuera de rango", "OutOfRange", 1, "CORREOCARGAFECHA");
            AnyError = 1;
            GX_FocusControl = edtCorreoCargaFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, the country lookup that CheckExtendedTable1O97 runs. CONFIRM_1O0 calls
      /// this right after those checks.
      /// </summary>
      protected void CloseExtendedTableCursors1O97( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Repeats the country check on cursor 4 and writes the result as a small array. The appended
      /// pieces give "[[]]" when the country exists and "[[],101]" when it does not. A missing
      /// country also adds the error message and sets AnyError.
      /// </summary>
      protected void gxLoad_12( string A5tbCountry )
      {
         /* Using cursor T001O6 */
         pr_default.execute(4, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers(context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      /// <summary>
      /// Only tests whether the key pair exists. It sets RcdFound97 to 1 or 0 and loads no field.
      /// </summary>
      protected void GetKey1O97( )
      {
         /* Using cursor T001O7 */
         pr_default.execute(5, new Object[] {A5tbCountry, A967CorreoVIN});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound97 = 1;
         }
         else
         {
            RcdFound97 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row by key through cursor 1. On a hit it fills the Z fields first, then the A
      /// fields and both key Z fields, and calls Load1O97 in DSP mode. On a miss it clears the
      /// non-key fields and runs standaloneModal in DSP mode.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001O3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A967CorreoVIN});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1O97( 11) ;
            RcdFound97 = 1;
            A967CorreoVIN = T001O3_A967CorreoVIN[0] ;
            AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
            A968CorreoDe = T001O3_A968CorreoDe[0] ;
            n968CorreoDe = T001O3_n968CorreoDe[0] ;
            AssignAttri("", false, "A968CorreoDe", A968CorreoDe);
            A969CorreoEnvio = T001O3_A969CorreoEnvio[0] ;
            n969CorreoEnvio = T001O3_n969CorreoEnvio[0] ;
            AssignAttri("", false, "A969CorreoEnvio", context.localUtil.Format(A969CorreoEnvio, "99/99/99"));
            A970CorreoRecibido = T001O3_A970CorreoRecibido[0] ;
            n970CorreoRecibido = T001O3_n970CorreoRecibido[0] ;
            AssignAttri("", false, "A970CorreoRecibido", context.localUtil.Format(A970CorreoRecibido, "99/99/99"));
            A971CorreoAsunto = T001O3_A971CorreoAsunto[0] ;
            n971CorreoAsunto = T001O3_n971CorreoAsunto[0] ;
            AssignAttri("", false, "A971CorreoAsunto", A971CorreoAsunto);
            A972CorreoCuerpo = T001O3_A972CorreoCuerpo[0] ;
            n972CorreoCuerpo = T001O3_n972CorreoCuerpo[0] ;
            A973CorreoAdjuntos = T001O3_A973CorreoAdjuntos[0] ;
            n973CorreoAdjuntos = T001O3_n973CorreoAdjuntos[0] ;
            AssignAttri("", false, "A973CorreoAdjuntos", StringUtil.LTrimStr( (decimal)(A973CorreoAdjuntos), 4, 0));
            A974CorreoArchivo = T001O3_A974CorreoArchivo[0] ;
            n974CorreoArchivo = T001O3_n974CorreoArchivo[0] ;
            AssignAttri("", false, "A974CorreoArchivo", A974CorreoArchivo);
            A975CorreoArchivo64 = T001O3_A975CorreoArchivo64[0] ;
            n975CorreoArchivo64 = T001O3_n975CorreoArchivo64[0] ;
            A976CorreoCargaFecha = T001O3_A976CorreoCargaFecha[0] ;
            n976CorreoCargaFecha = T001O3_n976CorreoCargaFecha[0] ;
            AssignAttri("", false, "A976CorreoCargaFecha", context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"));
            A977CorreoCargaHora = T001O3_A977CorreoCargaHora[0] ;
            n977CorreoCargaHora = T001O3_n977CorreoCargaHora[0] ;
            AssignAttri("", false, "A977CorreoCargaHora", A977CorreoCargaHora);
            A978CorreoFolioActa = T001O3_A978CorreoFolioActa[0] ;
            n978CorreoFolioActa = T001O3_n978CorreoFolioActa[0] ;
            AssignAttri("", false, "A978CorreoFolioActa", StringUtil.LTrimStr( (decimal)(A978CorreoFolioActa), 9, 0));
            A979CorreoEstado = T001O3_A979CorreoEstado[0] ;
            n979CorreoEstado = T001O3_n979CorreoEstado[0] ;
            AssignAttri("", false, "A979CorreoEstado", A979CorreoEstado);
            A5tbCountry = T001O3_A5tbCountry[0] ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            Z5tbCountry = A5tbCountry;
            Z967CorreoVIN = A967CorreoVIN;
            // Gx_mode is kept in sMode97 and restored on both paths after the DSP-mode call, so
            // the caller's mode survives the load.
            sMode97 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1O97( ) ;
            // If Load1O97 left AnyError at 1, the record counts as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound97 = 0;
               InitializeNonKey1O97( ) ;
            }
            Gx_mode = sMode97;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound97 = 0;
            InitializeNonKey1O97( ) ;
            sMode97 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Running standaloneModal with Gx_mode set to "DSP" makes its test on that string
            // disable the enter image.
            standaloneModal( ) ;
            Gx_mode = sMode97;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey1O97 sets RcdFound97, but getByPrimaryKey sets it again, so the second value is the
      /// one callers see.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1O97( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Starts cursor 6 from the current key and skips rows that sort before it by country, then
      /// by VIN, using StringUtil.StrCmp. Only a strictly greater row is taken. Example: from (CL,
      /// B), a row (AR, Z) is skipped and (CL, C) becomes the new key with RcdFound97 1.
      /// </summary>
      protected void move_next( )
      {
         RcdFound97 = 0;
         /* Using cursor T001O8 */
         pr_default.execute(6, new Object[] {A5tbCountry, A967CorreoVIN});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001O8_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001O8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O8_A967CorreoVIN[0], A967CorreoVIN) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            // A row equal to the current key ends the loop but fails this strict test, so
            // RcdFound97 stays 0. Only the two key fields change here; the other fields are not
            // loaded.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001O8_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001O8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O8_A967CorreoVIN[0], A967CorreoVIN) > 0 ) ) )
            {
               A5tbCountry = T001O8_A5tbCountry[0] ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A967CorreoVIN = T001O8_A967CorreoVIN[0] ;
               AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
               RcdFound97 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirrors move_next on cursor 7. It skips rows that sort after the current key and takes
      /// only a strictly smaller one. Example: from (CL, B), a row (CL, C) is skipped and (CL, A)
      /// becomes the new key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound97 = 0;
         /* Using cursor T001O9 */
         pr_default.execute(7, new Object[] {A5tbCountry, A967CorreoVIN});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001O9_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001O9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O9_A967CorreoVIN[0], A967CorreoVIN) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001O9_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001O9_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001O9_A967CorreoVIN[0], A967CorreoVIN) < 0 ) ) )
            {
               A5tbCountry = T001O9_A5tbCountry[0] ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A967CorreoVIN = T001O9_A967CorreoVIN[0] ;
               AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
               RcdFound97 = 1;
            }
         }
         // Cursor 7 is closed whether or not a previous key was found; when none was, RcdFound97
         // stays 0 and the keys keep their values.
         pr_default.close(7);
      }

   }

}
