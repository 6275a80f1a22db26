/*
 * Prepares the mobileusuariotipoobjeto web transaction's working state before use. Every string
 * field is set to empty, and the form, grid container, grid row and grid column objects are
 * created. One-element arrays are allocated as row buffers for each data statement. These buffers
 * are grouped per statement and passed to a DataStoreProvider built with
 * mobileusuariotipoobjeto__default. The provider holds these exact array objects, so all buffers
 * must exist before it is built, and later code must fill or read them in place rather than
 * replace them.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class mobileusuariotipoobjeto : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Strings get empty values instead of null, so any of these fields read before it is
		/// assigned yields an empty string.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// The Z-, A- and ZZ-prefixed fields share suffixes such as 37MUsrCod and
			// 38MTipoAccCod, and each copy starts empty on its own.
			Z37MUsrCod = "";
			Z38MTipoAccCod = "";
			Z39MTipoAccObjCod = "";
			Z503MTipoAccObjUsuEst = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A37MUsrCod = "";
			A38MTipoAccCod = "";
			A39MTipoAccObjCod = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh GXWebForm replaces whatever Form held, so calling initialize again discards
			// earlier form state.
			Form = new GXWebForm();
			GX_FocusControl = "";
			Gx_mode = "";
			sStyleString = "";
			lblTxtsoporte_Jsonclick = "";
			TempTags = "";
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
			lblTextblockmusrcod_Jsonclick = "";
			lblTextblockmusrname_Jsonclick = "";
			A88MUsrName = "";
			lblTextblockmtipoacccod_Jsonclick = "";
			lblTextblockmusrtipaccest_Jsonclick = "";
			lblTitleobjeto_Jsonclick = "";
			// The grid container is built from context, so context must already be set when
			// initialize runs.
			Gridmobileusuariotipoobjeto_objetoContainer = new GXWebGrid( context);
			sMode27 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A503MTipoAccObjUsuEst = "";
			Z88MUsrName = "";
			// Each buffer has length one and holds a single row's column value. String buffers
			// start as "", the bool buffer starts false, and a short[1] starts at 0 until a
			// statement writes into it.
			T000J9_A88MUsrName = new string[] {""} ;
			T000J9_n88MUsrName = new bool[] {false} ;
			T000J9_A492MUsrTipAccEst = new short[1] ;
			T000J9_A37MUsrCod = new string[] {""} ;
			T000J9_A38MTipoAccCod = new string[] {""} ;
			// The bool array is allocated beside each A88MUsrName buffer and travels in the same
			// provider group.
			T000J7_A88MUsrName = new string[] {""} ;
			T000J7_n88MUsrName = new bool[] {false} ;
			T000J8_A38MTipoAccCod = new string[] {""} ;
			T000J10_A88MUsrName = new string[] {""} ;
			T000J10_n88MUsrName = new bool[] {false} ;
			T000J11_A38MTipoAccCod = new string[] {""} ;
			T000J12_A37MUsrCod = new string[] {""} ;
			T000J12_A38MTipoAccCod = new string[] {""} ;
			// Element 0 of the short buffers defaults to 0, so reading it before any fetch gives
			// 0, not an error.
			T000J6_A492MUsrTipAccEst = new short[1] ;
			T000J6_A37MUsrCod = new string[] {""} ;
			T000J6_A38MTipoAccCod = new string[] {""} ;
			// sMode26 and sMode27 are separate fields, each reset to empty independently.
			sMode26 = "";
			T000J13_A37MUsrCod = new string[] {""} ;
			T000J13_A38MTipoAccCod = new string[] {""} ;
			T000J14_A37MUsrCod = new string[] {""} ;
			T000J14_A38MTipoAccCod = new string[] {""} ;
			T000J5_A492MUsrTipAccEst = new short[1] ;
			T000J5_A37MUsrCod = new string[] {""} ;
			T000J5_A38MTipoAccCod = new string[] {""} ;
			T000J18_A88MUsrName = new string[] {""} ;
			T000J18_n88MUsrName = new bool[] {false} ;
			T000J19_A37MUsrCod = new string[] {""} ;
			T000J19_A38MTipoAccCod = new string[] {""} ;
			T000J20_A37MUsrCod = new string[] {""} ;
			T000J20_A503MTipoAccObjUsuEst = new string[] {""} ;
			T000J20_A38MTipoAccCod = new string[] {""} ;
			T000J20_A39MTipoAccObjCod = new string[] {""} ;
			T000J4_A38MTipoAccCod = new string[] {""} ;
			T000J21_A38MTipoAccCod = new string[] {""} ;
			T000J22_A37MUsrCod = new string[] {""} ;
			T000J22_A38MTipoAccCod = new string[] {""} ;
			T000J22_A39MTipoAccObjCod = new string[] {""} ;
			T000J3_A37MUsrCod = new string[] {""} ;
			T000J3_A503MTipoAccObjUsuEst = new string[] {""} ;
			T000J3_A38MTipoAccCod = new string[] {""} ;
			T000J3_A39MTipoAccObjCod = new string[] {""} ;
			T000J2_A37MUsrCod = new string[] {""} ;
			T000J2_A503MTipoAccObjUsuEst = new string[] {""} ;
			T000J2_A38MTipoAccCod = new string[] {""} ;
			T000J2_A39MTipoAccObjCod = new string[] {""} ;
			// The row and column objects are created once here and reused rather than rebuilt per
			// use.
			Gridmobileusuariotipoobjeto_objetoRow = new GXWebRow();
			subGridmobileusuariotipoobjeto_objeto_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridmobileusuariotipoobjeto_objetoColumn = new GXWebColumn();
			// These buffers are allocated before the provider call below, because the array values
			// are taken when the Object[][] is built. Allocating them afterwards would hand the
			// provider null entries.
			T000J26_A37MUsrCod = new string[] {""} ;
			T000J26_A38MTipoAccCod = new string[] {""} ;
			T000J26_A39MTipoAccObjCod = new string[] {""} ;
			T000J27_A38MTipoAccCod = new string[] {""} ;
			ZZ37MUsrCod = "";
			ZZ38MTipoAccCod = "";
			ZZ88MUsrName = "";
			T000J28_A38MTipoAccCod = new string[] {""} ;
			// The outer array is positional, with 27 groups where group n belongs to statement
			// T000J(n+2). For example, T000J9 sits at index 7, and its five buffers appear in the
			// order name, name flag, short value, MUsrCod, MTipoAccCod. Indexes 13–15 (J15–J17)
			// and 21–23 (J23–J25) are empty groups, which keep the later positions aligned.
			// Reordering, inserting or removing a group shifts every statement after it.
			pr_default = new DataStoreProvider(context, new mobileusuariotipoobjeto__default(),
				new Object[][] {
					new Object[] {
					T000J2_A37MUsrCod, T000J2_A503MTipoAccObjUsuEst, T000J2_A38MTipoAccCod, T000J2_A39MTipoAccObjCod
					}
					, new Object[] {
					T000J3_A37MUsrCod, T000J3_A503MTipoAccObjUsuEst, T000J3_A38MTipoAccCod, T000J3_A39MTipoAccObjCod
					}
					, new Object[] {
					T000J4_A38MTipoAccCod
					}
					, new Object[] {
					T000J5_A492MUsrTipAccEst, T000J5_A37MUsrCod, T000J5_A38MTipoAccCod
					}
					, new Object[] {
					T000J6_A492MUsrTipAccEst, T000J6_A37MUsrCod, T000J6_A38MTipoAccCod
					}
					, new Object[] {
					T000J7_A88MUsrName, T000J7_n88MUsrName
					}
					, new Object[] {
					T000J8_A38MTipoAccCod
					}
					, new Object[] {
					T000J9_A88MUsrName, T000J9_n88MUsrName, T000J9_A492MUsrTipAccEst, T000J9_A37MUsrCod, T000J9_A38MTipoAccCod
					}
					, new Object[] {
					T000J10_A88MUsrName, T000J10_n88MUsrName
					}
					, new Object[] {
					T000J11_A38MTipoAccCod
					}
					, new Object[] {
					T000J12_A37MUsrCod, T000J12_A38MTipoAccCod
					}
					, new Object[] {
					T000J13_A37MUsrCod, T000J13_A38MTipoAccCod
					}
					, new Object[] {
					T000J14_A37MUsrCod, T000J14_A38MTipoAccCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000J18_A88MUsrName, T000J18_n88MUsrName
					}
					, new Object[] {
					T000J19_A37MUsrCod, T000J19_A38MTipoAccCod
					}
					, new Object[] {
					T000J20_A37MUsrCod, T000J20_A503MTipoAccObjUsuEst, T000J20_A38MTipoAccCod, T000J20_A39MTipoAccObjCod
					}
					, new Object[] {
					T000J21_A38MTipoAccCod
					}
					, new Object[] {
					T000J22_A37MUsrCod, T000J22_A38MTipoAccCod, T000J22_A39MTipoAccObjCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000J26_A37MUsrCod, T000J26_A38MTipoAccCod, T000J26_A39MTipoAccObjCod
					}
					, new Object[] {
					T000J27_A38MTipoAccCod
					}
					, new Object[] {
					T000J28_A38MTipoAccCod
					}
				}
			);
		}

	}
}
