/*
 * Code-behind events for a web page that shows one delivery record, called an acta here, and
 * decides which of its fields the user may edit. The start routine reads a title and the access
 * data from the web session. It sends users with no user code to the login page, loads their
 * permission list, and enables the Ixvalio field only when S112 finds a matching permission. The
 * load routine asks ptraecomuna for the comuna and city values and pushes them and their null
 * flags to the browser. ZM0R1 keeps a copy of the record's old values in the Z fields, and
 * standaloneNotModal turns off a fixed set of controls. Every change to a value or control is sent
 * to the client through AssignAttri or AssignProp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Services;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Load routine. ptraecomuna takes its five arguments by reference, so the country, comuna
      /// id, numeric comuna code, comuna name and city shown afterwards are whatever the procedure
      /// left in them. Each one is then sent to the browser so the page matches the returned
      /// values.
      /// </summary>
      protected void E120R2( )
      {
         /* Load Routine */
         returnInSub = false;
         new ptraecomuna(context ).execute( ref  A5tbCountry, ref  A398Acta_RC13_ComunaId, ref  A655Acta_RC13_ComunaCarlos, ref  A399Acta_RC13_ComunaNombre, ref  A397Acta_RC13_Ciudad) ;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
         AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
         // The numeric comuna code goes to the client as text, left-trimmed, with length 7 and no
         // decimals; for example 1301 is sent as "1301".
         AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
         AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
         AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
         // The null flags are set from the values ptraecomuna returned, so they must come after
         // that call. A string counts as null when it is empty after right-trimming, so "   "
         // becomes "" and the flag is true. The numeric code counts as null when it is 0.
         n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         n398Acta_RC13_ComunaId = (String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId)) ? true : false);
         n655Acta_RC13_ComunaCarlos = ((A655Acta_RC13_ComunaCarlos==0) ? true : false);
         n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
         n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
         dynload_actions( ) ;
         // The comuna id is right-trimmed before it becomes the combo's current value, so trailing
         // padding is not part of the selected key. The control's value list is then sent to the
         // client as JavaScript source under the "Values" property.
         dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Values", dynActa_RC13_ComunaId.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Start routine. It sets the group caption from the session title, then checks the session
      /// login. Next it loads the user's permission items and sets the Ixvalio field's enabled
      /// state from them. S112 depends on AV11SdtTipoAcceso, AV16TipoAccObjCod and AV17TipoAccCod
      /// being set first.
      /// </summary>
      protected void E110R2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The session key "SDACTA" holds the title text; only the part after its last '>' becomes
         // the group caption.
         AV18titulo = AV9Websession.Get("SDACTA");
         AssignAttri("", false, "AV18titulo", AV18titulo);
         // StringSearchRev with start -1 searches from the end and gives the 1-based position of
         // the last '>'; adding 1 points just past it. Example: "Menu>Actas" has length 10 and its
         // '>' at 5, so the position is 6. The length is 10 - (6 - 1) = 5, and Substring(title, 6,
         // 5) gives "Actas". When the search returns 0 the position is 1 and the length is the
         // whole title, so the full text is used.
         AV19tituloPosicion = (short)(StringUtil.StringSearchRev( AV18titulo, ">", -1)+1);
         AssignAttri("", false, "AV19tituloPosicion", StringUtil.LTrimStr( (decimal)(AV19tituloPosicion), 4, 0));
         AV20tituloHasta = (short)(StringUtil.Len( AV18titulo)-(AV19tituloPosicion-1));
         AssignAttri("", false, "AV20tituloHasta", StringUtil.LTrimStr( (decimal)(AV20tituloHasta), 4, 0));
         grpGroupdata_Caption = StringUtil.Substring( AV18titulo, AV19tituloPosicion, AV20tituloHasta);
         AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
         // The access data is read by deserialising the XML stored under the session key "Acceso".
         // Its user code, access type and country drive the rest of this routine.
         AV8sdtacceso.FromXml(AV9Websession.Get("Acceso"), null, "", "");
         // An empty or blank user code sends the browser to applogin.aspx with an empty "acceso"
         // parameter and sets wjLocDisableFrm to 1. The method does not return here, so the
         // statements below still run in this request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8sdtacceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV10usrCod = AV8sdtacceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV10usrCod", AV10usrCod);
         // A hidden field gxhash_vUSRCOD carries a signed token of the user code, formatted with
         // the "@!" picture. This lets a value posted back later be checked against the one sent
         // now.
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
         AV17TipoAccCod = AV8sdtacceso.gxTpr_Tipoacccod;
         AssignAttri("", false, "AV17TipoAccCod", AV17TipoAccCod);
         // dpusuarioacceso fills AV11SdtTipoAcceso with the permission items for this country,
         // user and access type, passed as an out argument. S112 later scans this collection.
         new dpusuarioacceso(context ).execute(  AV8sdtacceso.gxTpr_Tbcountry,  AV10usrCod,  AV17TipoAccCod, out  AV11SdtTipoAcceso) ;
         // Ixvalio is disabled before the permission check, so it stays disabled unless S112 sets
         // AV14puede to "S". An empty permission list has the same result.
         edtActa_Ixvalio_Enabled = 0;
         AssignProp("", false, edtActa_Ixvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Ixvalio_Enabled), 5, 0), true);
         // S112 upper-cases each item's object code and compares it with this value unchanged, so
         // this constant must stay in upper case or nothing will ever match.
         AV16TipoAccObjCod = "IXVALIO";
         AssignAttri("", false, "AV16TipoAccObjCod", AV16TipoAccObjCod);
         S112 ();
         // When a subroutine asks for an early return, cursor 1 of pr_default is closed and
         // returnInSub is kept true, so the caller also stops before Ixvalio is enabled.
         if ( returnInSub )
         {
            pr_default.close(1);
            returnInSub = true;
            return;
         }
         if ( StringUtil.StrCmp(AV14puede, "S") == 0 )
         {
            edtActa_Ixvalio_Enabled = 1;
            AssignProp("", false, edtActa_Ixvalio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Ixvalio_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// 'PROCESOSISTEMA' routine. It resets AV14puede to "N", then walks the whole permission
      /// collection and sets it to "S" when any item matches both AV16TipoAccObjCod and
      /// AV17TipoAccCod. The loop does not stop at the first match, and no item sets the flag back
      /// to "N", so one match is enough. Only the item side is upper-cased. An item with codes
      /// "ixvalio" and "adm" therefore matches only when AV17TipoAccCod is exactly "ADM".
      /// </summary>
      protected void S112( )
      {
         /* 'PROCESOSISTEMA' Routine */
         returnInSub = false;
         AV14puede = "N";
         AssignAttri("", false, "AV14puede", AV14puede);
         AV13itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         AV21GXV1 = 1;
         // The collection is indexed from 1, so AV21GXV1 runs from 1 up to and including Count.
         // With Count 0 the body never runs and AV14puede stays "N".
         while ( AV21GXV1 <= AV11SdtTipoAcceso.Count )
         {
            AV13itemTipoAcceso = ((SdtSdtTipoAcceso_SdtTipoAccesoItem)AV11SdtTipoAcceso.Item(AV21GXV1));
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV13itemTipoAcceso.gxTpr_Tipoaccobjcod), AV16TipoAccObjCod) == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV13itemTipoAcceso.gxTpr_Tipoacccod), AV17TipoAccCod) == 0 ) )
            {
               AV14puede = "S";
               AssignAttri("", false, "AV14puede", AV14puede);
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
      }

      /// <summary>
      /// ZM0R1 fills the Z fields, the copy of the record's values as they were before editing,
      /// that other code can compare with the current A fields.
      /// </summary>
      protected void ZM0R1( short GX_JID )
      {
         // For GX_JID 80 or 0, a non-insert takes the old values from the first row of the T000R7
         // cursor buffers, which are filled elsewhere and must be current. An insert has no stored
         // row, so the current A values are copied instead.
         if ( ( GX_JID == 80 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z344Acta_TGT_FABFAB = T000R7_A344Acta_TGT_FABFAB[0];
               Z345Acta_TGT_FZGKOMM = T000R7_A345Acta_TGT_FZGKOMM[0];
               Z346Acta_TGT_MODELL = T000R7_A346Acta_TGT_MODELL[0];
               Z347Acta_TGT_MODBEZ = T000R7_A347Acta_TGT_MODBEZ[0];
               Z348Acta_TGT_MJGI = T000R7_A348Acta_TGT_MJGI[0];
               Z352Acta_TGT_STAT = T000R7_A352Acta_TGT_STAT[0];
               Z353Acta_TGT_HDL = T000R7_A353Acta_TGT_HDL[0];
               Z354Acta_TGT_AGENT = T000R7_A354Acta_TGT_AGENT[0];
               Z357Acta_CEDT_HDL = T000R7_A357Acta_CEDT_HDL[0];
               Z669Acta_TGT_FZGART = T000R7_A669Acta_TGT_FZGART[0];
               Z392Acta_RC13_IdCliente = T000R7_A392Acta_RC13_IdCliente[0];
               Z393Acta_RC13_NroCliente = T000R7_A393Acta_RC13_NroCliente[0];
               Z394Acta_RC13_Nombres = T000R7_A394Acta_RC13_Nombres[0];
               Z395Acta_RC13_Apellidos = T000R7_A395Acta_RC13_Apellidos[0];
               Z400Acta_RC13_Tratamiento = T000R7_A400Acta_RC13_Tratamiento[0];
               Z403Acta_RC13_Celular = T000R7_A403Acta_RC13_Celular[0];
               Z398Acta_RC13_ComunaId = T000R7_A398Acta_RC13_ComunaId[0];
               Z397Acta_RC13_Ciudad = T000R7_A397Acta_RC13_Ciudad[0];
               Z399Acta_RC13_ComunaNombre = T000R7_A399Acta_RC13_ComunaNombre[0];
               Z655Acta_RC13_ComunaCarlos = T000R7_A655Acta_RC13_ComunaCarlos[0];
               Z405Acta_RC13_Correo = T000R7_A405Acta_RC13_Correo[0];
               Z396Acta_RC13_Direccion = T000R7_A396Acta_RC13_Direccion[0];
               Z404Acta_RC13_Telefono = T000R7_A404Acta_RC13_Telefono[0];
               Z402Acta_RC13_Vendedor = T000R7_A402Acta_RC13_Vendedor[0];
               Z374Acta_Folio = T000R7_A374Acta_Folio[0];
               Z375Acta_Fecha = T000R7_A375Acta_Fecha[0];
               Z376Acta_Hora = T000R7_A376Acta_Hora[0];
               Z377Acta_Usuario = T000R7_A377Acta_Usuario[0];
               Z378Acta_Estado = T000R7_A378Acta_Estado[0];
               Z381Acta_AceptaLegal = T000R7_A381Acta_AceptaLegal[0];
               Z382Acta_AceptaNotificaciones = T000R7_A382Acta_AceptaNotificaciones[0];
               Z678Acta_AceptaOtro = T000R7_A678Acta_AceptaOtro[0];
               Z885Acta_AceptaConstancia = T000R7_A885Acta_AceptaConstancia[0];
               Z886Acta_AceptaGarantia = T000R7_A886Acta_AceptaGarantia[0];
               Z383Acta_Combustible = T000R7_A383Acta_Combustible[0];
               Z388Acta_ContactoCelular = T000R7_A388Acta_ContactoCelular[0];
               Z387Acta_ContactoCorreo = T000R7_A387Acta_ContactoCorreo[0];
               Z386Acta_ContactoNombre = T000R7_A386Acta_ContactoNombre[0];
               Z385Acta_KM = T000R7_A385Acta_KM[0];
               Z380Acta_Observacion = T000R7_A380Acta_Observacion[0];
               Z384Acta_PlacaPatente = T000R7_A384Acta_PlacaPatente[0];
               Z390Acta_RetiraCedula = T000R7_A390Acta_RetiraCedula[0];
               Z389Acta_RetiraCliente = T000R7_A389Acta_RetiraCliente[0];
               Z391Acta_RetiraNombre = T000R7_A391Acta_RetiraNombre[0];
               Z671Acta_NroFactura = T000R7_A671Acta_NroFactura[0];
               Z670Acta_TVDescripcion = T000R7_A670Acta_TVDescripcion[0];
               Z687Acta_FechaReg = T000R7_A687Acta_FechaReg[0];
               Z358Acta_CEDT_NroFactura = T000R7_A358Acta_CEDT_NroFactura[0];
               Z359Acta_CEDT_FchFactura = T000R7_A359Acta_CEDT_FchFactura[0];
               Z717Acta_ServerFecha = T000R7_A717Acta_ServerFecha[0];
               Z718Acta_ServerHora = T000R7_A718Acta_ServerHora[0];
               Z379Acta_Ixvalio = T000R7_A379Acta_Ixvalio[0];
               Z733Mobile_Deviceid = T000R7_A733Mobile_Deviceid[0];
               Z797Acta_Cupones_Reclamado = T000R7_A797Acta_Cupones_Reclamado[0];
               Z680Acta_GarantiaExtendida = T000R7_A680Acta_GarantiaExtendida[0];
               Z887Acta_Mantencion = T000R7_A887Acta_Mantencion[0];
               Z5tbCountry = T000R7_A5tbCountry[0];
            }
            else
            {
               Z344Acta_TGT_FABFAB = A344Acta_TGT_FABFAB;
               Z345Acta_TGT_FZGKOMM = A345Acta_TGT_FZGKOMM;
               Z346Acta_TGT_MODELL = A346Acta_TGT_MODELL;
               Z347Acta_TGT_MODBEZ = A347Acta_TGT_MODBEZ;
               Z348Acta_TGT_MJGI = A348Acta_TGT_MJGI;
               Z352Acta_TGT_STAT = A352Acta_TGT_STAT;
               Z353Acta_TGT_HDL = A353Acta_TGT_HDL;
               Z354Acta_TGT_AGENT = A354Acta_TGT_AGENT;
               Z357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
               Z669Acta_TGT_FZGART = A669Acta_TGT_FZGART;
               Z392Acta_RC13_IdCliente = A392Acta_RC13_IdCliente;
               Z393Acta_RC13_NroCliente = A393Acta_RC13_NroCliente;
               Z394Acta_RC13_Nombres = A394Acta_RC13_Nombres;
               Z395Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
               Z400Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
               Z403Acta_RC13_Celular = A403Acta_RC13_Celular;
               Z398Acta_RC13_ComunaId = A398Acta_RC13_ComunaId;
               Z397Acta_RC13_Ciudad = A397Acta_RC13_Ciudad;
               Z399Acta_RC13_ComunaNombre = A399Acta_RC13_ComunaNombre;
               Z655Acta_RC13_ComunaCarlos = A655Acta_RC13_ComunaCarlos;
               Z405Acta_RC13_Correo = A405Acta_RC13_Correo;
               Z396Acta_RC13_Direccion = A396Acta_RC13_Direccion;
               Z404Acta_RC13_Telefono = A404Acta_RC13_Telefono;
               Z402Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
               Z374Acta_Folio = A374Acta_Folio;
               Z375Acta_Fecha = A375Acta_Fecha;
               Z376Acta_Hora = A376Acta_Hora;
               Z377Acta_Usuario = A377Acta_Usuario;
               Z378Acta_Estado = A378Acta_Estado;
               Z381Acta_AceptaLegal = A381Acta_AceptaLegal;
               Z382Acta_AceptaNotificaciones = A382Acta_AceptaNotificaciones;
               Z678Acta_AceptaOtro = A678Acta_AceptaOtro;
               Z885Acta_AceptaConstancia = A885Acta_AceptaConstancia;
               Z886Acta_AceptaGarantia = A886Acta_AceptaGarantia;
               Z383Acta_Combustible = A383Acta_Combustible;
               Z388Acta_ContactoCelular = A388Acta_ContactoCelular;
               Z387Acta_ContactoCorreo = A387Acta_ContactoCorreo;
               Z386Acta_ContactoNombre = A386Acta_ContactoNombre;
               Z385Acta_KM = A385Acta_KM;
               Z380Acta_Observacion = A380Acta_Observacion;
               Z384Acta_PlacaPatente = A384Acta_PlacaPatente;
               Z390Acta_RetiraCedula = A390Acta_RetiraCedula;
               Z389Acta_RetiraCliente = A389Acta_RetiraCliente;
               Z391Acta_RetiraNombre = A391Acta_RetiraNombre;
               Z671Acta_NroFactura = A671Acta_NroFactura;
               Z670Acta_TVDescripcion = A670Acta_TVDescripcion;
               Z687Acta_FechaReg = A687Acta_FechaReg;
               Z358Acta_CEDT_NroFactura = A358Acta_CEDT_NroFactura;
               Z359Acta_CEDT_FchFactura = A359Acta_CEDT_FchFactura;
               Z717Acta_ServerFecha = A717Acta_ServerFecha;
               Z718Acta_ServerHora = A718Acta_ServerHora;
               Z379Acta_Ixvalio = A379Acta_Ixvalio;
               Z733Mobile_Deviceid = A733Mobile_Deviceid;
               Z797Acta_Cupones_Reclamado = A797Acta_Cupones_Reclamado;
               Z680Acta_GarantiaExtendida = A680Acta_GarantiaExtendida;
               Z887Acta_Mantencion = A887Acta_Mantencion;
               Z5tbCountry = A5tbCountry;
            }
         }
         // GX_JID -80 copies every current A value, including the key A18Acta_TGT_FGNR, which the
         // 80/0 branch leaves untouched in both of its cases.
         if ( GX_JID == -80 )
         {
            Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
            Z344Acta_TGT_FABFAB = A344Acta_TGT_FABFAB;
            Z345Acta_TGT_FZGKOMM = A345Acta_TGT_FZGKOMM;
            Z346Acta_TGT_MODELL = A346Acta_TGT_MODELL;
            Z347Acta_TGT_MODBEZ = A347Acta_TGT_MODBEZ;
            Z348Acta_TGT_MJGI = A348Acta_TGT_MJGI;
            Z352Acta_TGT_STAT = A352Acta_TGT_STAT;
            Z353Acta_TGT_HDL = A353Acta_TGT_HDL;
            Z354Acta_TGT_AGENT = A354Acta_TGT_AGENT;
            Z357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
            Z669Acta_TGT_FZGART = A669Acta_TGT_FZGART;
            Z392Acta_RC13_IdCliente = A392Acta_RC13_IdCliente;
            Z393Acta_RC13_NroCliente = A393Acta_RC13_NroCliente;
            Z394Acta_RC13_Nombres = A394Acta_RC13_Nombres;
            Z395Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
            Z400Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
            Z403Acta_RC13_Celular = A403Acta_RC13_Celular;
            Z398Acta_RC13_ComunaId = A398Acta_RC13_ComunaId;
            Z397Acta_RC13_Ciudad = A397Acta_RC13_Ciudad;
            Z399Acta_RC13_ComunaNombre = A399Acta_RC13_ComunaNombre;
            Z655Acta_RC13_ComunaCarlos = A655Acta_RC13_ComunaCarlos;
            Z405Acta_RC13_Correo = A405Acta_RC13_Correo;
            Z396Acta_RC13_Direccion = A396Acta_RC13_Direccion;
            Z404Acta_RC13_Telefono = A404Acta_RC13_Telefono;
            Z402Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
            Z374Acta_Folio = A374Acta_Folio;
            Z375Acta_Fecha = A375Acta_Fecha;
            Z376Acta_Hora = A376Acta_Hora;
            Z377Acta_Usuario = A377Acta_Usuario;
            Z378Acta_Estado = A378Acta_Estado;
            Z381Acta_AceptaLegal = A381Acta_AceptaLegal;
            Z382Acta_AceptaNotificaciones = A382Acta_AceptaNotificaciones;
            Z678Acta_AceptaOtro = A678Acta_AceptaOtro;
            Z885Acta_AceptaConstancia = A885Acta_AceptaConstancia;
            Z886Acta_AceptaGarantia = A886Acta_AceptaGarantia;
            Z383Acta_Combustible = A383Acta_Combustible;
            Z388Acta_ContactoCelular = A388Acta_ContactoCelular;
            Z387Acta_ContactoCorreo = A387Acta_ContactoCorreo;
            Z386Acta_ContactoNombre = A386Acta_ContactoNombre;
            Z385Acta_KM = A385Acta_KM;
            Z380Acta_Observacion = A380Acta_Observacion;
            Z384Acta_PlacaPatente = A384Acta_PlacaPatente;
            Z390Acta_RetiraCedula = A390Acta_RetiraCedula;
            Z389Acta_RetiraCliente = A389Acta_RetiraCliente;
            Z391Acta_RetiraNombre = A391Acta_RetiraNombre;
            Z671Acta_NroFactura = A671Acta_NroFactura;
            Z670Acta_TVDescripcion = A670Acta_TVDescripcion;
            Z687Acta_FechaReg = A687Acta_FechaReg;
            Z358Acta_CEDT_NroFactura = A358Acta_CEDT_NroFactura;
            Z359Acta_CEDT_FchFactura = A359Acta_CEDT_FchFactura;
            Z717Acta_ServerFecha = A717Acta_ServerFecha;
            Z718Acta_ServerHora = A718Acta_ServerHora;
            Z379Acta_Ixvalio = A379Acta_Ixvalio;
            Z733Mobile_Deviceid = A733Mobile_Deviceid;
            Z797Acta_Cupones_Reclamado = A797Acta_Cupones_Reclamado;
            Z680Acta_GarantiaExtendida = A680Acta_GarantiaExtendida;
            Z887Acta_Mantencion = A887Acta_Mantencion;
            Z5tbCountry = A5tbCountry;
         }
      }

      /// <summary>
      /// standaloneNotModal makes the title, date, time, TGT, country, comuna code, invoice, server
      /// time, vehicle type and user fields read-only. Each Enabled field is set to 0 and then sent
      /// with AssignProp, because without AssignProp the browser would keep its old state.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Enabled values go to the client as text through LTrimStr with length 5 and no decimals,
         // so 0 is sent as "0".
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtActa_Fecha_Enabled = 0;
         AssignProp("", false, edtActa_Fecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Fecha_Enabled), 5, 0), true);
         edtActa_TGT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_HDL_Enabled), 5, 0), true);
         edtActa_Hora_Enabled = 0;
         AssignProp("", false, edtActa_Hora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Hora_Enabled), 5, 0), true);
         edtActa_TGT_AGENT_Enabled = 0;
         AssignProp("", false, edtActa_TGT_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_AGENT_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtActa_TGT_FABFAB_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FABFAB_Enabled), 5, 0), true);
         edtActa_TGT_FZGKOMM_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGKOMM_Enabled), 5, 0), true);
         edtActa_TGT_MODELL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODELL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODELL_Enabled), 5, 0), true);
         edtActa_TGT_MODBEZ_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODBEZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODBEZ_Enabled), 5, 0), true);
         edtActa_TVDescripcion_Enabled = 0;
         AssignProp("", false, edtActa_TVDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TVDescripcion_Enabled), 5, 0), true);
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaCarlos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaCarlos_Enabled), 5, 0), true);
         edtActa_CEDT_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_NroFactura_Enabled), 5, 0), true);
         edtActa_CEDT_FchFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_FchFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_FchFactura_Enabled), 5, 0), true);
         edtActa_ServerHora_Enabled = 0;
         AssignProp("", false, edtActa_ServerHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerHora_Enabled), 5, 0), true);
         edtActa_TGT_FZGART_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGART_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGART_Enabled), 5, 0), true);
         edtActa_Usuario_Enabled = 0;
         AssignProp("", false, edtActa_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Usuario_Enabled), 5, 0), true);
         // Gx_BScreen is reset to 0 and sent as a one-digit string.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The same list of controls is disabled again with the same values, so the end state is
         // what one pass would give; the delete image button is added only here.
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtActa_Fecha_Enabled = 0;
         AssignProp("", false, edtActa_Fecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Fecha_Enabled), 5, 0), true);
         edtActa_TGT_HDL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_HDL_Enabled), 5, 0), true);
         edtActa_Hora_Enabled = 0;
         AssignProp("", false, edtActa_Hora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Hora_Enabled), 5, 0), true);
         edtActa_TGT_AGENT_Enabled = 0;
         AssignProp("", false, edtActa_TGT_AGENT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_AGENT_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtActa_TGT_FABFAB_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FABFAB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FABFAB_Enabled), 5, 0), true);
         edtActa_TGT_FZGKOMM_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGKOMM_Enabled), 5, 0), true);
         edtActa_TGT_MODELL_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODELL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODELL_Enabled), 5, 0), true);
         edtActa_TGT_MODBEZ_Enabled = 0;
         AssignProp("", false, edtActa_TGT_MODBEZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_MODBEZ_Enabled), 5, 0), true);
         edtActa_TVDescripcion_Enabled = 0;
         AssignProp("", false, edtActa_TVDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TVDescripcion_Enabled), 5, 0), true);
         edtActa_RC13_ComunaCarlos_Enabled = 0;
         AssignProp("", false, edtActa_RC13_ComunaCarlos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_RC13_ComunaCarlos_Enabled), 5, 0), true);
         edtActa_CEDT_NroFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_NroFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_NroFactura_Enabled), 5, 0), true);
         edtActa_CEDT_FchFactura_Enabled = 0;
         AssignProp("", false, edtActa_CEDT_FchFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_CEDT_FchFactura_Enabled), 5, 0), true);
         edtActa_ServerHora_Enabled = 0;
         AssignProp("", false, edtActa_ServerHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_ServerHora_Enabled), 5, 0), true);
         edtActa_TGT_FZGART_Enabled = 0;
         AssignProp("", false, edtActa_TGT_FZGART_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_TGT_FZGART_Enabled), 5, 0), true);
         edtActa_Usuario_Enabled = 0;
         AssignProp("", false, edtActa_Usuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Usuario_Enabled), 5, 0), true);
         // The delete image button is disabled last, so this page offers no delete action.
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }
   }
}
