using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page's own context, which it closes at the end (IsMain). The fields keep their C#
      /// defaults until initialize runs.
      /// </summary>
      public datos_r14( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      /// <summary>
      /// This constructor adopts the caller's context by reference instead of building one.
      /// Anything the caller has already placed in that context is shared with this screen.
      /// </summary>
      public datos_r14( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Entry point for serving the page. Setup runs first, then the request work.
      /// </summary>
      public override void webExecute( )
      {
         // initialize must run before ExecutePrivate. If they are swapped, every reference field
         // here is still null when the request is processed, including the T001N* arrays, the data
         // stores and pr_default.
         initialize( ) ;
         ExecutePrivate();
      }

      /// <summary>
      /// Checks the environment for the request. When GxWebError already holds a nonzero code it
      /// returns at once, so nothing placed after the check can rely on running in that case.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Per-transaction setup; it only forwards to initialize_properties.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// A nonzero value stops INITENV early; zero lets it continue.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short AnyError ;
      private short IsModified ;
      private short IsConfirmed ;
      private short nKeyPressed ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short edtavTitulo_Backstyle ;
      private int trnEnded ;
      private int edtavTitulo_Enabled ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int edttbCountry_Enabled ;
      private int edtR14_Fab_Enabled ;
      private int edtR14_NroCom_Enabled ;
      private int edtR14_Chassis_Enabled ;
      private int edtR14_Tipo_Enabled ;
      private int edtR14_Grupo_Enabled ;
      private int edtR14_CodModelo_Enabled ;
      private int edtR14_DescModelo_Enabled ;
      private int edtR14_Dealer_Enabled ;
      private int edtR14_DealerName_Enabled ;
      private int edtR14_Agente_Enabled ;
      private int edtR14_Titulo_Enabled ;
      private int edtR14_NNam_Enabled ;
      private int edtR14_VNam_Enabled ;
      private int edtR14_Ort_Enabled ;
      private int edtR14_Srt_Enabled ;
      private int edtR14_DuId_Enabled ;
      private int edtR14_NroIco_Enabled ;
      private int edtR14_Vendedor_Enabled ;
      private int edtR14_Usuario_Enabled ;
      private int edtR14_UsuarioFechaIngreso_Enabled ;
      private int edtR14_UsuarioHoraIngreso_Enabled ;
      private int edtR14_Fir_Enabled ;
      private int edtR14_Fax_Enabled ;
      private int edtR14_Han_Enabled ;
      private int edtR14_Pri_Enabled ;
      private int edtR14_Email_Enabled ;
      private int edtR14_Fir2_Enabled ;
      private int edtR14_Fax2_Enabled ;
      private int edtR14_Han2_Enabled ;
      private int edtR14_Pri2_Enabled ;
      private int edtR14_Email2_Enabled ;
      private int edtR14_CargaFecha_Enabled ;
      private int edtR14_CargaHora_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int idxLst ;
      private int edtavTitulo_Backcolor ;
      private string sPrefix ;
      /// <summary>
      /// There is one wcpO field per incoming value: the four key parameters plus Gx_mode, matched
      /// to aP0 through aP4 by name.
      /// </summary>
      private string wcpOAV10tbcountry ;
      private string wcpOAV7R14_Fab ;
      private string wcpOAV8R14_NroCom ;
      private string wcpOAV9R14_Chassis ;
      private string wcpOGx_mode ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// AV10tbcountry, AV7R14_Fab, AV8R14_NroCom and AV9R14_Chassis carry the four key values.
      /// Their numbers do not follow key order, so pair them with parameters and columns by name,
      /// not by number.
      /// </summary>
      private string AV10tbcountry ;
      private string AV7R14_Fab ;
      private string AV8R14_NroCom ;
      private string AV9R14_Chassis ;
      private string Gx_mode ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Internalname ;
      private string AV12titulo ;
      private string edtavTitulo_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockr14_fab_Internalname ;
      private string lblTextblockr14_fab_Jsonclick ;
      private string edtR14_Fab_Internalname ;
      private string edtR14_Fab_Jsonclick ;
      private string lblTextblockr14_nrocom_Internalname ;
      private string lblTextblockr14_nrocom_Jsonclick ;
      private string edtR14_NroCom_Internalname ;
      private string edtR14_NroCom_Jsonclick ;
      private string lblTextblockr14_chassis_Internalname ;
      private string lblTextblockr14_chassis_Jsonclick ;
      private string edtR14_Chassis_Internalname ;
      private string edtR14_Chassis_Jsonclick ;
      private string lblTextblockr14_tipo_Internalname ;
      private string lblTextblockr14_tipo_Jsonclick ;
      private string edtR14_Tipo_Internalname ;
      private string edtR14_Tipo_Jsonclick ;
      private string lblTextblockr14_grupo_Internalname ;
      private string lblTextblockr14_grupo_Jsonclick ;
      private string edtR14_Grupo_Internalname ;
      private string edtR14_Grupo_Jsonclick ;
      private string lblTextblockr14_codmodelo_Internalname ;
      private string lblTextblockr14_codmodelo_Jsonclick ;
      private string edtR14_CodModelo_Internalname ;
      private string edtR14_CodModelo_Jsonclick ;
      private string lblTextblockr14_descmodelo_Internalname ;
      private string lblTextblockr14_descmodelo_Jsonclick ;
      private string edtR14_DescModelo_Internalname ;
      private string edtR14_DescModelo_Jsonclick ;
      private string lblTextblockr14_dealer_Internalname ;
      private string lblTextblockr14_dealer_Jsonclick ;
      private string edtR14_Dealer_Internalname ;
      private string edtR14_Dealer_Jsonclick ;
      private string lblTextblockr14_dealername_Internalname ;
      private string lblTextblockr14_dealername_Jsonclick ;
      private string edtR14_DealerName_Internalname ;
      private string edtR14_DealerName_Jsonclick ;
      private string lblTextblockr14_agente_Internalname ;
      private string lblTextblockr14_agente_Jsonclick ;
      private string edtR14_Agente_Internalname ;
      private string edtR14_Agente_Jsonclick ;
      private string lblTextblockr14_titulo_Internalname ;
      private string lblTextblockr14_titulo_Jsonclick ;
      private string edtR14_Titulo_Internalname ;
      private string edtR14_Titulo_Jsonclick ;
      private string lblTextblockr14_nnam_Internalname ;
      private string lblTextblockr14_nnam_Jsonclick ;
      private string edtR14_NNam_Internalname ;
      private string edtR14_NNam_Jsonclick ;
      private string lblTextblockr14_vnam_Internalname ;
      private string lblTextblockr14_vnam_Jsonclick ;
      private string edtR14_VNam_Internalname ;
      private string edtR14_VNam_Jsonclick ;
      private string lblTextblockr14_ort_Internalname ;
      private string lblTextblockr14_ort_Jsonclick ;
      private string edtR14_Ort_Internalname ;
      private string edtR14_Ort_Jsonclick ;
      private string lblTextblockr14_srt_Internalname ;
      private string lblTextblockr14_srt_Jsonclick ;
      private string edtR14_Srt_Internalname ;
      private string edtR14_Srt_Jsonclick ;
      private string lblTextblockr14_duid_Internalname ;
      private string lblTextblockr14_duid_Jsonclick ;
      private string edtR14_DuId_Internalname ;
      private string edtR14_DuId_Jsonclick ;
      private string lblTextblockr14_nroico_Internalname ;
      private string lblTextblockr14_nroico_Jsonclick ;
      private string edtR14_NroIco_Internalname ;
      private string edtR14_NroIco_Jsonclick ;
      private string lblTextblockr14_vendedor_Internalname ;
      private string lblTextblockr14_vendedor_Jsonclick ;
      private string edtR14_Vendedor_Internalname ;
      private string edtR14_Vendedor_Jsonclick ;
      private string lblTextblockr14_usuario_Internalname ;
      private string lblTextblockr14_usuario_Jsonclick ;
      private string edtR14_Usuario_Internalname ;
      private string edtR14_Usuario_Jsonclick ;
      private string lblTextblockr14_usuariofechaingreso_Internalname ;
      private string lblTextblockr14_usuariofechaingreso_Jsonclick ;
      private string edtR14_UsuarioFechaIngreso_Internalname ;
      private string edtR14_UsuarioFechaIngreso_Jsonclick ;
      private string lblTextblockr14_usuariohoraingreso_Internalname ;
      private string lblTextblockr14_usuariohoraingreso_Jsonclick ;
      private string edtR14_UsuarioHoraIngreso_Internalname ;
      private string edtR14_UsuarioHoraIngreso_Jsonclick ;
      private string lblTextblockr14_fir_Internalname ;
      private string lblTextblockr14_fir_Jsonclick ;
      private string edtR14_Fir_Internalname ;
      private string edtR14_Fir_Jsonclick ;
      private string lblTextblockr14_fax_Internalname ;
      private string lblTextblockr14_fax_Jsonclick ;
      private string edtR14_Fax_Internalname ;
      private string edtR14_Fax_Jsonclick ;
      private string lblTextblockr14_han_Internalname ;
      private string lblTextblockr14_han_Jsonclick ;
      private string edtR14_Han_Internalname ;
      private string edtR14_Han_Jsonclick ;
      private string lblTextblockr14_pri_Internalname ;
      private string lblTextblockr14_pri_Jsonclick ;
      private string edtR14_Pri_Internalname ;
      private string edtR14_Pri_Jsonclick ;
      private string lblTextblockr14_email_Internalname ;
      private string lblTextblockr14_email_Jsonclick ;
      private string edtR14_Email_Internalname ;
      private string edtR14_Email_Jsonclick ;
      private string lblTextblockr14_fir2_Internalname ;
      private string lblTextblockr14_fir2_Jsonclick ;
      private string edtR14_Fir2_Internalname ;
      private string edtR14_Fir2_Jsonclick ;
      private string lblTextblockr14_fax2_Internalname ;
      private string lblTextblockr14_fax2_Jsonclick ;
      private string edtR14_Fax2_Internalname ;
      private string edtR14_Fax2_Jsonclick ;
      private string lblTextblockr14_han2_Internalname ;
      private string lblTextblockr14_han2_Jsonclick ;
      private string edtR14_Han2_Internalname ;
      private string edtR14_Han2_Jsonclick ;
      private string lblTextblockr14_pri2_Internalname ;
      private string lblTextblockr14_pri2_Jsonclick ;
      private string edtR14_Pri2_Internalname ;
      private string edtR14_Pri2_Jsonclick ;
      private string lblTextblockr14_email2_Internalname ;
      private string lblTextblockr14_email2_Jsonclick ;
      private string edtR14_Email2_Internalname ;
      private string edtR14_Email2_Jsonclick ;
      private string lblTextblockr14_cargafecha_Internalname ;
      private string lblTextblockr14_cargafecha_Jsonclick ;
      private string edtR14_CargaFecha_Internalname ;
      private string edtR14_CargaFecha_Jsonclick ;
      private string lblTextblockr14_cargahora_Internalname ;
      private string lblTextblockr14_cargahora_Jsonclick ;
      private string edtR14_CargaHora_Internalname ;
      private string edtR14_CargaHora_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// Gx_time is a string while Gx_date is a DateTime, the same split the record uses. The Fecha
      /// fields are DateTime and the Hora fields are strings.
      /// </summary>
      private string Gx_time ;
      private string AV14usrCod ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Only CargaHora and CargaFecha have i-prefixed copies. Keep their types, string here and
      /// DateTime for i964R14_CargaFecha, in step with A965 and A964.
      /// </summary>
      private string i965R14_CargaHora ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private DateTime Gx_date ;
      private DateTime i964R14_CargaFecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool Gx_longc ;
      /// <summary>
      /// The class implements IRequiresSessionState because ASP.NET gives a handler no session
      /// state unless it declares that interface. Without it, this session object would have
      /// nothing behind it.
      /// </summary>
      private IGxSession AV13WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      /// <summary>
      /// Three stores are held here alongside pr_default: dsFinanzas, dsSytaVia and dsDefault.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Parameter order is tbcountry, R14_Fab, R14_NroCom, R14_Chassis, then Gx_mode. The four key
      /// values appear in the same order as the columns of the key-only sets.
      /// </summary>
      private string aP0_tbcountry ;
      private string aP1_R14_Fab ;
      private string aP2_R14_NroCom ;
      private string aP3_R14_Chassis ;
      private string aP4_Gx_mode ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T001N5 arrays hold a full row. The three key columns come first with no flag arrays,
      /// then each nullable column is followed by its n* flag array, and tbCountry comes last.
      /// </summary>
      private string[] T001N5_A933R14_Fab ;
      private string[] T001N5_A934R14_NroCom ;
      private string[] T001N5_A935R14_Chassis ;
      private string[] T001N5_A936R14_Tipo ;
      private bool[] T001N5_n936R14_Tipo ;
      private string[] T001N5_A937R14_CodModelo ;
      private bool[] T001N5_n937R14_CodModelo ;
      private string[] T001N5_A938R14_DescModelo ;
      private bool[] T001N5_n938R14_DescModelo ;
      private short[] T001N5_A939R14_Grupo ;
      private bool[] T001N5_n939R14_Grupo ;
      private int[] T001N5_A940R14_Dealer ;
      private bool[] T001N5_n940R14_Dealer ;
      private string[] T001N5_A941R14_DealerName ;
      private bool[] T001N5_n941R14_DealerName ;
      private int[] T001N5_A942R14_Agente ;
      private bool[] T001N5_n942R14_Agente ;
      private string[] T001N5_A943R14_Titulo ;
      private bool[] T001N5_n943R14_Titulo ;
      private string[] T001N5_A944R14_NNam ;
      private bool[] T001N5_n944R14_NNam ;
      private string[] T001N5_A945R14_VNam ;
      private bool[] T001N5_n945R14_VNam ;
      private string[] T001N5_A946R14_Ort ;
      private bool[] T001N5_n946R14_Ort ;
      private string[] T001N5_A947R14_Srt ;
      private bool[] T001N5_n947R14_Srt ;
      private string[] T001N5_A948R14_DuId ;
      private bool[] T001N5_n948R14_DuId ;
      private string[] T001N5_A949R14_NroIco ;
      private bool[] T001N5_n949R14_NroIco ;
      private short[] T001N5_A950R14_Vendedor ;
      private bool[] T001N5_n950R14_Vendedor ;
      private string[] T001N5_A951R14_Usuario ;
      private bool[] T001N5_n951R14_Usuario ;
      private DateTime[] T001N5_A952R14_UsuarioFechaIngreso ;
      private bool[] T001N5_n952R14_UsuarioFechaIngreso ;
      private string[] T001N5_A953R14_UsuarioHoraIngreso ;
      private bool[] T001N5_n953R14_UsuarioHoraIngreso ;
      private string[] T001N5_A954R14_Fir ;
      private bool[] T001N5_n954R14_Fir ;
      private string[] T001N5_A955R14_Fax ;
      private bool[] T001N5_n955R14_Fax ;
      private string[] T001N5_A956R14_Han ;
      private bool[] T001N5_n956R14_Han ;
      private string[] T001N5_A957R14_Pri ;
      private bool[] T001N5_n957R14_Pri ;
      private string[] T001N5_A958R14_Email ;
      private bool[] T001N5_n958R14_Email ;
      private string[] T001N5_A959R14_Fir2 ;
      private bool[] T001N5_n959R14_Fir2 ;
      private string[] T001N5_A960R14_Fax2 ;
      private bool[] T001N5_n960R14_Fax2 ;
      private string[] T001N5_A961R14_Han2 ;
      private bool[] T001N5_n961R14_Han2 ;
      private string[] T001N5_A962R14_Pri2 ;
      private bool[] T001N5_n962R14_Pri2 ;
      private string[] T001N5_A963R14_Email2 ;
      private bool[] T001N5_n963R14_Email2 ;
      private DateTime[] T001N5_A964R14_CargaFecha ;
      private bool[] T001N5_n964R14_CargaFecha ;
      private string[] T001N5_A965R14_CargaHora ;
      private bool[] T001N5_n965R14_CargaHora ;
      /// <summary>
      /// tbCountry comes last in the full-row sets T001N2, T001N3 and T001N5 but first in the
      /// key-only sets T001N7, T001N8, T001N9 and T001N13. A column's position in one set therefore
      /// cannot be reused in another; match columns by name.
      /// </summary>
      private string[] T001N5_A5tbCountry ;
      /// <summary>
      /// T001N4 and T001N6 carry only tbCountry and no other column.
      /// </summary>
      private string[] T001N4_A5tbCountry ;
      private string[] T001N6_A5tbCountry ;
      /// <summary>
      /// This key-only set holds the four key columns, with tbCountry first, and nothing else.
      /// </summary>
      private string[] T001N7_A5tbCountry ;
      private string[] T001N7_A933R14_Fab ;
      private string[] T001N7_A934R14_NroCom ;
      private string[] T001N7_A935R14_Chassis ;
      /// <summary>
      /// T001N3 has the same columns, types and order as T001N5. A change to one full-row set has
      /// to be repeated in T001N2 and T001N3 as well.
      /// </summary>
      private string[] T001N3_A933R14_Fab ;
      private string[] T001N3_A934R14_NroCom ;
      private string[] T001N3_A935R14_Chassis ;
      private string[] T001N3_A936R14_Tipo ;
      private bool[] T001N3_n936R14_Tipo ;
      private string[] T001N3_A937R14_CodModelo ;
      private bool[] T001N3_n937R14_CodModelo ;
      private string[] T001N3_A938R14_DescModelo ;
      private bool[] T001N3_n938R14_DescModelo ;
      private short[] T001N3_A939R14_Grupo ;
      private bool[] T001N3_n939R14_Grupo ;
      private int[] T001N3_A940R14_Dealer ;
      private bool[] T001N3_n940R14_Dealer ;
      private string[] T001N3_A941R14_DealerName ;
      private bool[] T001N3_n941R14_DealerName ;
      private int[] T001N3_A942R14_Agente ;
      private bool[] T001N3_n942R14_Agente ;
      private string[] T001N3_A943R14_Titulo ;
      private bool[] T001N3_n943R14_Titulo ;
      private string[] T001N3_A944R14_NNam ;
      private bool[] T001N3_n944R14_NNam ;
      private string[] T001N3_A945R14_VNam ;
      private bool[] T001N3_n945R14_VNam ;
      private string[] T001N3_A946R14_Ort ;
      private bool[] T001N3_n946R14_Ort ;
      private string[] T001N3_A947R14_Srt ;
      private bool[] T001N3_n947R14_Srt ;
      private string[] T001N3_A948R14_DuId ;
      private bool[] T001N3_n948R14_DuId ;
      private string[] T001N3_A949R14_NroIco ;
      private bool[] T001N3_n949R14_NroIco ;
      private short[] T001N3_A950R14_Vendedor ;
      private bool[] T001N3_n950R14_Vendedor ;
      private string[] T001N3_A951R14_Usuario ;
      private bool[] T001N3_n951R14_Usuario ;
      private DateTime[] T001N3_A952R14_UsuarioFechaIngreso ;
      private bool[] T001N3_n952R14_UsuarioFechaIngreso ;
      private string[] T001N3_A953R14_UsuarioHoraIngreso ;
      private bool[] T001N3_n953R14_UsuarioHoraIngreso ;
      private string[] T001N3_A954R14_Fir ;
      private bool[] T001N3_n954R14_Fir ;
      private string[] T001N3_A955R14_Fax ;
      private bool[] T001N3_n955R14_Fax ;
      private string[] T001N3_A956R14_Han ;
      private bool[] T001N3_n956R14_Han ;
      private string[] T001N3_A957R14_Pri ;
      private bool[] T001N3_n957R14_Pri ;
      private string[] T001N3_A958R14_Email ;
      private bool[] T001N3_n958R14_Email ;
      private string[] T001N3_A959R14_Fir2 ;
      private bool[] T001N3_n959R14_Fir2 ;
      private string[] T001N3_A960R14_Fax2 ;
      private bool[] T001N3_n960R14_Fax2 ;
      private string[] T001N3_A961R14_Han2 ;
      private bool[] T001N3_n961R14_Han2 ;
      private string[] T001N3_A962R14_Pri2 ;
      private bool[] T001N3_n962R14_Pri2 ;
      private string[] T001N3_A963R14_Email2 ;
      private bool[] T001N3_n963R14_Email2 ;
      private DateTime[] T001N3_A964R14_CargaFecha ;
      private bool[] T001N3_n964R14_CargaFecha ;
      private string[] T001N3_A965R14_CargaHora ;
      private bool[] T001N3_n965R14_CargaHora ;
      private string[] T001N3_A5tbCountry ;
      /// <summary>
      /// T001N8 and T001N9 are key-only sets laid out like T001N7.
      /// </summary>
      private string[] T001N8_A5tbCountry ;
      private string[] T001N8_A933R14_Fab ;
      private string[] T001N8_A934R14_NroCom ;
      private string[] T001N8_A935R14_Chassis ;
      private string[] T001N9_A5tbCountry ;
      private string[] T001N9_A933R14_Fab ;
      private string[] T001N9_A934R14_NroCom ;
      private string[] T001N9_A935R14_Chassis ;
      /// <summary>
      /// This is the third full-row set, laid out exactly like T001N3 and T001N5.
      /// </summary>
      private string[] T001N2_A933R14_Fab ;
      private string[] T001N2_A934R14_NroCom ;
      private string[] T001N2_A935R14_Chassis ;
      private string[] T001N2_A936R14_Tipo ;
      private bool[] T001N2_n936R14_Tipo ;
      private string[] T001N2_A937R14_CodModelo ;
      private bool[] T001N2_n937R14_CodModelo ;
      private string[] T001N2_A938R14_DescModelo ;
      private bool[] T001N2_n938R14_DescModelo ;
      private short[] T001N2_A939R14_Grupo ;
      private bool[] T001N2_n939R14_Grupo ;
      private int[] T001N2_A940R14_Dealer ;
      private bool[] T001N2_n940R14_Dealer ;
      private string[] T001N2_A941R14_DealerName ;
      private bool[] T001N2_n941R14_DealerName ;
      private int[] T001N2_A942R14_Agente ;
      private bool[] T001N2_n942R14_Agente ;
      private string[] T001N2_A943R14_Titulo ;
      private bool[] T001N2_n943R14_Titulo ;
      private string[] T001N2_A944R14_NNam ;
      private bool[] T001N2_n944R14_NNam ;
      private string[] T001N2_A945R14_VNam ;
      private bool[] T001N2_n945R14_VNam ;
      private string[] T001N2_A946R14_Ort ;
      private bool[] T001N2_n946R14_Ort ;
      private string[] T001N2_A947R14_Srt ;
      private bool[] T001N2_n947R14_Srt ;
      private string[] T001N2_A948R14_DuId ;
      private bool[] T001N2_n948R14_DuId ;
      private string[] T001N2_A949R14_NroIco ;
      private bool[] T001N2_n949R14_NroIco ;
      private short[] T001N2_A950R14_Vendedor ;
      private bool[] T001N2_n950R14_Vendedor ;
      private string[] T001N2_A951R14_Usuario ;
      private bool[] T001N2_n951R14_Usuario ;
      private DateTime[] T001N2_A952R14_UsuarioFechaIngreso ;
      private bool[] T001N2_n952R14_UsuarioFechaIngreso ;
      private string[] T001N2_A953R14_UsuarioHoraIngreso ;
      private bool[] T001N2_n953R14_UsuarioHoraIngreso ;
      private string[] T001N2_A954R14_Fir ;
      private bool[] T001N2_n954R14_Fir ;
      private string[] T001N2_A955R14_Fax ;
      private bool[] T001N2_n955R14_Fax ;
      private string[] T001N2_A956R14_Han ;
      private bool[] T001N2_n956R14_Han ;
      private string[] T001N2_A957R14_Pri ;
      private bool[] T001N2_n957R14_Pri ;
      private string[] T001N2_A958R14_Email ;
      private bool[] T001N2_n958R14_Email ;
      private string[] T001N2_A959R14_Fir2 ;
      private bool[] T001N2_n959R14_Fir2 ;
      private string[] T001N2_A960R14_Fax2 ;
      private bool[] T001N2_n960R14_Fax2 ;
      private string[] T001N2_A961R14_Han2 ;
      private bool[] T001N2_n961R14_Han2 ;
      private string[] T001N2_A962R14_Pri2 ;
      private bool[] T001N2_n962R14_Pri2 ;
      private string[] T001N2_A963R14_Email2 ;
      private bool[] T001N2_n963R14_Email2 ;
      private DateTime[] T001N2_A964R14_CargaFecha ;
      private bool[] T001N2_n964R14_CargaFecha ;
      private string[] T001N2_A965R14_CargaHora ;
      private bool[] T001N2_n965R14_CargaHora ;
      private string[] T001N2_A5tbCountry ;
      /// <summary>
      /// This is another key-only set, with the same four columns in the same order as T001N7.
      /// </summary>
      private string[] T001N13_A5tbCountry ;
      private string[] T001N13_A933R14_Fab ;
      private string[] T001N13_A934R14_NroCom ;
      private string[] T001N13_A935R14_Chassis ;
      /// <summary>
      /// This set carries tbCountry only, like T001N4 and T001N6.
      /// </summary>
      private string[] T001N14_A5tbCountry ;
#if DATOS_R14_FIRST_PIECE // members that datos_r14.load.cs (the fields) and Datos_r14.properties.cs (initialize_properties) also declare
      /// <summary>
      /// Static with an empty body, so it reads and writes no instance state. The call from INITTRN
      /// leaves the screen as it was.
      /// </summary>
      public static void initialize_properties( )
      {
      }
      /// <summary>
      /// Z939R14_Grupo and Z950R14_Vendedor share the short type with A939/A950 and with the
      /// same-numbered arrays in T001N2, T001N3 and T001N5. If one of them is widened, widen all of
      /// them, or a value that fits one copy will not fit another.
      /// </summary>
      private short Z939R14_Grupo ;
      private short Z950R14_Vendedor ;
      /// <summary>
      /// As short, these two hold only -32768 to 32767. A Grupo or Vendedor of 40000, for example,
      /// cannot be stored in them or in their Z* and T001N* copies.
      /// </summary>
      private short A939R14_Grupo ;
      private short A950R14_Vendedor ;
      private short RcdFound96 ;
      /// <summary>
      /// Dealer and Agente are int in every copy (Z*, A* and the T001N2/3/5 arrays), so they hold
      /// at most 2,147,483,647. Keep their types matching across all those copies.
      /// </summary>
      private int Z940R14_Dealer ;
      private int Z942R14_Agente ;
      private int A940R14_Dealer ;
      private int A942R14_Agente ;
      /// <summary>
      /// Each Z* field has an A* counterpart with the same number and type. A column added to one
      /// group needs its partner in the other.
      /// </summary>
      private string Z5tbCountry ;
      private string Z933R14_Fab ;
      private string Z934R14_NroCom ;
      private string Z935R14_Chassis ;
      private string Z936R14_Tipo ;
      private string Z937R14_CodModelo ;
      private string Z938R14_DescModelo ;
      private string Z941R14_DealerName ;
      private string Z943R14_Titulo ;
      private string Z944R14_NNam ;
      private string Z945R14_VNam ;
      private string Z946R14_Ort ;
      private string Z947R14_Srt ;
      private string Z948R14_DuId ;
      private string Z949R14_NroIco ;
      private string Z951R14_Usuario ;
      private string Z953R14_UsuarioHoraIngreso ;
      private string Z954R14_Fir ;
      private string Z955R14_Fax ;
      private string Z956R14_Han ;
      private string Z957R14_Pri ;
      private string Z958R14_Email ;
      private string Z959R14_Fir2 ;
      private string Z960R14_Fax2 ;
      private string Z961R14_Han2 ;
      private string Z962R14_Pri2 ;
      private string Z963R14_Email2 ;
      private string Z965R14_CargaHora ;
      /// <summary>
      /// A5tbCountry, A933R14_Fab, A934R14_NroCom and A935R14_Chassis are the columns every
      /// key-only set carries. None of the four has an n* null flag.
      /// </summary>
      private string A5tbCountry ;
      private string A933R14_Fab ;
      private string A934R14_NroCom ;
      private string A935R14_Chassis ;
      private string A936R14_Tipo ;
      private string A937R14_CodModelo ;
      private string A938R14_DescModelo ;
      private string A941R14_DealerName ;
      private string A943R14_Titulo ;
      private string A944R14_NNam ;
      private string A945R14_VNam ;
      private string A946R14_Ort ;
      private string A947R14_Srt ;
      private string A948R14_DuId ;
      private string A949R14_NroIco ;
      private string A951R14_Usuario ;
      private string A953R14_UsuarioHoraIngreso ;
      private string A954R14_Fir ;
      private string A955R14_Fax ;
      private string A956R14_Han ;
      private string A957R14_Pri ;
      private string A958R14_Email ;
      private string A959R14_Fir2 ;
      private string A960R14_Fax2 ;
      private string A961R14_Han2 ;
      private string A962R14_Pri2 ;
      private string A963R14_Email2 ;
      private string A965R14_CargaHora ;
      private string sMode96 ;
      /// <summary>
      /// DateTime is a value type and cannot hold null; an unset one holds DateTime.MinValue. The
      /// matching n952 or n964 flag is therefore the only place here that can mark a date as null.
      /// </summary>
      private DateTime Z952R14_UsuarioFechaIngreso ;
      private DateTime Z964R14_CargaFecha ;
      private DateTime A952R14_UsuarioFechaIngreso ;
      private DateTime A964R14_CargaFecha ;
      /// <summary>
      /// There is one n* flag for each non-key column from 936 to 965 and none for tbCountry,
      /// R14_Fab, R14_NroCom or R14_Chassis. A column that is added or made nullable needs its own
      /// flag here and a flag array in each of the T001N2, T001N3 and T001N5 sets.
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
      private bool returnInSub ;
#endif
   }

}
