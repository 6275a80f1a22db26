/*
 * Prepares a GeneXus web page class for the country table by giving its fields their starting
 * values before the page is used. The initialize override sets strings to empty, creates the form
 * and message user control, and takes the current web session from the context. It then allocates
 * one-element result arrays and passes them, grouped per statement, to three DataStoreProvider
 * instances: default, sytavia and finanzas. The providers and the fields hold the same array
 * objects, so each array must exist before its provider is built. Last, the estado field and the
 * tbCountry key get their defaults.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class erpcountry : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs as an override of the GXDataArea hook. It only allocates and assigns; it opens no
		/// cursor and reads no request data, so any value set here is a starting state that later
		/// page logic may overwrite.
		/// </summary>
		public override void initialize( )
		{
			// An empty prefix is set first among the strings, so that no string field the page
			// later concatenates or compares starts as null.
			sPrefix = "";
			// The two wcpO fields start empty, so a first request has no prior parameter values to
			// compare against.
			wcpOAV7tbcountry = "";
			wcpOGx_mode = "";
			// The Z-prefixed fields for name, idioma, hora, mensaje, cupon, garantia and
			// constancia start empty. This matches the empty starting values given to the
			// A-prefixed fields further down.
			Z5tbCountry = "";
			Z55tbCountryName = "";
			Z413tbCountryIdioma = "";
			Z688tbCountryHora = "";
			Z689TbCountryMensaje = "";
			Z786TbCountryCupon = "";
			Z892TbCountryGarantia = "";
			Z891TbCountryConstancia = "";
			// gxfirstwebparm and its _bkp copy both start empty, so the two hold the same value
			// until other code changes one of them.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh GXWebForm is created for each initialization. It is not reused from an
			// earlier request.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A413tbCountryIdioma = "";
			sStyleString = "";
			TempTags = "";
			AV8titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Every image-button Jsonclick field and every separator Jsonclick field starts empty.
			// Each button, including first, previous, next, last, select, enter2, cancel2 and
			// delete2, has its own pair.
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
			lblTextblocktbcountry_Jsonclick = "";
			A5tbCountry = "";
			lblTextblocktbcountryname_Jsonclick = "";
			A55tbCountryName = "";
			lblTextblocktbcountryidioma_Jsonclick = "";
			lblTextblocktbcountryestado2_Jsonclick = "";
			lblTextblocktbcountryestado_Jsonclick = "";
			A688tbCountryHora = "";
			lblTextblocktbcountrylegal_Jsonclick = "";
			lblTextblocktbcountrylegal2_Jsonclick = "";
			A415tbCountryLegal = "";
			A661tbCountryCedula = "";
			lblTextblocktbcountrynotificacion_Jsonclick = "";
			lblTextblocktbcountrycupon_Jsonclick = "";
			A416tbCountryNotificacion = "";
			A786TbCountryCupon = "";
			lblTextblocktbcountrygarantia_Jsonclick = "";
			lblTextblocktbcountryconstancia_Jsonclick = "";
			A892TbCountryGarantia = "";
			A891TbCountryConstancia = "";
			lblTextblocktbcountryhora_Jsonclick = "";
			A689TbCountryMensaje = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// The Scamessage1 user control is created here, and each of its string properties
			// below starts empty. The control therefore has no class, size, message type,
			// animation or title tag until other code assigns them.
			ucScamessage1 = new GXUserControl();
			Scamessage1_Objectcall = "";
			Scamessage1_Class = "";
			Scamessage1_Width = "";
			Scamessage1_Height = "";
			Scamessage1_Messagetype = "";
			Scamessage1_Animationtype = "";
			Scamessage1_Startposition = "";
			Scamessage1_Niftyanimationtype = "";
			Scamessage1_Niftymessagetitletag = "";
			Scamessage1_Niftymessagefontfamily = "";
			Scamessage1_Nextmessageposition = "";
			Scamessage1_Dialogmessagetitletag = "";
			// There are two separate GXProperties collections, each paired with its own string
			// (hsh and hsh2). Both strings start empty, so neither collection carries a value from
			// an earlier use.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			// sMode4 and the event fields sEvt, EvtGridId, EvtRowId and sEvtType start empty, so a
			// request that raises no event leaves them blank.
			sMode4 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The end-of-transaction message text and code both start empty, so no message is
			// pending right after initialization.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// The class implements IRequiresSessionState, so ASP.NET gives it session access.
			// GetSession on the GeneXus context returns that session, and it is stored once per
			// initialization.
			AV9WebSession = context.GetSession();
			// The Z copies of legal, notificacion and cedula are set here, after the session. They
			// still start empty, the same as the A copies assigned earlier.
			Z415tbCountryLegal = "";
			Z416tbCountryNotificacion = "";
			Z661tbCountryCedula = "";
			// Each T000 field pair is a one-element value array plus a one-element null-flag
			// array. For example, T00024_A5tbCountry starts as {""} and T00024_n5tbCountry as
			// {false}, so a slot reads as empty and not null until the provider fills it.
			T00024_A5tbCountry = new string[] {""} ;
			T00024_n5tbCountry = new bool[] {false} ;
			T00024_A55tbCountryName = new string[] {""} ;
			T00024_n55tbCountryName = new bool[] {false} ;
			T00024_A413tbCountryIdioma = new string[] {""} ;
			T00024_n413tbCountryIdioma = new bool[] {false} ;
			// new short[1] gives a single element whose value is 0. That is the numeric
			// counterpart of the {""} string slots.
			T00024_A414tbCountryEstado = new short[1] ;
			T00024_n414tbCountryEstado = new bool[] {false} ;
			T00024_A415tbCountryLegal = new string[] {""} ;
			T00024_n415tbCountryLegal = new bool[] {false} ;
			T00024_A416tbCountryNotificacion = new string[] {""} ;
			T00024_n416tbCountryNotificacion = new bool[] {false} ;
			T00024_A661tbCountryCedula = new string[] {""} ;
			T00024_n661tbCountryCedula = new bool[] {false} ;
			T00024_A688tbCountryHora = new string[] {""} ;
			T00024_n688tbCountryHora = new bool[] {false} ;
			T00024_A689TbCountryMensaje = new string[] {""} ;
			T00024_n689TbCountryMensaje = new bool[] {false} ;
			T00024_A786TbCountryCupon = new string[] {""} ;
			T00024_n786TbCountryCupon = new bool[] {false} ;
			T00024_A892TbCountryGarantia = new string[] {""} ;
			T00024_n892TbCountryGarantia = new bool[] {false} ;
			T00024_A891TbCountryConstancia = new string[] {""} ;
			T00024_n891TbCountryConstancia = new bool[] {false} ;
			// T00025 has only the tbCountry key slot and its null flag. This is unlike the
			// full-row buffer sets T00022, T00023 and T00024.
			T00025_A5tbCountry = new string[] {""} ;
			T00025_n5tbCountry = new bool[] {false} ;
			// T00023 allocates the same thirteen value/null pairs as T00024 and T00022, in the
			// same order.
			T00023_A5tbCountry = new string[] {""} ;
			T00023_n5tbCountry = new bool[] {false} ;
			T00023_A55tbCountryName = new string[] {""} ;
			T00023_n55tbCountryName = new bool[] {false} ;
			T00023_A413tbCountryIdioma = new string[] {""} ;
			T00023_n413tbCountryIdioma = new bool[] {false} ;
			T00023_A414tbCountryEstado = new short[1] ;
			T00023_n414tbCountryEstado = new bool[] {false} ;
			T00023_A415tbCountryLegal = new string[] {""} ;
			T00023_n415tbCountryLegal = new bool[] {false} ;
			T00023_A416tbCountryNotificacion = new string[] {""} ;
			T00023_n416tbCountryNotificacion = new bool[] {false} ;
			T00023_A661tbCountryCedula = new string[] {""} ;
			T00023_n661tbCountryCedula = new bool[] {false} ;
			T00023_A688tbCountryHora = new string[] {""} ;
			T00023_n688tbCountryHora = new bool[] {false} ;
			T00023_A689TbCountryMensaje = new string[] {""} ;
			T00023_n689TbCountryMensaje = new bool[] {false} ;
			T00023_A786TbCountryCupon = new string[] {""} ;
			T00023_n786TbCountryCupon = new bool[] {false} ;
			T00023_A892TbCountryGarantia = new string[] {""} ;
			T00023_n892TbCountryGarantia = new bool[] {false} ;
			T00023_A891TbCountryConstancia = new string[] {""} ;
			T00023_n891TbCountryConstancia = new bool[] {false} ;
			// T00026 and T00027 each hold only the key slot and its null flag. As with T00025,
			// just the key array is passed to the provider below.
			T00026_A5tbCountry = new string[] {""} ;
			T00026_n5tbCountry = new bool[] {false} ;
			T00027_A5tbCountry = new string[] {""} ;
			T00027_n5tbCountry = new bool[] {false} ;
			// T00022 is the third full-row buffer set, with the same thirteen columns as T00023
			// and T00024.
			T00022_A5tbCountry = new string[] {""} ;
			T00022_n5tbCountry = new bool[] {false} ;
			T00022_A55tbCountryName = new string[] {""} ;
			T00022_n55tbCountryName = new bool[] {false} ;
			T00022_A413tbCountryIdioma = new string[] {""} ;
			T00022_n413tbCountryIdioma = new bool[] {false} ;
			T00022_A414tbCountryEstado = new short[1] ;
			T00022_n414tbCountryEstado = new bool[] {false} ;
			T00022_A415tbCountryLegal = new string[] {""} ;
			T00022_n415tbCountryLegal = new bool[] {false} ;
			T00022_A416tbCountryNotificacion = new string[] {""} ;
			T00022_n416tbCountryNotificacion = new bool[] {false} ;
			T00022_A661tbCountryCedula = new string[] {""} ;
			T00022_n661tbCountryCedula = new bool[] {false} ;
			T00022_A688tbCountryHora = new string[] {""} ;
			T00022_n688tbCountryHora = new bool[] {false} ;
			T00022_A689TbCountryMensaje = new string[] {""} ;
			T00022_n689TbCountryMensaje = new bool[] {false} ;
			T00022_A786TbCountryCupon = new string[] {""} ;
			T00022_n786TbCountryCupon = new bool[] {false} ;
			T00022_A892TbCountryGarantia = new string[] {""} ;
			T00022_n892TbCountryGarantia = new bool[] {false} ;
			T00022_A891TbCountryConstancia = new string[] {""} ;
			T00022_n891TbCountryConstancia = new bool[] {false} ;
			// The T000211 through T000238 sets mostly pair a tbCountry slot with one or more
			// columns of another table. T000211 is the exception: it has one column and no
			// tbCountry slot.
			T000211_A18Acta_TGT_FGNR = new string[] {""} ;
			// For T000212 through T000238, the n5tbCountry null-flag array is allocated but is not
			// included in the provider lists below. Only the A arrays are handed over.
			T000212_A5tbCountry = new string[] {""} ;
			T000212_n5tbCountry = new bool[] {false} ;
			T000212_A967CorreoVIN = new string[] {""} ;
			T000213_A5tbCountry = new string[] {""} ;
			T000213_n5tbCountry = new bool[] {false} ;
			T000213_A933R14_Fab = new string[] {""} ;
			T000213_A934R14_NroCom = new string[] {""} ;
			T000213_A935R14_Chassis = new string[] {""} ;
			T000214_A5tbCountry = new string[] {""} ;
			T000214_n5tbCountry = new bool[] {false} ;
			T000214_A918ValreRo_VIN = new string[] {""} ;
			T000215_A5tbCountry = new string[] {""} ;
			T000215_n5tbCountry = new bool[] {false} ;
			T000215_A916StatsCode = new string[] {""} ;
			T000216_A5tbCountry = new string[] {""} ;
			T000216_n5tbCountry = new bool[] {false} ;
			// Long and int columns use new long[1] and new int[1], so each starts at 0, the same
			// way the short slots do.
			T000216_A511AudId = new long[1] ;
			T000217_A5tbCountry = new string[] {""} ;
			T000217_n5tbCountry = new bool[] {false} ;
			T000217_A839CarFolio = new long[1] ;
			T000217_A801CarDet_vin = new string[] {""} ;
			T000218_A5tbCountry = new string[] {""} ;
			T000218_n5tbCountry = new bool[] {false} ;
			T000218_A698AppVerCodigo = new int[1] ;
			T000218_A699AppVerSO = new string[] {""} ;
			T000219_A5tbCountry = new string[] {""} ;
			T000219_n5tbCountry = new bool[] {false} ;
			T000219_A777AccCupCodigo = new string[] {""} ;
			T000220_A5tbCountry = new string[] {""} ;
			T000220_n5tbCountry = new bool[] {false} ;
			T000220_A768Cupones_ID = new string[] {""} ;
			T000221_A743MarcasCarAdvisor_id = new string[] {""} ;
			T000221_A5tbCountry = new string[] {""} ;
			T000221_n5tbCountry = new bool[] {false} ;
			T000222_A5tbCountry = new string[] {""} ;
			T000222_n5tbCountry = new bool[] {false} ;
			T000222_A1FZGKOMM = new string[] {""} ;
			T000223_A5tbCountry = new string[] {""} ;
			T000223_n5tbCountry = new bool[] {false} ;
			T000223_A21MarcaCodigo = new string[] {""} ;
			T000223_A571MarcaCCorreo = new string[] {""} ;
			T000224_A5tbCountry = new string[] {""} ;
			T000224_n5tbCountry = new bool[] {false} ;
			T000224_A668TVCodigo = new string[] {""} ;
			T000225_A5tbCountry = new string[] {""} ;
			T000225_n5tbCountry = new bool[] {false} ;
			T000225_A663ImagesKPI_linea = new short[1] ;
			T000226_A5tbCountry = new string[] {""} ;
			T000226_n5tbCountry = new bool[] {false} ;
			T000226_A20AccCodigo = new short[1] ;
			T000227_A5tbCountry = new string[] {""} ;
			T000227_n5tbCountry = new bool[] {false} ;
			T000227_A23RegionId = new string[] {""} ;
			T000228_A5tbCountry = new string[] {""} ;
			T000228_n5tbCountry = new bool[] {false} ;
			T000228_A25ComunaId = new string[] {""} ;
			T000229_A5tbCountry = new string[] {""} ;
			T000229_n5tbCountry = new bool[] {false} ;
			T000229_A36UsrCod = new string[] {""} ;
			T000230_A5tbCountry = new string[] {""} ;
			T000230_n5tbCountry = new bool[] {false} ;
			T000230_A34TipoAccCod = new string[] {""} ;
			T000231_A5tbCountry = new string[] {""} ;
			T000231_n5tbCountry = new bool[] {false} ;
			T000231_A32FolioTipo = new string[] {""} ;
			T000231_A33FolioInicial = new long[1] ;
			T000232_A5tbCountry = new string[] {""} ;
			T000232_n5tbCountry = new bool[] {false} ;
			T000232_A31EmpCod = new short[1] ;
			T000233_A5tbCountry = new string[] {""} ;
			T000233_n5tbCountry = new bool[] {false} ;
			T000233_A29ParCodigo = new short[1] ;
			T000234_A5tbCountry = new string[] {""} ;
			T000234_n5tbCountry = new bool[] {false} ;
			T000234_A28CorreosCodigo = new short[1] ;
			T000235_A5tbCountry = new string[] {""} ;
			T000235_n5tbCountry = new bool[] {false} ;
			T000235_A26CODIGOAGENTE = new int[1] ;
			T000236_A5tbCountry = new string[] {""} ;
			T000236_n5tbCountry = new bool[] {false} ;
			T000236_A13Sch_Vin = new string[] {""} ;
			T000237_A5tbCountry = new string[] {""} ;
			T000237_n5tbCountry = new bool[] {false} ;
			T000237_A6TipoDTE = new short[1] ;
			T000237_A7Folio = new long[1] ;
			T000238_A5tbCountry = new string[] {""} ;
			T000238_n5tbCountry = new bool[] {false} ;
			// sDynURL, FormProcess and bodyStyle start empty, so no dynamic URL, form-process text
			// or body style is set by default.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The default provider gets one inner array per statement, in order. Each inner array
			// lists that statement's output buffers, and for nullable columns each value array is
			// followed by its n flag. The first three inner arrays give the full-row sets in the
			// order T00022, T00023, T00024, which is not the order in which they were allocated
			// above.
			this.pr_default = new DataStoreProvider(context, new erpcountry__default(),
				new Object[][] {
					new Object[] {
					T00022_A5tbCountry, T00022_A55tbCountryName, T00022_n55tbCountryName, T00022_A413tbCountryIdioma, T00022_n413tbCountryIdioma, T00022_A414tbCountryEstado, T00022_n414tbCountryEstado, T00022_A415tbCountryLegal, T00022_n415tbCountryLegal, T00022_A416tbCountryNotificacion,
					T00022_n416tbCountryNotificacion, T00022_A661tbCountryCedula, T00022_n661tbCountryCedula, T00022_A688tbCountryHora, T00022_n688tbCountryHora, T00022_A689TbCountryMensaje, T00022_n689TbCountryMensaje, T00022_A786TbCountryCupon, T00022_n786TbCountryCupon, T00022_A892TbCountryGarantia,
					T00022_n892TbCountryGarantia, T00022_A891TbCountryConstancia, T00022_n891TbCountryConstancia
					}
					, new Object[] {
					T00023_A5tbCountry, T00023_A55tbCountryName, T00023_n55tbCountryName, T00023_A413tbCountryIdioma, T00023_n413tbCountryIdioma, T00023_A414tbCountryEstado, T00023_n414tbCountryEstado, T00023_A415tbCountryLegal, T00023_n415tbCountryLegal, T00023_A416tbCountryNotificacion,
					T00023_n416tbCountryNotificacion, T00023_A661tbCountryCedula, T00023_n661tbCountryCedula, T00023_A688tbCountryHora, T00023_n688tbCountryHora, T00023_A689TbCountryMensaje, T00023_n689TbCountryMensaje, T00023_A786TbCountryCupon, T00023_n786TbCountryCupon, T00023_A892TbCountryGarantia,
					T00023_n892TbCountryGarantia, T00023_A891TbCountryConstancia, T00023_n891TbCountryConstancia
					}
					, new Object[] {
					T00024_A5tbCountry, T00024_A55tbCountryName, T00024_n55tbCountryName, T00024_A413tbCountryIdioma, T00024_n413tbCountryIdioma, T00024_A414tbCountryEstado, T00024_n414tbCountryEstado, T00024_A415tbCountryLegal, T00024_n415tbCountryLegal, T00024_A416tbCountryNotificacion,
					T00024_n416tbCountryNotificacion, T00024_A661tbCountryCedula, T00024_n661tbCountryCedula, T00024_A688tbCountryHora, T00024_n688tbCountryHora, T00024_A689TbCountryMensaje, T00024_n689TbCountryMensaje, T00024_A786TbCountryCupon, T00024_n786TbCountryCupon, T00024_A892TbCountryGarantia,
					T00024_n892TbCountryGarantia, T00024_A891TbCountryConstancia, T00024_n891TbCountryConstancia
					}
					, new Object[] {
					T00025_A5tbCountry
					}
					, new Object[] {
					T00026_A5tbCountry
					}
					, new Object[] {
					T00027_A5tbCountry
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000211_A18Acta_TGT_FGNR
					}
					, new Object[] {
					T000212_A5tbCountry, T000212_A967CorreoVIN
					}
					, new Object[] {
					T000213_A5tbCountry, T000213_A933R14_Fab, T000213_A934R14_NroCom, T000213_A935R14_Chassis
					}
					, new Object[] {
					T000214_A5tbCountry, T000214_A918ValreRo_VIN
					}
					, new Object[] {
					T000215_A5tbCountry, T000215_A916StatsCode
					}
					, new Object[] {
					T000216_A5tbCountry, T000216_A511AudId
					}
					, new Object[] {
					T000217_A5tbCountry, T000217_A839CarFolio, T000217_A801CarDet_vin
					}
					, new Object[] {
					T000218_A5tbCountry, T000218_A698AppVerCodigo, T000218_A699AppVerSO
					}
					, new Object[] {
					T000219_A5tbCountry, T000219_A777AccCupCodigo
					}
					, new Object[] {
					T000220_A5tbCountry, T000220_A768Cupones_ID
					}
					, new Object[] {
					T000221_A743MarcasCarAdvisor_id, T000221_A5tbCountry
					}
					, new Object[] {
					T000223_A5tbCountry, T000223_A21MarcaCodigo, T000223_A571MarcaCCorreo
					}
					, new Object[] {
					T000224_A5tbCountry, T000224_A668TVCodigo
					}
					, new Object[] {
					T000225_A5tbCountry, T000225_A663ImagesKPI_linea
					}
					, new Object[] {
					T000226_A5tbCountry, T000226_A20AccCodigo
					}
					, new Object[] {
					T000227_A5tbCountry, T000227_A23RegionId
					}
					, new Object[] {
					T000228_A5tbCountry, T000228_A25ComunaId
					}
					, new Object[] {
					T000229_A5tbCountry, T000229_A36UsrCod
					}
					, new Object[] {
					T000230_A5tbCountry, T000230_A34TipoAccCod
					}
					, new Object[] {
					T000231_A5tbCountry, T000231_A32FolioTipo, T000231_A33FolioInicial
					}
					, new Object[] {
					T000232_A5tbCountry, T000232_A31EmpCod
					}
					, new Object[] {
					T000233_A5tbCountry, T000233_A29ParCodigo
					}
					, new Object[] {
					T000234_A5tbCountry, T000234_A28CorreosCodigo
					}
					, new Object[] {
					T000235_A5tbCountry, T000235_A26CODIGOAGENTE
					}
					, new Object[] {
					T000238_A5tbCountry
					}
				}
			);
			// T000222 and T000236 are not in the default provider's list. They go to a separate
			// provider built from erpcountry__sytavia, which has two inner arrays in that order.
			this.pr_sytavia = new DataStoreProvider(context, new erpcountry__sytavia(),
				new Object[][] {
					new Object[] {
					T000222_A5tbCountry, T000222_A1FZGKOMM
					}
					, new Object[] {
					T000236_A5tbCountry, T000236_A13Sch_Vin
					}
				}
			);
			// T000237, with its tbCountry, TipoDTE and Folio slots, goes to a third provider built
			// from erpcountry__finanzas, which has a single inner array.
			this.pr_finanzas = new DataStoreProvider(context, new erpcountry__finanzas(),
				new Object[][] {
					new Object[] {
					T000237_A5tbCountry, T000237_A6TipoDTE, T000237_A7Folio
					}
				}
			);
			// The Z and A copies of estado both start at 0, and n414tbCountryEstado is assigned
			// false three times in a row, so it ends false.
			Z414tbCountryEstado = (short)(0);
			n414tbCountryEstado = false;
			A414tbCountryEstado = (short)(0);
			n414tbCountryEstado = false;
			// The i copy of estado also starts at 0. All three estado copies therefore hold the
			// same value after initialization.
			i414tbCountryEstado = (short)(0);
			n414tbCountryEstado = false;
			// The Z and A copies of the tbCountry key are set to the same literal, and its null
			// flag is false. This makes the two copies equal at the start and marks the key as not
			// null.
			Z5tbCountry = "CL";
			n5tbCountry = false;
			A5tbCountry = "CL";
			n5tbCountry = false;
		}
	}
}
