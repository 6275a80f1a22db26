/*
 * Puts an hdlactaentrega instance into a known starting state through its initialize override,
 * then builds the data-store provider that the class reads records through. Text fields start as
 * empty strings, dates as DateTime.MinValue, numbers as zero and null flags as false, and a few
 * objects are created fresh: the web form, a property collection, two string collections, the
 * session handle and an SdtSdtAcceso instance. Single-element arrays whose names start with T00
 * act as per-column receive buffers, grouped by the prefix before the underscore. Every one of
 * those buffers is allocated before the provider is built, because the provider is handed the
 * array references themselves. The method ends by giving the 797 and 5tbCountry fields default
 * values that overwrite the blanks set earlier in the same call.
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
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.GXService;
using GeneXus.Servlet;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing. Its only effect is assignment to instance fields,
      /// so calling it again discards whatever the instance held, including the form, the session
      /// handle and the provider. It works in four stages whose order matters: scalar blanks first,
      /// then buffer allocation, then construction of pr_default from those buffers, then the
      /// defaults for the 797 and tbCountry fields. The provider needs the buffers to exist when it
      /// is constructed. The last stage has to stay after the first, because it overwrites values
      /// the first stage cleared.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the three wcpO fields below start as empty text rather than null. String
         // operations on them before any other assignment therefore see a zero-length string and
         // do not meet a null reference.
         sPrefix = "";
         wcpOAV7Acta_TGT_FGNR = "";
         wcpOAV10usrCod = "";
         wcpOGx_mode = "";
         // Each Z field here matches an A field and a column in the T00122, T00123 and T00125
         // buffers; for example, Z18Acta_TGT_FGNR lines up with A18Acta_TGT_FGNR and
         // T00122_A18Acta_TGT_FGNR. Each one is set to the blank value for its type: "" for text
         // and DateTime.MinValue for dates. The numeric Z797Acta_Cupones_Reclamado is the only
         // exception, and it is set further down.
         Z18Acta_TGT_FGNR = "";
         Z344Acta_TGT_FABFAB = "";
         Z345Acta_TGT_FZGKOMM = "";
         Z346Acta_TGT_MODELL = "";
         Z347Acta_TGT_MODBEZ = "";
         Z348Acta_TGT_MJGI = "";
         Z352Acta_TGT_STAT = "";
         Z354Acta_TGT_AGENT = "";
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
         // A date cannot hold an empty string, so DateTime.MinValue is the blank value for every
         // date in this method. That covers the Z fields, the A fields and the one-element date
         // buffers alike.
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
         // Gets the same DateTime.MinValue as the other dates; the explicit cast leaves the value
         // unchanged. A687Acta_FechaReg below is written the same way and ends with the same
         // value.
         Z687Acta_FechaReg = (DateTime)(DateTime.MinValue);
         Z359Acta_CEDT_FchFactura = DateTime.MinValue;
         Z717Acta_ServerFecha = DateTime.MinValue;
         Z718Acta_ServerHora = "";
         Z379Acta_Ixvalio = DateTime.MinValue;
         Z680Acta_GarantiaExtendida = "";
         Z887Acta_Mantencion = "";
         // Cleared here, but overwritten with "CL" near the end of the method. When initialize
         // returns, Z5tbCountry holds "CL", not this empty string.
         Z5tbCountry = "";
         // gxfirstwebparm and its _bkp companion both start empty, so they are equal to each other
         // when initialize returns.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Like Z5tbCountry above, A5tbCountry is only blank for the middle of the method. The
         // final block sets it to "CL", and that value is the one that remains.
         A5tbCountry = "";
         // GXKey, PreviousTooltip and PreviousCaption start as empty text; nothing else in this
         // method reads or changes them.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so no form object from an earlier use of this
         // instance is carried over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // These three A fields are cleared ahead of the label fields. The other A fields are
         // cleared between the label fields further down. Each assignment stands alone, so where a
         // field sits in the list does not change the result.
         A400Acta_RC13_Tratamiento = "";
         A398Acta_RC13_ComunaId = "";
         A378Acta_Estado = "";
         sStyleString = "";
         TempTags = "";
         // AV11titulo, the class and style strings, and sImgUrl start empty, as does TempTags
         // above.
         AV11titulo = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Every field ending in _Jsonclick gets empty text: the button images, their separators,
         // the text-block labels and the three bttBtn buttons. A field of this kind left out of
         // the list keeps its earlier value, which is null for a field that was never assigned.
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
         lblTextblockacta_hora_Jsonclick = "";
         lblTextblockacta_fecha_Jsonclick = "";
         // A375Acta_Fecha sits among the label fields but takes the date blank, DateTime.MinValue,
         // rather than an empty string.
         A375Acta_Fecha = DateTime.MinValue;
         lblTextblockacta_tgt_hdl_Jsonclick = "";
         lblTextblockacta_fecha2_Jsonclick = "";
         A376Acta_Hora = "";
         lblTextblockacta_tgt_hdl2_Jsonclick = "";
         lblTextblockacta_tgt_agent_Jsonclick = "";
         A354Acta_TGT_AGENT = "";
         lblTextblockacta_tgt_fgnr_Jsonclick = "";
         A18Acta_TGT_FGNR = "";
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
         // Same blank date as Z687Acta_FechaReg above, written with the same redundant cast.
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
         lblTextblock25_Jsonclick = "";
         lblFactura_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         A359Acta_CEDT_FchFactura = DateTime.MinValue;
         lblTacta_serverfecha_Jsonclick = "";
         A717Acta_ServerFecha = DateTime.MinValue;
         lblTacta_serverhora_Jsonclick = "";
         A718Acta_ServerHora = "";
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
         lblTextblock31_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         A380Acta_Observacion = "";
         lblTextblockacta_usuario_Jsonclick = "";
         A377Acta_Usuario = "";
         lblTextblock21_Jsonclick = "";
         // A379Acta_Ixvalio is the last date among the A fields cleared in this block. Like the
         // others, it starts at DateTime.MinValue.
         A379Acta_Ixvalio = DateTime.MinValue;
         lblTextblockacta_estado_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // A352Acta_TGT_STAT and A393Acta_RC13_NroCliente are cleared after the button fields
         // rather than beside their labels; as with the rest, the order has no effect.
         A352Acta_TGT_STAT = "";
         A393Acta_RC13_NroCliente = "";
         // A fresh GXProperties replaces any collection held before, so entries put into
         // forbiddenHiddens during an earlier use do not survive a call to initialize. hsh,
         // cleared next, also starts empty.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // sMode1 and the sEvt, EvtGridId, EvtRowId and sEvtType strings all begin as empty text.
         sMode1 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // endTrnMsgTxt and endTrnMsgCod both start empty, so neither holds a message when
         // initialize returns.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The session is fetched from context once, here, and kept in AV9Websession. The class
         // declaration implements IRequiresSessionState, which in ASP.NET marks a handler as
         // needing read and write access to session state.
         AV9Websession = context.GetSession();
         // Built with the same context object the session came from. A new instance is made on
         // every call, so no values set on an earlier instance are carried over.
         AV8sdtacceso = new SdtSdtAcceso(context);
         // The T00125 buffers start here. Each column has a one-element array. Every column except
         // A18Acta_TGT_FGNR also has a bool array with the same name and n in place of A. String
         // arrays start as {""}, dates as {DateTime.MinValue} and flags as {false}. Only element 0
         // is ever created, so each buffer holds a single row's value.
         T00125_A18Acta_TGT_FGNR = new string[] {""} ;
         T00125_A344Acta_TGT_FABFAB = new string[] {""} ;
         // Flag arrays start false, so until something writes to them, every paired A column in
         // this group reads as not flagged.
         T00125_n344Acta_TGT_FABFAB = new bool[] {false} ;
         T00125_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         T00125_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         T00125_A346Acta_TGT_MODELL = new string[] {""} ;
         T00125_n346Acta_TGT_MODELL = new bool[] {false} ;
         T00125_A347Acta_TGT_MODBEZ = new string[] {""} ;
         T00125_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         T00125_A348Acta_TGT_MJGI = new string[] {""} ;
         T00125_n348Acta_TGT_MJGI = new bool[] {false} ;
         T00125_A352Acta_TGT_STAT = new string[] {""} ;
         T00125_n352Acta_TGT_STAT = new bool[] {false} ;
         // new int[1] leaves its one element at 0, the same blank a literal zero would give. The
         // long and short buffers below, such as A374Acta_Folio and A381Acta_AceptaLegal, follow
         // the same rule.
         T00125_A353Acta_TGT_HDL = new int[1] ;
         T00125_n353Acta_TGT_HDL = new bool[] {false} ;
         T00125_A354Acta_TGT_AGENT = new string[] {""} ;
         T00125_n354Acta_TGT_AGENT = new bool[] {false} ;
         T00125_A357Acta_CEDT_HDL = new int[1] ;
         T00125_n357Acta_CEDT_HDL = new bool[] {false} ;
         T00125_A392Acta_RC13_IdCliente = new string[] {""} ;
         T00125_n392Acta_RC13_IdCliente = new bool[] {false} ;
         T00125_A393Acta_RC13_NroCliente = new string[] {""} ;
         T00125_n393Acta_RC13_NroCliente = new bool[] {false} ;
         T00125_A394Acta_RC13_Nombres = new string[] {""} ;
         T00125_n394Acta_RC13_Nombres = new bool[] {false} ;
         T00125_A395Acta_RC13_Apellidos = new string[] {""} ;
         T00125_n395Acta_RC13_Apellidos = new bool[] {false} ;
         T00125_A400Acta_RC13_Tratamiento = new string[] {""} ;
         T00125_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         T00125_A403Acta_RC13_Celular = new string[] {""} ;
         T00125_n403Acta_RC13_Celular = new bool[] {false} ;
         T00125_A398Acta_RC13_ComunaId = new string[] {""} ;
         T00125_n398Acta_RC13_ComunaId = new bool[] {false} ;
         T00125_A397Acta_RC13_Ciudad = new string[] {""} ;
         T00125_n397Acta_RC13_Ciudad = new bool[] {false} ;
         T00125_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         T00125_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         T00125_A655Acta_RC13_ComunaCarlos = new int[1] ;
         T00125_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         T00125_A405Acta_RC13_Correo = new string[] {""} ;
         T00125_n405Acta_RC13_Correo = new bool[] {false} ;
         T00125_A396Acta_RC13_Direccion = new string[] {""} ;
         T00125_n396Acta_RC13_Direccion = new bool[] {false} ;
         T00125_A404Acta_RC13_Telefono = new string[] {""} ;
         T00125_n404Acta_RC13_Telefono = new bool[] {false} ;
         T00125_A402Acta_RC13_Vendedor = new int[1] ;
         T00125_n402Acta_RC13_Vendedor = new bool[] {false} ;
         // A374Acta_Folio, A385Acta_KM, A671Acta_NroFactura and A358Acta_CEDT_NroFactura are the
         // long-typed columns in each of the three wide groups; each one starts at 0.
         T00125_A374Acta_Folio = new long[1] ;
         T00125_n374Acta_Folio = new bool[] {false} ;
         // Date columns in the buffer groups are one-element DateTime arrays that start at
         // DateTime.MinValue, matching the blank used for the scalar date fields.
         T00125_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         T00125_n375Acta_Fecha = new bool[] {false} ;
         T00125_A376Acta_Hora = new string[] {""} ;
         T00125_n376Acta_Hora = new bool[] {false} ;
         T00125_A377Acta_Usuario = new string[] {""} ;
         T00125_n377Acta_Usuario = new bool[] {false} ;
         T00125_A378Acta_Estado = new string[] {""} ;
         T00125_n378Acta_Estado = new bool[] {false} ;
         T00125_A381Acta_AceptaLegal = new short[1] ;
         T00125_n381Acta_AceptaLegal = new bool[] {false} ;
         T00125_A382Acta_AceptaNotificaciones = new short[1] ;
         T00125_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         T00125_A678Acta_AceptaOtro = new short[1] ;
         T00125_n678Acta_AceptaOtro = new bool[] {false} ;
         T00125_A383Acta_Combustible = new short[1] ;
         T00125_n383Acta_Combustible = new bool[] {false} ;
         T00125_A388Acta_ContactoCelular = new string[] {""} ;
         T00125_n388Acta_ContactoCelular = new bool[] {false} ;
         T00125_A387Acta_ContactoCorreo = new string[] {""} ;
         T00125_n387Acta_ContactoCorreo = new bool[] {false} ;
         T00125_A386Acta_ContactoNombre = new string[] {""} ;
         T00125_n386Acta_ContactoNombre = new bool[] {false} ;
         T00125_A385Acta_KM = new long[1] ;
         T00125_n385Acta_KM = new bool[] {false} ;
         T00125_A380Acta_Observacion = new string[] {""} ;
         T00125_n380Acta_Observacion = new bool[] {false} ;
         T00125_A384Acta_PlacaPatente = new string[] {""} ;
         T00125_n384Acta_PlacaPatente = new bool[] {false} ;
         T00125_A390Acta_RetiraCedula = new string[] {""} ;
         T00125_n390Acta_RetiraCedula = new bool[] {false} ;
         T00125_A389Acta_RetiraCliente = new short[1] ;
         T00125_n389Acta_RetiraCliente = new bool[] {false} ;
         T00125_A391Acta_RetiraNombre = new string[] {""} ;
         T00125_n391Acta_RetiraNombre = new bool[] {false} ;
         T00125_A671Acta_NroFactura = new long[1] ;
         T00125_n671Acta_NroFactura = new bool[] {false} ;
         T00125_A670Acta_TVDescripcion = new string[] {""} ;
         T00125_n670Acta_TVDescripcion = new bool[] {false} ;
         T00125_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         T00125_n687Acta_FechaReg = new bool[] {false} ;
         T00125_A358Acta_CEDT_NroFactura = new long[1] ;
         T00125_n358Acta_CEDT_NroFactura = new bool[] {false} ;
         T00125_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
         T00125_n359Acta_CEDT_FchFactura = new bool[] {false} ;
         T00125_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         T00125_n717Acta_ServerFecha = new bool[] {false} ;
         T00125_A718Acta_ServerHora = new string[] {""} ;
         T00125_n718Acta_ServerHora = new bool[] {false} ;
         T00125_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         T00125_n379Acta_Ixvalio = new bool[] {false} ;
         T00125_A885Acta_AceptaConstancia = new short[1] ;
         T00125_n885Acta_AceptaConstancia = new bool[] {false} ;
         T00125_A886Acta_AceptaGarantia = new short[1] ;
         T00125_n886Acta_AceptaGarantia = new bool[] {false} ;
         T00125_A680Acta_GarantiaExtendida = new string[] {""} ;
         T00125_n680Acta_GarantiaExtendida = new bool[] {false} ;
         T00125_A887Acta_Mantencion = new string[] {""} ;
         T00125_n887Acta_Mantencion = new bool[] {false} ;
         T00125_A797Acta_Cupones_Reclamado = new short[1] ;
         T00125_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         // A5tbCountry is the last of the 56 T00125 columns. A18 has no flag and the other 55 do,
         // so the group has 1 + 55 × 2 = 111 arrays. The provider's fourth entry lists exactly
         // those 111 in the same order.
         T00125_A5tbCountry = new string[] {""} ;
         T00125_n5tbCountry = new bool[] {false} ;
         // T00124 and T00126 each carry a single tbCountry column. Their entries in the provider
         // list hold only the A array.
         T00124_A5tbCountry = new string[] {""} ;
         T00124_n5tbCountry = new bool[] {false} ;
         T00126_A5tbCountry = new string[] {""} ;
         T00126_n5tbCountry = new bool[] {false} ;
         // T00127, T00128 and T00129 each hold only the A18Acta_TGT_FGNR column, with no flag
         // array. They occupy the sixth, seventh and eighth entries of the provider list.
         T00127_A18Acta_TGT_FGNR = new string[] {""} ;
         // The T00123 group has the same 56 columns, in the same order and with the same A/n
         // pairing, as T00125. Its 111 arrays form the provider's second entry.
         T00123_A18Acta_TGT_FGNR = new string[] {""} ;
         T00123_A344Acta_TGT_FABFAB = new string[] {""} ;
         T00123_n344Acta_TGT_FABFAB = new bool[] {false} ;
         T00123_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         T00123_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         T00123_A346Acta_TGT_MODELL = new string[] {""} ;
         T00123_n346Acta_TGT_MODELL = new bool[] {false} ;
         T00123_A347Acta_TGT_MODBEZ = new string[] {""} ;
         T00123_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         T00123_A348Acta_TGT_MJGI = new string[] {""} ;
         T00123_n348Acta_TGT_MJGI = new bool[] {false} ;
         T00123_A352Acta_TGT_STAT = new string[] {""} ;
         T00123_n352Acta_TGT_STAT = new bool[] {false} ;
         T00123_A353Acta_TGT_HDL = new int[1] ;
         T00123_n353Acta_TGT_HDL = new bool[] {false} ;
         T00123_A354Acta_TGT_AGENT = new string[] {""} ;
         T00123_n354Acta_TGT_AGENT = new bool[] {false} ;
         T00123_A357Acta_CEDT_HDL = new int[1] ;
         T00123_n357Acta_CEDT_HDL = new bool[] {false} ;
         T00123_A392Acta_RC13_IdCliente = new string[] {""} ;
         T00123_n392Acta_RC13_IdCliente = new bool[] {false} ;
         T00123_A393Acta_RC13_NroCliente = new string[] {""} ;
         T00123_n393Acta_RC13_NroCliente = new bool[] {false} ;
         T00123_A394Acta_RC13_Nombres = new string[] {""} ;
         T00123_n394Acta_RC13_Nombres = new bool[] {false} ;
         T00123_A395Acta_RC13_Apellidos = new string[] {""} ;
         T00123_n395Acta_RC13_Apellidos = new bool[] {false} ;
         T00123_A400Acta_RC13_Tratamiento = new string[] {""} ;
         T00123_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         T00123_A403Acta_RC13_Celular = new string[] {""} ;
         T00123_n403Acta_RC13_Celular = new bool[] {false} ;
         T00123_A398Acta_RC13_ComunaId = new string[] {""} ;
         T00123_n398Acta_RC13_ComunaId = new bool[] {false} ;
         T00123_A397Acta_RC13_Ciudad = new string[] {""} ;
         T00123_n397Acta_RC13_Ciudad = new bool[] {false} ;
         T00123_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         T00123_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         T00123_A655Acta_RC13_ComunaCarlos = new int[1] ;
         T00123_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         T00123_A405Acta_RC13_Correo = new string[] {""} ;
         T00123_n405Acta_RC13_Correo = new bool[] {false} ;
         T00123_A396Acta_RC13_Direccion = new string[] {""} ;
         T00123_n396Acta_RC13_Direccion = new bool[] {false} ;
         T00123_A404Acta_RC13_Telefono = new string[] {""} ;
         T00123_n404Acta_RC13_Telefono = new bool[] {false} ;
         T00123_A402Acta_RC13_Vendedor = new int[1] ;
         T00123_n402Acta_RC13_Vendedor = new bool[] {false} ;
         T00123_A374Acta_Folio = new long[1] ;
         T00123_n374Acta_Folio = new bool[] {false} ;
         T00123_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         T00123_n375Acta_Fecha = new bool[] {false} ;
         T00123_A376Acta_Hora = new string[] {""} ;
         T00123_n376Acta_Hora = new bool[] {false} ;
         T00123_A377Acta_Usuario = new string[] {""} ;
         T00123_n377Acta_Usuario = new bool[] {false} ;
         T00123_A378Acta_Estado = new string[] {""} ;
         T00123_n378Acta_Estado = new bool[] {false} ;
         T00123_A381Acta_AceptaLegal = new short[1] ;
         T00123_n381Acta_AceptaLegal = new bool[] {false} ;
         T00123_A382Acta_AceptaNotificaciones = new short[1] ;
         T00123_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         T00123_A678Acta_AceptaOtro = new short[1] ;
         T00123_n678Acta_AceptaOtro = new bool[] {false} ;
         T00123_A383Acta_Combustible = new short[1] ;
         T00123_n383Acta_Combustible = new bool[] {false} ;
         T00123_A388Acta_ContactoCelular = new string[] {""} ;
         T00123_n388Acta_ContactoCelular = new bool[] {false} ;
         T00123_A387Acta_ContactoCorreo = new string[] {""} ;
         T00123_n387Acta_ContactoCorreo = new bool[] {false} ;
         T00123_A386Acta_ContactoNombre = new string[] {""} ;
         T00123_n386Acta_ContactoNombre = new bool[] {false} ;
         T00123_A385Acta_KM = new long[1] ;
         T00123_n385Acta_KM = new bool[] {false} ;
         T00123_A380Acta_Observacion = new string[] {""} ;
         T00123_n380Acta_Observacion = new bool[] {false} ;
         T00123_A384Acta_PlacaPatente = new string[] {""} ;
         T00123_n384Acta_PlacaPatente = new bool[] {false} ;
         T00123_A390Acta_RetiraCedula = new string[] {""} ;
         T00123_n390Acta_RetiraCedula = new bool[] {false} ;
         T00123_A389Acta_RetiraCliente = new short[1] ;
         T00123_n389Acta_RetiraCliente = new bool[] {false} ;
         T00123_A391Acta_RetiraNombre = new string[] {""} ;
         T00123_n391Acta_RetiraNombre = new bool[] {false} ;
         T00123_A671Acta_NroFactura = new long[1] ;
         T00123_n671Acta_NroFactura = new bool[] {false} ;
         T00123_A670Acta_TVDescripcion = new string[] {""} ;
         T00123_n670Acta_TVDescripcion = new bool[] {false} ;
         T00123_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         T00123_n687Acta_FechaReg = new bool[] {false} ;
         T00123_A358Acta_CEDT_NroFactura = new long[1] ;
         T00123_n358Acta_CEDT_NroFactura = new bool[] {false} ;
         T00123_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
         T00123_n359Acta_CEDT_FchFactura = new bool[] {false} ;
         T00123_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         T00123_n717Acta_ServerFecha = new bool[] {false} ;
         T00123_A718Acta_ServerHora = new string[] {""} ;
         T00123_n718Acta_ServerHora = new bool[] {false} ;
         T00123_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         T00123_n379Acta_Ixvalio = new bool[] {false} ;
         T00123_A885Acta_AceptaConstancia = new short[1] ;
         T00123_n885Acta_AceptaConstancia = new bool[] {false} ;
         T00123_A886Acta_AceptaGarantia = new short[1] ;
         T00123_n886Acta_AceptaGarantia = new bool[] {false} ;
         T00123_A680Acta_GarantiaExtendida = new string[] {""} ;
         T00123_n680Acta_GarantiaExtendida = new bool[] {false} ;
         T00123_A887Acta_Mantencion = new string[] {""} ;
         T00123_n887Acta_Mantencion = new bool[] {false} ;
         T00123_A797Acta_Cupones_Reclamado = new short[1] ;
         T00123_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         T00123_A5tbCountry = new string[] {""} ;
         T00123_n5tbCountry = new bool[] {false} ;
         // T00128 and T00129 are allocated here, away from T00127. The order of allocation does
         // not matter; only the order inside the provider list does.
         T00128_A18Acta_TGT_FGNR = new string[] {""} ;
         T00129_A18Acta_TGT_FGNR = new string[] {""} ;
         // The T00122 group repeats the same 56-column, 111-array layout a third time. Although it
         // is allocated last of the three wide groups, it is the first entry passed to the
         // provider.
         T00122_A18Acta_TGT_FGNR = new string[] {""} ;
         T00122_A344Acta_TGT_FABFAB = new string[] {""} ;
         T00122_n344Acta_TGT_FABFAB = new bool[] {false} ;
         T00122_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         T00122_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         T00122_A346Acta_TGT_MODELL = new string[] {""} ;
         T00122_n346Acta_TGT_MODELL = new bool[] {false} ;
         T00122_A347Acta_TGT_MODBEZ = new string[] {""} ;
         T00122_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         T00122_A348Acta_TGT_MJGI = new string[] {""} ;
         T00122_n348Acta_TGT_MJGI = new bool[] {false} ;
         T00122_A352Acta_TGT_STAT = new string[] {""} ;
         T00122_n352Acta_TGT_STAT = new bool[] {false} ;
         T00122_A353Acta_TGT_HDL = new int[1] ;
         T00122_n353Acta_TGT_HDL = new bool[] {false} ;
         T00122_A354Acta_TGT_AGENT = new string[] {""} ;
         T00122_n354Acta_TGT_AGENT = new bool[] {false} ;
         T00122_A357Acta_CEDT_HDL = new int[1] ;
         T00122_n357Acta_CEDT_HDL = new bool[] {false} ;
         T00122_A392Acta_RC13_IdCliente = new string[] {""} ;
         T00122_n392Acta_RC13_IdCliente = new bool[] {false} ;
         T00122_A393Acta_RC13_NroCliente = new string[] {""} ;
         T00122_n393Acta_RC13_NroCliente = new bool[] {false} ;
         T00122_A394Acta_RC13_Nombres = new string[] {""} ;
         T00122_n394Acta_RC13_Nombres = new bool[] {false} ;
         T00122_A395Acta_RC13_Apellidos = new string[] {""} ;
         T00122_n395Acta_RC13_Apellidos = new bool[] {false} ;
         T00122_A400Acta_RC13_Tratamiento = new string[] {""} ;
         T00122_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         T00122_A403Acta_RC13_Celular = new string[] {""} ;
         T00122_n403Acta_RC13_Celular = new bool[] {false} ;
         T00122_A398Acta_RC13_ComunaId = new string[] {""} ;
         T00122_n398Acta_RC13_ComunaId = new bool[] {false} ;
         T00122_A397Acta_RC13_Ciudad = new string[] {""} ;
         T00122_n397Acta_RC13_Ciudad = new bool[] {false} ;
         T00122_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         T00122_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         T00122_A655Acta_RC13_ComunaCarlos = new int[1] ;
         T00122_n655Acta_RC13_ComunaCarlos = new bool[] {false} ;
         T00122_A405Acta_RC13_Correo = new string[] {""} ;
         T00122_n405Acta_RC13_Correo = new bool[] {false} ;
         T00122_A396Acta_RC13_Direccion = new string[] {""} ;
         T00122_n396Acta_RC13_Direccion = new bool[] {false} ;
         T00122_A404Acta_RC13_Telefono = new string[] {""} ;
         T00122_n404Acta_RC13_Telefono = new bool[] {false} ;
         T00122_A402Acta_RC13_Vendedor = new int[1] ;
         T00122_n402Acta_RC13_Vendedor = new bool[] {false} ;
         T00122_A374Acta_Folio = new long[1] ;
         T00122_n374Acta_Folio = new bool[] {false} ;
         T00122_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         T00122_n375Acta_Fecha = new bool[] {false} ;
         T00122_A376Acta_Hora = new string[] {""} ;
         T00122_n376Acta_Hora = new bool[] {false} ;
         T00122_A377Acta_Usuario = new string[] {""} ;
         T00122_n377Acta_Usuario = new bool[] {false} ;
         T00122_A378Acta_Estado = new string[] {""} ;
         T00122_n378Acta_Estado = new bool[] {false} ;
         T00122_A381Acta_AceptaLegal = new short[1] ;
         T00122_n381Acta_AceptaLegal = new bool[] {false} ;
         T00122_A382Acta_AceptaNotificaciones = new short[1] ;
         T00122_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         T00122_A678Acta_AceptaOtro = new short[1] ;
         T00122_n678Acta_AceptaOtro = new bool[] {false} ;
         T00122_A383Acta_Combustible = new short[1] ;
         T00122_n383Acta_Combustible = new bool[] {false} ;
         T00122_A388Acta_ContactoCelular = new string[] {""} ;
         T00122_n388Acta_ContactoCelular = new bool[] {false} ;
         T00122_A387Acta_ContactoCorreo = new string[] {""} ;
         T00122_n387Acta_ContactoCorreo = new bool[] {false} ;
         T00122_A386Acta_ContactoNombre = new string[] {""} ;
         T00122_n386Acta_ContactoNombre = new bool[] {false} ;
         T00122_A385Acta_KM = new long[1] ;
         T00122_n385Acta_KM = new bool[] {false} ;
         T00122_A380Acta_Observacion = new string[] {""} ;
         T00122_n380Acta_Observacion = new bool[] {false} ;
         T00122_A384Acta_PlacaPatente = new string[] {""} ;
         T00122_n384Acta_PlacaPatente = new bool[] {false} ;
         T00122_A390Acta_RetiraCedula = new string[] {""} ;
         T00122_n390Acta_RetiraCedula = new bool[] {false} ;
         T00122_A389Acta_RetiraCliente = new short[1] ;
         T00122_n389Acta_RetiraCliente = new bool[] {false} ;
         T00122_A391Acta_RetiraNombre = new string[] {""} ;
         T00122_n391Acta_RetiraNombre = new bool[] {false} ;
         T00122_A671Acta_NroFactura = new long[1] ;
         T00122_n671Acta_NroFactura = new bool[] {false} ;
         T00122_A670Acta_TVDescripcion = new string[] {""} ;
         T00122_n670Acta_TVDescripcion = new bool[] {false} ;
         T00122_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         T00122_n687Acta_FechaReg = new bool[] {false} ;
         T00122_A358Acta_CEDT_NroFactura = new long[1] ;
         T00122_n358Acta_CEDT_NroFactura = new bool[] {false} ;
         T00122_A359Acta_CEDT_FchFactura = new DateTime[] {DateTime.MinValue} ;
         T00122_n359Acta_CEDT_FchFactura = new bool[] {false} ;
         T00122_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         T00122_n717Acta_ServerFecha = new bool[] {false} ;
         T00122_A718Acta_ServerHora = new string[] {""} ;
         T00122_n718Acta_ServerHora = new bool[] {false} ;
         T00122_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         T00122_n379Acta_Ixvalio = new bool[] {false} ;
         T00122_A885Acta_AceptaConstancia = new short[1] ;
         T00122_n885Acta_AceptaConstancia = new bool[] {false} ;
         T00122_A886Acta_AceptaGarantia = new short[1] ;
         T00122_n886Acta_AceptaGarantia = new bool[] {false} ;
         T00122_A680Acta_GarantiaExtendida = new string[] {""} ;
         T00122_n680Acta_GarantiaExtendida = new bool[] {false} ;
         T00122_A887Acta_Mantencion = new string[] {""} ;
         T00122_n887Acta_Mantencion = new bool[] {false} ;
         T00122_A797Acta_Cupones_Reclamado = new short[1] ;
         T00122_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         T00122_A5tbCountry = new string[] {""} ;
         T00122_n5tbCountry = new bool[] {false} ;
         // T001213 has four columns and no flag arrays: the A18 key, an event date starting at
         // DateTime.MinValue, an event hour as text, and a short line number starting at 0.
         T001213_A18Acta_TGT_FGNR = new string[] {""} ;
         T001213_A694Acta_EventoFecha = new DateTime[] {DateTime.MinValue} ;
         T001213_A695Acta_EventoHora = new string[] {""} ;
         T001213_A741Acta_EventoLinea = new short[1] ;
         // T001214 pairs the A18 key with a short AccCodigo value that starts at 0. Neither column
         // has a flag array.
         T001214_A18Acta_TGT_FGNR = new string[] {""} ;
         T001214_A20AccCodigo = new short[1] ;
         // T001215 pairs the A18 key with a short ActaAnexoLinea value, and T001216 on the next
         // line holds the key alone.
         T001215_A18Acta_TGT_FGNR = new string[] {""} ;
         T001215_A19ActaAnexoLinea = new short[1] ;
         T001216_A18Acta_TGT_FGNR = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i5tbCountry is blanked here and set to "CL" near the end, so the empty value never
         // outlasts the call.
         i5tbCountry = "";
         // Two separate, freshly created GxStringCollection objects, one for codes and one for
         // descriptions by their names. Neither shares contents with any collection from an
         // earlier call.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         // gxwrpcisep starts as empty text.
         gxwrpcisep = "";
         // T001217 carries three columns: tbCountry, ComunaId and ComunaDescripcion. Only the
         // description's flag array, n424, is passed to the provider, so its entry lists four
         // arrays.
         T001217_A5tbCountry = new string[] {""} ;
         T001217_n5tbCountry = new bool[] {false} ;
         T001217_A25ComunaId = new string[] {""} ;
         T001217_A424ComunaDescripcion = new string[] {""} ;
         T001217_n424ComunaDescripcion = new bool[] {false} ;
         // GXt_char1 to GXt_char8 are eight string fields, all cleared to empty text. The
         // descending order has no effect, since each assignment is independent.
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // T001218 holds a single tbCountry column. Its A array is the last entry handed to the
         // provider.
         T001218_A5tbCountry = new string[] {""} ;
         T001218_n5tbCountry = new bool[] {false} ;
         // The provider takes the statement set hdlactaenteega__default and one Object[] of
         // buffers per entry, matched only by position. The order is: 0 T00122, 1 T00123, 2
         // T00124, 3 T00125, 4 T00126, 5 T00127, 6 T00128, 7 T00129, 8 to 10 with no buffers, then
         // 11 T001213, 12 T001214, 13 T001215, 14 T001216, 15 T001217 and 16 T001218. Inserting or
         // removing an entry shifts every entry after it. Because the arrays are passed by
         // reference, they must be allocated before this call, or the provider would hold nulls.
         pr_default = new DataStoreProvider(context, new hdlactaentrega__default(),
            new Object[][] {
                new Object[] {
               T00122_A18Acta_TGT_FGNR, T00122_A344Acta_TGT_FABFAB, T00122_n344Acta_TGT_FABFAB, T00122_A345Acta_TGT_FZGKOMM, T00122_n345Acta_TGT_FZGKOMM, T00122_A346Acta_TGT_MODELL, T00122_n346Acta_TGT_MODELL, T00122_A347Acta_TGT_MODBEZ, T00122_n347Acta_TGT_MODBEZ, T00122_A348Acta_TGT_MJGI,
               T00122_n348Acta_TGT_MJGI, T00122_A352Acta_TGT_STAT, T00122_n352Acta_TGT_STAT, T00122_A353Acta_TGT_HDL, T00122_n353Acta_TGT_HDL, T00122_A354Acta_TGT_AGENT, T00122_n354Acta_TGT_AGENT, T00122_A357Acta_CEDT_HDL, T00122_n357Acta_CEDT_HDL, T00122_A392Acta_RC13_IdCliente,
               T00122_n392Acta_RC13_IdCliente, T00122_A393Acta_RC13_NroCliente, T00122_n393Acta_RC13_NroCliente, T00122_A394Acta_RC13_Nombres, T00122_n394Acta_RC13_Nombres, T00122_A395Acta_RC13_Apellidos, T00122_n395Acta_RC13_Apellidos, T00122_A400Acta_RC13_Tratamiento, T00122_n400Acta_RC13_Tratamiento, T00122_A403Acta_RC13_Celular,
               T00122_n403Acta_RC13_Celular, T00122_A398Acta_RC13_ComunaId, T00122_n398Acta_RC13_ComunaId, T00122_A397Acta_RC13_Ciudad, T00122_n397Acta_RC13_Ciudad, T00122_A399Acta_RC13_ComunaNombre, T00122_n399Acta_RC13_ComunaNombre, T00122_A655Acta_RC13_ComunaCarlos, T00122_n655Acta_RC13_ComunaCarlos, T00122_A405Acta_RC13_Correo,
               T00122_n405Acta_RC13_Correo, T00122_A396Acta_RC13_Direccion, T00122_n396Acta_RC13_Direccion, T00122_A404Acta_RC13_Telefono, T00122_n404Acta_RC13_Telefono, T00122_A402Acta_RC13_Vendedor, T00122_n402Acta_RC13_Vendedor, T00122_A374Acta_Folio, T00122_n374Acta_Folio, T00122_A375Acta_Fecha,
               T00122_n375Acta_Fecha, T00122_A376Acta_Hora, T00122_n376Acta_Hora, T00122_A377Acta_Usuario, T00122_n377Acta_Usuario, T00122_A378Acta_Estado, T00122_n378Acta_Estado, T00122_A381Acta_AceptaLegal, T00122_n381Acta_AceptaLegal, T00122_A382Acta_AceptaNotificaciones,
               T00122_n382Acta_AceptaNotificaciones, T00122_A678Acta_AceptaOtro, T00122_n678Acta_AceptaOtro, T00122_A383Acta_Combustible, T00122_n383Acta_Combustible, T00122_A388Acta_ContactoCelular, T00122_n388Acta_ContactoCelular, T00122_A387Acta_ContactoCorreo, T00122_n387Acta_ContactoCorreo, T00122_A386Acta_ContactoNombre,
               T00122_n386Acta_ContactoNombre, T00122_A385Acta_KM, T00122_n385Acta_KM, T00122_A380Acta_Observacion, T00122_n380Acta_Observacion, T00122_A384Acta_PlacaPatente, T00122_n384Acta_PlacaPatente, T00122_A390Acta_RetiraCedula, T00122_n390Acta_RetiraCedula, T00122_A389Acta_RetiraCliente,
               T00122_n389Acta_RetiraCliente, T00122_A391Acta_RetiraNombre, T00122_n391Acta_RetiraNombre, T00122_A671Acta_NroFactura, T00122_n671Acta_NroFactura, T00122_A670Acta_TVDescripcion, T00122_n670Acta_TVDescripcion, T00122_A687Acta_FechaReg, T00122_n687Acta_FechaReg, T00122_A358Acta_CEDT_NroFactura,
               T00122_n358Acta_CEDT_NroFactura, T00122_A359Acta_CEDT_FchFactura, T00122_n359Acta_CEDT_FchFactura, T00122_A717Acta_ServerFecha, T00122_n717Acta_ServerFecha, T00122_A718Acta_ServerHora, T00122_n718Acta_ServerHora, T00122_A379Acta_Ixvalio, T00122_n379Acta_Ixvalio, T00122_A885Acta_AceptaConstancia,
               T00122_n885Acta_AceptaConstancia, T00122_A886Acta_AceptaGarantia, T00122_n886Acta_AceptaGarantia, T00122_A680Acta_GarantiaExtendida, T00122_n680Acta_GarantiaExtendida, T00122_A887Acta_Mantencion, T00122_n887Acta_Mantencion, T00122_A797Acta_Cupones_Reclamado, T00122_n797Acta_Cupones_Reclamado, T00122_A5tbCountry,
               T00122_n5tbCountry
               }
               , new Object[] {
               T00123_A18Acta_TGT_FGNR, T00123_A344Acta_TGT_FABFAB, T00123_n344Acta_TGT_FABFAB, T00123_A345Acta_TGT_FZGKOMM, T00123_n345Acta_TGT_FZGKOMM, T00123_A346Acta_TGT_MODELL, T00123_n346Acta_TGT_MODELL, T00123_A347Acta_TGT_MODBEZ, T00123_n347Acta_TGT_MODBEZ, T00123_A348Acta_TGT_MJGI,
               T00123_n348Acta_TGT_MJGI, T00123_A352Acta_TGT_STAT, T00123_n352Acta_TGT_STAT, T00123_A353Acta_TGT_HDL, T00123_n353Acta_TGT_HDL, T00123_A354Acta_TGT_AGENT, T00123_n354Acta_TGT_AGENT, T00123_A357Acta_CEDT_HDL, T00123_n357Acta_CEDT_HDL, T00123_A392Acta_RC13_IdCliente,
               T00123_n392Acta_RC13_IdCliente, T00123_A393Acta_RC13_NroCliente, T00123_n393Acta_RC13_NroCliente, T00123_A394Acta_RC13_Nombres, T00123_n394Acta_RC13_Nombres, T00123_A395Acta_RC13_Apellidos, T00123_n395Acta_RC13_Apellidos, T00123_A400Acta_RC13_Tratamiento, T00123_n400Acta_RC13_Tratamiento, T00123_A403Acta_RC13_Celular,
               T00123_n403Acta_RC13_Celular, T00123_A398Acta_RC13_ComunaId, T00123_n398Acta_RC13_ComunaId, T00123_A397Acta_RC13_Ciudad, T00123_n397Acta_RC13_Ciudad, T00123_A399Acta_RC13_ComunaNombre, T00123_n399Acta_RC13_ComunaNombre, T00123_A655Acta_RC13_ComunaCarlos, T00123_n655Acta_RC13_ComunaCarlos, T00123_A405Acta_RC13_Correo,
               T00123_n405Acta_RC13_Correo, T00123_A396Acta_RC13_Direccion, T00123_n396Acta_RC13_Direccion, T00123_A404Acta_RC13_Telefono, T00123_n404Acta_RC13_Telefono, T00123_A402Acta_RC13_Vendedor, T00123_n402Acta_RC13_Vendedor, T00123_A374Acta_Folio, T00123_n374Acta_Folio, T00123_A375Acta_Fecha,
               T00123_n375Acta_Fecha, T00123_A376Acta_Hora, T00123_n376Acta_Hora, T00123_A377Acta_Usuario, T00123_n377Acta_Usuario, T00123_A378Acta_Estado, T00123_n378Acta_Estado, T00123_A381Acta_AceptaLegal, T00123_n381Acta_AceptaLegal, T00123_A382Acta_AceptaNotificaciones,
               T00123_n382Acta_AceptaNotificaciones, T00123_A678Acta_AceptaOtro, T00123_n678Acta_AceptaOtro, T00123_A383Acta_Combustible, T00123_n383Acta_Combustible, T00123_A388Acta_ContactoCelular, T00123_n388Acta_ContactoCelular, T00123_A387Acta_ContactoCorreo, T00123_n387Acta_ContactoCorreo, T00123_A386Acta_ContactoNombre,
               T00123_n386Acta_ContactoNombre, T00123_A385Acta_KM, T00123_n385Acta_KM, T00123_A380Acta_Observacion, T00123_n380Acta_Observacion, T00123_A384Acta_PlacaPatente, T00123_n384Acta_PlacaPatente, T00123_A390Acta_RetiraCedula, T00123_n390Acta_RetiraCedula, T00123_A389Acta_RetiraCliente,
               T00123_n389Acta_RetiraCliente, T00123_A391Acta_RetiraNombre, T00123_n391Acta_RetiraNombre, T00123_A671Acta_NroFactura, T00123_n671Acta_NroFactura, T00123_A670Acta_TVDescripcion, T00123_n670Acta_TVDescripcion, T00123_A687Acta_FechaReg, T00123_n687Acta_FechaReg, T00123_A358Acta_CEDT_NroFactura,
               T00123_n358Acta_CEDT_NroFactura, T00123_A359Acta_CEDT_FchFactura, T00123_n359Acta_CEDT_FchFactura, T00123_A717Acta_ServerFecha, T00123_n717Acta_ServerFecha, T00123_A718Acta_ServerHora, T00123_n718Acta_ServerHora, T00123_A379Acta_Ixvalio, T00123_n379Acta_Ixvalio, T00123_A885Acta_AceptaConstancia,
               T00123_n885Acta_AceptaConstancia, T00123_A886Acta_AceptaGarantia, T00123_n886Acta_AceptaGarantia, T00123_A680Acta_GarantiaExtendida, T00123_n680Acta_GarantiaExtendida, T00123_A887Acta_Mantencion, T00123_n887Acta_Mantencion, T00123_A797Acta_Cupones_Reclamado, T00123_n797Acta_Cupones_Reclamado, T00123_A5tbCountry,
               T00123_n5tbCountry
               }
               , new Object[] {
               T00124_A5tbCountry
               }
               , new Object[] {
               T00125_A18Acta_TGT_FGNR, T00125_A344Acta_TGT_FABFAB, T00125_n344Acta_TGT_FABFAB, T00125_A345Acta_TGT_FZGKOMM, T00125_n345Acta_TGT_FZGKOMM, T00125_A346Acta_TGT_MODELL, T00125_n346Acta_TGT_MODELL, T00125_A347Acta_TGT_MODBEZ, T00125_n347Acta_TGT_MODBEZ, T00125_A348Acta_TGT_MJGI,
               T00125_n348Acta_TGT_MJGI, T00125_A352Acta_TGT_STAT, T00125_n352Acta_TGT_STAT, T00125_A353Acta_TGT_HDL, T00125_n353Acta_TGT_HDL, T00125_A354Acta_TGT_AGENT, T00125_n354Acta_TGT_AGENT, T00125_A357Acta_CEDT_HDL, T00125_n357Acta_CEDT_HDL, T00125_A392Acta_RC13_IdCliente,
               T00125_n392Acta_RC13_IdCliente, T00125_A393Acta_RC13_NroCliente, T00125_n393Acta_RC13_NroCliente, T00125_A394Acta_RC13_Nombres, T00125_n394Acta_RC13_Nombres, T00125_A395Acta_RC13_Apellidos, T00125_n395Acta_RC13_Apellidos, T00125_A400Acta_RC13_Tratamiento, T00125_n400Acta_RC13_Tratamiento, T00125_A403Acta_RC13_Celular,
               T00125_n403Acta_RC13_Celular, T00125_A398Acta_RC13_ComunaId, T00125_n398Acta_RC13_ComunaId, T00125_A397Acta_RC13_Ciudad, T00125_n397Acta_RC13_Ciudad, T00125_A399Acta_RC13_ComunaNombre, T00125_n399Acta_RC13_ComunaNombre, T00125_A655Acta_RC13_ComunaCarlos, T00125_n655Acta_RC13_ComunaCarlos, T00125_A405Acta_RC13_Correo,
               T00125_n405Acta_RC13_Correo, T00125_A396Acta_RC13_Direccion, T00125_n396Acta_RC13_Direccion, T00125_A404Acta_RC13_Telefono, T00125_n404Acta_RC13_Telefono, T00125_A402Acta_RC13_Vendedor, T00125_n402Acta_RC13_Vendedor, T00125_A374Acta_Folio, T00125_n374Acta_Folio, T00125_A375Acta_Fecha,
               T00125_n375Acta_Fecha, T00125_A376Acta_Hora, T00125_n376Acta_Hora, T00125_A377Acta_Usuario, T00125_n377Acta_Usuario, T00125_A378Acta_Estado, T00125_n378Acta_Estado, T00125_A381Acta_AceptaLegal, T00125_n381Acta_AceptaLegal, T00125_A382Acta_AceptaNotificaciones,
               T00125_n382Acta_AceptaNotificaciones, T00125_A678Acta_AceptaOtro, T00125_n678Acta_AceptaOtro, T00125_A383Acta_Combustible, T00125_n383Acta_Combustible, T00125_A388Acta_ContactoCelular, T00125_n388Acta_ContactoCelular, T00125_A387Acta_ContactoCorreo, T00125_n387Acta_ContactoCorreo, T00125_A386Acta_ContactoNombre,
               T00125_n386Acta_ContactoNombre, T00125_A385Acta_KM, T00125_n385Acta_KM, T00125_A380Acta_Observacion, T00125_n380Acta_Observacion, T00125_A384Acta_PlacaPatente, T00125_n384Acta_PlacaPatente, T00125_A390Acta_RetiraCedula, T00125_n390Acta_RetiraCedula, T00125_A389Acta_RetiraCliente,
               T00125_n389Acta_RetiraCliente, T00125_A391Acta_RetiraNombre, T00125_n391Acta_RetiraNombre, T00125_A671Acta_NroFactura, T00125_n671Acta_NroFactura, T00125_A670Acta_TVDescripcion, T00125_n670Acta_TVDescripcion, T00125_A687Acta_FechaReg, T00125_n687Acta_FechaReg, T00125_A358Acta_CEDT_NroFactura,
               T00125_n358Acta_CEDT_NroFactura, T00125_A359Acta_CEDT_FchFactura, T00125_n359Acta_CEDT_FchFactura, T00125_A717Acta_ServerFecha, T00125_n717Acta_ServerFecha, T00125_A718Acta_ServerHora, T00125_n718Acta_ServerHora, T00125_A379Acta_Ixvalio, T00125_n379Acta_Ixvalio, T00125_A885Acta_AceptaConstancia,
               T00125_n885Acta_AceptaConstancia, T00125_A886Acta_AceptaGarantia, T00125_n886Acta_AceptaGarantia, T00125_A680Acta_GarantiaExtendida, T00125_n680Acta_GarantiaExtendida, T00125_A887Acta_Mantencion, T00125_n887Acta_Mantencion, T00125_A797Acta_Cupones_Reclamado, T00125_n797Acta_Cupones_Reclamado, T00125_A5tbCountry,
               T00125_n5tbCountry
               }
               , new Object[] {
               T00126_A5tbCountry
               }
               , new Object[] {
               T00127_A18Acta_TGT_FGNR
               }
               , new Object[] {
               T00128_A18Acta_TGT_FGNR
               }
               , new Object[] {
               T00129_A18Acta_TGT_FGNR
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001213_A18Acta_TGT_FGNR, T001213_A694Acta_EventoFecha, T001213_A695Acta_EventoHora, T001213_A741Acta_EventoLinea
               }
               , new Object[] {
               T001214_A18Acta_TGT_FGNR, T001214_A20AccCodigo
               }
               , new Object[] {
               T001215_A18Acta_TGT_FGNR, T001215_A19ActaAnexoLinea
               }
               , new Object[] {
               T001216_A18Acta_TGT_FGNR
               }
               , new Object[] {
               T001217_A5tbCountry, T001217_A25ComunaId, T001217_A424ComunaDescripcion, T001217_n424ComunaDescripcion
               }
               , new Object[] {
               T001218_A5tbCountry
               }
            }
         );
         // The three forms of Acta_Cupones_Reclamado (Z, A and i) are set to 0, and n797 is set
         // false after each. The net result is 0 for all three values with the flag false.
         Z797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         A797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         i797Acta_Cupones_Reclamado = 0;
         n797Acta_Cupones_Reclamado = false;
         // The three tbCountry forms, Z, i and A, all end as "CL" with n5tbCountry false. These
         // assignments come after the earlier blanks on purpose; moving them ahead of that block
         // would leave the fields as "".
         Z5tbCountry = "CL";
         n5tbCountry = false;
         // i5tbCountry ends equal to Z5tbCountry and A5tbCountry, so when initialize returns, all
         // three tbCountry values are the same, "CL".
         i5tbCountry = "CL";
         n5tbCountry = false;
         // A5tbCountry is the last assignment in the method. This "CL" is therefore the value
         // A5tbCountry keeps until other code changes it.
         A5tbCountry = "CL";
         n5tbCountry = false;
      }

   }
}
