using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// inftxt.aspx?usrCod: the text popup the car-advisor pages open (VER JSON, RESPUESTA): the title
   /// and the text they put in session items TXTTITULO and TXTCUERPO. No part holds this page; it is
   /// the smallest one that shows them. A visitor without a signed-in user goes to applogin.aspx.
   /// </summary>
   public class inftxt : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public inftxt( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public override void webExecute( )
      {
         AV5WebSession = context.GetSession();
         AV6sdtAcceso = new SdtSdtAcceso(context);
         AV6sdtAcceso.FromXml(AV5WebSession.Get("Acceso"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV6sdtAcceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("applogin.aspx"));
            return;
         }
         AV7titulo = AV5WebSession.Get("TXTTITULO");
         AV8cuerpo = AV5WebSession.Get("TXTCUERPO");
         GxWebStd.gx_html_headers( context, 0, "", "", new GXMeta(), new GXMeta(), false);
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( AV7titulo) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body><h3 id=\"TXTTITULO\">") ;
         context.SendWebValue( AV7titulo) ;
         context.WriteHtmlText( "</h3><pre id=\"TXTCUERPO\" style=\"white-space:pre-wrap\">") ;
         context.SendWebValue( AV8cuerpo) ;
         context.WriteHtmlTextNl( "</pre></body></html>") ;
      }

      private string AV7titulo ;
      private string AV8cuerpo ;
      private SdtSdtAcceso AV6sdtAcceso ;
      private IGxSession AV5WebSession ;
   }
}
