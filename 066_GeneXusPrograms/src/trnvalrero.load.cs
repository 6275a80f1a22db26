/*
 * Runs the screen side of a transaction over records keyed by country and VIN. It sets which
 * buttons and fields are shown or enabled for the current mode, copies a record's columns from
 * numbered data cursors into attribute fields and onto the client, and keeps old-value snapshots
 * for later change checks. It also validates dates and the country reference and steps to the next
 * key. A lookup goes from getEqualNoModal to GetKey1M95 and then getByPrimaryKey, which loads the
 * row through Load1M95 while the mode is briefly "DSP"; CONFIRM_1M0 validates and sets
 * IsConfirmed, which set_caption then reads. The methods share AnyError, RcdFound95, Gx_mode and
 * Gx_BScreen, and on every cursor a status of 101 means no row was found.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class trnvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Hides the delete, first, previous, next, last and select buttons, each with its separator,
      /// whatever the mode. Each visibility change is stored in its field and also sent to the
      /// client through AssignProp as a trimmed text number, so 0 goes out as "0".
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // In display or delete mode the delete controls are hidden a second time. Display mode
         // also hides the enter controls, so a read-only view has no button that saves.
         // DisableAttributes1M95 then runs in both of these modes.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1M95( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation has succeeded, meaning IsConfirmed is 1 and
      /// AnyError is 0. Delete mode gets "GXM_confdelete" and every other mode gets
      /// "GXM_mustconfirm". Both are type 0 messages looked up by key through context.GetMessage.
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
      /// First confirmation step. BeforeValidate1M95 runs first, and the later checks run only if
      /// it raised no error. Delete mode runs OnDeleteControls1M95. Other modes run the
      /// extended-table checks, which also redo the country check and the date-range checks in
      /// CheckExtendedTable1M95.
      /// </summary>
      protected void CONFIRM_1M0( )
      {
         BeforeValidate1M95( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1M95( ) ;
            }
            else
            {
               CheckExtendedTable1M95( ) ;
               CloseExtendedTableCursors1M95( ) ;
            }
         }
         // AnyError is checked again here because the validation calls above can set it.
         // IsConfirmed becomes 1 and is sent to the client only when every step passed. On failure
         // this method leaves IsConfirmed unchanged rather than resetting it.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption1M0( )
      {
      }

      protected void E111M2( )
      {
         returnInSub = false;
         // The title is taken from the session value stored under "VALRERO".
         AV10titulo = AV11WebSession.Get("VALRERO");
         // Sends the title read from the session to the client so that the title field displays
         // it.
         AssignAttri("", false, "AV10titulo", AV10titulo);
      }

      /// <summary>
      /// Fills the Z old-value fields. GX_JID 10 or 0 takes the non-key columns, and GX_JID -10
      /// takes every column, including the VIN, the country and ValreRo_Document. Any other value
      /// changes nothing.
      /// </summary>
      protected void ZM1M95( short GX_JID )
      {
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the old values come from the T001M3 buffer at index 0. That
            // buffer is only valid after cursor 1 has been executed and found a row, as happens in
            // getByPrimaryKey. In insert mode there is no stored row, so the current A values are
            // used instead.
            if ( ! IsIns( ) )
            {
               Z920ValreRo_user_First_Name = T001M3_A920ValreRo_user_First_Name[0];
               Z921ValreRo_user_Last_Name = T001M3_A921ValreRo_user_Last_Name[0];
               Z922ValreRo_user_id_card = T001M3_A922ValreRo_user_id_card[0];
               Z923ValreRo_user_id_validity_date = T001M3_A923ValreRo_user_id_validity_date[0];
               Z924ValreRo_user_email = T001M3_A924ValreRo_user_email[0];
               Z925ValreRo_user_phone = T001M3_A925ValreRo_user_phone[0];
               Z926ValreRo_dealer_code = T001M3_A926ValreRo_dealer_code[0];
               Z927ValreRo_Protect = T001M3_A927ValreRo_Protect[0];
               Z928ValreRo_warranty_start_date = T001M3_A928ValreRo_warranty_start_date[0];
               Z930ValreRo_Fecha = T001M3_A930ValreRo_Fecha[0];
               Z931ValreRo_Hora = T001M3_A931ValreRo_Hora[0];
               Z932ValreRo_Tipo = T001M3_A932ValreRo_Tipo[0];
               Z980ValreRo_Estado = T001M3_A980ValreRo_Estado[0];
               Z981ValreRo_FolioActa = T001M3_A981ValreRo_FolioActa[0];
               Z1010ValreRo_user_id_comuna = T001M3_A1010ValreRo_user_id_comuna[0];
            }
            else
            {
               Z920ValreRo_user_First_Name = A920ValreRo_user_First_Name;
               Z921ValreRo_user_Last_Name = A921ValreRo_user_Last_Name;
               Z922ValreRo_user_id_card = A922ValreRo_user_id_card;
               Z923ValreRo_user_id_validity_date = A923ValreRo_user_id_validity_date;
               Z924ValreRo_user_email = A924ValreRo_user_email;
               Z925ValreRo_user_phone = A925ValreRo_user_phone;
               Z926ValreRo_dealer_code = A926ValreRo_dealer_code;
               Z927ValreRo_Protect = A927ValreRo_Protect;
               Z928ValreRo_warranty_start_date = A928ValreRo_warranty_start_date;
               Z930ValreRo_Fecha = A930ValreRo_Fecha;
               Z931ValreRo_Hora = A931ValreRo_Hora;
               Z932ValreRo_Tipo = A932ValreRo_Tipo;
               Z980ValreRo_Estado = A980ValreRo_Estado;
               Z981ValreRo_FolioActa = A981ValreRo_FolioActa;
               Z1010ValreRo_user_id_comuna = A1010ValreRo_user_id_comuna;
            }
         }
         if ( ( GX_JID == -10 ) )
         {
            Z918ValreRo_VIN = A918ValreRo_VIN;
            Z920ValreRo_user_First_Name = A920ValreRo_user_First_Name;
            Z921ValreRo_user_Last_Name = A921ValreRo_user_Last_Name;
            Z922ValreRo_user_id_card = A922ValreRo_user_id_card;
            Z923ValreRo_user_id_validity_date = A923ValreRo_user_id_validity_date;
            Z924ValreRo_user_email = A924ValreRo_user_email;
            Z925ValreRo_user_phone = A925ValreRo_user_phone;
            Z926ValreRo_dealer_code = A926ValreRo_dealer_code;
            Z927ValreRo_Protect = A927ValreRo_Protect;
            Z928ValreRo_warranty_start_date = A928ValreRo_warranty_start_date;
            Z929ValreRo_Document = A929ValreRo_Document;
            Z930ValreRo_Fecha = A930ValreRo_Fecha;
            Z931ValreRo_Hora = A931ValreRo_Hora;
            Z932ValreRo_Tipo = A932ValreRo_Tipo;
            Z980ValreRo_Estado = A980ValreRo_Estado;
            Z981ValreRo_FolioActa = A981ValreRo_FolioActa;
            Z1010ValreRo_user_id_comuna = A1010ValreRo_user_id_comuna;
            Z5tbCountry = A5tbCountry;
         }
      }

      /// <summary>
      /// Setup that does not depend on the mode. The title field is made read-only and the delete
      /// image button is disabled. Gx_BScreen is set to 0, which standaloneModal needs before it
      /// will default an empty country on insert.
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
      /// Setup that depends on Gx_mode. It sets whether the VIN and enter controls are enabled,
      /// fills the key in update and delete, defaults the country on insert, and then checks that
      /// the country exists. It is also called from CheckExtendedTable1M95 with Gx_BScreen set to
      /// 1, and from getByPrimaryKey while the mode is "DSP".
      /// </summary>
      protected void standaloneModal( )
      {
         // In update or delete the VIN cannot be edited, and both key parts come from
         // AV7ValreRo_VIN and AV8tbcountry rather than from user input.
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtValreRo_VIN_Enabled = 0;
            AssignProp("", false, edtValreRo_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValreRo_VIN_Enabled), 5, 0), true);
         }
         else
         {
            edtValreRo_VIN_Enabled = 1;
            AssignProp("", false, edtValreRo_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValreRo_VIN_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtValreRo_VIN_Enabled = 0;
            AssignProp("", false, edtValreRo_VIN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtValreRo_VIN_Enabled), 5, 0), true);
         }
         // The enter image button is disabled only in display mode. Every other mode, insert
         // included, enables it.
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
         if ( IsUpd( ) || IsDlt( ) )
         {
            A918ValreRo_VIN = AV7ValreRo_VIN;
            AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A5tbCountry = AV8tbcountry;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
         }
         else
         {
            // The default applies only to an insert where the country is blank after
            // right-trimming and Gx_BScreen is 0. For example, A5tbCountry "  " trims to "" and
            // becomes "CL". Under CheckExtendedTable1M95, Gx_BScreen is 1, so a blank country is
            // kept and then fails the lookup below.
            if ( IsIns( ) && (string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry))) && ( Gx_BScreen == 0 ) )
            {
               A5tbCountry = "CL";
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
            }
         }
         // Cursor 2 looks up the country, which acts as a foreign key check. When it returns
         // status 101, the "No existe 'Pais'." error is added against TBCOUNTRY and AnyError is
         // set to 1. The cursor is closed whether or not the row was found.
         pr_default.execute(2, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Fills every non-key field of the row for (country, VIN), each with its null flag.
      /// ValreRo_Document is loaded but not sent to the client.
      /// </summary>
      protected void Load1M95( )
      {
         /* Using cursor T001M5 */
         pr_default.execute(3, new Object[] {A5tbCountry, A918ValreRo_VIN});
         // RcdFound95 is set to 1 only when a row is found. If no row comes back it keeps whatever
         // value the caller gave it, and the A fields are left as they were.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound95 = 1;
            A920ValreRo_user_First_Name = T001M5_A920ValreRo_user_First_Name[0];
            n920ValreRo_user_First_Name = T001M5_n920ValreRo_user_First_Name[0];
            AssignAttri("", false, "A920ValreRo_user_First_Name", A920ValreRo_user_First_Name);
            A921ValreRo_user_Last_Name = T001M5_A921ValreRo_user_Last_Name[0];
            n921ValreRo_user_Last_Name = T001M5_n921ValreRo_user_Last_Name[0];
            AssignAttri("", false, "A921ValreRo_user_Last_Name", A921ValreRo_user_Last_Name);
            A922ValreRo_user_id_card = T001M5_A922ValreRo_user_id_card[0];
            n922ValreRo_user_id_card = T001M5_n922ValreRo_user_id_card[0];
            AssignAttri("", false, "A922ValreRo_user_id_card", A922ValreRo_user_id_card);
            A923ValreRo_user_id_validity_date = T001M5_A923ValreRo_user_id_validity_date[0];
            n923ValreRo_user_id_validity_date = T001M5_n923ValreRo_user_id_validity_date[0];
            // Each date goes to the client formatted with the "99/99/99" picture. Numbers go as
            // left-trimmed text at a fixed width, 5 digits for the dealer code and 9 for the
            // folio. Protect goes as a single digit through StringUtil.Str.
            AssignAttri("", false, "A923ValreRo_user_id_validity_date", context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99"));
            A924ValreRo_user_email = T001M5_A924ValreRo_user_email[0];
            n924ValreRo_user_email = T001M5_n924ValreRo_user_email[0];
            AssignAttri("", false, "A924ValreRo_user_email", A924ValreRo_user_email);
            A925ValreRo_user_phone = T001M5_A925ValreRo_user_phone[0];
            n925ValreRo_user_phone = T001M5_n925ValreRo_user_phone[0];
            AssignAttri("", false, "A925ValreRo_user_phone", A925ValreRo_user_phone);
            A926ValreRo_dealer_code = T001M5_A926ValreRo_dealer_code[0];
            n926ValreRo_dealer_code = T001M5_n926ValreRo_dealer_code[0];
            AssignAttri("", false, "A926ValreRo_dealer_code", StringUtil.LTrimStr( (decimal)(A926ValreRo_dealer_code), 5, 0));
            A927ValreRo_Protect = T001M5_A927ValreRo_Protect[0];
            n927ValreRo_Protect = T001M5_n927ValreRo_Protect[0];
            AssignAttri("", false, "A927ValreRo_Protect", StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0));
            A928ValreRo_warranty_start_date = T001M5_A928ValreRo_warranty_start_date[0];
            n928ValreRo_warranty_start_date = T001M5_n928ValreRo_warranty_start_date[0];
            AssignAttri("", false, "A928ValreRo_warranty_start_date", context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99"));
            A929ValreRo_Document = T001M5_A929ValreRo_Document[0];
            n929ValreRo_Document = T001M5_n929ValreRo_Document[0];
            A930ValreRo_Fecha = T001M5_A930ValreRo_Fecha[0];
            n930ValreRo_Fecha = T001M5_n930ValreRo_Fecha[0];
            AssignAttri("", false, "A930ValreRo_Fecha", context.localUtil.Format(A930ValreRo_Fecha, "99/99/99"));
            A931ValreRo_Hora = T001M5_A931ValreRo_Hora[0];
            n931ValreRo_Hora = T001M5_n931ValreRo_Hora[0];
            AssignAttri("", false, "A931ValreRo_Hora", A931ValreRo_Hora);
            A932ValreRo_Tipo = T001M5_A932ValreRo_Tipo[0];
            n932ValreRo_Tipo = T001M5_n932ValreRo_Tipo[0];
            AssignAttri("", false, "A932ValreRo_Tipo", A932ValreRo_Tipo);
            A980ValreRo_Estado = T001M5_A980ValreRo_Estado[0];
            n980ValreRo_Estado = T001M5_n980ValreRo_Estado[0];
            AssignAttri("", false, "A980ValreRo_Estado", A980ValreRo_Estado);
            A981ValreRo_FolioActa = T001M5_A981ValreRo_FolioActa[0];
            n981ValreRo_FolioActa = T001M5_n981ValreRo_FolioActa[0];
            AssignAttri("", false, "A981ValreRo_FolioActa", StringUtil.LTrimStr( (decimal)(A981ValreRo_FolioActa), 9, 0));
            A1010ValreRo_user_id_comuna = T001M5_A1010ValreRo_user_id_comuna[0];
            n1010ValreRo_user_id_comuna = T001M5_n1010ValreRo_user_id_comuna[0];
            AssignAttri("", false, "A1010ValreRo_user_id_comuna", A1010ValreRo_user_id_comuna);
            // The -10 snapshot copies every field, including the key and ValreRo_Document, so
            // later change checks compare against what was just loaded.
            ZM1M95( -10) ;
         }
         pr_default.close(3);
         // OnLoadActions1M95 runs whether or not a row was found.
         OnLoadActions1M95( ) ;
      }

      protected void OnLoadActions1M95( )
      {
      }

      /// <summary>
      /// Validates the record beyond its key. It first sets Gx_BScreen to 1 and runs
      /// standaloneModal, so the country must exist and is not defaulted here. It then checks the
      /// user ID validity date, the warranty start date and ValreRo_Fecha.
      /// </summary>
      protected void CheckExtendedTable1M95( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // An empty date (DateTime.MinValue) passes, and so does any date on or after 1753-01-01
         // once the time part is dropped. For example, 1752-12-31 fails, while 1753-01-01 at 10:00
         // passes because it compares as 1753-01-01.
         if ( ! ( (DateTime.MinValue==A923ValreRo_user_id_validity_date) || ( DateTimeUtil.ResetTime ( A923ValreRo_user_id_validity_date ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "VALRERO_USER_ID_VALIDITY_DATE");
            AnyError = 1;
            // Every failing check moves the focus to its own field. When several dates fail, the
            // focus ends on the last one that failed, and each failure adds its own message.
            GX_FocusControl = edtValreRo_user_id_validity_date_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A928ValreRo_warranty_start_date) || ( DateTimeUtil.ResetTime ( A928ValreRo_warranty_start_date ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ixvalio fuera de rango", "OutOfRange", 1, "VALRERO_WARRANTY_START_DATE");
            AnyError = 1;
            GX_FocusControl = edtValreRo_warranty_start_date_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A930ValreRo_Fecha) || ( DateTimeUtil.ResetTime ( A930ValreRo_Fecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "VALRERO_FECHA");
            AnyError = 1;
            GX_FocusControl = edtValreRo_Fecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1M95( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row exists for the current country and VIN, using cursor 4. It sets
      /// RcdFound95 to 1 or 0 and loads no fields.
      /// </summary>
      protected void GetKey1M95( )
      {
         pr_default.execute(4, new Object[] {A5tbCountry, A918ValreRo_VIN});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound95 = 1;
         }
         else
         {
            RcdFound95 = 0;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Reads the row for the current country and VIN with cursor 1 and copies all of its columns
      /// into the A fields, sending each one shown on screen to the client. When no row is found it
      /// clears the non-key fields instead. In both cases Gx_mode is briefly "DSP" and is restored
      /// before the method returns.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001M3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A918ValreRo_VIN});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Taken before the A fields are overwritten. When not inserting, the old values come
            // from the cursor buffer just read; the VIN, the country and ValreRo_Document are not
            // part of this snapshot.
            ZM1M95( 10) ;
            RcdFound95 = 1;
            A918ValreRo_VIN = T001M3_A918ValreRo_VIN[0];
            AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
            A920ValreRo_user_First_Name = T001M3_A920ValreRo_user_First_Name[0];
            n920ValreRo_user_First_Name = T001M3_n920ValreRo_user_First_Name[0];
            AssignAttri("", false, "A920ValreRo_user_First_Name", A920ValreRo_user_First_Name);
            A921ValreRo_user_Last_Name = T001M3_A921ValreRo_user_Last_Name[0];
            n921ValreRo_user_Last_Name = T001M3_n921ValreRo_user_Last_Name[0];
            AssignAttri("", false, "A921ValreRo_user_Last_Name", A921ValreRo_user_Last_Name);
            A922ValreRo_user_id_card = T001M3_A922ValreRo_user_id_card[0];
            n922ValreRo_user_id_card = T001M3_n922ValreRo_user_id_card[0];
            AssignAttri("", false, "A922ValreRo_user_id_card", A922ValreRo_user_id_card);
            A923ValreRo_user_id_validity_date = T001M3_A923ValreRo_user_id_validity_date[0];
            n923ValreRo_user_id_validity_date = T001M3_n923ValreRo_user_id_validity_date[0];
            AssignAttri("", false, "A923ValreRo_user_id_validity_date", context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99"));
            A924ValreRo_user_email = T001M3_A924ValreRo_user_email[0];
            n924ValreRo_user_email = T001M3_n924ValreRo_user_email[0];
            AssignAttri("", false, "A924ValreRo_user_email", A924ValreRo_user_email);
            A925ValreRo_user_phone = T001M3_A925ValreRo_user_phone[0];
            n925ValreRo_user_phone = T001M3_n925ValreRo_user_phone[0];
            AssignAttri("", false, "A925ValreRo_user_phone", A925ValreRo_user_phone);
            A926ValreRo_dealer_code = T001M3_A926ValreRo_dealer_code[0];
            n926ValreRo_dealer_code = T001M3_n926ValreRo_dealer_code[0];
            AssignAttri("", false, "A926ValreRo_dealer_code", StringUtil.LTrimStr( (decimal)(A926ValreRo_dealer_code), 5, 0));
            A927ValreRo_Protect = T001M3_A927ValreRo_Protect[0];
            n927ValreRo_Protect = T001M3_n927ValreRo_Protect[0];
            AssignAttri("", false, "A927ValreRo_Protect", StringUtil.Str( (decimal)(A927ValreRo_Protect), 1, 0));
            A928ValreRo_warranty_start_date = T001M3_A928ValreRo_warranty_start_date[0];
            n928ValreRo_warranty_start_date = T001M3_n928ValreRo_warranty_start_date[0];
            AssignAttri("", false, "A928ValreRo_warranty_start_date", context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99"));
            A929ValreRo_Document = T001M3_A929ValreRo_Document[0];
            n929ValreRo_Document = T001M3_n929ValreRo_Document[0];
            A930ValreRo_Fecha = T001M3_A930ValreRo_Fecha[0];
            n930ValreRo_Fecha = T001M3_n930ValreRo_Fecha[0];
            AssignAttri("", false, "A930ValreRo_Fecha", context.localUtil.Format(A930ValreRo_Fecha, "99/99/99"));
            A931ValreRo_Hora = T001M3_A931ValreRo_Hora[0];
            n931ValreRo_Hora = T001M3_n931ValreRo_Hora[0];
            AssignAttri("", false, "A931ValreRo_Hora", A931ValreRo_Hora);
            A932ValreRo_Tipo = T001M3_A932ValreRo_Tipo[0];
            n932ValreRo_Tipo = T001M3_n932ValreRo_Tipo[0];
            AssignAttri("", false, "A932ValreRo_Tipo", A932ValreRo_Tipo);
            A980ValreRo_Estado = T001M3_A980ValreRo_Estado[0];
            n980ValreRo_Estado = T001M3_n980ValreRo_Estado[0];
            AssignAttri("", false, "A980ValreRo_Estado", A980ValreRo_Estado);
            A981ValreRo_FolioActa = T001M3_A981ValreRo_FolioActa[0];
            n981ValreRo_FolioActa = T001M3_n981ValreRo_FolioActa[0];
            AssignAttri("", false, "A981ValreRo_FolioActa", StringUtil.LTrimStr( (decimal)(A981ValreRo_FolioActa), 9, 0));
            A1010ValreRo_user_id_comuna = T001M3_A1010ValreRo_user_id_comuna[0];
            n1010ValreRo_user_id_comuna = T001M3_n1010ValreRo_user_id_comuna[0];
            AssignAttri("", false, "A1010ValreRo_user_id_comuna", A1010ValreRo_user_id_comuna);
            // The country is copied only after the snapshot and the other fields. Its old value
            // and the VIN's old value are set here because ZM1M95(10) does not cover the key.
            A5tbCountry = T001M3_A5tbCountry[0];
            Z5tbCountry = A5tbCountry;
            Z918ValreRo_VIN = A918ValreRo_VIN;
            // The mode is saved and switched to "DSP" so that the load and its mode-dependent
            // steps run as a display. It is restored just below, whatever the result.
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Load1M95 reads the row again, this time through cursor 3, overwriting the same
            // fields and taking the full -10 snapshot. If AnyError is 1 afterwards, including an
            // error raised before this call, the row counts as not found and its non-key fields
            // are cleared.
            Load1M95( ) ;
            if ( AnyError == 1 )
            {
               RcdFound95 = 0;
               InitializeNonKey1M95( ) ;
            }
            Gx_mode = sMode95;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row was found. Under "DSP", standaloneModal sees neither update, delete nor
            // insert, so the VIN stays enabled, the enter image button is disabled and the country
            // is not defaulted. The country lookup still runs against the current key.
            RcdFound95 = 0;
            InitializeNonKey1M95( ) ;
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode95;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs the existence probe and then the full read. Both branches of the test are empty, so
      /// the RcdFound95 value that counts is the one getByPrimaryKey leaves.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1M95( ) ;
         if ( RcdFound95 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the next row after the current country and VIN. RcdFound95 starts at 0
      /// and becomes 1 only when a following row is adopted. Only the two key fields change, so the
      /// caller must load the rest of the row.
      /// </summary>
      protected void move_next( )
      {
         RcdFound95 = 0;
         pr_default.execute(5, new Object[] {A5tbCountry, A918ValreRo_VIN});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Skips rows whose key sorts before the current one. The country is compared first,
            // and the VIN decides only when the countries are equal. For example, with the current
            // key (CL, "B"), a row (CL, "A") is skipped, and so is any row with a country that
            // sorts before CL.
            while ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001M7_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001M7_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001M7_A918ValreRo_VIN[0], A918ValreRo_VIN) < 0 ) ) )
            {
               pr_default.readNext(5);
            }
            // The row where the skipping stopped is adopted only if its key sorts strictly after
            // the current one. With the current key (CL, "B"), a row (CL, "C") is taken, while a
            // row equal to (CL, "B") leaves RcdFound95 at 0.
            if ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001M7_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001M7_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001M7_A918ValreRo_VIN[0], A918ValreRo_VIN) > 0 ) ) )
            {
               A5tbCountry = T001M7_A5tbCountry[0];
               A918ValreRo_VIN = T001M7_A918ValreRo_VIN[0];
               AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
               RcdFound95 = 1;
            }
         }
         pr_default.close(5);
      }
   }
}
