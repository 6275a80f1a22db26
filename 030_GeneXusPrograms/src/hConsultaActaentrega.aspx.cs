/*
 * Gives a partial web page class its teardown and its initial field state. cleanup closes the open
 * cursors and, only when the instance is the main one, the context's connections. initialize sets
 * every field to a non-null default. It also allocates the one-element arrays that receive query
 * columns and their null flags, and hands those arrays, grouped per query, to a DataStoreProvider.
 * It then sets the current date, clears the error code and disables two edit fields. Both methods
 * change the instance's shared fields, so the query buffers exist only once initialize has run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;


namespace GeneXus.Programs {
	public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Cursors are closed before any connection is touched, so no open cursor is left on a
		/// connection that is being closed.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			// Connections are closed only when IsMain is true; an instance that is not main leaves
			// them open in the shared context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Strings start empty, dates start at DateTime.MinValue, and collections, SDTs, web
		/// controls and message lists start as new instances, most of them bound to context. Code
		/// reading any of these fields never meets null.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV5tbCountry = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV16Acta_TGT_FGNR = "";
			// DateTime.MinValue is the "no date" value for every date field here, including
			// Gx_date until it is replaced with today's date near the end of this method.
			AV19Acta_Fecha = DateTime.MinValue;
			AV18Acta_Estado = "";
			AV13MarcaCodigo = "";
			AV47Hacta_Fecha = DateTime.MinValue;
			AV83valrero = "";
			AV32usrperfil = "";
			AV35fabfab = new GxSimpleCollection<string>();
			AV34usrCod = "";
			// This field does not start empty like the other string fields; it starts with "N".
			AV71MarcaMantencion = "N";
			A21MarcaCodigo = "";
			AV72Acta_TGT_FABFAB = "";
			A881MarcaMantencion = "";
			Gx_date = DateTime.MinValue;
			A717Acta_ServerFecha = DateTime.MinValue;
			A405Acta_RC13_Correo = "";
			AV63titulo = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new GXProperties();
			A918ValreRo_VIN = "";
			AV84ValreRo_VIN = "";
			A929ValreRo_Document = "";
			AV25sdtParametros = new SdtSDTParametros(context);
			AV29cError = "";
			AV30error = "";
			A879EmpURLMantencion = "";
			A880EmpNameMantencion = "";
			GX_FocusControl = "";
			// The form and the grid container are created once here, and later code writes rows
			// and columns into them.
			Form = new GXWebForm();
			sPrefix = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A373Acta_R13_Correo = "";
			A656Acta_ErrorRobot = "";
			A348Acta_TGT_MJGI = "";
			A384Acta_PlacaPatente = "";
			AV20ImgPdf = "";
			AV96Imgpdf_GXI = "";
			AV65ImgMantencion = "";
			AV99Imgmantencion_GXI = "";
			A5tbCountry = "";
			AV7ImgUpdate = "";
			AV93Imgupdate_GXI = "";
			AV31ImgDisplay = "";
			AV91Imgdisplay_GXI = "";
			AV50ImgLog = "";
			AV90Imglog_GXI = "";
			AV74ImgCar = "";
			AV100Imgcar_GXI = "";
			A18Acta_TGT_FGNR = "";
			A345Acta_TGT_FZGKOMM = "";
			AV53ImgWS_IxvaLio = "";
			AV89Imgws_ixvalio_GXI = "";
			A344Acta_TGT_FABFAB = "";
			A347Acta_TGT_MODBEZ = "";
			AV64ImgCupon = "";
			AV101Imgcupon_GXI = "";
			A346Acta_TGT_MODELL = "";
			AV49ImgUpdateHDL = "";
			AV94Imgupdatehdl_GXI = "";
			A400Acta_RC13_Tratamiento = "";
			AV44ImgImprime = "";
			AV95Imgimprime_GXI = "";
			A392Acta_RC13_IdCliente = "";
			A394Acta_RC13_Nombres = "";
			A395Acta_RC13_Apellidos = "";
			A375Acta_Fecha = DateTime.MinValue;
			A376Acta_Hora = "";
			AV33ImgEstado = "";
			AV98Imgestado_GXI = "";
			A378Acta_Estado = "";
			A379Acta_Ixvalio = DateTime.MinValue;
			AV79imgr14 = "";
			AV103Imgr14_GXI = "";
			AV6ImgImagen = "";
			AV92Imgimagen_GXI = "";
			AV75Top = "";
			AV26ImgEnvio = "";
			AV97Imgenvio_GXI = "";
			AV78imgLogic = "";
			AV102Imglogic_GXI = "";
			lV16Acta_TGT_FGNR = "";
			// The H000Z2 arrays are one-element receive buffers for the first query, one array per
			// column. Most column arrays, prefixed A, are paired with a bool array, prefixed n,
			// whose element marks that column as null for the current row. Numeric buffers such as
			// H000Z2_A353Acta_TGT_HDL start at zero because they are created as new int[1].
			H000Z2_A5tbCountry = new string[] {""} ;
			H000Z2_n5tbCountry = new bool[] {false} ;
			H000Z2_A353Acta_TGT_HDL = new int[1] ;
			H000Z2_n353Acta_TGT_HDL = new bool[] {false} ;
			H000Z2_A405Acta_RC13_Correo = new string[] {""} ;
			H000Z2_n405Acta_RC13_Correo = new bool[] {false} ;
			H000Z2_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
			H000Z2_n717Acta_ServerFecha = new bool[] {false} ;
			H000Z2_A797Acta_Cupones_Reclamado = new short[1] ;
			H000Z2_n797Acta_Cupones_Reclamado = new bool[] {false} ;
			H000Z2_A383Acta_Combustible = new short[1] ;
			H000Z2_n383Acta_Combustible = new bool[] {false} ;
			H000Z2_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
			H000Z2_n379Acta_Ixvalio = new bool[] {false} ;
			H000Z2_A378Acta_Estado = new string[] {""} ;
			H000Z2_n378Acta_Estado = new bool[] {false} ;
			H000Z2_A376Acta_Hora = new string[] {""} ;
			H000Z2_n376Acta_Hora = new bool[] {false} ;
			H000Z2_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
			H000Z2_n375Acta_Fecha = new bool[] {false} ;
			H000Z2_A395Acta_RC13_Apellidos = new string[] {""} ;
			H000Z2_n395Acta_RC13_Apellidos = new bool[] {false} ;
			H000Z2_A394Acta_RC13_Nombres = new string[] {""} ;
			H000Z2_n394Acta_RC13_Nombres = new bool[] {false} ;
			H000Z2_A392Acta_RC13_IdCliente = new string[] {""} ;
			H000Z2_n392Acta_RC13_IdCliente = new bool[] {false} ;
			H000Z2_A400Acta_RC13_Tratamiento = new string[] {""} ;
			H000Z2_n400Acta_RC13_Tratamiento = new bool[] {false} ;
			H000Z2_A346Acta_TGT_MODELL = new string[] {""} ;
			H000Z2_n346Acta_TGT_MODELL = new bool[] {false} ;
			H000Z2_A347Acta_TGT_MODBEZ = new string[] {""} ;
			H000Z2_n347Acta_TGT_MODBEZ = new bool[] {false} ;
			H000Z2_A344Acta_TGT_FABFAB = new string[] {""} ;
			H000Z2_n344Acta_TGT_FABFAB = new bool[] {false} ;
			H000Z2_A345Acta_TGT_FZGKOMM = new string[] {""} ;
			H000Z2_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			// H000Z2_A18Acta_TGT_FGNR is not followed by an n-prefixed flag, unlike its
			// neighbours; its value is read without a null marker.
			H000Z2_A18Acta_TGT_FGNR = new string[] {""} ;
			H000Z2_A374Acta_Folio = new long[1] ;
			H000Z2_n374Acta_Folio = new bool[] {false} ;
			H000Z2_A357Acta_CEDT_HDL = new int[1] ;
			H000Z2_n357Acta_CEDT_HDL = new bool[] {false} ;
			H000Z2_A384Acta_PlacaPatente = new string[] {""} ;
			H000Z2_n384Acta_PlacaPatente = new bool[] {false} ;
			H000Z2_A348Acta_TGT_MJGI = new string[] {""} ;
			H000Z2_n348Acta_TGT_MJGI = new bool[] {false} ;
			H000Z2_A656Acta_ErrorRobot = new string[] {""} ;
			H000Z2_n656Acta_ErrorRobot = new bool[] {false} ;
			H000Z2_A373Acta_R13_Correo = new string[] {""} ;
			H000Z2_n373Acta_R13_Correo = new bool[] {false} ;
			// This query returns one value, a record count held in a single long element.
			H000Z3_AGRID1_nRecordCount = new long[1] ;
			hsh = "";
			AV8sdtAcceso = new SdtSdtAcceso(context);
			// The session is taken from the current context rather than created, so values stored
			// in AV12WebSession are shared with the rest of the request.
			AV12WebSession = context.GetSession();
			AV37TipoAccCod = "";
			// The collection is built with an item type name and a namespace string, as well as
			// the context.
			AV36SdtTipoAcceso = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "ActaEntrega_WEB");
			H000Z4_A705UsrFabFab = new string[] {""} ;
			H000Z4_A36UsrCod = new string[] {""} ;
			H000Z4_A5tbCountry = new string[] {""} ;
			H000Z4_n5tbCountry = new bool[] {false} ;
			A705UsrFabFab = "";
			A36UsrCod = "";
			AV58MarcaDescripcion = "";
			H000Z5_A419MarcaEstado = new short[1] ;
			H000Z5_n419MarcaEstado = new bool[] {false} ;
			H000Z5_A417MarcaDescripcion = new string[] {""} ;
			H000Z5_n417MarcaDescripcion = new bool[] {false} ;
			H000Z5_A21MarcaCodigo = new string[] {""} ;
			A417MarcaDescripcion = "";
			AV40TipoAccObjCod = "";
			AV38puede = "";
			// Grid1Row is one reusable row object and is not a list of rows.
			Grid1Row = new GXWebRow();
			AV21cFilePdf = "";
			// The file object is rooted at the application's physical path taken from the context.
			AV42file = new GxFile(context.GetPhysicalPath());
			AV22url = "";
			AV23window = new GXWindow();
			H000Z6_A918ValreRo_VIN = new string[] {""} ;
			H000Z6_A5tbCountry = new string[] {""} ;
			H000Z6_n5tbCountry = new bool[] {false} ;
			H000Z6_A929ValreRo_Document = new string[] {""} ;
			H000Z6_n929ValreRo_Document = new bool[] {false} ;
			AV85blob = "";
			Gx_msg = "";
			GXt_char1 = "";
			AV66EmpURLMantencion = "";
			H000Z7_A31EmpCod = new short[1] ;
			H000Z7_A5tbCountry = new string[] {""} ;
			H000Z7_n5tbCountry = new bool[] {false} ;
			H000Z7_A879EmpURLMantencion = new string[] {""} ;
			H000Z7_n879EmpURLMantencion = new bool[] {false} ;
			H000Z7_A880EmpNameMantencion = new string[] {""} ;
			H000Z7_n880EmpNameMantencion = new bool[] {false} ;
			// The HTTP client is bound to the same context as the page.
			AV67httpClient = new GxHttpClient( context);
			AV68texto = "";
			AV69sdtMantencion = new SdtSdtMantencion(context);
			AV73nombre = "";
			AV70ruta = "";
			AV39itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
			AV41TipoAccObjNom = "";
			H000Z8_A21MarcaCodigo = new string[] {""} ;
			H000Z8_A5tbCountry = new string[] {""} ;
			H000Z8_n5tbCountry = new bool[] {false} ;
			H000Z8_A881MarcaMantencion = new string[] {""} ;
			H000Z8_n881MarcaMantencion = new bool[] {false} ;
			TempTags = "";
			ClassString = "";
			StyleString = "";
			ucLoader1 = new GXUserControl();
			ucScamessage1 = new GXUserControl();
			lblTextblock2_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			bttButton2_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			bttBtnexcelnormal_Jsonclick = "";
			bttBtnexcel_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			// Two separate message lists are kept, BackMsgLst and LclMsgLst, each starting as a
			// new empty list.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid1_Linesclass = "";
			ROClassString = "";
			sImgUrl = "";
			GXCCtl = "";
			Grid1Column = new GXWebColumn();
			// The provider gets seven buffer groups in a fixed order. Each inner array must match,
			// by position, a cursor declared in consultaactaentrega__default, and the arrays
			// inside it must follow that cursor's column order. Swapping two groups, or two
			// entries within a group, would write query results into the wrong fields. The first
			// group holds the H000Z2 row columns, the second the H000Z3 count, and the remaining
			// five the H000Z4 to H000Z8 lookups.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.consultaactaentrega__default(),
				new Object[][] {
					new Object[] {
					H000Z2_A5tbCountry, H000Z2_n5tbCountry, H000Z2_A353Acta_TGT_HDL, H000Z2_n353Acta_TGT_HDL, H000Z2_A405Acta_RC13_Correo, H000Z2_n405Acta_RC13_Correo, H000Z2_A717Acta_ServerFecha, H000Z2_n717Acta_ServerFecha, H000Z2_A797Acta_Cupones_Reclamado, H000Z2_n797Acta_Cupones_Reclamado,
					H000Z2_A383Acta_Combustible, H000Z2_n383Acta_Combustible, H000Z2_A379Acta_Ixvalio, H000Z2_n379Acta_Ixvalio, H000Z2_A378Acta_Estado, H000Z2_n378Acta_Estado, H000Z2_A376Acta_Hora, H000Z2_n376Acta_Hora, H000Z2_A375Acta_Fecha, H000Z2_n375Acta_Fecha,
					H000Z2_A395Acta_RC13_Apellidos, H000Z2_n395Acta_RC13_Apellidos, H000Z2_A394Acta_RC13_Nombres, H000Z2_n394Acta_RC13_Nombres, H000Z2_A392Acta_RC13_IdCliente, H000Z2_n392Acta_RC13_IdCliente, H000Z2_A400Acta_RC13_Tratamiento, H000Z2_n400Acta_RC13_Tratamiento, H000Z2_A346Acta_TGT_MODELL, H000Z2_n346Acta_TGT_MODELL,
					H000Z2_A347Acta_TGT_MODBEZ, H000Z2_n347Acta_TGT_MODBEZ, H000Z2_A344Acta_TGT_FABFAB, H000Z2_n344Acta_TGT_FABFAB, H000Z2_A345Acta_TGT_FZGKOMM, H000Z2_n345Acta_TGT_FZGKOMM, H000Z2_A18Acta_TGT_FGNR, H000Z2_A374Acta_Folio, H000Z2_n374Acta_Folio, H000Z2_A357Acta_CEDT_HDL,
					H000Z2_n357Acta_CEDT_HDL, H000Z2_A384Acta_PlacaPatente, H000Z2_n384Acta_PlacaPatente, H000Z2_A348Acta_TGT_MJGI, H000Z2_n348Acta_TGT_MJGI, H000Z2_A656Acta_ErrorRobot, H000Z2_n656Acta_ErrorRobot, H000Z2_A373Acta_R13_Correo, H000Z2_n373Acta_R13_Correo
					}
					, new Object[] {
					H000Z3_AGRID1_nRecordCount
					}
					, new Object[] {
					H000Z4_A705UsrFabFab, H000Z4_A36UsrCod, H000Z4_A5tbCountry
					}
					, new Object[] {
					H000Z5_A419MarcaEstado, H000Z5_n419MarcaEstado, H000Z5_A417MarcaDescripcion, H000Z5_n417MarcaDescripcion, H000Z5_A21MarcaCodigo
					}
					, new Object[] {
					H000Z6_A918ValreRo_VIN, H000Z6_A5tbCountry, H000Z6_A929ValreRo_Document, H000Z6_n929ValreRo_Document
					}
					, new Object[] {
					H000Z7_A31EmpCod, H000Z7_A5tbCountry, H000Z7_A879EmpURLMantencion, H000Z7_n879EmpURLMantencion, H000Z7_A880EmpNameMantencion, H000Z7_n880EmpNameMantencion
					}
					, new Object[] {
					H000Z8_A21MarcaCodigo, H000Z8_A5tbCountry, H000Z8_A881MarcaMantencion, H000Z8_n881MarcaMantencion
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// The context error code is reset to 0 after the provider has been built, so code that
			// checks Gx_err sees the state after setup.
			context.Gx_err = 0;
			Gx_date = DateTimeUtil.Today( context);
			// Both edit fields start disabled (Enabled = 0), so they are rendered read-only unless
			// later code sets them back to enabled.
			edtavTitulo_Enabled = 0;
			edtavActa_tgt_hdl_Enabled = 0;
		}

	}

}
