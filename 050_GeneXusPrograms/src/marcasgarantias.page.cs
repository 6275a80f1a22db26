/*
 * Serves the brand warranty page. It takes the country, brand, user and mode from the request and
 * renders a form with the brand's codes, its upkeep and mail-template choices, and seven warranty
 * file slots. webExecute fixes the order of a request: create the two comboboxes, initialize,
 * check the environment, and bind parameters and the session key in INITTRN. It then hands the
 * page to the masterhomeapp master page, unless an error is set or the call is an Ajax one. Draw
 * writes nothing while a redirect is pending; otherwise DrawControls writes the table, with
 * DrawLabel opening each row and DrawFile drawing each file slot.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the brand warranty page lacked to run: its constructors and entry, the reading of its
   /// parameters (tbCountry, MarcaCodigo, usrCod, Gx_mode, its form action's order) and the drawing
   /// of its form, whose seven file controls post with the form (multipart).
   /// </summary>
   public partial class marcasgarantias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it builds its own GxContext, loads the
      /// data stores before asking for "Default", marks the page as main and sets the MACOCSS
      /// theme.
      /// </summary>
      public marcasgarantias( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another program runs this page inside its own request: the caller's context is
      /// shared, its "Default" store is taken from it, IsMain stays false and no theme is set.
      /// </summary>
      public marcasgarantias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the four ref arguments into the page's fields, runs the page, then copies the
      /// fields back, so the caller sees whatever the run left in them. tbCountry lands in the
      /// attribute A5tbCountry, while the others go to the AV variables and Gx_mode. INITTRN
      /// assigns these fields again from the request parameters during the run, so those values
      /// replace the arguments'.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_MarcaCodigo ,
                           ref string aP2_usrCod ,
                           ref string aP3_Gx_mode )
      {
         this.A5tbCountry = aP0_tbCountry;
         this.AV7MarcaCodigo = aP1_MarcaCodigo;
         this.AV15usrCod = aP2_usrCod;
         this.Gx_mode = aP3_Gx_mode;
         ExecutePrivate();
         aP0_tbCountry=this.A5tbCountry;
         aP1_MarcaCodigo=this.AV7MarcaCodigo;
         aP2_usrCod=this.AV15usrCod;
         aP3_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Both comboboxes must exist before anything else runs, because DrawControls reads
      /// cmbMarcaMantencion.Enabled and dynCorreosCodigo.Enabled and would throw on null;
      /// webExecute therefore calls this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbMarcaMantencion = new GXCombobox();
         dynCorreosCodigo = new GXCombobox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // The master page is created and run only for an error-free request that is not an Ajax
         // call; in every case the method ends with cleanup.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name through ClassLoader and built with this
            // page's context. It is given this page as its data area, and ValidateSpaRequest runs
            // before the master page's own webExecute.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The parameters are bound on a page request; the session cookie carries the key of the
      /// form's hash.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first parameter is taken as the country whatever it holds. When it is the word
         // "viewer", the brand, user and mode are not read from the request and keep the values
         // they already had.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         A5tbCountry = gxfirstwebparm;
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            AV7MarcaCodigo = GetPar( "MarcaCodigo");
            AV15usrCod = GetPar( "usrCod");
            Gx_mode = GetPar( "Gx_mode");
         }
         // A blank or absent GX_SESSION_ID cookie is set here to Encrypt64 of GetEncryptionKey
         // under GetServerKey, with no path or domain, DateTime.MinValue as its expiry value and
         // the secure flag from context.GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // GXKey comes from decrypting the cookie with the same server key used to encrypt it, so
         // the two calls must keep using the same key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Marcas Garantias", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void Draw( )
      {
         // When gx_redirect reports a redirect, nothing is drawn. Otherwise buttons, enabled
         // states and caption are settled first, because DrawControls reads the controls' Enabled
         // and Visible values.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
         }
      }

      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         // The markup nests: tblTablemain holds one cell with the grpGroupdata fieldset, which
         // holds tblTable2 with a row per field; a second cell of tblTablemain holds the buttons.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">") ;
         context.SendWebValue( grpGroupdata_Caption) ;
         context.WriteHtmlText( "</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // DrawLabel leaves the control cell open, so the controls that follow write into it, and
         // the next DrawLabel's row tag begins the next row.
         DrawLabel( lblTextblocktbcountry_Internalname, "País") ;
         // Values are RTrim'd because the columns behind them are fixed-width NChar, which come
         // back padded with spaces.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( A5tbCountry), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawLabel( lblTextblockmarcacodigo_Internalname, "Marca") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaCodigo_Internalname, StringUtil.RTrim( A21MarcaCodigo), StringUtil.RTrim( A21MarcaCodigo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaCodigo_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         GxWebStd.gx_single_line_edit( context, edtMarcaDescripcion_Internalname, StringUtil.RTrim( A417MarcaDescripcion), StringUtil.RTrim( A417MarcaDescripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaDescripcion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawLabel( lblTextblockmarcadescripcion2_Internalname, "Mantención") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbMarcaMantencion, cmbMarcaMantencion_Internalname, StringUtil.RTrim( A881MarcaMantencion), 1, cmbMarcaMantencion_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbMarcaMantencion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MarcasGarantias.htm");
         DrawLabel( lblTextblockmarcacodigoaak_Internalname, "Código Ixvalio") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaCodigoIxvaLio_Internalname, StringUtil.RTrim( A890MarcaCodigoIxvaLio), StringUtil.RTrim( A890MarcaCodigoIxvaLio), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaCodigoIxvaLio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaCodigoIxvaLio_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawLabel( lblTextblockmarcacodigoaak2_Internalname, "Correo") ;
         // The short code is formatted four wide with no decimals and then trimmed, so a code of 7
         // becomes "   7" and then "7", the form the combobox value takes.
         GxWebStd.gx_combobox_ctrl1( context, dynCorreosCodigo, dynCorreosCodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)), 1, dynCorreosCodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynCorreosCodigo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MarcasGarantias.htm");
         DrawLabel( "", "Garantía I") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaNameArchivo_Internalname, StringUtil.RTrim( A882MarcaGtiaNameArchivo), StringUtil.RTrim( A882MarcaGtiaNameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaNameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaNameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaBlob_Internalname, A675MarcaGtiaArchivo, A677MarcaGtiaExtension, edtMarcaGtiaBlob_Enabled) ;
         DrawLabel( "", "Garantía II") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaExtNameArchivo_Internalname, StringUtil.RTrim( A883MarcaGtiaExtNameArchivo), StringUtil.RTrim( A883MarcaGtiaExtNameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaExtNameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaExtNameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaExtBlob_Internalname, A684MarcaGtiaExtArchivo, A686MarcaGtiaExtExtension, edtMarcaGtiaExtBlob_Enabled) ;
         DrawLabel( "", "Garantía III") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaExt2NameArchivo_Internalname, StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo), StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaExt2NameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaExt2NameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaExt2Blob_Internalname, A871MarcaGtiaExt2Archivo, A872MarcaGtiaExt2Extension, edtMarcaGtiaExt2Blob_Enabled) ;
         DrawLabel( "", "Garantía IV") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaExt4NameArchivo_Internalname, StringUtil.RTrim( A989MarcaGtiaExt4NameArchivo), StringUtil.RTrim( A989MarcaGtiaExt4NameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaExt4NameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaExt4NameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaExt4Blob_Internalname, A988MarcaGtiaExt4Archivo, A987MarcaGtiaExt4Extension, edtMarcaGtiaExt4Blob_Enabled) ;
         DrawLabel( "", "Garantía V") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaExt5NameArchivo_Internalname, StringUtil.RTrim( A993MarcaGtiaExt5NameArchivo), StringUtil.RTrim( A993MarcaGtiaExt5NameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaExt5NameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaExt5NameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaExt5Blob_Internalname, A992MarcaGtiaExt5Archivo, A991MarcaGtiaExt5Extension, edtMarcaGtiaExt5Blob_Enabled) ;
         DrawLabel( "", "Garantía VI") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaExt6NameArchivo_Internalname, StringUtil.RTrim( A997MarcaGtiaExt6NameArchivo), StringUtil.RTrim( A997MarcaGtiaExt6NameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaExt6NameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaExt6NameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaExt6Blob_Internalname, A996MarcaGtiaExt6Archivo, A995MarcaGtiaExt6Extension, edtMarcaGtiaExt6Blob_Enabled) ;
         DrawLabel( "", "Garantía VII") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaGtiaExt7NameArchivo_Internalname, StringUtil.RTrim( A985MarcaGtiaExt7NameArchivo), StringUtil.RTrim( A985MarcaGtiaExt7NameArchivo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaGtiaExt7NameArchivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaGtiaExt7NameArchivo_Enabled, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasGarantias.htm");
         DrawFile( edtMarcaGtiaExt7Blob_Internalname, A984MarcaGtiaExt7Archivo, A983MarcaGtiaExt7Extension, edtMarcaGtiaExt7Blob_Enabled) ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The buttons post the form as multipart, so that the chosen files go with it.
         if ( bttBtn_enter_Visible != 0 )
         {
            // A clicked submit button sends its name and value with the form, so _EventName
            // carries EENTER. or EDELETE. to the server; a button whose Visible value is zero is
            // not written at all.
            context.WriteHtmlText( "<button type=\"submit\" id=\""+bttBtn_enter_Internalname+"\" name=\"_EventName\" value=\"EENTER.\" formenctype=\"multipart/form-data\" class=\"BtnEnter\">Confirmar</button>") ;
         }
         if ( bttBtn_delete_Visible != 0 )
         {
            context.WriteHtmlText( "<button type=\"submit\" id=\""+bttBtn_delete_Internalname+"\" name=\"_EventName\" value=\"EDELETE.\" formenctype=\"multipart/form-data\" class=\"BtnDelete\">Eliminar</button>") ;
         }
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a row, writes sCaption as a TextBlock label tied to sLabelName, and leaves the
      /// control cell open for the caller to fill.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MarcasGarantias.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      // A file control: the file on record (its name and type), and a file to choose in its place.
      protected void DrawFile( string sCtrlName ,
                               string sArchivo ,
                               string sExtension ,
                               int nEnabled )
      {
         // The stored columns are fixed-width, so RTrim decides whether a file is on record, and a
         // name made only of spaces counts as none. With "manual" and "pdf", the span reads
         // "manual.pdf".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sArchivo)) )
         {
            context.WriteHtmlText( "<span class=\"Attribute\" id=\"span_"+sCtrlName+"\">") ;
            context.SendWebValue( StringUtil.RTrim( sArchivo)+"."+StringUtil.RTrim( sExtension)) ;
            context.WriteHtmlText( "</span> ") ;
         }
         // A disabled slot gets no input element, so no new file can be chosen for it and only the
         // name on record, if any, shows. The input's name is the control's internal name, which
         // is the key the chosen file is posted under.
         if ( nEnabled != 0 )
         {
            context.WriteHtmlText( "<input type=\"file\" id=\""+sCtrlName+"\" name=\""+sCtrlName+"\" />") ;
         }
      }
   }
}
