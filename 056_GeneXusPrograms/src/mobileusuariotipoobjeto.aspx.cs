/*
 * A web transaction page that edits the link between a mobile user code and an access type code,
 * which carries a one-digit state chosen from a combo box, plus a nested grid of object codes with
 * their own state. Rendering runs through RenderHtmlContent, which wraps Draw, and
 * RenderHtmlCloseForm, which writes hidden fields before closing the form. Client events are
 * mapped in InitializeDynEvents to the Valid_* handlers. Each handler looks up foreign keys
 * through numbered pr_default cursors, adds a ForeignKeyNotFound message and sets AnyError when a
 * lookup fails, and then closes the cursor it used.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Linq;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class mobileusuariotipoobjeto : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the Z-prefixed key and state values, the confirmation and modification flags, the
      /// mode and the grid counter as hidden inputs, so they return with the next post. Numbers go
      /// through NToC with a fixed width and zero decimals, then LTrim; for example, IsConfirmed 1
      /// in a width of 4 becomes "1".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The integrity footer hashes are sent before any of the hidden fields below.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z37MUsrCod", StringUtil.RTrim( Z37MUsrCod));
         GxWebStd.gx_hidden_field( context, "Z38MTipoAccCod", StringUtil.RTrim( Z38MTipoAccCod));
         // The state is a single digit, so the width is 1 with 0 decimals. With no decimals, the
         // comma passed as decimal separator has no effect on the output.
         GxWebStd.gx_hidden_field( context, "Z492MUsrTipAccEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z492MUsrTipAccEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The current row index nGXsfl_69_idx is written under the hidden name nRC_GXsfl_69.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_69", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_69_idx), 8, 0, ",", "")));
      }

      /// <summary>
      /// Writes everything that must sit inside the form before the closing tag, in this order:
      /// state hiddens, focus control, Ajax encryption key, security token, component objects,
      /// server commands and page state.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests, output is switched off around the closing form tag, so the tag is not
         // written into the SPA response. Output is then switched back on before the scripts are
         // included.
         if (context.isSpaRequest( ))
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if (context.isSpaRequest( ))
         {
            enableOutput();
         }
         // The page scripts are added only after the form has been closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup logic, then returns 1 when the request is in Ajax call mode
      /// and 0 otherwise. The same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Builds the body class from the form class, falling back to "Form" when that class is
         // blank after trimming. A blank class gives "gx-ct-body Form-fx"; a class of "Main" gives
         // "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+( StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// All event dispatching is delegated to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Returns true, which matches the ENTER event registered in InitializeDynEvents.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The self link, program name and description below are constants used to identify the page.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("mobileusuariotipoobjeto.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "MobileUsuarioTipoObjeto" ;
      }

      public override string GetPgmdesc( )
      {
         return "Mobile Usuario Tipo Objeto" ;
      }

      /// <summary>
      /// Clears the header's non-key fields: the user name and its null flag, and the state, which
      /// is set to 0, the value the combo lists as "Activo". Each current value is pushed to the
      /// client through AssignAttri. Z492MUsrTipAccEst is reset only on the server and reaches the
      /// client later through the hidden fields.
      /// </summary>
      protected void InitializeNonKey0J26( )
      {
         A88MUsrName = "";
         n88MUsrName = false;
         AssignAttri("", false, "A88MUsrName", A88MUsrName);
         A492MUsrTipAccEst = 0;
         AssignAttri("", false, "A492MUsrTipAccEst", StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0));
         Z492MUsrTipAccEst = 0;
      }

      /// <summary>
      /// Clears both key codes first, pushes them to the client, and then clears the non-key
      /// fields.
      /// </summary>
      protected void InitAll0J26( )
      {
         A37MUsrCod = "";
         AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
         A38MTipoAccCod = "";
         AssignAttri("", false, "A38MTipoAccCod", A38MTipoAccCod);
         InitializeNonKey0J26();
      }

      /// <summary>
      /// Empty hook for insert-mode logic on the header level.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears a grid row's non-key state, in both its current and its Z-prefixed copy.
      /// </summary>
      protected void InitializeNonKey0J27( )
      {
         A503MTipoAccObjUsuEst = "";
         Z503MTipoAccObjUsuEst = "";
      }

      /// <summary>
      /// Clears the row's object code before its non-key state.
      /// </summary>
      protected void InitAll0J27( )
      {
         A39MTipoAccObjCod = "";
         InitializeNonKey0J27();
      }

      protected void StandaloneModalInsert0J27( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token. For SPA requests, output is
      /// forced on so the form's script sources can be emitted, then turned off again only if it
      /// was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is walked 1-based, from 1 to Count inclusive. With an empty list the loop
         // body never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025872311825", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The messages script gets the dynamic cache token, while the page's own script uses a
         // fixed query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("mobileusuariotipoobjeto.js", "?2025872311825", false, true);
      }

      /// <summary>
      /// Restores the object-code column's Enabled flag from its default value and pushes it to the
      /// client. The last AssignProp argument is false while the grid is refreshing.
      /// </summary>
      protected void init_level_properties27( )
      {
         edtMTipoAccObjCod_Enabled = defedtMTipoAccObjCod_Enabled;
         AssignProp("", false, edtMTipoAccObjCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0), !bGXsfl_69_Refreshing);
      }

      /// <summary>
      /// Describes the objects grid to the client. Grid-level properties come first, then two
      /// columns in this order: object code, then object state. Selection, hover and collapse
      /// settings come last. Numbers are formatted with "." and fixed widths, for example 9 digits
      /// for colors and 1 for flags.
      /// </summary>
      protected void StartGridControl69( )
      {
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("GridName", "Gridmobileusuariotipoobjeto_objeto");
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Header", subGridmobileusuariotipoobjeto_objeto_Header);
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Class", "Grid");
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Backcolorstyle), 1, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("CmpContext", "");
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("InMasterPage", "false");
         // Each column is a new GXWebColumn. Its Value comes from the current row's fields,
         // right-trimmed and passed through ValueEncode, and its Enabled flag comes from the
         // matching edt*_Enabled field.
         Gridmobileusuariotipoobjeto_objetoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmobileusuariotipoobjeto_objetoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A39MTipoAccObjCod)));
         Gridmobileusuariotipoobjeto_objetoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMTipoAccObjCod_Enabled), 5, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddColumnProperties(Gridmobileusuariotipoobjeto_objetoColumn);
         Gridmobileusuariotipoobjeto_objetoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmobileusuariotipoobjeto_objetoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A503MTipoAccObjUsuEst)));
         Gridmobileusuariotipoobjeto_objetoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMTipoAccObjUsuEst_Enabled), 5, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddColumnProperties(Gridmobileusuariotipoobjeto_objetoColumn);
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Selectedindex), 4, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Allowselection), 1, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Selectioncolor), 9, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Allowhovering), 1, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Hoveringcolor), 9, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Allowcollapsing), 1, 0, ".", "")));
         Gridmobileusuariotipoobjeto_objetoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmobileusuariotipoobjeto_objeto_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Maps each control field to its uppercase client name. These names must match the fld
      /// values in InitializeDynEvents and the field names given to GX_msglist.addItem, such as
      /// MUSRCOD and MTIPOACCCOD. Changing one without the others breaks the link between them.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockmusrcod_Internalname = "TEXTBLOCKMUSRCOD";
         edtMUsrCod_Internalname = "MUSRCOD";
         lblTextblockmusrname_Internalname = "TEXTBLOCKMUSRNAME";
         edtMUsrName_Internalname = "MUSRNAME";
         lblTextblockmtipoacccod_Internalname = "TEXTBLOCKMTIPOACCCOD";
         edtMTipoAccCod_Internalname = "MTIPOACCCOD";
         lblTextblockmusrtipaccest_Internalname = "TEXTBLOCKMUSRTIPACCEST";
         cmbMUsrTipAccEst_Internalname = "MUSRTIPACCEST";
         lblTitleobjeto_Internalname = "TITLEOBJETO";
         tblTable5_Internalname = "TABLE5";
         edtMTipoAccObjCod_Internalname = "MTIPOACCOBJCOD";
         edtMTipoAccObjUsuEst_Internalname = "MTIPOACCOBJUSUEST";
         tblTable6_Internalname = "TABLE6";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable7_Internalname = "TABLE7";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridmobileusuariotipoobjeto_objeto_Internalname = "GRIDMOBILEUSUARIOTIPOOBJETO_OBJETO";
      }

      /// <summary>
      /// Sets the MACOCSS theme and the control defaults. For SPA requests, JavaScript output is
      /// disabled for the whole setup and re-enabled at the end. init_default_properties runs
      /// first, so internal names exist before any property is set.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         subGridmobileusuariotipoobjeto_objeto_Allowcollapsing = 0;
         subGridmobileusuariotipoobjeto_objeto_Allowselection = 0;
         subGridmobileusuariotipoobjeto_objeto_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Mobile Usuario Tipo Objeto";
         edtMTipoAccObjUsuEst_Jsonclick = "";
         edtMTipoAccObjCod_Jsonclick = "";
         subGridmobileusuariotipoobjeto_objeto_Class = "Grid";
         subGridmobileusuariotipoobjeto_objeto_Backcolorstyle = 2;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtMTipoAccObjUsuEst_Enabled = 1;
         edtMTipoAccObjCod_Enabled = 1;
         cmbMUsrTipAccEst_Jsonclick = "";
         cmbMUsrTipAccEst.Enabled = 1;
         edtMTipoAccCod_Jsonclick = "";
         edtMTipoAccCod_Enabled = 1;
         edtMUsrName_Jsonclick = "";
         // The user name field is disabled, because its value comes from the user-code lookup in
         // Valid_Musrcod and AfterKeyLoadScreen, not from typing.
         edtMUsrName_Enabled = 0;
         edtMUsrCod_Jsonclick = "";
         edtMUsrCod_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // Sets the message list's display mode to 1 for this page.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers the Ajax request for new grid rows. Mode is forced to "INS". Then, for each index
      /// from nGXsfl_69_idx up to nRC_GXsfl_69 inclusive, the header and row standalone logic,
      /// control setup and row output run. Finally the whole container is returned as JSON. If the
      /// start index is already past the bound, no rows are sent and only the container goes back.
      /// </summary>
      protected void gxnrGridmobileusuariotipoobjeto_objeto_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_6927( ) ;
         while ( nGXsfl_69_idx <= nRC_GXsfl_69 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0J27( ) ;
            standaloneModal0J27( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0J27( ) ;
            nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
            // The row suffix is the index padded to four digits, for example 7 becomes "0007".
            // SubsflControlProps_6927 is called again so the next row's controls use the new
            // suffix.
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
            SubsflControlProps_6927( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridmobileusuariotipoobjeto_objetoContainer)) ;
      }

      /// <summary>
      /// Fills the state combo with "0" Activo and "1" Bloqueado on each call. Then normalizes
      /// A492MUsrTipAccEst: it is formatted as a one-digit string, trimmed, passed through
      /// getValidValue, parsed back with "." and rounded half-to-even into a short. A value of 1
      /// comes back as 1.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbMUsrTipAccEst.Name = "MUSRTIPACCEST";
         cmbMUsrTipAccEst.WebTags = "";
         cmbMUsrTipAccEst.addItem("0", "Activo", 0);
         cmbMUsrTipAccEst.addItem("1", "Bloqueado", 0);
         if ( cmbMUsrTipAccEst.ItemCount > 0 )
         {
            A492MUsrTipAccEst = (short)(Math.Round(NumberUtil.Val( cmbMUsrTipAccEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A492MUsrTipAccEst", StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0));
         }
      }

      /// <summary>
      /// Runs once the keys are known. It resets IsConfirmed to 0 and calls getEqualNoModal. Cursor
      /// 16 then checks the user code and cursor 25 the access type code. A failed lookup adds a
      /// message, sets AnyError to 1 and moves focus to that field. Focus is then assigned to the
      /// state combo, and the standalone procedures run last.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T000J18 */
         pr_default.execute(16, new Object[] {A37MUsrCod});
         // The code treats status 101 from getStatus as "no row found" for the cursor just
         // executed.
         if ( (pr_default.getStatus(16) == 101) )
         {
            GX_msglist.addItem("No existe 'Mobile Usuario'.", "ForeignKeyNotFound", 1, "MUSRCOD");
            AnyError = 1;
            GX_FocusControl = edtMUsrCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The user name and its null flag are copied from element 0 of the cursor's output
         // buffers after the status check.
         A88MUsrName = T000J18_A88MUsrName[0];
         n88MUsrName = T000J18_n88MUsrName[0];
         AssignAttri("", false, "A88MUsrName", A88MUsrName);
         // Each cursor is closed right after use, so the Valid_* handlers can execute it again.
         pr_default.close(16);
         pr_default.execute(25, new Object[] {A38MTipoAccCod});
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("No existe 'Mobile Tipo Acceso'.", "ForeignKeyNotFound", 1, "MTIPOACCCOD");
            AnyError = 1;
            GX_FocusControl = edtMTipoAccCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(25);
         GX_FocusControl = cmbMUsrTipAccEst_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The mode helpers compare Gx_mode exactly with "INS", "DLT", "UPD" or "DSP". Any other
      /// value, including an empty one, makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Handler for VALID_MUSRCOD. Its input is the user code and its output is the user name,
      /// which is right-trimmed when sent back. The null flag is cleared first and then overwritten
      /// from the cursor. Unlike AfterKeyLoadScreen, a failed lookup sets the focus field without
      /// pushing it to the client.
      /// </summary>
      public void Valid_Musrcod( )
      {
         n88MUsrName = false;
         /* Using cursor T000J18 */
         pr_default.execute(16, new Object[] {A37MUsrCod});
         if ( (pr_default.getStatus(16) == 101) )
         {
            GX_msglist.addItem("No existe 'Mobile Usuario'.", "ForeignKeyNotFound", 1, "MUSRCOD");
            AnyError = 1;
            GX_FocusControl = edtMUsrCod_Internalname;
         }
         A88MUsrName = T000J18_A88MUsrName[0];
         n88MUsrName = T000J18_n88MUsrName[0];
         pr_default.close(16);
         dynload_actions( ) ;
         AssignAttri("", false, "A88MUsrName", StringUtil.RTrim( A88MUsrName));
      }

      /// <summary>
      /// Handler for VALID_MTIPOACCCOD. It reads the combo's current text into A492MUsrTipAccEst,
      /// parsed with "." and rounded half-to-even ("1" becomes 1), and writes the normalized value
      /// back. It then runs AfterKeyLoadScreen, which checks both keys, and after that Draw and the
      /// footer hashes.
      /// </summary>
      public void Valid_Mtipoacccod( )
      {
         A492MUsrTipAccEst = (short)(Math.Round(NumberUtil.Val( cmbMUsrTipAccEst.CurrentValue, "."), 18, MidpointRounding.ToEven));
         cmbMUsrTipAccEst.CurrentValue = StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0);
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         // Cursor 25 is executed again here, after AfterKeyLoadScreen has already closed it.
         pr_default.execute(25, new Object[] {A38MTipoAccCod});
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("No existe 'Mobile Tipo Acceso'.", "ForeignKeyNotFound", 1, "MTIPOACCCOD");
            AnyError = 1;
            GX_FocusControl = edtMTipoAccCod_Internalname;
         }
         pr_default.close(25);
         dynload_actions( ) ;
         // Normalizes the state through the combo's valid values again, now that
         // AfterKeyLoadScreen and the standalone logic may have changed it.
         if ( cmbMUsrTipAccEst.ItemCount > 0 )
         {
            A492MUsrTipAccEst = (short)(Math.Round(NumberUtil.Val( cmbMUsrTipAccEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            cmbMUsrTipAccEst.CurrentValue = StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbMUsrTipAccEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0));
         }
         AssignAttri("", false, "A492MUsrTipAccEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(A492MUsrTipAccEst), 1, 0, ".", "")));
         // The combo text is set to the trimmed one-digit state in every case, which also covers
         // non-Ajax requests.
         cmbMUsrTipAccEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A492MUsrTipAccEst), 1, 0));
         // The combo's full item list is sent as "Values", so the client can rebuild its options.
         AssignProp("", false, cmbMUsrTipAccEst_Internalname, "Values", cmbMUsrTipAccEst.ToJavascriptSource(), true);
         AssignAttri("", false, "A88MUsrName", StringUtil.RTrim( A88MUsrName));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // These outputs match the oparms listed for VALID_MTIPOACCCOD. Z88MUsrName is written
         // here in addition to the fields that SendCloseFormHiddens writes.
         GxWebStd.gx_hidden_field( context, "Z37MUsrCod", StringUtil.RTrim( Z37MUsrCod));
         GxWebStd.gx_hidden_field( context, "Z38MTipoAccCod", StringUtil.RTrim( Z38MTipoAccCod));
         GxWebStd.gx_hidden_field( context, "Z492MUsrTipAccEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z492MUsrTipAccEst), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z88MUsrName", StringUtil.RTrim( Z88MUsrName));
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Checks an object code against the current access type. Cursor 26 takes both A38MTipoAccCod
      /// and A39MTipoAccObjCod, so the same object code can pass for one access type and fail for
      /// another. The handler returns no output values.
      /// </summary>
      public void Valid_Mtipoaccobjcod( )
      {
         pr_default.execute(26, new Object[] {A38MTipoAccCod, A39MTipoAccObjCod});
         if ( (pr_default.getStatus(26) == 101) )
         {
            GX_msglist.addItem("No existe 'Objetos'.", "ForeignKeyNotFound", 1, "MTIPOACCOBJCOD");
            AnyError = 1;
            GX_FocusControl = edtMTipoAccObjCod_Internalname;
         }
         pr_default.close(26);
         dynload_actions( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers each client event with two calls. The first string holds the handler and iparms
      /// but has no closing brace; the second starts with a comma and adds oparms and the brace, so
      /// only the two together, in order, form a complete descriptor. In iparms, the codes use the
      /// '@!' picture and the state uses '9'.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("VALID_MUSRCOD","{handler:'Valid_Musrcod',iparms:[{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'},{av:'A88MUsrName',fld:'MUSRNAME',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRCOD",",oparms:[{av:'A88MUsrName',fld:'MUSRNAME',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MTIPOACCCOD","{handler:'Valid_Mtipoacccod',iparms:[{av:'cmbMUsrTipAccEst'},{av:'A492MUsrTipAccEst',fld:'MUSRTIPACCEST',pic:'9',type:'int'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'},{av:'A38MTipoAccCod',fld:'MTIPOACCCOD',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_MTIPOACCCOD",",oparms:[{av:'cmbMUsrTipAccEst'},{av:'A492MUsrTipAccEst',fld:'MUSRTIPACCEST',pic:'9',type:'int'},{av:'A88MUsrName',fld:'MUSRNAME',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'Z37MUsrCod',type:'char'},{av:'Z38MTipoAccCod',type:'char'},{av:'Z492MUsrTipAccEst',type:'int'},{av:'Z88MUsrName',type:'char'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_MTIPOACCOBJCOD","{handler:'Valid_Mtipoaccobjcod',iparms:[{av:'A38MTipoAccCod',fld:'MTIPOACCCOD',pic:'',type:'char'},{av:'A39MTipoAccObjCod',fld:'MTIPOACCOBJCOD',pic:'',type:'char'}]");
         setEventMetadata("VALID_MTIPOACCOBJCOD",",oparms:[]}");
         // The NULL entry names Valid_Mtipoaccobjusuest, with empty input and output lists.
         setEventMetadata("NULL","{handler:'Valid_Mtipoaccobjusuest',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes this page's cursors, then closes the connections only when this object is the main
      /// one.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1, 26, 4, 16 and 25. Of these, 16, 25 and 26 are the ones executed by the
      /// methods above.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(26);
         pr_default.close(4);
         pr_default.close(16);
         pr_default.close(25);
      }

   }

}
