/*
 * Prepares every field of the consultacaradvisorenviado page before it is used: strings are set to
 * empty, dates to DateTime.MinValue, and web controls and message lists are created. It also
 * allocates one-element arrays that serve as receive buffers, grouped in five sets, H002N2 through
 * H002N6. Those sets are handed in that order to a DataStoreProvider built over
 * consultacaradvisorenviado__default, so later data access reads its results out of these same
 * arrays. The session reference and an SdtSdtAcceso instance are also obtained here, and the title
 * field's enabled flag is set last, after the provider exists.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class consultacaradvisorenviado : GXDataArea , System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Overrides the GXDataArea initializer. Every reference field gets a non-null value here, so
      /// code that runs after it can read or concatenate these fields without null checks, provided
      /// this runs first.
      /// </summary>
      public override void initialize( )
      {
         // A new form object is created rather than the old one reused, so nothing set on an
         // earlier Form instance carries over.
         Form = new GXWebForm();
         wcpOAV40tbCountry = "";
         wcpOAV99Op = "";
         sPrefix = "";
         // The grid container is built against the current context, so context must already be
         // set; Grid1Row and Grid1Column further down are created without it.
         Grid1Container = new GXWebGrid( context);
         AV63vin = "";
         AV75CarDet_customerEventId = "";
         AV93CarDet_Estado = 0;
         AV64dealerNr = "";
         AV66customerId = "";
         AV69CarFileName = "";
         // DateTime.MinValue is the empty date throughout this method, also used for AV95fecha and
         // A841CarFechaUpload. Comparing against MinValue is therefore how an unset date can be
         // told apart.
         AV70CarFechaSend = DateTime.MinValue;
         AV72CarDet_FirstName = "";
         AV95fecha = DateTime.MinValue;
         AV97CarDet_email = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV47usrCod = "";
         AV74usrPerfil = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV90CarDet_Envio = "";
         AV89CarDet_vin = "";
         A902CarDet_Envio = "";
         A903CarDet_Respuesta = "";
         AV91CarDet_Respuesta = "";
         A803CarDet_brand = "";
         GX_FocusControl = "";
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A36UsrCod = "";
         A5tbCountry = "";
         AV73ImgDisplay = "";
         AV105Imgdisplay_GXI = "";
         AV86ImgWS = "";
         AV102Imgws_GXI = "";
         AV94ImgEliminar = "";
         AV107Imgeliminar_GXI = "";
         A840CarFileName = "";
         A801CarDet_vin = "";
         A808CarDet_dealerNr = "";
         A864CarDet_AGENT = "";
         AV80ImgCar = "";
         AV103Imgcar_GXI = "";
         AV81ImgCarResp = "";
         AV104Imgcarresp_GXI = "";
         A814CarDet_customerId = "";
         A818CarDet_firstName = "";
         A819CarDet_lastName = "";
         A828CarDet_email = "";
         A841CarFechaUpload = DateTime.MinValue;
         A842CarHoraUpload = "";
         AV83ImgReenvia = "";
         AV106Imgreenvia_GXI = "";
         A834CarDet_customerEventId = "";
         // The lV-prefixed strings mirror seven AV fields reset above (vin, customerId, dealerNr,
         // file name, first name, customer event id, email), one lV string for each, and start
         // empty the same way.
         lV63vin = "";
         lV66customerId = "";
         lV64dealerNr = "";
         lV69CarFileName = "";
         lV72CarDet_FirstName = "";
         lV75CarDet_customerEventId = "";
         lV97CarDet_email = "";
         // Each buffer is a one-element array, so the provider can write a value into slot 0 while
         // this class reads it through the same array reference. Most value arrays are followed by
         // a bool array of the same length; in this group vin, file name, folio and country have
         // no such partner.
         H002N2_A803CarDet_brand = new string[] {""} ;
         H002N2_n803CarDet_brand = new bool[] {false} ;
         // No explicit value is needed for short[1] or long[1], because C# zero-fills new numeric
         // arrays, so slot 0 starts at 0.
         H002N2_A865CarDet_Estado = new short[1] ;
         H002N2_n865CarDet_Estado = new bool[] {false} ;
         H002N2_A834CarDet_customerEventId = new string[] {""} ;
         H002N2_n834CarDet_customerEventId = new bool[] {false} ;
         H002N2_A842CarHoraUpload = new string[] {""} ;
         H002N2_n842CarHoraUpload = new bool[] {false} ;
         H002N2_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         H002N2_n841CarFechaUpload = new bool[] {false} ;
         H002N2_A828CarDet_email = new string[] {""} ;
         H002N2_n828CarDet_email = new bool[] {false} ;
         H002N2_A819CarDet_lastName = new string[] {""} ;
         H002N2_n819CarDet_lastName = new bool[] {false} ;
         H002N2_A818CarDet_firstName = new string[] {""} ;
         H002N2_n818CarDet_firstName = new bool[] {false} ;
         H002N2_A814CarDet_customerId = new string[] {""} ;
         H002N2_n814CarDet_customerId = new bool[] {false} ;
         H002N2_A864CarDet_AGENT = new string[] {""} ;
         H002N2_n864CarDet_AGENT = new bool[] {false} ;
         H002N2_A808CarDet_dealerNr = new string[] {""} ;
         H002N2_n808CarDet_dealerNr = new bool[] {false} ;
         H002N2_A801CarDet_vin = new string[] {""} ;
         H002N2_A840CarFileName = new string[] {""} ;
         H002N2_A839CarFolio = new long[1] ;
         H002N2_A5tbCountry = new string[] {""} ;
         H002N2_A36UsrCod = new string[] {""} ;
         H002N2_n36UsrCod = new bool[] {false} ;
         // The H002N3 set has the same columns, types and order as H002N2, so the same per-column
         // reading logic fits both; only which set is read differs.
         H002N3_A803CarDet_brand = new string[] {""} ;
         H002N3_n803CarDet_brand = new bool[] {false} ;
         H002N3_A865CarDet_Estado = new short[1] ;
         H002N3_n865CarDet_Estado = new bool[] {false} ;
         H002N3_A834CarDet_customerEventId = new string[] {""} ;
         H002N3_n834CarDet_customerEventId = new bool[] {false} ;
         H002N3_A842CarHoraUpload = new string[] {""} ;
         H002N3_n842CarHoraUpload = new bool[] {false} ;
         H002N3_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         H002N3_n841CarFechaUpload = new bool[] {false} ;
         H002N3_A828CarDet_email = new string[] {""} ;
         H002N3_n828CarDet_email = new bool[] {false} ;
         H002N3_A819CarDet_lastName = new string[] {""} ;
         H002N3_n819CarDet_lastName = new bool[] {false} ;
         H002N3_A818CarDet_firstName = new string[] {""} ;
         H002N3_n818CarDet_firstName = new bool[] {false} ;
         H002N3_A814CarDet_customerId = new string[] {""} ;
         H002N3_n814CarDet_customerId = new bool[] {false} ;
         H002N3_A864CarDet_AGENT = new string[] {""} ;
         H002N3_n864CarDet_AGENT = new bool[] {false} ;
         H002N3_A808CarDet_dealerNr = new string[] {""} ;
         H002N3_n808CarDet_dealerNr = new bool[] {false} ;
         H002N3_A801CarDet_vin = new string[] {""} ;
         H002N3_A840CarFileName = new string[] {""} ;
         H002N3_A839CarFolio = new long[1] ;
         H002N3_A5tbCountry = new string[] {""} ;
         H002N3_A36UsrCod = new string[] {""} ;
         H002N3_n36UsrCod = new bool[] {false} ;
         AV67titulo = "";
         AV98Json = "";
         AV37sdtAcceso = new SdtSdtAcceso(context);
         // The class implements the ASP.NET IRequiresSessionState marker, so the request carries
         // read-write session state; the session reference is fetched once here and kept in
         // AV48WebSession for later use.
         AV48WebSession = context.GetSession();
         // The H002N4 and H002N5 buffers share one layout (access type code, status, object code,
         // user, country), so results from either can be consumed the same way.
         H002N4_A34TipoAccCod = new string[] {""} ;
         H002N4_A44TipoAccObjUsuEst = new string[] {""} ;
         H002N4_n44TipoAccObjUsuEst = new bool[] {false} ;
         H002N4_A35TipoAccObjCod = new string[] {""} ;
         H002N4_A36UsrCod = new string[] {""} ;
         H002N4_n36UsrCod = new bool[] {false} ;
         H002N4_A5tbCountry = new string[] {""} ;
         A44TipoAccObjUsuEst = "";
         A35TipoAccObjCod = "";
         H002N5_A34TipoAccCod = new string[] {""} ;
         H002N5_A44TipoAccObjUsuEst = new string[] {""} ;
         H002N5_n44TipoAccObjUsuEst = new bool[] {false} ;
         H002N5_A35TipoAccObjCod = new string[] {""} ;
         H002N5_A36UsrCod = new string[] {""} ;
         H002N5_n36UsrCod = new bool[] {false} ;
         H002N5_A5tbCountry = new string[] {""} ;
         Grid1Row = new GXWebRow();
         AV77cFilePdf = "";
         AV87mensaje = "";
         AV88Modo = "";
         // H002N6 is the narrowest set: vin, folio and country plus the Envio and Respuesta text,
         // each with a bool partner. A902CarDet_Envio and A903CarDet_Respuesta were reset to empty
         // above, so a value from an earlier read does not linger.
         H002N6_A801CarDet_vin = new string[] {""} ;
         H002N6_A839CarFolio = new long[1] ;
         H002N6_A5tbCountry = new string[] {""} ;
         H002N6_A902CarDet_Envio = new string[] {""} ;
         H002N6_n902CarDet_Envio = new bool[] {false} ;
         H002N6_A903CarDet_Respuesta = new string[] {""} ;
         H002N6_n903CarDet_Respuesta = new bool[] {false} ;
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton3_Jsonclick = "";
         ucScamessage1 = new GXUserControl();
         lblTextblock6_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTxtarchivo_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         // Two separate message lists, BackMsgLst and LclMsgLst, are created here and both start
         // empty.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         GXCCtl = "";
         Grid1Column = new GXWebColumn();
         // The outer array is positional: group 0 is H002N2, 1 is H002N3, 2 is H002N4, 3 is H002N5
         // and 4 is H002N6. Within each group, only the order of the buffers ties each one to a
         // column, so adding, removing or reordering an entry shifts every later column. The
         // provider is built only after all buffers exist, because it receives these array
         // references.
         pr_default = new DataStoreProvider(context, new consultacaradvisorenviado__default(),
            new Object[][] {
                new Object[] {
               H002N2_A803CarDet_brand, H002N2_n803CarDet_brand, H002N2_A865CarDet_Estado, H002N2_n865CarDet_Estado, H002N2_A834CarDet_customerEventId, H002N2_n834CarDet_customerEventId, H002N2_A842CarHoraUpload, H002N2_n842CarHoraUpload, H002N2_A841CarFechaUpload, H002N2_n841CarFechaUpload,
               H002N2_A828CarDet_email, H002N2_n828CarDet_email, H002N2_A819CarDet_lastName, H002N2_n819CarDet_lastName, H002N2_A818CarDet_firstName, H002N2_n818CarDet_firstName, H002N2_A814CarDet_customerId, H002N2_n814CarDet_customerId, H002N2_A864CarDet_AGENT, H002N2_n864CarDet_AGENT,
               H002N2_A808CarDet_dealerNr, H002N2_n808CarDet_dealerNr, H002N2_A801CarDet_vin, H002N2_A840CarFileName, H002N2_A839CarFolio, H002N2_A5tbCountry, H002N2_A36UsrCod, H002N2_n36UsrCod
               }
               , new Object[] {
               H002N3_A803CarDet_brand, H002N3_n803CarDet_brand, H002N3_A865CarDet_Estado, H002N3_n865CarDet_Estado, H002N3_A834CarDet_customerEventId, H002N3_n834CarDet_customerEventId, H002N3_A842CarHoraUpload, H002N3_n842CarHoraUpload, H002N3_A841CarFechaUpload, H002N3_n841CarFechaUpload,
               H002N3_A828CarDet_email, H002N3_n828CarDet_email, H002N3_A819CarDet_lastName, H002N3_n819CarDet_lastName, H002N3_A818CarDet_firstName, H002N3_n818CarDet_firstName, H002N3_A814CarDet_customerId, H002N3_n814CarDet_customerId, H002N3_A864CarDet_AGENT, H002N3_n864CarDet_AGENT,
               H002N3_A808CarDet_dealerNr, H002N3_n808CarDet_dealerNr, H002N3_A801CarDet_vin, H002N3_A840CarFileName, H002N3_A839CarFolio, H002N3_A5tbCountry, H002N3_A36UsrCod, H002N3_n36UsrCod
               }
               , new Object[] {
               H002N4_A34TipoAccCod, H002N4_A44TipoAccObjUsuEst, H002N4_n44TipoAccObjUsuEst, H002N4_A35TipoAccObjCod, H002N4_A36UsrCod, H002N4_A5tbCountry
               }
               , new Object[] {
               H002N5_A34TipoAccCod, H002N5_A44TipoAccObjUsuEst, H002N5_n44TipoAccObjUsuEst, H002N5_A35TipoAccObjCod, H002N5_A36UsrCod, H002N5_A5tbCountry
               }
               , new Object[] {
               H002N6_A801CarDet_vin, H002N6_A839CarFolio, H002N6_A5tbCountry, H002N6_A902CarDet_Envio, H002N6_n902CarDet_Envio, H002N6_A903CarDet_Respuesta, H002N6_n903CarDet_Respuesta
               }
            }
         );
         // This assignment is the last step, after the provider exists; the title field AV67titulo
         // was reset to empty above and its enabled flag starts at 0.
         edtavTitulo_Enabled = 0;
      }

   }
}
