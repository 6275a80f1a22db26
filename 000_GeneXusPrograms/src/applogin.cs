/*
 * Shows the sign-in form and handles its submission. webExecute reads the posted user code and
 * password and runs E110C2. E110C2 looks the user up with cursor 0 and turns away unknown, blocked
 * or wrong-password users with a message. Otherwise it fills the access record, stamps the last
 * access date with cursor 1, loads the rights through dpusuarioacceso and redirects to the first
 * allowed menu page. When no redirect is scheduled, RenderHtml redraws the form with any messages.
 * initialize must run first, because it builds the buffers that applogin__default's getResults
 * fills and E110C2 reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Sign-in page. It takes a user code and a password and checks them against ERPUsuario the way
   /// pactualizacontrasena stores passwords (Encrypt64 of the trimmed password with the user's key
   /// UsrxClave, compared with UsrXPss). An unknown or blocked user, or a wrong password, gets a
   /// message and stays. A valid one gets session item "Acceso" (SdtSdtAcceso as XML: country, code,
   /// name, profile, access type), has today stored as last access, and goes to the first page of the
   /// menu that the user may open and the program holds. applogin.aspx?CERRAR ends the session.
   /// </summary>
   public class applogin : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page builds its own context and default data store. IsMain set to true makes cleanup
      /// close the connections at the end of the request.
      /// </summary>
      public applogin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public override void webExecute( )
      {
         initialize();
         AV5WebSession = context.GetSession();
         // The session is destroyed before any sign-in is handled, so a request carrying CERRAR
         // ends the old session and shows an empty form. Upper-casing makes "cerrar" work as well.
         if ( StringUtil.StrCmp(StringUtil.Upper( GetFirstPar( "Accion")), "CERRAR") == 0 )
         {
            AV5WebSession.Destroy();
         }
         // Only a POST whose hidden _EventName is "EENTER." counts as a sign-in; that is the event
         // the Ingresar button names. A plain GET just renders the form.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(cgiGet( "_EventName"), "EENTER.") == 0 ) )
         {
            // The code is trimmed and upper-cased before the lookup, so " ana " finds user ANA.
            // The password is kept as typed and trimmed only when it is encrypted.
            AV6UsrCod = StringUtil.Upper( StringUtil.Trim( cgiGet( "vUSRCOD")));
            AV7Password = cgiGet( "vPASSWORD");
            E110C2 ();
         }
         // Once CallWebObject has scheduled the menu page, no form is written.
         if ( ! context.WillRedirect( ) )
         {
            RenderHtml( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// 'ENTER': checks the user and signs in.
      /// </summary>
      protected void E110C2( )
      {
         /* Using cursor T000C2 */
         pr_default.execute(0, new Object[] {AV6UsrCod});
         // Status 101 means the cursor returned no row. The cursor is closed before returning.
         if ( pr_default.getStatus(0) == 101 )
         {
            pr_default.close(0);
            GX_msglist.addItem("Usuario no existe");
            return;
         }
         // At this point getResults has written the row into slot 0 of the buffers registered in
         // initialize.
         A5tbCountry = T000C2_A5tbCountry[0];
         A36UsrCod = T000C2_A36UsrCod[0];
         A59UsrName = T000C2_A59UsrName[0];
         A60UsrEst = T000C2_A60UsrEst[0];
         A88UsrXPss = T000C2_A88UsrXPss[0];
         A89UsrxClave = T000C2_A89UsrxClave[0];
         A62UsrPerfil = T000C2_A62UsrPerfil[0];
         pr_default.close(0);
         // Any UsrEst other than 0 blocks the user, and this check comes before the password
         // check.
         if ( A60UsrEst != 0 )
         {
            GX_msglist.addItem("Usuario bloqueado");
            return;
         }
         // A user with a blank UsrxClave is always refused. Otherwise the trimmed password is
         // encrypted with the trimmed key and must equal UsrXPss exactly. A password typed with
         // extra surrounding spaces therefore still matches.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A89UsrxClave)) || ( StringUtil.StrCmp(Crypto.Encrypt64( StringUtil.Trim( AV7Password), StringUtil.Trim( A89UsrxClave)), A88UsrXPss) != 0 ) )
         {
            GX_msglist.addItem("Contraseña incorrecta");
            return;
         }
         AV8SdtAcceso = new SdtSdtAcceso(context);
         AV8SdtAcceso.gxTpr_Tbcountry = StringUtil.RTrim( A5tbCountry);
         AV8SdtAcceso.gxTpr_Usrcod = StringUtil.RTrim( A36UsrCod);
         AV8SdtAcceso.gxTpr_Usrname = StringUtil.RTrim( A59UsrName);
         AV8SdtAcceso.gxTpr_Usrperfil = StringUtil.RTrim( A62UsrPerfil);
         /* Using cursor T000C3 */
         pr_default.execute(1, new Object[] {DateTimeUtil.Today( context), A5tbCountry, A36UsrCod});
         // Cursor 1 has already set the last access date to today here, even if the user turns out
         // to have no menu page. The rights are requested with an empty type code and come back
         // for every type.
         new dpusuarioacceso(context ).execute( A5tbCountry, A36UsrCod, "", out  AV9SdtTipoAcceso) ;
         // The user signs in with the first of its access types (the rights come ordered by type);
         // pages that check rights match them against this type.
         if ( AV9SdtTipoAcceso.Count > 0 )
         {
            AV8SdtAcceso.gxTpr_Tipoacccod = StringUtil.Upper( StringUtil.RTrim( ((SdtSdtTipoAcceso_SdtTipoAccesoItem)AV9SdtTipoAcceso.Item(1)).gxTpr_Tipoacccod));
         }
         // The access record is stored in the session before the menu search, so it stays set even
         // when no page is found.
         AV5WebSession.Set("Acceso", AV8SdtAcceso.ToXml(false, true, "SdtAcceso", "ActaEntrega_WEB"));
         // MenuPages holds pairs, so i steps by 2: [i] is the object code and [i+1] the page. An
         // ADM profile skips the rights check, and the page must exist as a class in
         // GeneXus.Programs. Example: a non-ADM user whose only right is on PAIS fails EMPRESA and
         // PARAMETROS, then goes to mantenedorpais.aspx with tbCountry.
         for ( int i = 0 ; i < MenuPages.Length ; i = (int)(i+2) )
         {
            if ( ( ( StringUtil.StrCmp(A62UsrPerfil, "ADM") == 0 ) || HasRight( MenuPages[i]) ) && ( Type.GetType( "GeneXus.Programs." + MenuPages[i+1]) != null ) )
            {
               CallWebObject(formatLink(MenuPages[i+1] + ".aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry))}, new string[] {"tbCountry"}) );
               return;
            }
         }
         // This is reached when no pair passes, including when a user has no rights at all. The
         // Acceso session item set above is kept.
         GX_msglist.addItem("El usuario no tiene opciones habilitadas");
      }

      /// <summary>
      /// Returns true if any loaded right, of any access type, has this object code. The item's
      /// code is trimmed and upper-cased, while objCod is compared as given; the MenuPages entries
      /// are already upper case.
      /// </summary>
      private bool HasRight( string objCod )
      {
         foreach ( SdtSdtTipoAcceso_SdtTipoAccesoItem item in AV9SdtTipoAcceso )
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( item.gxTpr_Tipoaccobjcod)), objCod) == 0 )
            {
               return true ;
            }
         }
         return false ;
      }

      // Menu options (object code, page) in the order the master page's menu lists them.
      private static readonly string[] MenuPages = new string[] {
         "EMPRESA", "mantenedorempresas", "PARAMETROS", "mantenedorparametros", "PAIS", "mantenedorpais", "FOLIOS", "mantenedorfolios",
         "TIPOACCESO", "mantenedortipoacceso", "USUARIOS", "mantenedorusuarios", "CORREOS", "mantenedorcorreos", "MARCAS", "mantenedormarcas",
         "AUDIT", "consultaauditoria", "REGION", "mantenedorregion", "CIUDAD", "mantenedorciudad", "COMUNA", "mantenedorcomuna",
         "ACCESORIOS", "mantenedoraccesorios", "TVENTAS", "mantenedortiposventas", "R14ACTA", "subirr14", "VERSION", "mantenedorversionapp",
         "CONCESIONARIO", "mantenedorconcesionarios", "SDACCESO", "mantenedortipoaccesomobile", "SDUSUARIO", "mantenedorusuariosmobile",
         "SDACTA", "consultaactaentrega", "SDR13VSRC13", "carlosweb_vs_app", "CUPLEGAL", "erpcountrycupon", "CCSVTAACC", "mantenedorccsvtaacc",
         "ACCESORIOS", "mantenedorcuponesaccesorios", "CUPONES", "mantenedorcupones", "CUPONESMODELOS", "mantenedorcuponesmodelos",
         "CONSULTACUPONES", "consultaactaentregacupon", "CARGACARCSV", "subircaradvisor", "CONSULTACARWS", "consultacaradvisorenviado",
         "VALRERO", "mantenedorvalrero", "LOGVALRERO", "consultalogvalrero", "DATOSR14", "mantenedordatos_r14", "TESTVALRERO", "emaillogicpic",
         "CORREOVALRERO", "consultacorreovalrero"};

      /// <summary>
      /// The user code is echoed back from AV6UsrCod, but the password field is always sent empty.
      /// gx_msg_list shows the messages E110C2 added, and SendState is written inside the form
      /// before it closes.
      /// </summary>
      protected void RenderHtml( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body>") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\"applogin.aspx\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "center", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Usuario", "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vUSRCOD", StringUtil.RTrim( AV6UsrCod), StringUtil.RTrim( AV6UsrCod), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Contraseña", "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vPASSWORD", "", "", "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "password", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "");
         context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
         GxWebStd.gx_button_ctrl( context, "BTNENTER", "", "Ingresar", "", 5, "Ingresar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Connections are closed only when this page created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets the inputs and builds the provider. The T000C2_ arrays are the buffers handed to
      /// it, so the row getResults writes shows up in them. Cursor 1 is an update and has no
      /// buffer.
      /// </summary>
      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = "Ingreso";
         AV6UsrCod = "";
         AV7Password = "";
         A5tbCountry = "";
         A36UsrCod = "";
         A59UsrName = "";
         A88UsrXPss = "";
         A89UsrxClave = "";
         A62UsrPerfil = "";
         T000C2_A5tbCountry = new string[] {""} ;
         T000C2_A36UsrCod = new string[] {""} ;
         T000C2_A59UsrName = new string[] {""} ;
         T000C2_A60UsrEst = new short[1] ;
         T000C2_A88UsrXPss = new string[] {""} ;
         T000C2_A89UsrxClave = new string[] {""} ;
         T000C2_A62UsrPerfil = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new applogin__default(),
            new Object[][] {
                new Object[] {
               T000C2_A5tbCountry, T000C2_A36UsrCod, T000C2_A59UsrName, T000C2_A60UsrEst, T000C2_A88UsrXPss, T000C2_A89UsrxClave, T000C2_A62UsrPerfil
               }
               , new Object[] {
               }
            }
         );
      }

      private short A60UsrEst ;
      private string AV6UsrCod ;
      private string AV7Password ;
      private string A5tbCountry ;
      private string A36UsrCod ;
      private string A59UsrName ;
      private string A88UsrXPss ;
      private string A89UsrxClave ;
      private string A62UsrPerfil ;
      private GXWebForm Form ;
      private IGxSession AV5WebSession ;
      private SdtSdtAcceso AV8SdtAcceso ;
      /// <summary>
      /// Holds the rights loaded at sign-in; HasRight reads them, so they must be loaded before the
      /// menu loop.
      /// </summary>
      private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> AV9SdtTipoAcceso ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] T000C2_A5tbCountry ;
      private string[] T000C2_A36UsrCod ;
      private string[] T000C2_A59UsrName ;
      private short[] T000C2_A60UsrEst ;
      private string[] T000C2_A88UsrXPss ;
      private string[] T000C2_A89UsrxClave ;
      private string[] T000C2_A62UsrPerfil ;
   }

   /// <summary>
   /// Index 0 is the user lookup and index 1 the last access update. getCursors, the buffer list in
   /// initialize and the execute calls all use this same order.
   /// </summary>
   public class applogin__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static and filled only while null, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT000C2;
            prmT000C2 = new Object[] {
            new ParDef("@UsrCod",GXType.NChar,30,0)
            };
            Object[] prmT000C3;
            prmT000C3 = new Object[] {
            new ParDef("@UsrFechaUltAcceso",GXType.Date,8,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@UsrCod",GXType.NChar,30,0)
            };
            def= new CursorDef[] {
                new CursorDef("T000C2", "SELECT TOP 1 [tbCountry], [UsrCod], [UsrName], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil] FROM [ERPUsuario] WITH (NOLOCK) WHERE [UsrCod] = @UsrCod ORDER BY [tbCountry], [UsrCod] ", false, GxErrorMask.GX_NOMASK, false, this,prmT000C2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("T000C3", "UPDATE [ERPUsuario] SET [UsrFechaUltAcceso]=@UsrFechaUltAcceso  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT000C3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the lookup row into slot 0 of each buffer in SELECT column order. Country
               // and profile are read as 3-character strings, code as 30 and name as 80; password
               // and key are read as variable text.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 80);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 3);
                  return;
         }
      }

   }

}
