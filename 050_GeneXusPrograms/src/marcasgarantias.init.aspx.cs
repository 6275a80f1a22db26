/*
 * Puts the marcasgarantias page object into a known starting state. Text fields get empty strings
 * instead of null. Helper objects are created for the form, file access, a message control, the
 * session and two string collections, and one-element arrays are allocated as column buffers. The
 * buffers are then passed, grouped per statement, to a DataStoreProvider built over
 * marcasgarantias__default, which keeps references to those exact arrays. Every buffer is
 * allocated before that call because the provider captures the arrays when it is built. The
 * closing block resets the country fields and gives the MarcaCorreo* and MarcaMantencion fields
 * the default "N" with their null flags cleared.
 */
using System ;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class marcasgarantias : GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base page's initialize and only assigns fields; the one input it reads is
		/// the context object, for the physical path and the session. Order matters in three
		/// places. The objects that depend on context need context to be set already. The buffer
		/// arrays have to exist before the DataStoreProvider call that captures them. The "N"
		/// defaults in the closing block overwrite the empty strings written earlier to the same
		/// fields, so the later value is the one that stays.
		/// </summary>
		public override void initialize( )
		{
         // Text fields are set to "" rather than left null, so anything that reads, concatenates
         // or compares them before they are filled gets a zero-length string. This applies to
         // screen state, key parameters and the A, Z, O and i copies of table columns alike.
         sPrefix = "";
         // The four wcpO fields share suffixes with tbCountry, MarcaCodigo, AV15usrCod and
         // Gx_mode; they all start empty, and nothing in this method gives them another value.
         wcpOA5tbCountry = "";
         wcpOAV7MarcaCodigo = "";
         wcpOAV15usrCod = "";
         wcpOGx_mode = "";
         // The Z-prefixed copies start empty, but for the ten MarcaCorreo* fields and
         // Z881MarcaMantencion this lasts only until the closing block, which overwrites them with
         // "N". Z5tbCountry is written again there too, with the same empty value.
         Z5tbCountry = "";
         Z21MarcaCodigo = "";
         Z881MarcaMantencion = "";
         Z890MarcaCodigoIxvaLio = "";
         Z882MarcaGtiaNameArchivo = "";
         Z883MarcaGtiaExtNameArchivo = "";
         Z884MarcaGtiaExt2NameArchivo = "";
         Z985MarcaGtiaExt7NameArchivo = "";
         Z989MarcaGtiaExt4NameArchivo = "";
         Z993MarcaGtiaExt5NameArchivo = "";
         Z997MarcaGtiaExt6NameArchivo = "";
         Z1001MarcaCorreoGtia7 = "";
         Z1000MarcaCorreoGtia6 = "";
         Z999MarcaCorreoGtia5 = "";
         Z998MarcaCorreoGtia4 = "";
         Z877MarcaCorreoGtia3 = "";
         Z854MarcaCorreoFoto = "";
         Z853MarcaCorreoCedula = "";
         Z852MarcaCorreoPDF = "";
         Z851MarcaCorreoGtia2 = "";
         Z850MarcaCorreoGtia = "";
         // Nine O-prefixed fields are set here: MarcaCodigo, MarcaMantencion, MarcaCodigoIxvaLio
         // and the NameArchivo and Archivo fields of the first three Gtia attachments. Of these,
         // only O881MarcaMantencion changes again later, to "N"; the other eight are still empty
         // when initialize returns.
         O21MarcaCodigo = "";
         O881MarcaMantencion = "";
         O890MarcaCodigoIxvaLio = "";
         O882MarcaGtiaNameArchivo = "";
         O675MarcaGtiaArchivo = "";
         O883MarcaGtiaExtNameArchivo = "";
         O684MarcaGtiaExtArchivo = "";
         O884MarcaGtiaExt2NameArchivo = "";
         O871MarcaGtiaExt2Archivo = "";
         // The first web parameter and its backup copy both start empty, so the two are equal
         // right after initialize.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A21MarcaCodigo starts empty and, like every MarcaCodigo buffer below, has no matching
         // null flag, so no separate flag can mark it as null.
         A21MarcaCodigo = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every initialize call instead of reusing one from an
         // earlier use of the object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // A881MarcaMantencion is set to "" here and to "N" in the closing block, so after
         // initialize its value is "N" with n881MarcaMantencion false; only the later assignment
         // takes effect.
         A881MarcaMantencion = "";
         sStyleString = "";
         TempTags = "";
         AV8titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each navigation image button has a Jsonclick string and a separate one for its
         // separator. The eight buttons (first, previous, next, last, select, enter2, cancel2,
         // delete2) give sixteen fields, all empty.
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
         // From here on, label click strings and A-prefixed column fields alternate, and each gets
         // "". Among the A fields set after this point, only the ten MarcaCorreo* ones receive
         // another value before initialize returns.
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockmarcacodigo_Jsonclick = "";
         lblTextblockmarcadescripcion2_Jsonclick = "";
         lblTextblockmarcadescripcion_Jsonclick = "";
         // A417MarcaDescripcion has a null flag in every buffer group that carries it (T000V6,
         // T000V7, T000V9, T000V23 and T000V30), but this method sets no separate n417 field next
         // to it.
         A417MarcaDescripcion = "";
         lblTextblockmarcacodigoaak_Jsonclick = "";
         A890MarcaCodigoIxvaLio = "";
         lblTextblockmarcacodigoaak2_Jsonclick = "";
         lblTextblockmarcagtiablob3_Jsonclick = "";
         // A882MarcaGtiaNameArchivo belongs to the first attachment, whose other parts are
         // A675MarcaGtiaArchivo, A677MarcaGtiaExtension and A676MarcaGtiaBlob just below. The Ext,
         // Ext2, Ext4, Ext5, Ext6 and Ext7 attachments follow the same four-field shape of
         // NameArchivo, Archivo, Extension and Blob, seven groups in all, each starting empty.
         A882MarcaGtiaNameArchivo = "";
         lblTextblockmarcagtiablob_Jsonclick = "";
         A675MarcaGtiaArchivo = "";
         A677MarcaGtiaExtension = "";
         // Unlike the string fields around it, this one depends on context: the GxFile is built
         // from context.GetPhysicalPath(), so its root path is fixed at the moment initialize runs
         // and requires context to be available by then.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         A676MarcaGtiaBlob = "";
         lblTextblockmarca4_Jsonclick = "";
         A883MarcaGtiaExtNameArchivo = "";
         lblTextblockmarca6_Jsonclick = "";
         A884MarcaGtiaExt2NameArchivo = "";
         lblTextblockmarca5_Jsonclick = "";
         A684MarcaGtiaExtArchivo = "";
         A686MarcaGtiaExtExtension = "";
         A685MarcaGtiaExtBlob = "";
         lblTextblockmarca7_Jsonclick = "";
         A871MarcaGtiaExt2Archivo = "";
         A872MarcaGtiaExt2Extension = "";
         A875MarcaGtiaExt2Blob = "";
         lblTextblockaudi_Jsonclick = "";
         lblTextblockmarca8_Jsonclick = "";
         A989MarcaGtiaExt4NameArchivo = "";
         lblTextblockmarca9_Jsonclick = "";
         A993MarcaGtiaExt5NameArchivo = "";
         lblTextblockmarca05_Jsonclick = "";
         A988MarcaGtiaExt4Archivo = "";
         A987MarcaGtiaExt4Extension = "";
         A986MarcaGtiaExt4Blob = "";
         lblTextblockmarca15_Jsonclick = "";
         A992MarcaGtiaExt5Archivo = "";
         A991MarcaGtiaExt5Extension = "";
         A990MarcaGtiaExt5Blob = "";
         lblTextblockmarca10_Jsonclick = "";
         A997MarcaGtiaExt6NameArchivo = "";
         lblTextblockmarca11_Jsonclick = "";
         A985MarcaGtiaExt7NameArchivo = "";
         lblTextblockmarca25_Jsonclick = "";
         A996MarcaGtiaExt6Archivo = "";
         A995MarcaGtiaExt6Extension = "";
         A994MarcaGtiaExt6Blob = "";
         lblTextblockmarca35_Jsonclick = "";
         A984MarcaGtiaExt7Archivo = "";
         A983MarcaGtiaExt7Extension = "";
         A982MarcaGtiaExt7Blob = "";
         // The text buttons enter, cancel and delete have their own Jsonclick strings, separate
         // from the enter2, cancel2 and delete2 image-button fields above.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Creates the GXUserControl instance for Scamessage1, so the control field is never null
         // after initialize, even though all of its property strings below start empty.
         ucScamessage1 = new GeneXus.WebControls.GXUserControl();
         // These ten A-prefixed MarcaCorreo* fields are emptied here but receive "N" in the
         // closing block, so for them "" does not survive initialize.
         A1001MarcaCorreoGtia7 = "";
         A1000MarcaCorreoGtia6 = "";
         A999MarcaCorreoGtia5 = "";
         A998MarcaCorreoGtia4 = "";
         A877MarcaCorreoGtia3 = "";
         A854MarcaCorreoFoto = "";
         A853MarcaCorreoCedula = "";
         A852MarcaCorreoPDF = "";
         A851MarcaCorreoGtia2 = "";
         A850MarcaCorreoGtia = "";
         // The fourteen Scamessage1_* property strings, from Objectcall through
         // Dialogmessagetitletag, all start empty; none of them gets a default value in this
         // method.
         Scamessage1_Objectcall = "";
         Scamessage1_Class = "";
         Scamessage1_Width = "";
         Scamessage1_Height = "";
         Scamessage1_Animationtype = "";
         Scamessage1_Startposition = "";
         Scamessage1_Niftyanimationtype = "";
         Scamessage1_Niftydefaultmessagetitle = "";
         Scamessage1_Niftymessagetitletag = "";
         Scamessage1_Niftybuttontext = "";
         Scamessage1_Niftymessagefontfamily = "";
         Scamessage1_Nextmessageposition = "";
         Scamessage1_Dialogdefaultmessagetitle = "";
         Scamessage1_Dialogmessagetitletag = "";
         GXCCtlgxBlob = "";
         // forbiddenHiddens starts as a new GXProperties collection and hsh as "", so neither
         // keeps entries or text from earlier use of the object.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // sMode42 and the event fields sEvt, EvtGridId, EvtRowId and sEvtType start empty, so
         // right after initialize they name no mode, event, grid or row.
         sMode42 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV11WebSession takes the session from context. The class implements
         // IRequiresSessionState, which is the ASP.NET marker that gives the handler read and
         // write access to session state.
         AV11WebSession = context.GetSession();
         // The Z-prefixed Blob, Extension and Archivo fields for all seven attachment groups, plus
         // Z417MarcaDescripcion, start empty. Unlike the MarcaCorreo* Z fields, nothing later in
         // this method changes them.
         Z676MarcaGtiaBlob = "";
         Z685MarcaGtiaExtBlob = "";
         Z875MarcaGtiaExt2Blob = "";
         Z982MarcaGtiaExt7Blob = "";
         Z986MarcaGtiaExt4Blob = "";
         Z990MarcaGtiaExt5Blob = "";
         Z994MarcaGtiaExt6Blob = "";
         Z677MarcaGtiaExtension = "";
         Z686MarcaGtiaExtExtension = "";
         Z872MarcaGtiaExt2Extension = "";
         Z983MarcaGtiaExt7Extension = "";
         Z987MarcaGtiaExt4Extension = "";
         Z991MarcaGtiaExt5Extension = "";
         Z995MarcaGtiaExt6Extension = "";
         Z675MarcaGtiaArchivo = "";
         Z684MarcaGtiaExtArchivo = "";
         Z871MarcaGtiaExt2Archivo = "";
         Z984MarcaGtiaExt7Archivo = "";
         Z988MarcaGtiaExt4Archivo = "";
         Z992MarcaGtiaExt5Archivo = "";
         Z996MarcaGtiaExt6Archivo = "";
         Z417MarcaDescripcion = "";
         // The result buffers begin here. Each one is a one-element array, so the field and the
         // provider share the same array object, and a value written into element 0 is visible
         // through the field. Arrays created as {""} start with an empty string, not null.
         T000V4_A5tbCountry = new string[] {""} ;
         // T000V6 holds a description and its null flag. The bool arrays start as {false}, so each
         // buffer reads as not null until something sets its flag.
         T000V6_A417MarcaDescripcion = new string[] {""} ;
         T000V6_n417MarcaDescripcion = new bool[] {false} ;
         T000V7_A417MarcaDescripcion = new string[] {""} ;
         T000V7_n417MarcaDescripcion = new bool[] {false} ;
         // The T000V7 group is the widest. It has 44 columns: MarcaDescripcion followed by the
         // same 43 columns, in the same order, as the T000V2 and T000V3 groups. That gives 86
         // buffers, because 42 of its columns carry a null flag.
         T000V7_A881MarcaMantencion = new string[] {""} ;
         T000V7_n881MarcaMantencion = new bool[] {false} ;
         T000V7_A890MarcaCodigoIxvaLio = new string[] {""} ;
         T000V7_n890MarcaCodigoIxvaLio = new bool[] {false} ;
         T000V7_A882MarcaGtiaNameArchivo = new string[] {""} ;
         T000V7_n882MarcaGtiaNameArchivo = new bool[] {false} ;
         T000V7_A883MarcaGtiaExtNameArchivo = new string[] {""} ;
         T000V7_n883MarcaGtiaExtNameArchivo = new bool[] {false} ;
         T000V7_A884MarcaGtiaExt2NameArchivo = new string[] {""} ;
         T000V7_n884MarcaGtiaExt2NameArchivo = new bool[] {false} ;
         T000V7_A985MarcaGtiaExt7NameArchivo = new string[] {""} ;
         T000V7_n985MarcaGtiaExt7NameArchivo = new bool[] {false} ;
         T000V7_A989MarcaGtiaExt4NameArchivo = new string[] {""} ;
         T000V7_n989MarcaGtiaExt4NameArchivo = new bool[] {false} ;
         T000V7_A993MarcaGtiaExt5NameArchivo = new string[] {""} ;
         T000V7_n993MarcaGtiaExt5NameArchivo = new bool[] {false} ;
         T000V7_A997MarcaGtiaExt6NameArchivo = new string[] {""} ;
         T000V7_n997MarcaGtiaExt6NameArchivo = new bool[] {false} ;
         T000V7_A677MarcaGtiaExtension = new string[] {""} ;
         T000V7_n677MarcaGtiaExtension = new bool[] {false} ;
         T000V7_A686MarcaGtiaExtExtension = new string[] {""} ;
         T000V7_n686MarcaGtiaExtExtension = new bool[] {false} ;
         T000V7_A872MarcaGtiaExt2Extension = new string[] {""} ;
         T000V7_n872MarcaGtiaExt2Extension = new bool[] {false} ;
         T000V7_A983MarcaGtiaExt7Extension = new string[] {""} ;
         T000V7_n983MarcaGtiaExt7Extension = new bool[] {false} ;
         T000V7_A987MarcaGtiaExt4Extension = new string[] {""} ;
         T000V7_n987MarcaGtiaExt4Extension = new bool[] {false} ;
         T000V7_A991MarcaGtiaExt5Extension = new string[] {""} ;
         T000V7_n991MarcaGtiaExt5Extension = new bool[] {false} ;
         T000V7_A995MarcaGtiaExt6Extension = new string[] {""} ;
         T000V7_n995MarcaGtiaExt6Extension = new bool[] {false} ;
         T000V7_A675MarcaGtiaArchivo = new string[] {""} ;
         T000V7_n675MarcaGtiaArchivo = new bool[] {false} ;
         T000V7_A684MarcaGtiaExtArchivo = new string[] {""} ;
         T000V7_n684MarcaGtiaExtArchivo = new bool[] {false} ;
         T000V7_A871MarcaGtiaExt2Archivo = new string[] {""} ;
         T000V7_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
         T000V7_A984MarcaGtiaExt7Archivo = new string[] {""} ;
         T000V7_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
         T000V7_A988MarcaGtiaExt4Archivo = new string[] {""} ;
         T000V7_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
         T000V7_A992MarcaGtiaExt5Archivo = new string[] {""} ;
         T000V7_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
         T000V7_A996MarcaGtiaExt6Archivo = new string[] {""} ;
         T000V7_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
         T000V7_A1001MarcaCorreoGtia7 = new string[] {""} ;
         T000V7_n1001MarcaCorreoGtia7 = new bool[] {false} ;
         T000V7_A1000MarcaCorreoGtia6 = new string[] {""} ;
         T000V7_n1000MarcaCorreoGtia6 = new bool[] {false} ;
         T000V7_A999MarcaCorreoGtia5 = new string[] {""} ;
         T000V7_n999MarcaCorreoGtia5 = new bool[] {false} ;
         T000V7_A998MarcaCorreoGtia4 = new string[] {""} ;
         T000V7_n998MarcaCorreoGtia4 = new bool[] {false} ;
         T000V7_A877MarcaCorreoGtia3 = new string[] {""} ;
         T000V7_n877MarcaCorreoGtia3 = new bool[] {false} ;
         T000V7_A854MarcaCorreoFoto = new string[] {""} ;
         T000V7_n854MarcaCorreoFoto = new bool[] {false} ;
         T000V7_A853MarcaCorreoCedula = new string[] {""} ;
         T000V7_n853MarcaCorreoCedula = new bool[] {false} ;
         T000V7_A852MarcaCorreoPDF = new string[] {""} ;
         T000V7_n852MarcaCorreoPDF = new bool[] {false} ;
         T000V7_A851MarcaCorreoGtia2 = new string[] {""} ;
         T000V7_n851MarcaCorreoGtia2 = new bool[] {false} ;
         T000V7_A850MarcaCorreoGtia = new string[] {""} ;
         T000V7_n850MarcaCorreoGtia = new bool[] {false} ;
         // The tbCountry and MarcaCodigo buffers have no bool partner, here or in any other group,
         // while the short buffer for CorreosCodigo does. new short[1] starts at 0, so the initial
         // state is 0 with the flag false.
         T000V7_A5tbCountry = new string[] {""} ;
         T000V7_A28CorreosCodigo = new short[1] ;
         T000V7_n28CorreosCodigo = new bool[] {false} ;
         T000V7_A21MarcaCodigo = new string[] {""} ;
         T000V7_A676MarcaGtiaBlob = new string[] {""} ;
         T000V7_n676MarcaGtiaBlob = new bool[] {false} ;
         T000V7_A685MarcaGtiaExtBlob = new string[] {""} ;
         T000V7_n685MarcaGtiaExtBlob = new bool[] {false} ;
         T000V7_A875MarcaGtiaExt2Blob = new string[] {""} ;
         T000V7_n875MarcaGtiaExt2Blob = new bool[] {false} ;
         T000V7_A982MarcaGtiaExt7Blob = new string[] {""} ;
         T000V7_n982MarcaGtiaExt7Blob = new bool[] {false} ;
         T000V7_A986MarcaGtiaExt4Blob = new string[] {""} ;
         T000V7_n986MarcaGtiaExt4Blob = new bool[] {false} ;
         T000V7_A990MarcaGtiaExt5Blob = new string[] {""} ;
         T000V7_n990MarcaGtiaExt5Blob = new bool[] {false} ;
         T000V7_A994MarcaGtiaExt6Blob = new string[] {""} ;
         T000V7_n994MarcaGtiaExt6Blob = new bool[] {false} ;
         // T000V4, T000V5, T000V8 and T000V31 each carry only a country value. They are separate
         // arrays, so writing into one leaves the others unchanged.
         T000V5_A5tbCountry = new string[] {""} ;
         T000V8_A5tbCountry = new string[] {""} ;
         // T000V9 has the same description-and-flag shape as T000V6, but in arrays of its own.
         T000V9_A417MarcaDescripcion = new string[] {""} ;
         T000V9_n417MarcaDescripcion = new bool[] {false} ;
         // T000V10, T000V11 and T000V12 each pair a country with a MarcaCodigo: two strings and no
         // flags.
         T000V10_A5tbCountry = new string[] {""} ;
         T000V10_A21MarcaCodigo = new string[] {""} ;
         // T000V3 mirrors T000V2 column for column, with 43 columns and 84 buffers, starting with
         // MarcaMantencion and ending with the seven Blob pairs. The provider receives each group
         // as a plain ordered list, so a missing or moved entry shifts every later column.
         T000V3_A881MarcaMantencion = new string[] {""} ;
         T000V3_n881MarcaMantencion = new bool[] {false} ;
         T000V3_A890MarcaCodigoIxvaLio = new string[] {""} ;
         T000V3_n890MarcaCodigoIxvaLio = new bool[] {false} ;
         T000V3_A882MarcaGtiaNameArchivo = new string[] {""} ;
         T000V3_n882MarcaGtiaNameArchivo = new bool[] {false} ;
         T000V3_A883MarcaGtiaExtNameArchivo = new string[] {""} ;
         T000V3_n883MarcaGtiaExtNameArchivo = new bool[] {false} ;
         T000V3_A884MarcaGtiaExt2NameArchivo = new string[] {""} ;
         T000V3_n884MarcaGtiaExt2NameArchivo = new bool[] {false} ;
         T000V3_A985MarcaGtiaExt7NameArchivo = new string[] {""} ;
         T000V3_n985MarcaGtiaExt7NameArchivo = new bool[] {false} ;
         T000V3_A989MarcaGtiaExt4NameArchivo = new string[] {""} ;
         T000V3_n989MarcaGtiaExt4NameArchivo = new bool[] {false} ;
         T000V3_A993MarcaGtiaExt5NameArchivo = new string[] {""} ;
         T000V3_n993MarcaGtiaExt5NameArchivo = new bool[] {false} ;
         T000V3_A997MarcaGtiaExt6NameArchivo = new string[] {""} ;
         T000V3_n997MarcaGtiaExt6NameArchivo = new bool[] {false} ;
         T000V3_A677MarcaGtiaExtension = new string[] {""} ;
         T000V3_n677MarcaGtiaExtension = new bool[] {false} ;
         T000V3_A686MarcaGtiaExtExtension = new string[] {""} ;
         T000V3_n686MarcaGtiaExtExtension = new bool[] {false} ;
         T000V3_A872MarcaGtiaExt2Extension = new string[] {""} ;
         T000V3_n872MarcaGtiaExt2Extension = new bool[] {false} ;
         T000V3_A983MarcaGtiaExt7Extension = new string[] {""} ;
         T000V3_n983MarcaGtiaExt7Extension = new bool[] {false} ;
         T000V3_A987MarcaGtiaExt4Extension = new string[] {""} ;
         T000V3_n987MarcaGtiaExt4Extension = new bool[] {false} ;
         T000V3_A991MarcaGtiaExt5Extension = new string[] {""} ;
         T000V3_n991MarcaGtiaExt5Extension = new bool[] {false} ;
         T000V3_A995MarcaGtiaExt6Extension = new string[] {""} ;
         T000V3_n995MarcaGtiaExt6Extension = new bool[] {false} ;
         T000V3_A675MarcaGtiaArchivo = new string[] {""} ;
         T000V3_n675MarcaGtiaArchivo = new bool[] {false} ;
         T000V3_A684MarcaGtiaExtArchivo = new string[] {""} ;
         T000V3_n684MarcaGtiaExtArchivo = new bool[] {false} ;
         T000V3_A871MarcaGtiaExt2Archivo = new string[] {""} ;
         T000V3_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
         T000V3_A984MarcaGtiaExt7Archivo = new string[] {""} ;
         T000V3_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
         T000V3_A988MarcaGtiaExt4Archivo = new string[] {""} ;
         T000V3_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
         T000V3_A992MarcaGtiaExt5Archivo = new string[] {""} ;
         T000V3_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
         T000V3_A996MarcaGtiaExt6Archivo = new string[] {""} ;
         T000V3_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
         T000V3_A1001MarcaCorreoGtia7 = new string[] {""} ;
         T000V3_n1001MarcaCorreoGtia7 = new bool[] {false} ;
         T000V3_A1000MarcaCorreoGtia6 = new string[] {""} ;
         T000V3_n1000MarcaCorreoGtia6 = new bool[] {false} ;
         T000V3_A999MarcaCorreoGtia5 = new string[] {""} ;
         T000V3_n999MarcaCorreoGtia5 = new bool[] {false} ;
         T000V3_A998MarcaCorreoGtia4 = new string[] {""} ;
         T000V3_n998MarcaCorreoGtia4 = new bool[] {false} ;
         T000V3_A877MarcaCorreoGtia3 = new string[] {""} ;
         T000V3_n877MarcaCorreoGtia3 = new bool[] {false} ;
         T000V3_A854MarcaCorreoFoto = new string[] {""} ;
         T000V3_n854MarcaCorreoFoto = new bool[] {false} ;
         T000V3_A853MarcaCorreoCedula = new string[] {""} ;
         T000V3_n853MarcaCorreoCedula = new bool[] {false} ;
         T000V3_A852MarcaCorreoPDF = new string[] {""} ;
         T000V3_n852MarcaCorreoPDF = new bool[] {false} ;
         T000V3_A851MarcaCorreoGtia2 = new string[] {""} ;
         T000V3_n851MarcaCorreoGtia2 = new bool[] {false} ;
         T000V3_A850MarcaCorreoGtia = new string[] {""} ;
         T000V3_n850MarcaCorreoGtia = new bool[] {false} ;
         T000V3_A5tbCountry = new string[] {""} ;
         T000V3_A28CorreosCodigo = new short[1] ;
         T000V3_n28CorreosCodigo = new bool[] {false} ;
         T000V3_A21MarcaCodigo = new string[] {""} ;
         T000V3_A676MarcaGtiaBlob = new string[] {""} ;
         T000V3_n676MarcaGtiaBlob = new bool[] {false} ;
         T000V3_A685MarcaGtiaExtBlob = new string[] {""} ;
         T000V3_n685MarcaGtiaExtBlob = new bool[] {false} ;
         T000V3_A875MarcaGtiaExt2Blob = new string[] {""} ;
         T000V3_n875MarcaGtiaExt2Blob = new bool[] {false} ;
         T000V3_A982MarcaGtiaExt7Blob = new string[] {""} ;
         T000V3_n982MarcaGtiaExt7Blob = new bool[] {false} ;
         T000V3_A986MarcaGtiaExt4Blob = new string[] {""} ;
         T000V3_n986MarcaGtiaExt4Blob = new bool[] {false} ;
         T000V3_A990MarcaGtiaExt5Blob = new string[] {""} ;
         T000V3_n990MarcaGtiaExt5Blob = new bool[] {false} ;
         T000V3_A994MarcaGtiaExt6Blob = new string[] {""} ;
         T000V3_n994MarcaGtiaExt6Blob = new bool[] {false} ;
         T000V11_A5tbCountry = new string[] {""} ;
         T000V11_A21MarcaCodigo = new string[] {""} ;
         T000V12_A5tbCountry = new string[] {""} ;
         T000V12_A21MarcaCodigo = new string[] {""} ;
         // T000V2 has the same layout as T000V3. Its arrays are distinct objects, so the two
         // groups can hold different values at the same time.
         T000V2_A881MarcaMantencion = new string[] {""} ;
         T000V2_n881MarcaMantencion = new bool[] {false} ;
         T000V2_A890MarcaCodigoIxvaLio = new string[] {""} ;
         T000V2_n890MarcaCodigoIxvaLio = new bool[] {false} ;
         T000V2_A882MarcaGtiaNameArchivo = new string[] {""} ;
         T000V2_n882MarcaGtiaNameArchivo = new bool[] {false} ;
         T000V2_A883MarcaGtiaExtNameArchivo = new string[] {""} ;
         T000V2_n883MarcaGtiaExtNameArchivo = new bool[] {false} ;
         T000V2_A884MarcaGtiaExt2NameArchivo = new string[] {""} ;
         T000V2_n884MarcaGtiaExt2NameArchivo = new bool[] {false} ;
         T000V2_A985MarcaGtiaExt7NameArchivo = new string[] {""} ;
         T000V2_n985MarcaGtiaExt7NameArchivo = new bool[] {false} ;
         T000V2_A989MarcaGtiaExt4NameArchivo = new string[] {""} ;
         T000V2_n989MarcaGtiaExt4NameArchivo = new bool[] {false} ;
         T000V2_A993MarcaGtiaExt5NameArchivo = new string[] {""} ;
         T000V2_n993MarcaGtiaExt5NameArchivo = new bool[] {false} ;
         T000V2_A997MarcaGtiaExt6NameArchivo = new string[] {""} ;
         T000V2_n997MarcaGtiaExt6NameArchivo = new bool[] {false} ;
         T000V2_A677MarcaGtiaExtension = new string[] {""} ;
         T000V2_n677MarcaGtiaExtension = new bool[] {false} ;
         T000V2_A686MarcaGtiaExtExtension = new string[] {""} ;
         T000V2_n686MarcaGtiaExtExtension = new bool[] {false} ;
         T000V2_A872MarcaGtiaExt2Extension = new string[] {""} ;
         T000V2_n872MarcaGtiaExt2Extension = new bool[] {false} ;
         T000V2_A983MarcaGtiaExt7Extension = new string[] {""} ;
         T000V2_n983MarcaGtiaExt7Extension = new bool[] {false} ;
         T000V2_A987MarcaGtiaExt4Extension = new string[] {""} ;
         T000V2_n987MarcaGtiaExt4Extension = new bool[] {false} ;
         T000V2_A991MarcaGtiaExt5Extension = new string[] {""} ;
         T000V2_n991MarcaGtiaExt5Extension = new bool[] {false} ;
         T000V2_A995MarcaGtiaExt6Extension = new string[] {""} ;
         T000V2_n995MarcaGtiaExt6Extension = new bool[] {false} ;
         T000V2_A675MarcaGtiaArchivo = new string[] {""} ;
         T000V2_n675MarcaGtiaArchivo = new bool[] {false} ;
         T000V2_A684MarcaGtiaExtArchivo = new string[] {""} ;
         T000V2_n684MarcaGtiaExtArchivo = new bool[] {false} ;
         T000V2_A871MarcaGtiaExt2Archivo = new string[] {""} ;
         T000V2_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
         T000V2_A984MarcaGtiaExt7Archivo = new string[] {""} ;
         T000V2_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
         T000V2_A988MarcaGtiaExt4Archivo = new string[] {""} ;
         T000V2_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
         T000V2_A992MarcaGtiaExt5Archivo = new string[] {""} ;
         T000V2_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
         T000V2_A996MarcaGtiaExt6Archivo = new string[] {""} ;
         T000V2_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
         T000V2_A1001MarcaCorreoGtia7 = new string[] {""} ;
         T000V2_n1001MarcaCorreoGtia7 = new bool[] {false} ;
         T000V2_A1000MarcaCorreoGtia6 = new string[] {""} ;
         T000V2_n1000MarcaCorreoGtia6 = new bool[] {false} ;
         T000V2_A999MarcaCorreoGtia5 = new string[] {""} ;
         T000V2_n999MarcaCorreoGtia5 = new bool[] {false} ;
         T000V2_A998MarcaCorreoGtia4 = new string[] {""} ;
         T000V2_n998MarcaCorreoGtia4 = new bool[] {false} ;
         T000V2_A877MarcaCorreoGtia3 = new string[] {""} ;
         T000V2_n877MarcaCorreoGtia3 = new bool[] {false} ;
         T000V2_A854MarcaCorreoFoto = new string[] {""} ;
         T000V2_n854MarcaCorreoFoto = new bool[] {false} ;
         T000V2_A853MarcaCorreoCedula = new string[] {""} ;
         T000V2_n853MarcaCorreoCedula = new bool[] {false} ;
         T000V2_A852MarcaCorreoPDF = new string[] {""} ;
         T000V2_n852MarcaCorreoPDF = new bool[] {false} ;
         T000V2_A851MarcaCorreoGtia2 = new string[] {""} ;
         T000V2_n851MarcaCorreoGtia2 = new bool[] {false} ;
         T000V2_A850MarcaCorreoGtia = new string[] {""} ;
         T000V2_n850MarcaCorreoGtia = new bool[] {false} ;
         T000V2_A5tbCountry = new string[] {""} ;
         T000V2_A28CorreosCodigo = new short[1] ;
         T000V2_n28CorreosCodigo = new bool[] {false} ;
         T000V2_A21MarcaCodigo = new string[] {""} ;
         T000V2_A676MarcaGtiaBlob = new string[] {""} ;
         T000V2_n676MarcaGtiaBlob = new bool[] {false} ;
         T000V2_A685MarcaGtiaExtBlob = new string[] {""} ;
         T000V2_n685MarcaGtiaExtBlob = new bool[] {false} ;
         T000V2_A875MarcaGtiaExt2Blob = new string[] {""} ;
         T000V2_n875MarcaGtiaExt2Blob = new bool[] {false} ;
         T000V2_A982MarcaGtiaExt7Blob = new string[] {""} ;
         T000V2_n982MarcaGtiaExt7Blob = new bool[] {false} ;
         T000V2_A986MarcaGtiaExt4Blob = new string[] {""} ;
         T000V2_n986MarcaGtiaExt4Blob = new bool[] {false} ;
         T000V2_A990MarcaGtiaExt5Blob = new string[] {""} ;
         T000V2_n990MarcaGtiaExt5Blob = new bool[] {false} ;
         T000V2_A994MarcaGtiaExt6Blob = new string[] {""} ;
         T000V2_n994MarcaGtiaExt6Blob = new bool[] {false} ;
         // T000V23 is another description-and-flag pair in arrays of its own, separate from
         // T000V6, T000V9 and T000V30.
         T000V23_A417MarcaDescripcion = new string[] {""} ;
         T000V23_n417MarcaDescripcion = new bool[] {false} ;
         // T000V24 combines country and MarcaCodigo with an int buffer starting at 0 and
         // AgenteLocalId; none of its four columns has a null flag.
         T000V24_A5tbCountry = new string[] {""} ;
         T000V24_A26CODIGOAGENTE = new int[1] ;
         T000V24_A27AgenteLocalId = new string[] {""} ;
         T000V24_A21MarcaCodigo = new string[] {""} ;
         // T000V25 through T000V28 each carry country and MarcaCodigo (T000V25 lists MarcaCodigo
         // first) plus at most one extra column. The extras are GtiaModelo, MarcaCCorreo, or a
         // short AccCodigo starting at 0; T000V28 has only the two keys.
         T000V25_A21MarcaCodigo = new string[] {""} ;
         T000V25_A5tbCountry = new string[] {""} ;
         T000V25_A679GtiaModelo = new string[] {""} ;
         T000V26_A5tbCountry = new string[] {""} ;
         T000V26_A21MarcaCodigo = new string[] {""} ;
         T000V26_A571MarcaCCorreo = new string[] {""} ;
         T000V27_A5tbCountry = new string[] {""} ;
         T000V27_A21MarcaCodigo = new string[] {""} ;
         T000V27_A20AccCodigo = new short[1] ;
         T000V28_A5tbCountry = new string[] {""} ;
         T000V28_A21MarcaCodigo = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i-prefixed MarcaCorreo* and MarcaMantencion fields start empty here and get "N" in
         // the closing block, the same value the matching A and Z fields end with.
         i1001MarcaCorreoGtia7 = "";
         i1000MarcaCorreoGtia6 = "";
         i999MarcaCorreoGtia5 = "";
         i998MarcaCorreoGtia4 = "";
         i877MarcaCorreoGtia3 = "";
         i854MarcaCorreoFoto = "";
         i853MarcaCorreoCedula = "";
         i852MarcaCorreoPDF = "";
         i851MarcaCorreoGtia2 = "";
         i850MarcaCorreoGtia = "";
         i881MarcaMantencion = "";
         // Two separate new GxStringCollection objects are created here, so neither field is null
         // after initialize.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000V29 carries a country, a CorreosCodigo short starting at 0, and CorreosDescripcion
         // with its null flag.
         T000V29_A5tbCountry = new string[] {""} ;
         T000V29_A28CorreosCodigo = new short[1] ;
         T000V29_n28CorreosCodigo = new bool[] {false} ;
         T000V29_A72CorreosDescripcion = new string[] {""} ;
         T000V29_n72CorreosDescripcion = new bool[] {false} ;
         // GXt_char1 through GXt_char7 are seven scratch strings, all started empty.
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // T000V30 repeats the description-and-flag shape, and T000V31 the single-country shape;
         // each is still a distinct array.
         T000V30_A417MarcaDescripcion = new string[] {""} ;
         T000V30_n417MarcaDescripcion = new bool[] {false} ;
         T000V31_A5tbCountry = new string[] {""} ;
         // Builds the provider over marcasgarantias__default and gives it 30 buffer lists as an
         // Object[][], indexed from 0. T000V2 through T000V12 fill slots 0 to 10, ten empty lists
         // with no buffers fill slots 11 to 20, and T000V23 through T000V31 fill slots 21 to 29.
         // Position is all that ties a list to its statement and a buffer to its column, so adding
         // or removing a list shifts every later slot. The arrays are passed by reference, which
         // is why all of them are created above.
         pr_default = new DataStoreProvider(context, new marcasgarantias__default(),
            new Object[][] {
                new Object[] {
               T000V2_A881MarcaMantencion, T000V2_n881MarcaMantencion, T000V2_A890MarcaCodigoIxvaLio, T000V2_n890MarcaCodigoIxvaLio, T000V2_A882MarcaGtiaNameArchivo, T000V2_n882MarcaGtiaNameArchivo, T000V2_A883MarcaGtiaExtNameArchivo, T000V2_n883MarcaGtiaExtNameArchivo, T000V2_A884MarcaGtiaExt2NameArchivo, T000V2_n884MarcaGtiaExt2NameArchivo,
               T000V2_A985MarcaGtiaExt7NameArchivo, T000V2_n985MarcaGtiaExt7NameArchivo, T000V2_A989MarcaGtiaExt4NameArchivo, T000V2_n989MarcaGtiaExt4NameArchivo, T000V2_A993MarcaGtiaExt5NameArchivo, T000V2_n993MarcaGtiaExt5NameArchivo, T000V2_A997MarcaGtiaExt6NameArchivo, T000V2_n997MarcaGtiaExt6NameArchivo, T000V2_A677MarcaGtiaExtension, T000V2_n677MarcaGtiaExtension,
               T000V2_A686MarcaGtiaExtExtension, T000V2_n686MarcaGtiaExtExtension, T000V2_A872MarcaGtiaExt2Extension, T000V2_n872MarcaGtiaExt2Extension, T000V2_A983MarcaGtiaExt7Extension, T000V2_n983MarcaGtiaExt7Extension, T000V2_A987MarcaGtiaExt4Extension, T000V2_n987MarcaGtiaExt4Extension, T000V2_A991MarcaGtiaExt5Extension, T000V2_n991MarcaGtiaExt5Extension,
               T000V2_A995MarcaGtiaExt6Extension, T000V2_n995MarcaGtiaExt6Extension, T000V2_A675MarcaGtiaArchivo, T000V2_n675MarcaGtiaArchivo, T000V2_A684MarcaGtiaExtArchivo, T000V2_n684MarcaGtiaExtArchivo, T000V2_A871MarcaGtiaExt2Archivo, T000V2_n871MarcaGtiaExt2Archivo, T000V2_A984MarcaGtiaExt7Archivo, T000V2_n984MarcaGtiaExt7Archivo,
               T000V2_A988MarcaGtiaExt4Archivo, T000V2_n988MarcaGtiaExt4Archivo, T000V2_A992MarcaGtiaExt5Archivo, T000V2_n992MarcaGtiaExt5Archivo, T000V2_A996MarcaGtiaExt6Archivo, T000V2_n996MarcaGtiaExt6Archivo, T000V2_A1001MarcaCorreoGtia7, T000V2_n1001MarcaCorreoGtia7, T000V2_A1000MarcaCorreoGtia6, T000V2_n1000MarcaCorreoGtia6,
               T000V2_A999MarcaCorreoGtia5, T000V2_n999MarcaCorreoGtia5, T000V2_A998MarcaCorreoGtia4, T000V2_n998MarcaCorreoGtia4, T000V2_A877MarcaCorreoGtia3, T000V2_n877MarcaCorreoGtia3, T000V2_A854MarcaCorreoFoto, T000V2_n854MarcaCorreoFoto, T000V2_A853MarcaCorreoCedula, T000V2_n853MarcaCorreoCedula,
               T000V2_A852MarcaCorreoPDF, T000V2_n852MarcaCorreoPDF, T000V2_A851MarcaCorreoGtia2, T000V2_n851MarcaCorreoGtia2, T000V2_A850MarcaCorreoGtia, T000V2_n850MarcaCorreoGtia, T000V2_A5tbCountry, T000V2_A28CorreosCodigo, T000V2_n28CorreosCodigo, T000V2_A21MarcaCodigo,
               T000V2_A676MarcaGtiaBlob, T000V2_n676MarcaGtiaBlob, T000V2_A685MarcaGtiaExtBlob, T000V2_n685MarcaGtiaExtBlob, T000V2_A875MarcaGtiaExt2Blob, T000V2_n875MarcaGtiaExt2Blob, T000V2_A982MarcaGtiaExt7Blob, T000V2_n982MarcaGtiaExt7Blob, T000V2_A986MarcaGtiaExt4Blob, T000V2_n986MarcaGtiaExt4Blob,
               T000V2_A990MarcaGtiaExt5Blob, T000V2_n990MarcaGtiaExt5Blob, T000V2_A994MarcaGtiaExt6Blob, T000V2_n994MarcaGtiaExt6Blob
               }
               , new Object[] {
               T000V3_A881MarcaMantencion, T000V3_n881MarcaMantencion, T000V3_A890MarcaCodigoIxvaLio, T000V3_n890MarcaCodigoIxvaLio, T000V3_A882MarcaGtiaNameArchivo, T000V3_n882MarcaGtiaNameArchivo, T000V3_A883MarcaGtiaExtNameArchivo, T000V3_n883MarcaGtiaExtNameArchivo, T000V3_A884MarcaGtiaExt2NameArchivo, T000V3_n884MarcaGtiaExt2NameArchivo,
               T000V3_A985MarcaGtiaExt7NameArchivo, T000V3_n985MarcaGtiaExt7NameArchivo, T000V3_A989MarcaGtiaExt4NameArchivo, T000V3_n989MarcaGtiaExt4NameArchivo, T000V3_A993MarcaGtiaExt5NameArchivo, T000V3_n993MarcaGtiaExt5NameArchivo, T000V3_A997MarcaGtiaExt6NameArchivo, T000V3_n997MarcaGtiaExt6NameArchivo, T000V3_A677MarcaGtiaExtension, T000V3_n677MarcaGtiaExtension,
               T000V3_A686MarcaGtiaExtExtension, T000V3_n686MarcaGtiaExtExtension, T000V3_A872MarcaGtiaExt2Extension, T000V3_n872MarcaGtiaExt2Extension, T000V3_A983MarcaGtiaExt7Extension, T000V3_n983MarcaGtiaExt7Extension, T000V3_A987MarcaGtiaExt4Extension, T000V3_n987MarcaGtiaExt4Extension, T000V3_A991MarcaGtiaExt5Extension, T000V3_n991MarcaGtiaExt5Extension,
               T000V3_A995MarcaGtiaExt6Extension, T000V3_n995MarcaGtiaExt6Extension, T000V3_A675MarcaGtiaArchivo, T000V3_n675MarcaGtiaArchivo, T000V3_A684MarcaGtiaExtArchivo, T000V3_n684MarcaGtiaExtArchivo, T000V3_A871MarcaGtiaExt2Archivo, T000V3_n871MarcaGtiaExt2Archivo, T000V3_A984MarcaGtiaExt7Archivo, T000V3_n984MarcaGtiaExt7Archivo,
               T000V3_A988MarcaGtiaExt4Archivo, T000V3_n988MarcaGtiaExt4Archivo, T000V3_A992MarcaGtiaExt5Archivo, T000V3_n992MarcaGtiaExt5Archivo, T000V3_A996MarcaGtiaExt6Archivo, T000V3_n996MarcaGtiaExt6Archivo, T000V3_A1001MarcaCorreoGtia7, T000V3_n1001MarcaCorreoGtia7, T000V3_A1000MarcaCorreoGtia6, T000V3_n1000MarcaCorreoGtia6,
               T000V3_A999MarcaCorreoGtia5, T000V3_n999MarcaCorreoGtia5, T000V3_A998MarcaCorreoGtia4, T000V3_n998MarcaCorreoGtia4, T000V3_A877MarcaCorreoGtia3, T000V3_n877MarcaCorreoGtia3, T000V3_A854MarcaCorreoFoto, T000V3_n854MarcaCorreoFoto, T000V3_A853MarcaCorreoCedula, T000V3_n853MarcaCorreoCedula,
               T000V3_A852MarcaCorreoPDF, T000V3_n852MarcaCorreoPDF, T000V3_A851MarcaCorreoGtia2, T000V3_n851MarcaCorreoGtia2, T000V3_A850MarcaCorreoGtia, T000V3_n850MarcaCorreoGtia, T000V3_A5tbCountry, T000V3_A28CorreosCodigo, T000V3_n28CorreosCodigo, T000V3_A21MarcaCodigo,
               T000V3_A676MarcaGtiaBlob, T000V3_n676MarcaGtiaBlob, T000V3_A685MarcaGtiaExtBlob, T000V3_n685MarcaGtiaExtBlob, T000V3_A875MarcaGtiaExt2Blob, T000V3_n875MarcaGtiaExt2Blob, T000V3_A982MarcaGtiaExt7Blob, T000V3_n982MarcaGtiaExt7Blob, T000V3_A986MarcaGtiaExt4Blob, T000V3_n986MarcaGtiaExt4Blob,
               T000V3_A990MarcaGtiaExt5Blob, T000V3_n990MarcaGtiaExt5Blob, T000V3_A994MarcaGtiaExt6Blob, T000V3_n994MarcaGtiaExt6Blob
               }
               , new Object[] {
               T000V4_A5tbCountry
               }
               , new Object[] {
               T000V5_A5tbCountry
               }
               , new Object[] {
               T000V6_A417MarcaDescripcion, T000V6_n417MarcaDescripcion
               }
               , new Object[] {
               T000V7_A417MarcaDescripcion, T000V7_n417MarcaDescripcion, T000V7_A881MarcaMantencion, T000V7_n881MarcaMantencion, T000V7_A890MarcaCodigoIxvaLio, T000V7_n890MarcaCodigoIxvaLio, T000V7_A882MarcaGtiaNameArchivo, T000V7_n882MarcaGtiaNameArchivo, T000V7_A883MarcaGtiaExtNameArchivo, T000V7_n883MarcaGtiaExtNameArchivo,
               T000V7_A884MarcaGtiaExt2NameArchivo, T000V7_n884MarcaGtiaExt2NameArchivo, T000V7_A985MarcaGtiaExt7NameArchivo, T000V7_n985MarcaGtiaExt7NameArchivo, T000V7_A989MarcaGtiaExt4NameArchivo, T000V7_n989MarcaGtiaExt4NameArchivo, T000V7_A993MarcaGtiaExt5NameArchivo, T000V7_n993MarcaGtiaExt5NameArchivo, T000V7_A997MarcaGtiaExt6NameArchivo, T000V7_n997MarcaGtiaExt6NameArchivo,
               T000V7_A677MarcaGtiaExtension, T000V7_n677MarcaGtiaExtension, T000V7_A686MarcaGtiaExtExtension, T000V7_n686MarcaGtiaExtExtension, T000V7_A872MarcaGtiaExt2Extension, T000V7_n872MarcaGtiaExt2Extension, T000V7_A983MarcaGtiaExt7Extension, T000V7_n983MarcaGtiaExt7Extension, T000V7_A987MarcaGtiaExt4Extension, T000V7_n987MarcaGtiaExt4Extension,
               T000V7_A991MarcaGtiaExt5Extension, T000V7_n991MarcaGtiaExt5Extension, T000V7_A995MarcaGtiaExt6Extension, T000V7_n995MarcaGtiaExt6Extension, T000V7_A675MarcaGtiaArchivo, T000V7_n675MarcaGtiaArchivo, T000V7_A684MarcaGtiaExtArchivo, T000V7_n684MarcaGtiaExtArchivo, T000V7_A871MarcaGtiaExt2Archivo, T000V7_n871MarcaGtiaExt2Archivo,
               T000V7_A984MarcaGtiaExt7Archivo, T000V7_n984MarcaGtiaExt7Archivo, T000V7_A988MarcaGtiaExt4Archivo, T000V7_n988MarcaGtiaExt4Archivo, T000V7_A992MarcaGtiaExt5Archivo, T000V7_n992MarcaGtiaExt5Archivo, T000V7_A996MarcaGtiaExt6Archivo, T000V7_n996MarcaGtiaExt6Archivo, T000V7_A1001MarcaCorreoGtia7, T000V7_n1001MarcaCorreoGtia7,
               T000V7_A1000MarcaCorreoGtia6, T000V7_n1000MarcaCorreoGtia6, T000V7_A999MarcaCorreoGtia5, T000V7_n999MarcaCorreoGtia5, T000V7_A998MarcaCorreoGtia4, T000V7_n998MarcaCorreoGtia4, T000V7_A877MarcaCorreoGtia3, T000V7_n877MarcaCorreoGtia3, T000V7_A854MarcaCorreoFoto, T000V7_n854MarcaCorreoFoto,
               T000V7_A853MarcaCorreoCedula, T000V7_n853MarcaCorreoCedula, T000V7_A852MarcaCorreoPDF, T000V7_n852MarcaCorreoPDF, T000V7_A851MarcaCorreoGtia2, T000V7_n851MarcaCorreoGtia2, T000V7_A850MarcaCorreoGtia, T000V7_n850MarcaCorreoGtia, T000V7_A5tbCountry, T000V7_A28CorreosCodigo,
               T000V7_n28CorreosCodigo, T000V7_A21MarcaCodigo, T000V7_A676MarcaGtiaBlob, T000V7_n676MarcaGtiaBlob, T000V7_A685MarcaGtiaExtBlob, T000V7_n685MarcaGtiaExtBlob, T000V7_A875MarcaGtiaExt2Blob, T000V7_n875MarcaGtiaExt2Blob, T000V7_A982MarcaGtiaExt7Blob, T000V7_n982MarcaGtiaExt7Blob,
               T000V7_A986MarcaGtiaExt4Blob, T000V7_n986MarcaGtiaExt4Blob, T000V7_A990MarcaGtiaExt5Blob, T000V7_n990MarcaGtiaExt5Blob, T000V7_A994MarcaGtiaExt6Blob, T000V7_n994MarcaGtiaExt6Blob
               }
               , new Object[] {
               T000V8_A5tbCountry
               }
               , new Object[] {
               T000V9_A417MarcaDescripcion, T000V9_n417MarcaDescripcion
               }
               , new Object[] {
               T000V10_A5tbCountry, T000V10_A21MarcaCodigo
               }
               , new Object[] {
               T000V11_A5tbCountry, T000V11_A21MarcaCodigo
               }
               , new Object[] {
               T000V12_A5tbCountry, T000V12_A21MarcaCodigo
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
               }
               , new Object[] {
               T000V23_A417MarcaDescripcion, T000V23_n417MarcaDescripcion
               }
               , new Object[] {
               T000V24_A5tbCountry, T000V24_A26CODIGOAGENTE, T000V24_A27AgenteLocalId, T000V24_A21MarcaCodigo
               }
               , new Object[] {
               T000V25_A21MarcaCodigo, T000V25_A5tbCountry, T000V25_A679GtiaModelo
               }
               , new Object[] {
               T000V26_A5tbCountry, T000V26_A21MarcaCodigo, T000V26_A571MarcaCCorreo
               }
               , new Object[] {
               T000V27_A5tbCountry, T000V27_A21MarcaCodigo, T000V27_A20AccCodigo
               }
               , new Object[] {
               T000V28_A5tbCountry, T000V28_A21MarcaCodigo
               }
               , new Object[] {
               T000V29_A5tbCountry, T000V29_A28CorreosCodigo, T000V29_A72CorreosDescripcion, T000V29_n72CorreosDescripcion
               }
               , new Object[] {
               T000V30_A417MarcaDescripcion, T000V30_n417MarcaDescripcion
               }
               , new Object[] {
               T000V31_A5tbCountry
               }
            }
         );
         // The country fields are written after the provider is built. Z5tbCountry was already ""
         // and stays that way, while A5tbCountry gets its only value in this method here.
         Z5tbCountry = "";
         A5tbCountry = "";
         // Each MarcaCorreo* column gets "N" in its Z, A and i copies, and its null flag is
         // cleared after each one. For example, A1001MarcaCorreoGtia7 goes from "" to "N" with
         // n1001MarcaCorreoGtia7 false, so it starts as a stored "N" rather than as null. The ten
         // columns follow in the order 1001, 1000, 999, 998, 877, 854, 853, 852, 851, 850.
         Z1001MarcaCorreoGtia7 = "N";
         n1001MarcaCorreoGtia7 = false;
         A1001MarcaCorreoGtia7 = "N";
         n1001MarcaCorreoGtia7 = false;
         i1001MarcaCorreoGtia7 = "N";
         n1001MarcaCorreoGtia7 = false;
         Z1000MarcaCorreoGtia6 = "N";
         n1000MarcaCorreoGtia6 = false;
         A1000MarcaCorreoGtia6 = "N";
         n1000MarcaCorreoGtia6 = false;
         i1000MarcaCorreoGtia6 = "N";
         n1000MarcaCorreoGtia6 = false;
         Z999MarcaCorreoGtia5 = "N";
         n999MarcaCorreoGtia5 = false;
         A999MarcaCorreoGtia5 = "N";
         n999MarcaCorreoGtia5 = false;
         i999MarcaCorreoGtia5 = "N";
         n999MarcaCorreoGtia5 = false;
         Z998MarcaCorreoGtia4 = "N";
         n998MarcaCorreoGtia4 = false;
         A998MarcaCorreoGtia4 = "N";
         n998MarcaCorreoGtia4 = false;
         i998MarcaCorreoGtia4 = "N";
         n998MarcaCorreoGtia4 = false;
         Z877MarcaCorreoGtia3 = "N";
         n877MarcaCorreoGtia3 = false;
         A877MarcaCorreoGtia3 = "N";
         n877MarcaCorreoGtia3 = false;
         i877MarcaCorreoGtia3 = "N";
         n877MarcaCorreoGtia3 = false;
         // The Foto, Cedula and PDF fields get the same three-copy "N" default as the Gtia ones.
         // Their T000V2, T000V3 and T000V7 buffers are not touched here and keep their empty
         // starting value.
         Z854MarcaCorreoFoto = "N";
         n854MarcaCorreoFoto = false;
         A854MarcaCorreoFoto = "N";
         n854MarcaCorreoFoto = false;
         i854MarcaCorreoFoto = "N";
         n854MarcaCorreoFoto = false;
         Z853MarcaCorreoCedula = "N";
         n853MarcaCorreoCedula = false;
         A853MarcaCorreoCedula = "N";
         n853MarcaCorreoCedula = false;
         i853MarcaCorreoCedula = "N";
         n853MarcaCorreoCedula = false;
         Z852MarcaCorreoPDF = "N";
         n852MarcaCorreoPDF = false;
         A852MarcaCorreoPDF = "N";
         n852MarcaCorreoPDF = false;
         i852MarcaCorreoPDF = "N";
         n852MarcaCorreoPDF = false;
         Z851MarcaCorreoGtia2 = "N";
         n851MarcaCorreoGtia2 = false;
         A851MarcaCorreoGtia2 = "N";
         n851MarcaCorreoGtia2 = false;
         i851MarcaCorreoGtia2 = "N";
         n851MarcaCorreoGtia2 = false;
         Z850MarcaCorreoGtia = "N";
         n850MarcaCorreoGtia = false;
         A850MarcaCorreoGtia = "N";
         n850MarcaCorreoGtia = false;
         i850MarcaCorreoGtia = "N";
         n850MarcaCorreoGtia = false;
         // MarcaMantencion is the only column here whose O copy also gets "N", four copies in all.
         // Its Z, O and A fields had been set to "" earlier, so these assignments replace those
         // values.
         Z881MarcaMantencion = "N";
         n881MarcaMantencion = false;
         O881MarcaMantencion = "N";
         n881MarcaMantencion = false;
         A881MarcaMantencion = "N";
         n881MarcaMantencion = false;
         // i881MarcaMantencion is the last field written. When initialize returns,
         // n881MarcaMantencion is false and all four MarcaMantencion copies hold "N".
         i881MarcaMantencion = "N";
         n881MarcaMantencion = false;
      }

	}
}
