/*
 * Serves a web page built on GXDataArea that takes a tbCountry value, keeps its controls, grid
 * paging and query results in instance fields, and opens the "Finanzas", "SytaVia" and "Default"
 * data stores when it is constructed. A caller passes tbCountry by reference to execute, which
 * stores it in AV5tbCountry, runs the page through ExecutePrivate and webExecute, and then copies
 * the value back. INITWEB reads the first request parameter, decrypts it, and sends the request
 * down one of several paths: dynamic call, ajax event, full ajax event, grid new row, grid
 * refresh, or normal request. On a normal request the raw parameter becomes AV5tbCountry. The many
 * H000Z* arrays hold column values read by queries H000Z2 to H000Z8, and most of them come in
 * pairs with a bool array.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.WebControls;
using System.Security;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a page that owns its own context, so it is the entry point: it loads the data
      /// stores, marks itself as main and sets the "MACOCSS" theme.
      /// </summary>
      public consultaactaentrega( )
      {
         context = new GxContext( );
         // This must run before the three GetDataStore calls below, because they look up stores in
         // this context by name.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore( "Finanzas");
         dsSytaVia = context.GetDataStore( "SytaVia");
         dsDefault = context.GetDataStore( "Default");
         // Compare the constructor that takes a context, which sets IsMain to false and loads no
         // stores.
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor used when another object already owns the context. It does not call
      /// LoadDataStores, so the caller's context must already hold the "Finanzas", "SytaVia"
      /// and "Default" stores. IsMain is false and no theme is set.
      /// </summary>
      public consultaactaentrega( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore( "Finanzas");
         dsSytaVia = context.GetDataStore( "SytaVia");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The tbCountry value passes through AV5tbCountry while the page runs, and is written back
      /// so the caller sees whatever value AV5tbCountry holds at the end.
      /// </summary>
      public void execute( ref string aP0_tbCountry )
      {
         this.AV5tbCountry = aP0_tbCountry;
         ExecutePrivate();
         // Copying back after ExecutePrivate returns makes the ref parameter carry out any change
         // made while the page ran, not just the value passed in.
         aP0_tbCountry=this.AV5tbCountry;
      }

      /// <summary>
      /// Sets isStatic to false before webExecute runs, so every run through execute uses the
      /// non-static mode.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates one GXCombobox for each of the eleven combobox fields. Until this runs, those
      /// fields are null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavActa_estado = new GXCombobox();
         cmbavSinacta = new GXCombobox();
         cmbavMarcacodigo = new GXCombobox();
         cmbavActa_combustible = new GXCombobox();
         cmbavSinaak = new GXCombobox();
         cmbavValrero = new GXCombobox();
         cmbActa_RC13_Tratamiento = new GXCombobox();
         cmbActa_Estado = new GXCombobox();
         cmbActa_Combustible = new GXCombobox();
         cmbavTop = new GXCombobox();
         cmbActa_Cupones_Reclamado = new GXCombobox();
      }

      /// <summary>
      /// Calls initialize_properties first and parses request parameters only when nGotPars is 0.
      /// Paths that end in a return skip the PushCurrentUrl step at the end.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // Keeps the undecrypted parameter, because the next line overwrites gxfirstwebparm.
            // The else branch for normal requests restores this copy.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JS output was on before an SPA request turns it off, so the block
            // near the end can turn it on again only in that case.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A "dyncall" request switches to ajax call mode and dispatches to dyncall with the
            // next parameter. Nothing else in INITWEB runs for it. An invalid call sets GxWebError
            // to 1 and returns at once.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Returning here skips the tbCountry assignment, the JS output restore and
               // PushCurrentUrl.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // For an ajax event, the first parameter is read again under "tbCountry" only after
            // the call passes validation, which replaces the command word "gxajaxEvt".
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
            {
               gxgrGrid1_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // On a normal request gxfirstwebparm now holds the raw parameter, and that value
            // becomes tbCountry. The condition stops this assignment in ajax call or full ajax
            // mode.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV5tbCountry = gxfirstwebparm;
               // Registers the new AV5tbCountry value with the context under the name
               // "AV5tbCountry", right after it changes.
               AssignAttri("", false, "AV5tbCountry", AV5tbCountry);
            }
            // JS output is turned back on only if it was enabled on entry and this is an SPA
            // request, which is the same condition that turned it off.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // This runs even when nGotPars is not 0, since it sits outside the parameter block. It is
         // skipped only by the early returns above.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// GRID1_nEOF works together with the long fields GRID1_nFirstRecordOnPage,
      /// GRID1_nCurrentRecord and GRID1_nRecordCount, plus subGrid1_Rows and subGrid1_Islastpage,
      /// to hold the grid's paging state.
      /// </summary>
      private short GRID1_nEOF ;
      /// <summary>
      /// These are five pairs of flags, numbered 7 down to 3. Each nRcdExists_ field is paired with
      /// the nIsMod_ field of the same number.
      /// </summary>
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// nGotPars decides whether INITWEB parses request parameters at all. Only the value 0 does.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// INITWEB sets this to 1 whenever IsValidAjaxCall fails, and then returns.
      /// </summary>
      private short GxWebError ;
      private short AV77SinActa ;
      private short AV46acta_combustible ;
      private short AV76SinIxvalio ;
      private short gxajaxcallmode ;
      private short A31EmpCod ;
      private short wbEnd ;
      private short wbStart ;
      private short A383Acta_Combustible ;
      private short A797Acta_Cupones_Reclamado ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGrid1_Backcolorstyle ;
      private short A419MarcaEstado ;
      private short AV24parCodigo ;
      private short AV82ok ;
      private short GXt_int2 ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short edtavTitulo_Backstyle ;
      /// <summary>
      /// These Visible ints control the image columns of the grid row, one per image control. The
      /// matching Enabled ints appear further down.
      /// </summary>
      private int edtavImgupdate_Visible ;
      private int edtavImgenvio_Visible ;
      private int edtavImgestado_Visible ;
      private int edtavImgimagen_Visible ;
      private int edtavImgimprime_Visible ;
      private int edtavImgupdatehdl_Visible ;
      private int edtavImgcupon_Visible ;
      private int edtavImglog_Visible ;
      private int edtavImgws_ixvalio_Visible ;
      private int edtavImgcar_Visible ;
      /// <summary>
      /// This counter goes with the row index fields at the end of the class, which share the 100
      /// suffix of the grid's row controls.
      /// </summary>
      private int nRC_GXsfl_100 ;
      private int subGrid1_Rows ;
      private int AV48HDL ;
      private int Scamessage1_Niftymessagebackgroundcolor ;
      private int Scamessage1_Niftybuttoncolor ;
      private int Scamessage1_Niftybuttonhovercolor ;
      private int Scamessage1_Niftymessagetextcolor ;
      private int A357Acta_CEDT_HDL ;
      private int AV45Acta_TGT_HDL ;
      private int subGrid1_Islastpage ;
      private int edtavTitulo_Enabled ;
      private int edtavActa_tgt_hdl_Enabled ;
      /// <summary>
      /// GXPagingFrom2 and GXPagingTo2 form a pair of paging bounds. They are ints, while the grid
      /// record positions are longs.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int A353Acta_TGT_HDL ;
      private int edtActa_R13_Correo_Enabled ;
      private int edtActa_ErrorRobot_Enabled ;
      private int edtActa_TGT_MJGI_Enabled ;
      private int edtActa_PlacaPatente_Enabled ;
      private int edtActa_CEDT_HDL_Enabled ;
      private int edttbCountry_Enabled ;
      private int edtActa_Folio_Enabled ;
      private int edtActa_TGT_FGNR_Enabled ;
      private int edtActa_TGT_FZGKOMM_Enabled ;
      private int edtActa_TGT_FABFAB_Enabled ;
      private int edtActa_TGT_MODBEZ_Enabled ;
      private int edtActa_TGT_MODELL_Enabled ;
      private int edtActa_RC13_IdCliente_Enabled ;
      private int edtActa_RC13_Nombres_Enabled ;
      private int edtActa_RC13_Apellidos_Enabled ;
      private int edtActa_Fecha_Enabled ;
      private int edtActa_Hora_Enabled ;
      private int edtActa_Ixvalio_Enabled ;
      private int bttBtnexcel_Visible ;
      private int edtavImgcar_Enabled ;
      private int edtavImgpdf_Visible ;
      private int edtavImgmantencion_Visible ;
      private int edtavImgws_ixvalio_Enabled ;
      private int edtavImgcupon_Enabled ;
      private int edtavImgupdatehdl_Enabled ;
      private int edtavImgimprime_Enabled ;
      private int edtavImgimagen_Enabled ;
      private int edtavImgestado_Enabled ;
      private int AV108GXV1 ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavTitulo_Backcolor ;
      /// <summary>
      /// The record positions and Acta folio values are longs, so counts above the int range still
      /// fit.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long AV28Acta_Folio ;
      private long A374Acta_Folio ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      /// <summary>
      /// This field carries the page parameter between execute, INITWEB and the rest of the page.
      /// It is the field that execute copies back to the caller.
      /// </summary>
      private string AV5tbCountry ;
      private string wcpOAV5tbCountry ;
      /// <summary>
      /// INITWEB sets this from the first request parameter. It holds the decrypted value until a
      /// normal request restores the raw copy kept in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavImgupdate_Internalname ;
      private string edtavImgenvio_Internalname ;
      private string cmbavTop_Internalname ;
      private string edtavImgestado_Internalname ;
      private string edtavImgimagen_Internalname ;
      private string edtavImgimprime_Internalname ;
      private string edtavImgupdatehdl_Internalname ;
      private string edtavImgcupon_Internalname ;
      private string edtavImglog_Internalname ;
      private string edtavImgws_ixvalio_Internalname ;
      private string edtavImgcar_Internalname ;
      private string AV16Acta_TGT_FGNR ;
      private string AV18Acta_Estado ;
      private string AV13MarcaCodigo ;
      private string AV83valrero ;
      private string AV32usrperfil ;
      private string AV34usrCod ;
      private string AV71MarcaMantencion ;
      private string A21MarcaCodigo ;
      private string AV72Acta_TGT_FABFAB ;
      private string A881MarcaMantencion ;
      private string AV63titulo ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string A918ValreRo_VIN ;
      private string AV84ValreRo_VIN ;
      private string AV29cError ;
      private string Scamessage1_Niftydefaultmessagetitle ;
      private string Scamessage1_Niftybuttontext ;
      private string Scamessage1_Dialogdefaultmessagetitle ;
      private string Loader1_Loader ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A373Acta_R13_Correo ;
      private string edtActa_R13_Correo_Internalname ;
      private string A656Acta_ErrorRobot ;
      private string edtActa_ErrorRobot_Internalname ;
      private string A348Acta_TGT_MJGI ;
      private string edtActa_TGT_MJGI_Internalname ;
      private string A384Acta_PlacaPatente ;
      private string edtActa_PlacaPatente_Internalname ;
      private string edtActa_CEDT_HDL_Internalname ;
      private string edtavImgpdf_Internalname ;
      private string edtavImgmantencion_Internalname ;
      private string A5tbCountry ;
      private string edttbCountry_Internalname ;
      private string edtavImgdisplay_Internalname ;
      private string edtActa_Folio_Internalname ;
      private string A18Acta_TGT_FGNR ;
      private string edtActa_TGT_FGNR_Internalname ;
      private string A345Acta_TGT_FZGKOMM ;
      private string edtActa_TGT_FZGKOMM_Internalname ;
      private string A344Acta_TGT_FABFAB ;
      private string edtActa_TGT_FABFAB_Internalname ;
      private string A347Acta_TGT_MODBEZ ;
      private string edtActa_TGT_MODBEZ_Internalname ;
      private string A346Acta_TGT_MODELL ;
      private string edtActa_TGT_MODELL_Internalname ;
      private string edtavActa_tgt_hdl_Internalname ;
      private string cmbActa_RC13_Tratamiento_Internalname ;
      private string A400Acta_RC13_Tratamiento ;
      private string A392Acta_RC13_IdCliente ;
      private string edtActa_RC13_IdCliente_Internalname ;
      private string A394Acta_RC13_Nombres ;
      private string edtActa_RC13_Nombres_Internalname ;
      private string A395Acta_RC13_Apellidos ;
      private string edtActa_RC13_Apellidos_Internalname ;
      private string edtActa_Fecha_Internalname ;
      private string A376Acta_Hora ;
      private string edtActa_Hora_Internalname ;
      private string cmbActa_Estado_Internalname ;
      private string A378Acta_Estado ;
      private string edtActa_Ixvalio_Internalname ;
      private string cmbActa_Combustible_Internalname ;
      private string edtavImgr14_Internalname ;
      private string AV75Top ;
      private string cmbActa_Cupones_Reclamado_Internalname ;
      private string edtavImglogic_Internalname ;
      private string edtavTitulo_Internalname ;
      private string cmbavActa_estado_Internalname ;
      private string cmbavSinacta_Internalname ;
      private string cmbavMarcacodigo_Internalname ;
      private string cmbavActa_combustible_Internalname ;
      private string cmbavSinaak_Internalname ;
      private string cmbavValrero_Internalname ;
      /// <summary>
      /// lV16Acta_TGT_FGNR is a separate string from AV16Acta_TGT_FGNR at the field above, and both
      /// are declared with the same number 16.
      /// </summary>
      private string lV16Acta_TGT_FGNR ;
      private string edtavTbcountry_Internalname ;
      private string edtavActa_folio_Internalname ;
      private string edtavActa_tgt_fgnr_Internalname ;
      private string edtavActa_fecha_Internalname ;
      private string edtavHdl_Internalname ;
      private string edtavHacta_fecha_Internalname ;
      private string hsh ;
      private string AV37TipoAccCod ;
      private string bttBtnexcel_Internalname ;
      private string A705UsrFabFab ;
      private string A36UsrCod ;
      private string AV58MarcaDescripcion ;
      private string A417MarcaDescripcion ;
      private string AV40TipoAccObjCod ;
      private string AV38puede ;
      private string edtavImgcar_Tooltiptext ;
      private string edtavImglog_Link ;
      private string edtavImgdisplay_Link ;
      private string edtavImgimagen_Link ;
      private string edtavImgcupon_Tooltiptext ;
      private string AV21cFilePdf ;
      private string Gx_msg ;
      private string GXt_char1 ;
      private string AV73nombre ;
      private string AV70ruta ;
      private string AV41TipoAccObjNom ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string Loader1_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable3_Internalname ;
      private string Scamessage1_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavTbcountry_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavActa_folio_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavActa_tgt_fgnr_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavActa_fecha_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string cmbavActa_estado_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string cmbavSinacta_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbavMarcacodigo_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtavHdl_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavHacta_fecha_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbavActa_combustible_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavSinaak_Jsonclick ;
      private string bttBtnexcelnormal_Internalname ;
      private string bttBtnexcelnormal_Jsonclick ;
      private string bttBtnexcel_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string cmbavValrero_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtActa_R13_Correo_Jsonclick ;
      private string edtActa_ErrorRobot_Jsonclick ;
      private string edtActa_TGT_MJGI_Jsonclick ;
      private string edtActa_PlacaPatente_Jsonclick ;
      private string edtActa_CEDT_HDL_Jsonclick ;
      private string sImgUrl ;
      private string edtavImgpdf_Jsonclick ;
      private string edtavImgmantencion_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string edtavImgupdate_Jsonclick ;
      private string edtActa_Folio_Jsonclick ;
      private string edtavImgcar_Jsonclick ;
      private string edtActa_TGT_FGNR_Jsonclick ;
      private string edtActa_TGT_FZGKOMM_Jsonclick ;
      private string edtavImgws_ixvalio_Jsonclick ;
      private string edtActa_TGT_FABFAB_Jsonclick ;
      private string edtActa_TGT_MODBEZ_Jsonclick ;
      private string edtavImgcupon_Jsonclick ;
      private string edtActa_TGT_MODELL_Jsonclick ;
      private string edtavActa_tgt_hdl_Jsonclick ;
      private string edtavImgupdatehdl_Jsonclick ;
      private string GXCCtl ;
      private string cmbActa_RC13_Tratamiento_Jsonclick ;
      private string edtavImgimprime_Jsonclick ;
      private string edtActa_RC13_IdCliente_Jsonclick ;
      private string edtActa_RC13_Nombres_Jsonclick ;
      private string edtActa_RC13_Apellidos_Jsonclick ;
      private string edtActa_Fecha_Jsonclick ;
      private string edtActa_Hora_Jsonclick ;
      private string edtavImgestado_Jsonclick ;
      private string cmbActa_Estado_Jsonclick ;
      private string edtActa_Ixvalio_Jsonclick ;
      private string cmbActa_Combustible_Jsonclick ;
      private string edtavImgr14_Jsonclick ;
      private string cmbavTop_Jsonclick ;
      private string edtavImgenvio_Jsonclick ;
      private string cmbActa_Cupones_Reclamado_Jsonclick ;
      private string subGrid1_Header ;
      /// <summary>
      /// These date fields pair with bool flags of the same number where a flag exists, such as
      /// n375Acta_Fecha for A375Acta_Fecha.
      /// </summary>
      private DateTime AV19Acta_Fecha ;
      private DateTime AV47Hacta_Fecha ;
      private DateTime Gx_date ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime A375Acta_Fecha ;
      private DateTime A379Acta_Ixvalio ;
      /// <summary>
      /// INITWEB sets entryPointCalled to false on every request it parses, before testing it.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Holds the JS output state recorded at the start of INITWEB, for the restore step.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Each n-prefixed bool here pairs with the field of the same number and name, such as
      /// n374Acta_Folio with A374Acta_Folio. The H000Z* query buffers keep the same pairing.
      /// </summary>
      private bool n881MarcaMantencion ;
      private bool n717Acta_ServerFecha ;
      private bool n405Acta_RC13_Correo ;
      private bool Scamessage1_Autoclose ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n373Acta_R13_Correo ;
      private bool n656Acta_ErrorRobot ;
      private bool n348Acta_TGT_MJGI ;
      private bool n384Acta_PlacaPatente ;
      private bool n357Acta_CEDT_HDL ;
      private bool n5tbCountry ;
      private bool n374Acta_Folio ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n347Acta_TGT_MODBEZ ;
      private bool n346Acta_TGT_MODELL ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n392Acta_RC13_IdCliente ;
      private bool n394Acta_RC13_Nombres ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n375Acta_Fecha ;
      private bool n376Acta_Hora ;
      private bool n378Acta_Estado ;
      private bool n379Acta_Ixvalio ;
      private bool n383Acta_Combustible ;
      private bool n797Acta_Cupones_Reclamado ;
      private bool gxdyncontrolsrefreshing ;
      private bool n353Acta_TGT_HDL ;
      private bool returnInSub ;
      private bool n419MarcaEstado ;
      private bool n417MarcaDescripcion ;
      private bool n929ValreRo_Document ;
      private bool gx_refresh_fired ;
      private bool n879EmpURLMantencion ;
      private bool n880EmpNameMantencion ;
      /// <summary>
      /// There are fifteen _IsBlob flags. Each one pairs with an image string of the same number
      /// further down, and with an _GXI string under a different number. For example,
      /// AV20ImgPdf_IsBlob goes with AV20ImgPdf and AV96Imgpdf_GXI.
      /// </summary>
      private bool AV20ImgPdf_IsBlob ;
      private bool AV65ImgMantencion_IsBlob ;
      private bool AV7ImgUpdate_IsBlob ;
      private bool AV31ImgDisplay_IsBlob ;
      private bool AV50ImgLog_IsBlob ;
      private bool AV74ImgCar_IsBlob ;
      private bool AV53ImgWS_IxvaLio_IsBlob ;
      private bool AV64ImgCupon_IsBlob ;
      private bool AV49ImgUpdateHDL_IsBlob ;
      private bool AV44ImgImprime_IsBlob ;
      private bool AV33ImgEstado_IsBlob ;
      private bool AV79imgr14_IsBlob ;
      private bool AV6ImgImagen_IsBlob ;
      private bool AV26ImgEnvio_IsBlob ;
      private bool AV78imgLogic_IsBlob ;
      private string A929ValreRo_Document ;
      private string AV68texto ;
      private string A405Acta_RC13_Correo ;
      private string AV30error ;
      private string A879EmpURLMantencion ;
      private string A880EmpNameMantencion ;
      /// <summary>
      /// These are the fifteen _GXI strings, one for each image field. Their numbers differ from
      /// the image they belong to, so match them by name, such as AV93Imgupdate_GXI for
      /// AV7ImgUpdate.
      /// </summary>
      private string AV96Imgpdf_GXI ;
      private string AV99Imgmantencion_GXI ;
      private string AV93Imgupdate_GXI ;
      private string AV91Imgdisplay_GXI ;
      private string AV90Imglog_GXI ;
      private string AV100Imgcar_GXI ;
      private string AV89Imgws_ixvalio_GXI ;
      private string AV101Imgcupon_GXI ;
      private string AV94Imgupdatehdl_GXI ;
      private string AV95Imgimprime_GXI ;
      private string AV98Imgestado_GXI ;
      private string AV103Imgr14_GXI ;
      private string AV92Imgimagen_GXI ;
      private string AV97Imgenvio_GXI ;
      private string AV102Imglogic_GXI ;
      private string AV22url ;
      private string AV66EmpURLMantencion ;
      /// <summary>
      /// These are the fifteen image strings, each paired by number with an _IsBlob flag above.
      /// </summary>
      private string AV20ImgPdf ;
      private string AV65ImgMantencion ;
      private string AV7ImgUpdate ;
      private string AV31ImgDisplay ;
      private string AV50ImgLog ;
      private string AV74ImgCar ;
      private string AV53ImgWS_IxvaLio ;
      private string AV64ImgCupon ;
      private string AV49ImgUpdateHDL ;
      private string AV44ImgImprime ;
      private string AV33ImgEstado ;
      private string AV79imgr14 ;
      private string AV6ImgImagen ;
      private string AV26ImgEnvio ;
      private string AV78imgLogic ;
      private string AV85blob ;
      private IGxSession AV12WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXUserControl ucLoader1 ;
      private GXUserControl ucScamessage1 ;
      private GxHttpClient AV67httpClient ;
      private GeneXus.Utils.GxFile AV42file ;
      private GXWebForm Form ;
      private GXWindow AV23window ;
      /// <summary>
      /// Both constructors set these three store fields by name, so their values depend on the
      /// context that was passed in or created.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Inside execute, this field is hidden by the ref parameter of the same name. The method
      /// reads and writes the parameter, not this field.
      /// </summary>
      private string aP0_tbCountry ;
      /// <summary>
      /// The eleven combobox fields are null until createObjects runs.
      /// </summary>
      private GXCombobox cmbavActa_estado ;
      private GXCombobox cmbavSinacta ;
      private GXCombobox cmbavMarcacodigo ;
      private GXCombobox cmbavActa_combustible ;
      private GXCombobox cmbavSinaak ;
      private GXCombobox cmbavValrero ;
      private GXCombobox cmbActa_RC13_Tratamiento ;
      private GXCombobox cmbActa_Estado ;
      private GXCombobox cmbActa_Combustible ;
      private GXCombobox cmbavTop ;
      private GXCombobox cmbActa_Cupones_Reclamado ;
      private GxSimpleCollection<string> AV35fabfab ;
      private SdtSDTParametros AV25sdtParametros ;
      /// <summary>
      /// Queries H000Z2 to H000Z8 fill the H000Z* arrays below, one array per column read. The
      /// number in each array's name matches the field the column belongs to.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Query H000Z2 returns the Acta row columns for the grid. Every value array has a bool
      /// partner of the same number, except H000Z2_A18Acta_TGT_FGNR, which has none.
      /// </summary>
      private string[] H000Z2_A5tbCountry ;
      private bool[] H000Z2_n5tbCountry ;
      private int[] H000Z2_A353Acta_TGT_HDL ;
      private bool[] H000Z2_n353Acta_TGT_HDL ;
      private string[] H000Z2_A405Acta_RC13_Correo ;
      private bool[] H000Z2_n405Acta_RC13_Correo ;
      private DateTime[] H000Z2_A717Acta_ServerFecha ;
      private bool[] H000Z2_n717Acta_ServerFecha ;
      private short[] H000Z2_A797Acta_Cupones_Reclamado ;
      private bool[] H000Z2_n797Acta_Cupones_Reclamado ;
      private short[] H000Z2_A383Acta_Combustible ;
      private bool[] H000Z2_n383Acta_Combustible ;
      private DateTime[] H000Z2_A379Acta_Ixvalio ;
      private bool[] H000Z2_n379Acta_Ixvalio ;
      private string[] H000Z2_A378Acta_Estado ;
      private bool[] H000Z2_n378Acta_Estado ;
      private string[] H000Z2_A376Acta_Hora ;
      private bool[] H000Z2_n376Acta_Hora ;
      private DateTime[] H000Z2_A375Acta_Fecha ;
      private bool[] H000Z2_n375Acta_Fecha ;
      private string[] H000Z2_A395Acta_RC13_Apellidos ;
      private bool[] H000Z2_n395Acta_RC13_Apellidos ;
      private string[] H000Z2_A394Acta_RC13_Nombres ;
      private bool[] H000Z2_n394Acta_RC13_Nombres ;
      private string[] H000Z2_A392Acta_RC13_IdCliente ;
      private bool[] H000Z2_n392Acta_RC13_IdCliente ;
      private string[] H000Z2_A400Acta_RC13_Tratamiento ;
      private bool[] H000Z2_n400Acta_RC13_Tratamiento ;
      private string[] H000Z2_A346Acta_TGT_MODELL ;
      private bool[] H000Z2_n346Acta_TGT_MODELL ;
      private string[] H000Z2_A347Acta_TGT_MODBEZ ;
      private bool[] H000Z2_n347Acta_TGT_MODBEZ ;
      private string[] H000Z2_A344Acta_TGT_FABFAB ;
      private bool[] H000Z2_n344Acta_TGT_FABFAB ;
      private string[] H000Z2_A345Acta_TGT_FZGKOMM ;
      private bool[] H000Z2_n345Acta_TGT_FZGKOMM ;
      private string[] H000Z2_A18Acta_TGT_FGNR ;
      private long[] H000Z2_A374Acta_Folio ;
      private bool[] H000Z2_n374Acta_Folio ;
      private int[] H000Z2_A357Acta_CEDT_HDL ;
      private bool[] H000Z2_n357Acta_CEDT_HDL ;
      private string[] H000Z2_A384Acta_PlacaPatente ;
      private bool[] H000Z2_n384Acta_PlacaPatente ;
      private string[] H000Z2_A348Acta_TGT_MJGI ;
      private bool[] H000Z2_n348Acta_TGT_MJGI ;
      private string[] H000Z2_A656Acta_ErrorRobot ;
      private bool[] H000Z2_n656Acta_ErrorRobot ;
      private string[] H000Z2_A373Acta_R13_Correo ;
      private bool[] H000Z2_n373Acta_R13_Correo ;
      /// <summary>
      /// H000Z3 returns one long column, whose name matches GRID1_nRecordCount, the grid's total
      /// record count.
      /// </summary>
      private long[] H000Z3_AGRID1_nRecordCount ;
      private SdtSdtAcceso AV8sdtAcceso ;
      private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> AV36SdtTipoAcceso ;
      /// <summary>
      /// H000Z4 reads user columns UsrFabFab and UsrCod together with a country column. Only the
      /// country column has a bool partner.
      /// </summary>
      private string[] H000Z4_A705UsrFabFab ;
      private string[] H000Z4_A36UsrCod ;
      private string[] H000Z4_A5tbCountry ;
      private bool[] H000Z4_n5tbCountry ;
      /// <summary>
      /// H000Z5 reads brand status, description and code. The code column has no bool partner,
      /// while the other two do.
      /// </summary>
      private short[] H000Z5_A419MarcaEstado ;
      private bool[] H000Z5_n419MarcaEstado ;
      private string[] H000Z5_A417MarcaDescripcion ;
      private bool[] H000Z5_n417MarcaDescripcion ;
      private string[] H000Z5_A21MarcaCodigo ;
      /// <summary>
      /// Query H000Z6 reads the ValreRo VIN and document with a country column. The VIN column has
      /// no n flag array.
      /// </summary>
      private string[] H000Z6_A918ValreRo_VIN ;
      private string[] H000Z6_A5tbCountry ;
      private bool[] H000Z6_n5tbCountry ;
      /// <summary>
      /// The document column pairs with n929ValreRo_Document, in the same way that the scalar
      /// fields A929ValreRo_Document and n929ValreRo_Document pair up.
      /// </summary>
      private string[] H000Z6_A929ValreRo_Document ;
      private bool[] H000Z6_n929ValreRo_Document ;
      /// <summary>
      /// H000Z7 reads EmpCod, a country column, and two Mantencion columns, which fill
      /// A879EmpURLMantencion and A880EmpNameMantencion together with their n flags.
      /// </summary>
      private short[] H000Z7_A31EmpCod ;
      private string[] H000Z7_A5tbCountry ;
      private bool[] H000Z7_n5tbCountry ;
      private string[] H000Z7_A879EmpURLMantencion ;
      private bool[] H000Z7_n879EmpURLMantencion ;
      private string[] H000Z7_A880EmpNameMantencion ;
      private bool[] H000Z7_n880EmpNameMantencion ;
      private SdtSdtMantencion AV69sdtMantencion ;
      private SdtSdtTipoAcceso_SdtTipoAccesoItem AV39itemTipoAcceso ;
      /// <summary>
      /// H000Z8 reads the brand code with a country column and MarcaMantencion. The code column has
      /// no bool partner.
      /// </summary>
      private string[] H000Z8_A21MarcaCodigo ;
      private string[] H000Z8_A5tbCountry ;
      private bool[] H000Z8_n5tbCountry ;
      private string[] H000Z8_A881MarcaMantencion ;
      private bool[] H000Z8_n881MarcaMantencion ;
      /// <summary>
      /// BackMsgLst and LclMsgLst are two separate message lists of type msglist.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The grid row index starts at 1, and its string forms start as "0001", the same index
      /// padded to four characters. Keep the int and the strings in step if the index changes.
      /// </summary>
      private int nGXsfl_100_idx=1 ;
      private string sGXsfl_100_idx="0001" ;
      private string sGXsfl_100_fel_idx="0001" ;
      /// <summary>
      /// The grid's refreshing flag starts as false.
      /// </summary>
      private bool bGXsfl_100_Refreshing=false ;
   }
}
