using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The sends of a batch row through 027's pcaradvisorinfo: ENVIAR WS posts the batch (MAN),
   /// REENVIAR WS posts again its rows not sent well (WEB), CARCREADOS builds the JSON of its rows
   /// without posting it (DSP) and shows it.
   /// </summary>
   public partial class subircaradvisor
   {
      partial void E152M2( )
      {
         /* 'ENVIAR WS' Routine */
         new pcaradvisorinfo(context ).execute(  A5tbCountry, ref  AV27usrcod, ref  A839CarFolio,  0,  "MAN",  AV87Filename, out  AV96mensaje) ;
         GX_msglist.addItem(AV96mensaje);
      }

      partial void E162M2( )
      {
         /* 'REENVIAR WS' Routine */
         new pcaradvisorinfo(context ).execute(  A5tbCountry, ref  AV27usrcod, ref  A839CarFolio,  0,  "WEB",  AV87Filename, out  AV96mensaje) ;
         GX_msglist.addItem(AV96mensaje);
      }

      partial void E212M2( )
      {
         /* 'CARCREADOS' Routine */
         new pcaradvisorinfo(context ).execute(  A5tbCountry, ref  AV27usrcod, ref  A839CarFolio,  0,  "DSP",  AV87Filename, out  AV96mensaje) ;
         AV16WebSession.Set("TXTCUERPO", AV16WebSession.Get("#CARJSON"));
         AV16WebSession.Set("TXTTITULO", "Cars creados: " + StringUtil.LTrimStr( (decimal)(AV122CarSuma), 6, 0) + ", OK: " + StringUtil.LTrimStr( (decimal)(AV123CarSumaOK), 6, 0) + ", Error: " + StringUtil.LTrimStr( (decimal)(AV124CarSumaError), 6, 0));
         context.PopUp(formatLink("inftxt.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV27usrcod)), new Object[] {"AV27usrcod"});
      }
   }
}
