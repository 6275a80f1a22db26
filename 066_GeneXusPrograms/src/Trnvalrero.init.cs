/*
 * Gives each field of the partial trnvalrero page class a starting value before a request is
 * handled: strings become empty, dates become DateTime.MinValue, and the per-cursor fetch buffers
 * become one-element arrays. It then builds pr_default, which pairs trnvalrero__default with those
 * buffers in the order of its cursors. Last, it sets the country key to "CL". The buffers have to
 * exist before they are put into the provider's array, because the provider receives those same
 * array objects, and a buffer replaced later would no longer be tied to it.
 */
using com.genexus;
using com.genexus.util;
using com.genexus.db;
using GeneXus.Http;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
using GeneXus.Metadata;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class trnvalrero : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Overrides GXDataArea's initialize. Calling it again replaces these fields' values with
		/// new empty strings, new arrays, a new form and a new provider, so nothing set by an
		/// earlier pass survives.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// The three wcpO strings start empty like the other strings; this method puts no other
			// value in them.
			wcpOAV8tbcountry = "";
			wcpOAV7ValreRo_VIN = "";
			wcpOGx_mode = "";
			// The Z-numbered fields come in pairs with the A-numbered fields of the same number
			// (Z918 with A918, Z5 with A5). A column added to one set needs its twin initialized
			// here as well.
			Z5tbCountry = "";
			Z918ValreRo_VIN = "";
			Z920ValreRo_user_First_Name = "";
			Z921ValreRo_user_Last_Name = "";
			Z922ValreRo_user_id_card = "";
			// DateTime is a value type and cannot be null, so DateTime.MinValue stands for "no
			// date" here and in every date buffer below.
			Z923ValreRo_user_id_validity_date = DateTime.MinValue;
			Z924ValreRo_user_email = "";
			Z925ValreRo_user_phone = "";
			Z928ValreRo_warranty_start_date = DateTime.MinValue;
			Z930ValreRo_Fecha = DateTime.MinValue;
			Z931ValreRo_Hora = "";
			Z932ValreRo_Tipo = "";
			Z980ValreRo_Estado = "";
			Z1010ValreRo_user_id_comuna = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on each call instead of being cleared, so no control
			// state from an earlier initialize carries over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// A980ValreRo_Estado is set ahead of the other A fields. Order among these plain
			// assignments does not matter, because none of them reads another field.
			A980ValreRo_Estado = "";
			sStyleString = "";
			TempTags = "";
			AV10titulo = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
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
			lblTextblockvalrero_vin_Jsonclick = "";
			// Each A field for a column sits next to the Jsonclick string of its label. A923 and
			// A928 below use DateTime.MinValue instead of an empty string.
			A918ValreRo_VIN = "";
			lblTextblockvalrero_user_first_name_Jsonclick = "";
			A920ValreRo_user_First_Name = "";
			lblTextblockvalrero_user_last_name_Jsonclick = "";
			A921ValreRo_user_Last_Name = "";
			lblTextblockvalrero_user_id_card_Jsonclick = "";
			A922ValreRo_user_id_card = "";
			lblTextblockvalrero_user_id_validity_date_Jsonclick = "";
			A923ValreRo_user_id_validity_date = DateTime.MinValue;
			lblTextblockvalrero_user_email_Jsonclick = "";
			A924ValreRo_user_email = "";
			lblTextblockvalrero_user_phone_Jsonclick = "";
			A925ValreRo_user_phone = "";
			lblTextblockvalrero_dealer_code_Jsonclick = "";
			lblTextblockvalrero_dealer_code2_Jsonclick = "";
			A1010ValreRo_user_id_comuna = "";
			lblTextblockvalrero_protect_Jsonclick = "";
			lblTextblockvalrero_warranty_start_date_Jsonclick = "";
			A928ValreRo_warranty_start_date = DateTime.MinValue;
			lblTextblockvalrero_fecha_Jsonclick = "";
			A930ValreRo_Fecha = DateTime.MinValue;
			lblTextblockvalrero_hora_Jsonclick = "";
			A931ValreRo_Hora = "";
			lblTextblockvalrero_tipo_Jsonclick = "";
			A932ValreRo_Tipo = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A5tbCountry = "";
			// A929ValreRo_Document has no label Jsonclick next to it, unlike the A fields above
			// it.
			A929ValreRo_Document = "";
			// The two GXProperties/hash pairs (forbiddenHiddens with hsh, forbiddenHiddens2 with
			// hsh2) are each reset together, so a collection and its hash string never start out
			// of step.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode95 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Of the fields set here, only this one is read from the request context instead of
			// being a constant or a new object, so context must already be usable when initialize
			// runs.
			AV11WebSession = context.GetSession();
			Z929ValreRo_Document = "";
			// T001M4 has a single buffer, for tbCountry, and sits at position 2 in the provider
			// array. Each T001Mn set is at position n−2 (T001M2 at 0, T001M12 at 10).
			T001M4_A5tbCountry = new string[] {""} ;
			// The T001M5 layout repeats for T001M3 and T001M2. It has 34 buffers: VIN and
			// tbCountry with no flag, and sixteen other columns each given a value array plus an
			// n-prefixed bool array. That bool marks whether the fetched value was null, so the
			// value array alone cannot tell a null from an empty value.
			T001M5_A918ValreRo_VIN = new string[] {""} ;
			T001M5_A920ValreRo_user_First_Name = new string[] {""} ;
			T001M5_n920ValreRo_user_First_Name = new bool[] {false} ;
			T001M5_A921ValreRo_user_Last_Name = new string[] {""} ;
			T001M5_n921ValreRo_user_Last_Name = new bool[] {false} ;
			T001M5_A922ValreRo_user_id_card = new string[] {""} ;
			T001M5_n922ValreRo_user_id_card = new bool[] {false} ;
			T001M5_A923ValreRo_user_id_validity_date = new DateTime[] {DateTime.MinValue} ;
			T001M5_n923ValreRo_user_id_validity_date = new bool[] {false} ;
			T001M5_A924ValreRo_user_email = new string[] {""} ;
			T001M5_n924ValreRo_user_email = new bool[] {false} ;
			T001M5_A925ValreRo_user_phone = new string[] {""} ;
			T001M5_n925ValreRo_user_phone = new bool[] {false} ;
			// new int[1] makes one element holding 0, the same as {0}. Numeric buffers use this
			// form, while string and date buffers spell out their default.
			T001M5_A926ValreRo_dealer_code = new int[1] ;
			T001M5_n926ValreRo_dealer_code = new bool[] {false} ;
			// ValreRo_Protect is fetched into a short and FolioActa into an int, so the cursor's
			// column types must match these element types or the fetch into the Object-typed slot
			// fails at run time.
			T001M5_A927ValreRo_Protect = new short[1] ;
			T001M5_n927ValreRo_Protect = new bool[] {false} ;
			T001M5_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
			T001M5_n928ValreRo_warranty_start_date = new bool[] {false} ;
			T001M5_A929ValreRo_Document = new string[] {""} ;
			T001M5_n929ValreRo_Document = new bool[] {false} ;
			T001M5_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
			T001M5_n930ValreRo_Fecha = new bool[] {false} ;
			T001M5_A931ValreRo_Hora = new string[] {""} ;
			T001M5_n931ValreRo_Hora = new bool[] {false} ;
			T001M5_A932ValreRo_Tipo = new string[] {""} ;
			T001M5_n932ValreRo_Tipo = new bool[] {false} ;
			T001M5_A980ValreRo_Estado = new string[] {""} ;
			T001M5_n980ValreRo_Estado = new bool[] {false} ;
			T001M5_A981ValreRo_FolioActa = new int[1] ;
			T001M5_n981ValreRo_FolioActa = new bool[] {false} ;
			T001M5_A1010ValreRo_user_id_comuna = new string[] {""} ;
			T001M5_n1010ValreRo_user_id_comuna = new bool[] {false} ;
			T001M5_A5tbCountry = new string[] {""} ;
			// T001M6, T001M7, T001M8 and T001M12 each hold only the two key columns, tbCountry and
			// VIN, in that order. The order must match the order of the provider's column lists.
			T001M6_A5tbCountry = new string[] {""} ;
			T001M6_A918ValreRo_VIN = new string[] {""} ;
			// Same 34-buffer layout as T001M5. It is used by the cursor at position 1.
			T001M3_A918ValreRo_VIN = new string[] {""} ;
			T001M3_A920ValreRo_user_First_Name = new string[] {""} ;
			T001M3_n920ValreRo_user_First_Name = new bool[] {false} ;
			T001M3_A921ValreRo_user_Last_Name = new string[] {""} ;
			T001M3_n921ValreRo_user_Last_Name = new bool[] {false} ;
			T001M3_A922ValreRo_user_id_card = new string[] {""} ;
			T001M3_n922ValreRo_user_id_card = new bool[] {false} ;
			T001M3_A923ValreRo_user_id_validity_date = new DateTime[] {DateTime.MinValue} ;
			T001M3_n923ValreRo_user_id_validity_date = new bool[] {false} ;
			T001M3_A924ValreRo_user_email = new string[] {""} ;
			T001M3_n924ValreRo_user_email = new bool[] {false} ;
			T001M3_A925ValreRo_user_phone = new string[] {""} ;
			T001M3_n925ValreRo_user_phone = new bool[] {false} ;
			T001M3_A926ValreRo_dealer_code = new int[1] ;
			T001M3_n926ValreRo_dealer_code = new bool[] {false} ;
			T001M3_A927ValreRo_Protect = new short[1] ;
			T001M3_n927ValreRo_Protect = new bool[] {false} ;
			T001M3_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
			T001M3_n928ValreRo_warranty_start_date = new bool[] {false} ;
			T001M3_A929ValreRo_Document = new string[] {""} ;
			T001M3_n929ValreRo_Document = new bool[] {false} ;
			T001M3_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
			T001M3_n930ValreRo_Fecha = new bool[] {false} ;
			T001M3_A931ValreRo_Hora = new string[] {""} ;
			T001M3_n931ValreRo_Hora = new bool[] {false} ;
			T001M3_A932ValreRo_Tipo = new string[] {""} ;
			T001M3_n932ValreRo_Tipo = new bool[] {false} ;
			T001M3_A980ValreRo_Estado = new string[] {""} ;
			T001M3_n980ValreRo_Estado = new bool[] {false} ;
			T001M3_A981ValreRo_FolioActa = new int[1] ;
			T001M3_n981ValreRo_FolioActa = new bool[] {false} ;
			T001M3_A1010ValreRo_user_id_comuna = new string[] {""} ;
			T001M3_n1010ValreRo_user_id_comuna = new bool[] {false} ;
			T001M3_A5tbCountry = new string[] {""} ;
			// T001M7, at position 5, and T001M8, at position 6, follow the same two-key layout as
			// T001M6.
			T001M7_A5tbCountry = new string[] {""} ;
			T001M7_A918ValreRo_VIN = new string[] {""} ;
			T001M8_A5tbCountry = new string[] {""} ;
			T001M8_A918ValreRo_VIN = new string[] {""} ;
			// T001M2 is the first entry, at position 0, of the provider array. Its 34 buffers must
			// stay in the same column order as the entries listed below.
			T001M2_A918ValreRo_VIN = new string[] {""} ;
			T001M2_A920ValreRo_user_First_Name = new string[] {""} ;
			T001M2_n920ValreRo_user_First_Name = new bool[] {false} ;
			T001M2_A921ValreRo_user_Last_Name = new string[] {""} ;
			T001M2_n921ValreRo_user_Last_Name = new bool[] {false} ;
			T001M2_A922ValreRo_user_id_card = new string[] {""} ;
			T001M2_n922ValreRo_user_id_card = new bool[] {false} ;
			T001M2_A923ValreRo_user_id_validity_date = new DateTime[] {DateTime.MinValue} ;
			T001M2_n923ValreRo_user_id_validity_date = new bool[] {false} ;
			T001M2_A924ValreRo_user_email = new string[] {""} ;
			T001M2_n924ValreRo_user_email = new bool[] {false} ;
			T001M2_A925ValreRo_user_phone = new string[] {""} ;
			T001M2_n925ValreRo_user_phone = new bool[] {false} ;
			T001M2_A926ValreRo_dealer_code = new int[1] ;
			T001M2_n926ValreRo_dealer_code = new bool[] {false} ;
			T001M2_A927ValreRo_Protect = new short[1] ;
			T001M2_n927ValreRo_Protect = new bool[] {false} ;
			T001M2_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
			T001M2_n928ValreRo_warranty_start_date = new bool[] {false} ;
			T001M2_A929ValreRo_Document = new string[] {""} ;
			T001M2_n929ValreRo_Document = new bool[] {false} ;
			T001M2_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
			T001M2_n930ValreRo_Fecha = new bool[] {false} ;
			T001M2_A931ValreRo_Hora = new string[] {""} ;
			T001M2_n931ValreRo_Hora = new bool[] {false} ;
			T001M2_A932ValreRo_Tipo = new string[] {""} ;
			T001M2_n932ValreRo_Tipo = new bool[] {false} ;
			T001M2_A980ValreRo_Estado = new string[] {""} ;
			T001M2_n980ValreRo_Estado = new bool[] {false} ;
			T001M2_A981ValreRo_FolioActa = new int[1] ;
			T001M2_n981ValreRo_FolioActa = new bool[] {false} ;
			T001M2_A1010ValreRo_user_id_comuna = new string[] {""} ;
			T001M2_n1010ValreRo_user_id_comuna = new bool[] {false} ;
			T001M2_A5tbCountry = new string[] {""} ;
			// T001M12 is the last entry, at position 10. It comes after the three empty lists at
			// positions 7 to 9.
			T001M12_A5tbCountry = new string[] {""} ;
			T001M12_A918ValreRo_VIN = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle start empty like the other output strings. They
			// are set after the buffers, but before the provider, has no bearing on them.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The outer array is indexed by cursor position in trnvalrero__default, and each inner
			// array lists that cursor's output buffers in the order its columns are read. Because
			// everything is typed as Object, reordering an entry or adding or dropping a buffer
			// still compiles, but fetched values then land in the wrong fields. The three empty
			// inner arrays stand for cursors that return no columns, and they have to stay so that
			// the last entry keeps its position.
			pr_default = new DataStoreProvider(context, new trnvalrero__default(),
				new Object[][] {
					new Object[] {
					T001M2_A918ValreRo_VIN, T001M2_A920ValreRo_user_First_Name, T001M2_n920ValreRo_user_First_Name, T001M2_A921ValreRo_user_Last_Name, T001M2_n921ValreRo_user_Last_Name, T001M2_A922ValreRo_user_id_card, T001M2_n922ValreRo_user_id_card, T001M2_A923ValreRo_user_id_validity_date, T001M2_n923ValreRo_user_id_validity_date, T001M2_A924ValreRo_user_email,
					T001M2_n924ValreRo_user_email, T001M2_A925ValreRo_user_phone, T001M2_n925ValreRo_user_phone, T001M2_A926ValreRo_dealer_code, T001M2_n926ValreRo_dealer_code, T001M2_A927ValreRo_Protect, T001M2_n927ValreRo_Protect, T001M2_A928ValreRo_warranty_start_date, T001M2_n928ValreRo_warranty_start_date, T001M2_A929ValreRo_Document,
					T001M2_n929ValreRo_Document, T001M2_A930ValreRo_Fecha, T001M2_n930ValreRo_Fecha, T001M2_A931ValreRo_Hora, T001M2_n931ValreRo_Hora, T001M2_A932ValreRo_Tipo, T001M2_n932ValreRo_Tipo, T001M2_A980ValreRo_Estado, T001M2_n980ValreRo_Estado, T001M2_A981ValreRo_FolioActa,
					T001M2_n981ValreRo_FolioActa, T001M2_A1010ValreRo_user_id_comuna, T001M2_n1010ValreRo_user_id_comuna, T001M2_A5tbCountry
					}
					, new Object[] {
					T001M3_A918ValreRo_VIN, T001M3_A920ValreRo_user_First_Name, T001M3_n920ValreRo_user_First_Name, T001M3_A921ValreRo_user_Last_Name, T001M3_n921ValreRo_user_Last_Name, T001M3_A922ValreRo_user_id_card, T001M3_n922ValreRo_user_id_card, T001M3_A923ValreRo_user_id_validity_date, T001M3_n923ValreRo_user_id_validity_date, T001M3_A924ValreRo_user_email,
					T001M3_n924ValreRo_user_email, T001M3_A925ValreRo_user_phone, T001M3_n925ValreRo_user_phone, T001M3_A926ValreRo_dealer_code, T001M3_n926ValreRo_dealer_code, T001M3_A927ValreRo_Protect, T001M3_n927ValreRo_Protect, T001M3_A928ValreRo_warranty_start_date, T001M3_n928ValreRo_warranty_start_date, T001M3_A929ValreRo_Document,
					T001M3_n929ValreRo_Document, T001M3_A930ValreRo_Fecha, T001M3_n930ValreRo_Fecha, T001M3_A931ValreRo_Hora, T001M3_n931ValreRo_Hora, T001M3_A932ValreRo_Tipo, T001M3_n932ValreRo_Tipo, T001M3_A980ValreRo_Estado, T001M3_n980ValreRo_Estado, T001M3_A981ValreRo_FolioActa,
					T001M3_n981ValreRo_FolioActa, T001M3_A1010ValreRo_user_id_comuna, T001M3_n1010ValreRo_user_id_comuna, T001M3_A5tbCountry
					}
					, new Object[] {
					T001M4_A5tbCountry
					}
					, new Object[] {
					T001M5_A918ValreRo_VIN, T001M5_A920ValreRo_user_First_Name, T001M5_n920ValreRo_user_First_Name, T001M5_A921ValreRo_user_Last_Name, T001M5_n921ValreRo_user_Last_Name, T001M5_A922ValreRo_user_id_card, T001M5_n922ValreRo_user_id_card, T001M5_A923ValreRo_user_id_validity_date, T001M5_n923ValreRo_user_id_validity_date, T001M5_A924ValreRo_user_email,
					T001M5_n924ValreRo_user_email, T001M5_A925ValreRo_user_phone, T001M5_n925ValreRo_user_phone, T001M5_A926ValreRo_dealer_code, T001M5_n926ValreRo_dealer_code, T001M5_A927ValreRo_Protect, T001M5_n927ValreRo_Protect, T001M5_A928ValreRo_warranty_start_date, T001M5_n928ValreRo_warranty_start_date, T001M5_A929ValreRo_Document,
					T001M5_n929ValreRo_Document, T001M5_A930ValreRo_Fecha, T001M5_n930ValreRo_Fecha, T001M5_A931ValreRo_Hora, T001M5_n931ValreRo_Hora, T001M5_A932ValreRo_Tipo, T001M5_n932ValreRo_Tipo, T001M5_A980ValreRo_Estado, T001M5_n980ValreRo_Estado, T001M5_A981ValreRo_FolioActa,
					T001M5_n981ValreRo_FolioActa, T001M5_A1010ValreRo_user_id_comuna, T001M5_n1010ValreRo_user_id_comuna, T001M5_A5tbCountry
					}
					, new Object[] {
					T001M6_A5tbCountry, T001M6_A918ValreRo_VIN
					}
					, new Object[] {
					T001M7_A5tbCountry, T001M7_A918ValreRo_VIN
					}
					, new Object[] {
					T001M8_A5tbCountry, T001M8_A918ValreRo_VIN
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001M12_A5tbCountry, T001M12_A918ValreRo_VIN
					}
				}
			);
			Z5tbCountry = "CL";
			A5tbCountry = "CL";
		}

	}
}
