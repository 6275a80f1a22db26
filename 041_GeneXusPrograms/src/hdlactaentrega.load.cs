using System;

namespace GeneXus.Programs
{
    using GeneXus.Application;
    using GeneXus.Http;
    using GeneXus.Http.Client;
    using GeneXus.Encryption;
    using GeneXus.Procedure;
    using GeneXus.WebControls;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using GeneXus.Utils;
    using GeneXus.Http.Server;

    public partial class hdlactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
#if HDLACTAENTREGA_SECOND_FIELDS // the same fields as hdlactaentrega.cs declares; that block is built
        private short AnyError;
        private short A389Acta_RetiraCliente;
        private short A381Acta_AceptaLegal;
        private short A382Acta_AceptaNotificaciones;
        private short A678Acta_AceptaOtro;
        private short A886Acta_AceptaGarantia;
        private short A885Acta_AceptaConstancia;
        private short A383Acta_Combustible;
        private short A797Acta_Cupones_Reclamado;
        private short Gx_BScreen;
        private short RcdFound1;
        private int imgBtn_enter2_Enabled;
        private int A353Acta_TGT_HDL;
        private int A357Acta_CEDT_HDL;
        private int A655Acta_RC13_ComunaCarlos;
        private int A402Acta_RC13_Vendedor;
        private long A374Acta_Folio;
        private long A385Acta_KM;
        private long A671Acta_NroFactura;
        private long A358Acta_CEDT_NroFactura;
        private string A5tbCountry;
        private string AV7Acta_TGT_FGNR;
        private string Gx_mode;
        private string A400Acta_RC13_Tratamiento;
        private string A398Acta_RC13_ComunaId;
        private string A378Acta_Estado;
        private string imgBtn_enter2_Internalname;
        private string A376Acta_Hora;
        private string A354Acta_TGT_AGENT;
        private string A18Acta_TGT_FGNR;
        private string A344Acta_TGT_FABFAB;
        private string A345Acta_TGT_FZGKOMM;
        private string A346Acta_TGT_MODELL;
        private string A347Acta_TGT_MODBEZ;
        private string A348Acta_TGT_MJGI;
        private string A670Acta_TVDescripcion;
        private string A384Acta_PlacaPatente;
        private string A394Acta_RC13_Nombres;
        private string A392Acta_RC13_IdCliente;
        private string A395Acta_RC13_Apellidos;
        private string A396Acta_RC13_Direccion;
        private string A397Acta_RC13_Ciudad;
        private string A403Acta_RC13_Celular;
        private string A399Acta_RC13_ComunaNombre;
        private string A404Acta_RC13_Telefono;
        private string A718Acta_ServerHora;
        private string A391Acta_RetiraNombre;
        private string A390Acta_RetiraCedula;
        private string A386Acta_ContactoNombre;
        private string A388Acta_ContactoCelular;
        private string A680Acta_GarantiaExtendida;
        private string A887Acta_Mantencion;
        private string A377Acta_Usuario;
        private string A352Acta_TGT_STAT;
        private string A393Acta_RC13_NroCliente;
        private DateTime A375Acta_Fecha;
        private DateTime A687Acta_FechaReg;
        private DateTime A359Acta_CEDT_FchFactura;
        private DateTime A717Acta_ServerFecha;
        private DateTime A379Acta_Ixvalio;
        private bool n5tbCountry;
        private bool n400Acta_RC13_Tratamiento;
        private bool n398Acta_RC13_ComunaId;
        private bool n389Acta_RetiraCliente;
        private bool n381Acta_AceptaLegal;
        private bool n382Acta_AceptaNotificaciones;
        private bool n678Acta_AceptaOtro;
        private bool n886Acta_AceptaGarantia;
        private bool n885Acta_AceptaConstancia;
        private bool n378Acta_Estado;
        private bool n344Acta_TGT_FABFAB;
        private bool n345Acta_TGT_FZGKOMM;
        private bool n346Acta_TGT_MODELL;
        private bool n347Acta_TGT_MODBEZ;
        private bool n348Acta_TGT_MJGI;
        private bool n352Acta_TGT_STAT;
        private bool n353Acta_TGT_HDL;
        private bool n354Acta_TGT_AGENT;
        private bool n357Acta_CEDT_HDL;
        private bool n392Acta_RC13_IdCliente;
        private bool n393Acta_RC13_NroCliente;
        private bool n394Acta_RC13_Nombres;
        private bool n395Acta_RC13_Apellidos;
        private bool n403Acta_RC13_Celular;
        private bool n397Acta_RC13_Ciudad;
        private bool n399Acta_RC13_ComunaNombre;
        private bool n655Acta_RC13_ComunaCarlos;
        private bool n405Acta_RC13_Correo;
        private bool n396Acta_RC13_Direccion;
        private bool n404Acta_RC13_Telefono;
        private bool n402Acta_RC13_Vendedor;
        private bool n374Acta_Folio;
        private bool n375Acta_Fecha;
        private bool n376Acta_Hora;
        private bool n377Acta_Usuario;
        private bool n383Acta_Combustible;
        private bool n388Acta_ContactoCelular;
        private bool n387Acta_ContactoCorreo;
        private bool n386Acta_ContactoNombre;
        private bool n385Acta_KM;
        private bool n380Acta_Observacion;
        private bool n384Acta_PlacaPatente;
        private bool n390Acta_RetiraCedula;
        private bool n391Acta_RetiraNombre;
        private bool n671Acta_NroFactura;
        private bool n670Acta_TVDescripcion;
        private bool n687Acta_FechaReg;
        private bool n358Acta_CEDT_NroFactura;
        private bool n359Acta_CEDT_FchFactura;
        private bool n717Acta_ServerFecha;
        private bool n718Acta_ServerHora;
        private bool n379Acta_Ixvalio;
        private bool n680Acta_GarantiaExtendida;
        private bool n887Acta_Mantencion;
        private bool n797Acta_Cupones_Reclamado;
        private string A405Acta_RC13_Correo;
        private string A387Acta_ContactoCorreo;
        private string A380Acta_Observacion;
        private GeneXus.Data.NTier.IDataStoreProvider pr_default;
        private string[] T00125_A344Acta_TGT_FABFAB;
        private bool[] T00125_n344Acta_TGT_FABFAB;
        private string[] T00125_A345Acta_TGT_FZGKOMM;
        private bool[] T00125_n345Acta_TGT_FZGKOMM;
        private string[] T00125_A346Acta_TGT_MODELL;
        private bool[] T00125_n346Acta_TGT_MODELL;
        private string[] T00125_A347Acta_TGT_MODBEZ;
        private bool[] T00125_n347Acta_TGT_MODBEZ;
        private string[] T00125_A348Acta_TGT_MJGI;
        private bool[] T00125_n348Acta_TGT_MJGI;
        private string[] T00125_A352Acta_TGT_STAT;
        private bool[] T00125_n352Acta_TGT_STAT;
        private int[] T00125_A353Acta_TGT_HDL;
        private bool[] T00125_n353Acta_TGT_HDL;
        private string[] T00125_A354Acta_TGT_AGENT;
        private bool[] T00125_n354Acta_TGT_AGENT;
        private int[] T00125_A357Acta_CEDT_HDL;
        private bool[] T00125_n357Acta_CEDT_HDL;
        private string[] T00125_A392Acta_RC13_IdCliente;
        private bool[] T00125_n392Acta_RC13_IdCliente;
        private string[] T00125_A393Acta_RC13_NroCliente;
        private bool[] T00125_n393Acta_RC13_NroCliente;
        private string[] T00125_A394Acta_RC13_Nombres;
        private bool[] T00125_n394Acta_RC13_Nombres;
        private string[] T00125_A395Acta_RC13_Apellidos;
        private bool[] T00125_n395Acta_RC13_Apellidos;
        private string[] T00125_A400Acta_RC13_Tratamiento;
        private bool[] T00125_n400Acta_RC13_Tratamiento;
        private string[] T00125_A403Acta_RC13_Celular;
        private bool[] T00125_n403Acta_RC13_Celular;
        private string[] T00125_A398Acta_RC13_ComunaId;
        private bool[] T00125_n398Acta_RC13_ComunaId;
        private string[] T00125_A397Acta_RC13_Ciudad;
        private bool[] T00125_n397Acta_RC13_Ciudad;
        private string[] T00125_A399Acta_RC13_ComunaNombre;
        private bool[] T00125_n399Acta_RC13_ComunaNombre;
        private int[] T00125_A655Acta_RC13_ComunaCarlos;
        private bool[] T00125_n655Acta_RC13_ComunaCarlos;
        private string[] T00125_A405Acta_RC13_Correo;
        private bool[] T00125_n405Acta_RC13_Correo;
        private string[] T00125_A396Acta_RC13_Direccion;
        private bool[] T00125_n396Acta_RC13_Direccion;
        private string[] T00125_A404Acta_RC13_Telefono;
        private bool[] T00125_n404Acta_RC13_Telefono;
        private int[] T00125_A402Acta_RC13_Vendedor;
        private bool[] T00125_n402Acta_RC13_Vendedor;
        private long[] T00125_A374Acta_Folio;
        private bool[] T00125_n374Acta_Folio;
        private DateTime[] T00125_A375Acta_Fecha;
        private bool[] T00125_n375Acta_Fecha;
        private string[] T00125_A376Acta_Hora;
        private bool[] T00125_n376Acta_Hora;
        private string[] T00125_A377Acta_Usuario;
        private bool[] T00125_n377Acta_Usuario;
        private string[] T00125_A378Acta_Estado;
        private bool[] T00125_n378Acta_Estado;
        private short[] T00125_A381Acta_AceptaLegal;
        private bool[] T00125_n381Acta_AceptaLegal;
        private short[] T00125_A382Acta_AceptaNotificaciones;
        private bool[] T00125_n382Acta_AceptaNotificaciones;
        private short[] T00125_A678Acta_AceptaOtro;
        private bool[] T00125_n678Acta_AceptaOtro;
        private short[] T00125_A383Acta_Combustible;
        private bool[] T00125_n383Acta_Combustible;
        private string[] T00125_A388Acta_ContactoCelular;
        private bool[] T00125_n388Acta_ContactoCelular;
        private string[] T00125_A387Acta_ContactoCorreo;
        private bool[] T00125_n387Acta_ContactoCorreo;
        private string[] T00125_A386Acta_ContactoNombre;
        private bool[] T00125_n386Acta_ContactoNombre;
        private long[] T00125_A385Acta_KM;
        private bool[] T00125_n385Acta_KM;
        private string[] T00125_A380Acta_Observacion;
        private bool[] T00125_n380Acta_Observacion;
        private string[] T00125_A384Acta_PlacaPatente;
        private bool[] T00125_n384Acta_PlacaPatente;
        private string[] T00125_A390Acta_RetiraCedula;
        private bool[] T00125_n390Acta_RetiraCedula;
        private short[] T00125_A389Acta_RetiraCliente;
        private bool[] T00125_n389Acta_RetiraCliente;
        private string[] T00125_A391Acta_RetiraNombre;
        private bool[] T00125_n391Acta_RetiraNombre;
        private long[] T00125_A671Acta_NroFactura;
        private bool[] T00125_n671Acta_NroFactura;
        private string[] T00125_A670Acta_TVDescripcion;
        private bool[] T00125_n670Acta_TVDescripcion;
        private DateTime[] T00125_A687Acta_FechaReg;
        private bool[] T00125_n687Acta_FechaReg;
        private long[] T00125_A358Acta_CEDT_NroFactura;
        private bool[] T00125_n358Acta_CEDT_NroFactura;
        private DateTime[] T00125_A359Acta_CEDT_FchFactura;
        private bool[] T00125_n359Acta_CEDT_FchFactura;
        private DateTime[] T00125_A717Acta_ServerFecha;
        private bool[] T00125_n717Acta_ServerFecha;
        private string[] T00125_A718Acta_ServerHora;
        private bool[] T00125_n718Acta_ServerHora;
        private DateTime[] T00125_A379Acta_Ixvalio;
        private bool[] T00125_n379Acta_Ixvalio;
        private short[] T00125_A885Acta_AceptaConstancia;
        private bool[] T00125_n885Acta_AceptaConstancia;
        private short[] T00125_A886Acta_AceptaGarantia;
        private bool[] T00125_n886Acta_AceptaGarantia;
        private string[] T00125_A680Acta_GarantiaExtendida;
        private bool[] T00125_n680Acta_GarantiaExtendida;
        private string[] T00125_A887Acta_Mantencion;
        private bool[] T00125_n887Acta_Mantencion;
        private short[] T00125_A797Acta_Cupones_Reclamado;
        private bool[] T00125_n797Acta_Cupones_Reclamado;
        private string[] T00125_A5tbCountry;
        private bool[] T00125_n5tbCountry;
#endif
        /// <summary>
        /// Applies mode-dependent defaults and UI state before validation or display. Called both
        /// for the initial screen (Gx_BScreen 0) and from CheckExtendedTable121 (Gx_BScreen 1), so
        /// defaults guarded by Gx_BScreen == 0 are applied only on the first pass and never
        /// overwrite what the user entered.
        /// </summary>
        protected void standaloneModal( )
        {
            // Display mode ("DSP") disables the confirm button; every other mode enables it. Both
            // branches push the state to the client so a previous mode's state never lingers.
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               imgBtn_enter2_Enabled = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
            }
            else
            {
               imgBtn_enter2_Enabled = 1;
               AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
            }
            // Any mode other than insert reuses the key passed in AV7Acta_TGT_FGNR. This pins the
            // record being shown, updated or deleted to that key rather than to whatever the form
            // holds.
            if ( ! (IsIns( )) )
            {
               A18Acta_TGT_FGNR = AV7Acta_TGT_FGNR;
               AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            }
            // The reclamado flag defaults only on insert, only while it is still 0, and only on
            // the first screen pass. Clearing the null indicator makes the stored 0 an explicit
            // value, not a null.
            if ( ( IsIns( ) && ( A797Acta_Cupones_Reclamado == 0 ) ) && ( Gx_BScreen == 0 ) )
            {
               A797Acta_Cupones_Reclamado = 0;
               n797Acta_Cupones_Reclamado = false;
               AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
            }
            // On insert with a blank country, "CL" becomes the default, and the null indicator is
            // cleared so the value is stored. Gx_BScreen == 0 keeps this from firing again during
            // validation.
            if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) && ( Gx_BScreen == 0 ) )
            {
               A5tbCountry = "CL";
               n5tbCountry = false;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
            }
            // The comuna list depends on the country, so it is rebuilt for new records after the
            // country default above has been applied. This order matters: the country must be set
            // first.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
            {
               GXAACTA_RC13_COMUNAID_html121( A5tbCountry) ;
            }
        }

        /// <summary>
        /// Loads the record keyed by A18Acta_TGT_FGNR into the form attributes. Status 101 means no
        /// row was found; in that case the attributes keep their current values and RcdFound1 is
        /// left unchanged.
        /// </summary>
        protected void Load121( )
        {
            /* Using cursor T00125 */
            pr_default.execute(3, new Object[] {A18Acta_TGT_FGNR});
            if ( (pr_default.getStatus(3) != 101) )
            {
               // Every column is copied together with its null indicator, so a null in the
               // database stays distinguishable from an empty string or 0 here.
               RcdFound1 = 1;
               A344Acta_TGT_FABFAB = T00125_A344Acta_TGT_FABFAB[0];
               n344Acta_TGT_FABFAB = T00125_n344Acta_TGT_FABFAB[0];
               AssignAttri("", false, "A344Acta_TGT_FABFAB", A344Acta_TGT_FABFAB);
               A345Acta_TGT_FZGKOMM = T00125_A345Acta_TGT_FZGKOMM[0];
               n345Acta_TGT_FZGKOMM = T00125_n345Acta_TGT_FZGKOMM[0];
               AssignAttri("", false, "A345Acta_TGT_FZGKOMM", A345Acta_TGT_FZGKOMM);
               A346Acta_TGT_MODELL = T00125_A346Acta_TGT_MODELL[0];
               n346Acta_TGT_MODELL = T00125_n346Acta_TGT_MODELL[0];
               AssignAttri("", false, "A346Acta_TGT_MODELL", A346Acta_TGT_MODELL);
               A347Acta_TGT_MODBEZ = T00125_A347Acta_TGT_MODBEZ[0];
               n347Acta_TGT_MODBEZ = T00125_n347Acta_TGT_MODBEZ[0];
               AssignAttri("", false, "A347Acta_TGT_MODBEZ", A347Acta_TGT_MODBEZ);
               A348Acta_TGT_MJGI = T00125_A348Acta_TGT_MJGI[0];
               n348Acta_TGT_MJGI = T00125_n348Acta_TGT_MJGI[0];
               AssignAttri("", false, "A348Acta_TGT_MJGI", A348Acta_TGT_MJGI);
               // A352Acta_TGT_STAT, A393Acta_RC13_NroCliente, A383Acta_Combustible and
               // A797Acta_Cupones_Reclamado are loaded but not sent to the client with
               // AssignAttri.
               A352Acta_TGT_STAT = T00125_A352Acta_TGT_STAT[0];
               n352Acta_TGT_STAT = T00125_n352Acta_TGT_STAT[0];
               A353Acta_TGT_HDL = T00125_A353Acta_TGT_HDL[0];
               n353Acta_TGT_HDL = T00125_n353Acta_TGT_HDL[0];
               AssignAttri("", false, "A353Acta_TGT_HDL", StringUtil.LTrimStr( (decimal)(A353Acta_TGT_HDL), 6, 0));
               A354Acta_TGT_AGENT = T00125_A354Acta_TGT_AGENT[0];
               n354Acta_TGT_AGENT = T00125_n354Acta_TGT_AGENT[0];
               AssignAttri("", false, "A354Acta_TGT_AGENT", A354Acta_TGT_AGENT);
               A357Acta_CEDT_HDL = T00125_A357Acta_CEDT_HDL[0];
               n357Acta_CEDT_HDL = T00125_n357Acta_CEDT_HDL[0];
               AssignAttri("", false, "A357Acta_CEDT_HDL", StringUtil.LTrimStr( (decimal)(A357Acta_CEDT_HDL), 6, 0));
               A392Acta_RC13_IdCliente = T00125_A392Acta_RC13_IdCliente[0];
               n392Acta_RC13_IdCliente = T00125_n392Acta_RC13_IdCliente[0];
               AssignAttri("", false, "A392Acta_RC13_IdCliente", A392Acta_RC13_IdCliente);
               A393Acta_RC13_NroCliente = T00125_A393Acta_RC13_NroCliente[0];
               n393Acta_RC13_NroCliente = T00125_n393Acta_RC13_NroCliente[0];
               A394Acta_RC13_Nombres = T00125_A394Acta_RC13_Nombres[0];
               n394Acta_RC13_Nombres = T00125_n394Acta_RC13_Nombres[0];
               AssignAttri("", false, "A394Acta_RC13_Nombres", A394Acta_RC13_Nombres);
               A395Acta_RC13_Apellidos = T00125_A395Acta_RC13_Apellidos[0];
               n395Acta_RC13_Apellidos = T00125_n395Acta_RC13_Apellidos[0];
               AssignAttri("", false, "A395Acta_RC13_Apellidos", A395Acta_RC13_Apellidos);
               A400Acta_RC13_Tratamiento = T00125_A400Acta_RC13_Tratamiento[0];
               n400Acta_RC13_Tratamiento = T00125_n400Acta_RC13_Tratamiento[0];
               AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
               A403Acta_RC13_Celular = T00125_A403Acta_RC13_Celular[0];
               n403Acta_RC13_Celular = T00125_n403Acta_RC13_Celular[0];
               AssignAttri("", false, "A403Acta_RC13_Celular", A403Acta_RC13_Celular);
               A398Acta_RC13_ComunaId = T00125_A398Acta_RC13_ComunaId[0];
               n398Acta_RC13_ComunaId = T00125_n398Acta_RC13_ComunaId[0];
               AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
               A397Acta_RC13_Ciudad = T00125_A397Acta_RC13_Ciudad[0];
               n397Acta_RC13_Ciudad = T00125_n397Acta_RC13_Ciudad[0];
               AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
               A399Acta_RC13_ComunaNombre = T00125_A399Acta_RC13_ComunaNombre[0];
               n399Acta_RC13_ComunaNombre = T00125_n399Acta_RC13_ComunaNombre[0];
               AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
               A655Acta_RC13_ComunaCarlos = T00125_A655Acta_RC13_ComunaCarlos[0];
               n655Acta_RC13_ComunaCarlos = T00125_n655Acta_RC13_ComunaCarlos[0];
               AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
               A405Acta_RC13_Correo = T00125_A405Acta_RC13_Correo[0];
               n405Acta_RC13_Correo = T00125_n405Acta_RC13_Correo[0];
               AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
               A396Acta_RC13_Direccion = T00125_A396Acta_RC13_Direccion[0];
               n396Acta_RC13_Direccion = T00125_n396Acta_RC13_Direccion[0];
               AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
               A404Acta_RC13_Telefono = T00125_A404Acta_RC13_Telefono[0];
               n404Acta_RC13_Telefono = T00125_n404Acta_RC13_Telefono[0];
               AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
               A402Acta_RC13_Vendedor = T00125_A402Acta_RC13_Vendedor[0];
               n402Acta_RC13_Vendedor = T00125_n402Acta_RC13_Vendedor[0];
               AssignAttri("", false, "A402Acta_RC13_Vendedor", StringUtil.LTrimStr( (decimal)(A402Acta_RC13_Vendedor), 5, 0));
               A374Acta_Folio = T00125_A374Acta_Folio[0];
               n374Acta_Folio = T00125_n374Acta_Folio[0];
               AssignAttri("", false, "A374Acta_Folio", StringUtil.LTrimStr( (decimal)(A374Acta_Folio), 10, 0));
               A375Acta_Fecha = T00125_A375Acta_Fecha[0];
               n375Acta_Fecha = T00125_n375Acta_Fecha[0];
               AssignAttri("", false, "A375Acta_Fecha", context.localUtil.Format(A375Acta_Fecha, "99/99/9999"));
               A376Acta_Hora = T00125_A376Acta_Hora[0];
               n376Acta_Hora = T00125_n376Acta_Hora[0];
               AssignAttri("", false, "A376Acta_Hora", A376Acta_Hora);
               A377Acta_Usuario = T00125_A377Acta_Usuario[0];
               n377Acta_Usuario = T00125_n377Acta_Usuario[0];
               AssignAttri("", false, "A377Acta_Usuario", A377Acta_Usuario);
               A378Acta_Estado = T00125_A378Acta_Estado[0];
               n378Acta_Estado = T00125_n378Acta_Estado[0];
               AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
               A381Acta_AceptaLegal = T00125_A381Acta_AceptaLegal[0];
               n381Acta_AceptaLegal = T00125_n381Acta_AceptaLegal[0];
               AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
               A382Acta_AceptaNotificaciones = T00125_A382Acta_AceptaNotificaciones[0];
               n382Acta_AceptaNotificaciones = T00125_n382Acta_AceptaNotificaciones[0];
               AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
               A678Acta_AceptaOtro = T00125_A678Acta_AceptaOtro[0];
               n678Acta_AceptaOtro = T00125_n678Acta_AceptaOtro[0];
               AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
               A383Acta_Combustible = T00125_A383Acta_Combustible[0];
               n383Acta_Combustible = T00125_n383Acta_Combustible[0];
               A388Acta_ContactoCelular = T00125_A388Acta_ContactoCelular[0];
               n388Acta_ContactoCelular = T00125_n388Acta_ContactoCelular[0];
               AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
               A387Acta_ContactoCorreo = T00125_A387Acta_ContactoCorreo[0];
               n387Acta_ContactoCorreo = T00125_n387Acta_ContactoCorreo[0];
               AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
               A386Acta_ContactoNombre = T00125_A386Acta_ContactoNombre[0];
               n386Acta_ContactoNombre = T00125_n386Acta_ContactoNombre[0];
               AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
               A385Acta_KM = T00125_A385Acta_KM[0];
               n385Acta_KM = T00125_n385Acta_KM[0];
               AssignAttri("", false, "A385Acta_KM", StringUtil.LTrimStr( (decimal)(A385Acta_KM), 10, 0));
               A380Acta_Observacion = T00125_A380Acta_Observacion[0];
               n380Acta_Observacion = T00125_n380Acta_Observacion[0];
               AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
               A384Acta_PlacaPatente = T00125_A384Acta_PlacaPatente[0];
               n384Acta_PlacaPatente = T00125_n384Acta_PlacaPatente[0];
               AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
               A390Acta_RetiraCedula = T00125_A390Acta_RetiraCedula[0];
               n390Acta_RetiraCedula = T00125_n390Acta_RetiraCedula[0];
               AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
               A389Acta_RetiraCliente = T00125_A389Acta_RetiraCliente[0];
               n389Acta_RetiraCliente = T00125_n389Acta_RetiraCliente[0];
               AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
               A391Acta_RetiraNombre = T00125_A391Acta_RetiraNombre[0];
               n391Acta_RetiraNombre = T00125_n391Acta_RetiraNombre[0];
               AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
               A671Acta_NroFactura = T00125_A671Acta_NroFactura[0];
               n671Acta_NroFactura = T00125_n671Acta_NroFactura[0];
               AssignAttri("", false, "A671Acta_NroFactura", StringUtil.LTrimStr( (decimal)(A671Acta_NroFactura), 12, 0));
               A670Acta_TVDescripcion = T00125_A670Acta_TVDescripcion[0];
               n670Acta_TVDescripcion = T00125_n670Acta_TVDescripcion[0];
               AssignAttri("", false, "A670Acta_TVDescripcion", A670Acta_TVDescripcion);
               A687Acta_FechaReg = T00125_A687Acta_FechaReg[0];
               n687Acta_FechaReg = T00125_n687Acta_FechaReg[0];
               AssignAttri("", false, "A687Acta_FechaReg", context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"));
               A358Acta_CEDT_NroFactura = T00125_A358Acta_CEDT_NroFactura[0];
               n358Acta_CEDT_NroFactura = T00125_n358Acta_CEDT_NroFactura[0];
               AssignAttri("", false, "A358Acta_CEDT_NroFactura", StringUtil.LTrimStr( (decimal)(A358Acta_CEDT_NroFactura), 12, 0));
               A359Acta_CEDT_FchFactura = T00125_A359Acta_CEDT_FchFactura[0];
               n359Acta_CEDT_FchFactura = T00125_n359Acta_CEDT_FchFactura[0];
               // This date and A379Acta_Ixvalio use the two-digit-year picture "99/99/99"; the other
               // dates on this form use "99/99/9999".
               AssignAttri("", false, "A359Acta_CEDT_FchFactura", context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/99"));
               A717Acta_ServerFecha = T00125_A717Acta_ServerFecha[0];
               n717Acta_ServerFecha = T00125_n717Acta_ServerFecha[0];
               AssignAttri("", false, "A717Acta_ServerFecha", context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"));
               A718Acta_ServerHora = T00125_A718Acta_ServerHora[0];
               n718Acta_ServerHora = T00125_n718Acta_ServerHora[0];
               AssignAttri("", false, "A718Acta_ServerHora", A718Acta_ServerHora);
               A379Acta_Ixvalio = T00125_A379Acta_Ixvalio[0];
               n379Acta_Ixvalio = T00125_n379Acta_Ixvalio[0];
               AssignAttri("", false, "A379Acta_Ixvalio", context.localUtil.Format(A379Acta_Ixvalio, "99/99/99"));
               A885Acta_AceptaConstancia = T00125_A885Acta_AceptaConstancia[0];
               n885Acta_AceptaConstancia = T00125_n885Acta_AceptaConstancia[0];
               AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
               A886Acta_AceptaGarantia = T00125_A886Acta_AceptaGarantia[0];
               n886Acta_AceptaGarantia = T00125_n886Acta_AceptaGarantia[0];
               AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
               A680Acta_GarantiaExtendida = T00125_A680Acta_GarantiaExtendida[0];
               n680Acta_GarantiaExtendida = T00125_n680Acta_GarantiaExtendida[0];
               AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
               A887Acta_Mantencion = T00125_A887Acta_Mantencion[0];
               n887Acta_Mantencion = T00125_n887Acta_Mantencion[0];
               AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
               A797Acta_Cupones_Reclamado = T00125_A797Acta_Cupones_Reclamado[0];
               n797Acta_Cupones_Reclamado = T00125_n797Acta_Cupones_Reclamado[0];
               A5tbCountry = T00125_A5tbCountry[0];
               n5tbCountry = T00125_n5tbCountry[0];
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               // -58 is passed through unchanged to ZM121.
               ZM121( -58) ;
            }
            // The cursor is closed whether or not a row was found, and OnLoadActions121 runs in
            // both cases. The comuna list is therefore always rebuilt from whatever A5tbCountry
            // holds at this point.
            pr_default.close(3);
            OnLoadActions121( ) ;
        }

        protected void OnLoadActions121( )
        {
            GXAACTA_RC13_COMUNAID_html121( A5tbCountry) ;
        }

        /// <summary>
        /// Validates the country reference after reapplying the modal rules. Errors are collected
        /// through GX_msglist and AnyError rather than thrown, so further checks can still run.
        /// </summary>
        protected void CheckExtendedTable121( )
        {
            // Setting Gx_BScreen to 1 before standaloneModal suppresses the insert defaults there,
            // so validation checks the country the user supplied instead of resetting an emptied
            // one back to "CL".
            Gx_BScreen = 1;
            AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
            standaloneModal( ) ;
            /* Using cursor T00124 */
            pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry});
            if ( (pr_default.getStatus(2) == 101) )
            {
               // An empty country counts as "no reference" and is accepted; only a non-empty code
               // that has no matching row raises the ForeignKeyNotFound error.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
               {
                  GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
               }
            }
            pr_default.close(2);
            // The comuna list is rebuilt even after a failed check, so the dropdown always matches
            // the country the user currently has entered.
            GXAACTA_RC13_COMUNAID_html121( A5tbCountry) ;
        }

        /// <summary>
        /// Closes cursor 2 if validation is left before its own close runs. Closing it a second
        /// time follows the same path the normal flow already takes.
        /// </summary>
        protected void CloseExtendedTableCursors121( )
        {
            pr_default.close(2);
        }

        protected void enableDisable( )
        {
        }

        /// <summary>
        /// Answers the client's lookup request for a country. The reply body is "[[]]" when the
        /// country exists and "[[],101]" when it does not. The client tells the two apart by the
        /// trailing 101, so the bracket order must stay as written.
        /// </summary>
        protected void gxLoad_59( string A5tbCountry )
        {
            /* Using cursor T00127 */
            pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry});
            if ( (pr_default.getStatus(4) == 101) )
            {
               // As in validation, a blank code produces no error, although the reply still
               // carries 101 when the query returns nothing.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
               {
                  GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
               }
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            AddString( "[[") ;
            AddString( "]") ;
            if ( (pr_default.getStatus(4) == 101) )
            {
               AddString( ",") ;
               AddString( "101") ;
            }
            AddString( "]") ;
            pr_default.close(4);
        }

        /// <summary>
        /// Sets only whether a record with key A18Acta_TGT_FGNR exists (RcdFound1 1 or 0) and loads
        /// no attributes, which makes it cheaper than Load121 for mode decisions.
        /// </summary>
        protected void GetKey121( )
        {
            /* Using cursor T00128 */
            pr_default.execute(5, new Object[] {A18Acta_TGT_FGNR});
            if ( (pr_default.getStatus(5) != 101) )
            {
               RcdFound1 = 1;
            }
            else
            {
               RcdFound1 = 0;
            }
            pr_default.close(5);
        }
    }
}
