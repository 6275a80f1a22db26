/*
 * Sets up every field of the viewactaentrega page before use. String fields start empty and date
 * fields start at DateTime.MinValue. Web objects are created here too: the form, two grid
 * containers with their row and column objects, and the session-backed SDT objects. The central
 * step builds pr_default, a DataStoreProvider over viewactaentrega__default, from 32 ordered
 * groups of one-element arrays named T000R2 through T000R33. A short tail then sets the
 * Cupones_Reclamado fields to 0 and the tbCountry fields to "CL", overwriting blanks assigned
 * earlier, so that tail must stay last.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class viewactaentrega : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Overrides the base class hook and, apart from building the web objects and the
      /// DataStoreProvider, does nothing but plain field assignment. The lines are independent of
      /// one another except where a field is assigned twice; there the later line wins. Any new
      /// reference-type field added to the class needs a starting value here, or it keeps whatever
      /// its declaration gives it, which for an uninitialised string or array is null.
      /// </summary>
      public override void initialize( )
      {
         // An empty prefix adds nothing when it is concatenated onto other strings, so code can
         // always prepend sPrefix without first checking whether it was set.
         sPrefix = "";
         // The three wcpO fields start as empty strings, not null. A comparison against one of
         // them before it receives a real value therefore sees "" and compares cleanly instead of
         // failing on a null reference.
         wcpOAV7Acta_TGT_FGNR = "";
         wcpOAV10usrCod = "";
         wcpOGx_mode = "";
         // The Z-prefixed group starts here. It covers the same record fields as the A, O and B
         // groups further down, each blanked with the value that suits its type. Z18Acta_TGT_FGNR
         // appears first, matching the position of A18Acta_TGT_FGNR as the leading column of most
         // query buffers below.
         Z18Acta_TGT_FGNR = "";
         Z344Acta_TGT_FABFAB = "";
         Z345Acta_TGT_FZGKOMM = "";
         Z346Acta_TGT_MODELL = "";
         Z347Acta_TGT_MODBEZ = "";
         Z348Acta_TGT_MJGI = "";
         Z352Acta_TGT_STAT = "";
         Z354Acta_TGT_AGENT = "";
         Z669Acta_TGT_FZGART = "";
         Z392Acta_RC13_IdCliente = "";
         Z393Acta_RC13_NroCliente = "";
         Z394Acta_RC13_Nombres = "";
         Z395Acta_RC13_Apellidos = "";
         Z400Acta_RC13_Tratamiento = "";
         Z403Acta_RC13_Celular = "";
         Z398Acta_RC13_ComunaId = "";
         Z397Acta_RC13_Ciudad = "";
         Z399Acta_RC13_ComunaNombre = "";
         Z405Acta_RC13_Correo = "";
         Z396Acta_RC13_Direccion = "";
         Z404Acta_RC13_Telefono = "";
         // Date-typed fields use DateTime.MinValue as their blank value instead of null, because
         // DateTime is a value type and cannot hold null. A separate boolean flag, where one
         // exists, is what records whether a column is missing.
         Z375Acta_Fecha = DateTime.MinValue;
         Z376Acta_Hora = "";
         Z377Acta_Usuario = "";
         Z378Acta_Estado = "";
         Z388Acta_ContactoCelular = "";
         Z387Acta_ContactoCorreo = "";
         Z386Acta_ContactoNombre = "";
         Z380Acta_Observacion = "";
         Z384Acta_PlacaPatente = "";
         Z390Acta_RetiraCedula = "";
         Z391Acta_RetiraNombre = "";
         Z670Acta_TVDescripcion = "";
         // The explicit DateTime cast leaves the value unchanged. Z687Acta_FechaReg ends up equal
         // to DateTime.MinValue exactly like the uncast Z375Acta_Fecha above.
         Z687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         Z359Acta_CEDT_FchFactura = DateTime.MinValue;
         Z717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         Z718Acta_ServerHora = "";
         Z379Acta_Ixvalio = (DateTime)(DateTime.MinValue);
         Z733Mobile_Deviceid = "";
         Z680Acta_GarantiaExtendida = "";
         Z887Acta_Mantencion = "";
         // This blank is temporary. The tail of this method reassigns Z5tbCountry to "CL", so the
         // value the rest of the page first sees is "CL", not "".
         Z5tbCountry = "";
         // The O-prefixed group covers 26 string and date fields, from O348Acta_TGT_MJGI through
         // O717Acta_ServerFecha. That is exactly the same set of 26 names as the B-prefixed group
         // further down. O797Acta_Cupones_Reclamado is set separately to 0 in the tail.
         O348Acta_TGT_MJGI = "";
         O392Acta_RC13_IdCliente = "";
         O393Acta_RC13_NroCliente = "";
         O394Acta_RC13_Nombres = "";
         O395Acta_RC13_Apellidos = "";
         O400Acta_RC13_Tratamiento = "";
         O403Acta_RC13_Celular = "";
         O398Acta_RC13_ComunaId = "";
         O397Acta_RC13_Ciudad = "";
         O399Acta_RC13_ComunaNombre = "";
         O405Acta_RC13_Correo = "";
         O396Acta_RC13_Direccion = "";
         O404Acta_RC13_Telefono = "";
         O378Acta_Estado = "";
         O388Acta_ContactoCelular = "";
         O387Acta_ContactoCorreo = "";
         O386Acta_ContactoNombre = "";
         O380Acta_Observacion = "";
         O384Acta_PlacaPatente = "";
         O390Acta_RetiraCedula = "";
         O391Acta_RetiraNombre = "";
         // Like the Z and A date fields, the O date fields start at DateTime.MinValue. A
         // comparison between an O date and its A counterpart therefore reports them equal until
         // one of the two is changed.
         O687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         O379Acta_Ixvalio = (DateTime)(DateTime.MinValue);
         O680Acta_GarantiaExtendida = "";
         O887Acta_Mantencion = "";
         O717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         // These three Z fields belong to the accessory and annex rows rather than to the main
         // record. Their A counterparts appear among the other event and grid fields further down.
         Z41Acta_Acc_Nombre = "";
         Z411ActaAnexoName = "";
         Z410ActaAnexoExt = "";
         // gxfirstwebparm and its _bkp copy both start empty. Code that compares the two before
         // either is filled sees them as equal.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A18Acta_TGT_FGNR is the column that heads 18 of the 22 non-empty buffer groups handed
         // to pr_default. Only the T000R8, T000R10, T000R32 and T000R33 groups start with a
         // different column, tbCountry.
         A18Acta_TGT_FGNR = "";
         // Blanked here but overwritten with "CL" in the tail of this method, together with its Z
         // and i counterparts.
         A5tbCountry = "";
         // GXKey and the previous-tooltip and previous-caption strings start empty. Their first
         // comparison after initialisation therefore sees no earlier value.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created on each initialisation, so no form state carries over from
         // an earlier use of the same field.
         Form = new GXWebForm();
         // No focus target is set at first. An empty string means no control name has been chosen
         // yet.
         GX_FocusControl = "";
         // A400, A398 and A378 are blanked ahead of the rest of the A fields. The order makes no
         // difference, since each assignment stands alone.
         A400Acta_RC13_Tratamiento = "";
         A398Acta_RC13_ComunaId = "";
         A378Acta_Estado = "";
         // The style and class strings are working buffers. Starting them empty lets later code
         // build them up by concatenation without a null check.
         sStyleString = "";
         TempTags = "";
         AV18titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Sixteen Jsonclick strings follow for eight image buttons: first, previous, next, last,
         // select, enter2, cancel2 and delete2. Each button has one string for itself and one for
         // its separator, and all sixteen start empty.
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // The label Jsonclick strings are interleaved with the A field blanks. Each line assigns
         // a different field, so the interleaving has no effect on the result and lines here can
         // be reordered freely.
         lblTextblockacta_hora_Jsonclick = "";
         lblTextblockacta_fecha_Jsonclick = "";
         // A375Acta_Fecha starts at DateTime.MinValue, the same blank value used for its Z
         // counterpart and for the T000R query buffers. An unread date therefore looks identical
         // in all three places.
         A375Acta_Fecha = DateTime.MinValue;
         lblTextblockacta_tgt_hdl_Jsonclick = "";
         lblTextblockacta_fecha2_Jsonclick = "";
         // A376Acta_Hora is held as a string rather than a date, so its blank value is "", not
         // DateTime.MinValue.
         A376Acta_Hora = "";
         lblTextblockacta_tgt_hdl2_Jsonclick = "";
         lblTextblockacta_tgt_agent_Jsonclick = "";
         A354Acta_TGT_AGENT = "";
         lblTextblockacta_tgt_fgnr_Jsonclick = "";
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockacta_tgt_fabfab_Jsonclick = "";
         A344Acta_TGT_FABFAB = "";
         lblTextblockacta_tgt_fzgkomm_Jsonclick = "";
         A345Acta_TGT_FZGKOMM = "";
         lblTextblockacta_tgt_modell_Jsonclick = "";
         A346Acta_TGT_MODELL = "";
         lblTextblockacta_tgt_modbez_Jsonclick = "";
         A347Acta_TGT_MODBEZ = "";
         lblTextblockacta_tgt_mjgi_Jsonclick = "";
         A348Acta_TGT_MJGI = "";
         lblTextblockacta_tgt_modbez2_Jsonclick = "";
         A670Acta_TVDescripcion = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         A384Acta_PlacaPatente = "";
         lblTextblock23_Jsonclick = "";
         // A687Acta_FechaReg follows the same date rule as the other A dates: the cast leaves
         // DateTime.MinValue unchanged.
         A687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         lblTextblockacta_rc13_tratamiento_Jsonclick = "";
         lblTextblockacta_rc13_nombres_Jsonclick = "";
         A394Acta_RC13_Nombres = "";
         lblTextblockacta_rc13_nrocliente_Jsonclick = "";
         A392Acta_RC13_IdCliente = "";
         lblTextblockacta_rc13_apellidos_Jsonclick = "";
         A395Acta_RC13_Apellidos = "";
         lblTextblock19_Jsonclick = "";
         A396Acta_RC13_Direccion = "";
         lblTextblock18_Jsonclick = "";
         A405Acta_RC13_Correo = "";
         lblTextblock15_Jsonclick = "";
         A397Acta_RC13_Ciudad = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         A403Acta_RC13_Celular = "";
         lblTextblock16_Jsonclick = "";
         A399Acta_RC13_ComunaNombre = "";
         lblTextblock20_Jsonclick = "";
         A404Acta_RC13_Telefono = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock30_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         lblFactura_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         // A359Acta_CEDT_FchFactura is another date field blanked to DateTime.MinValue. It matches
         // the single starting element of T000R9_A359Acta_CEDT_FchFactura and its R6 and R7 twins.
         A359Acta_CEDT_FchFactura = DateTime.MinValue;
         lblTacta_serverfecha_Jsonclick = "";
         // A717Acta_ServerFecha is a date, while A718Acta_ServerHora two lines below is a string.
         // The pair is blanked with different values even though the two belong together.
         A717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         lblTacta_serverhora_Jsonclick = "";
         A718Acta_ServerHora = "";
         lblTacta_serverfecha2_Jsonclick = "";
         lblTacta_serverhora2_Jsonclick = "";
         A669Acta_TGT_FZGART = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         A391Acta_RetiraNombre = "";
         lblTextblock9_Jsonclick = "";
         A390Acta_RetiraCedula = "";
         lblTextblock10_Jsonclick = "";
         A386Acta_ContactoNombre = "";
         lblTextblock11_Jsonclick = "";
         A387Acta_ContactoCorreo = "";
         lblTextblock12_Jsonclick = "";
         A388Acta_ContactoCelular = "";
         lblTextblock29_Jsonclick = "";
         A680Acta_GarantiaExtendida = "";
         lblTextblock28_Jsonclick = "";
         A887Acta_Mantencion = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         A380Acta_Observacion = "";
         lblTextblockacta_usuario_Jsonclick = "";
         A377Acta_Usuario = "";
         lblTextblock21_Jsonclick = "";
         // A379Acta_Ixvalio is the last date among the A fields blanked in this run of label and
         // field assignments.
         A379Acta_Ixvalio = (DateTime)(DateTime.MinValue);
         lblTextblockacta_estado_Jsonclick = "";
         // The accessories grid container is built with the current context, so it is tied to this
         // request. Its row and column objects are created separately further down.
         Gridviewactaentrega_accesoriosContainer = new GXWebGrid( context);
         // The B-prefixed group mirrors the O group name for name: 26 string and date fields, each
         // blanked the same way. Any field added to one of the two groups needs a matching entry
         // in the other for the two to stay parallel.
         B348Acta_TGT_MJGI = "";
         B392Acta_RC13_IdCliente = "";
         B393Acta_RC13_NroCliente = "";
         // A393Acta_RC13_NroCliente is assigned in the middle of the B group. It is an independent
         // field and does not change the B group's contents.
         A393Acta_RC13_NroCliente = "";
         B394Acta_RC13_Nombres = "";
         B395Acta_RC13_Apellidos = "";
         B400Acta_RC13_Tratamiento = "";
         B403Acta_RC13_Celular = "";
         B398Acta_RC13_ComunaId = "";
         B397Acta_RC13_Ciudad = "";
         B399Acta_RC13_ComunaNombre = "";
         B405Acta_RC13_Correo = "";
         B396Acta_RC13_Direccion = "";
         B404Acta_RC13_Telefono = "";
         B378Acta_Estado = "";
         B388Acta_ContactoCelular = "";
         B387Acta_ContactoCorreo = "";
         B386Acta_ContactoNombre = "";
         B380Acta_Observacion = "";
         B384Acta_PlacaPatente = "";
         B390Acta_RetiraCedula = "";
         B391Acta_RetiraNombre = "";
         B687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         B379Acta_Ixvalio = (DateTime)(DateTime.MinValue);
         B680Acta_GarantiaExtendida = "";
         B887Acta_Mantencion = "";
         B717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         // sMode3, sMode2 and sMode1 all start empty. An empty mode string is what each of them
         // holds until some other code assigns a mode.
         sMode3 = "";
         // The annexes grid container is also built with the current context, like the accessories
         // grid.
         Gridviewactaentrega_anexosContainer = new GXWebGrid( context);
         sMode2 = "";
         // The three Jsonclick strings for the enter, cancel and delete buttons are separate from
         // the enter2, cancel2 and delete2 image-button strings above.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // A352Acta_TGT_STAT and A733Mobile_Deviceid are string columns of the main record. They
         // also appear in the T000R6, T000R7 and T000R9 buffers.
         A352Acta_TGT_STAT = "";
         A733Mobile_Deviceid = "";
         // The annex image is held in two string fields, A40000ActaAnexoImagen_GXI and
         // A706ActaAnexoImagen. Both start empty, and both are read back through separate buffers
         // in the T000R2, T000R3 and T000R25 groups.
         A40000ActaAnexoImagen_GXI = "";
         A706ActaAnexoImagen = "";
         // forbiddenHiddens starts as an empty GXProperties collection, and hsh starts as an empty
         // string.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode1 = "";
         // The four event strings start empty: sEvt, EvtGridId, EvtRowId and sEvtType. An empty
         // event name is their state before any event is read.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // A411ActaAnexoName and A410ActaAnexoExt hold the annex name and extension columns. They
         // have nullable buffers in the annex query groups.
         A411ActaAnexoName = "";
         A410ActaAnexoExt = "";
         // GXCCtl starts as an empty string, like the other scratch strings in this method.
         GXCCtl = "";
         // Both end-of-transaction message strings start empty, so there is no message text until
         // something assigns one.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // A41Acta_Acc_Nombre is the accessory name column. It appears with a null-flag buffer in
         // the T000R4, T000R5 and T000R19 groups.
         A41Acta_Acc_Nombre = "";
         // The class implements IRequiresSessionState, so ASP.NET gives it read-write session
         // state. The session object is taken from context here and kept in AV9Websession for the
         // rest of the page's work.
         AV9Websession = context.GetSession();
         // A new SdtSdtAcceso is created with the current context. It starts in whatever state
         // that constructor gives it, not with a value loaded from the session.
         AV8sdtacceso = new SdtSdtAcceso(context);
         // AV17TipoAccCod, AV16TipoAccObjCod and AV14puede are plain strings that start empty
         // alongside the SDT objects.
         AV17TipoAccCod = "";
         // An empty typed collection of SdtTipoAccesoItem is created with the current context. The
         // constructor is also passed the item name "SdtTipoAccesoItem" and the string
         // "ActaEntrega_WEB".
         AV11SdtTipoAcceso = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "ActaEntrega_WEB");
         AV16TipoAccObjCod = "";
         AV14puede = "";
         // A single standalone SdtTipoAccesoItem is created. It is separate from the collection
         // above and is not added to it here.
         AV13itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         // The T000R9 buffers start here. Every column gets a one-element array, usually with a
         // matching one-element bool array. Arrays are reference types, so handing these arrays to
         // pr_default lets anything written into element 0 be seen through these same fields.
         T000R9_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R9_A344Acta_TGT_FABFAB = new string[] {""} ;
         // Every nullable column has an n-prefixed bool array starting at false. The key column
         // A18Acta_TGT_FGNR has none, so T000R9 holds 1 + 57×2 = 115 arrays.
         T000R9_n344Acta_TGT_FABFAB = new bool[] {false} ;
         T000R9_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         T000R9_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         T000R9_A346Acta_TGT_MODELL = new string[] {""} ;
         T000R9_n346Acta_TGT_MODELL = new bool[] {false} ;
         T000R9_A347Acta_TGT_MODBEZ = new string[] {""} ;
         T000R9_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         T000R9_A348Acta_TGT_MJGI = new string[] {""} ;
         T000R9_n348Acta_TGT_MJGI = new bool[] {false} ;
         T000R9_A352Acta_TGT_STAT = new string[] {""} ;
         T000R9_n352Acta_TGT_STAT = new bool[] {false} ;
         // new int[1] yields one element with value 0. Numeric buffers therefore start at zero
         // without an explicit initialiser list, unlike the string buffers.
         T000R9_A353Acta_TGT_HDL = new int[1] ;
         T000R9_n353Acta_TGT_HDL = new bool[] {false} ;
         T000R9_A354Acta_TGT_AGENT = new string[] {""} ;
         T000R9_n354Acta_TGT_AGENT = new bool[] {false} ;
         T000R9_A357Acta_CEDT_HDL = new int[1] ;
         T000R9_n357Acta_CEDT_HDL = new bool[] {false} ;
         T000R9_A669Acta_TGT_FZGART = new string[] {""} ;
         T000R9_n669Acta_TGT_FZGART = new bool[] {false} ;
         T000R9_A392Acta_RC13_IdCliente = new string[] {""} ;
         T000R9_n392Acta_RC13_IdCliente = new bool[] {false} ;
         T000R9_A393Acta_RC13_NroCliente = new string[] {""} ;
         T000R9_n393Acta_RC13_NroCliente = new bool[] {false} ;
         T000R9_A394Acta_RC13_Nombres = new string[] {""} ;
         T000R9_n394Acta_RC13_Nombres = new bool[] {false} ;
         T000R9_A395Acta_RC13_Apellidos = new string[] {""} ;
         T000R9_n395Acta_RC13_Apellidos = new bool[] {false} ;
         T000R9_A400Acta_RC13_Tratamiento = new string[] {""} ;
         T000R9_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         T000R9_A403Acta_RC13_Celular = new string[] {""} ;
         T000R9_n403Acta_RC13_Celular = new bool[] {false} ;
         T000R9_A398Acta_RC13_ComunaId = new string[] {""} ;
         T000R9_n398Acta_RC13_ComunaId = new bool[] {false} ;
         T000R9_A397Acta_RC13_Ciudad = new string[] {""} ;
         T000R9_n397Acta_RC13_Ciudad = new bool[] {false} ;
         T000R9_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         T000R9_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         T000R9_A655Acta_RC13_ComunaCarlos = new int[1] ;
         T000R9_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         T000R9_A405Acta_RC13_Correo = new string[] {""} ;
         T000R9_n405Acta_RC13_Correo = new bool[] {false} ;
         T000R9_A396Acta_RC13_Direccion = new string[] {""} ;
         T000R9_n396Acta_RC13_Direccion = new bool[] {false} ;
         T000R9_A404Acta_RC13_Telefono = new string[] {""} ;
         T000R9_n404Acta_RC13_Telefono = new bool[] {false} ;
         T000R9_A402Acta_RC13_Vendedor = new int[1] ;
         T000R9_n402Acta_RC13_Vendedor = new bool[] {false} ;
         // Acta_Folio uses a long buffer, unlike the int handles, so its single element starts at
         // 0L.
         T000R9_A374Acta_Folio = new long[1] ;
         T000R9_n374Acta_Folio = new bool[] {false} ;
         // Date buffers start at DateTime.MinValue, matching the blank used for the Z, O, A and B
         // date fields.
         T000R9_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         T000R9_n375Acta_Fecha = new bool[] {false} ;
         T000R9_A376Acta_Hora = new string[] {""} ;
         T000R9_n376Acta_Hora = new bool[] {false} ;
         T000R9_A377Acta_Usuario = new string[] {""} ;
         T000R9_n377Acta_Usuario = new bool[] {false} ;
         T000R9_A378Acta_Estado = new string[] {""} ;
         T000R9_n378Acta_Estado = new bool[] {false} ;
         // The Acepta columns and Acta_Combustible are short buffers, each with a false null flag.
         // Each starts at 0.
         T000R9_A381Acta_AceptaLegal = new short[1] ;
         T000R9_n381Acta_AceptaLegal = new bool[] {false} ;
         T000R9_A382Acta_AceptaNotificaciones = new short[1] ;
         T000R9_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         T000R9_A678Acta_AceptaOtro = new short[1] ;
         T000R9_n678Acta_AceptaOtro = new bool[] {false} ;
         T000R9_A885Acta_AceptaConstancia = new short[1] ;
         T000R9_n885Acta_AceptaConstancia = new bool[] {false} ;
         T000R9_A886Acta_AceptaGarantia = new short[1] ;
         T000R9_n886Acta_AceptaGarantia = new bool[] {false} ;
         T000R9_A383Acta_Combustible = new short[1] ;
         T000R9_n383Acta_Combustible = new bool[] {false} ;
         T000R9_A388Acta_ContactoCelular = new string[] {""} ;
         T000R9_n388Acta_ContactoCelular = new bool[] {false} ;
         T000R9_A387Acta_ContactoCorreo = new string[] {""} ;
         T000R9_n387Acta_ContactoCorreo = new bool[] {false} ;
         T000R9_A386Acta_ContactoNombre = new string[] {""} ;
         T000R9_n386Acta_ContactoNombre = new bool[] {false} ;
         T000R9_A385Acta_KM = new long[1] ;
         T000R9_n385Acta_KM = new bool[] {false} ;
         T000R9_A380Acta_Observacion = new string[] {""} ;
         T000R9_n380Acta_Observacion = new bool[] {false} ;
         T000R9_A384Acta_PlacaPatente = new string[] {""} ;
         T000R9_n384Acta_PlacaPatente = new bool[] {false} ;
         T000R9_A390Acta_RetiraCedula = new string[] {""} ;
         T000R9_n390Acta_RetiraCedula = new bool[] {false} ;
         T000R9_A389Acta_RetiraCliente = new short[1] ;
         T000R9_n389Acta_RetiraCliente = new bool[] {false} ;
         T000R9_A391Acta_RetiraNombre = new string[] {""} ;
         T000R9_n391Acta_RetiraNombre = new bool[] {false} ;
         T000R9_A671Acta_NroFactura = new long[1] ;
         T000R9_n671Acta_NroFactura = new bool[] {false} ;
         T000R9_A670Acta_TVDescripcion = new string[] {""} ;
         T000R9_n670Acta_TVDescripcion = new bool[] {false} ;
         T000R9_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         T000R9_n687Acta_FechaReg = new bool[] {false} ;
         T000R9_A358Acta_CEDT_NroFactura = new long[1] ;
         T000R9_n358Acta_CEDT_NroFactura = new bool[] {false} ;
         T000R9_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
         T000R9_n359Acta_CEDT_FchFactura = new bool[] {false} ;
         T000R9_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         T000R9_n717Acta_ServerFecha = new bool[] {false} ;
         T000R9_A718Acta_ServerHora = new string[] {""} ;
         T000R9_n718Acta_ServerHora = new bool[] {false} ;
         T000R9_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         T000R9_n379Acta_Ixvalio = new bool[] {false} ;
         T000R9_A733Mobile_Deviceid = new string[] {""} ;
         T000R9_n733Mobile_Deviceid = new bool[] {false} ;
         T000R9_A797Acta_Cupones_Reclamado = new short[1] ;
         T000R9_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         T000R9_A680Acta_GarantiaExtendida = new string[] {""} ;
         T000R9_n680Acta_GarantiaExtendida = new bool[] {false} ;
         T000R9_A887Acta_Mantencion = new string[] {""} ;
         T000R9_n887Acta_Mantencion = new bool[] {false} ;
         T000R9_A5tbCountry = new string[] {""} ;
         T000R9_n5tbCountry = new bool[] {false} ;
         // The T000R8 and T000R10 groups each pass a single tbCountry string buffer to pr_default.
         T000R8_A5tbCountry = new string[] {""} ;
         T000R8_n5tbCountry = new bool[] {false} ;
         T000R10_A5tbCountry = new string[] {""} ;
         T000R10_n5tbCountry = new bool[] {false} ;
         // T000R11 holds only the key column, a one-buffer group like T000R12 and T000R13.
         T000R11_A18Acta_TGT_FGNR = new string[] {""} ;
         // T000R7 repeats the T000R9 column list in the same order. T000R6, further down, does so
         // too: each of the three groups holds the same 115 arrays. Adding a column to one of them
         // while keeping them alike means adding it at the same position in all three and in the
         // matching pr_default groups.
         T000R7_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R7_A344Acta_TGT_FABFAB = new string[] {""} ;
         T000R7_n344Acta_TGT_FABFAB = new bool[] {false} ;
         T000R7_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         T000R7_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         T000R7_A346Acta_TGT_MODELL = new string[] {""} ;
         T000R7_n346Acta_TGT_MODELL = new bool[] {false} ;
         T000R7_A347Acta_TGT_MODBEZ = new string[] {""} ;
         T000R7_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         T000R7_A348Acta_TGT_MJGI = new string[] {""} ;
         T000R7_n348Acta_TGT_MJGI = new bool[] {false} ;
         T000R7_A352Acta_TGT_STAT = new string[] {""} ;
         T000R7_n352Acta_TGT_STAT = new bool[] {false} ;
         T000R7_A353Acta_TGT_HDL = new int[1] ;
         T000R7_n353Acta_TGT_HDL = new bool[] {false} ;
         T000R7_A354Acta_TGT_AGENT = new string[] {""} ;
         T000R7_n354Acta_TGT_AGENT = new bool[] {false} ;
         T000R7_A357Acta_CEDT_HDL = new int[1] ;
         T000R7_n357Acta_CEDT_HDL = new bool[] {false} ;
         T000R7_A669Acta_TGT_FZGART = new string[] {""} ;
         T000R7_n669Acta_TGT_FZGART = new bool[] {false} ;
         T000R7_A392Acta_RC13_IdCliente = new string[] {""} ;
         T000R7_n392Acta_RC13_IdCliente = new bool[] {false} ;
         T000R7_A393Acta_RC13_NroCliente = new string[] {""} ;
         T000R7_n393Acta_RC13_NroCliente = new bool[] {false} ;
         T000R7_A394Acta_RC13_Nombres = new string[] {""} ;
         T000R7_n394Acta_RC13_Nombres = new bool[] {false} ;
         T000R7_A395Acta_RC13_Apellidos = new string[] {""} ;
         T000R7_n395Acta_RC13_Apellidos = new bool[] {false} ;
         T000R7_A400Acta_RC13_Tratamiento = new string[] {""} ;
         T000R7_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         T000R7_A403Acta_RC13_Celular = new string[] {""} ;
         T000R7_n403Acta_RC13_Celular = new bool[] {false} ;
         T000R7_A398Acta_RC13_ComunaId = new string[] {""} ;
         T000R7_n398Acta_RC13_ComunaId = new bool[] {false} ;
         T000R7_A397Acta_RC13_Ciudad = new string[] {""} ;
         T000R7_n397Acta_RC13_Ciudad = new bool[] {false} ;
         T000R7_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         T000R7_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         T000R7_A655Acta_RC13_ComunaCarlos = new int[1] ;
         T000R7_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         T000R7_A405Acta_RC13_Correo = new string[] {""} ;
         T000R7_n405Acta_RC13_Correo = new bool[] {false} ;
         T000R7_A396Acta_RC13_Direccion = new string[] {""} ;
         T000R7_n396Acta_RC13_Direccion = new bool[] {false} ;
         T000R7_A404Acta_RC13_Telefono = new string[] {""} ;
         T000R7_n404Acta_RC13_Telefono = new bool[] {false} ;
         T000R7_A402Acta_RC13_Vendedor = new int[1] ;
         T000R7_n402Acta_RC13_Vendedor = new bool[] {false} ;
         T000R7_A374Acta_Folio = new long[1] ;
         T000R7_n374Acta_Folio = new bool[] {false} ;
         T000R7_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         T000R7_n375Acta_Fecha = new bool[] {false} ;
         T000R7_A376Acta_Hora = new string[] {""} ;
         T000R7_n376Acta_Hora = new bool[] {false} ;
         T000R7_A377Acta_Usuario = new string[] {""} ;
         T000R7_n377Acta_Usuario = new bool[] {false} ;
         T000R7_A378Acta_Estado = new string[] {""} ;
         T000R7_n378Acta_Estado = new bool[] {false} ;
         T000R7_A381Acta_AceptaLegal = new short[1] ;
         T000R7_n381Acta_AceptaLegal = new bool[] {false} ;
         T000R7_A382Acta_AceptaNotificaciones = new short[1] ;
         T000R7_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         T000R7_A678Acta_AceptaOtro = new short[1] ;
         T000R7_n678Acta_AceptaOtro = new bool[] {false} ;
         T000R7_A885Acta_AceptaConstancia = new short[1] ;
         T000R7_n885Acta_AceptaConstancia = new bool[] {false} ;
         T000R7_A886Acta_AceptaGarantia = new short[1] ;
         T000R7_n886Acta_AceptaGarantia = new bool[] {false} ;
         T000R7_A383Acta_Combustible = new short[1] ;
         T000R7_n383Acta_Combustible = new bool[] {false} ;
         T000R7_A388Acta_ContactoCelular = new string[] {""} ;
         T000R7_n388Acta_ContactoCelular = new bool[] {false} ;
         T000R7_A387Acta_ContactoCorreo = new string[] {""} ;
         T000R7_n387Acta_ContactoCorreo = new bool[] {false} ;
         T000R7_A386Acta_ContactoNombre = new string[] {""} ;
         T000R7_n386Acta_ContactoNombre = new bool[] {false} ;
         T000R7_A385Acta_KM = new long[1] ;
         T000R7_n385Acta_KM = new bool[] {false} ;
         T000R7_A380Acta_Observacion = new string[] {""} ;
         T000R7_n380Acta_Observacion = new bool[] {false} ;
         T000R7_A384Acta_PlacaPatente = new string[] {""} ;
         T000R7_n384Acta_PlacaPatente = new bool[] {false} ;
         T000R7_A390Acta_RetiraCedula = new string[] {""} ;
         T000R7_n390Acta_RetiraCedula = new bool[] {false} ;
         T000R7_A389Acta_RetiraCliente = new short[1] ;
         T000R7_n389Acta_RetiraCliente = new bool[] {false} ;
         T000R7_A391Acta_RetiraNombre = new string[] {""} ;
         T000R7_n391Acta_RetiraNombre = new bool[] {false} ;
         T000R7_A671Acta_NroFactura = new long[1] ;
         T000R7_n671Acta_NroFactura = new bool[] {false} ;
         T000R7_A670Acta_TVDescripcion = new string[] {""} ;
         T000R7_n670Acta_TVDescripcion = new bool[] {false} ;
         T000R7_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         T000R7_n687Acta_FechaReg = new bool[] {false} ;
         T000R7_A358Acta_CEDT_NroFactura = new long[1] ;
         T000R7_n358Acta_CEDT_NroFactura = new bool[] {false} ;
         T000R7_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
         T000R7_n359Acta_CEDT_FchFactura = new bool[] {false} ;
         T000R7_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         T000R7_n717Acta_ServerFecha = new bool[] {false} ;
         T000R7_A718Acta_ServerHora = new string[] {""} ;
         T000R7_n718Acta_ServerHora = new bool[] {false} ;
         T000R7_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         T000R7_n379Acta_Ixvalio = new bool[] {false} ;
         T000R7_A733Mobile_Deviceid = new string[] {""} ;
         T000R7_n733Mobile_Deviceid = new bool[] {false} ;
         T000R7_A797Acta_Cupones_Reclamado = new short[1] ;
         T000R7_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         T000R7_A680Acta_GarantiaExtendida = new string[] {""} ;
         T000R7_n680Acta_GarantiaExtendida = new bool[] {false} ;
         T000R7_A887Acta_Mantencion = new string[] {""} ;
         T000R7_n887Acta_Mantencion = new bool[] {false} ;
         T000R7_A5tbCountry = new string[] {""} ;
         T000R7_n5tbCountry = new bool[] {false} ;
         // T000R12 and T000R13, like T000R11, each carry just the key column.
         T000R12_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R13_A18Acta_TGT_FGNR = new string[] {""} ;
         // T000R6 is the third group with the full 115-array layout of the main record.
         T000R6_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R6_A344Acta_TGT_FABFAB = new string[] {""} ;
         T000R6_n344Acta_TGT_FABFAB = new bool[] {false} ;
         T000R6_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         T000R6_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         T000R6_A346Acta_TGT_MODELL = new string[] {""} ;
         T000R6_n346Acta_TGT_MODELL = new bool[] {false} ;
         T000R6_A347Acta_TGT_MODBEZ = new string[] {""} ;
         T000R6_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         T000R6_A348Acta_TGT_MJGI = new string[] {""} ;
         T000R6_n348Acta_TGT_MJGI = new bool[] {false} ;
         T000R6_A352Acta_TGT_STAT = new string[] {""} ;
         T000R6_n352Acta_TGT_STAT = new bool[] {false} ;
         T000R6_A353Acta_TGT_HDL = new int[1] ;
         T000R6_n353Acta_TGT_HDL = new bool[] {false} ;
         T000R6_A354Acta_TGT_AGENT = new string[] {""} ;
         T000R6_n354Acta_TGT_AGENT = new bool[] {false} ;
         T000R6_A357Acta_CEDT_HDL = new int[1] ;
         T000R6_n357Acta_CEDT_HDL = new bool[] {false} ;
         T000R6_A669Acta_TGT_FZGART = new string[] {""} ;
         T000R6_n669Acta_TGT_FZGART = new bool[] {false} ;
         T000R6_A392Acta_RC13_IdCliente = new string[] {""} ;
         T000R6_n392Acta_RC13_IdCliente = new bool[] {false} ;
         T000R6_A393Acta_RC13_NroCliente = new string[] {""} ;
         T000R6_n393Acta_RC13_NroCliente = new bool[] {false} ;
         T000R6_A394Acta_RC13_Nombres = new string[] {""} ;
         T000R6_n394Acta_RC13_Nombres = new bool[] {false} ;
         T000R6_A395Acta_RC13_Apellidos = new string[] {""} ;
         T000R6_n395Acta_RC13_Apellidos = new bool[] {false} ;
         T000R6_A400Acta_RC13_Tratamiento = new string[] {""} ;
         T000R6_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         T000R6_A403Acta_RC13_Celular = new string[] {""} ;
         T000R6_n403Acta_RC13_Celular = new bool[] {false} ;
         T000R6_A398Acta_RC13_ComunaId = new string[] {""} ;
         T000R6_n398Acta_RC13_ComunaId = new bool[] {false} ;
         T000R6_A397Acta_RC13_Ciudad = new string[] {""} ;
         T000R6_n397Acta_RC13_Ciudad = new bool[] {false} ;
         T000R6_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         T000R6_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         T000R6_A655Acta_RC13_ComunaCarlos = new int[1] ;
         T000R6_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         T000R6_A405Acta_RC13_Correo = new string[] {""} ;
         T000R6_n405Acta_RC13_Correo = new bool[] {false} ;
         T000R6_A396Acta_RC13_Direccion = new string[] {""} ;
         T000R6_n396Acta_RC13_Direccion = new bool[] {false} ;
         T000R6_A404Acta_RC13_Telefono = new string[] {""} ;
         T000R6_n404Acta_RC13_Telefono = new bool[] {false} ;
         T000R6_A402Acta_RC13_Vendedor = new int[1] ;
         T000R6_n402Acta_RC13_Vendedor = new bool[] {false} ;
         T000R6_A374Acta_Folio = new long[1] ;
         T000R6_n374Acta_Folio = new bool[] {false} ;
         T000R6_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         T000R6_n375Acta_Fecha = new bool[] {false} ;
         T000R6_A376Acta_Hora = new string[] {""} ;
         T000R6_n376Acta_Hora = new bool[] {false} ;
         T000R6_A377Acta_Usuario = new string[] {""} ;
         T000R6_n377Acta_Usuario = new bool[] {false} ;
         T000R6_A378Acta_Estado = new string[] {""} ;
         T000R6_n378Acta_Estado = new bool[] {false} ;
         T000R6_A381Acta_AceptaLegal = new short[1] ;
         T000R6_n381Acta_AceptaLegal = new bool[] {false} ;
         T000R6_A382Acta_AceptaNotificaciones = new short[1] ;
         T000R6_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         T000R6_A678Acta_AceptaOtro = new short[1] ;
         T000R6_n678Acta_AceptaOtro = new bool[] {false} ;
         T000R6_A885Acta_AceptaConstancia = new short[1] ;
         T000R6_n885Acta_AceptaConstancia = new bool[] {false} ;
         T000R6_A886Acta_AceptaGarantia = new short[1] ;
         T000R6_n886Acta_AceptaGarantia = new bool[] {false} ;
         T000R6_A383Acta_Combustible = new short[1] ;
         T000R6_n383Acta_Combustible = new bool[] {false} ;
         T000R6_A388Acta_ContactoCelular = new string[] {""} ;
         T000R6_n388Acta_ContactoCelular = new bool[] {false} ;
         T000R6_A387Acta_ContactoCorreo = new string[] {""} ;
         T000R6_n387Acta_ContactoCorreo = new bool[] {false} ;
         T000R6_A386Acta_ContactoNombre = new string[] {""} ;
         T000R6_n386Acta_ContactoNombre = new bool[] {false} ;
         T000R6_A385Acta_KM = new long[1] ;
         T000R6_n385Acta_KM = new bool[] {false} ;
         T000R6_A380Acta_Observacion = new string[] {""} ;
         T000R6_n380Acta_Observacion = new bool[] {false} ;
         T000R6_A384Acta_PlacaPatente = new string[] {""} ;
         T000R6_n384Acta_PlacaPatente = new bool[] {false} ;
         T000R6_A390Acta_RetiraCedula = new string[] {""} ;
         T000R6_n390Acta_RetiraCedula = new bool[] {false} ;
         T000R6_A389Acta_RetiraCliente = new short[1] ;
         T000R6_n389Acta_RetiraCliente = new bool[] {false} ;
         T000R6_A391Acta_RetiraNombre = new string[] {""} ;
         T000R6_n391Acta_RetiraNombre = new bool[] {false} ;
         T000R6_A671Acta_NroFactura = new long[1] ;
         T000R6_n671Acta_NroFactura = new bool[] {false} ;
         T000R6_A670Acta_TVDescripcion = new string[] {""} ;
         T000R6_n670Acta_TVDescripcion = new bool[] {false} ;
         T000R6_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         T000R6_n687Acta_FechaReg = new bool[] {false} ;
         T000R6_A358Acta_CEDT_NroFactura = new long[1] ;
         T000R6_n358Acta_CEDT_NroFactura = new bool[] {false} ;
         T000R6_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
         T000R6_n359Acta_CEDT_FchFactura = new bool[] {false} ;
         T000R6_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         T000R6_n717Acta_ServerFecha = new bool[] {false} ;
         T000R6_A718Acta_ServerHora = new string[] {""} ;
         T000R6_n718Acta_ServerHora = new bool[] {false} ;
         T000R6_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         T000R6_n379Acta_Ixvalio = new bool[] {false} ;
         T000R6_A733Mobile_Deviceid = new string[] {""} ;
         T000R6_n733Mobile_Deviceid = new bool[] {false} ;
         T000R6_A797Acta_Cupones_Reclamado = new short[1] ;
         T000R6_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         T000R6_A680Acta_GarantiaExtendida = new string[] {""} ;
         T000R6_n680Acta_GarantiaExtendida = new bool[] {false} ;
         T000R6_A887Acta_Mantencion = new string[] {""} ;
         T000R6_n887Acta_Mantencion = new bool[] {false} ;
         T000R6_A5tbCountry = new string[] {""} ;
         T000R6_n5tbCountry = new bool[] {false} ;
         // T000R17 has four buffers: the key, an event date, an event time string and a short line
         // number. None of them has a null flag.
         T000R17_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R17_A694Acta_EventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000R17_A695Acta_EventoHora = new string[] {""} ;
         T000R17_A741Acta_EventoLinea = new short[1] ;
         // T000R18 is another key-only group.
         T000R18_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R19_A18Acta_TGT_FGNR = new string[] {""} ;
         // T000R19 is the accessory layout: key, A41Acta_Acc_Nombre, A412Acta_Acc_Orden,
         // A40AccTicket and A20AccCodigo. The middle three carry null flags, giving eight arrays.
         // T000R5 and T000R4 below repeat the same eight.
         T000R19_A41Acta_Acc_Nombre = new string[] {""} ;
         T000R19_n41Acta_Acc_Nombre = new bool[] {false} ;
         T000R19_A412Acta_Acc_Orden = new short[1] ;
         T000R19_n412Acta_Acc_Orden = new bool[] {false} ;
         T000R19_A40AccTicket = new short[1] ;
         T000R19_n40AccTicket = new bool[] {false} ;
         T000R19_A20AccCodigo = new short[1] ;
         // T000R20 pairs the key with A20AccCodigo. T000R24 further down has the same two-buffer
         // shape.
         T000R20_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R20_A20AccCodigo = new short[1] ;
         T000R5_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R5_A41Acta_Acc_Nombre = new string[] {""} ;
         T000R5_n41Acta_Acc_Nombre = new bool[] {false} ;
         T000R5_A412Acta_Acc_Orden = new short[1] ;
         T000R5_n412Acta_Acc_Orden = new bool[] {false} ;
         T000R5_A40AccTicket = new short[1] ;
         T000R5_n40AccTicket = new bool[] {false} ;
         T000R5_A20AccCodigo = new short[1] ;
         T000R4_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R4_A41Acta_Acc_Nombre = new string[] {""} ;
         T000R4_n41Acta_Acc_Nombre = new bool[] {false} ;
         T000R4_A412Acta_Acc_Orden = new short[1] ;
         T000R4_n412Acta_Acc_Orden = new bool[] {false} ;
         T000R4_A40AccTicket = new short[1] ;
         T000R4_n40AccTicket = new bool[] {false} ;
         T000R4_A20AccCodigo = new short[1] ;
         T000R24_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R24_A20AccCodigo = new short[1] ;
         // The two Z annex image strings start empty, matching their A counterparts blanked
         // earlier.
         Z706ActaAnexoImagen = "";
         Z40000ActaAnexoImagen_GXI = "";
         // T000R25 is the annex layout: key, A19ActaAnexoLinea with no null flag, then name,
         // extension and both image strings, each with a flag, for ten arrays in all. T000R3 and
         // T000R2 repeat this layout.
         T000R25_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R25_A19ActaAnexoLinea = new short[1] ;
         T000R25_A411ActaAnexoName = new string[] {""} ;
         T000R25_n411ActaAnexoName = new bool[] {false} ;
         T000R25_A410ActaAnexoExt = new string[] {""} ;
         T000R25_n410ActaAnexoExt = new bool[] {false} ;
         T000R25_A40000ActaAnexoImagen_GXI = new string[] {""} ;
         T000R25_n40000ActaAnexoImagen_GXI = new bool[] {false} ;
         T000R25_A706ActaAnexoImagen = new string[] {""} ;
         T000R25_n706ActaAnexoImagen = new bool[] {false} ;
         // T000R26 pairs the key with A19ActaAnexoLinea. T000R31 further down has the same shape.
         T000R26_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R26_A19ActaAnexoLinea = new short[1] ;
         T000R3_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R3_A19ActaAnexoLinea = new short[1] ;
         T000R3_A411ActaAnexoName = new string[] {""} ;
         T000R3_n411ActaAnexoName = new bool[] {false} ;
         T000R3_A410ActaAnexoExt = new string[] {""} ;
         T000R3_n410ActaAnexoExt = new bool[] {false} ;
         T000R3_A40000ActaAnexoImagen_GXI = new string[] {""} ;
         T000R3_n40000ActaAnexoImagen_GXI = new bool[] {false} ;
         T000R3_A706ActaAnexoImagen = new string[] {""} ;
         T000R3_n706ActaAnexoImagen = new bool[] {false} ;
         T000R2_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R2_A19ActaAnexoLinea = new short[1] ;
         T000R2_A411ActaAnexoName = new string[] {""} ;
         T000R2_n411ActaAnexoName = new bool[] {false} ;
         T000R2_A410ActaAnexoExt = new string[] {""} ;
         T000R2_n410ActaAnexoExt = new bool[] {false} ;
         T000R2_A40000ActaAnexoImagen_GXI = new string[] {""} ;
         T000R2_n40000ActaAnexoImagen_GXI = new bool[] {false} ;
         T000R2_A706ActaAnexoImagen = new string[] {""} ;
         T000R2_n706ActaAnexoImagen = new bool[] {false} ;
         T000R31_A18Acta_TGT_FGNR = new string[] {""} ;
         T000R31_A19ActaAnexoLinea = new short[1] ;
         // One reusable row object is created per grid. The line-class string starts empty.
         Gridviewactaentrega_accesoriosRow = new GXWebRow();
         subGridviewactaentrega_accesorios_Linesclass = "";
         ROClassString = "";
         Gridviewactaentrega_anexosRow = new GXWebRow();
         subGridviewactaentrega_anexos_Linesclass = "";
         // GXCCtlgxBlob, sDynURL, FormProcess and bodyStyle all start as empty strings.
         GXCCtlgxBlob = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i5tbCountry is blanked here and then set to "CL" in the tail. That tail assignment is
         // the value that counts.
         i5tbCountry = "";
         // One reusable column object is created per grid, matching the row objects above.
         Gridviewactaentrega_accesoriosColumn = new GXWebColumn();
         Gridviewactaentrega_anexosColumn = new GXWebColumn();
         // Two empty string collections are created, one for the codes and one for the
         // descriptions.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // pr_default receives four T000R32 buffers: tbCountry, A25ComunaId, A424ComunaDescripcion
         // and the description's null flag.
         T000R32_A5tbCountry = new string[] {""} ;
         T000R32_n5tbCountry = new bool[] {false} ;
         T000R32_A25ComunaId = new string[] {""} ;
         T000R32_A424ComunaDescripcion = new string[] {""} ;
         T000R32_n424ComunaDescripcion = new bool[] {false} ;
         // The eight GXt_char strings are temporary holders, all starting empty.
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // T000R33 is passed as a one-buffer tbCountry group, the same shape as T000R8 and
         // T000R10.
         T000R33_A5tbCountry = new string[] {""} ;
         T000R33_n5tbCountry = new bool[] {false} ;
         // The outer array holds 32 groups, and a group's position is its suffix minus 2. For
         // example, T000R2 is at index 0, T000R25 at 23 and T000R33 at 31. The empty groups fill
         // the positions of R14–R16, R21–R23 and R27–R30 so that every later group keeps its
         // index. Within a group, order follows each buffer list above, so moving or dropping an
         // entry shifts every later one.
         pr_default = new DataStoreProvider(context, new viewactaentrega__default(),
            new Object[][] {
                new Object[] {
               T000R2_A18Acta_TGT_FGNR, T000R2_A19ActaAnexoLinea, T000R2_A411ActaAnexoName, T000R2_n411ActaAnexoName, T000R2_A410ActaAnexoExt, T000R2_n410ActaAnexoExt, T000R2_A40000ActaAnexoImagen_GXI, T000R2_n40000ActaAnexoImagen_GXI, T000R2_A706ActaAnexoImagen, T000R2_n706ActaAnexoImagen
               }
               , new Object[] {
               T000R3_A18Acta_TGT_FGNR, T000R3_A19ActaAnexoLinea, T000R3_A411ActaAnexoName, T000R3_n411ActaAnexoName, T000R3_A410ActaAnexoExt, T000R3_n410ActaAnexoExt, T000R3_A40000ActaAnexoImagen_GXI, T000R3_n40000ActaAnexoImagen_GXI, T000R3_A706ActaAnexoImagen, T000R3_n706ActaAnexoImagen
               }
               , new Object[] {
               T000R4_A18Acta_TGT_FGNR, T000R4_A41Acta_Acc_Nombre, T000R4_n41Acta_Acc_Nombre, T000R4_A412Acta_Acc_Orden, T000R4_n412Acta_Acc_Orden, T000R4_A40AccTicket, T000R4_n40AccTicket, T000R4_A20AccCodigo
               }
               , new Object[] {
               T000R5_A18Acta_TGT_FGNR, T000R5_A41Acta_Acc_Nombre, T000R5_n41Acta_Acc_Nombre, T000R5_A412Acta_Acc_Orden, T000R5_n412Acta_Acc_Orden, T000R5_A40AccTicket, T000R5_n40AccTicket, T000R5_A20AccCodigo
               }
               , new Object[] {
               T000R6_A18Acta_TGT_FGNR, T000R6_A344Acta_TGT_FABFAB, T000R6_n344Acta_TGT_FABFAB, T000R6_A345Acta_TGT_FZGKOMM, T000R6_n345Acta_TGT_FZGKOMM, T000R6_A346Acta_TGT_MODELL, T000R6_n346Acta_TGT_MODELL, T000R6_A347Acta_TGT_MODBEZ, T000R6_n347Acta_TGT_MODBEZ, T000R6_A348Acta_TGT_MJGI,
               T000R6_n348Acta_TGT_MJGI, T000R6_A352Acta_TGT_STAT, T000R6_n352Acta_TGT_STAT, T000R6_A353Acta_TGT_HDL, T000R6_n353Acta_TGT_HDL, T000R6_A354Acta_TGT_AGENT, T000R6_n354Acta_TGT_AGENT, T000R6_A357Acta_CEDT_HDL, T000R6_n357Acta_CEDT_HDL, T000R6_A669Acta_TGT_FZGART,
               T000R6_n669Acta_TGT_FZGART, T000R6_A392Acta_RC13_IdCliente, T000R6_n392Acta_RC13_IdCliente, T000R6_A393Acta_RC13_NroCliente, T000R6_n393Acta_RC13_NroCliente, T000R6_A394Acta_RC13_Nombres, T000R6_n394Acta_RC13_Nombres, T000R6_A395Acta_RC13_Apellidos, T000R6_n395Acta_RC13_Apellidos, T000R6_A400Acta_RC13_Tratamiento,
               T000R6_n400Acta_RC13_Tratamiento, T000R6_A403Acta_RC13_Celular, T000R6_n403Acta_RC13_Celular, T000R6_A398Acta_RC13_ComunaId, T000R6_n398Acta_RC13_ComunaId, T000R6_A397Acta_RC13_Ciudad, T000R6_n397Acta_RC13_Ciudad, T000R6_A399Acta_RC13_ComunaNombre, T000R6_n399Acta_RC13_ComunaNombre, T000R6_A655Acta_RC13_ComunaCarlos,
               T000R6_n655Acta_RC13_ComunaCarlos, T000R6_A405Acta_RC13_Correo, T000R6_n405Acta_RC13_Correo, T000R6_A396Acta_RC13_Direccion, T000R6_n396Acta_RC13_Direccion, T000R6_A404Acta_RC13_Telefono, T000R6_n404Acta_RC13_Telefono, T000R6_A402Acta_RC13_Vendedor, T000R6_n402Acta_RC13_Vendedor, T000R6_A374Acta_Folio,
               T000R6_n374Acta_Folio, T000R6_A375Acta_Fecha, T000R6_n375Acta_Fecha, T000R6_A376Acta_Hora, T000R6_n376Acta_Hora, T000R6_A377Acta_Usuario, T000R6_n377Acta_Usuario, T000R6_A378Acta_Estado, T000R6_n378Acta_Estado, T000R6_A381Acta_AceptaLegal,
               T000R6_n381Acta_AceptaLegal, T000R6_A382Acta_AceptaNotificaciones, T000R6_n382Acta_AceptaNotificaciones, T000R6_A678Acta_AceptaOtro, T000R6_n678Acta_AceptaOtro, T000R6_A885Acta_AceptaConstancia, T000R6_n885Acta_AceptaConstancia, T000R6_A886Acta_AceptaGarantia, T000R6_n886Acta_AceptaGarantia, T000R6_A383Acta_Combustible,
               T000R6_n383Acta_Combustible, T000R6_A388Acta_ContactoCelular, T000R6_n388Acta_ContactoCelular, T000R6_A387Acta_ContactoCorreo, T000R6_n387Acta_ContactoCorreo, T000R6_A386Acta_ContactoNombre, T000R6_n386Acta_ContactoNombre, T000R6_A385Acta_KM, T000R6_n385Acta_KM, T000R6_A380Acta_Observacion,
               T000R6_n380Acta_Observacion, T000R6_A384Acta_PlacaPatente, T000R6_n384Acta_PlacaPatente, T000R6_A390Acta_RetiraCedula, T000R6_n390Acta_RetiraCedula, T000R6_A389Acta_RetiraCliente, T000R6_n389Acta_RetiraCliente, T000R6_A391Acta_RetiraNombre, T000R6_n391Acta_RetiraNombre, T000R6_A671Acta_NroFactura,
               T000R6_n671Acta_NroFactura, T000R6_A670Acta_TVDescripcion, T000R6_n670Acta_TVDescripcion, T000R6_A687Acta_FechaReg, T000R6_n687Acta_FechaReg, T000R6_A358Acta_CEDT_NroFactura, T000R6_n358Acta_CEDT_NroFactura, T000R6_A359Acta_CEDT_FchFactura, T000R6_n359Acta_CEDT_FchFactura, T000R6_A717Acta_ServerFecha,
               T000R6_n717Acta_ServerFecha, T000R6_A718Acta_ServerHora, T000R6_n718Acta_ServerHora, T000R6_A379Acta_Ixvalio, T000R6_n379Acta_Ixvalio, T000R6_A733Mobile_Deviceid, T000R6_n733Mobile_Deviceid, T000R6_A797Acta_Cupones_Reclamado, T000R6_n797Acta_Cupones_Reclamado, T000R6_A680Acta_GarantiaExtendida,
               T000R6_n680Acta_GarantiaExtendida, T000R6_A887Acta_Mantencion, T000R6_n887Acta_Mantencion, T000R6_A5tbCountry, T000R6_n5tbCountry
               }
               , new Object[] {
               T000R7_A18Acta_TGT_FGNR, T000R7_A344Acta_TGT_FABFAB, T000R7_n344Acta_TGT_FABFAB, T000R7_A345Acta_TGT_FZGKOMM, T000R7_n345Acta_TGT_FZGKOMM, T000R7_A346Acta_TGT_MODELL, T000R7_n346Acta_TGT_MODELL, T000R7_A347Acta_TGT_MODBEZ, T000R7_n347Acta_TGT_MODBEZ, T000R7_A348Acta_TGT_MJGI,
               T000R7_n348Acta_TGT_MJGI, T000R7_A352Acta_TGT_STAT, T000R7_n352Acta_TGT_STAT, T000R7_A353Acta_TGT_HDL, T000R7_n353Acta_TGT_HDL, T000R7_A354Acta_TGT_AGENT, T000R7_n354Acta_TGT_AGENT, T000R7_A357Acta_CEDT_HDL, T000R7_n357Acta_CEDT_HDL, T000R7_A669Acta_TGT_FZGART,
               T000R7_n669Acta_TGT_FZGART, T000R7_A392Acta_RC13_IdCliente, T000R7_n392Acta_RC13_IdCliente, T000R7_A393Acta_RC13_NroCliente, T000R7_n393Acta_RC13_NroCliente, T000R7_A394Acta_RC13_Nombres, T000R7_n394Acta_RC13_Nombres, T000R7_A395Acta_RC13_Apellidos, T000R7_n395Acta_RC13_Apellidos, T000R7_A400Acta_RC13_Tratamiento,
               T000R7_n400Acta_RC13_Tratamiento, T000R7_A403Acta_RC13_Celular, T000R7_n403Acta_RC13_Celular, T000R7_A398Acta_RC13_ComunaId, T000R7_n398Acta_RC13_ComunaId, T000R7_A397Acta_RC13_Ciudad, T000R7_n397Acta_RC13_Ciudad, T000R7_A399Acta_RC13_ComunaNombre, T000R7_n399Acta_RC13_ComunaNombre, T000R7_A655Acta_RC13_ComunaCarlos,
               T000R7_n655Acta_RC13_ComunaCarlos, T000R7_A405Acta_RC13_Correo, T000R7_n405Acta_RC13_Correo, T000R7_A396Acta_RC13_Direccion, T000R7_n396Acta_RC13_Direccion, T000R7_A404Acta_RC13_Telefono, T000R7_n404Acta_RC13_Telefono, T000R7_A402Acta_RC13_Vendedor, T000R7_n402Acta_RC13_Vendedor, T000R7_A374Acta_Folio,
               T000R7_n374Acta_Folio, T000R7_A375Acta_Fecha, T000R7_n375Acta_Fecha, T000R7_A376Acta_Hora, T000R7_n376Acta_Hora, T000R7_A377Acta_Usuario, T000R7_n377Acta_Usuario, T000R7_A378Acta_Estado, T000R7_n378Acta_Estado, T000R7_A381Acta_AceptaLegal,
               T000R7_n381Acta_AceptaLegal, T000R7_A382Acta_AceptaNotificaciones, T000R7_n382Acta_AceptaNotificaciones, T000R7_A678Acta_AceptaOtro, T000R7_n678Acta_AceptaOtro, T000R7_A885Acta_AceptaConstancia, T000R7_n885Acta_AceptaConstancia, T000R7_A886Acta_AceptaGarantia, T000R7_n886Acta_AceptaGarantia, T000R7_A383Acta_Combustible,
               T000R7_n383Acta_Combustible, T000R7_A388Acta_ContactoCelular, T000R7_n388Acta_ContactoCelular, T000R7_A387Acta_ContactoCorreo, T000R7_n387Acta_ContactoCorreo, T000R7_A386Acta_ContactoNombre, T000R7_n386Acta_ContactoNombre, T000R7_A385Acta_KM, T000R7_n385Acta_KM, T000R7_A380Acta_Observacion,
               T000R7_n380Acta_Observacion, T000R7_A384Acta_PlacaPatente, T000R7_n384Acta_PlacaPatente, T000R7_A390Acta_RetiraCedula, T000R7_n390Acta_RetiraCedula, T000R7_A389Acta_RetiraCliente, T000R7_n389Acta_RetiraCliente, T000R7_A391Acta_RetiraNombre, T000R7_n391Acta_RetiraNombre, T000R7_A671Acta_NroFactura,
               T000R7_n671Acta_NroFactura, T000R7_A670Acta_TVDescripcion, T000R7_n670Acta_TVDescripcion, T000R7_A687Acta_FechaReg, T000R7_n687Acta_FechaReg, T000R7_A358Acta_CEDT_NroFactura, T000R7_n358Acta_CEDT_NroFactura, T000R7_A359Acta_CEDT_FchFactura, T000R7_n359Acta_CEDT_FchFactura, T000R7_A717Acta_ServerFecha,
               T000R7_n717Acta_ServerFecha, T000R7_A718Acta_ServerHora, T000R7_n718Acta_ServerHora, T000R7_A379Acta_Ixvalio, T000R7_n379Acta_Ixvalio, T000R7_A733Mobile_Deviceid, T000R7_n733Mobile_Deviceid, T000R7_A797Acta_Cupones_Reclamado, T000R7_n797Acta_Cupones_Reclamado, T000R7_A680Acta_GarantiaExtendida,
               T000R7_n680Acta_GarantiaExtendida, T000R7_A887Acta_Mantencion, T000R7_n887Acta_Mantencion, T000R7_A5tbCountry, T000R7_n5tbCountry
               }
               , new Object[] {
               T000R8_A5tbCountry
               }
               , new Object[] {
               T000R9_A18Acta_TGT_FGNR, T000R9_A344Acta_TGT_FABFAB, T000R9_n344Acta_TGT_FABFAB, T000R9_A345Acta_TGT_FZGKOMM, T000R9_n345Acta_TGT_FZGKOMM, T000R9_A346Acta_TGT_MODELL, T000R9_n346Acta_TGT_MODELL, T000R9_A347Acta_TGT_MODBEZ, T000R9_n347Acta_TGT_MODBEZ, T000R9_A348Acta_TGT_MJGI,
               T000R9_n348Acta_TGT_MJGI, T000R9_A352Acta_TGT_STAT, T000R9_n352Acta_TGT_STAT, T000R9_A353Acta_TGT_HDL, T000R9_n353Acta_TGT_HDL, T000R9_A354Acta_TGT_AGENT, T000R9_n354Acta_TGT_AGENT, T000R9_A357Acta_CEDT_HDL, T000R9_n357Acta_CEDT_HDL, T000R9_A669Acta_TGT_FZGART,
               T000R9_n669Acta_TGT_FZGART, T000R9_A392Acta_RC13_IdCliente, T000R9_n392Acta_RC13_IdCliente, T000R9_A393Acta_RC13_NroCliente, T000R9_n393Acta_RC13_NroCliente, T000R9_A394Acta_RC13_Nombres, T000R9_n394Acta_RC13_Nombres, T000R9_A395Acta_RC13_Apellidos, T000R9_n395Acta_RC13_Apellidos, T000R9_A400Acta_RC13_Tratamiento,
               T000R9_n400Acta_RC13_Tratamiento, T000R9_A403Acta_RC13_Celular, T000R9_n403Acta_RC13_Celular, T000R9_A398Acta_RC13_ComunaId, T000R9_n398Acta_RC13_ComunaId, T000R9_A397Acta_RC13_Ciudad, T000R9_n397Acta_RC13_Ciudad, T000R9_A399Acta_RC13_ComunaNombre, T000R9_n399Acta_RC13_ComunaNombre, T000R9_A655Acta_RC13_ComunaCarlos,
               T000R9_n655Acta_RC13_ComunaCarlos, T000R9_A405Acta_RC13_Correo, T000R9_n405Acta_RC13_Correo, T000R9_A396Acta_RC13_Direccion, T000R9_n396Acta_RC13_Direccion, T000R9_A404Acta_RC13_Telefono, T000R9_n404Acta_RC13_Telefono, T000R9_A402Acta_RC13_Vendedor, T000R9_n402Acta_RC13_Vendedor, T000R9_A374Acta_Folio,
               T000R9_n374Acta_Folio, T000R9_A375Acta_Fecha, T000R9_n375Acta_Fecha, T000R9_A376Acta_Hora, T000R9_n376Acta_Hora, T000R9_A377Acta_Usuario, T000R9_n377Acta_Usuario, T000R9_A378Acta_Estado, T000R9_n378Acta_Estado, T000R9_A381Acta_AceptaLegal,
               T000R9_n381Acta_AceptaLegal, T000R9_A382Acta_AceptaNotificaciones, T000R9_n382Acta_AceptaNotificaciones, T000R9_A678Acta_AceptaOtro, T000R9_n678Acta_AceptaOtro, T000R9_A885Acta_AceptaConstancia, T000R9_n885Acta_AceptaConstancia, T000R9_A886Acta_AceptaGarantia, T000R9_n886Acta_AceptaGarantia, T000R9_A383Acta_Combustible,
               T000R9_n383Acta_Combustible, T000R9_A388Acta_ContactoCelular, T000R9_n388Acta_ContactoCelular, T000R9_A387Acta_ContactoCorreo, T000R9_n387Acta_ContactoCorreo, T000R9_A386Acta_ContactoNombre, T000R9_n386Acta_ContactoNombre, T000R9_A385Acta_KM, T000R9_n385Acta_KM, T000R9_A380Acta_Observacion,
               T000R9_n380Acta_Observacion, T000R9_A384Acta_PlacaPatente, T000R9_n384Acta_PlacaPatente, T000R9_A390Acta_RetiraCedula, T000R9_n390Acta_RetiraCedula, T000R9_A389Acta_RetiraCliente, T000R9_n389Acta_RetiraCliente, T000R9_A391Acta_RetiraNombre, T000R9_n391Acta_RetiraNombre, T000R9_A671Acta_NroFactura,
               T000R9_n671Acta_NroFactura, T000R9_A670Acta_TVDescripcion, T000R9_n670Acta_TVDescripcion, T000R9_A687Acta_FechaReg, T000R9_n687Acta_FechaReg, T000R9_A358Acta_CEDT_NroFactura, T000R9_n358Acta_CEDT_NroFactura, T000R9_A359Acta_CEDT_FchFactura, T000R9_n359Acta_CEDT_FchFactura, T000R9_A717Acta_ServerFecha,
               T000R9_n717Acta_ServerFecha, T000R9_A718Acta_ServerHora, T000R9_n718Acta_ServerHora, T000R9_A379Acta_Ixvalio, T000R9_n379Acta_Ixvalio, T000R9_A733Mobile_Deviceid, T000R9_n733Mobile_Deviceid, T000R9_A797Acta_Cupones_Reclamado, T000R9_n797Acta_Cupones_Reclamado, T000R9_A680Acta_GarantiaExtendida,
               T000R9_n680Acta_GarantiaExtendida, T000R9_A887Acta_Mantencion, T000R9_n887Acta_Mantencion, T000R9_A5tbCountry, T000R9_n5tbCountry
               }
               , new Object[] {
               T000R10_A5tbCountry
               }
               , new Object[] {
               T000R11_A18Acta_TGT_FGNR
               }
               , new Object[] {
               T000R12_A18Acta_TGT_FGNR
               }
               , new Object[] {
               T000R13_A18Acta_TGT_FGNR
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R17_A18Acta_TGT_FGNR, T000R17_A694Acta_EventoFecha, T000R17_A695Acta_EventoHora, T000R17_A741Acta_EventoLinea
               }
               , new Object[] {
               T000R18_A18Acta_TGT_FGNR
               }
               , new Object[] {
               T000R19_A18Acta_TGT_FGNR, T000R19_A41Acta_Acc_Nombre, T000R19_n41Acta_Acc_Nombre, T000R19_A412Acta_Acc_Orden, T000R19_n412Acta_Acc_Orden, T000R19_A40AccTicket, T000R19_n40AccTicket, T000R19_A20AccCodigo
               }
               , new Object[] {
               T000R20_A18Acta_TGT_FGNR, T000R20_A20AccCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R24_A18Acta_TGT_FGNR, T000R24_A20AccCodigo
               }
               , new Object[] {
               T000R25_A18Acta_TGT_FGNR, T000R25_A19ActaAnexoLinea, T000R25_A411ActaAnexoName, T000R25_n411ActaAnexoName, T000R25_A410ActaAnexoExt, T000R25_n410ActaAnexoExt, T000R25_A40000ActaAnexoImagen_GXI, T000R25_n40000ActaAnexoImagen_GXI, T000R25_A706ActaAnexoImagen, T000R25_n706ActaAnexoImagen
               }
               , new Object[] {
               T000R26_A18Acta_TGT_FGNR, T000R26_A19ActaAnexoLinea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R31_A18Acta_TGT_FGNR, T000R31_A19ActaAnexoLinea
               }
               , new Object[] {
               T000R32_A5tbCountry, T000R32_A25ComunaId, T000R32_A424ComunaDescripcion, T000R32_n424ComunaDescripcion
               }
               , new Object[] {
               T000R33_A5tbCountry
               }
            }
         );
         // Cupones_Reclamado gets its numeric blank only now, after the provider is built. Its Z,
         // O, A and i values all become 0, and the shared n797 flag is set to false after each
         // one, so it ends false.
         Z797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         O797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         A797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         i797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         // The tbCountry fields that were blanked to "" earlier are overwritten here with "CL".
         // These lines must stay after the blanking; otherwise "" would replace "CL". The shared
         // n5tbCountry flag ends false.
         Z5tbCountry = "CL";
         n5tbCountry = false;
         i5tbCountry = "CL";
         n5tbCountry = false;
         A5tbCountry = "CL";
         n5tbCountry = false;
      }
	}
}
