/*
 * Sends a car record to an external web service and records the outcome. S111 serializes AV36jsCar
 * to JSON, keeps it in the web session, and then either stops (empty JSON, user "POST" or mode
 * "DSP") or posts it. For country "CO" it uploads the file AV8Filename as multipart form data with
 * a token in the query string; for any other country it posts the JSON body with basic
 * authentication. Success is judged from the response text: on success pcaradvisorestado is called
 * with state 2, and on failure an email with code 11 goes out through penviocorreostgt. Either
 * way, the first CargaCarAdvisor row matching country and folio gets the raw response, and on some
 * paths the sent JSON too.
 */
using System;
using System.Net;
using System.Net.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pcaradvisorinfo : GXProcedure
   {
      protected void S111( )
      {
         /* 'ENVIAR_WS_CAR' Routine */
         returnInSub = false;
         AV67jscarjson = AV36jsCar.ToJSonString(false, true);
         // The JSON is stored in the session before any check, so even the empty "{}" case
         // overwrites the "#CARJSON" entry.
         AV40WebSession.Set("#CARJSON", AV67jscarjson);
         // An empty object means nothing was serialized. The routine only shows the message and
         // sends nothing.
         if ( StringUtil.StrCmp(AV67jscarjson, "{}") == 0 )
         {
            AV83mensaje = "NO Tienes Permisos de Enviar para otro Usuario";
            context.StatusMessage( AV83mensaje );
         }
         else if ( ( StringUtil.StrCmp(AV51usrcod, "POST") == 0 ) || ( StringUtil.StrCmp(AV50Modo, "DSP") == 0 ) )
         {
            // User "POST" or display mode "DSP" makes the routine end without any request or
            // database change, signalled through returnInSub.
            returnInSub = true;
         }
         else if ( StringUtil.StrCmp(AV10tbCountry, "CO") == 0 )
         {
            // The response is built by concatenation, so it is cleared first. This keeps text from
            // an earlier call on this instance out of the email and the stored value.
            AV65response = "";
            if ( AV60ParWSCarAdSecure == 1 )
            {
               AV85url = "https://";
            }
            else
            {
               AV85url = "http://";
            }
            AV85url = StringUtil.Trim( AV85url) + StringUtil.Trim( AV58ParWSCarAdHost) + StringUtil.Trim( AV59ParWSCarAdBaseUrl) + StringUtil.Trim( AV63ParWSCarExecute) + "?token=" + StringUtil.Trim( AV62ParWSCarAdToken);
            AV57HttpClient.AddHeader("Content-Type", "multipart/form-data");
            AV57HttpClient.AddHeader("Accept", "*/*");
            AV57HttpClient.AddHeader("Accept-Encoding", "gzip, deflate, br");
            // The file at AV8Filename is sent under the form field name "file".
            AV57HttpClient.AddFile(AV8Filename, "file");
            // ServicePointManager settings are process-wide in .NET, so these protocol and
            // certificate rules also apply to other HTTP connections made afterwards.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The callback accepts a server certificate only when validation reported no SSL
            // policy errors.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            // The status message shows the URL cut just before "?token=", so the token is never
            // displayed. The marker is always present because it was appended when the URL was
            // built.
            context.StatusMessage( AV85url.Substring(0, AV85url.IndexOf("?token=", StringComparison.Ordinal)) );
            AV57HttpClient.Execute("POST", AV85url);
            AV65response = AV65response + AV57HttpClient.ToString() + StringUtil.NewLine( );
            // A non-zero ErrCode means the transport failed. The error description is added to the
            // response text and used as the email body.
            if ( AV57HttpClient.ErrCode != 0 )
            {
               AV65response = AV65response + AV57HttpClient.ErrDescription + StringUtil.NewLine( );
               AV69codigoCorreo = 11;
               AV75HTMLText = AV65response;
               // Attachments are cleared before adding the file, so only this upload file goes
               // with the error email.
               AV76mailMsg.Attachments.Clear();
               AV76mailMsg.Attachments.Add(AV8Filename);
               new penviocorreostgt(context ).execute(  AV10tbCountry,  AV69codigoCorreo, ref  AV76mailMsg, ref  AV75HTMLText) ;
               /* Using cursor P002024 */
               pr_default.execute(22, new Object[] {AV10tbCountry, AV52folio});
               // The break below means at most one matching row is updated. If no row matches
               // country and folio, nothing is written.
               while ( (pr_default.getStatus(22) != 101) )
               {
                  A839CarFolio = P002024_A839CarFolio[0];
                  A5tbCountry = P002024_A5tbCountry[0];
                  n5tbCountry = P002024_n5tbCountry[0];
                  A869CarJsonRespuesta = P002024_A869CarJsonRespuesta[0];
                  n869CarJsonRespuesta = P002024_n869CarJsonRespuesta[0];
                  // Only the response column is overwritten on this failure path. The sent JSON
                  // column keeps its stored value.
                  A869CarJsonRespuesta = AV57HttpClient.ToString();
                  n869CarJsonRespuesta = false;
                  /* Using cursor P002025 */
                  pr_default.execute(23, new Object[] {n869CarJsonRespuesta, A869CarJsonRespuesta, n5tbCountry, A5tbCountry, A839CarFolio});
                  pr_default.close(23);
                  // Marks CargaCarAdvisor as changed in the smart cache, so cached reads of that
                  // table are not reused after the update.
                  pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
                  break;
               }
               pr_default.close(22);
            }
            else if ( StringUtil.StringSearch( AV65response, "\"exit\":true", 1) > 0 )
            {
               // State 2 is recorded through pcaradvisorestado before the row is updated with the
               // sent JSON and the response.
               new pcaradvisorestado(context ).execute(  AV10tbCountry,  AV51usrcod,  AV52folio,  2,  AV50Modo, out  Gx_msg) ;
               /* Using cursor P002026 */
               pr_default.execute(24, new Object[] {AV10tbCountry, AV52folio});
               while ( (pr_default.getStatus(24) != 101) )
               {
                  A839CarFolio = P002026_A839CarFolio[0];
                  A5tbCountry = P002026_A5tbCountry[0];
                  n5tbCountry = P002026_n5tbCountry[0];
                  A868CarJsonEnviado = P002026_A868CarJsonEnviado[0];
                  n868CarJsonEnviado = P002026_n868CarJsonEnviado[0];
                  A869CarJsonRespuesta = P002026_A869CarJsonRespuesta[0];
                  n869CarJsonRespuesta = P002026_n869CarJsonRespuesta[0];
                  // On success both the sent JSON and the service response are saved, so the row
                  // shows exactly what was exchanged.
                  A868CarJsonEnviado = AV67jscarjson;
                  n868CarJsonEnviado = false;
                  A869CarJsonRespuesta = AV57HttpClient.ToString();
                  n869CarJsonRespuesta = false;
                  /* Using cursor P002027 */
                  pr_default.execute(25, new Object[] {n868CarJsonEnviado, A868CarJsonEnviado, n869CarJsonRespuesta, A869CarJsonRespuesta, n5tbCountry, A5tbCountry, A839CarFolio});
                  pr_default.close(25);
                  pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
                  break;
               }
               pr_default.close(24);
            }
            else
            {
               // The request went through but the response lacked "exit":true. The same email with
               // the attached file is sent, and only the response is stored.
               AV69codigoCorreo = 11;
               AV75HTMLText = AV65response;
               AV76mailMsg.Attachments.Clear();
               AV76mailMsg.Attachments.Add(AV8Filename);
               new penviocorreostgt(context ).execute(  AV10tbCountry,  AV69codigoCorreo, ref  AV76mailMsg, ref  AV75HTMLText) ;
               /* Using cursor P002028 */
               pr_default.execute(26, new Object[] {AV10tbCountry, AV52folio});
               while ( (pr_default.getStatus(26) != 101) )
               {
                  A839CarFolio = P002028_A839CarFolio[0];
                  A5tbCountry = P002028_A5tbCountry[0];
                  n5tbCountry = P002028_n5tbCountry[0];
                  A869CarJsonRespuesta = P002028_A869CarJsonRespuesta[0];
                  n869CarJsonRespuesta = P002028_n869CarJsonRespuesta[0];
                  A869CarJsonRespuesta = AV57HttpClient.ToString();
                  n869CarJsonRespuesta = false;
                  /* Using cursor P002029 */
                  pr_default.execute(27, new Object[] {n869CarJsonRespuesta, A869CarJsonRespuesta, n5tbCountry, A5tbCountry, A839CarFolio});
                  pr_default.close(27);
                  pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
                  break;
               }
               pr_default.close(26);
            }
         }
         else
         {
            // The realm passed to AddAuthentication is empty.
            AV66REALM = "";
            if ( AV60ParWSCarAdSecure == 1 )
            {
               AV85url = "https://";
            }
            else
            {
               AV85url = "http://";
            }
            // Unlike the "CO" branch, no token is appended, so the full URL is shown in the status
            // message.
            AV85url = StringUtil.Trim( AV85url) + StringUtil.Trim( AV58ParWSCarAdHost) + StringUtil.Trim( AV59ParWSCarAdBaseUrl) + StringUtil.Trim( AV63ParWSCarExecute);
            context.StatusMessage( AV85url );
            AV57HttpClient.AddHeader("content-encoding", "gzip");
            AV57HttpClient.AddHeader("Content-type", "application/json");
            AV57HttpClient.AddHeader("Authorization", "Basic <credentials>");
            // The trimmed configured user and password are registered as credentials for the
            // request.
            AV57HttpClient.AddAuthentication(0, AV66REALM, StringUtil.Trim( AV71ParWSCarAdUser), StringUtil.Trim( AV72ParWSCarAdPassword));
            // The timeout comes from AV121ParWsCarAdTime, set per call.
            AV57HttpClient.Timeout = AV121ParWsCarAdTime;
            // The serialized car JSON is the whole request body.
            AV57HttpClient.AddString(AV67jscarjson);
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            AV57HttpClient.Execute("POST", StringUtil.Trim( AV85url));
            // Both result objects are created fresh, so values from an earlier call never leak
            // into this one.
            AV68jsCarResp = new SdtJsCarResp(context);
            AV81jsCarOK = new GXBaseCollection<SdtJsCarOK_JsCarOKItem>( context, "JsCarOKItem", "ActaEntrega_WEB");
            // Any occurrence of "error" in the response body marks the call as failed. The body is
            // then parsed as SdtJsCarResp to read its error fields; otherwise it is parsed as a
            // JsCarOK collection.
            if ( StringUtil.StringSearch( AV57HttpClient.ToString(), "error", 1) > 0 )
            {
               AV82error = 1;
               AV83mensaje = AV83mensaje + "Error, Revisar Correo " + StringUtil.NewLine( );
               AV68jsCarResp.FromJSonString(AV57HttpClient.ToString(), null);
            }
            else
            {
               AV82error = 0;
               AV83mensaje = AV83mensaje + "Enviado " + StringUtil.NewLine( );
               AV81jsCarOK.FromJSonString(AV57HttpClient.ToString(), null);
            }
            // Transport success is checked separately from the body check. A body flagged with
            // "error" still takes the email path below, while a transport failure goes to the last
            // else.
            if ( AV57HttpClient.ErrCode == 0 )
            {
               if ( AV82error == 0 )
               {
                  // Full success: the state is set to 2, then the sent JSON and the response are
                  // stored on the matching row.
                  new pcaradvisorestado(context ).execute(  AV10tbCountry,  AV51usrcod,  AV52folio,  2,  AV50Modo, out  Gx_msg) ;
                  /* Using cursor P002030 */
                  pr_default.execute(28, new Object[] {AV10tbCountry, AV52folio});
                  while ( (pr_default.getStatus(28) != 101) )
                  {
                     A839CarFolio = P002030_A839CarFolio[0];
                     A5tbCountry = P002030_A5tbCountry[0];
                     n5tbCountry = P002030_n5tbCountry[0];
                     A868CarJsonEnviado = P002030_A868CarJsonEnviado[0];
                     n868CarJsonEnviado = P002030_n868CarJsonEnviado[0];
                     A869CarJsonRespuesta = P002030_A869CarJsonRespuesta[0];
                     n869CarJsonRespuesta = P002030_n869CarJsonRespuesta[0];
                     A868CarJsonEnviado = AV67jscarjson;
                     n868CarJsonEnviado = false;
                     A869CarJsonRespuesta = AV57HttpClient.ToString();
                     n869CarJsonRespuesta = false;
                     /* Using cursor P002031 */
                     pr_default.execute(29, new Object[] {n868CarJsonEnviado, A868CarJsonEnviado, n869CarJsonRespuesta, A869CarJsonRespuesta, n5tbCountry, A5tbCountry, A839CarFolio});
                     pr_default.close(29);
                     pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
                     break;
                  }
                  pr_default.close(28);
               }
               else
               {
                  AV69codigoCorreo = 11;
                  // The email body depends on whether a folio was given. With a folio it names it;
                  // for example, folio 125 formatted with Str(…,10,0) and trimmed gives "125".
                  if ( AV52folio > 0 )
                  {
                     AV75HTMLText = "Error al procesar el FOLIO " + StringUtil.Trim( StringUtil.Str( (decimal)(AV52folio), 10, 0)) + "<br>";
                     // Errorid and Error come from the SdtJsCarResp parsed from the response when
                     // the error text was found.
                     AV75HTMLText = AV75HTMLText + AV68jsCarResp.gxTpr_Errorid + "<Br>" + AV68jsCarResp.gxTpr_Error;
                     AV75HTMLText = AV75HTMLText + "<br>" + AV57HttpClient.ToString();
                     AV83mensaje = AV83mensaje + AV68jsCarResp.gxTpr_Errorid + StringUtil.NewLine( ) + AV68jsCarResp.gxTpr_Error;
                  }
                  else
                  {
                     AV75HTMLText = "Error Con Datos <br>" + AV68jsCarResp.gxTpr_Errorid + "<Br>" + AV68jsCarResp.gxTpr_Error + "<Br>13990<br>";
                     AV75HTMLText = AV75HTMLText + "<br>" + AV57HttpClient.ToString();
                     AV83mensaje = AV83mensaje + AV68jsCarResp.gxTpr_Errorid + StringUtil.NewLine( ) + AV68jsCarResp.gxTpr_Error;
                  }
                  // Unlike the "CO" branch, no attachment is set up here, so the message carries
                  // whatever AV76mailMsg already holds.
                  new penviocorreostgt(context ).execute(  AV10tbCountry,  AV69codigoCorreo, ref  AV76mailMsg, ref  AV75HTMLText) ;
                  /* Using cursor P002032 */
                  pr_default.execute(30, new Object[] {AV10tbCountry, AV52folio});
                  while ( (pr_default.getStatus(30) != 101) )
                  {
                     A839CarFolio = P002032_A839CarFolio[0];
                     A5tbCountry = P002032_A5tbCountry[0];
                     n5tbCountry = P002032_n5tbCountry[0];
                     A869CarJsonRespuesta = P002032_A869CarJsonRespuesta[0];
                     n869CarJsonRespuesta = P002032_n869CarJsonRespuesta[0];
                     A869CarJsonRespuesta = AV57HttpClient.ToString();
                     n869CarJsonRespuesta = false;
                     /* Using cursor P002033 */
                     pr_default.execute(31, new Object[] {n869CarJsonRespuesta, A869CarJsonRespuesta, n5tbCountry, A5tbCountry, A839CarFolio});
                     pr_default.close(31);
                     pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
                     break;
                  }
                  pr_default.close(30);
               }
            }
            else
            {
               AV69codigoCorreo = 11;
               AV75HTMLText = "Error al Procesar POST o customerEventId esta repetido<br>";
               // ErrCode is formatted with two decimals and trimmed; for example, ErrCode 3
               // becomes "3.00".
               AV75HTMLText = AV75HTMLText + StringUtil.Trim( StringUtil.Str( (decimal)(AV57HttpClient.ErrCode), 10, 2)) + "<Br>" + AV57HttpClient.ErrDescription;
               AV75HTMLText = AV75HTMLText + "<br>" + AV57HttpClient.ToString();
               AV83mensaje = AV83mensaje + StringUtil.Trim( StringUtil.Str( (decimal)(AV57HttpClient.ErrCode), 10, 2)) + StringUtil.NewLine( ) + AV57HttpClient.ErrDescription;
               new penviocorreostgt(context ).execute(  AV10tbCountry,  AV69codigoCorreo, ref  AV76mailMsg, ref  AV75HTMLText) ;
               /* Using cursor P002034 */
               pr_default.execute(32, new Object[] {AV10tbCountry, AV52folio});
               while ( (pr_default.getStatus(32) != 101) )
               {
                  A839CarFolio = P002034_A839CarFolio[0];
                  A5tbCountry = P002034_A5tbCountry[0];
                  n5tbCountry = P002034_n5tbCountry[0];
                  A868CarJsonEnviado = P002034_A868CarJsonEnviado[0];
                  n868CarJsonEnviado = P002034_n868CarJsonEnviado[0];
                  A869CarJsonRespuesta = P002034_A869CarJsonRespuesta[0];
                  n869CarJsonRespuesta = P002034_n869CarJsonRespuesta[0];
                  // On transport failure both the sent JSON and whatever response text exists are
                  // stored, so the row keeps the attempted payload.
                  A868CarJsonEnviado = AV67jscarjson;
                  n868CarJsonEnviado = false;
                  A869CarJsonRespuesta = AV57HttpClient.ToString();
                  n869CarJsonRespuesta = false;
                  /* Using cursor P002035 */
                  pr_default.execute(33, new Object[] {n868CarJsonEnviado, A868CarJsonEnviado, n869CarJsonRespuesta, A869CarJsonRespuesta, n5tbCountry, A5tbCountry, A839CarFolio});
                  pr_default.close(33);
                  pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor");
                  break;
               }
               pr_default.close(32);
            }
            // AV83mensaje is appended to rather than reset in this branch, so the final status
            // shows any earlier text followed by this call's result.
            context.StatusMessage( AV83mensaje );
         }
      }

   }

}
