/*
 * Drives a web form that links a brand and model to a coupon within a country and handles its Ajax
 * callbacks. initialize_properties and init_web_controls set up captions, editable and visible
 * flags, and the two combo boxes. GXDLACUPONES_ID_data1D44 loads coupon IDs for the current
 * country and brand code into the shared gxdynajaxctrlcodr/gxdynajaxctrldescr lists. Both the JSON
 * writer GXDLACUPONES_ID1D44 and the control filler GXACUPONES_ID_html1D44 read those lists, so
 * they must run after that loader. The XC_ methods pass old and new values to pauditoria when a
 * field has changed. The Valid_ handlers and InitializeDynEvents connect client events to the
 * server.
 */
using System;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class marcasmodeloscupon : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets theme, caption and default control state. JavaScript output is turned off during SPA
      /// requests while these properties are assigned, and turned back on at the end; dropping the
      /// final enableJsOutput would leave output suppressed for the rest of the request.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties();
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0x0FFFFFF) ;
         Form.Caption = "Marcas Modelos Cupon";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtCupones_Descripcion_Jsonclick = "";
         // Controls given Enabled 0 here (coupon description, country, brand description, brand
         // code, title) are shown but not editable. Those given 1 accept user input.
         edtCupones_Descripcion_Enabled = 0;
         dynCupones_ID_Jsonclick = "";
         dynCupones_ID.Enabled = 1;
         cmbGtiaEstado_Jsonclick = "";
         cmbGtiaEstado.Enabled = 1;
         edtGtiaVersion_Jsonclick = "";
         edtGtiaVersion_Enabled = 1;
         edtGtiaModelo_Jsonclick = "";
         edtGtiaModelo_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         edtMarcaDescripcion_Jsonclick = "";
         edtMarcaDescripcion_Enabled = 0;
         edtMarcaCodigo_Jsonclick = "";
         edtMarcaCodigo_Enabled = 0;
         grpGroupdata_Caption = "Marcas Modelos - Cupón";
         imgBtn_delete2_separator_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195) ;
         edtavTitulo_Enabled = 0;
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
      /// Writes the coupon list as a JSON-like array of {"c":code,"d":description} objects wrapped
      /// in "[[" ... "]" and a closing "]". For example, loaded entries ("","(Ninguno)") and
      /// ("A1","A1") produce [[{"c":"","d":"(Ninguno)"},{"c":"A1","d":"A1"}]].
      /// </summary>
      protected void GXDLACUPONES_ID1D44( string A5tbCountry ,
                                          string A21MarcaCodigo )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The no-store header is added only for non-Ajax requests, so a plain request for this
            // list is not cached.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACUPONES_ID_data1D44( A5tbCountry, A21MarcaCodigo) ;
         // The lists are read through Item with 1-based indices, so the loop runs from 1 through
         // Count inclusive.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code and description is escaped with EncodeJSConstant before it is quoted.
            // gxwrpcisep is set to a comma after each object, so every object after the first is
            // comma-separated. The separator written before the first object is whatever the field
            // already holds.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the dynCupones_ID combo from the same lists the JSON writer uses. It adds items one
      /// by one in list order, so the "(Ninguno)" entry comes first.
      /// </summary>
      protected void GXACUPONES_ID_html1D44( string A5tbCountry ,
                                             string A21MarcaCodigo )
      {
         string gxdynajaxvalue;
         GXDLACUPONES_ID_data1D44( A5tbCountry, A21MarcaCodigo) ;
         gxdynajaxindex = 1;
         // Existing items are removed except during an Ajax refresh of dynamic controls. In that
         // case the loaded items are added on top of those already present.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCupones_ID.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynCupones_ID.addItem(gxdynajaxvalue, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Resets both lists and seeds them with a blank code labelled "(Ninguno)", so there is
      /// always a no-selection entry. It then reads cursor 15, filtered by country and brand code,
      /// and adds each row's trimmed coupon ID as both code and description.
      /// </summary>
      protected void GXDLACUPONES_ID_data1D44( string A5tbCountry ,
                                               string A21MarcaCodigo )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001D17 */
         pr_default.execute(15, new Object[] {A5tbCountry, A21MarcaCodigo});
         // getStatus returns 101 once no more rows are available, which ends the loop; an empty
         // result leaves only the "(Ninguno)" entry.
         while ( (pr_default.getStatus(15) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001D17_A768Cupones_ID[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001D17_A768Cupones_ID[0]));
            pr_default.readNext(15);
         }
         // The cursor is closed so the next call can execute it again with new parameters.
         pr_default.close(15);
      }

      /// <summary>
      /// When the model differs from its old value, passes the entity names, field name, old value,
      /// new value, mode, label, trimmed user code, a brand-model key and the form name to
      /// pauditoria. For example, brand " FORD " and model "KA " give the key "FORD-KA".
      /// </summary>
      protected void XC_10_1D44( )
      {
         if ( StringUtil.StrCmp(A679GtiaModelo, O679GtiaModelo) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPaisModelos";
            GXt_char7 = "GtiaModelo";
            GXt_char6 = O679GtiaModelo;
            GXt_char5 = "Codigo";
            GXt_char4 = StringUtil.Trim( AV14UsrCod);
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
            GXt_char2 = "MarcasModelosCupon";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A679GtiaModelo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // The country, model and mode are passed by ref, so any change made by the callee is
            // pushed back to the client here.
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The reply is always the fixed payload [[],101], whether or not the comparison found a
         // change.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same flow as the model check, applied to the version field and labelled "Version".
      /// </summary>
      protected void XC_11_1D44( )
      {
         if ( StringUtil.StrCmp(A683GtiaVersion, O683GtiaVersion) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPaisModelos";
            GXt_char7 = "GtiaVersion";
            GXt_char6 = O683GtiaVersion;
            GXt_char5 = "Version";
            GXt_char4 = StringUtil.Trim( AV14UsrCod);
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
            GXt_char2 = "MarcasModelosCupon";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A683GtiaVersion, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The version is flagged as null when it is empty or only spaces after RTrim; for
            // example, "   " sets n683GtiaVersion to true.
            n683GtiaVersion = (String.IsNullOrEmpty(StringUtil.RTrim( A683GtiaVersion)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The state is numeric, so the old and new values are turned into strings with Str before
      /// they are passed. This needs one more temporary slot, which is why GXt_char1 is used.
      /// </summary>
      protected void XC_12_1D44( )
      {
         if ( A800GtiaEstado != O800GtiaEstado )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPaisModelos";
            GXt_char7 = "GtiaEstado";
            GXt_char6 = StringUtil.Str( (decimal)(O800GtiaEstado), 0, 0);
            GXt_char5 = StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0);
            GXt_char4 = "Estado";
            GXt_char3 = StringUtil.Trim( AV14UsrCod);
            GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
            GXt_char1 = "MarcasModelosCupon";
            // Unlike the other XC_ methods, no AssignAttri calls follow, so values the callee
            // changes through ref are not sent back to the client.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same flow for the coupon ID. The null flag is then recomputed so a blank or all-space ID
      /// counts as null.
      /// </summary>
      protected void XC_13_1D44( )
      {
         if ( StringUtil.StrCmp(A768Cupones_ID, O768Cupones_ID) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPaisModelos";
            GXt_char7 = "Cupones_ID";
            GXt_char6 = O768Cupones_ID;
            GXt_char5 = "Codigo Cupon";
            GXt_char4 = StringUtil.Trim( AV14UsrCod);
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
            GXt_char2 = "MarcasModelosCupon";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A768Cupones_ID, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            n768Cupones_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]");
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Sets up the state combo with "0" Activo and "1" Bloqueado. In insert mode, a state of 0 is
      /// explicitly set to 0 and marked not null, so a new record starts as Activo with a stored
      /// value.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbGtiaEstado.Name = "GTIAESTADO";
         cmbGtiaEstado.WebTags = "";
         cmbGtiaEstado.addItem("0", "Activo", 0);
         cmbGtiaEstado.addItem("1", "Bloqueado", 0);
         if ( cmbGtiaEstado.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A800GtiaEstado) )
            {
               A800GtiaEstado = 0;
               n800GtiaEstado = false;
               AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
            }
         }
         // Only the name is set here; the coupon combo's items come from GXACUPONES_ID_html1D44.
         dynCupones_ID.Name = "CUPONES_ID";
         dynCupones_ID.WebTags = "";
      }

      /// <summary>
      /// Each of these four mode checks compares Gx_mode with one fixed code; a mode matching none
      /// of them makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Rebuilds the coupon list for the current country and brand, because the selectable IDs
      /// depend on both. The previous selection is captured first, passed through getValidValue
      /// against the rebuilt items, and then written back.
      /// </summary>
      public void Valid_Marcacodigo( )
      {
         n768Cupones_ID = false;
         A768Cupones_ID = dynCupones_ID.CurrentValue;
         n768Cupones_ID = false;
         GXACUPONES_ID_html1D44( A5tbCountry, A21MarcaCodigo) ;
         dynload_actions( ) ;
         if ( dynCupones_ID.ItemCount > 0 )
         {
            A768Cupones_ID = dynCupones_ID.getValidValue(A768Cupones_ID);
            n768Cupones_ID = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCupones_ID.CurrentValue = StringUtil.RTrim( A768Cupones_ID);
         }
         AssignAttri("", false, "A768Cupones_ID", StringUtil.RTrim( A768Cupones_ID));
         dynCupones_ID.CurrentValue = StringUtil.RTrim( A768Cupones_ID);
         // The regenerated item list is sent as the combo's Values property, so the browser shows
         // the options for the new keys.
         AssignProp("", false, dynCupones_ID_Internalname, "Values", dynCupones_ID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Does the same work as Valid_Marcacodigo, because a country change invalidates the coupon
      /// list just as a brand change does.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n768Cupones_ID = false;
         A768Cupones_ID = dynCupones_ID.CurrentValue;
         n768Cupones_ID = false;
         GXACUPONES_ID_html1D44( A5tbCountry, A21MarcaCodigo) ;
         dynload_actions( ) ;
         if ( dynCupones_ID.ItemCount > 0 )
         {
            A768Cupones_ID = dynCupones_ID.getValidValue(A768Cupones_ID);
            n768Cupones_ID = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCupones_ID.CurrentValue = StringUtil.RTrim( A768Cupones_ID);
         }
         AssignAttri("", false, "A768Cupones_ID", StringUtil.RTrim( A768Cupones_ID));
         dynCupones_ID.CurrentValue = StringUtil.RTrim( A768Cupones_ID);
         AssignProp("", false, dynCupones_ID_Internalname, "Values", dynCupones_ID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Looks up the selected coupon with cursor 16, using country, null flag and ID. It reports
      /// "No existe 'Cupones'." only when no row is found and both the country and the ID are
      /// non-blank, so a blank key never raises the error.
      /// </summary>
      public void Valid_Cupones_id( )
      {
         n768Cupones_ID = false;
         A768Cupones_ID = dynCupones_ID.CurrentValue;
         n768Cupones_ID = false;
         n769Cupones_Descripcion = false;
         n770Cupones_Estado = false;
         /* Using cursor T001D18 */
         pr_default.execute(16, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         if ( (pr_default.getStatus(16) == 101) )
         {
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A5tbCountry), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A768Cupones_ID), "") == 0 ) ) )
            {
               GX_msglist.addItem("No existe 'Cupones'.", "ForeignKeyNotFound", 1, "CUPONES_ID");
               // AnyError marks the request as failed, and focus moves to the coupon combo.
               AnyError = 1;
               GX_FocusControl = dynCupones_ID_Internalname;
            }
         }
         // Description and state are copied from the cursor's result buffers together with their
         // null flags, then returned to the client below.
         A769Cupones_Descripcion = T001D18_A769Cupones_Descripcion[0];
         n769Cupones_Descripcion = T001D18_n769Cupones_Descripcion[0];
         A770Cupones_Estado = T001D18_A770Cupones_Estado[0];
         n770Cupones_Estado = T001D18_n770Cupones_Estado[0];
         pr_default.close(16);
         dynload_actions( ) ;
         AssignAttri("", false, "A769Cupones_Descripcion", StringUtil.RTrim( A769Cupones_Descripcion));
         AssignAttri("", false, "A770Cupones_Estado", StringUtil.RTrim( A770Cupones_Estado));
      }

      /// <summary>
      /// Returning true enables Ajax event handling for this form.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls. The first holds the handler and iparms (fields
      /// sent to the server); the second starts with ",oparms:" and ends the object with the fields
      /// returned. The pair must stay in this order to form one definition. VALID_CUPONES_ID also
      /// lists description and state so the lookup results reach the browser.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV8GtiaModelo',fld:'vGTIAMODELO',pic:'',type:'char'},{av:'AV14UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'},{av:'A793MarcaModeloAlternativo',fld:'MARCAMODELOALTERNATIVO',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("VALID_MARCACODIGO","{handler:'Valid_Marcacodigo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_MARCACODIGO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("VALID_GTIAMODELO","{handler:'Valid_Gtiamodelo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_GTIAMODELO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("VALID_GTIAVERSION","{handler:'Valid_Gtiaversion',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_GTIAVERSION",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("VALID_GTIAESTADO","{handler:'Valid_Gtiaestado',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_GTIAESTADO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         setEventMetadata("VALID_CUPONES_ID","{handler:'Valid_Cupones_id',iparms:[{av:'A769Cupones_Descripcion',fld:'CUPONES_DESCRIPCION',pic:'@!',type:'char'},{av:'A770Cupones_Estado',fld:'CUPONES_ESTADO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_CUPONES_ID",",oparms:[{av:'A769Cupones_Descripcion',fld:'CUPONES_DESCRIPCION',pic:'@!',type:'char'},{av:'A770Cupones_Estado',fld:'CUPONES_ESTADO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'dynCupones_ID'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'}]}");
         return  ;
      }

      /// <summary>
      /// Closes this form's cursors. Connections are closed only when the form runs as the main
      /// program, so a caller's connections remain open.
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
      /// Closes cursors 1, 16 and 13 by number.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(16);
         pr_default.close(13);
      }
   }

}
