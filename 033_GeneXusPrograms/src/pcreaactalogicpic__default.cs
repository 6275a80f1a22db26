/*
 * Prepares the working state of the pcreaactalogicpic procedure and declares the SQL it runs
 * against three data stores. The default store holds ActaEntrega, CorreoValreRo, ValreRo,
 * GarantiaModelo, Datos_R14, Comuna and TIPOVENTAOT; a store named SYTAVIA holds AUTOS1 and
 * Schedule; a store named FINANZAS holds DTE. initialize() blanks every attribute and variable,
 * allocates a one-slot result buffer for each selected column, and gives each helper class and its
 * buffer table to a DataStoreProvider. Each helper builds a static CursorDef table on first use,
 * hands out cursors by index, and copies a fetched row into those buffers in getResults. The three
 * UPDLOCK selects P003W3, P003W6 and P003W8 are each followed in the table by an UPDATE on the
 * same table.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	// The rest of pcreaactalogicpic (033's pcreaactalogicpic.cs and .execute.cs, 044's pcreaactalogicpic.cs):
	// its fields, initialize() and the cursors of its three data stores.
	public partial class pcreaactalogicpic : GXProcedure {
		/// <summary>
		/// Resets the procedure's state and wires up its data access. Strings are set to "" and
		/// dates to DateTime.MinValue. Numeric attributes and variables are not touched here, so
		/// they keep the C# default of 0 until a fetch or assignment changes them. Cursor buffers
		/// are created before the providers that receive them, and the run date and time are read
		/// last. Calling this again replaces the buffer arrays and providers with new instances.
		/// </summary>
		public override void initialize( )
		{
			// A-prefixed fields mirror table columns. Setting them to "" rather than leaving them
			// null means string operations on a column that was never fetched see an empty value
			// instead of throwing.
			A1010ValreRo_user_id_comuna = "" ;
			A101FZGJAHR = "" ;
			A104MODELL = "" ;
			A105MODBEZ = "" ;
			A106MGTMG = "" ;
			A10GuiaChasis = "" ;
			A110STAT = "" ;
			A126FAKTKZ = "" ;
			A127FZGART = "" ;
			A132HDL = "" ;
			A13Sch_Vin = "" ;
			A154TSNR = "" ;
			// DateTime.MinValue is the empty date for every date attribute here. Code that tests
			// whether a date was filled must compare against MinValue, because a DateTime field
			// can never be null.
			A155GARDAT = DateTime.MinValue ;
			A161FAKDAT = DateTime.MinValue ;
			A162FAKNR = "" ;
			A17Sch_TipoAgendamiento = "" ;
			A18Acta_TGT_FGNR = "" ;
			A1FZGKOMM = "" ;
			A21MarcaCodigo = "" ;
			A225FARBBEZEICHNUNG = "" ;
			A236FZAMJCOM = "" ;
			A24CiudadId = "" ;
			A251FchEmis = DateTime.MinValue ;
			A25ComunaId = "" ;
			A265Vendedor = "" ;
			A2FGNR = "" ;
			A301VendedorEms = "" ;
			A318Sch_FechaDespacho = DateTime.MinValue ;
			A344Acta_TGT_FABFAB = "" ;
			A345Acta_TGT_FZGKOMM = "" ;
			A346Acta_TGT_MODELL = "" ;
			A347Acta_TGT_MODBEZ = "" ;
			A348Acta_TGT_MJGI = "" ;
			A349Acta_TGT_GARDAT = DateTime.MinValue ;
			A350Acta_TGT_Color = "" ;
			A351Acta_TGT_TSNR = "" ;
			A352Acta_TGT_STAT = "" ;
			A354Acta_TGT_AGENT = "" ;
			A355Acta_TGT_FAKNR = "" ;
			A356Acta_TGT_FAKTKZ = "" ;
			A359Acta_CEDT_FchFactura = DateTime.MinValue ;
			A360Acta_R13_IdCliente = "" ;
			A361Acta_R13_NroCliente = "" ;
			A362Acta_R13_Nombres = "" ;
			A363Acta_R13_Apellidos = "" ;
			A364Acta_R13_Direccion = "" ;
			A365Acta_R13_Ciudad = "" ;
			A366Acta_R13_ComunaId = "" ;
			A367Acta_R13_ComunaNombre = "" ;
			A368Acta_R13_Tratamiento = "" ;
			A369Acta_R13_CPostal = "" ;
			A371Acta_R13_Celular = "" ;
			A372Acta_R13_Telefono = "" ;
			A373Acta_R13_Correo = "" ;
			A375Acta_Fecha = DateTime.MinValue ;
			A376Acta_Hora = "" ;
			A378Acta_Estado = "" ;
			A379Acta_Ixvalio = DateTime.MinValue ;
			A380Acta_Observacion = "" ;
			A386Acta_ContactoNombre = "" ;
			A387Acta_ContactoCorreo = "" ;
			A388Acta_ContactoCelular = "" ;
			A390Acta_RetiraCedula = "" ;
			A391Acta_RetiraNombre = "" ;
			A392Acta_RC13_IdCliente = "" ;
			A393Acta_RC13_NroCliente = "" ;
			A394Acta_RC13_Nombres = "" ;
			A395Acta_RC13_Apellidos = "" ;
			A396Acta_RC13_Direccion = "" ;
			A397Acta_RC13_Ciudad = "" ;
			A398Acta_RC13_ComunaId = "" ;
			A399Acta_RC13_ComunaNombre = "" ;
			A400Acta_RC13_Tratamiento = "" ;
			A401Acta_RC13_CPostal = "" ;
			A403Acta_RC13_Celular = "" ;
			A404Acta_RC13_Telefono = "" ;
			A405Acta_RC13_Correo = "" ;
			A407Acta_SCL_FechaGuia = DateTime.MinValue ;
			A408Acta_SCL_Agendamiento = "" ;
			A423CiudadDescripcion = "" ;
			A424ComunaDescripcion = "" ;
			A4FABFAB = "" ;
			A5tbCountry = "" ;
			A646Acta_TGT_Fecha = DateTime.MinValue ;
			A647Acta_TGT_Hora = "" ;
			A656Acta_ErrorRobot = "" ;
			A668TVCodigo = "" ;
			A669Acta_TGT_FZGART = "" ;
			A670Acta_TVDescripcion = "" ;
			A673TVDescripcion = "" ;
			A679GtiaModelo = "" ;
			A680Acta_GarantiaExtendida = "" ;
			A682GtiaTexto = "" ;
			A717Acta_ServerFecha = DateTime.MinValue ;
			A718Acta_ServerHora = "" ;
			A874GtiaTexto2 = "" ;
			A887Acta_Mantencion = "" ;
			A888Acta_TGT_FZGJAHR = "" ;
			A889Acta_TGT_VFABFAB = "" ;
			A893VFABFAB = "" ;
			A906Acta_TGT_MGTMG = "" ;
			A909GtiaTexto3 = "" ;
			A911Acta_Pintura = "" ;
			A918ValreRo_VIN = "" ;
			A920ValreRo_user_First_Name = "" ;
			A921ValreRo_user_Last_Name = "" ;
			A922ValreRo_user_id_card = "" ;
			A924ValreRo_user_email = "" ;
			A925ValreRo_user_phone = "" ;
			A928ValreRo_warranty_start_date = DateTime.MinValue ;
			A929ValreRo_Document = "" ;
			A933R14_Fab = "" ;
			A934R14_NroCom = "" ;
			A935R14_Chassis = "" ;
			A943R14_Titulo = "" ;
			A944R14_NNam = "" ;
			A945R14_VNam = "" ;
			A946R14_Ort = "" ;
			A947R14_Srt = "" ;
			A948R14_DuId = "" ;
			A949R14_NroIco = "" ;
			A954R14_Fir = "" ;
			A956R14_Han = "" ;
			A958R14_Email = "" ;
			A967CorreoVIN = "" ;
			A975CorreoArchivo64 = "" ;
			A979CorreoEstado = "" ;
			A980ValreRo_Estado = "" ;
			// AV-prefixed fields are the procedure's own variables, as opposed to column mirrors.
			// They get the same empty defaults so they start equal to an unfetched column.
			AV11Acta_Estado = "" ;
			AV12Acta_SCL_Agendamiento = "" ;
			AV13Acta_SCL_FechaGuia = DateTime.MinValue ;
			AV15Acta_TGT_AGENT = "" ;
			AV16Acta_TGT_Color = "" ;
			AV17Acta_TGT_FAKNR = "" ;
			AV18Acta_TGT_FAKTKZ = "" ;
			AV19Acta_TGT_Fecha = DateTime.MinValue ;
			AV20Acta_TGT_FZGART = "" ;
			AV21Acta_TGT_FZGJAHR = "" ;
			AV22Acta_TGT_FZGKOMM = "" ;
			AV23Acta_TGT_GARDAT = DateTime.MinValue ;
			AV25Acta_TGT_Hora = "" ;
			AV26Acta_TGT_MGTMG = "" ;
			AV27Acta_TGT_MJGI = "" ;
			AV28Acta_TGT_MODBEZ = "" ;
			AV29Acta_TGT_MODELL = "" ;
			AV30Acta_TGT_STAT = "" ;
			AV31Acta_TGT_TSNR = "" ;
			AV32Acta_TGT_VFABFAB = "" ;
			AV33Acta_TVDescripcion = "" ;
			AV34 = "" ;
			AV34GtiaTexto = "" ;
			AV35 = "" ;
			AV35GtiaTexto2 = "" ;
			AV36 = "" ;
			AV36GtiaTexto3 = "" ;
			AV37TVCodigo = "" ;
			AV38TVDescripcion = "" ;
			AV39Acta_R13_Apellidos = "" ;
			AV40Acta_R13_Celular = "" ;
			AV41Acta_R13_Ciudad = "" ;
			AV43Acta_R13_ComunaId = "" ;
			AV44Acta_R13_ComunaNombre = "" ;
			AV45Acta_R13_Correo = "" ;
			AV46Acta_R13_CPostal = "" ;
			AV47Acta_R13_Direccion = "" ;
			AV48Acta_R13_IdCliente = "" ;
			AV49Acta_R13_Nombres = "" ;
			AV50Acta_R13_NroCliente = "" ;
			AV51Acta_R13_Telefono = "" ;
			AV52Acta_R13_Tratamiento = "" ;
			AV54Acta_TGT_FABFAB = "" ;
			AV57FGNR = "" ;
			AV59tbcountry = "" ;
			// The parameters structured object is built against the current context. It starts
			// empty, and its members are populated wherever the procedure fills it.
			AV62sdtParametros = new SdtSDTParametros(context);
			// The file object is created with the application's physical path taken from the
			// context. Any file name later assigned to it is therefore handled from that base
			// location rather than the process working directory.
			AV63file = new GxFile(context.GetPhysicalPath());
			AV64blob = "" ;
			AV69Acta_Ixvalio = DateTime.MinValue ;
			AV73gActa_Estado = "" ;
			AV8Acta_CEDT_FchFactura = DateTime.MinValue ;
			// Result buffers start here. Each selected column gets a one-element array, and
			// nullable columns also get a one-element bool array for their null flag. getResults
			// writes only index 0, so after every fetch each buffer holds just the current row.
			// Columns used as lookup keys, such as Acta_TGT_FGNR, have no null-flag array.
			P003W2_A18Acta_TGT_FGNR = new string[] {""} ;
			P003W2_A5tbCountry = new string[] {""} ;
			P003W2_n5tbCountry = new bool[] {false} ;
			// Numeric buffers are created as new long[1] or int[1] and so hold 0 rather than an
			// explicit empty value. A long[1] Acta_Folio buffer reads 0 until a row is fetched.
			P003W2_A374Acta_Folio = new long[1] ;
			P003W2_n374Acta_Folio = new bool[] {false} ;
			// P003W3 buffers hold a full ActaEntrega row: folio, key, country, state, both R13 and
			// RC13 contact blocks, TGT vehicle data, CEDT and SCL document data, flags and
			// timestamps. They follow the 78 columns of the SELECT in order, and their order in
			// the pr_default table below must match case 1 of getResults.
			P003W3_A374Acta_Folio = new long[1] ;
			P003W3_n374Acta_Folio = new bool[] {false} ;
			P003W3_A18Acta_TGT_FGNR = new string[] {""} ;
			P003W3_A5tbCountry = new string[] {""} ;
			P003W3_n5tbCountry = new bool[] {false} ;
			P003W3_A378Acta_Estado = new string[] {""} ;
			P003W3_n378Acta_Estado = new bool[] {false} ;
			P003W3_A360Acta_R13_IdCliente = new string[] {""} ;
			P003W3_n360Acta_R13_IdCliente = new bool[] {false} ;
			P003W3_A361Acta_R13_NroCliente = new string[] {""} ;
			P003W3_n361Acta_R13_NroCliente = new bool[] {false} ;
			P003W3_A362Acta_R13_Nombres = new string[] {""} ;
			P003W3_n362Acta_R13_Nombres = new bool[] {false} ;
			P003W3_A363Acta_R13_Apellidos = new string[] {""} ;
			P003W3_n363Acta_R13_Apellidos = new bool[] {false} ;
			P003W3_A364Acta_R13_Direccion = new string[] {""} ;
			P003W3_n364Acta_R13_Direccion = new bool[] {false} ;
			P003W3_A365Acta_R13_Ciudad = new string[] {""} ;
			P003W3_n365Acta_R13_Ciudad = new bool[] {false} ;
			P003W3_A366Acta_R13_ComunaId = new string[] {""} ;
			P003W3_n366Acta_R13_ComunaId = new bool[] {false} ;
			P003W3_A367Acta_R13_ComunaNombre = new string[] {""} ;
			P003W3_n367Acta_R13_ComunaNombre = new bool[] {false} ;
			P003W3_A654Acta_R13_ComunaCarlos = new int[1] ;
			P003W3_n654Acta_R13_ComunaCarlos = new bool[] {false} ;
			P003W3_A368Acta_R13_Tratamiento = new string[] {""} ;
			P003W3_n368Acta_R13_Tratamiento = new bool[] {false} ;
			P003W3_A369Acta_R13_CPostal = new string[] {""} ;
			P003W3_n369Acta_R13_CPostal = new bool[] {false} ;
			P003W3_A370Acta_R13_Vendedor = new int[1] ;
			P003W3_n370Acta_R13_Vendedor = new bool[] {false} ;
			P003W3_A371Acta_R13_Celular = new string[] {""} ;
			P003W3_n371Acta_R13_Celular = new bool[] {false} ;
			P003W3_A372Acta_R13_Telefono = new string[] {""} ;
			P003W3_n372Acta_R13_Telefono = new bool[] {false} ;
			P003W3_A373Acta_R13_Correo = new string[] {""} ;
			P003W3_n373Acta_R13_Correo = new bool[] {false} ;
			P003W3_A392Acta_RC13_IdCliente = new string[] {""} ;
			P003W3_n392Acta_RC13_IdCliente = new bool[] {false} ;
			P003W3_A393Acta_RC13_NroCliente = new string[] {""} ;
			P003W3_n393Acta_RC13_NroCliente = new bool[] {false} ;
			P003W3_A394Acta_RC13_Nombres = new string[] {""} ;
			P003W3_n394Acta_RC13_Nombres = new bool[] {false} ;
			P003W3_A395Acta_RC13_Apellidos = new string[] {""} ;
			P003W3_n395Acta_RC13_Apellidos = new bool[] {false} ;
			P003W3_A396Acta_RC13_Direccion = new string[] {""} ;
			P003W3_n396Acta_RC13_Direccion = new bool[] {false} ;
			P003W3_A397Acta_RC13_Ciudad = new string[] {""} ;
			P003W3_n397Acta_RC13_Ciudad = new bool[] {false} ;
			P003W3_A398Acta_RC13_ComunaId = new string[] {""} ;
			P003W3_n398Acta_RC13_ComunaId = new bool[] {false} ;
			P003W3_A399Acta_RC13_ComunaNombre = new string[] {""} ;
			P003W3_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
			P003W3_A655Acta_RC13_ComunaCarlos = new int[1] ;
			P003W3_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
			P003W3_A400Acta_RC13_Tratamiento = new string[] {""} ;
			P003W3_n400Acta_RC13_Tratamiento = new bool[] {false} ;
			P003W3_A401Acta_RC13_CPostal = new string[] {""} ;
			P003W3_n401Acta_RC13_CPostal = new bool[] {false} ;
			P003W3_A402Acta_RC13_Vendedor = new int[1] ;
			P003W3_n402Acta_RC13_Vendedor = new bool[] {false} ;
			P003W3_A403Acta_RC13_Celular = new string[] {""} ;
			P003W3_n403Acta_RC13_Celular = new bool[] {false} ;
			P003W3_A404Acta_RC13_Telefono = new string[] {""} ;
			P003W3_n404Acta_RC13_Telefono = new bool[] {false} ;
			P003W3_A405Acta_RC13_Correo = new string[] {""} ;
			P003W3_n405Acta_RC13_Correo = new bool[] {false} ;
			P003W3_A344Acta_TGT_FABFAB = new string[] {""} ;
			P003W3_n344Acta_TGT_FABFAB = new bool[] {false} ;
			P003W3_A345Acta_TGT_FZGKOMM = new string[] {""} ;
			P003W3_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
			P003W3_A346Acta_TGT_MODELL = new string[] {""} ;
			P003W3_n346Acta_TGT_MODELL = new bool[] {false} ;
			P003W3_A347Acta_TGT_MODBEZ = new string[] {""} ;
			P003W3_n347Acta_TGT_MODBEZ = new bool[] {false} ;
			P003W3_A348Acta_TGT_MJGI = new string[] {""} ;
			P003W3_n348Acta_TGT_MJGI = new bool[] {false} ;
			P003W3_A349Acta_TGT_GARDAT = new DateTime[] {DateTime.MinValue} ;
			P003W3_n349Acta_TGT_GARDAT = new bool[] {false} ;
			P003W3_A350Acta_TGT_Color = new string[] {""} ;
			P003W3_n350Acta_TGT_Color = new bool[] {false} ;
			P003W3_A351Acta_TGT_TSNR = new string[] {""} ;
			P003W3_n351Acta_TGT_TSNR = new bool[] {false} ;
			P003W3_A352Acta_TGT_STAT = new string[] {""} ;
			P003W3_n352Acta_TGT_STAT = new bool[] {false} ;
			P003W3_A353Acta_TGT_HDL = new int[1] ;
			P003W3_n353Acta_TGT_HDL = new bool[] {false} ;
			P003W3_A354Acta_TGT_AGENT = new string[] {""} ;
			P003W3_n354Acta_TGT_AGENT = new bool[] {false} ;
			P003W3_A906Acta_TGT_MGTMG = new string[] {""} ;
			P003W3_n906Acta_TGT_MGTMG = new bool[] {false} ;
			P003W3_A355Acta_TGT_FAKNR = new string[] {""} ;
			P003W3_n355Acta_TGT_FAKNR = new bool[] {false} ;
			P003W3_A356Acta_TGT_FAKTKZ = new string[] {""} ;
			P003W3_n356Acta_TGT_FAKTKZ = new bool[] {false} ;
			P003W3_A669Acta_TGT_FZGART = new string[] {""} ;
			P003W3_n669Acta_TGT_FZGART = new bool[] {false} ;
			P003W3_A889Acta_TGT_VFABFAB = new string[] {""} ;
			P003W3_n889Acta_TGT_VFABFAB = new bool[] {false} ;
			P003W3_A888Acta_TGT_FZGJAHR = new string[] {""} ;
			P003W3_n888Acta_TGT_FZGJAHR = new bool[] {false} ;
			P003W3_A646Acta_TGT_Fecha = new DateTime[] {DateTime.MinValue} ;
			P003W3_n646Acta_TGT_Fecha = new bool[] {false} ;
			P003W3_A647Acta_TGT_Hora = new string[] {""} ;
			P003W3_n647Acta_TGT_Hora = new bool[] {false} ;
			P003W3_A357Acta_CEDT_HDL = new int[1] ;
			P003W3_n357Acta_CEDT_HDL = new bool[] {false} ;
			P003W3_A670Acta_TVDescripcion = new string[] {""} ;
			P003W3_n670Acta_TVDescripcion = new bool[] {false} ;
			P003W3_A358Acta_CEDT_NroFactura = new long[1] ;
			P003W3_n358Acta_CEDT_NroFactura = new bool[] {false} ;
			P003W3_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
			P003W3_n359Acta_CEDT_FchFactura = new bool[] {false} ;
			P003W3_A406Acta_SCL_NroGuia = new long[1] ;
			P003W3_n406Acta_SCL_NroGuia = new bool[] {false} ;
			P003W3_A407Acta_SCL_FechaGuia = new DateTime[] {DateTime.MinValue} ;
			P003W3_n407Acta_SCL_FechaGuia = new bool[] {false} ;
			P003W3_A408Acta_SCL_Agendamiento = new string[] {""} ;
			P003W3_n408Acta_SCL_Agendamiento = new bool[] {false} ;
			P003W3_A382Acta_AceptaNotificaciones = new short[1] ;
			P003W3_n382Acta_AceptaNotificaciones = new bool[] {false} ;
			P003W3_A680Acta_GarantiaExtendida = new string[] {""} ;
			P003W3_n680Acta_GarantiaExtendida = new bool[] {false} ;
			P003W3_A887Acta_Mantencion = new string[] {""} ;
			P003W3_n887Acta_Mantencion = new bool[] {false} ;
			P003W3_A911Acta_Pintura = new string[] {""} ;
			P003W3_n911Acta_Pintura = new bool[] {false} ;
			P003W3_A383Acta_Combustible = new short[1] ;
			P003W3_n383Acta_Combustible = new bool[] {false} ;
			P003W3_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
			P003W3_n717Acta_ServerFecha = new bool[] {false} ;
			P003W3_A718Acta_ServerHora = new string[] {""} ;
			P003W3_n718Acta_ServerHora = new bool[] {false} ;
			P003W3_A376Acta_Hora = new string[] {""} ;
			P003W3_n376Acta_Hora = new bool[] {false} ;
			P003W3_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
			P003W3_n375Acta_Fecha = new bool[] {false} ;
			P003W3_A656Acta_ErrorRobot = new string[] {""} ;
			P003W3_n656Acta_ErrorRobot = new bool[] {false} ;
			P003W3_A389Acta_RetiraCliente = new short[1] ;
			P003W3_n389Acta_RetiraCliente = new bool[] {false} ;
			P003W3_A391Acta_RetiraNombre = new string[] {""} ;
			P003W3_n391Acta_RetiraNombre = new bool[] {false} ;
			P003W3_A390Acta_RetiraCedula = new string[] {""} ;
			P003W3_n390Acta_RetiraCedula = new bool[] {false} ;
			P003W3_A388Acta_ContactoCelular = new string[] {""} ;
			P003W3_n388Acta_ContactoCelular = new bool[] {false} ;
			P003W3_A387Acta_ContactoCorreo = new string[] {""} ;
			P003W3_n387Acta_ContactoCorreo = new bool[] {false} ;
			P003W3_A386Acta_ContactoNombre = new string[] {""} ;
			P003W3_n386Acta_ContactoNombre = new bool[] {false} ;
			P003W3_A797Acta_Cupones_Reclamado = new short[1] ;
			P003W3_n797Acta_Cupones_Reclamado = new bool[] {false} ;
			P003W3_A380Acta_Observacion = new string[] {""} ;
			P003W3_n380Acta_Observacion = new bool[] {false} ;
			// P003W6 buffers receive one CorreoValreRo row. CorreoArchivo64 is fetched through
			// getLongVarchar, so this string buffer can hold long text.
			P003W6_A967CorreoVIN = new string[] {""} ;
			P003W6_A5tbCountry = new string[] {""} ;
			P003W6_n5tbCountry = new bool[] {false} ;
			P003W6_A978CorreoFolioActa = new int[1] ;
			P003W6_n978CorreoFolioActa = new bool[] {false} ;
			P003W6_A979CorreoEstado = new string[] {""} ;
			P003W6_n979CorreoEstado = new bool[] {false} ;
			P003W6_A975CorreoArchivo64 = new string[] {""} ;
			P003W6_n975CorreoArchivo64 = new bool[] {false} ;
			// P003W8 buffers receive one ValreRo row with its folio, state and Document. Document
			// is also read as long text.
			P003W8_A918ValreRo_VIN = new string[] {""} ;
			P003W8_A5tbCountry = new string[] {""} ;
			P003W8_n5tbCountry = new bool[] {false} ;
			P003W8_A981ValreRo_FolioActa = new int[1] ;
			P003W8_n981ValreRo_FolioActa = new bool[] {false} ;
			P003W8_A980ValreRo_Estado = new string[] {""} ;
			P003W8_n980ValreRo_Estado = new bool[] {false} ;
			P003W8_A929ValreRo_Document = new string[] {""} ;
			P003W8_n929ValreRo_Document = new bool[] {false} ;
			// P003W10 buffers hold the three warranty texts of the GarantiaModelo row matched on
			// brand, country and model. GtiaModelo and MarcaCodigo are filter keys, so they have
			// no null flags.
			P003W10_A679GtiaModelo = new string[] {""} ;
			P003W10_A21MarcaCodigo = new string[] {""} ;
			P003W10_A5tbCountry = new string[] {""} ;
			P003W10_n5tbCountry = new bool[] {false} ;
			P003W10_A682GtiaTexto = new string[] {""} ;
			P003W10_n682GtiaTexto = new bool[] {false} ;
			P003W10_A874GtiaTexto2 = new string[] {""} ;
			P003W10_n874GtiaTexto2 = new bool[] {false} ;
			P003W10_A909GtiaTexto3 = new string[] {""} ;
			P003W10_n909GtiaTexto3 = new bool[] {false} ;
			// P003W11 buffers belong to the SYTAVIA store and hold one AUTOS1 row. The VIN column
			// arrives through the FGNR alias into P003W11_A2FGNR. FZGKOMM is read without a null
			// flag, like the key.
			P003W11_A2FGNR = new string[] {""} ;
			P003W11_A127FZGART = new string[] {""} ;
			P003W11_n127FZGART = new bool[] {false} ;
			P003W11_A162FAKNR = new string[] {""} ;
			P003W11_n162FAKNR = new bool[] {false} ;
			P003W11_A161FAKDAT = new DateTime[] {DateTime.MinValue} ;
			P003W11_n161FAKDAT = new bool[] {false} ;
			P003W11_A132HDL = new string[] {""} ;
			P003W11_n132HDL = new bool[] {false} ;
			P003W11_A893VFABFAB = new string[] {""} ;
			P003W11_n893VFABFAB = new bool[] {false} ;
			P003W11_A4FABFAB = new string[] {""} ;
			P003W11_n4FABFAB = new bool[] {false} ;
			P003W11_A1FZGKOMM = new string[] {""} ;
			P003W11_A104MODELL = new string[] {""} ;
			P003W11_n104MODELL = new bool[] {false} ;
			P003W11_A105MODBEZ = new string[] {""} ;
			P003W11_n105MODBEZ = new bool[] {false} ;
			P003W11_A236FZAMJCOM = new string[] {""} ;
			P003W11_n236FZAMJCOM = new bool[] {false} ;
			P003W11_A155GARDAT = new DateTime[] {DateTime.MinValue} ;
			P003W11_n155GARDAT = new bool[] {false} ;
			P003W11_A225FARBBEZEICHNUNG = new string[] {""} ;
			P003W11_n225FARBBEZEICHNUNG = new bool[] {false} ;
			P003W11_A154TSNR = new string[] {""} ;
			P003W11_n154TSNR = new bool[] {false} ;
			P003W11_A110STAT = new string[] {""} ;
			P003W11_n110STAT = new bool[] {false} ;
			P003W11_A106MGTMG = new string[] {""} ;
			P003W11_n106MGTMG = new bool[] {false} ;
			P003W11_A126FAKTKZ = new string[] {""} ;
			P003W11_n126FAKTKZ = new bool[] {false} ;
			P003W11_A101FZGJAHR = new string[] {""} ;
			P003W11_n101FZGJAHR = new bool[] {false} ;
			P003W11_A5tbCountry = new string[] {""} ;
			P003W11_n5tbCountry = new bool[] {false} ;
			// P003W12 buffers hold a Datos_R14 row. R14_Chassis, R14_Fab and R14_NroCom are the
			// only columns here without null flags, and they are the three key columns in the
			// query's ORDER BY besides tbCountry.
			P003W12_A935R14_Chassis = new string[] {""} ;
			P003W12_A5tbCountry = new string[] {""} ;
			P003W12_n5tbCountry = new bool[] {false} ;
			P003W12_A946R14_Ort = new string[] {""} ;
			P003W12_n946R14_Ort = new bool[] {false} ;
			P003W12_A948R14_DuId = new string[] {""} ;
			P003W12_n948R14_DuId = new bool[] {false} ;
			P003W12_A949R14_NroIco = new string[] {""} ;
			P003W12_n949R14_NroIco = new bool[] {false} ;
			P003W12_A945R14_VNam = new string[] {""} ;
			P003W12_n945R14_VNam = new bool[] {false} ;
			P003W12_A944R14_NNam = new string[] {""} ;
			P003W12_n944R14_NNam = new bool[] {false} ;
			P003W12_A947R14_Srt = new string[] {""} ;
			P003W12_n947R14_Srt = new bool[] {false} ;
			P003W12_A943R14_Titulo = new string[] {""} ;
			P003W12_n943R14_Titulo = new bool[] {false} ;
			P003W12_A950R14_Vendedor = new int[1] ;
			P003W12_n950R14_Vendedor = new bool[] {false} ;
			P003W12_A956R14_Han = new string[] {""} ;
			P003W12_n956R14_Han = new bool[] {false} ;
			P003W12_A954R14_Fir = new string[] {""} ;
			P003W12_n954R14_Fir = new bool[] {false} ;
			P003W12_A958R14_Email = new string[] {""} ;
			P003W12_n958R14_Email = new bool[] {false} ;
			P003W12_A940R14_Dealer = new int[1] ;
			P003W12_n940R14_Dealer = new bool[] {false} ;
			P003W12_A942R14_Agente = new int[1] ;
			P003W12_n942R14_Agente = new bool[] {false} ;
			P003W12_A933R14_Fab = new string[] {""} ;
			P003W12_A934R14_NroCom = new string[] {""} ;
			// P003W13 buffers hold the customer fields of a ValreRo row: identity, names, contact
			// data, dealer code, warranty start date, comuna id and the Protect flag. These are
			// separate arrays from the P003W8 buffers even though both queries read ValreRo.
			P003W13_A918ValreRo_VIN = new string[] {""} ;
			P003W13_A5tbCountry = new string[] {""} ;
			P003W13_n5tbCountry = new bool[] {false} ;
			P003W13_A922ValreRo_user_id_card = new string[] {""} ;
			P003W13_n922ValreRo_user_id_card = new bool[] {false} ;
			P003W13_A920ValreRo_user_First_Name = new string[] {""} ;
			P003W13_n920ValreRo_user_First_Name = new bool[] {false} ;
			P003W13_A921ValreRo_user_Last_Name = new string[] {""} ;
			P003W13_n921ValreRo_user_Last_Name = new bool[] {false} ;
			P003W13_A925ValreRo_user_phone = new string[] {""} ;
			P003W13_n925ValreRo_user_phone = new bool[] {false} ;
			P003W13_A924ValreRo_user_email = new string[] {""} ;
			P003W13_n924ValreRo_user_email = new bool[] {false} ;
			P003W13_A926ValreRo_dealer_code = new int[1] ;
			P003W13_n926ValreRo_dealer_code = new bool[] {false} ;
			P003W13_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
			P003W13_n928ValreRo_warranty_start_date = new bool[] {false} ;
			P003W13_A1010ValreRo_user_id_comuna = new string[] {""} ;
			P003W13_n1010ValreRo_user_id_comuna = new bool[] {false} ;
			P003W13_A927ValreRo_Protect = new short[1] ;
			P003W13_n927ValreRo_Protect = new bool[] {false} ;
			// P003W14 buffers hold a Comuna row and its city description. CiudadDescripcion comes
			// from the LEFT JOIN, so its null flag is set when no Ciudad row matches.
			P003W14_A24CiudadId = new string[] {""} ;
			P003W14_n24CiudadId = new bool[] {false} ;
			P003W14_A424ComunaDescripcion = new string[] {""} ;
			P003W14_n424ComunaDescripcion = new bool[] {false} ;
			P003W14_A5tbCountry = new string[] {""} ;
			P003W14_n5tbCountry = new bool[] {false} ;
			P003W14_A423CiudadDescripcion = new string[] {""} ;
			P003W14_n423CiudadDescripcion = new bool[] {false} ;
			P003W14_A25ComunaId = new string[] {""} ;
			P003W14_A657ComunaCarlos = new int[1] ;
			P003W14_n657ComunaCarlos = new bool[] {false} ;
			// P003W15 and P003W16 buffers belong to the FINANZAS store and share one shape.
			// TipoDTE and Folio have no null flags because they are read with getShort and getLong
			// only.
			P003W15_A10GuiaChasis = new string[] {""} ;
			P003W15_n10GuiaChasis = new bool[] {false} ;
			P003W15_A6TipoDTE = new short[1] ;
			P003W15_A301VendedorEms = new string[] {""} ;
			P003W15_n301VendedorEms = new bool[] {false} ;
			P003W15_A7Folio = new long[1] ;
			P003W15_A251FchEmis = new DateTime[] {DateTime.MinValue} ;
			P003W15_n251FchEmis = new bool[] {false} ;
			P003W15_A5tbCountry = new string[] {""} ;
			P003W15_n5tbCountry = new bool[] {false} ;
			P003W16_A265Vendedor = new string[] {""} ;
			P003W16_n265Vendedor = new bool[] {false} ;
			P003W16_A6TipoDTE = new short[1] ;
			P003W16_A301VendedorEms = new string[] {""} ;
			P003W16_n301VendedorEms = new bool[] {false} ;
			P003W16_A7Folio = new long[1] ;
			P003W16_A251FchEmis = new DateTime[] {DateTime.MinValue} ;
			P003W16_n251FchEmis = new bool[] {false} ;
			P003W16_A5tbCountry = new string[] {""} ;
			P003W16_n5tbCountry = new bool[] {false} ;
			// P003W17 buffers hold one Schedule row per fetch. The query can return several rows
			// for the same Sch_Vin, and each fetch overwrites index 0.
			P003W17_A13Sch_Vin = new string[] {""} ;
			P003W17_A319Sch_NumeroDespacho = new long[1] ;
			P003W17_n319Sch_NumeroDespacho = new bool[] {false} ;
			P003W17_A318Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
			P003W17_n318Sch_FechaDespacho = new bool[] {false} ;
			P003W17_A17Sch_TipoAgendamiento = new string[] {""} ;
			P003W17_n17Sch_TipoAgendamiento = new bool[] {false} ;
			P003W17_A5tbCountry = new string[] {""} ;
			P003W17_n5tbCountry = new bool[] {false} ;
			// P003W18 buffers hold a TIPOVENTAOT code and description. They are read through the
			// TVCodigo and TVDescripcion aliases.
			P003W18_A668TVCodigo = new string[] {""} ;
			P003W18_A5tbCountry = new string[] {""} ;
			P003W18_n5tbCountry = new bool[] {false} ;
			P003W18_A673TVDescripcion = new string[] {""} ;
			P003W18_n673TVDescripcion = new bool[] {false} ;
			// Message holders start as empty strings so they can be appended to or compared
			// without a null check.
			Gx_msg = "" ;
			Gx_emsg = "" ;
			// Provider for the FINANZAS store. The outer array is indexed by cursor number: row 0
			// feeds P003W15 and row 1 feeds P003W16, matching the order of getCursors and the
			// cases of getResults in pcreaactalogicpic__finanzas. Each inner list must stay in the
			// same order and element types as the casts on buf in that case, or the cast throws at
			// fetch time.
			pr_finanzas = new DataStoreProvider(context, new pcreaactalogicpic__finanzas(),
				new Object[][] {
				new Object[] {
				P003W15_A10GuiaChasis, P003W15_n10GuiaChasis, P003W15_A6TipoDTE, P003W15_A301VendedorEms, P003W15_n301VendedorEms, P003W15_A7Folio, P003W15_A251FchEmis, P003W15_n251FchEmis, P003W15_A5tbCountry, P003W15_n5tbCountry
				}
				, new Object[] {
				P003W16_A265Vendedor, P003W16_n265Vendedor, P003W16_A6TipoDTE, P003W16_A301VendedorEms, P003W16_n301VendedorEms, P003W16_A7Folio, P003W16_A251FchEmis, P003W16_n251FchEmis, P003W16_A5tbCountry, P003W16_n5tbCountry
				}
				}
			);
			// Provider for the SYTAVIA store. Row 0 is the 36-entry AUTOS1 buffer list for
			// P003W11, and row 1 is the Schedule list for P003W17. Index by index, these must
			// match cases 0 and 1 of pcreaactalogicpic__sytavia.getResults.
			pr_sytavia = new DataStoreProvider(context, new pcreaactalogicpic__sytavia(),
				new Object[][] {
				new Object[] {
				P003W11_A2FGNR, P003W11_A127FZGART, P003W11_n127FZGART, P003W11_A162FAKNR, P003W11_n162FAKNR, P003W11_A161FAKDAT, P003W11_n161FAKDAT, P003W11_A132HDL, P003W11_n132HDL, P003W11_A893VFABFAB, P003W11_n893VFABFAB, P003W11_A4FABFAB, P003W11_n4FABFAB, P003W11_A1FZGKOMM, P003W11_A104MODELL, P003W11_n104MODELL, P003W11_A105MODBEZ, P003W11_n105MODBEZ, P003W11_A236FZAMJCOM, P003W11_n236FZAMJCOM, P003W11_A155GARDAT, P003W11_n155GARDAT, P003W11_A225FARBBEZEICHNUNG, P003W11_n225FARBBEZEICHNUNG, P003W11_A154TSNR, P003W11_n154TSNR, P003W11_A110STAT, P003W11_n110STAT, P003W11_A106MGTMG, P003W11_n106MGTMG, P003W11_A126FAKTKZ, P003W11_n126FAKTKZ, P003W11_A101FZGJAHR, P003W11_n101FZGJAHR, P003W11_A5tbCountry, P003W11_n5tbCountry
				}
				, new Object[] {
				P003W17_A13Sch_Vin, P003W17_A319Sch_NumeroDespacho, P003W17_n319Sch_NumeroDespacho, P003W17_A318Sch_FechaDespacho, P003W17_n318Sch_FechaDespacho, P003W17_A17Sch_TipoAgendamiento, P003W17_n17Sch_TipoAgendamiento, P003W17_A5tbCountry, P003W17_n5tbCountry
				}
				}
			);
			// Provider for the default store with 13 rows, one per cursor index of
			// pcreaactalogicpic__default. Rows 2, 3, 5 and 7 are empty because those indexes are
			// the UPDATE and INSERT cursors P003W4, P003W5, P003W7 and P003W9, which return no
			// columns. P003W12 sits at index 9, not 10, because P003W11 belongs to the SYTAVIA
			// store. Inserting or removing a cursor means shifting this table, getCursors and the
			// getResults cases together.
			pr_default = new DataStoreProvider(context, new pcreaactalogicpic__default(),
				new Object[][] {
				new Object[] {
				P003W2_A18Acta_TGT_FGNR, P003W2_A5tbCountry, P003W2_n5tbCountry, P003W2_A374Acta_Folio, P003W2_n374Acta_Folio
				}
				, new Object[] {
				P003W3_A374Acta_Folio, P003W3_n374Acta_Folio, P003W3_A18Acta_TGT_FGNR, P003W3_A5tbCountry, P003W3_n5tbCountry, P003W3_A378Acta_Estado, P003W3_n378Acta_Estado, P003W3_A360Acta_R13_IdCliente, P003W3_n360Acta_R13_IdCliente, P003W3_A361Acta_R13_NroCliente, P003W3_n361Acta_R13_NroCliente, P003W3_A362Acta_R13_Nombres, P003W3_n362Acta_R13_Nombres, P003W3_A363Acta_R13_Apellidos, P003W3_n363Acta_R13_Apellidos, P003W3_A364Acta_R13_Direccion, P003W3_n364Acta_R13_Direccion, P003W3_A365Acta_R13_Ciudad, P003W3_n365Acta_R13_Ciudad, P003W3_A366Acta_R13_ComunaId, P003W3_n366Acta_R13_ComunaId, P003W3_A367Acta_R13_ComunaNombre, P003W3_n367Acta_R13_ComunaNombre, P003W3_A654Acta_R13_ComunaCarlos, P003W3_n654Acta_R13_ComunaCarlos, P003W3_A368Acta_R13_Tratamiento, P003W3_n368Acta_R13_Tratamiento, P003W3_A369Acta_R13_CPostal, P003W3_n369Acta_R13_CPostal, P003W3_A370Acta_R13_Vendedor, P003W3_n370Acta_R13_Vendedor, P003W3_A371Acta_R13_Celular, P003W3_n371Acta_R13_Celular, P003W3_A372Acta_R13_Telefono, P003W3_n372Acta_R13_Telefono, P003W3_A373Acta_R13_Correo, P003W3_n373Acta_R13_Correo, P003W3_A392Acta_RC13_IdCliente, P003W3_n392Acta_RC13_IdCliente, P003W3_A393Acta_RC13_NroCliente, P003W3_n393Acta_RC13_NroCliente, P003W3_A394Acta_RC13_Nombres, P003W3_n394Acta_RC13_Nombres, P003W3_A395Acta_RC13_Apellidos, P003W3_n395Acta_RC13_Apellidos, P003W3_A396Acta_RC13_Direccion, P003W3_n396Acta_RC13_Direccion, P003W3_A397Acta_RC13_Ciudad, P003W3_n397Acta_RC13_Ciudad, P003W3_A398Acta_RC13_ComunaId, P003W3_n398Acta_RC13_ComunaId, P003W3_A399Acta_RC13_ComunaNombre, P003W3_n399Acta_RC13_ComunaNombre, P003W3_A655Acta_RC13_ComunaCarlos, P003W3_n655Acta_RC13_ComunaCarlos, P003W3_A400Acta_RC13_Tratamiento, P003W3_n400Acta_RC13_Tratamiento, P003W3_A401Acta_RC13_CPostal, P003W3_n401Acta_RC13_CPostal, P003W3_A402Acta_RC13_Vendedor, P003W3_n402Acta_RC13_Vendedor, P003W3_A403Acta_RC13_Celular, P003W3_n403Acta_RC13_Celular, P003W3_A404Acta_RC13_Telefono, P003W3_n404Acta_RC13_Telefono, P003W3_A405Acta_RC13_Correo, P003W3_n405Acta_RC13_Correo, P003W3_A344Acta_TGT_FABFAB, P003W3_n344Acta_TGT_FABFAB, P003W3_A345Acta_TGT_FZGKOMM, P003W3_n345Acta_TGT_FZGKOMM, P003W3_A346Acta_TGT_MODELL, P003W3_n346Acta_TGT_MODELL, P003W3_A347Acta_TGT_MODBEZ, P003W3_n347Acta_TGT_MODBEZ, P003W3_A348Acta_TGT_MJGI, P003W3_n348Acta_TGT_MJGI, P003W3_A349Acta_TGT_GARDAT, P003W3_n349Acta_TGT_GARDAT, P003W3_A350Acta_TGT_Color, P003W3_n350Acta_TGT_Color, P003W3_A351Acta_TGT_TSNR, P003W3_n351Acta_TGT_TSNR, P003W3_A352Acta_TGT_STAT, P003W3_n352Acta_TGT_STAT, P003W3_A353Acta_TGT_HDL, P003W3_n353Acta_TGT_HDL, P003W3_A354Acta_TGT_AGENT, P003W3_n354Acta_TGT_AGENT, P003W3_A906Acta_TGT_MGTMG, P003W3_n906Acta_TGT_MGTMG, P003W3_A355Acta_TGT_FAKNR, P003W3_n355Acta_TGT_FAKNR, P003W3_A356Acta_TGT_FAKTKZ, P003W3_n356Acta_TGT_FAKTKZ, P003W3_A669Acta_TGT_FZGART, P003W3_n669Acta_TGT_FZGART, P003W3_A889Acta_TGT_VFABFAB, P003W3_n889Acta_TGT_VFABFAB, P003W3_A888Acta_TGT_FZGJAHR, P003W3_n888Acta_TGT_FZGJAHR, P003W3_A646Acta_TGT_Fecha, P003W3_n646Acta_TGT_Fecha, P003W3_A647Acta_TGT_Hora, P003W3_n647Acta_TGT_Hora, P003W3_A357Acta_CEDT_HDL, P003W3_n357Acta_CEDT_HDL, P003W3_A670Acta_TVDescripcion, P003W3_n670Acta_TVDescripcion, P003W3_A358Acta_CEDT_NroFactura, P003W3_n358Acta_CEDT_NroFactura, P003W3_A359Acta_CEDT_FchFactura, P003W3_n359Acta_CEDT_FchFactura, P003W3_A406Acta_SCL_NroGuia, P003W3_n406Acta_SCL_NroGuia, P003W3_A407Acta_SCL_FechaGuia, P003W3_n407Acta_SCL_FechaGuia, P003W3_A408Acta_SCL_Agendamiento, P003W3_n408Acta_SCL_Agendamiento, P003W3_A382Acta_AceptaNotificaciones, P003W3_n382Acta_AceptaNotificaciones, P003W3_A680Acta_GarantiaExtendida, P003W3_n680Acta_GarantiaExtendida, P003W3_A887Acta_Mantencion, P003W3_n887Acta_Mantencion, P003W3_A911Acta_Pintura, P003W3_n911Acta_Pintura, P003W3_A383Acta_Combustible, P003W3_n383Acta_Combustible, P003W3_A717Acta_ServerFecha, P003W3_n717Acta_ServerFecha, P003W3_A718Acta_ServerHora, P003W3_n718Acta_ServerHora, P003W3_A376Acta_Hora, P003W3_n376Acta_Hora, P003W3_A375Acta_Fecha, P003W3_n375Acta_Fecha, P003W3_A656Acta_ErrorRobot, P003W3_n656Acta_ErrorRobot, P003W3_A389Acta_RetiraCliente, P003W3_n389Acta_RetiraCliente, P003W3_A391Acta_RetiraNombre, P003W3_n391Acta_RetiraNombre, P003W3_A390Acta_RetiraCedula, P003W3_n390Acta_RetiraCedula, P003W3_A388Acta_ContactoCelular, P003W3_n388Acta_ContactoCelular, P003W3_A387Acta_ContactoCorreo, P003W3_n387Acta_ContactoCorreo, P003W3_A386Acta_ContactoNombre, P003W3_n386Acta_ContactoNombre, P003W3_A797Acta_Cupones_Reclamado, P003W3_n797Acta_Cupones_Reclamado, P003W3_A380Acta_Observacion, P003W3_n380Acta_Observacion
				}
				, new Object[] {
				
				}
				, new Object[] {
				
				}
				, new Object[] {
				P003W6_A967CorreoVIN, P003W6_A5tbCountry, P003W6_n5tbCountry, P003W6_A978CorreoFolioActa, P003W6_n978CorreoFolioActa, P003W6_A979CorreoEstado, P003W6_n979CorreoEstado, P003W6_A975CorreoArchivo64, P003W6_n975CorreoArchivo64
				}
				, new Object[] {
				
				}
				, new Object[] {
				P003W8_A918ValreRo_VIN, P003W8_A5tbCountry, P003W8_n5tbCountry, P003W8_A981ValreRo_FolioActa, P003W8_n981ValreRo_FolioActa, P003W8_A980ValreRo_Estado, P003W8_n980ValreRo_Estado, P003W8_A929ValreRo_Document, P003W8_n929ValreRo_Document
				}
				, new Object[] {
				
				}
				, new Object[] {
				P003W10_A679GtiaModelo, P003W10_A21MarcaCodigo, P003W10_A5tbCountry, P003W10_n5tbCountry, P003W10_A682GtiaTexto, P003W10_n682GtiaTexto, P003W10_A874GtiaTexto2, P003W10_n874GtiaTexto2, P003W10_A909GtiaTexto3, P003W10_n909GtiaTexto3
				}
				, new Object[] {
				P003W12_A935R14_Chassis, P003W12_A5tbCountry, P003W12_n5tbCountry, P003W12_A946R14_Ort, P003W12_n946R14_Ort, P003W12_A948R14_DuId, P003W12_n948R14_DuId, P003W12_A949R14_NroIco, P003W12_n949R14_NroIco, P003W12_A945R14_VNam, P003W12_n945R14_VNam, P003W12_A944R14_NNam, P003W12_n944R14_NNam, P003W12_A947R14_Srt, P003W12_n947R14_Srt, P003W12_A943R14_Titulo, P003W12_n943R14_Titulo, P003W12_A950R14_Vendedor, P003W12_n950R14_Vendedor, P003W12_A956R14_Han, P003W12_n956R14_Han, P003W12_A954R14_Fir, P003W12_n954R14_Fir, P003W12_A958R14_Email, P003W12_n958R14_Email, P003W12_A940R14_Dealer, P003W12_n940R14_Dealer, P003W12_A942R14_Agente, P003W12_n942R14_Agente, P003W12_A933R14_Fab, P003W12_A934R14_NroCom
				}
				, new Object[] {
				P003W13_A918ValreRo_VIN, P003W13_A5tbCountry, P003W13_n5tbCountry, P003W13_A922ValreRo_user_id_card, P003W13_n922ValreRo_user_id_card, P003W13_A920ValreRo_user_First_Name, P003W13_n920ValreRo_user_First_Name, P003W13_A921ValreRo_user_Last_Name, P003W13_n921ValreRo_user_Last_Name, P003W13_A925ValreRo_user_phone, P003W13_n925ValreRo_user_phone, P003W13_A924ValreRo_user_email, P003W13_n924ValreRo_user_email, P003W13_A926ValreRo_dealer_code, P003W13_n926ValreRo_dealer_code, P003W13_A928ValreRo_warranty_start_date, P003W13_n928ValreRo_warranty_start_date, P003W13_A1010ValreRo_user_id_comuna, P003W13_n1010ValreRo_user_id_comuna, P003W13_A927ValreRo_Protect, P003W13_n927ValreRo_Protect
				}
				, new Object[] {
				P003W14_A24CiudadId, P003W14_n24CiudadId, P003W14_A424ComunaDescripcion, P003W14_n424ComunaDescripcion, P003W14_A5tbCountry, P003W14_n5tbCountry, P003W14_A423CiudadDescripcion, P003W14_n423CiudadDescripcion, P003W14_A25ComunaId, P003W14_A657ComunaCarlos, P003W14_n657ComunaCarlos
				}
				, new Object[] {
				P003W18_A668TVCodigo, P003W18_A5tbCountry, P003W18_n5tbCountry, P003W18_A673TVDescripcion, P003W18_n673TVDescripcion
				}
				}
			);
			// The run date is taken once at initialization. Every later use of Gx_date in the same
			// instance sees this same day, even if the run crosses midnight.
			Gx_date = DateTimeUtil.Today( context);
			// The time string is captured together with the date, using the context's local time
			// settings, so it reflects when initialize ran rather than when a row is written.
			Gx_time = context.localUtil.Time( );
		}

		/// <summary>
		/// Flag used by the procedure's subroutine flow. initialize does not reset it, so it begins
		/// as the C# default false.
		/// </summary>
		private bool returnInSub ;
		private string Gx_msg ;
		private string Gx_emsg ;
		private string Gx_time ;
		private DateTime Gx_date ;
		/// <summary>
		/// Holds an operation code parameter; initialize does not assign it, so it starts as null.
		/// </summary>
		private string aP4_Op ;
		/// <summary>
		/// Data store handles for the three stores. They are declared here but not assigned in
		/// initialize; data access in this code goes through the pr_ providers below.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor providers built in initialize. Each one executes the CursorDef at a given index
		/// of its helper and fills the matching row of its buffer table.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_sytavia ;
		private IDataStoreProvider pr_finanzas ;
		/// <summary>
		/// Column mirrors named after the table attribute they hold. After a fetch they are usually
		/// copied from the P003W buffers, and before an UPDATE or INSERT they hold the values to
		/// write. Each nullable one has a matching n-prefixed flag further down.
		/// </summary>
		private string A1010ValreRo_user_id_comuna ;
		private string A101FZGJAHR ;
		private string A104MODELL ;
		private string A105MODBEZ ;
		private string A106MGTMG ;
		private string A10GuiaChasis ;
		private string A110STAT ;
		private string A126FAKTKZ ;
		private string A127FZGART ;
		private string A132HDL ;
		private string A13Sch_Vin ;
		private string A154TSNR ;
		private DateTime A155GARDAT ;
		private DateTime A161FAKDAT ;
		private string A162FAKNR ;
		private string A17Sch_TipoAgendamiento ;
		private string A18Acta_TGT_FGNR ;
		private string A1FZGKOMM ;
		private string A21MarcaCodigo ;
		private string A225FARBBEZEICHNUNG ;
		private string A236FZAMJCOM ;
		private string A24CiudadId ;
		private DateTime A251FchEmis ;
		private string A25ComunaId ;
		private string A265Vendedor ;
		private string A2FGNR ;
		private string A301VendedorEms ;
		private DateTime A318Sch_FechaDespacho ;
		/// <summary>
		/// Numeric mirrors such as Sch_NumeroDespacho are left out of initialize and start at 0.
		/// </summary>
		private long A319Sch_NumeroDespacho ;
		private string A344Acta_TGT_FABFAB ;
		private string A345Acta_TGT_FZGKOMM ;
		private string A346Acta_TGT_MODELL ;
		private string A347Acta_TGT_MODBEZ ;
		private string A348Acta_TGT_MJGI ;
		private DateTime A349Acta_TGT_GARDAT ;
		private string A350Acta_TGT_Color ;
		private string A351Acta_TGT_TSNR ;
		private string A352Acta_TGT_STAT ;
		private int A353Acta_TGT_HDL ;
		private string A354Acta_TGT_AGENT ;
		private string A355Acta_TGT_FAKNR ;
		private string A356Acta_TGT_FAKTKZ ;
		private int A357Acta_CEDT_HDL ;
		private long A358Acta_CEDT_NroFactura ;
		private DateTime A359Acta_CEDT_FchFactura ;
		private string A360Acta_R13_IdCliente ;
		private string A361Acta_R13_NroCliente ;
		private string A362Acta_R13_Nombres ;
		private string A363Acta_R13_Apellidos ;
		private string A364Acta_R13_Direccion ;
		private string A365Acta_R13_Ciudad ;
		private string A366Acta_R13_ComunaId ;
		private string A367Acta_R13_ComunaNombre ;
		private string A368Acta_R13_Tratamiento ;
		private string A369Acta_R13_CPostal ;
		private int A370Acta_R13_Vendedor ;
		private string A371Acta_R13_Celular ;
		private string A372Acta_R13_Telefono ;
		private string A373Acta_R13_Correo ;
		/// <summary>
		/// Acta_Folio is a long. The UPDATE and INSERT bind it as a Decimal with 10 digits, so a
		/// value longer than that cannot be written through those cursors.
		/// </summary>
		private long A374Acta_Folio ;
		private DateTime A375Acta_Fecha ;
		private string A376Acta_Hora ;
		private string A378Acta_Estado ;
		private DateTime A379Acta_Ixvalio ;
		private string A380Acta_Observacion ;
		private short A382Acta_AceptaNotificaciones ;
		private short A383Acta_Combustible ;
		private string A386Acta_ContactoNombre ;
		private string A387Acta_ContactoCorreo ;
		private string A388Acta_ContactoCelular ;
		private short A389Acta_RetiraCliente ;
		private string A390Acta_RetiraCedula ;
		private string A391Acta_RetiraNombre ;
		private string A392Acta_RC13_IdCliente ;
		private string A393Acta_RC13_NroCliente ;
		private string A394Acta_RC13_Nombres ;
		private string A395Acta_RC13_Apellidos ;
		private string A396Acta_RC13_Direccion ;
		private string A397Acta_RC13_Ciudad ;
		private string A398Acta_RC13_ComunaId ;
		private string A399Acta_RC13_ComunaNombre ;
		private string A400Acta_RC13_Tratamiento ;
		private string A401Acta_RC13_CPostal ;
		private int A402Acta_RC13_Vendedor ;
		private string A403Acta_RC13_Celular ;
		private string A404Acta_RC13_Telefono ;
		private string A405Acta_RC13_Correo ;
		private long A406Acta_SCL_NroGuia ;
		private DateTime A407Acta_SCL_FechaGuia ;
		private string A408Acta_SCL_Agendamiento ;
		private string A423CiudadDescripcion ;
		private string A424ComunaDescripcion ;
		private string A4FABFAB ;
		/// <summary>
		/// tbCountry appears in every table touched here and is the country filter in most
		/// default-store queries. The SYTAVIA and FINANZAS queries do not filter on it; they only
		/// read it back.
		/// </summary>
		private string A5tbCountry ;
		private DateTime A646Acta_TGT_Fecha ;
		private string A647Acta_TGT_Hora ;
		private int A654Acta_R13_ComunaCarlos ;
		private int A655Acta_RC13_ComunaCarlos ;
		private string A656Acta_ErrorRobot ;
		private int A657ComunaCarlos ;
		private string A668TVCodigo ;
		private string A669Acta_TGT_FZGART ;
		private string A670Acta_TVDescripcion ;
		private string A673TVDescripcion ;
		private string A679GtiaModelo ;
		private string A680Acta_GarantiaExtendida ;
		private string A682GtiaTexto ;
		private short A6TipoDTE ;
		private DateTime A717Acta_ServerFecha ;
		private string A718Acta_ServerHora ;
		private short A797Acta_Cupones_Reclamado ;
		private long A7Folio ;
		private string A874GtiaTexto2 ;
		private string A887Acta_Mantencion ;
		private string A888Acta_TGT_FZGJAHR ;
		private string A889Acta_TGT_VFABFAB ;
		private string A893VFABFAB ;
		private string A906Acta_TGT_MGTMG ;
		private string A909GtiaTexto3 ;
		private string A911Acta_Pintura ;
		private string A918ValreRo_VIN ;
		private string A920ValreRo_user_First_Name ;
		private string A921ValreRo_user_Last_Name ;
		private string A922ValreRo_user_id_card ;
		private string A924ValreRo_user_email ;
		private string A925ValreRo_user_phone ;
		private int A926ValreRo_dealer_code ;
		private short A927ValreRo_Protect ;
		private DateTime A928ValreRo_warranty_start_date ;
		private string A929ValreRo_Document ;
		private string A933R14_Fab ;
		private string A934R14_NroCom ;
		private string A935R14_Chassis ;
		private int A940R14_Dealer ;
		private int A942R14_Agente ;
		private string A943R14_Titulo ;
		private string A944R14_NNam ;
		private string A945R14_VNam ;
		private string A946R14_Ort ;
		private string A947R14_Srt ;
		private string A948R14_DuId ;
		private string A949R14_NroIco ;
		private int A950R14_Vendedor ;
		private string A954R14_Fir ;
		private string A956R14_Han ;
		private string A958R14_Email ;
		private string A967CorreoVIN ;
		private string A975CorreoArchivo64 ;
		private int A978CorreoFolioActa ;
		private string A979CorreoEstado ;
		private string A980ValreRo_Estado ;
		private int A981ValreRo_FolioActa ;
		/// <summary>
		/// Variables that carry values between reads and writes. Several are the parameters named
		/// in the ParDef arrays, such as AV72Acta_TGT_FGNR, AV59tbcountry, AV61CorreoFolioActa,
		/// AV57FGNR, AV54Acta_TGT_FABFAB, AV29Acta_TGT_MODELL, AV44Acta_R13_ComunaNombre and
		/// AV37TVCodigo.
		/// </summary>
		private long AV10Acta_CEDT_NroFactura ;
		private string AV11Acta_Estado ;
		private string AV12Acta_SCL_Agendamiento ;
		private DateTime AV13Acta_SCL_FechaGuia ;
		private long AV14Acta_SCL_NroGuia ;
		private string AV15Acta_TGT_AGENT ;
		private string AV16Acta_TGT_Color ;
		private string AV17Acta_TGT_FAKNR ;
		private string AV18Acta_TGT_FAKTKZ ;
		private DateTime AV19Acta_TGT_Fecha ;
		private string AV20Acta_TGT_FZGART ;
		private string AV21Acta_TGT_FZGJAHR ;
		private string AV22Acta_TGT_FZGKOMM ;
		private DateTime AV23Acta_TGT_GARDAT ;
		private int AV24Acta_TGT_HDL ;
		private string AV25Acta_TGT_Hora ;
		private string AV26Acta_TGT_MGTMG ;
		private string AV27Acta_TGT_MJGI ;
		private string AV28Acta_TGT_MODBEZ ;
		private string AV29Acta_TGT_MODELL ;
		private string AV30Acta_TGT_STAT ;
		private string AV31Acta_TGT_TSNR ;
		private string AV32Acta_TGT_VFABFAB ;
		private string AV33Acta_TVDescripcion ;
		private string AV34 ;
		private string AV34GtiaTexto ;
		private string AV35 ;
		private string AV35GtiaTexto2 ;
		private string AV36 ;
		private string AV36GtiaTexto3 ;
		private string AV37TVCodigo ;
		private string AV38TVDescripcion ;
		private string AV39Acta_R13_Apellidos ;
		private string AV40Acta_R13_Celular ;
		private string AV41Acta_R13_Ciudad ;
		private int AV42Acta_R13_ComunaCarlos ;
		private string AV43Acta_R13_ComunaId ;
		private string AV44Acta_R13_ComunaNombre ;
		private string AV45Acta_R13_Correo ;
		private string AV46Acta_R13_CPostal ;
		private string AV47Acta_R13_Direccion ;
		private string AV48Acta_R13_IdCliente ;
		private string AV49Acta_R13_Nombres ;
		private string AV50Acta_R13_NroCliente ;
		private string AV51Acta_R13_Telefono ;
		private string AV52Acta_R13_Tratamiento ;
		private int AV53Acta_R13_Vendedor ;
		private string AV54Acta_TGT_FABFAB ;
		private string AV55CorreoDe ;
		private string AV57FGNR ;
		private string AV59tbcountry ;
		/// <summary>
		/// Folio variables start at 0. AV61CorreoFolioActa is the value that P003W3 compares
		/// against Acta_Folio.
		/// </summary>
		private long AV60acta_Folio ;
		private int AV61CorreoFolioActa ;
		/// <summary>
		/// Typed parameter structure created in initialize with the current context.
		/// </summary>
		private SdtSDTParametros AV62sdtParametros ;
		/// <summary>
		/// File handle created in initialize from the context's physical path; AV64blob is a string
		/// set to "" alongside it.
		/// </summary>
		private GxFile AV63file ;
		private string AV64blob ;
		private string AV65usrCod ;
		private int AV66R14_Dealer ;
		private int AV67R14_Agente ;
		/// <summary>
		/// Short flag variable; it is not set in initialize, so it starts at 0.
		/// </summary>
		private short AV68existe ;
		private DateTime AV69Acta_Ixvalio ;
		private short AV70Acta_AceptaNotificaciones ;
		private short AV71ParCodigo ;
		private string AV72Acta_TGT_FGNR ;
		private string AV73gActa_Estado ;
		private string AV74Op ;
		private DateTime AV8Acta_CEDT_FchFactura ;
		private int AV9Acta_CEDT_HDL ;
		/// <summary>
		/// Null indicators for the A-prefixed mirrors. True means the column was NULL in the last
		/// row read, or should be written as NULL. For a string the mirror may still hold "" while
		/// the flag is true, so code that needs to tell NULL from empty must test the flag.
		/// </summary>
		private bool n1010ValreRo_user_id_comuna ;
		private bool n101FZGJAHR ;
		private bool n104MODELL ;
		private bool n105MODBEZ ;
		private bool n106MGTMG ;
		private bool n10GuiaChasis ;
		private bool n110STAT ;
		private bool n126FAKTKZ ;
		private bool n127FZGART ;
		private bool n132HDL ;
		private bool n154TSNR ;
		private bool n155GARDAT ;
		private bool n161FAKDAT ;
		private bool n162FAKNR ;
		private bool n17Sch_TipoAgendamiento ;
		private bool n225FARBBEZEICHNUNG ;
		private bool n236FZAMJCOM ;
		private bool n24CiudadId ;
		private bool n251FchEmis ;
		private bool n265Vendedor ;
		private bool n301VendedorEms ;
		private bool n318Sch_FechaDespacho ;
		private bool n319Sch_NumeroDespacho ;
		private bool n344Acta_TGT_FABFAB ;
		private bool n345Acta_TGT_FZGKOMM ;
		private bool n346Acta_TGT_MODELL ;
		private bool n347Acta_TGT_MODBEZ ;
		private bool n348Acta_TGT_MJGI ;
		private bool n349Acta_TGT_GARDAT ;
		private bool n350Acta_TGT_Color ;
		private bool n351Acta_TGT_TSNR ;
		private bool n352Acta_TGT_STAT ;
		private bool n353Acta_TGT_HDL ;
		private bool n354Acta_TGT_AGENT ;
		private bool n355Acta_TGT_FAKNR ;
		private bool n356Acta_TGT_FAKTKZ ;
		private bool n357Acta_CEDT_HDL ;
		private bool n358Acta_CEDT_NroFactura ;
		private bool n359Acta_CEDT_FchFactura ;
		private bool n360Acta_R13_IdCliente ;
		private bool n361Acta_R13_NroCliente ;
		private bool n362Acta_R13_Nombres ;
		private bool n363Acta_R13_Apellidos ;
		private bool n364Acta_R13_Direccion ;
		private bool n365Acta_R13_Ciudad ;
		private bool n366Acta_R13_ComunaId ;
		private bool n367Acta_R13_ComunaNombre ;
		private bool n368Acta_R13_Tratamiento ;
		private bool n369Acta_R13_CPostal ;
		private bool n370Acta_R13_Vendedor ;
		private bool n371Acta_R13_Celular ;
		private bool n372Acta_R13_Telefono ;
		private bool n373Acta_R13_Correo ;
		/// <summary>
		/// Null flag for Acta_Folio. With it a NULL folio can be told apart from a folio of 0,
		/// since the long mirror alone holds 0 in both cases.
		/// </summary>
		private bool n374Acta_Folio ;
		private bool n375Acta_Fecha ;
		private bool n376Acta_Hora ;
		private bool n378Acta_Estado ;
		private bool n379Acta_Ixvalio ;
		private bool n380Acta_Observacion ;
		private bool n382Acta_AceptaNotificaciones ;
		private bool n383Acta_Combustible ;
		private bool n386Acta_ContactoNombre ;
		private bool n387Acta_ContactoCorreo ;
		private bool n388Acta_ContactoCelular ;
		private bool n389Acta_RetiraCliente ;
		private bool n390Acta_RetiraCedula ;
		private bool n391Acta_RetiraNombre ;
		private bool n392Acta_RC13_IdCliente ;
		private bool n393Acta_RC13_NroCliente ;
		private bool n394Acta_RC13_Nombres ;
		private bool n395Acta_RC13_Apellidos ;
		private bool n396Acta_RC13_Direccion ;
		private bool n397Acta_RC13_Ciudad ;
		private bool n398Acta_RC13_ComunaId ;
		private bool n399Acta_RC13_ComunaNombre ;
		private bool n400Acta_RC13_Tratamiento ;
		private bool n401Acta_RC13_CPostal ;
		private bool n402Acta_RC13_Vendedor ;
		private bool n403Acta_RC13_Celular ;
		private bool n404Acta_RC13_Telefono ;
		private bool n405Acta_RC13_Correo ;
		private bool n406Acta_SCL_NroGuia ;
		private bool n407Acta_SCL_FechaGuia ;
		private bool n408Acta_SCL_Agendamiento ;
		private bool n423CiudadDescripcion ;
		private bool n424ComunaDescripcion ;
		private bool n4FABFAB ;
		/// <summary>
		/// Null flag for tbCountry, filled by whichever cursor last read that column into the
		/// shared mirror.
		/// </summary>
		private bool n5tbCountry ;
		private bool n646Acta_TGT_Fecha ;
		private bool n647Acta_TGT_Hora ;
		private bool n654Acta_R13_ComunaCarlos ;
		private bool n655Acta_RC13_ComunaCarlos ;
		private bool n656Acta_ErrorRobot ;
		private bool n657ComunaCarlos ;
		private bool n669Acta_TGT_FZGART ;
		private bool n670Acta_TVDescripcion ;
		private bool n673TVDescripcion ;
		private bool n680Acta_GarantiaExtendida ;
		private bool n682GtiaTexto ;
		private bool n717Acta_ServerFecha ;
		private bool n718Acta_ServerHora ;
		private bool n797Acta_Cupones_Reclamado ;
		private bool n874GtiaTexto2 ;
		private bool n887Acta_Mantencion ;
		private bool n888Acta_TGT_FZGJAHR ;
		private bool n889Acta_TGT_VFABFAB ;
		private bool n893VFABFAB ;
		private bool n906Acta_TGT_MGTMG ;
		private bool n909GtiaTexto3 ;
		private bool n911Acta_Pintura ;
		private bool n920ValreRo_user_First_Name ;
		private bool n921ValreRo_user_Last_Name ;
		private bool n922ValreRo_user_id_card ;
		private bool n924ValreRo_user_email ;
		private bool n925ValreRo_user_phone ;
		private bool n926ValreRo_dealer_code ;
		private bool n927ValreRo_Protect ;
		private bool n928ValreRo_warranty_start_date ;
		private bool n929ValreRo_Document ;
		private bool n940R14_Dealer ;
		private bool n942R14_Agente ;
		private bool n943R14_Titulo ;
		private bool n944R14_NNam ;
		private bool n945R14_VNam ;
		private bool n946R14_Ort ;
		private bool n947R14_Srt ;
		private bool n948R14_DuId ;
		private bool n949R14_NroIco ;
		private bool n950R14_Vendedor ;
		private bool n954R14_Fir ;
		private bool n956R14_Han ;
		private bool n958R14_Email ;
		private bool n975CorreoArchivo64 ;
		private bool n978CorreoFolioActa ;
		private bool n979CorreoEstado ;
		private bool n980ValreRo_Estado ;
		private bool n981ValreRo_FolioActa ;
		/// <summary>
		/// Per-cursor buffer fields allocated in initialize. They are named P003Wn after the cursor
		/// that fills them, followed by the column attribute. A-arrays hold values and n-arrays
		/// hold null flags, each with exactly one element.
		/// </summary>
		private string[] P003W2_A18Acta_TGT_FGNR ;
		private string[] P003W2_A5tbCountry ;
		private bool[] P003W2_n5tbCountry ;
		private long[] P003W2_A374Acta_Folio ;
		private bool[] P003W2_n374Acta_Folio ;
		/// <summary>
		/// Buffers of the locking read P003W3. Their values are what the UPDATE P003W4 can write
		/// back, since both statements cover the same ActaEntrega columns except that P003W3 also
		/// returns tbCountry.
		/// </summary>
		private long[] P003W3_A374Acta_Folio ;
		private bool[] P003W3_n374Acta_Folio ;
		private string[] P003W3_A18Acta_TGT_FGNR ;
		private string[] P003W3_A5tbCountry ;
		private bool[] P003W3_n5tbCountry ;
		private string[] P003W3_A378Acta_Estado ;
		private bool[] P003W3_n378Acta_Estado ;
		private string[] P003W3_A360Acta_R13_IdCliente ;
		private bool[] P003W3_n360Acta_R13_IdCliente ;
		private string[] P003W3_A361Acta_R13_NroCliente ;
		private bool[] P003W3_n361Acta_R13_NroCliente ;
		private string[] P003W3_A362Acta_R13_Nombres ;
		private bool[] P003W3_n362Acta_R13_Nombres ;
		private string[] P003W3_A363Acta_R13_Apellidos ;
		private bool[] P003W3_n363Acta_R13_Apellidos ;
		private string[] P003W3_A364Acta_R13_Direccion ;
		private bool[] P003W3_n364Acta_R13_Direccion ;
		private string[] P003W3_A365Acta_R13_Ciudad ;
		private bool[] P003W3_n365Acta_R13_Ciudad ;
		private string[] P003W3_A366Acta_R13_ComunaId ;
		private bool[] P003W3_n366Acta_R13_ComunaId ;
		private string[] P003W3_A367Acta_R13_ComunaNombre ;
		private bool[] P003W3_n367Acta_R13_ComunaNombre ;
		private int[] P003W3_A654Acta_R13_ComunaCarlos ;
		private bool[] P003W3_n654Acta_R13_ComunaCarlos ;
		private string[] P003W3_A368Acta_R13_Tratamiento ;
		private bool[] P003W3_n368Acta_R13_Tratamiento ;
		private string[] P003W3_A369Acta_R13_CPostal ;
		private bool[] P003W3_n369Acta_R13_CPostal ;
		private int[] P003W3_A370Acta_R13_Vendedor ;
		private bool[] P003W3_n370Acta_R13_Vendedor ;
		private string[] P003W3_A371Acta_R13_Celular ;
		private bool[] P003W3_n371Acta_R13_Celular ;
		private string[] P003W3_A372Acta_R13_Telefono ;
		private bool[] P003W3_n372Acta_R13_Telefono ;
		private string[] P003W3_A373Acta_R13_Correo ;
		private bool[] P003W3_n373Acta_R13_Correo ;
		private string[] P003W3_A392Acta_RC13_IdCliente ;
		private bool[] P003W3_n392Acta_RC13_IdCliente ;
		private string[] P003W3_A393Acta_RC13_NroCliente ;
		private bool[] P003W3_n393Acta_RC13_NroCliente ;
		private string[] P003W3_A394Acta_RC13_Nombres ;
		private bool[] P003W3_n394Acta_RC13_Nombres ;
		private string[] P003W3_A395Acta_RC13_Apellidos ;
		private bool[] P003W3_n395Acta_RC13_Apellidos ;
		private string[] P003W3_A396Acta_RC13_Direccion ;
		private bool[] P003W3_n396Acta_RC13_Direccion ;
		private string[] P003W3_A397Acta_RC13_Ciudad ;
		private bool[] P003W3_n397Acta_RC13_Ciudad ;
		private string[] P003W3_A398Acta_RC13_ComunaId ;
		private bool[] P003W3_n398Acta_RC13_ComunaId ;
		private string[] P003W3_A399Acta_RC13_ComunaNombre ;
		private bool[] P003W3_n399Acta_RC13_ComunaNombre ;
		private int[] P003W3_A655Acta_RC13_ComunaCarlos ;
		private bool[] P003W3_n655Acta_RC13_ComunaCarlos ;
		private string[] P003W3_A400Acta_RC13_Tratamiento ;
		private bool[] P003W3_n400Acta_RC13_Tratamiento ;
		private string[] P003W3_A401Acta_RC13_CPostal ;
		private bool[] P003W3_n401Acta_RC13_CPostal ;
		private int[] P003W3_A402Acta_RC13_Vendedor ;
		private bool[] P003W3_n402Acta_RC13_Vendedor ;
		private string[] P003W3_A403Acta_RC13_Celular ;
		private bool[] P003W3_n403Acta_RC13_Celular ;
		private string[] P003W3_A404Acta_RC13_Telefono ;
		private bool[] P003W3_n404Acta_RC13_Telefono ;
		private string[] P003W3_A405Acta_RC13_Correo ;
		private bool[] P003W3_n405Acta_RC13_Correo ;
		private string[] P003W3_A344Acta_TGT_FABFAB ;
		private bool[] P003W3_n344Acta_TGT_FABFAB ;
		private string[] P003W3_A345Acta_TGT_FZGKOMM ;
		private bool[] P003W3_n345Acta_TGT_FZGKOMM ;
		private string[] P003W3_A346Acta_TGT_MODELL ;
		private bool[] P003W3_n346Acta_TGT_MODELL ;
		private string[] P003W3_A347Acta_TGT_MODBEZ ;
		private bool[] P003W3_n347Acta_TGT_MODBEZ ;
		private string[] P003W3_A348Acta_TGT_MJGI ;
		private bool[] P003W3_n348Acta_TGT_MJGI ;
		private DateTime[] P003W3_A349Acta_TGT_GARDAT ;
		private bool[] P003W3_n349Acta_TGT_GARDAT ;
		private string[] P003W3_A350Acta_TGT_Color ;
		private bool[] P003W3_n350Acta_TGT_Color ;
		private string[] P003W3_A351Acta_TGT_TSNR ;
		private bool[] P003W3_n351Acta_TGT_TSNR ;
		private string[] P003W3_A352Acta_TGT_STAT ;
		private bool[] P003W3_n352Acta_TGT_STAT ;
		private int[] P003W3_A353Acta_TGT_HDL ;
		private bool[] P003W3_n353Acta_TGT_HDL ;
		private string[] P003W3_A354Acta_TGT_AGENT ;
		private bool[] P003W3_n354Acta_TGT_AGENT ;
		private string[] P003W3_A906Acta_TGT_MGTMG ;
		private bool[] P003W3_n906Acta_TGT_MGTMG ;
		private string[] P003W3_A355Acta_TGT_FAKNR ;
		private bool[] P003W3_n355Acta_TGT_FAKNR ;
		private string[] P003W3_A356Acta_TGT_FAKTKZ ;
		private bool[] P003W3_n356Acta_TGT_FAKTKZ ;
		private string[] P003W3_A669Acta_TGT_FZGART ;
		private bool[] P003W3_n669Acta_TGT_FZGART ;
		private string[] P003W3_A889Acta_TGT_VFABFAB ;
		private bool[] P003W3_n889Acta_TGT_VFABFAB ;
		private string[] P003W3_A888Acta_TGT_FZGJAHR ;
		private bool[] P003W3_n888Acta_TGT_FZGJAHR ;
		private DateTime[] P003W3_A646Acta_TGT_Fecha ;
		private bool[] P003W3_n646Acta_TGT_Fecha ;
		private string[] P003W3_A647Acta_TGT_Hora ;
		private bool[] P003W3_n647Acta_TGT_Hora ;
		private int[] P003W3_A357Acta_CEDT_HDL ;
		private bool[] P003W3_n357Acta_CEDT_HDL ;
		private string[] P003W3_A670Acta_TVDescripcion ;
		private bool[] P003W3_n670Acta_TVDescripcion ;
		private long[] P003W3_A358Acta_CEDT_NroFactura ;
		private bool[] P003W3_n358Acta_CEDT_NroFactura ;
		private DateTime[] P003W3_A359Acta_CEDT_FchFactura ;
		private bool[] P003W3_n359Acta_CEDT_FchFactura ;
		private long[] P003W3_A406Acta_SCL_NroGuia ;
		private bool[] P003W3_n406Acta_SCL_NroGuia ;
		private DateTime[] P003W3_A407Acta_SCL_FechaGuia ;
		private bool[] P003W3_n407Acta_SCL_FechaGuia ;
		private string[] P003W3_A408Acta_SCL_Agendamiento ;
		private bool[] P003W3_n408Acta_SCL_Agendamiento ;
		private short[] P003W3_A382Acta_AceptaNotificaciones ;
		private bool[] P003W3_n382Acta_AceptaNotificaciones ;
		private string[] P003W3_A680Acta_GarantiaExtendida ;
		private bool[] P003W3_n680Acta_GarantiaExtendida ;
		private string[] P003W3_A887Acta_Mantencion ;
		private bool[] P003W3_n887Acta_Mantencion ;
		private string[] P003W3_A911Acta_Pintura ;
		private bool[] P003W3_n911Acta_Pintura ;
		private short[] P003W3_A383Acta_Combustible ;
		private bool[] P003W3_n383Acta_Combustible ;
		private DateTime[] P003W3_A717Acta_ServerFecha ;
		private bool[] P003W3_n717Acta_ServerFecha ;
		private string[] P003W3_A718Acta_ServerHora ;
		private bool[] P003W3_n718Acta_ServerHora ;
		private string[] P003W3_A376Acta_Hora ;
		private bool[] P003W3_n376Acta_Hora ;
		private DateTime[] P003W3_A375Acta_Fecha ;
		private bool[] P003W3_n375Acta_Fecha ;
		private string[] P003W3_A656Acta_ErrorRobot ;
		private bool[] P003W3_n656Acta_ErrorRobot ;
		private short[] P003W3_A389Acta_RetiraCliente ;
		private bool[] P003W3_n389Acta_RetiraCliente ;
		private string[] P003W3_A391Acta_RetiraNombre ;
		private bool[] P003W3_n391Acta_RetiraNombre ;
		private string[] P003W3_A390Acta_RetiraCedula ;
		private bool[] P003W3_n390Acta_RetiraCedula ;
		private string[] P003W3_A388Acta_ContactoCelular ;
		private bool[] P003W3_n388Acta_ContactoCelular ;
		private string[] P003W3_A387Acta_ContactoCorreo ;
		private bool[] P003W3_n387Acta_ContactoCorreo ;
		private string[] P003W3_A386Acta_ContactoNombre ;
		private bool[] P003W3_n386Acta_ContactoNombre ;
		private short[] P003W3_A797Acta_Cupones_Reclamado ;
		private bool[] P003W3_n797Acta_Cupones_Reclamado ;
		private string[] P003W3_A380Acta_Observacion ;
		private bool[] P003W3_n380Acta_Observacion ;
		/// <summary>
		/// Buffers of the locking read of CorreoValreRo, which P003W7 then updates.
		/// </summary>
		private string[] P003W6_A967CorreoVIN ;
		private string[] P003W6_A5tbCountry ;
		private bool[] P003W6_n5tbCountry ;
		private int[] P003W6_A978CorreoFolioActa ;
		private bool[] P003W6_n978CorreoFolioActa ;
		private string[] P003W6_A979CorreoEstado ;
		private bool[] P003W6_n979CorreoEstado ;
		private string[] P003W6_A975CorreoArchivo64 ;
		private bool[] P003W6_n975CorreoArchivo64 ;
		/// <summary>
		/// Buffers of the locking read of ValreRo, which P003W9 then updates.
		/// </summary>
		private string[] P003W8_A918ValreRo_VIN ;
		private string[] P003W8_A5tbCountry ;
		private bool[] P003W8_n5tbCountry ;
		private int[] P003W8_A981ValreRo_FolioActa ;
		private bool[] P003W8_n981ValreRo_FolioActa ;
		private string[] P003W8_A980ValreRo_Estado ;
		private bool[] P003W8_n980ValreRo_Estado ;
		private string[] P003W8_A929ValreRo_Document ;
		private bool[] P003W8_n929ValreRo_Document ;
		/// <summary>
		/// GarantiaModelo lookup buffers.
		/// </summary>
		private string[] P003W10_A679GtiaModelo ;
		private string[] P003W10_A21MarcaCodigo ;
		private string[] P003W10_A5tbCountry ;
		private bool[] P003W10_n5tbCountry ;
		private string[] P003W10_A682GtiaTexto ;
		private bool[] P003W10_n682GtiaTexto ;
		private string[] P003W10_A874GtiaTexto2 ;
		private bool[] P003W10_n874GtiaTexto2 ;
		private string[] P003W10_A909GtiaTexto3 ;
		private bool[] P003W10_n909GtiaTexto3 ;
		/// <summary>
		/// AUTOS1 buffers read from the SYTAVIA store.
		/// </summary>
		private string[] P003W11_A2FGNR ;
		private string[] P003W11_A127FZGART ;
		private bool[] P003W11_n127FZGART ;
		private string[] P003W11_A162FAKNR ;
		private bool[] P003W11_n162FAKNR ;
		private DateTime[] P003W11_A161FAKDAT ;
		private bool[] P003W11_n161FAKDAT ;
		private string[] P003W11_A132HDL ;
		private bool[] P003W11_n132HDL ;
		private string[] P003W11_A893VFABFAB ;
		private bool[] P003W11_n893VFABFAB ;
		private string[] P003W11_A4FABFAB ;
		private bool[] P003W11_n4FABFAB ;
		private string[] P003W11_A1FZGKOMM ;
		private string[] P003W11_A104MODELL ;
		private bool[] P003W11_n104MODELL ;
		private string[] P003W11_A105MODBEZ ;
		private bool[] P003W11_n105MODBEZ ;
		private string[] P003W11_A236FZAMJCOM ;
		private bool[] P003W11_n236FZAMJCOM ;
		private DateTime[] P003W11_A155GARDAT ;
		private bool[] P003W11_n155GARDAT ;
		private string[] P003W11_A225FARBBEZEICHNUNG ;
		private bool[] P003W11_n225FARBBEZEICHNUNG ;
		private string[] P003W11_A154TSNR ;
		private bool[] P003W11_n154TSNR ;
		private string[] P003W11_A110STAT ;
		private bool[] P003W11_n110STAT ;
		private string[] P003W11_A106MGTMG ;
		private bool[] P003W11_n106MGTMG ;
		private string[] P003W11_A126FAKTKZ ;
		private bool[] P003W11_n126FAKTKZ ;
		private string[] P003W11_A101FZGJAHR ;
		private bool[] P003W11_n101FZGJAHR ;
		private string[] P003W11_A5tbCountry ;
		private bool[] P003W11_n5tbCountry ;
		/// <summary>
		/// Datos_R14 buffers; the query can return up to several rows, one per fetch.
		/// </summary>
		private string[] P003W12_A935R14_Chassis ;
		private string[] P003W12_A5tbCountry ;
		private bool[] P003W12_n5tbCountry ;
		private string[] P003W12_A946R14_Ort ;
		private bool[] P003W12_n946R14_Ort ;
		private string[] P003W12_A948R14_DuId ;
		private bool[] P003W12_n948R14_DuId ;
		private string[] P003W12_A949R14_NroIco ;
		private bool[] P003W12_n949R14_NroIco ;
		private string[] P003W12_A945R14_VNam ;
		private bool[] P003W12_n945R14_VNam ;
		private string[] P003W12_A944R14_NNam ;
		private bool[] P003W12_n944R14_NNam ;
		private string[] P003W12_A947R14_Srt ;
		private bool[] P003W12_n947R14_Srt ;
		private string[] P003W12_A943R14_Titulo ;
		private bool[] P003W12_n943R14_Titulo ;
		private int[] P003W12_A950R14_Vendedor ;
		private bool[] P003W12_n950R14_Vendedor ;
		private string[] P003W12_A956R14_Han ;
		private bool[] P003W12_n956R14_Han ;
		private string[] P003W12_A954R14_Fir ;
		private bool[] P003W12_n954R14_Fir ;
		private string[] P003W12_A958R14_Email ;
		private bool[] P003W12_n958R14_Email ;
		private int[] P003W12_A940R14_Dealer ;
		private bool[] P003W12_n940R14_Dealer ;
		private int[] P003W12_A942R14_Agente ;
		private bool[] P003W12_n942R14_Agente ;
		private string[] P003W12_A933R14_Fab ;
		private string[] P003W12_A934R14_NroCom ;
		/// <summary>
		/// ValreRo customer-data buffers from the non-locking P003W13 read.
		/// </summary>
		private string[] P003W13_A918ValreRo_VIN ;
		private string[] P003W13_A5tbCountry ;
		private bool[] P003W13_n5tbCountry ;
		private string[] P003W13_A922ValreRo_user_id_card ;
		private bool[] P003W13_n922ValreRo_user_id_card ;
		private string[] P003W13_A920ValreRo_user_First_Name ;
		private bool[] P003W13_n920ValreRo_user_First_Name ;
		private string[] P003W13_A921ValreRo_user_Last_Name ;
		private bool[] P003W13_n921ValreRo_user_Last_Name ;
		private string[] P003W13_A925ValreRo_user_phone ;
		private bool[] P003W13_n925ValreRo_user_phone ;
		private string[] P003W13_A924ValreRo_user_email ;
		private bool[] P003W13_n924ValreRo_user_email ;
		private int[] P003W13_A926ValreRo_dealer_code ;
		private bool[] P003W13_n926ValreRo_dealer_code ;
		private DateTime[] P003W13_A928ValreRo_warranty_start_date ;
		private bool[] P003W13_n928ValreRo_warranty_start_date ;
		private string[] P003W13_A1010ValreRo_user_id_comuna ;
		private bool[] P003W13_n1010ValreRo_user_id_comuna ;
		private short[] P003W13_A927ValreRo_Protect ;
		private bool[] P003W13_n927ValreRo_Protect ;
		/// <summary>
		/// Comuna and city buffers from P003W14.
		/// </summary>
		private string[] P003W14_A24CiudadId ;
		private bool[] P003W14_n24CiudadId ;
		private string[] P003W14_A424ComunaDescripcion ;
		private bool[] P003W14_n424ComunaDescripcion ;
		private string[] P003W14_A5tbCountry ;
		private bool[] P003W14_n5tbCountry ;
		private string[] P003W14_A423CiudadDescripcion ;
		private bool[] P003W14_n423CiudadDescripcion ;
		private string[] P003W14_A25ComunaId ;
		private int[] P003W14_A657ComunaCarlos ;
		private bool[] P003W14_n657ComunaCarlos ;
		/// <summary>
		/// DTE buffers from the FINANZAS store; P003W15 matches on GuiaChasis.
		/// </summary>
		private string[] P003W15_A10GuiaChasis ;
		private bool[] P003W15_n10GuiaChasis ;
		private short[] P003W15_A6TipoDTE ;
		private string[] P003W15_A301VendedorEms ;
		private bool[] P003W15_n301VendedorEms ;
		private long[] P003W15_A7Folio ;
		private DateTime[] P003W15_A251FchEmis ;
		private bool[] P003W15_n251FchEmis ;
		private string[] P003W15_A5tbCountry ;
		private bool[] P003W15_n5tbCountry ;
		/// <summary>
		/// DTE buffers for P003W16, which matches the same value against the Vendedor column
		/// instead.
		/// </summary>
		private string[] P003W16_A265Vendedor ;
		private bool[] P003W16_n265Vendedor ;
		private short[] P003W16_A6TipoDTE ;
		private string[] P003W16_A301VendedorEms ;
		private bool[] P003W16_n301VendedorEms ;
		private long[] P003W16_A7Folio ;
		private DateTime[] P003W16_A251FchEmis ;
		private bool[] P003W16_n251FchEmis ;
		private string[] P003W16_A5tbCountry ;
		private bool[] P003W16_n5tbCountry ;
		/// <summary>
		/// Schedule buffers from the SYTAVIA store.
		/// </summary>
		private string[] P003W17_A13Sch_Vin ;
		private long[] P003W17_A319Sch_NumeroDespacho ;
		private bool[] P003W17_n319Sch_NumeroDespacho ;
		private DateTime[] P003W17_A318Sch_FechaDespacho ;
		private bool[] P003W17_n318Sch_FechaDespacho ;
		private string[] P003W17_A17Sch_TipoAgendamiento ;
		private bool[] P003W17_n17Sch_TipoAgendamiento ;
		private string[] P003W17_A5tbCountry ;
		private bool[] P003W17_n5tbCountry ;
		/// <summary>
		/// Sales-type lookup buffers.
		/// </summary>
		private string[] P003W18_A668TVCodigo ;
		private string[] P003W18_A5tbCountry ;
		private bool[] P003W18_n5tbCountry ;
		private string[] P003W18_A673TVDescripcion ;
		private bool[] P003W18_n673TVDescripcion ;
	}

	/// <summary>
	/// Cursor catalogue for the default data store. It declares 13 statements against ActaEntrega,
	/// CorreoValreRo, ValreRo, GarantiaModelo, Datos_R14, Comuna/Ciudad and TIPOVENTAOT. The class
	/// also decodes fetched rows into the buffers that initialize registered for each index. It has
	/// no getDataStoreName override, unlike the SYTAVIA and FINANZAS helpers, so the store name
	/// comes from DataStoreHelperBase.
	/// </summary>
	public class pcreaactalogicpic__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the 13 cursors in a fixed index order. Reads are wrapped as ForEachCursor and
		/// writes as UpdateCursor: index 2 is the ActaEntrega UPDATE, 3 the INSERT, 5 the
		/// CorreoValreRo UPDATE, and 7 the ValreRo UPDATE. These indexes are what the provider, the
		/// buffer table in initialize and getResults all key on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Definitions must exist before def is indexed. Without this call, a fresh process
			// would dereference a null def and throw.
			cursorDefinitions();
			// A new set of cursor objects is created on every call, but they wrap the same shared
			// CursorDef instances.
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new UpdateCursor(def[2]) ,
				new UpdateCursor(def[3]) ,
				new ForEachCursor(def[4]) ,
				new UpdateCursor(def[5]) ,
				new ForEachCursor(def[6]) ,
				new UpdateCursor(def[7]) ,
				new ForEachCursor(def[8]) ,
				new ForEachCursor(def[9]) ,
				new ForEachCursor(def[10]) ,
				new ForEachCursor(def[11]) ,
				new ForEachCursor(def[12])
			} ;
		}

		/// <summary>
		/// Static, so the definitions are built once per process and shared by every
		/// pcreaactalogicpic__default instance.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the parameter declarations and the SQL for every default-store cursor. Each
		/// ParDef array lists the placeholders in the order they appear in the SQL text of the
		/// cursor that uses it.
		/// </summary>
		private void cursorDefinitions( )
		{
			// After the first call def is non-null, so later calls skip the whole build and return
			// at once.
			if ( def == null )
			{
			// Parameters of P003W2, which returns at most one ActaEntrega row with the given
			// Acta_TGT_FGNR and country. It reads only the key, the country and Acta_Folio under
			// NOLOCK. Because the ORDER BY is on the filtered column itself, the SQL does not fix
			// which row TOP 1 picks if several match.
			Object[] prmP003W2;
			prmP003W2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W3, which reads the full ActaEntrega row under UPDLOCK. The row
			// must match Acta_TGT_FGNR, country and an Acta_Folio equal to @AV61CorreoFolioActa,
			// so a row whose folio differs from that variable is not returned.
			Object[] prmP003W3;
			prmP003W3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV61CorreoFolioActa",GXType.Int32,9,0)
			} ;
			// Parameters of P003W4, the ActaEntrega UPDATE. There are 77 SET values followed by
			// the key @Acta_TGT_FGNR for the WHERE clause, which is the only entry not marked
			// Nullable. Acta_Ixvalio and tbCountry are absent from the SET list, so an update
			// leaves them as they were. Adding a column means adding its ParDef at the same
			// position as its placeholder in the SQL.
			Object[] prmP003W4;
			prmP003W4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@Acta_Folio",GXType.Decimal,10,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Estado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_IdCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_NroCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Nombres",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Apellidos",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Direccion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Ciudad",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaId",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Tratamiento",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_CPostal",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Vendedor",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Celular",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Telefono",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Correo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_IdCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_NroCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Nombres",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Apellidos",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Direccion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Ciudad",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaId",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Tratamiento",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_CPostal",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Vendedor",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Celular",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Telefono",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Correo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FABFAB",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FZGKOMM",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MODELL",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MODBEZ",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MJGI",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_GARDAT",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_Color",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_TSNR",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_STAT",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_AGENT",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MGTMG",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FAKNR",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FAKTKZ",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FZGART",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_VFABFAB",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FZGJAHR",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_Fecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_Hora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_CEDT_HDL",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TVDescripcion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,10,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_SCL_NroGuia",GXType.Decimal,10,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_SCL_FechaGuia",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_SCL_Agendamiento",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_AceptaNotificaciones",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_GarantiaExtendida",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Mantencion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Pintura",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Combustible",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ServerHora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Hora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ErrorRobot",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RetiraCliente",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RetiraNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RetiraCedula",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoCelular",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoCorreo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Observacion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FGNR",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W5, the ActaEntrega INSERT. They follow the column list order
			// exactly: key, country, TGT data, CEDT and SCL data, the R13 and RC13 blocks, folio,
			// dates, state, Ixvalio and the rest. Only the key is non-nullable. Unlike the UPDATE,
			// this statement writes tbCountry and Acta_Ixvalio.
			Object[] prmP003W5;
			prmP003W5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FGNR",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FABFAB",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FZGKOMM",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MODELL",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MODBEZ",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MJGI",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_GARDAT",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_Color",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_TSNR",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_STAT",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_AGENT",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FAKNR",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FAKTKZ",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_CEDT_HDL",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,10,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_SCL_NroGuia",GXType.Decimal,10,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_SCL_FechaGuia",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_SCL_Agendamiento",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_IdCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_NroCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Nombres",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Apellidos",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Direccion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Ciudad",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaId",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Tratamiento",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_CPostal",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Vendedor",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Celular",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Telefono",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_Correo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_IdCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_NroCliente",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Nombres",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Apellidos",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Direccion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Ciudad",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaId",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Tratamiento",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_CPostal",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Vendedor",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Celular",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Telefono",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_Correo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Folio",GXType.Decimal,10,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Fecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Hora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Estado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Ixvalio",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Observacion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_AceptaNotificaciones",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Combustible",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoCorreo",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ContactoCelular",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RetiraCliente",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RetiraCedula",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RetiraNombre",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_Fecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_Hora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_R13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_RC13_ComunaCarlos",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ErrorRobot",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FZGART",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TVDescripcion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_GarantiaExtendida",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ServerFecha",GXType.Date,8,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_ServerHora",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_VFABFAB",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_FZGJAHR",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Mantencion",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_TGT_MGTMG",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@Acta_Pintura",GXType.VarChar,200,0){Nullable=true}
			} ;
			// Parameters of P003W6. Country comes first here because the WHERE tests tbCountry
			// before CorreoVIN. CorreoVIN is compared with the same @AV72Acta_TGT_FGNR value that
			// keys ActaEntrega.
			Object[] prmP003W6;
			prmP003W6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W7, which sets CorreoFolioActa and CorreoEstado on rows matching
			// country and CorreoVIN. The two SET values come before the two key values, following
			// their order in the SQL.
			Object[] prmP003W7;
			prmP003W7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@CorreoFolioActa",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoEstado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@CorreoVIN",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W8, the UPDLOCK read of ValreRo by country and ValreRo_VIN. It
			// returns the folio, the state and the Document text.
			Object[] prmP003W8;
			prmP003W8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W9, which sets ValreRo_FolioActa and ValreRo_Estado on rows
			// matching country and ValreRo_VIN. Like P003W7, the SET values are declared first.
			Object[] prmP003W9;
			prmP003W9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@ValreRo_FolioActa",GXType.Int32,9,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_Estado",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.VarChar,200,0){Nullable=true},
				new GeneXus.Data.ADO.ParDef("@ValreRo_VIN",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W10. MarcaCodigo is matched against AV54Acta_TGT_FABFAB and
			// GtiaModelo against AV29Acta_TGT_MODELL, so the warranty texts are found by the
			// vehicle's brand and model within the country.
			Object[] prmP003W10;
			prmP003W10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV54Acta_TGT_FABFAB",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV29Acta_TGT_MODELL",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W12. It selects Datos_R14 rows whose R14_Chassis equals the acta
			// key in the given country, ordered by country, R14_Fab, R14_NroCom and chassis, with
			// no TOP limit.
			Object[] prmP003W12;
			prmP003W12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W13, a NOLOCK read of the first ValreRo row for the country and
			// VIN. It takes the customer identity, contact, dealer, warranty-date, comuna and
			// Protect columns.
			Object[] prmP003W13;
			prmP003W13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W14. Comuna is matched by its description text equal to
			// AV44Acta_R13_ComunaNombre, not by id. Several comunas with the same description come
			// back in ascending ComunaId order.
			Object[] prmP003W14;
			prmP003W14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV44Acta_R13_ComunaNombre",GXType.VarChar,200,0)
			} ;
			// Parameters of P003W18, which looks up one TIPOVENTAOT row by country and code
			// AV37TVCodigo.
			Object[] prmP003W18;
			prmP003W18 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV59tbcountry",GXType.VarChar,200,0),
				new GeneXus.Data.ADO.ParDef("@AV37TVCodigo",GXType.VarChar,200,0)
			} ;
				// The order of this array is the cursor index: P003W2 through P003W10 take indexes
				// 0 to 8, then P003W12, P003W13, P003W14 and P003W18 take 9 to 12. The flag right
				// after the SQL text is true only on the UPDLOCK reads P003W3, P003W6 and P003W8.
				// The number after the parameter array is 1 on the single-row reads and the
				// locking reads, and 100 on P003W12 and P003W14. P003W5 is the only cursor whose
				// error mask leaves out GX_MASKLOOPLOCK.
				def = new CursorDef[] {
					new CursorDef("P003W2", "SELECT TOP 1 [Acta_TGT_FGNR], [tbCountry], [Acta_Folio] FROM [ActaEntrega] WITH (NOLOCK) WHERE [Acta_TGT_FGNR] = @AV72Acta_TGT_FGNR and [tbCountry] = @AV59tbcountry ORDER BY [Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003W3", "SELECT [Acta_Folio], [Acta_TGT_FGNR], [tbCountry], [Acta_Estado], [Acta_R13_IdCliente], [Acta_R13_NroCliente], [Acta_R13_Nombres], [Acta_R13_Apellidos], [Acta_R13_Direccion], [Acta_R13_Ciudad], [Acta_R13_ComunaId], [Acta_R13_ComunaNombre], [Acta_R13_ComunaCarlos], [Acta_R13_Tratamiento], [Acta_R13_CPostal], [Acta_R13_Vendedor], [Acta_R13_Celular], [Acta_R13_Telefono], [Acta_R13_Correo], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Direccion], [Acta_RC13_Ciudad], [Acta_RC13_ComunaId], [Acta_RC13_ComunaNombre], [Acta_RC13_ComunaCarlos], [Acta_RC13_Tratamiento], [Acta_RC13_CPostal], [Acta_RC13_Vendedor], [Acta_RC13_Celular], [Acta_RC13_Telefono], [Acta_RC13_Correo], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_GARDAT], [Acta_TGT_Color], [Acta_TGT_TSNR], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_TGT_MGTMG], [Acta_TGT_FAKNR], [Acta_TGT_FAKTKZ], [Acta_TGT_FZGART], [Acta_TGT_VFABFAB], [Acta_TGT_FZGJAHR], [Acta_TGT_Fecha], [Acta_TGT_Hora], [Acta_CEDT_HDL], [Acta_TVDescripcion], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_SCL_NroGuia], [Acta_SCL_FechaGuia], [Acta_SCL_Agendamiento], [Acta_AceptaNotificaciones], [Acta_GarantiaExtendida], [Acta_Mantencion], [Acta_Pintura], [Acta_Combustible], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Hora], [Acta_Fecha], [Acta_ErrorRobot], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_RetiraCedula], [Acta_ContactoCelular], [Acta_ContactoCorreo], [Acta_ContactoNombre], [Acta_Cupones_Reclamado], [Acta_Observacion] FROM [ActaEntrega] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @AV72Acta_TGT_FGNR and [tbCountry] = @AV59tbcountry and [Acta_Folio] = @AV61CorreoFolioActa ORDER BY [Acta_TGT_FGNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003W4", "UPDATE [ActaEntrega] SET [Acta_Folio]=@Acta_Folio, [Acta_Estado]=@Acta_Estado, [Acta_R13_IdCliente]=@Acta_R13_IdCliente, [Acta_R13_NroCliente]=@Acta_R13_NroCliente, [Acta_R13_Nombres]=@Acta_R13_Nombres, [Acta_R13_Apellidos]=@Acta_R13_Apellidos, [Acta_R13_Direccion]=@Acta_R13_Direccion, [Acta_R13_Ciudad]=@Acta_R13_Ciudad, [Acta_R13_ComunaId]=@Acta_R13_ComunaId, [Acta_R13_ComunaNombre]=@Acta_R13_ComunaNombre, [Acta_R13_ComunaCarlos]=@Acta_R13_ComunaCarlos, [Acta_R13_Tratamiento]=@Acta_R13_Tratamiento, [Acta_R13_CPostal]=@Acta_R13_CPostal, [Acta_R13_Vendedor]=@Acta_R13_Vendedor, [Acta_R13_Celular]=@Acta_R13_Celular, [Acta_R13_Telefono]=@Acta_R13_Telefono, [Acta_R13_Correo]=@Acta_R13_Correo, [Acta_RC13_IdCliente]=@Acta_RC13_IdCliente, [Acta_RC13_NroCliente]=@Acta_RC13_NroCliente, [Acta_RC13_Nombres]=@Acta_RC13_Nombres, [Acta_RC13_Apellidos]=@Acta_RC13_Apellidos, [Acta_RC13_Direccion]=@Acta_RC13_Direccion, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_RC13_ComunaId]=@Acta_RC13_ComunaId, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_RC13_ComunaCarlos]=@Acta_RC13_ComunaCarlos, [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento, [Acta_RC13_CPostal]=@Acta_RC13_CPostal, [Acta_RC13_Vendedor]=@Acta_RC13_Vendedor, [Acta_RC13_Celular]=@Acta_RC13_Celular, [Acta_RC13_Telefono]=@Acta_RC13_Telefono, [Acta_RC13_Correo]=@Acta_RC13_Correo, [Acta_TGT_FABFAB]=@Acta_TGT_FABFAB, [Acta_TGT_FZGKOMM]=@Acta_TGT_FZGKOMM, [Acta_TGT_MODELL]=@Acta_TGT_MODELL, [Acta_TGT_MODBEZ]=@Acta_TGT_MODBEZ, [Acta_TGT_MJGI]=@Acta_TGT_MJGI, [Acta_TGT_GARDAT]=@Acta_TGT_GARDAT, [Acta_TGT_Color]=@Acta_TGT_Color, [Acta_TGT_TSNR]=@Acta_TGT_TSNR, [Acta_TGT_STAT]=@Acta_TGT_STAT, [Acta_TGT_HDL]=@Acta_TGT_HDL, [Acta_TGT_AGENT]=@Acta_TGT_AGENT, [Acta_TGT_MGTMG]=@Acta_TGT_MGTMG, [Acta_TGT_FAKNR]=@Acta_TGT_FAKNR, [Acta_TGT_FAKTKZ]=@Acta_TGT_FAKTKZ, [Acta_TGT_FZGART]=@Acta_TGT_FZGART, [Acta_TGT_VFABFAB]=@Acta_TGT_VFABFAB, [Acta_TGT_FZGJAHR]=@Acta_TGT_FZGJAHR, [Acta_TGT_Fecha]=@Acta_TGT_Fecha, [Acta_TGT_Hora]=@Acta_TGT_Hora, [Acta_CEDT_HDL]=@Acta_CEDT_HDL, [Acta_TVDescripcion]=@Acta_TVDescripcion, [Acta_CEDT_NroFactura]=@Acta_CEDT_NroFactura, [Acta_CEDT_FchFactura]=@Acta_CEDT_FchFactura, [Acta_SCL_NroGuia]=@Acta_SCL_NroGuia, [Acta_SCL_FechaGuia]=@Acta_SCL_FechaGuia, [Acta_SCL_Agendamiento]=@Acta_SCL_Agendamiento, [Acta_AceptaNotificaciones]=@Acta_AceptaNotificaciones, [Acta_GarantiaExtendida]=@Acta_GarantiaExtendida, [Acta_Mantencion]=@Acta_Mantencion, [Acta_Pintura]=@Acta_Pintura, [Acta_Combustible]=@Acta_Combustible, [Acta_ServerFecha]=@Acta_ServerFecha, [Acta_ServerHora]=@Acta_ServerHora, [Acta_Hora]=@Acta_Hora, [Acta_Fecha]=@Acta_Fecha, [Acta_ErrorRobot]=@Acta_ErrorRobot, [Acta_RetiraCliente]=@Acta_RetiraCliente, [Acta_RetiraNombre]=@Acta_RetiraNombre, [Acta_RetiraCedula]=@Acta_RetiraCedula, [Acta_ContactoCelular]=@Acta_ContactoCelular, [Acta_ContactoCorreo]=@Acta_ContactoCorreo, [Acta_ContactoNombre]=@Acta_ContactoNombre, [Acta_Cupones_Reclamado]=@Acta_Cupones_Reclamado, [Acta_Observacion]=@Acta_Observacion  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003W4)
					,new CursorDef("P003W5", "INSERT INTO [ActaEntrega]([Acta_TGT_FGNR], [tbCountry], [Acta_TGT_FABFAB], [Acta_TGT_FZGKOMM], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MJGI], [Acta_TGT_GARDAT], [Acta_TGT_Color], [Acta_TGT_TSNR], [Acta_TGT_STAT], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_TGT_FAKNR], [Acta_TGT_FAKTKZ], [Acta_CEDT_HDL], [Acta_CEDT_NroFactura], [Acta_CEDT_FchFactura], [Acta_SCL_NroGuia], [Acta_SCL_FechaGuia], [Acta_SCL_Agendamiento], [Acta_R13_IdCliente], [Acta_R13_NroCliente], [Acta_R13_Nombres], [Acta_R13_Apellidos], [Acta_R13_Direccion], [Acta_R13_Ciudad], [Acta_R13_ComunaId], [Acta_R13_ComunaNombre], [Acta_R13_Tratamiento], [Acta_R13_CPostal], [Acta_R13_Vendedor], [Acta_R13_Celular], [Acta_R13_Telefono], [Acta_R13_Correo], [Acta_RC13_IdCliente], [Acta_RC13_NroCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Direccion], [Acta_RC13_Ciudad], [Acta_RC13_ComunaId], [Acta_RC13_ComunaNombre], [Acta_RC13_Tratamiento], [Acta_RC13_CPostal], [Acta_RC13_Vendedor], [Acta_RC13_Celular], [Acta_RC13_Telefono], [Acta_RC13_Correo], [Acta_Folio], [Acta_Fecha], [Acta_Hora], [Acta_Estado], [Acta_Ixvalio], [Acta_Observacion], [Acta_AceptaNotificaciones], [Acta_Combustible], [Acta_ContactoNombre], [Acta_ContactoCorreo], [Acta_ContactoCelular], [Acta_RetiraCliente], [Acta_RetiraCedula], [Acta_RetiraNombre], [Acta_TGT_Fecha], [Acta_TGT_Hora], [Acta_R13_ComunaCarlos], [Acta_RC13_ComunaCarlos], [Acta_ErrorRobot], [Acta_TGT_FZGART], [Acta_TVDescripcion], [Acta_GarantiaExtendida], [Acta_ServerFecha], [Acta_ServerHora], [Acta_Cupones_Reclamado], [Acta_TGT_VFABFAB], [Acta_TGT_FZGJAHR], [Acta_Mantencion], [Acta_TGT_MGTMG], [Acta_Pintura]) VALUES(@Acta_TGT_FGNR, @tbCountry, @Acta_TGT_FABFAB, @Acta_TGT_FZGKOMM, @Acta_TGT_MODELL, @Acta_TGT_MODBEZ, @Acta_TGT_MJGI, @Acta_TGT_GARDAT, @Acta_TGT_Color, @Acta_TGT_TSNR, @Acta_TGT_STAT, @Acta_TGT_HDL, @Acta_TGT_AGENT, @Acta_TGT_FAKNR, @Acta_TGT_FAKTKZ, @Acta_CEDT_HDL, @Acta_CEDT_NroFactura, @Acta_CEDT_FchFactura, @Acta_SCL_NroGuia, @Acta_SCL_FechaGuia, @Acta_SCL_Agendamiento, @Acta_R13_IdCliente, @Acta_R13_NroCliente, @Acta_R13_Nombres, @Acta_R13_Apellidos, @Acta_R13_Direccion, @Acta_R13_Ciudad, @Acta_R13_ComunaId, @Acta_R13_ComunaNombre, @Acta_R13_Tratamiento, @Acta_R13_CPostal, @Acta_R13_Vendedor, @Acta_R13_Celular, @Acta_R13_Telefono, @Acta_R13_Correo, @Acta_RC13_IdCliente, @Acta_RC13_NroCliente, @Acta_RC13_Nombres, @Acta_RC13_Apellidos, @Acta_RC13_Direccion, @Acta_RC13_Ciudad, @Acta_RC13_ComunaId, @Acta_RC13_ComunaNombre, @Acta_RC13_Tratamiento, @Acta_RC13_CPostal, @Acta_RC13_Vendedor, @Acta_RC13_Celular, @Acta_RC13_Telefono, @Acta_RC13_Correo, @Acta_Folio, @Acta_Fecha, @Acta_Hora, @Acta_Estado, @Acta_Ixvalio, @Acta_Observacion, @Acta_AceptaNotificaciones, @Acta_Combustible, @Acta_ContactoNombre, @Acta_ContactoCorreo, @Acta_ContactoCelular, @Acta_RetiraCliente, @Acta_RetiraCedula, @Acta_RetiraNombre, @Acta_TGT_Fecha, @Acta_TGT_Hora, @Acta_R13_ComunaCarlos, @Acta_RC13_ComunaCarlos, @Acta_ErrorRobot, @Acta_TGT_FZGART, @Acta_TVDescripcion, @Acta_GarantiaExtendida, @Acta_ServerFecha, @Acta_ServerHora, @Acta_Cupones_Reclamado, @Acta_TGT_VFABFAB, @Acta_TGT_FZGJAHR, @Acta_Mantencion, @Acta_TGT_MGTMG, @Acta_Pintura)", GxErrorMask.GX_NOMASK,prmP003W5)
					,new CursorDef("P003W6", "SELECT [CorreoVIN], [tbCountry], [CorreoFolioActa], [CorreoEstado], [CorreoArchivo64] FROM [CorreoValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @AV59tbcountry and [CorreoVIN] = @AV72Acta_TGT_FGNR ORDER BY [tbCountry], [CorreoVIN] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003W7", "UPDATE [CorreoValreRo] SET [CorreoFolioActa]=@CorreoFolioActa, [CorreoEstado]=@CorreoEstado  WHERE [tbCountry] = @tbCountry AND [CorreoVIN] = @CorreoVIN", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003W7)
					,new CursorDef("P003W8", "SELECT [ValreRo_VIN], [tbCountry], [ValreRo_FolioActa], [ValreRo_Estado], [ValreRo_Document] FROM [ValreRo] WITH (UPDLOCK) WHERE [tbCountry] = @AV59tbcountry and [ValreRo_VIN] = @AV72Acta_TGT_FGNR ORDER BY [tbCountry], [ValreRo_VIN] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W8,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003W9", "UPDATE [ValreRo] SET [ValreRo_FolioActa]=@ValreRo_FolioActa, [ValreRo_Estado]=@ValreRo_Estado  WHERE [tbCountry] = @tbCountry AND [ValreRo_VIN] = @ValreRo_VIN", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003W9)
					,new CursorDef("P003W10", "SELECT TOP 1 [GtiaModelo], [MarcaCodigo], [tbCountry], [GtiaTexto], [GtiaTexto2], [GtiaTexto3] FROM [GarantiaModelo] WITH (NOLOCK) WHERE [MarcaCodigo] = @AV54Acta_TGT_FABFAB and [tbCountry] = @AV59tbcountry and [GtiaModelo] = @AV29Acta_TGT_MODELL ORDER BY [MarcaCodigo], [tbCountry], [GtiaModelo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W10,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003W12", "SELECT [R14_Chassis], [tbCountry], [R14_Ort], [R14_DuId], [R14_NroIco], [R14_VNam], [R14_NNam], [R14_Srt], [R14_Titulo], [R14_Vendedor], [R14_Han], [R14_Fir], [R14_Email], [R14_Dealer], [R14_Agente], [R14_Fab], [R14_NroCom] FROM [Datos_R14] WITH (NOLOCK) WHERE [tbCountry] = @AV59tbcountry and [R14_Chassis] = @AV72Acta_TGT_FGNR ORDER BY [tbCountry], [R14_Fab], [R14_NroCom], [R14_Chassis] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W12,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003W13", "SELECT TOP 1 [ValreRo_VIN], [tbCountry], [ValreRo_user_id_card], [ValreRo_user_First_Name], [ValreRo_user_Last_Name], [ValreRo_user_phone], [ValreRo_user_email], [ValreRo_dealer_code], [ValreRo_warranty_start_date], [ValreRo_user_id_comuna], [ValreRo_Protect] FROM [ValreRo] WITH (NOLOCK) WHERE [tbCountry] = @AV59tbcountry and [ValreRo_VIN] = @AV72Acta_TGT_FGNR ORDER BY [tbCountry], [ValreRo_VIN] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W13,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003W14", "SELECT T1.[CiudadId], T1.[ComunaDescripcion], T1.[tbCountry], T2.[CiudadDescripcion], T1.[ComunaId], T1.[ComunaCarlos] FROM ([Comuna] T1 WITH (NOLOCK) LEFT JOIN [Ciudad] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CiudadId] = T1.[CiudadId]) WHERE T1.[tbCountry] = @AV59tbcountry and T1.[ComunaDescripcion] = @AV44Acta_R13_ComunaNombre ORDER BY T1.[tbCountry], T1.[ComunaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W14,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003W18", "SELECT TOP 1 [TIPOVENTAOT_Codigo] AS TVCodigo, [tbCountry], [TIPOVENTAOT_Descripcion] AS TVDescripcion FROM [TIPOVENTAOT] WITH (NOLOCK) WHERE [tbCountry] = @AV59tbcountry and [TIPOVENTAOT_Codigo] = @AV37TVCodigo ORDER BY [tbCountry], [TIPOVENTAOT_Codigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W18,1, GxCacheFrequency.OFF ,false,true )
				} ;
			}
		}

		/// <summary>
		/// Copies the current row of a read cursor into its buffers. Result columns are 1-based,
		/// while buf positions are 0-based and advance by one for each value and once more for each
		/// null flag. Every cast must match the array type registered at that position in
		/// initialize. Cursor numbers without a case, namely the write cursors, fall through and
		/// copy nothing.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only the read cursors need a case. An index added to getCursors for a new SELECT
			// also needs a case here, or its buffers are never filled.
			switch ( cursor )
			{
				// P003W2 has three columns. The key fills buf[0] with no null flag; tbCountry
				// fills buf[1] with its flag in buf[2]; Acta_Folio fills buf[3] with its flag in
				// buf[4].
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// P003W3 has 78 columns but needs 155 buffer slots. Column 1 takes buf[0] and
				// buf[1], column 2 (the key, unflagged) takes buf[2], and the remaining 76 columns
				// take two slots each. That is 2 + 1 + 152 = 155, so the last column,
				// Acta_Observacion, lands in buf[153] and its flag in buf[154].
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getVarchar(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((int[]) buf[23])[0] = rslt.getInt(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((int[]) buf[29])[0] = rslt.getInt(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getVarchar(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getVarchar(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((string[]) buf[39])[0] = rslt.getVarchar(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((string[]) buf[41])[0] = rslt.getVarchar(22);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((string[]) buf[43])[0] = rslt.getVarchar(23);
					((bool[]) buf[44])[0] = rslt.wasNull(23);
					((string[]) buf[45])[0] = rslt.getVarchar(24);
					((bool[]) buf[46])[0] = rslt.wasNull(24);
					((string[]) buf[47])[0] = rslt.getVarchar(25);
					((bool[]) buf[48])[0] = rslt.wasNull(25);
					((string[]) buf[49])[0] = rslt.getVarchar(26);
					((bool[]) buf[50])[0] = rslt.wasNull(26);
					((string[]) buf[51])[0] = rslt.getVarchar(27);
					((bool[]) buf[52])[0] = rslt.wasNull(27);
					((int[]) buf[53])[0] = rslt.getInt(28);
					((bool[]) buf[54])[0] = rslt.wasNull(28);
					((string[]) buf[55])[0] = rslt.getVarchar(29);
					((bool[]) buf[56])[0] = rslt.wasNull(29);
					((string[]) buf[57])[0] = rslt.getVarchar(30);
					((bool[]) buf[58])[0] = rslt.wasNull(30);
					((int[]) buf[59])[0] = rslt.getInt(31);
					((bool[]) buf[60])[0] = rslt.wasNull(31);
					((string[]) buf[61])[0] = rslt.getVarchar(32);
					((bool[]) buf[62])[0] = rslt.wasNull(32);
					((string[]) buf[63])[0] = rslt.getVarchar(33);
					((bool[]) buf[64])[0] = rslt.wasNull(33);
					((string[]) buf[65])[0] = rslt.getVarchar(34);
					((bool[]) buf[66])[0] = rslt.wasNull(34);
					((string[]) buf[67])[0] = rslt.getVarchar(35);
					((bool[]) buf[68])[0] = rslt.wasNull(35);
					((string[]) buf[69])[0] = rslt.getVarchar(36);
					((bool[]) buf[70])[0] = rslt.wasNull(36);
					((string[]) buf[71])[0] = rslt.getVarchar(37);
					((bool[]) buf[72])[0] = rslt.wasNull(37);
					((string[]) buf[73])[0] = rslt.getVarchar(38);
					((bool[]) buf[74])[0] = rslt.wasNull(38);
					((string[]) buf[75])[0] = rslt.getVarchar(39);
					((bool[]) buf[76])[0] = rslt.wasNull(39);
					((DateTime[]) buf[77])[0] = rslt.getGXDate(40);
					((bool[]) buf[78])[0] = rslt.wasNull(40);
					((string[]) buf[79])[0] = rslt.getVarchar(41);
					((bool[]) buf[80])[0] = rslt.wasNull(41);
					((string[]) buf[81])[0] = rslt.getVarchar(42);
					((bool[]) buf[82])[0] = rslt.wasNull(42);
					((string[]) buf[83])[0] = rslt.getVarchar(43);
					((bool[]) buf[84])[0] = rslt.wasNull(43);
					((int[]) buf[85])[0] = rslt.getInt(44);
					((bool[]) buf[86])[0] = rslt.wasNull(44);
					((string[]) buf[87])[0] = rslt.getVarchar(45);
					((bool[]) buf[88])[0] = rslt.wasNull(45);
					((string[]) buf[89])[0] = rslt.getVarchar(46);
					((bool[]) buf[90])[0] = rslt.wasNull(46);
					((string[]) buf[91])[0] = rslt.getVarchar(47);
					((bool[]) buf[92])[0] = rslt.wasNull(47);
					((string[]) buf[93])[0] = rslt.getVarchar(48);
					((bool[]) buf[94])[0] = rslt.wasNull(48);
					((string[]) buf[95])[0] = rslt.getVarchar(49);
					((bool[]) buf[96])[0] = rslt.wasNull(49);
					((string[]) buf[97])[0] = rslt.getVarchar(50);
					((bool[]) buf[98])[0] = rslt.wasNull(50);
					((string[]) buf[99])[0] = rslt.getVarchar(51);
					((bool[]) buf[100])[0] = rslt.wasNull(51);
					((DateTime[]) buf[101])[0] = rslt.getGXDate(52);
					((bool[]) buf[102])[0] = rslt.wasNull(52);
					((string[]) buf[103])[0] = rslt.getVarchar(53);
					((bool[]) buf[104])[0] = rslt.wasNull(53);
					((int[]) buf[105])[0] = rslt.getInt(54);
					((bool[]) buf[106])[0] = rslt.wasNull(54);
					((string[]) buf[107])[0] = rslt.getVarchar(55);
					((bool[]) buf[108])[0] = rslt.wasNull(55);
					((long[]) buf[109])[0] = rslt.getLong(56);
					((bool[]) buf[110])[0] = rslt.wasNull(56);
					((DateTime[]) buf[111])[0] = rslt.getGXDate(57);
					((bool[]) buf[112])[0] = rslt.wasNull(57);
					((long[]) buf[113])[0] = rslt.getLong(58);
					((bool[]) buf[114])[0] = rslt.wasNull(58);
					((DateTime[]) buf[115])[0] = rslt.getGXDate(59);
					((bool[]) buf[116])[0] = rslt.wasNull(59);
					((string[]) buf[117])[0] = rslt.getVarchar(60);
					((bool[]) buf[118])[0] = rslt.wasNull(60);
					((short[]) buf[119])[0] = rslt.getShort(61);
					((bool[]) buf[120])[0] = rslt.wasNull(61);
					((string[]) buf[121])[0] = rslt.getVarchar(62);
					((bool[]) buf[122])[0] = rslt.wasNull(62);
					((string[]) buf[123])[0] = rslt.getVarchar(63);
					((bool[]) buf[124])[0] = rslt.wasNull(63);
					((string[]) buf[125])[0] = rslt.getVarchar(64);
					((bool[]) buf[126])[0] = rslt.wasNull(64);
					((short[]) buf[127])[0] = rslt.getShort(65);
					((bool[]) buf[128])[0] = rslt.wasNull(65);
					((DateTime[]) buf[129])[0] = rslt.getGXDate(66);
					((bool[]) buf[130])[0] = rslt.wasNull(66);
					((string[]) buf[131])[0] = rslt.getVarchar(67);
					((bool[]) buf[132])[0] = rslt.wasNull(67);
					((string[]) buf[133])[0] = rslt.getVarchar(68);
					((bool[]) buf[134])[0] = rslt.wasNull(68);
					((DateTime[]) buf[135])[0] = rslt.getGXDate(69);
					((bool[]) buf[136])[0] = rslt.wasNull(69);
					((string[]) buf[137])[0] = rslt.getVarchar(70);
					((bool[]) buf[138])[0] = rslt.wasNull(70);
					((short[]) buf[139])[0] = rslt.getShort(71);
					((bool[]) buf[140])[0] = rslt.wasNull(71);
					((string[]) buf[141])[0] = rslt.getVarchar(72);
					((bool[]) buf[142])[0] = rslt.wasNull(72);
					((string[]) buf[143])[0] = rslt.getVarchar(73);
					((bool[]) buf[144])[0] = rslt.wasNull(73);
					((string[]) buf[145])[0] = rslt.getVarchar(74);
					((bool[]) buf[146])[0] = rslt.wasNull(74);
					((string[]) buf[147])[0] = rslt.getVarchar(75);
					((bool[]) buf[148])[0] = rslt.wasNull(75);
					((string[]) buf[149])[0] = rslt.getVarchar(76);
					((bool[]) buf[150])[0] = rslt.wasNull(76);
					((short[]) buf[151])[0] = rslt.getShort(77);
					((bool[]) buf[152])[0] = rslt.wasNull(77);
					((string[]) buf[153])[0] = rslt.getVarchar(78);
					((bool[]) buf[154])[0] = rslt.wasNull(78);
					// The date columns of this row (GARDAT, TGT_Fecha, FchFactura, FechaGuia,
					// ServerFecha, Fecha) are read with getGXDate, and the short flags with
					// getShort. These must stay in step with the short[] and DateTime[] arrays
					// created in initialize.
					return;
				// P003W6 row from CorreoValreRo. CorreoVIN is unflagged in buf[0], and the folio
				// is read as an int into buf[3]. CorreoArchivo64 is read with getLongVarchar into
				// buf[7], so long content is not cut to the ordinary varchar read.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
				// P003W8 row from ValreRo, laid out like case 4. ValreRo_Document is read as long
				// text into buf[7].
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
				// P003W10 row. GtiaModelo and MarcaCodigo are unflagged in buf[0] and buf[1], and
				// tbCountry and the three warranty texts follow as value and flag pairs, filling
				// buf[2] through buf[9].
				case 8 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					return;
				// P003W12 row with 17 columns and 31 slots. R14_Chassis is unflagged in buf[0],
				// columns 2 to 15 take two slots each (buf[1] to buf[28]), and R14_Fab and
				// R14_NroCom are unflagged in buf[29] and buf[30]. R14_Vendedor, R14_Dealer and
				// R14_Agente are the int columns here.
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((int[]) buf[17])[0] = rslt.getInt(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((int[]) buf[25])[0] = rslt.getInt(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((int[]) buf[27])[0] = rslt.getInt(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					return;
				// P003W13 row with 11 columns. After the unflagged VIN in buf[0], ten value and
				// flag pairs follow, ending with ValreRo_Protect as a short in buf[19] and its
				// flag in buf[20]. The dealer code is an int and the warranty start date a GX
				// date.
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getVarchar(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((short[]) buf[19])[0] = rslt.getShort(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					return;
				// P003W14 row. CiudadId, ComunaDescripcion, tbCountry and CiudadDescripcion come
				// in pairs in buf[0] to buf[7]. ComunaId is unflagged in buf[8], and ComunaCarlos
				// is an int in buf[9] with its flag in buf[10]. The join is a LEFT JOIN, so a
				// comuna with no matching Ciudad still returns a row, with CiudadDescripcion
				// flagged null.
				case 11 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					return;
				// P003W18 row. The aliased code is in buf[0], and the country and description with
				// their flags are in buf[1] to buf[4].
				case 12 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

		/// <summary>
		/// Forwards parameter binding unchanged to DataStoreHelperBase. This helper adds no binding
		/// logic of its own, so parameter handling for these cursors depends on the ParDef arrays
		/// declared in cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}

	/// <summary>
	/// Cursor catalogue for the store named SYTAVIA. It holds two read-only queries, one on AUTOS1
	/// and one on Schedule, whose rows fill the P003W11 and P003W17 buffers registered in
	/// pr_sytavia.
	/// </summary>
	public class pcreaactalogicpic__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is P003W11 and index 1 is P003W17; both are reads, so both are wrapped as
		/// ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1])
			} ;
		}

		/// <summary>
		/// Shared by every instance of this helper and separate from the static def of the other
		/// two helpers, so each store's index 0 refers to its own first query.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the SYTAVIA definitions the first time and reuses them afterwards.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			// P003W11 takes the acta key as its only parameter and matches it against AUTOS1.VIN.
			// It has no country filter, so AUTOS1 rows for that VIN in any country are returned,
			// ordered by VIN, and tbCountry is read back for each.
			Object[] prmP003W11;
			prmP003W11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV72Acta_TGT_FGNR",GXType.VarChar,200,0)
			} ;
			// P003W17 matches Schedule.Sch_Vin against AV57FGNR, a different variable from the one
			// P003W11 uses. Its rows come in ascending Sch_NumeroDespacho order, so the first
			// fetch gives the lowest dispatch number.
			Object[] prmP003W17;
			prmP003W17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV57FGNR",GXType.VarChar,200,0)
			} ;
				// Both queries read under NOLOCK with the value 100 after their parameters and no
				// TOP clause, so either may return more than one row.
				def = new CursorDef[] {
					new CursorDef("P003W11", "SELECT [VIN] AS FGNR, [FZGART], [FAKNR], [FAKDAT], [HDL], [VFABFAB], [FABFAB], [FZGKOMM], [MODELL], [MODBEZ], [FZAMJCOM], [GARDAT], [FARBBEZEICHNUNG], [TSNR], [STAT], [MGTMG], [FAKTKZ], [FZGJAHR], [tbCountry] FROM [AUTOS1] WITH (NOLOCK) WHERE [VIN] = @AV72Acta_TGT_FGNR ORDER BY [VIN] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W11,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003W17", "SELECT [Sch_Vin], [Sch_NumeroDespacho], [Sch_FechaDespacho], [Sch_TipoAgendamiento], [tbCountry] FROM [Schedule] WITH (NOLOCK) WHERE [Sch_Vin] = @AV57FGNR ORDER BY [Sch_Vin], [Sch_NumeroDespacho] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W17,100, GxCacheFrequency.OFF ,false,false )
				} ;
			}
		}

		/// <summary>
		/// Decodes SYTAVIA rows into the pr_sytavia buffers, using the same scheme as the default
		/// helper: 1-based columns, and 0-based slots advanced by value and null flag.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// AUTOS1 row with 19 columns and 36 slots. The VIN in buf[0] and FZGKOMM in
				// buf[13] have no null flags, and the other 17 columns take two slots each. The
				// two dates, FAKDAT in buf[5] and GARDAT in buf[20], are read with getGXDate.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getVarchar(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getVarchar(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					return;
				// Schedule row. Sch_Vin is unflagged, the dispatch number is a long in buf[1], the
				// dispatch date is a GX date in buf[3], and the scheduling type and country fill
				// buf[5] to buf[8].
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					return;
			}
		}

		/// <summary>
		/// Names the connection this helper's cursors run on; the FINANZAS helper does the same
		/// with its own name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

		/// <summary>
		/// Same pass-through to DataStoreHelperBase as in the default helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}

	/// <summary>
	/// Cursor catalogue for the store named FINANZAS. It holds two single-row queries on the DTE
	/// table that look up the same value, either as GuiaChasis or as Vendedor, and fill the P003W15
	/// and P003W16 buffers registered in pr_finanzas.
	/// </summary>
	public class pcreaactalogicpic__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is P003W15 (match on GuiaChasis) and index 1 is P003W16 (match on Vendedor).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1])
			} ;
		}

		/// <summary>
		/// Static table for this store only; built once and shared across instances.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the two DTE queries the first time and reuses them afterwards. They differ only
		/// in which column is compared with AV57FGNR.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			// P003W15 keeps rows whose TipoDTE is 33, 39 or 41, whose GuiaChasis equals AV57FGNR,
			// and whose VendedorEms compares greater than the empty string. A NULL VendedorEms
			// fails that comparison, so such rows are excluded as well.
			Object[] prmP003W15;
			prmP003W15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV57FGNR",GXType.VarChar,200,0)
			} ;
			// P003W16 applies the same type and VendedorEms filters but compares AV57FGNR with the
			// Vendedor column.
			Object[] prmP003W16;
			prmP003W16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV57FGNR",GXType.VarChar,200,0)
			} ;
				// TOP 1 together with the ORDER BY decides which DTE row wins. There is no country
				// filter, so the lowest tbCountry comes first. After that the highest TipoDTE
				// wins, then the smallest VendedorEms, then the latest FchEmis. For example, if in
				// one country a type 39 document dated later and a type 41 document dated earlier
				// both match, the type 41 row is returned.
				def = new CursorDef[] {
					new CursorDef("P003W15", "SELECT TOP 1 [GuiaChasis], [TipoDTE], [VendedorEms], [Folio], [FchEmis], [tbCountry] FROM [DTE] WITH (NOLOCK) WHERE ([TipoDTE] = 33 or [TipoDTE] = 39 or [TipoDTE] = 41) AND ([GuiaChasis] = @AV57FGNR) AND [VendedorEms] > '' ORDER BY [tbCountry], [GuiaChasis], [TipoDTE] DESC, [VendedorEms], [FchEmis] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W15,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003W16", "SELECT TOP 1 [Vendedor], [TipoDTE], [VendedorEms], [Folio], [FchEmis], [tbCountry] FROM [DTE] WITH (NOLOCK) WHERE ([TipoDTE] = 33 or [TipoDTE] = 39 or [TipoDTE] = 41) AND ([Vendedor] = @AV57FGNR) AND [VendedorEms] > '' ORDER BY [tbCountry], [Vendedor], [TipoDTE] DESC, [VendedorEms], [FchEmis] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W16,1, GxCacheFrequency.OFF ,false,true )
				} ;
			}
		}

		/// <summary>
		/// Decodes a DTE row into the pr_finanzas buffers. Both cases use the same ten-slot layout
		/// because the two queries select the same column shapes.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// P003W15 row. GuiaChasis comes with a null flag in buf[0] and buf[1]. TipoDTE is
				// an unflagged short in buf[2], and Folio an unflagged long in buf[5].
				// VendedorEms, FchEmis and tbCountry each take a value and flag pair.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					return;
				// P003W16 row, identical in layout to case 0 except that the first column is
				// Vendedor rather than GuiaChasis.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					return;
			}
		}

		/// <summary>
		/// Store name used for the FINANZAS cursors.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

		/// <summary>
		/// Same pass-through to DataStoreHelperBase as in the other two helpers.
		/// </summary>
		void IDataStoreHelper.setParameters( int z, IFieldSetter aa, Object[] ab )
		{
			base.setParameters(z,aa,ab);
		}

	}
}
