/*
 * Finishes processing of one ActaEntrega row, located by the key string passed first, and sends
 * the related mails. It reads the row, writes back guarantee texts, a server date and time stamp
 * and a normalized Acta_Combustible value, then looks up parameters, brand attachments, user,
 * seller, agent and workshop data. It can also download a maintenance PDF over HTTP, generate or
 * reuse the main PDF, and resize annex images. Most results are published to the web session under
 * fixed keys, which serve as placeholders and attachment references. Depending on the Op argument
 * it then sends up to three mails through penviocorreosacta, to the customer, the agent and the
 * brand, and logs outcomes with pcreaevento. initialize must run before ExecutePrivate, because it
 * allocates every cursor buffer and the data store providers.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Security;
using GeneXus.Mail;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure class run once per call. Fields starting with A hold the column values of the
   /// current cursor row, and the matching n fields hold their null flags. AV fields are working
   /// variables. The P001D arrays are one-element buffers that the data store provider fills on
   /// each fetch. ExecutePrivate copies each buffer into its A field and then into an AV variable
   /// before using it.
   /// </summary>
   public class pfinalizaactaweb : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and loads the Finanzas, SytaVia and Default
      /// data stores. IsMain is set to true, so cleanup also closes the context's connections when
      /// the run ends.
      /// </summary>
      public pfinalizaactaweb( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
                  dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
                  context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested-call entry. It reuses the caller's context and data stores, and IsMain is false, so
      /// cleanup leaves the caller's connections open for the caller to keep using.
      /// </summary>
      public pfinalizaactaweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
                  dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. All five arguments are by ref because ExecutePrivate may change
      /// them. aP2_cError and aP3_error come back with whatever the last penviocorreosacta call
      /// wrote. aP4_Op selects which mails are sent: C and T send to the customer, A or blank to
      /// the agent, M or blank to the brand, and T to all three.
      /// </summary>
      public void execute( ref string aP0_Acta_TGT_FGNR ,
                           ref string aP1_usrcod ,
                           ref string aP2_cError ,
                           ref string aP3_error ,
                           ref string aP4_Op )
      {
         this.AV17Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
         this.AV67usrcod = aP1_usrcod;
         this.AV25cError = aP2_cError;
         this.AV27error = aP3_error;
         this.AV78Op = aP4_Op;
         // The order matters. initialize creates the buffers, cursors and session handle that
         // ExecutePrivate uses, so calling ExecutePrivate first would find them unset.
         initialize();
         ExecutePrivate();
         // Copies back the fields so the caller sees any values changed during the run, mainly the
         // error code and text returned by the mail calls.
         aP0_Acta_TGT_FGNR=this.AV17Acta_TGT_FGNR;
         aP1_usrcod=this.AV67usrcod;
         aP2_cError=this.AV25cError;
         aP3_error=this.AV27error;
         aP4_Op=this.AV78Op;
      }

      /// <summary>
      /// Variant that returns Op as a string. Only four values come from the caller.
      /// </summary>
      public string executeUdp( ref string aP0_Acta_TGT_FGNR ,
                                ref string aP1_usrcod ,
                                ref string aP2_cError ,
                                ref string aP3_error )
      {
         // The fifth argument passed here is the class field aP4_Op, not a caller value. Op
         // therefore starts from whatever that field holds, and the method returns AV78Op as it
         // stands after execute.
         execute(ref aP0_Acta_TGT_FGNR, ref aP1_usrcod, ref aP2_cError, ref aP3_error, ref aP4_Op);
         return AV78Op ;
      }

      /// <summary>
      /// Takes the same five by-ref values but hands control to SubmitImpl from the base class,
      /// instead of calling initialize and ExecutePrivate directly. It copies the fields back in
      /// the same way as execute.
      /// </summary>
      public void executeSubmit( ref string aP0_Acta_TGT_FGNR ,
                                 ref string aP1_usrcod ,
                                 ref string aP2_cError ,
                                 ref string aP3_error ,
                                 ref string aP4_Op )
      {
         this.AV17Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
         this.AV67usrcod = aP1_usrcod;
         this.AV25cError = aP2_cError;
         this.AV27error = aP3_error;
         this.AV78Op = aP4_Op;
         SubmitImpl();
         aP0_Acta_TGT_FGNR=this.AV17Acta_TGT_FGNR;
         aP1_usrcod=this.AV67usrcod;
         aP2_cError=this.AV25cError;
         aP3_error=this.AV27error;
         aP4_Op=this.AV78Op;
      }

      /// <summary>
      /// Main flow in a fixed order. First it updates the row, then loads parameters and brand
      /// data, resolves the maintenance PDF and user, agent and workshop data, and builds the main
      /// PDF and images. After that it sends mails according to Op and finally removes placeholder
      /// keys from the session. Later steps read AV variables filled by earlier steps, such as
      /// AV35tbCountry, AV26CodigoAgente and AV77Correo, so moving a step can leave its inputs
      /// empty.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV74year = 2024;
         /* Using cursor P001D2 */
         pr_default.execute(0, new Object[] {AV17Acta_TGT_FGNR});
         // Cursor 0 selects the row by key. Status 101 means no row is available. The break at the
         // end of the body means at most the first row is processed. If no row exists, the rest of
         // the flow still runs with initialize defaults, for example AV35tbCountry left at "CL".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A378Acta_Estado = P001D2_A378Acta_Estado[0];
            n378Acta_Estado = P001D2_n378Acta_Estado[0];
            A18Acta_TGT_FGNR = P001D2_A18Acta_TGT_FGNR[0];
            A344Acta_TGT_FABFAB = P001D2_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P001D2_n344Acta_TGT_FABFAB[0];
            A377Acta_Usuario = P001D2_A377Acta_Usuario[0];
            n377Acta_Usuario = P001D2_n377Acta_Usuario[0];
            A5tbCountry = P001D2_A5tbCountry[0];
            n5tbCountry = P001D2_n5tbCountry[0];
            A402Acta_RC13_Vendedor = P001D2_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = P001D2_n402Acta_RC13_Vendedor[0];
            A400Acta_RC13_Tratamiento = P001D2_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = P001D2_n400Acta_RC13_Tratamiento[0];
            A405Acta_RC13_Correo = P001D2_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = P001D2_n405Acta_RC13_Correo[0];
            A395Acta_RC13_Apellidos = P001D2_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P001D2_n395Acta_RC13_Apellidos[0];
            A394Acta_RC13_Nombres = P001D2_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P001D2_n394Acta_RC13_Nombres[0];
            A374Acta_Folio = P001D2_A374Acta_Folio[0];
            n374Acta_Folio = P001D2_n374Acta_Folio[0];
            A357Acta_CEDT_HDL = P001D2_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = P001D2_n357Acta_CEDT_HDL[0];
            A348Acta_TGT_MJGI = P001D2_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = P001D2_n348Acta_TGT_MJGI[0];
            A353Acta_TGT_HDL = P001D2_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P001D2_n353Acta_TGT_HDL[0];
            A718Acta_ServerHora = P001D2_A718Acta_ServerHora[0];
            n718Acta_ServerHora = P001D2_n718Acta_ServerHora[0];
            A717Acta_ServerFecha = P001D2_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P001D2_n717Acta_ServerFecha[0];
            A346Acta_TGT_MODELL = P001D2_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = P001D2_n346Acta_TGT_MODELL[0];
            A680Acta_GarantiaExtendida = P001D2_A680Acta_GarantiaExtendida[0];
            n680Acta_GarantiaExtendida = P001D2_n680Acta_GarantiaExtendida[0];
            A887Acta_Mantencion = P001D2_A887Acta_Mantencion[0];
            n887Acta_Mantencion = P001D2_n887Acta_Mantencion[0];
            A911Acta_Pintura = P001D2_A911Acta_Pintura[0];
            n911Acta_Pintura = P001D2_n911Acta_Pintura[0];
            A383Acta_Combustible = P001D2_A383Acta_Combustible[0];
            n383Acta_Combustible = P001D2_n383Acta_Combustible[0];
            A656Acta_ErrorRobot = P001D2_A656Acta_ErrorRobot[0];
            n656Acta_ErrorRobot = P001D2_n656Acta_ErrorRobot[0];
            // OV35tbCountry keeps the country value held before this row was read. AV35tbCountry
            // then takes the row's country and drives every later country-filtered lookup.
            OV35tbCountry = AV35tbCountry;
            AV14Acta_tgt_faBFAB = A344Acta_TGT_FABFAB;
            AV15Acta_Usuario = A377Acta_Usuario;
            AV35tbCountry = A5tbCountry;
            AV13Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
            AV44Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
            AV11Acta_RC13_Correo = A405Acta_RC13_Correo;
            AV10Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
            AV12Acta_RC13_Nombres = A394Acta_RC13_Nombres;
            AV8acta_folio = A374Acta_Folio;
            AV68Acta_TGT_HDL = A357Acta_CEDT_HDL;
            AV73Acta_TGT_MJGI = A348Acta_TGT_MJGI;
            // A zero CEDT_HDL falls back to TGT_HDL. For example, CEDT_HDL 0 and TGT_HDL 1234 give
            // AV68Acta_TGT_HDL 1234. This value is later formatted into the maintenance URL and,
            // for rows with no user, becomes the agent code.
            if ( (0==AV68Acta_TGT_HDL) )
            {
               AV68Acta_TGT_HDL = A353Acta_TGT_HDL;
            }
            // The stamp is applied only when the stored hour is blank, so an existing date and
            // time are never overwritten. Gx_date and Gx_time were captured in initialize. The new
            // values reach the database only through the update on cursor 1 below.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A718Acta_ServerHora)) )
            {
               A717Acta_ServerFecha = Gx_date;
               n717Acta_ServerFecha = false;
               A718Acta_ServerHora = Gx_time;
               n718Acta_ServerHora = false;
            }
            AV51Acta_TGT_MODELL = A346Acta_TGT_MODELL;
            /* Execute user subroutine: 'GARANTIATEXTO' */
            S111 ();
            // S111 clears returnInSub at its start. When the flag is true, the cursor is closed
            // and cleanup runs before leaving, so no update or mail step follows.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // Writes the three guarantee texts that S111 loaded into the row, with null flags set
            // to false. Empty strings are therefore stored as values rather than nulls, and a
            // model with no guarantee row clears the first two texts.
            A680Acta_GarantiaExtendida = AV50GtiaTexto;
            n680Acta_GarantiaExtendida = false;
            A887Acta_Mantencion = AV70GtiaTexto2;
            n887Acta_Mantencion = false;
            A911Acta_Pintura = AV71GtiaTexto3;
            n911Acta_Pintura = false;
            // Any value other than 8 is reset to 0. For example, a stored 7 becomes 0, while 8 is
            // kept. The customer-mail step later writes 7 or 8 according to the send result.
            if ( ! ( A383Acta_Combustible == 8 ) )
            {
               A383Acta_Combustible = 0;
               n383Acta_Combustible = false;
            }
            AV75Acta_ErrorRobot = A656Acta_ErrorRobot;
            /* Using cursor P001D3 */
            pr_default.execute(1, new Object[] {n718Acta_ServerHora, A718Acta_ServerHora, n717Acta_ServerFecha, A717Acta_ServerFecha, n680Acta_GarantiaExtendida, A680Acta_GarantiaExtendida, n887Acta_Mantencion, A887Acta_Mantencion, n911Acta_Pintura, A911Acta_Pintura, n383Acta_Combustible, A383Acta_Combustible, A18Acta_TGT_FGNR});
            // Cursor 1 writes the stamp, guarantee texts and Acta_Combustible for the key. Marking
            // ActaEntrega as updated in the smart cache stops later cached reads of that table
            // from returning the values from before this write.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
            if (true) break;
         }
         pr_default.close(0);
         // The robot error code "VALRERO" selects parameter set 3; any other value, including
         // empty, uses set 1. The same code drives both the parameters fetched by dpparametros and
         // the mail flags read just below.
         if ( StringUtil.StrCmp(AV75Acta_ErrorRobot, "VALRERO") == 0 )
         {
            AV37parCodigo = 3;
         }
         else
         {
            AV37parCodigo = 1;
         }
         // dpparametros loads the parameter set chosen by country and AV37parCodigo into
         // AV38sdtParametros. Its Parrutapdfgraba and Parrutaimagenes values prefix every PDF and
         // image path built below.
         new dpparametros(context ).execute(  AV35tbCountry,  AV37parCodigo, out  AV38sdtParametros) ;
         // Both mail flags default to "S" here, overriding the "N" set in initialize. When cursor
         // 2 finds no parameter row, seller copies and agent mail stay enabled.
         AV55ParCorreoVendedor = "S";
         AV56ParCorreoCCS = "S";
         /* Using cursor P001D4 */
         pr_default.execute(2, new Object[] {AV35tbCountry, AV37parCodigo});
         // Reads the first parameter row for the country and parameter code and replaces both
         // flags with its values. OV55 and OV56 keep the values held before the replacement.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A755ParWSCarID = P001D4_A755ParWSCarID[0];
            A29ParCodigo = P001D4_A29ParCodigo[0];
            A5tbCountry = P001D4_A5tbCountry[0];
            n5tbCountry = P001D4_n5tbCountry[0];
            A848ParCorreoVendedor = P001D4_A848ParCorreoVendedor[0];
            n848ParCorreoVendedor = P001D4_n848ParCorreoVendedor[0];
            A849ParCorreoCCS = P001D4_A849ParCorreoCCS[0];
            n849ParCorreoCCS = P001D4_n849ParCorreoCCS[0];
            OV55ParCorreoVendedor = AV55ParCorreoVendedor;
            OV56ParCorreoCCS = AV56ParCorreoCCS;
            AV55ParCorreoVendedor = A848ParCorreoVendedor;
            AV56ParCorreoCCS = A849ParCorreoCCS;
            if (true) break;
         }
         pr_default.close(2);
         // Starts an empty message. The seller CC and the customer To added below accumulate in it
         // until the customer send.
         AV41mailMsg.Clear();
         // Cleared so that a key whose brand is not found publishes an empty #MARCA# rather than a
         // leftover value.
         AV45MarcaDescripcion = "";
         /* Using cursor P001D5 */
         pr_default.execute(3, new Object[] {AV14Acta_tgt_faBFAB});
         // Cursor 3 finds the brand by the row's FABFAB code. Only the first brand row is used,
         // because of the break at the end of the loop.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A21MarcaCodigo = P001D5_A21MarcaCodigo[0];
            A417MarcaDescripcion = P001D5_A417MarcaDescripcion[0];
            n417MarcaDescripcion = P001D5_n417MarcaDescripcion[0];
            // OV60 keeps the previous maintenance flag. AV60 is replaced only when cursor 4
            // returns a country row for the brand.
            OV60MarcaMantencion = AV60MarcaMantencion;
            AV45MarcaDescripcion = A417MarcaDescripcion;
            /* Using cursor P001D6 */
            pr_default.execute(4, new Object[] {AV35tbCountry, A21MarcaCodigo});
            // Cursor 4 reads the brand's per-country attachments and settings. Only its first row
            // is used.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A5tbCountry = P001D6_A5tbCountry[0];
               n5tbCountry = P001D6_n5tbCountry[0];
               A675MarcaGtiaArchivo = P001D6_A675MarcaGtiaArchivo[0];
               n675MarcaGtiaArchivo = P001D6_n675MarcaGtiaArchivo[0];
               A684MarcaGtiaExtArchivo = P001D6_A684MarcaGtiaExtArchivo[0];
               n684MarcaGtiaExtArchivo = P001D6_n684MarcaGtiaExtArchivo[0];
               A871MarcaGtiaExt2Archivo = P001D6_A871MarcaGtiaExt2Archivo[0];
               n871MarcaGtiaExt2Archivo = P001D6_n871MarcaGtiaExt2Archivo[0];
               A988MarcaGtiaExt4Archivo = P001D6_A988MarcaGtiaExt4Archivo[0];
               n988MarcaGtiaExt4Archivo = P001D6_n988MarcaGtiaExt4Archivo[0];
               A992MarcaGtiaExt5Archivo = P001D6_A992MarcaGtiaExt5Archivo[0];
               n992MarcaGtiaExt5Archivo = P001D6_n992MarcaGtiaExt5Archivo[0];
               A996MarcaGtiaExt6Archivo = P001D6_A996MarcaGtiaExt6Archivo[0];
               n996MarcaGtiaExt6Archivo = P001D6_n996MarcaGtiaExt6Archivo[0];
               A984MarcaGtiaExt7Archivo = P001D6_A984MarcaGtiaExt7Archivo[0];
               n984MarcaGtiaExt7Archivo = P001D6_n984MarcaGtiaExt7Archivo[0];
               A677MarcaGtiaExtension = P001D6_A677MarcaGtiaExtension[0];
               n677MarcaGtiaExtension = P001D6_n677MarcaGtiaExtension[0];
               A686MarcaGtiaExtExtension = P001D6_A686MarcaGtiaExtExtension[0];
               n686MarcaGtiaExtExtension = P001D6_n686MarcaGtiaExtExtension[0];
               A872MarcaGtiaExt2Extension = P001D6_A872MarcaGtiaExt2Extension[0];
               n872MarcaGtiaExt2Extension = P001D6_n872MarcaGtiaExt2Extension[0];
               A987MarcaGtiaExt4Extension = P001D6_A987MarcaGtiaExt4Extension[0];
               n987MarcaGtiaExt4Extension = P001D6_n987MarcaGtiaExt4Extension[0];
               A991MarcaGtiaExt5Extension = P001D6_A991MarcaGtiaExt5Extension[0];
               n991MarcaGtiaExt5Extension = P001D6_n991MarcaGtiaExt5Extension[0];
               A995MarcaGtiaExt6Extension = P001D6_A995MarcaGtiaExt6Extension[0];
               n995MarcaGtiaExt6Extension = P001D6_n995MarcaGtiaExt6Extension[0];
               A983MarcaGtiaExt7Extension = P001D6_A983MarcaGtiaExt7Extension[0];
               n983MarcaGtiaExt7Extension = P001D6_n983MarcaGtiaExt7Extension[0];
               A28CorreosCodigo = P001D6_A28CorreosCodigo[0];
               n28CorreosCodigo = P001D6_n28CorreosCodigo[0];
               A881MarcaMantencion = P001D6_A881MarcaMantencion[0];
               n881MarcaMantencion = P001D6_n881MarcaMantencion[0];
               A882MarcaGtiaNameArchivo = P001D6_A882MarcaGtiaNameArchivo[0];
               n882MarcaGtiaNameArchivo = P001D6_n882MarcaGtiaNameArchivo[0];
               A883MarcaGtiaExtNameArchivo = P001D6_A883MarcaGtiaExtNameArchivo[0];
               n883MarcaGtiaExtNameArchivo = P001D6_n883MarcaGtiaExtNameArchivo[0];
               A884MarcaGtiaExt2NameArchivo = P001D6_A884MarcaGtiaExt2NameArchivo[0];
               n884MarcaGtiaExt2NameArchivo = P001D6_n884MarcaGtiaExt2NameArchivo[0];
               A989MarcaGtiaExt4NameArchivo = P001D6_A989MarcaGtiaExt4NameArchivo[0];
               n989MarcaGtiaExt4NameArchivo = P001D6_n989MarcaGtiaExt4NameArchivo[0];
               A993MarcaGtiaExt5NameArchivo = P001D6_A993MarcaGtiaExt5NameArchivo[0];
               n993MarcaGtiaExt5NameArchivo = P001D6_n993MarcaGtiaExt5NameArchivo[0];
               A997MarcaGtiaExt6NameArchivo = P001D6_A997MarcaGtiaExt6NameArchivo[0];
               n997MarcaGtiaExt6NameArchivo = P001D6_n997MarcaGtiaExt6NameArchivo[0];
               A985MarcaGtiaExt7NameArchivo = P001D6_A985MarcaGtiaExt7NameArchivo[0];
               n985MarcaGtiaExt7NameArchivo = P001D6_n985MarcaGtiaExt7NameArchivo[0];
               A676MarcaGtiaBlob = P001D6_A676MarcaGtiaBlob[0];
               n676MarcaGtiaBlob = P001D6_n676MarcaGtiaBlob[0];
               A685MarcaGtiaExtBlob = P001D6_A685MarcaGtiaExtBlob[0];
               n685MarcaGtiaExtBlob = P001D6_n685MarcaGtiaExtBlob[0];
               A875MarcaGtiaExt2Blob = P001D6_A875MarcaGtiaExt2Blob[0];
               n875MarcaGtiaExt2Blob = P001D6_n875MarcaGtiaExt2Blob[0];
               A986MarcaGtiaExt4Blob = P001D6_A986MarcaGtiaExt4Blob[0];
               n986MarcaGtiaExt4Blob = P001D6_n986MarcaGtiaExt4Blob[0];
               A990MarcaGtiaExt5Blob = P001D6_A990MarcaGtiaExt5Blob[0];
               n990MarcaGtiaExt5Blob = P001D6_n990MarcaGtiaExt5Blob[0];
               A994MarcaGtiaExt6Blob = P001D6_A994MarcaGtiaExt6Blob[0];
               n994MarcaGtiaExt6Blob = P001D6_n994MarcaGtiaExt6Blob[0];
               A982MarcaGtiaExt7Blob = P001D6_A982MarcaGtiaExt7Blob[0];
               n982MarcaGtiaExt7Blob = P001D6_n982MarcaGtiaExt7Blob[0];
               // AV77Correo is the mail template code that is later passed to every
               // penviocorreosacta call. If no brand row is found, it keeps the short default of
               // 0.
               AV77Correo = A28CorreosCodigo;
               AV60MarcaMantencion = A881MarcaMantencion;
               // Publishes the brand's maintenance flag under "Mant". If the maintenance download
               // below runs, it replaces this with "0" or "1".
               AV16WebSession.Set("Mant", A881MarcaMantencion);
               // Each of the seven attachment slots is published only when its file name is not
               // blank. The blob goes under gtia or gtiaN, the display name under an n suffix, and
               // the extension under an e suffix. Slots 3 to 7 also set adjN to "1".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo)) )
               {
                  AV40cFilePdf = A676MarcaGtiaBlob;
                  AV16WebSession.Set("gtia", AV40cFilePdf);
                  AV16WebSession.Set("gtian", A882MarcaGtiaNameArchivo);
                  AV16WebSession.Set("gtiae", A677MarcaGtiaExtension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo)) )
               {
                  AV40cFilePdf = A685MarcaGtiaExtBlob;
                  AV16WebSession.Set("gtia2", AV40cFilePdf);
                  AV16WebSession.Set("gtia2n", A883MarcaGtiaExtNameArchivo);
                  AV16WebSession.Set("gtia2e", A686MarcaGtiaExtExtension);
               }
               // S111 has already set "adj3" from GtiaAdjunto2. A nonblank third file here
               // overwrites it with "1", so the attachment data decides the final value.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo)) )
               {
                  AV16WebSession.Set("adj3", "1");
                  AV40cFilePdf = A875MarcaGtiaExt2Blob;
                  AV16WebSession.Set("gtia3", AV40cFilePdf);
                  AV16WebSession.Set("gtia3n", A884MarcaGtiaExt2NameArchivo);
                  AV16WebSession.Set("gtia3e", A872MarcaGtiaExt2Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A988MarcaGtiaExt4Archivo)) )
               {
                  AV16WebSession.Set("adj4", "1");
                  AV40cFilePdf = A986MarcaGtiaExt4Blob;
                  AV16WebSession.Set("gtia4", AV40cFilePdf);
                  AV16WebSession.Set("gtia4n", A989MarcaGtiaExt4NameArchivo);
                  AV16WebSession.Set("gtia4e", A987MarcaGtiaExt4Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A992MarcaGtiaExt5Archivo)) )
               {
                  AV16WebSession.Set("adj5", "1");
                  AV40cFilePdf = A990MarcaGtiaExt5Blob;
                  AV16WebSession.Set("gtia5", AV40cFilePdf);
                  AV16WebSession.Set("gtia5n", A993MarcaGtiaExt5NameArchivo);
                  AV16WebSession.Set("gtia5e", A991MarcaGtiaExt5Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A996MarcaGtiaExt6Archivo)) )
               {
                  AV16WebSession.Set("adj6", "1");
                  AV40cFilePdf = A994MarcaGtiaExt6Blob;
                  AV16WebSession.Set("gtia6", AV40cFilePdf);
                  AV16WebSession.Set("gtia6n", A997MarcaGtiaExt6NameArchivo);
                  AV16WebSession.Set("gtia6e", A995MarcaGtiaExt6Extension);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A984MarcaGtiaExt7Archivo)) )
               {
                  AV16WebSession.Set("adj7", "1");
                  AV40cFilePdf = A982MarcaGtiaExt7Blob;
                  AV16WebSession.Set("gtia7", AV40cFilePdf);
                  AV16WebSession.Set("gtia7n", A985MarcaGtiaExt7NameArchivo);
                  AV16WebSession.Set("gtia7e", A983MarcaGtiaExt7Extension);
               }
               if (true) break;
            }
            pr_default.close(4);
            // The coupon step runs for every brand row reached. pcuponpdfvw returns its own status
            // through the out argument AV59valido.
            AV59valido = 1;
            if ( AV59valido == 1 )
            {
               // The default coupon path is built from the country and the trimmed key. For
               // example, CL and X1 give PublicTempStorage\CL_X1_CUPON.pdf.
               AV40cFilePdf = "PublicTempStorage\\" + AV35tbCountry + "_" + StringUtil.Trim( AV17Acta_TGT_FGNR) + "_CUPON.pdf";
               GXt_char1 = "";
               // The path is passed by ref, so pcuponpdfvw may replace it. Whatever value comes
               // back is what "CUPON" publishes.
               new pcuponpdfvw(context ).execute(  AV35tbCountry,  AV17Acta_TGT_FGNR, ref  GXt_char1, out  AV59valido, ref  AV40cFilePdf) ;
               AV16WebSession.Set("CUPON", AV40cFilePdf);
            }
            if (true) break;
         }
         pr_default.close(3);
         // The maintenance PDF is handled only when the brand flag is exactly "S". With no brand
         // row, AV60 keeps its initialize value "N" and the block is skipped.
         if ( StringUtil.StrCmp(AV60MarcaMantencion, "S") == 0 )
         {
            // Default URL template with %1, %2 and %3 placeholders for brand, HDL and model. A
            // company row with a nonblank URL replaces it.
            AV61EmpURLMantencion = "https://lms.quotes.example/pdf_mantenimiento?brand=%1&distributor=%2&model=%3";
            /* Using cursor P001D7 */
            pr_default.execute(5, new Object[] {AV35tbCountry});
            // Cursor 5 reads the first company row for the country. The URL overrides the default
            // only when it is nonblank, but "MantName" is published from this row either way.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A31EmpCod = P001D7_A31EmpCod[0];
               A5tbCountry = P001D7_A5tbCountry[0];
               n5tbCountry = P001D7_n5tbCountry[0];
               A879EmpURLMantencion = P001D7_A879EmpURLMantencion[0];
               n879EmpURLMantencion = P001D7_n879EmpURLMantencion[0];
               A880EmpNameMantencion = P001D7_A880EmpNameMantencion[0];
               n880EmpNameMantencion = P001D7_n880EmpNameMantencion[0];
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A879EmpURLMantencion)) )
               {
                  AV61EmpURLMantencion = A879EmpURLMantencion;
               }
               AV16WebSession.Set("MantName", StringUtil.Trim( A880EmpNameMantencion));
               if (true) break;
            }
            pr_default.close(5);
            // Fills the template. %1 is the brand code, %2 is the HDL left-trimmed with up to 6
            // digits, and %3 is the model. For example, HDL 1234 becomes "1234". The six remaining
            // arguments are empty and fill no placeholders in the default template.
            AV62url = StringUtil.Format( AV61EmpURLMantencion, AV14Acta_tgt_faBFAB, StringUtil.LTrimStr( (decimal)(AV68Acta_TGT_HDL), 6, 0), AV51Acta_TGT_MODELL, "", "", "", "", "", "");
            // ServicePointManager.SecurityProtocol is process-wide in .NET, so this setting also
            // applies to every later outbound connection in the same process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            AV63httpClient.Execute("GET", AV62url);
            // The response body is read as text so its length can decide between the error path
            // and the file path.
            AV64texto = ((object)AV63httpClient).ToString();
            // A body of 1000 characters or fewer is treated as a JSON error. For example, a
            // 250-character reply sets "Mant" to "0", and its Mensaje is logged as an event.
            // Anything longer is taken as the PDF and saved.
            if ( ! ( StringUtil.Len( AV64texto) > 1000 ) )
            {
               AV16WebSession.Set("Mant", "0");
               AV65sdtMantencion.FromJSonString(AV64texto, null);
               new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Error Mantencion:" + AV65sdtMantencion.gxTpr_Mensaje) ;
            }
            else
            {
               AV16WebSession.Set("Mant", "1");
               // Target file is Parrutapdfgraba + "Acta_" + key + "_Mantencion.pdf". ToFile writes
               // the response held by the same client to that path, and "MantFile" publishes the
               // path.
               AV66ruta = StringUtil.Trim( AV38sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( AV17Acta_TGT_FGNR) + "_Mantencion.pdf";
               AV63httpClient.ToFile(StringUtil.Trim( AV66ruta));
               AV16WebSession.Set("MantFile", AV66ruta);
               new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Mantencion Generada") ;
            }
         }
         // With no user on the row, the agent identity comes from the HDL. For example, HDL 1234
         // is formatted by Str with width 6 as "  1234", then trimmed to "1234" for AgenteLocalId,
         // and 1234 becomes the agent code.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Acta_Usuario)) )
         {
            AV23AgenteLocalId = StringUtil.Trim( StringUtil.Str( (decimal)(AV68Acta_TGT_HDL), 6, 0));
            AV26CodigoAgente = AV68Acta_TGT_HDL;
         }
         else
         {
            /* Using cursor P001D8 */
            pr_default.execute(6, new Object[] {AV15Acta_Usuario, AV35tbCountry});
            // Cursor 6 reads the first user row for the user code and country. It supplies the
            // agent local id, agent code, user email and user name. If no row matches, these keep
            // their initialize values: empty strings, and 0 for the agent code.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A37MUsrCod = P001D8_A37MUsrCod[0];
               A5tbCountry = P001D8_A5tbCountry[0];
               n5tbCountry = P001D8_n5tbCountry[0];
               A27AgenteLocalId = P001D8_A27AgenteLocalId[0];
               n27AgenteLocalId = P001D8_n27AgenteLocalId[0];
               A84MUsrEmail = P001D8_A84MUsrEmail[0];
               n84MUsrEmail = P001D8_n84MUsrEmail[0];
               A88MUsrName = P001D8_A88MUsrName[0];
               n88MUsrName = P001D8_n88MUsrName[0];
               A26CODIGOAGENTE = P001D8_A26CODIGOAGENTE[0];
               n26CODIGOAGENTE = P001D8_n26CODIGOAGENTE[0];
               AV23AgenteLocalId = A27AgenteLocalId;
               AV30MUsrEmail = A84MUsrEmail;
               AV31MUsrName = A88MUsrName;
               AV26CodigoAgente = A26CODIGOAGENTE;
               if (true) break;
            }
            pr_default.close(6);
            // The user is copied on the customer mail only when the seller-mail flag is "S" and
            // the address is nonblank and contains an at sign.
            if ( StringUtil.StrCmp(AV55ParCorreoVendedor, "S") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30MUsrEmail)) && ( StringUtil.StringSearch( AV30MUsrEmail, "@", 1) > 0 ) )
               {
                  AV42mailRecipient.Address = StringUtil.Trim( AV30MUsrEmail);
                  AV42mailRecipient.Name = StringUtil.Trim( AV31MUsrName);
                  AV41mailMsg.CC.Add(AV42mailRecipient);
               }
            }
         }
         // The customer address passes only when it is nonblank and contains an at sign. Otherwise
         // a fixed fallback address is put in To, so the customer mail always has one To entry
         // from this step.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Acta_RC13_Correo)) && ( StringUtil.StringSearch( AV11Acta_RC13_Correo, "@", 1) > 0 ) )
         {
            AV42mailRecipient.Address = StringUtil.Trim( AV11Acta_RC13_Correo);
            AV42mailRecipient.Name = StringUtil.Trim( AV12Acta_RC13_Nombres);
            AV41mailMsg.To.Add(AV42mailRecipient);
         }
         else
         {
            AV42mailRecipient.Address = "actadeentrega@dealer.example";
            AV42mailRecipient.Name = "actadeentrega@dealer.example";
            AV41mailMsg.To.Add(AV42mailRecipient);
         }
         /* Using cursor P001D9 */
         pr_default.execute(7, new Object[] {AV35tbCountry, AV26CodigoAgente, AV23AgenteLocalId, AV13Acta_RC13_Vendedor});
         // Cursor 7 reads the first seller row that matches country, agent code, local id and
         // seller code, and keeps its name.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A658VendedorCodigo = P001D9_A658VendedorCodigo[0];
            A27AgenteLocalId = P001D9_A27AgenteLocalId[0];
            n27AgenteLocalId = P001D9_n27AgenteLocalId[0];
            A26CODIGOAGENTE = P001D9_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001D9_n26CODIGOAGENTE[0];
            A5tbCountry = P001D9_A5tbCountry[0];
            n5tbCountry = P001D9_n5tbCountry[0];
            A659VendedorNombre = P001D9_A659VendedorNombre[0];
            n659VendedorNombre = P001D9_n659VendedorNombre[0];
            AV36VendedorNombre = A659VendedorNombre;
            if (true) break;
         }
         pr_default.close(7);
         // Cleared first so that an agent with no local workshop row falls back to the address
         // built from agent data.
         AV48AgenteLocalTaller = "";
         /* Using cursor P001D10 */
         pr_default.execute(8, new Object[] {AV35tbCountry, AV26CodigoAgente, AV23AgenteLocalId});
         // Cursor 8 reads the workshop text of the first local row for country, agent code and
         // local id.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A27AgenteLocalId = P001D10_A27AgenteLocalId[0];
            n27AgenteLocalId = P001D10_n27AgenteLocalId[0];
            A26CODIGOAGENTE = P001D10_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001D10_n26CODIGOAGENTE[0];
            A5tbCountry = P001D10_A5tbCountry[0];
            n5tbCountry = P001D10_n5tbCountry[0];
            A693AgenteLocalTaller = P001D10_A693AgenteLocalTaller[0];
            n693AgenteLocalTaller = P001D10_n693AgenteLocalTaller[0];
            AV48AgenteLocalTaller = A693AgenteLocalTaller;
            if (true) break;
         }
         pr_default.close(8);
         /* Using cursor P001D11 */
         pr_default.execute(9, new Object[] {AV35tbCountry, AV26CodigoAgente});
         // Cursor 9 reads the agent's name, address, phone and mail for the country and agent
         // code. Only the first row is used. The agent mail read here is also the To address for
         // the agent mail later.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A26CODIGOAGENTE = P001D11_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001D11_n26CODIGOAGENTE[0];
            A5tbCountry = P001D11_A5tbCountry[0];
            n5tbCountry = P001D11_n5tbCountry[0];
            A57RZAGENTE = P001D11_A57RZAGENTE[0];
            n57RZAGENTE = P001D11_n57RZAGENTE[0];
            A433AgenteNombreCorto = P001D11_A433AgenteNombreCorto[0];
            n433AgenteNombreCorto = P001D11_n433AgenteNombreCorto[0];
            A431AgenteDireccion = P001D11_A431AgenteDireccion[0];
            n431AgenteDireccion = P001D11_n431AgenteDireccion[0];
            A430AgenteComuna = P001D11_A430AgenteComuna[0];
            n430AgenteComuna = P001D11_n430AgenteComuna[0];
            A429AgenteCiudad = P001D11_A429AgenteCiudad[0];
            n429AgenteCiudad = P001D11_n429AgenteCiudad[0];
            A432AgenteTelefono = P001D11_A432AgenteTelefono[0];
            n432AgenteTelefono = P001D11_n432AgenteTelefono[0];
            A508AgenteCorreo = P001D11_A508AgenteCorreo[0];
            n508AgenteCorreo = P001D11_n508AgenteCorreo[0];
            AV34RZAGENTE = A57RZAGENTE;
            AV43AgenteNombreCorto = A433AgenteNombreCorto;
            AV21agentedireccion = A431AgenteDireccion;
            AV19agentecomuna = A430AgenteComuna;
            AV18agenteciudad = A429AgenteCiudad;
            AV24agentetelefono = A432AgenteTelefono;
            AV20agentecorreo = A508AgenteCorreo;
            if (true) break;
         }
         pr_default.close(9);
         // A blank workshop is replaced by "address, comuna, ciudad" built from trimmed parts. For
         // example, "Street 1", "Center" and "City" give "Street 1, Center, City".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48AgenteLocalTaller)) )
         {
            AV48AgenteLocalTaller = StringUtil.Trim( AV21agentedireccion) + ", " + StringUtil.Trim( AV19agentecomuna) + ", " + StringUtil.Trim( AV18agenteciudad);
         }
         // Maps the treatment code to a salutation: F, E, M and W each have their own text. Any
         // other code leaves AV32Nominacion empty, as set in initialize.
         if ( StringUtil.StrCmp(AV44Acta_RC13_Tratamiento, "F") == 0 )
         {
            AV32Nominacion = "Empresa";
         }
         else if ( StringUtil.StrCmp(AV44Acta_RC13_Tratamiento, "E") == 0 )
         {
            AV32Nominacion = "Familia";
         }
         else if ( StringUtil.StrCmp(AV44Acta_RC13_Tratamiento, "M") == 0 )
         {
            AV32Nominacion = "Señor";
         }
         else if ( StringUtil.StrCmp(AV44Acta_RC13_Tratamiento, "W") == 0 )
         {
            AV32Nominacion = "Señora";
         }
         // Main PDF path is Parrutapdfgraba + "Acta_" + key + ".pdf". For example, prefix D:\pdf\
         // and key X1 give D:\pdf\Acta_X1.pdf.
         AV40cFilePdf = StringUtil.Trim( AV38sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( AV17Acta_TGT_FGNR) + ".pdf";
         AV40cFilePdf = StringUtil.Trim( AV40cFilePdf);
         AV76file.Source = AV40cFilePdf;
         // An existing file at that path is reused as it is. Only a missing file triggers
         // generation, so a stale PDF is not rebuilt here.
         if ( AV76file.Exists() )
         {
         }
         else
         {
            // Country "CL" uses pactapdfcl and every other country uses pactapdfco. Both receive
            // key, folio and path by ref and may change any of them before the path is published.
            if ( StringUtil.StrCmp(AV35tbCountry, "CL") == 0 )
            {
               new pactapdfcl(context ).execute( ref  AV17Acta_TGT_FGNR, ref  AV8acta_folio, ref  AV40cFilePdf) ;
            }
            else
            {
               new pactapdfco(context ).execute( ref  AV17Acta_TGT_FGNR, ref  AV8acta_folio, ref  AV40cFilePdf) ;
            }
         }
         // Publishes the placeholders for the mails. Name is nombres plus a space plus apellidos,
         // both trimmed.
         AV16WebSession.Set("#NOMINACION#", StringUtil.Trim( AV32Nominacion));
         AV16WebSession.Set("#NOMBRE#", StringUtil.Trim( AV12Acta_RC13_Nombres) + " " + StringUtil.Trim( AV10Acta_RC13_Apellidos));
         AV16WebSession.Set("#MARCA#", StringUtil.Trim( AV45MarcaDescripcion));
         AV16WebSession.Set("#DEALER#", StringUtil.Trim( AV34RZAGENTE));
         AV16WebSession.Set("#TALLER#", AV48AgenteLocalTaller);
         AV16WebSession.Set("#TELEFONO#", AV24agentetelefono);
         AV16WebSession.Set("#DESTINATARIO#", StringUtil.Trim( AV11Acta_RC13_Correo));
         AV16WebSession.Set("#MARCACODIGO#", AV14Acta_tgt_faBFAB);
         // Str pads without trimming. Seller code 42 with width 5 becomes "   42", the agent code
         // uses width 6, and the folio at #FOLIO# uses width 10, so these values keep leading
         // spaces.
         AV16WebSession.Set("#VENDEDORCODIGO#", StringUtil.Str( (decimal)(AV13Acta_RC13_Vendedor), 5, 0));
         AV16WebSession.Set("#CODIGOAGENTE#", StringUtil.Str( (decimal)(AV26CodigoAgente), 6, 0));
         AV16WebSession.Set("#MAILUSUARIO#", AV30MUsrEmail);
         AV16WebSession.Set("#NOMBREUSUARIO#", AV31MUsrName);
         AV16WebSession.Set("#MAILAGENTE#", AV20agentecorreo);
         AV16WebSession.Set("#VIN#", AV17Acta_TGT_FGNR);
         AV16WebSession.Set("#FOLIO#", StringUtil.Str( (decimal)(AV8acta_folio), 10, 0));
         AV16WebSession.Set("pdf", AV40cFilePdf);
         /* Using cursor P001D12 */
         pr_default.execute(10, new Object[] {AV17Acta_TGT_FGNR});
         // Cursor 10 confirms the row, and nested cursor 11 walks every annex for it with
         // readNext. The outer break means the annex walk happens once.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A18Acta_TGT_FGNR = P001D12_A18Acta_TGT_FGNR[0];
            /* Using cursor P001D13 */
            pr_default.execute(11, new Object[] {A18Acta_TGT_FGNR});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A40000ActaAnexoImagen_GXI = P001D13_A40000ActaAnexoImagen_GXI[0];
               n40000ActaAnexoImagen_GXI = P001D13_n40000ActaAnexoImagen_GXI[0];
               A410ActaAnexoExt = P001D13_A410ActaAnexoExt[0];
               n410ActaAnexoExt = P001D13_n410ActaAnexoExt[0];
               A411ActaAnexoName = P001D13_A411ActaAnexoName[0];
               n411ActaAnexoName = P001D13_n411ActaAnexoName[0];
               A19ActaAnexoLinea = P001D13_A19ActaAnexoLinea[0];
               A706ActaAnexoImagen = P001D13_A706ActaAnexoImagen[0];
               n706ActaAnexoImagen = P001D13_n706ActaAnexoImagen[0];
               A409ActaAnexoBlob = P001D13_A409ActaAnexoBlob[0];
               n409ActaAnexoBlob = P001D13_n409ActaAnexoBlob[0];
               // The stored blob is used only when both image fields are blank. Otherwise the
               // image field is the source given to the resizer.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) && String.IsNullOrEmpty(StringUtil.RTrim( A40000ActaAnexoImagen_GXI)) )
               {
                  AV40cFilePdf = A409ActaAnexoBlob;
               }
               else
               {
                  AV49ActaAnexoBlob = A706ActaAnexoImagen;
                  AV40cFilePdf = AV49ActaAnexoBlob;
               }
               // Output path is Parrutaimagenes + trimmed folio + "_" + name + "." + ext. For
               // example, folio 77, name front and ext jpg give <ruta>77_front.jpg.
               AV47cFilePdf2 = StringUtil.Trim( AV38sdtParametros.gxTpr_Parrutaimagenes) + StringUtil.Trim( StringUtil.Str( (decimal)(AV8acta_folio), 10, 0)) + "_" + StringUtil.Trim( A411ActaAnexoName) + "." + StringUtil.Trim( A410ActaAnexoExt);
               // Scales each annex to fit within 250 by 250 while keeping its aspect ratio, and
               // writes the result to the output path.
               AV46imagetools.resizemaintainingaspectratio(AV40cFilePdf, AV47cFilePdf2, 250, 250);
               if ( A19ActaAnexoLinea == 1 )
               {
                  AV16WebSession.Set("fot1", AV47cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 2 )
               {
                  AV16WebSession.Set("fot2", AV47cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 3 )
               {
                  AV16WebSession.Set("fot3", AV47cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 4 )
               {
                  AV16WebSession.Set("cd1", AV47cFilePdf2);
               }
               else if ( A19ActaAnexoLinea == 5 )
               {
                  AV16WebSession.Set("cd2", AV47cFilePdf2);
               }
               pr_default.readNext(11);
            }
            pr_default.close(11);
            if (true) break;
         }
         pr_default.close(10);
         // Every attachment permission defaults to "S". The agent and brand steps overwrite these
         // with their own rows' flags before their sends, so the customer mail always runs with
         // all of them set to "S".
         AV16WebSession.Set("PUEDEPDF", "S");
         AV16WebSession.Set("PUEDECD", "S");
         AV16WebSession.Set("PUEDEFOTOS", "S");
         AV16WebSession.Set("PUEDEGTIA", "S");
         AV16WebSession.Set("PUEDEGTIA2", "S");
         AV16WebSession.Set("PUEDEGTIA3", "S");
         AV16WebSession.Set("PUEDEGTIA4", "S");
         AV16WebSession.Set("PUEDEGTIA5", "S");
         AV16WebSession.Set("PUEDEGTIA6", "S");
         AV16WebSession.Set("PUEDEGTIA7", "S");
         AV16WebSession.Set("PUEDEMANT", "S");
         // Customer mail for Op C or T. AV25cError is set to Op before the call, and
         // penviocorreosacta may change it through its by-ref argument. A returned "S" marks the
         // send as failed.
         if ( ( StringUtil.StrCmp(AV78Op, "C") == 0 ) || ( StringUtil.StrCmp(AV78Op, "T") == 0 ) )
         {
            AV39codigoCorreo = AV77Correo;
            AV25cError = AV78Op;
            AV16WebSession.Set("#DESTINO#", "Cliente");
            new penviocorreosacta(context ).execute( ref  AV35tbCountry, ref  AV39codigoCorreo, ref  AV41mailMsg, ref  AV25cError, ref  AV27error) ;
            if ( StringUtil.StrCmp(AV25cError, "S") == 0 )
            {
               // 7 records a failed customer send and 8 a successful one. The value is written to
               // Acta_Combustible for the key through cursor 12.
               AV52acta_combustible = 7;
               new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Error Envio " + StringUtil.Trim( AV27error)) ;
            }
            else
            {
               AV52acta_combustible = 8;
            }
            // The null flag is cleared so the update stores the number rather than a null.
            n383Acta_Combustible = false;
            /* Using cursor P001D14 */
            pr_default.execute(12, new Object[] {n383Acta_Combustible, AV52acta_combustible, AV17Acta_TGT_FGNR});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
         }
         // Second stage runs after a successful customer send, or for Op A, M, blank or T. For
         // example, Op C with a failed send leaves 7 and skips it. Op C with a successful send
         // enters, but neither inner condition accepts C, so no further mail is sent.
         if ( ( AV52acta_combustible == 8 ) || ( ( StringUtil.StrCmp(AV78Op, "A") == 0 ) ) || ( ( StringUtil.StrCmp(AV78Op, "M") == 0 ) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV78Op)) ) || ( ( StringUtil.StrCmp(AV78Op, "T") == 0 ) ) )
         {
            // Agent mail needs the parameter flag "S" and Op A, blank or T.
            if ( ( StringUtil.StrCmp(AV56ParCorreoCCS, "S") == 0 ) && ( ( StringUtil.StrCmp(AV78Op, "A") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV78Op)) || ( StringUtil.StrCmp(AV78Op, "T") == 0 ) ) )
            {
               // The customer's To and CC recipients are removed so they do not receive the agent
               // mail.
               AV41mailMsg.Clear();
               /* Using cursor P001D15 */
               pr_default.execute(13, new Object[] {AV35tbCountry, AV26CodigoAgente});
               // Cursor 13 reads the first mail-settings row for the agent and replaces every
               // attachment permission. PUEDEMANT takes the PDF flag rather than a value of its
               // own.
               while ( (pr_default.getStatus(13) != 101) )
               {
                  A847AgenteCorreoId = P001D15_A847AgenteCorreoId[0];
                  A26CODIGOAGENTE = P001D15_A26CODIGOAGENTE[0];
                  n26CODIGOAGENTE = P001D15_n26CODIGOAGENTE[0];
                  A5tbCountry = P001D15_A5tbCountry[0];
                  n5tbCountry = P001D15_n5tbCountry[0];
                  A860AgenteCorreoPDF = P001D15_A860AgenteCorreoPDF[0];
                  n860AgenteCorreoPDF = P001D15_n860AgenteCorreoPDF[0];
                  A861AgenteCorreoCedula = P001D15_A861AgenteCorreoCedula[0];
                  n861AgenteCorreoCedula = P001D15_n861AgenteCorreoCedula[0];
                  A862AgenteCorreoFoto = P001D15_A862AgenteCorreoFoto[0];
                  n862AgenteCorreoFoto = P001D15_n862AgenteCorreoFoto[0];
                  A858AgenteCorreoGtia = P001D15_A858AgenteCorreoGtia[0];
                  n858AgenteCorreoGtia = P001D15_n858AgenteCorreoGtia[0];
                  A859AgenteCorreoGtia2 = P001D15_A859AgenteCorreoGtia2[0];
                  n859AgenteCorreoGtia2 = P001D15_n859AgenteCorreoGtia2[0];
                  A878AgenteCorreoGtia3 = P001D15_A878AgenteCorreoGtia3[0];
                  n878AgenteCorreoGtia3 = P001D15_n878AgenteCorreoGtia3[0];
                  A1002AgenteCorreoGtia4 = P001D15_A1002AgenteCorreoGtia4[0];
                  n1002AgenteCorreoGtia4 = P001D15_n1002AgenteCorreoGtia4[0];
                  A1003AgenteCorreoGtia5 = P001D15_A1003AgenteCorreoGtia5[0];
                  n1003AgenteCorreoGtia5 = P001D15_n1003AgenteCorreoGtia5[0];
                  A1004AgenteCorreoGtia6 = P001D15_A1004AgenteCorreoGtia6[0];
                  n1004AgenteCorreoGtia6 = P001D15_n1004AgenteCorreoGtia6[0];
                  A1005AgenteCorreoGtia7 = P001D15_A1005AgenteCorreoGtia7[0];
                  n1005AgenteCorreoGtia7 = P001D15_n1005AgenteCorreoGtia7[0];
                  AV16WebSession.Set("PUEDEPDF", A860AgenteCorreoPDF);
                  AV16WebSession.Set("PUEDECD", A861AgenteCorreoCedula);
                  AV16WebSession.Set("PUEDEFOTOS", A862AgenteCorreoFoto);
                  AV16WebSession.Set("PUEDEGTIA", A858AgenteCorreoGtia);
                  AV16WebSession.Set("PUEDEGTIA2", A859AgenteCorreoGtia2);
                  AV16WebSession.Set("PUEDEGTIA3", A878AgenteCorreoGtia3);
                  AV16WebSession.Set("PUEDEGTIA4", A1002AgenteCorreoGtia4);
                  AV16WebSession.Set("PUEDEGTIA5", A1003AgenteCorreoGtia5);
                  AV16WebSession.Set("PUEDEGTIA6", A1004AgenteCorreoGtia6);
                  AV16WebSession.Set("PUEDEGTIA7", A1005AgenteCorreoGtia7);
                  AV16WebSession.Set("PUEDEMANT", A860AgenteCorreoPDF);
                  if (true) break;
               }
               pr_default.close(13);
               // The agent mail is sent only when the agent address from cursor 9 is nonblank and
               // contains an at sign. Otherwise AV57ok stays 0 and nothing is sent to the agent.
               AV57ok = 0;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20agentecorreo)) && ( StringUtil.StringSearch( AV20agentecorreo, "@", 1) > 0 ) )
               {
                  AV42mailRecipient.Address = StringUtil.Trim( AV20agentecorreo);
                  AV42mailRecipient.Name = StringUtil.Trim( AV43AgenteNombreCorto);
                  AV41mailMsg.To.Add(AV42mailRecipient);
                  AV57ok = 1;
               }
               if ( AV57ok == 1 )
               {
                  AV39codigoCorreo = AV77Correo;
                  AV16WebSession.Set("#DESTINO#", "Agente");
                  // Same template code as the customer mail, with #DESTINO# set to "Agente". The
                  // by-ref error fields are overwritten, so the caller finally sees the result of
                  // the last send performed.
                  new penviocorreosacta(context ).execute( ref  AV35tbCountry, ref  AV39codigoCorreo, ref  AV41mailMsg, ref  AV25cError, ref  AV27error) ;
                  if ( StringUtil.StrCmp(AV27error, "S") == 0 )
                  {
                     new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Correo x Agente:" + StringUtil.Trim( AV27error)) ;
                  }
                  else
                  {
                     new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Correo a Agente OK") ;
                  }
               }
            }
            // Brand mail for Op M, blank or T, using a freshly cleared message.
            if ( ( StringUtil.StrCmp(AV78Op, "M") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV78Op)) || ( StringUtil.StrCmp(AV78Op, "T") == 0 ) )
            {
               AV41mailMsg.Clear();
               /* Using cursor P001D16 */
               pr_default.execute(14, new Object[] {AV35tbCountry, AV14Acta_tgt_faBFAB});
               // Cursor 14 reads the first brand mail-settings row for country and brand and
               // replaces every attachment permission. PUEDEMANT again mirrors the PDF flag.
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A21MarcaCodigo = P001D16_A21MarcaCodigo[0];
                  A5tbCountry = P001D16_A5tbCountry[0];
                  n5tbCountry = P001D16_n5tbCountry[0];
                  A852MarcaCorreoPDF = P001D16_A852MarcaCorreoPDF[0];
                  n852MarcaCorreoPDF = P001D16_n852MarcaCorreoPDF[0];
                  A853MarcaCorreoCedula = P001D16_A853MarcaCorreoCedula[0];
                  n853MarcaCorreoCedula = P001D16_n853MarcaCorreoCedula[0];
                  A854MarcaCorreoFoto = P001D16_A854MarcaCorreoFoto[0];
                  n854MarcaCorreoFoto = P001D16_n854MarcaCorreoFoto[0];
                  A850MarcaCorreoGtia = P001D16_A850MarcaCorreoGtia[0];
                  n850MarcaCorreoGtia = P001D16_n850MarcaCorreoGtia[0];
                  A851MarcaCorreoGtia2 = P001D16_A851MarcaCorreoGtia2[0];
                  n851MarcaCorreoGtia2 = P001D16_n851MarcaCorreoGtia2[0];
                  A877MarcaCorreoGtia3 = P001D16_A877MarcaCorreoGtia3[0];
                  n877MarcaCorreoGtia3 = P001D16_n877MarcaCorreoGtia3[0];
                  A998MarcaCorreoGtia4 = P001D16_A998MarcaCorreoGtia4[0];
                  n998MarcaCorreoGtia4 = P001D16_n998MarcaCorreoGtia4[0];
                  A999MarcaCorreoGtia5 = P001D16_A999MarcaCorreoGtia5[0];
                  n999MarcaCorreoGtia5 = P001D16_n999MarcaCorreoGtia5[0];
                  A1000MarcaCorreoGtia6 = P001D16_A1000MarcaCorreoGtia6[0];
                  n1000MarcaCorreoGtia6 = P001D16_n1000MarcaCorreoGtia6[0];
                  A1001MarcaCorreoGtia7 = P001D16_A1001MarcaCorreoGtia7[0];
                  n1001MarcaCorreoGtia7 = P001D16_n1001MarcaCorreoGtia7[0];
                  AV16WebSession.Set("PUEDEPDF", A852MarcaCorreoPDF);
                  AV16WebSession.Set("PUEDECD", A853MarcaCorreoCedula);
                  AV16WebSession.Set("PUEDEFOTOS", A854MarcaCorreoFoto);
                  AV16WebSession.Set("PUEDEGTIA", A850MarcaCorreoGtia);
                  AV16WebSession.Set("PUEDEGTIA2", A851MarcaCorreoGtia2);
                  AV16WebSession.Set("PUEDEGTIA3", A877MarcaCorreoGtia3);
                  AV16WebSession.Set("PUEDEGTIA4", A998MarcaCorreoGtia4);
                  AV16WebSession.Set("PUEDEGTIA5", A999MarcaCorreoGtia5);
                  AV16WebSession.Set("PUEDEGTIA6", A1000MarcaCorreoGtia6);
                  AV16WebSession.Set("PUEDEGTIA7", A1001MarcaCorreoGtia7);
                  AV16WebSession.Set("PUEDEMANT", A852MarcaCorreoPDF);
                  AV57ok = 0;
                  AV58puede = 0;
                  /* Using cursor P001D17 */
                  pr_default.execute(15, new Object[] {AV35tbCountry, AV14Acta_tgt_faBFAB});
                  // Cursor 15 walks every brand recipient row. TO, CC and BCC types go to the
                  // matching list, and any other type is added to no list. Every row, whatever its
                  // type, sets AV58puede to 1.
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A21MarcaCodigo = P001D17_A21MarcaCodigo[0];
                     A5tbCountry = P001D17_A5tbCountry[0];
                     n5tbCountry = P001D17_n5tbCountry[0];
                     A571MarcaCCorreo = P001D17_A571MarcaCCorreo[0];
                     A572MarcaCTipo = P001D17_A572MarcaCTipo[0];
                     n572MarcaCTipo = P001D17_n572MarcaCTipo[0];
                     AV42mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
                     AV42mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
                     if ( StringUtil.StrCmp(A572MarcaCTipo, "TO") == 0 )
                     {
                        AV41mailMsg.To.Add(AV42mailRecipient);
                        AV57ok = 1;
                     }
                     else if ( StringUtil.StrCmp(A572MarcaCTipo, "CC") == 0 )
                     {
                        AV41mailMsg.CC.Add(AV42mailRecipient);
                     }
                     else if ( StringUtil.StrCmp(A572MarcaCTipo, "BCC") == 0 )
                     {
                        AV41mailMsg.BCC.Add(AV42mailRecipient);
                     }
                     AV58puede = 1;
                     pr_default.readNext(15);
                  }
                  pr_default.close(15);
                  // Without a TO row, the last recipient read is also put in To. For example, only
                  // CC rows means the last CC address is both in CC and in To.
                  if ( 0 == AV57ok )
                  {
                     AV41mailMsg.To.Add(AV42mailRecipient);
                  }
                  if (true) break;
               }
               pr_default.close(14);
               // The brand mail is sent only when at least one recipient row was read, so a brand
               // with no recipients sends nothing.
               if ( AV58puede == 1 )
               {
                  AV39codigoCorreo = AV77Correo;
                  AV16WebSession.Set("#DESTINO#", "Marca");
                  new penviocorreosacta(context ).execute( ref  AV35tbCountry, ref  AV39codigoCorreo, ref  AV41mailMsg, ref  AV25cError, ref  AV27error) ;
                  if ( StringUtil.StrCmp(AV27error, "S") == 0 )
                  {
                     new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Correo x Marca:" + StringUtil.Trim( AV27error)) ;
                  }
                  else
                  {
                     new pcreaevento(context ).execute(  AV17Acta_TGT_FGNR,  AV67usrcod,  "Correo a Marca OK") ;
                  }
               }
            }
         }
         // Removes the placeholder, pdf, photo and gtia keys after all sends. Keys such as CUPON,
         // Mant, MantFile, MantName, the PUEDE flags, #DESTINO#, the adj flags and the gtia name
         // and extension keys stay in the session. Two removed keys are not set in this method.
         AV16WebSession.Remove("#NOMINACION#");
         AV16WebSession.Remove("#NOMBRE#");
         AV16WebSession.Remove("#MARCA#");
         AV16WebSession.Remove("#DEALER#");
         AV16WebSession.Remove("#TALLER#");
         AV16WebSession.Remove("#TELEFONO#");
         AV16WebSession.Remove("#FOLIO#");
         AV16WebSession.Remove("#DESTINATARIO#");
         AV16WebSession.Remove("#MARCACODIGO#");
         AV16WebSession.Remove("#VENDEDORCODIGO#");
         AV16WebSession.Remove("#CODIGOAGENTE#");
         AV16WebSession.Remove("#MAILUSUARIO#");
         AV16WebSession.Remove("#NOMBREUSUARIO#");
         AV16WebSession.Remove("#MAILAGENTE#");
         AV16WebSession.Remove("pdf");
         AV16WebSession.Remove("#USUARIO#");
         AV16WebSession.Remove("#VIN#");
         AV16WebSession.Remove("#PASSWORD#");
         AV16WebSession.Remove("fot1");
         AV16WebSession.Remove("fot2");
         AV16WebSession.Remove("fot3");
         AV16WebSession.Remove("cd1");
         AV16WebSession.Remove("cd2");
         AV16WebSession.Remove("gtia");
         AV16WebSession.Remove("gtia2");
         AV16WebSession.Remove("gtia3");
         AV16WebSession.Remove("gtia4");
         AV16WebSession.Remove("gtia5");
         AV16WebSession.Remove("gtia6");
         AV16WebSession.Remove("gtia7");
         // Runs cleanup on the normal path as well, so cursors are closed and a standalone run
         // also closes its connections.
         cleanup();
      }

      /// <summary>
      /// Loads guarantee texts for the brand, country and model of the row, using only the first
      /// matching row. The two adjunto numbers are published as one-digit text, so 1 becomes "1",
      /// under adj2 and adj3. Texto and Texto2 are reset to empty before the read, so a model
      /// without a row yields empty texts.
      /// </summary>
      protected void S111( )
      {
         /* 'GARANTIATEXTO' Routine */
         returnInSub = false;
         AV50GtiaTexto = "";
         AV70GtiaTexto2 = "";
         /* Using cursor P001D18 */
         pr_default.execute(16, new Object[] {AV14Acta_tgt_faBFAB, AV35tbCountry, AV51Acta_TGT_MODELL});
         while ( (pr_default.getStatus(16) != 101) )
         {
            A679GtiaModelo = P001D18_A679GtiaModelo[0];
            A21MarcaCodigo = P001D18_A21MarcaCodigo[0];
            A5tbCountry = P001D18_A5tbCountry[0];
            n5tbCountry = P001D18_n5tbCountry[0];
            A682GtiaTexto = P001D18_A682GtiaTexto[0];
            n682GtiaTexto = P001D18_n682GtiaTexto[0];
            A874GtiaTexto2 = P001D18_A874GtiaTexto2[0];
            n874GtiaTexto2 = P001D18_n874GtiaTexto2[0];
            A909GtiaTexto3 = P001D18_A909GtiaTexto3[0];
            n909GtiaTexto3 = P001D18_n909GtiaTexto3[0];
            A681GtiaAdjunto = P001D18_A681GtiaAdjunto[0];
            n681GtiaAdjunto = P001D18_n681GtiaAdjunto[0];
            A873GtiaAdjunto2 = P001D18_A873GtiaAdjunto2[0];
            n873GtiaAdjunto2 = P001D18_n873GtiaAdjunto2[0];
            AV50GtiaTexto = A682GtiaTexto;
            AV70GtiaTexto2 = A874GtiaTexto2;
            AV71GtiaTexto3 = A909GtiaTexto3;
            AV16WebSession.Set("adj2", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
            AV16WebSession.Set("adj3", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
            if (true) break;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Closes every cursor. Only a standalone run, where IsMain is true, closes the context
      /// connections before ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element buffers and empty defaults, builds the data store providers and
      /// captures the current date and time. It must run before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         P001D2_A378Acta_Estado = new string[] {""} ;
         P001D2_n378Acta_Estado = new bool[] {false} ;
         P001D2_A18Acta_TGT_FGNR = new string[] {""} ;
         P001D2_A344Acta_TGT_FABFAB = new string[] {""} ;
         P001D2_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P001D2_A377Acta_Usuario = new string[] {""} ;
         P001D2_n377Acta_Usuario = new bool[] {false} ;
         P001D2_A5tbCountry = new string[] {""} ;
         P001D2_n5tbCountry = new bool[] {false} ;
         P001D2_A402Acta_RC13_Vendedor = new int[1] ;
         P001D2_n402Acta_RC13_Vendedor = new bool[] {false} ;
         P001D2_A400Acta_RC13_Tratamiento = new string[] {""} ;
         P001D2_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P001D2_A405Acta_RC13_Correo = new string[] {""} ;
         P001D2_n405Acta_RC13_Correo = new bool[] {false} ;
         P001D2_A395Acta_RC13_Apellidos = new string[] {""} ;
         P001D2_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P001D2_A394Acta_RC13_Nombres = new string[] {""} ;
         P001D2_n394Acta_RC13_Nombres = new bool[] {false} ;
         P001D2_A374Acta_Folio = new long[1] ;
         P001D2_n374Acta_Folio = new bool[] {false} ;
         P001D2_A357Acta_CEDT_HDL = new int[1] ;
         P001D2_n357Acta_CEDT_HDL = new bool[] {false} ;
         P001D2_A348Acta_TGT_MJGI = new string[] {""} ;
         P001D2_n348Acta_TGT_MJGI = new bool[] {false} ;
         P001D2_A353Acta_TGT_HDL = new int[1] ;
         P001D2_n353Acta_TGT_HDL = new bool[] {false} ;
         P001D2_A718Acta_ServerHora = new string[] {""} ;
         P001D2_n718Acta_ServerHora = new bool[] {false} ;
         P001D2_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P001D2_n717Acta_ServerFecha = new bool[] {false} ;
         P001D2_A346Acta_TGT_MODELL = new string[] {""} ;
         P001D2_n346Acta_TGT_MODELL = new bool[] {false} ;
         P001D2_A680Acta_GarantiaExtendida = new string[] {""} ;
         P001D2_n680Acta_GarantiaExtendida = new bool[] {false} ;
         P001D2_A887Acta_Mantencion = new string[] {""} ;
         P001D2_n887Acta_Mantencion = new bool[] {false} ;
         P001D2_A911Acta_Pintura = new string[] {""} ;
         P001D2_n911Acta_Pintura = new bool[] {false} ;
         P001D2_A383Acta_Combustible = new short[1] ;
         P001D2_n383Acta_Combustible = new bool[] {false} ;
         P001D2_A656Acta_ErrorRobot = new string[] {""} ;
         P001D2_n656Acta_ErrorRobot = new bool[] {false} ;
         A378Acta_Estado = "";
         A18Acta_TGT_FGNR = "";
         A344Acta_TGT_FABFAB = "";
         A377Acta_Usuario = "";
         A5tbCountry = "";
         A400Acta_RC13_Tratamiento = "";
         A405Acta_RC13_Correo = "";
         A395Acta_RC13_Apellidos = "";
         A394Acta_RC13_Nombres = "";
         A348Acta_TGT_MJGI = "";
         A718Acta_ServerHora = "";
         A717Acta_ServerFecha = DateTime.MinValue;
         A346Acta_TGT_MODELL = "";
         A680Acta_GarantiaExtendida = "";
         A887Acta_Mantencion = "";
         A911Acta_Pintura = "";
         A656Acta_ErrorRobot = "";
         OV35tbCountry = "";
         // Country default used when cursor 0 finds no row, and therefore used by every later
         // country filter in that case.
         AV35tbCountry = "CL";
         AV14Acta_tgt_faBFAB = "";
         AV15Acta_Usuario = "";
         AV44Acta_RC13_Tratamiento = "";
         AV11Acta_RC13_Correo = "";
         AV10Acta_RC13_Apellidos = "";
         AV12Acta_RC13_Nombres = "";
         AV73Acta_TGT_MJGI = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV51Acta_TGT_MODELL = "";
         AV50GtiaTexto = "";
         AV70GtiaTexto2 = "";
         AV71GtiaTexto3 = "";
         AV75Acta_ErrorRobot = "";
         AV38sdtParametros = new SdtSDTParametros(context);
         // These "N" defaults are always replaced by "S" in ExecutePrivate before cursor 2 runs.
         AV55ParCorreoVendedor = "N";
         AV56ParCorreoCCS = "N";
         P001D4_A755ParWSCarID = new short[1] ;
         P001D4_A29ParCodigo = new short[1] ;
         P001D4_A5tbCountry = new string[] {""} ;
         P001D4_n5tbCountry = new bool[] {false} ;
         P001D4_A848ParCorreoVendedor = new string[] {""} ;
         P001D4_n848ParCorreoVendedor = new bool[] {false} ;
         P001D4_A849ParCorreoCCS = new string[] {""} ;
         P001D4_n849ParCorreoCCS = new bool[] {false} ;
         A848ParCorreoVendedor = "";
         A849ParCorreoCCS = "";
         OV55ParCorreoVendedor = "";
         OV56ParCorreoCCS = "";
         AV41mailMsg = new GeneXus.Mail.GXMailMessage();
         AV45MarcaDescripcion = "";
         P001D5_A21MarcaCodigo = new string[] {""} ;
         P001D5_A417MarcaDescripcion = new string[] {""} ;
         P001D5_n417MarcaDescripcion = new bool[] {false} ;
         A21MarcaCodigo = "";
         A417MarcaDescripcion = "";
         OV60MarcaMantencion = "";
         // "N" keeps the maintenance block skipped unless a brand row sets the flag to "S".
         AV60MarcaMantencion = "N";
         P001D6_A21MarcaCodigo = new string[] {""} ;
         P001D6_A5tbCountry = new string[] {""} ;
         P001D6_n5tbCountry = new bool[] {false} ;
         P001D6_A675MarcaGtiaArchivo = new string[] {""} ;
         P001D6_n675MarcaGtiaArchivo = new bool[] {false} ;
         P001D6_A684MarcaGtiaExtArchivo = new string[] {""} ;
         P001D6_n684MarcaGtiaExtArchivo = new bool[] {false} ;
         P001D6_A871MarcaGtiaExt2Archivo = new string[] {""} ;
         P001D6_n871MarcaGtiaExt2Archivo = new bool[] {false} ;
         P001D6_A988MarcaGtiaExt4Archivo = new string[] {""} ;
         P001D6_n988MarcaGtiaExt4Archivo = new bool[] {false} ;
         P001D6_A992MarcaGtiaExt5Archivo = new string[] {""} ;
         P001D6_n992MarcaGtiaExt5Archivo = new bool[] {false} ;
         P001D6_A996MarcaGtiaExt6Archivo = new string[] {""} ;
         P001D6_n996MarcaGtiaExt6Archivo = new bool[] {false} ;
         P001D6_A984MarcaGtiaExt7Archivo = new string[] {""} ;
         P001D6_n984MarcaGtiaExt7Archivo = new bool[] {false} ;
         P001D6_A677MarcaGtiaExtension = new string[] {""} ;
         P001D6_n677MarcaGtiaExtension = new bool[] {false} ;
         P001D6_A686MarcaGtiaExtExtension = new string[] {""} ;
         P001D6_n686MarcaGtiaExtExtension = new bool[] {false} ;
         P001D6_A872MarcaGtiaExt2Extension = new string[] {""} ;
         P001D6_n872MarcaGtiaExt2Extension = new bool[] {false} ;
         P001D6_A987MarcaGtiaExt4Extension = new string[] {""} ;
         P001D6_n987MarcaGtiaExt4Extension = new bool[] {false} ;
         P001D6_A991MarcaGtiaExt5Extension = new string[] {""} ;
         P001D6_n991MarcaGtiaExt5Extension = new bool[] {false} ;
         P001D6_A995MarcaGtiaExt6Extension = new string[] {""} ;
         P001D6_n995MarcaGtiaExt6Extension = new bool[] {false} ;
         P001D6_A983MarcaGtiaExt7Extension = new string[] {""} ;
         P001D6_n983MarcaGtiaExt7Extension = new bool[] {false} ;
         P001D6_A28CorreosCodigo = new short[1] ;
         P001D6_n28CorreosCodigo = new bool[] {false} ;
         P001D6_A881MarcaMantencion = new string[] {""} ;
         P001D6_n881MarcaMantencion = new bool[] {false} ;
         P001D6_A882MarcaGtiaNameArchivo = new string[] {""} ;
         P001D6_n882MarcaGtiaNameArchivo = new bool[] {false} ;
         P001D6_A883MarcaGtiaExtNameArchivo = new string[] {""} ;
         P001D6_n883MarcaGtiaExtNameArchivo = new bool[] {false} ;
         P001D6_A884MarcaGtiaExt2NameArchivo = new string[] {""} ;
         P001D6_n884MarcaGtiaExt2NameArchivo = new bool[] {false} ;
         P001D6_A989MarcaGtiaExt4NameArchivo = new string[] {""} ;
         P001D6_n989MarcaGtiaExt4NameArchivo = new bool[] {false} ;
         P001D6_A993MarcaGtiaExt5NameArchivo = new string[] {""} ;
         P001D6_n993MarcaGtiaExt5NameArchivo = new bool[] {false} ;
         P001D6_A997MarcaGtiaExt6NameArchivo = new string[] {""} ;
         P001D6_n997MarcaGtiaExt6NameArchivo = new bool[] {false} ;
         P001D6_A985MarcaGtiaExt7NameArchivo = new string[] {""} ;
         P001D6_n985MarcaGtiaExt7NameArchivo = new bool[] {false} ;
         P001D6_A676MarcaGtiaBlob = new string[] {""} ;
         P001D6_n676MarcaGtiaBlob = new bool[] {false} ;
         P001D6_A685MarcaGtiaExtBlob = new string[] {""} ;
         P001D6_n685MarcaGtiaExtBlob = new bool[] {false} ;
         P001D6_A875MarcaGtiaExt2Blob = new string[] {""} ;
         P001D6_n875MarcaGtiaExt2Blob = new bool[] {false} ;
         P001D6_A986MarcaGtiaExt4Blob = new string[] {""} ;
         P001D6_n986MarcaGtiaExt4Blob = new bool[] {false} ;
         P001D6_A990MarcaGtiaExt5Blob = new string[] {""} ;
         P001D6_n990MarcaGtiaExt5Blob = new bool[] {false} ;
         P001D6_A994MarcaGtiaExt6Blob = new string[] {""} ;
         P001D6_n994MarcaGtiaExt6Blob = new bool[] {false} ;
         P001D6_A982MarcaGtiaExt7Blob = new string[] {""} ;
         P001D6_n982MarcaGtiaExt7Blob = new bool[] {false} ;
         A675MarcaGtiaArchivo = "";
         A684MarcaGtiaExtArchivo = "";
         A871MarcaGtiaExt2Archivo = "";
         A988MarcaGtiaExt4Archivo = "";
         A992MarcaGtiaExt5Archivo = "";
         A996MarcaGtiaExt6Archivo = "";
         A984MarcaGtiaExt7Archivo = "";
         A677MarcaGtiaExtension = "";
         A686MarcaGtiaExtExtension = "";
         A872MarcaGtiaExt2Extension = "";
         A987MarcaGtiaExt4Extension = "";
         A991MarcaGtiaExt5Extension = "";
         A995MarcaGtiaExt6Extension = "";
         A983MarcaGtiaExt7Extension = "";
         A881MarcaMantencion = "";
         A882MarcaGtiaNameArchivo = "";
         A883MarcaGtiaExtNameArchivo = "";
         A884MarcaGtiaExt2NameArchivo = "";
         A989MarcaGtiaExt4NameArchivo = "";
         A993MarcaGtiaExt5NameArchivo = "";
         A997MarcaGtiaExt6NameArchivo = "";
         A985MarcaGtiaExt7NameArchivo = "";
         A676MarcaGtiaBlob = "";
         A685MarcaGtiaExtBlob = "";
         A875MarcaGtiaExt2Blob = "";
         A986MarcaGtiaExt4Blob = "";
         A990MarcaGtiaExt5Blob = "";
         A994MarcaGtiaExt6Blob = "";
         A982MarcaGtiaExt7Blob = "";
         // Session handle shared with the rest of the request. Every Set and Remove in
         // ExecutePrivate goes through it.
         AV16WebSession = context.GetSession();
         AV40cFilePdf = "";
         GXt_char1 = "";
         AV61EmpURLMantencion = "";
         P001D7_A31EmpCod = new short[1] ;
         P001D7_A5tbCountry = new string[] {""} ;
         P001D7_n5tbCountry = new bool[] {false} ;
         P001D7_A879EmpURLMantencion = new string[] {""} ;
         P001D7_n879EmpURLMantencion = new bool[] {false} ;
         P001D7_A880EmpNameMantencion = new string[] {""} ;
         P001D7_n880EmpNameMantencion = new bool[] {false} ;
         A879EmpURLMantencion = "";
         A880EmpNameMantencion = "";
         AV62url = "";
         AV63httpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV64texto = "";
         AV65sdtMantencion = new SdtSdtMantencion(context);
         AV66ruta = "";
         AV23AgenteLocalId = "";
         P001D8_A37MUsrCod = new string[] {""} ;
         P001D8_A5tbCountry = new string[] {""} ;
         P001D8_n5tbCountry = new bool[] {false} ;
         P001D8_A27AgenteLocalId = new string[] {""} ;
         P001D8_n27AgenteLocalId = new bool[] {false} ;
         P001D8_A84MUsrEmail = new string[] {""} ;
         P001D8_n84MUsrEmail = new bool[] {false} ;
         P001D8_A88MUsrName = new string[] {""} ;
         P001D8_n88MUsrName = new bool[] {false} ;
         P001D8_A26CODIGOAGENTE = new int[1] ;
         P001D8_n26CODIGOAGENTE = new bool[] {false} ;
         A37MUsrCod = "";
         A27AgenteLocalId = "";
         A84MUsrEmail = "";
         A88MUsrName = "";
         AV30MUsrEmail = "";
         AV31MUsrName = "";
         AV42mailRecipient = new GeneXus.Mail.GXMailRecipient();
         P001D9_A658VendedorCodigo = new int[1] ;
         P001D9_A27AgenteLocalId = new string[] {""} ;
         P001D9_n27AgenteLocalId = new bool[] {false} ;
         P001D9_A26CODIGOAGENTE = new int[1] ;
         P001D9_n26CODIGOAGENTE = new bool[] {false} ;
         P001D9_A5tbCountry = new string[] {""} ;
         P001D9_n5tbCountry = new bool[] {false} ;
         P001D9_A659VendedorNombre = new string[] {""} ;
         P001D9_n659VendedorNombre = new bool[] {false} ;
         A659VendedorNombre = "";
         AV36VendedorNombre = "";
         AV48AgenteLocalTaller = "";
         P001D10_A27AgenteLocalId = new string[] {""} ;
         P001D10_n27AgenteLocalId = new bool[] {false} ;
         P001D10_A26CODIGOAGENTE = new int[1] ;
         P001D10_n26CODIGOAGENTE = new bool[] {false} ;
         P001D10_A5tbCountry = new string[] {""} ;
         P001D10_n5tbCountry = new bool[] {false} ;
         P001D10_A693AgenteLocalTaller = new string[] {""} ;
         P001D10_n693AgenteLocalTaller = new bool[] {false} ;
         A693AgenteLocalTaller = "";
         P001D11_A26CODIGOAGENTE = new int[1] ;
         P001D11_n26CODIGOAGENTE = new bool[] {false} ;
         P001D11_A5tbCountry = new string[] {""} ;
         P001D11_n5tbCountry = new bool[] {false} ;
         P001D11_A57RZAGENTE = new string[] {""} ;
         P001D11_n57RZAGENTE = new bool[] {false} ;
         P001D11_A433AgenteNombreCorto = new string[] {""} ;
         P001D11_n433AgenteNombreCorto = new bool[] {false} ;
         P001D11_A431AgenteDireccion = new string[] {""} ;
         P001D11_n431AgenteDireccion = new bool[] {false} ;
         P001D11_A430AgenteComuna = new string[] {""} ;
         P001D11_n430AgenteComuna = new bool[] {false} ;
         P001D11_A429AgenteCiudad = new string[] {""} ;
         P001D11_n429AgenteCiudad = new bool[] {false} ;
         P001D11_A432AgenteTelefono = new string[] {""} ;
         P001D11_n432AgenteTelefono = new bool[] {false} ;
         P001D11_A508AgenteCorreo = new string[] {""} ;
         P001D11_n508AgenteCorreo = new bool[] {false} ;
         A57RZAGENTE = "";
         A433AgenteNombreCorto = "";
         A431AgenteDireccion = "";
         A430AgenteComuna = "";
         A429AgenteCiudad = "";
         A432AgenteTelefono = "";
         A508AgenteCorreo = "";
         AV34RZAGENTE = "";
         AV43AgenteNombreCorto = "";
         AV21agentedireccion = "";
         AV19agentecomuna = "";
         AV18agenteciudad = "";
         AV24agentetelefono = "";
         AV20agentecorreo = "";
         AV32Nominacion = "";
         // File helper rooted at the application's physical path, used only to test whether the
         // main PDF already exists.
         AV76file = new GxFile(context.GetPhysicalPath());
         P001D12_A18Acta_TGT_FGNR = new string[] {""} ;
         P001D13_A18Acta_TGT_FGNR = new string[] {""} ;
         P001D13_A40000ActaAnexoImagen_GXI = new string[] {""} ;
         P001D13_n40000ActaAnexoImagen_GXI = new bool[] {false} ;
         P001D13_A410ActaAnexoExt = new string[] {""} ;
         P001D13_n410ActaAnexoExt = new bool[] {false} ;
         P001D13_A411ActaAnexoName = new string[] {""} ;
         P001D13_n411ActaAnexoName = new bool[] {false} ;
         P001D13_A19ActaAnexoLinea = new short[1] ;
         P001D13_A706ActaAnexoImagen = new string[] {""} ;
         P001D13_n706ActaAnexoImagen = new bool[] {false} ;
         P001D13_A409ActaAnexoBlob = new string[] {""} ;
         P001D13_n409ActaAnexoBlob = new bool[] {false} ;
         A40000ActaAnexoImagen_GXI = "";
         A410ActaAnexoExt = "";
         A411ActaAnexoName = "";
         A706ActaAnexoImagen = "";
         A409ActaAnexoBlob = "";
         AV49ActaAnexoBlob = "";
         AV47cFilePdf2 = "";
         AV46imagetools = new SdtImageTools(context);
         P001D15_A847AgenteCorreoId = new short[1] ;
         P001D15_A26CODIGOAGENTE = new int[1] ;
         P001D15_n26CODIGOAGENTE = new bool[] {false} ;
         P001D15_A5tbCountry = new string[] {""} ;
         P001D15_n5tbCountry = new bool[] {false} ;
         P001D15_A860AgenteCorreoPDF = new string[] {""} ;
         P001D15_n860AgenteCorreoPDF = new bool[] {false} ;
         P001D15_A861AgenteCorreoCedula = new string[] {""} ;
         P001D15_n861AgenteCorreoCedula = new bool[] {false} ;
         P001D15_A862AgenteCorreoFoto = new string[] {""} ;
         P001D15_n862AgenteCorreoFoto = new bool[] {false} ;
         P001D15_A858AgenteCorreoGtia = new string[] {""} ;
         P001D15_n858AgenteCorreoGtia = new bool[] {false} ;
         P001D15_A859AgenteCorreoGtia2 = new string[] {""} ;
         P001D15_n859AgenteCorreoGtia2 = new bool[] {false} ;
         P001D15_A878AgenteCorreoGtia3 = new string[] {""} ;
         P001D15_n878AgenteCorreoGtia3 = new bool[] {false} ;
         P001D15_A1002AgenteCorreoGtia4 = new string[] {""} ;
         P001D15_n1002AgenteCorreoGtia4 = new bool[] {false} ;
         P001D15_A1003AgenteCorreoGtia5 = new string[] {""} ;
         P001D15_n1003AgenteCorreoGtia5 = new bool[] {false} ;
         P001D15_A1004AgenteCorreoGtia6 = new string[] {""} ;
         P001D15_n1004AgenteCorreoGtia6 = new bool[] {false} ;
         P001D15_A1005AgenteCorreoGtia7 = new string[] {""} ;
         P001D15_n1005AgenteCorreoGtia7 = new bool[] {false} ;
         A860AgenteCorreoPDF = "";
         A861AgenteCorreoCedula = "";
         A862AgenteCorreoFoto = "";
         A858AgenteCorreoGtia = "";
         A859AgenteCorreoGtia2 = "";
         A878AgenteCorreoGtia3 = "";
         A1002AgenteCorreoGtia4 = "";
         A1003AgenteCorreoGtia5 = "";
         A1004AgenteCorreoGtia6 = "";
         A1005AgenteCorreoGtia7 = "";
         P001D16_A21MarcaCodigo = new string[] {""} ;
         P001D16_A5tbCountry = new string[] {""} ;
         P001D16_n5tbCountry = new bool[] {false} ;
         P001D16_A852MarcaCorreoPDF = new string[] {""} ;
         P001D16_n852MarcaCorreoPDF = new bool[] {false} ;
         P001D16_A853MarcaCorreoCedula = new string[] {""} ;
         P001D16_n853MarcaCorreoCedula = new bool[] {false} ;
         P001D16_A854MarcaCorreoFoto = new string[] {""} ;
         P001D16_n854MarcaCorreoFoto = new bool[] {false} ;
         P001D16_A850MarcaCorreoGtia = new string[] {""} ;
         P001D16_n850MarcaCorreoGtia = new bool[] {false} ;
         P001D16_A851MarcaCorreoGtia2 = new string[] {""} ;
         P001D16_n851MarcaCorreoGtia2 = new bool[] {false} ;
         P001D16_A877MarcaCorreoGtia3 = new string[] {""} ;
         P001D16_n877MarcaCorreoGtia3 = new bool[] {false} ;
         P001D16_A998MarcaCorreoGtia4 = new string[] {""} ;
         P001D16_n998MarcaCorreoGtia4 = new bool[] {false} ;
         P001D16_A999MarcaCorreoGtia5 = new string[] {""} ;
         P001D16_n999MarcaCorreoGtia5 = new bool[] {false} ;
         P001D16_A1000MarcaCorreoGtia6 = new string[] {""} ;
         P001D16_n1000MarcaCorreoGtia6 = new bool[] {false} ;
         P001D16_A1001MarcaCorreoGtia7 = new string[] {""} ;
         P001D16_n1001MarcaCorreoGtia7 = new bool[] {false} ;
         A852MarcaCorreoPDF = "";
         A853MarcaCorreoCedula = "";
         A854MarcaCorreoFoto = "";
         A850MarcaCorreoGtia = "";
         A851MarcaCorreoGtia2 = "";
         A877MarcaCorreoGtia3 = "";
         A998MarcaCorreoGtia4 = "";
         A999MarcaCorreoGtia5 = "";
         A1000MarcaCorreoGtia6 = "";
         A1001MarcaCorreoGtia7 = "";
         P001D17_A21MarcaCodigo = new string[] {""} ;
         P001D17_A5tbCountry = new string[] {""} ;
         P001D17_n5tbCountry = new bool[] {false} ;
         P001D17_A571MarcaCCorreo = new string[] {""} ;
         P001D17_A572MarcaCTipo = new string[] {""} ;
         P001D17_n572MarcaCTipo = new bool[] {false} ;
         A571MarcaCCorreo = "";
         A572MarcaCTipo = "";
         P001D18_A679GtiaModelo = new string[] {""} ;
         P001D18_A21MarcaCodigo = new string[] {""} ;
         P001D18_A5tbCountry = new string[] {""} ;
         P001D18_n5tbCountry = new bool[] {false} ;
         P001D18_A682GtiaTexto = new string[] {""} ;
         P001D18_n682GtiaTexto = new bool[] {false} ;
         P001D18_A874GtiaTexto2 = new string[] {""} ;
         P001D18_n874GtiaTexto2 = new bool[] {false} ;
         P001D18_A909GtiaTexto3 = new string[] {""} ;
         P001D18_n909GtiaTexto3 = new bool[] {false} ;
         P001D18_A681GtiaAdjunto = new short[1] ;
         P001D18_n681GtiaAdjunto = new bool[] {false} ;
         P001D18_A873GtiaAdjunto2 = new short[1] ;
         P001D18_n873GtiaAdjunto2 = new bool[] {false} ;
         A679GtiaModelo = "";
         A682GtiaTexto = "";
         A874GtiaTexto2 = "";
         A909GtiaTexto3 = "";
         // The Finanzas and SytaVia providers are created with no cursors bound. Every query and
         // update in this procedure goes through pr_default.
         pr_finanzas = new DataStoreProvider(context, new pfinalizaactaweb__finanzas(),
            new Object[][] {
            }
         );
         pr_sytavia = new DataStoreProvider(context, new pfinalizaactaweb__sytavia(),
            new Object[][] {
            }
         );
         // Each group binds buffers to one cursor, and the group's position equals the index
         // passed to pr_default.execute. Positions 1 and 12 are empty because those cursors are
         // the updates that return no columns. Within a group, the order is the order in which
         // fetched columns are stored, so reordering entries mixes up values.
         pr_default = new DataStoreProvider(context, new pfinalizaactaweb__default(),
            new Object[][] {
                new Object[] {
               P001D2_A378Acta_Estado, P001D2_n378Acta_Estado, P001D2_A18Acta_TGT_FGNR, P001D2_A344Acta_TGT_FABFAB, P001D2_n344Acta_TGT_FABFAB, P001D2_A377Acta_Usuario, P001D2_n377Acta_Usuario, P001D2_A5tbCountry, P001D2_n5tbCountry, P001D2_A402Acta_RC13_Vendedor,
               P001D2_n402Acta_RC13_Vendedor, P001D2_A400Acta_RC13_Tratamiento, P001D2_n400Acta_RC13_Tratamiento, P001D2_A405Acta_RC13_Correo, P001D2_n405Acta_RC13_Correo, P001D2_A395Acta_RC13_Apellidos, P001D2_n395Acta_RC13_Apellidos, P001D2_A394Acta_RC13_Nombres, P001D2_n394Acta_RC13_Nombres, P001D2_A374Acta_Folio,
               P001D2_n374Acta_Folio, P001D2_A357Acta_CEDT_HDL, P001D2_n357Acta_CEDT_HDL, P001D2_A348Acta_TGT_MJGI, P001D2_n348Acta_TGT_MJGI, P001D2_A353Acta_TGT_HDL, P001D2_n353Acta_TGT_HDL, P001D2_A718Acta_ServerHora, P001D2_n718Acta_ServerHora, P001D2_A717Acta_ServerFecha,
               P001D2_n717Acta_ServerFecha, P001D2_A346Acta_TGT_MODELL, P001D2_n346Acta_TGT_MODELL, P001D2_A680Acta_GarantiaExtendida, P001D2_n680Acta_GarantiaExtendida, P001D2_A887Acta_Mantencion, P001D2_n887Acta_Mantencion, P001D2_A911Acta_Pintura, P001D2_n911Acta_Pintura, P001D2_A383Acta_Combustible,
               P001D2_n383Acta_Combustible, P001D2_A656Acta_ErrorRobot, P001D2_n656Acta_ErrorRobot
               }
               , new Object[] {
               }
               , new Object[] {
               P001D4_A755ParWSCarID, P001D4_A29ParCodigo, P001D4_A5tbCountry, P001D4_A848ParCorreoVendedor, P001D4_n848ParCorreoVendedor, P001D4_A849ParCorreoCCS, P001D4_n849ParCorreoCCS
               }
               , new Object[] {
               P001D5_A21MarcaCodigo, P001D5_A417MarcaDescripcion, P001D5_n417MarcaDescripcion
               }
               , new Object[] {
               P001D6_A21MarcaCodigo, P001D6_A5tbCountry, P001D6_A675MarcaGtiaArchivo, P001D6_n675MarcaGtiaArchivo, P001D6_A684MarcaGtiaExtArchivo, P001D6_n684MarcaGtiaExtArchivo, P001D6_A871MarcaGtiaExt2Archivo, P001D6_n871MarcaGtiaExt2Archivo, P001D6_A988MarcaGtiaExt4Archivo, P001D6_n988MarcaGtiaExt4Archivo,
               P001D6_A992MarcaGtiaExt5Archivo, P001D6_n992MarcaGtiaExt5Archivo, P001D6_A996MarcaGtiaExt6Archivo, P001D6_n996MarcaGtiaExt6Archivo, P001D6_A984MarcaGtiaExt7Archivo, P001D6_n984MarcaGtiaExt7Archivo, P001D6_A677MarcaGtiaExtension, P001D6_n677MarcaGtiaExtension, P001D6_A686MarcaGtiaExtExtension, P001D6_n686MarcaGtiaExtExtension,
               P001D6_A872MarcaGtiaExt2Extension, P001D6_n872MarcaGtiaExt2Extension, P001D6_A987MarcaGtiaExt4Extension, P001D6_n987MarcaGtiaExt4Extension, P001D6_A991MarcaGtiaExt5Extension, P001D6_n991MarcaGtiaExt5Extension, P001D6_A995MarcaGtiaExt6Extension, P001D6_n995MarcaGtiaExt6Extension, P001D6_A983MarcaGtiaExt7Extension, P001D6_n983MarcaGtiaExt7Extension,
               P001D6_A28CorreosCodigo, P001D6_n28CorreosCodigo, P001D6_A881MarcaMantencion, P001D6_n881MarcaMantencion, P001D6_A882MarcaGtiaNameArchivo, P001D6_n882MarcaGtiaNameArchivo, P001D6_A883MarcaGtiaExtNameArchivo, P001D6_n883MarcaGtiaExtNameArchivo, P001D6_A884MarcaGtiaExt2NameArchivo, P001D6_n884MarcaGtiaExt2NameArchivo,
               P001D6_A989MarcaGtiaExt4NameArchivo, P001D6_n989MarcaGtiaExt4NameArchivo, P001D6_A993MarcaGtiaExt5NameArchivo, P001D6_n993MarcaGtiaExt5NameArchivo, P001D6_A997MarcaGtiaExt6NameArchivo, P001D6_n997MarcaGtiaExt6NameArchivo, P001D6_A985MarcaGtiaExt7NameArchivo, P001D6_n985MarcaGtiaExt7NameArchivo, P001D6_A676MarcaGtiaBlob, P001D6_n676MarcaGtiaBlob,
               P001D6_A685MarcaGtiaExtBlob, P001D6_n685MarcaGtiaExtBlob, P001D6_A875MarcaGtiaExt2Blob, P001D6_n875MarcaGtiaExt2Blob, P001D6_A986MarcaGtiaExt4Blob, P001D6_n986MarcaGtiaExt4Blob, P001D6_A990MarcaGtiaExt5Blob, P001D6_n990MarcaGtiaExt5Blob, P001D6_A994MarcaGtiaExt6Blob, P001D6_n994MarcaGtiaExt6Blob,
               P001D6_A982MarcaGtiaExt7Blob, P001D6_n982MarcaGtiaExt7Blob
               }
               , new Object[] {
               P001D7_A31EmpCod, P001D7_A5tbCountry, P001D7_A879EmpURLMantencion, P001D7_n879EmpURLMantencion, P001D7_A880EmpNameMantencion, P001D7_n880EmpNameMantencion
               }
               , new Object[] {
               P001D8_A37MUsrCod, P001D8_A5tbCountry, P001D8_n5tbCountry, P001D8_A27AgenteLocalId, P001D8_n27AgenteLocalId, P001D8_A84MUsrEmail, P001D8_n84MUsrEmail, P001D8_A88MUsrName, P001D8_n88MUsrName, P001D8_A26CODIGOAGENTE,
               P001D8_n26CODIGOAGENTE
               }
               , new Object[] {
               P001D9_A658VendedorCodigo, P001D9_A27AgenteLocalId, P001D9_A26CODIGOAGENTE, P001D9_A5tbCountry, P001D9_A659VendedorNombre, P001D9_n659VendedorNombre
               }
               , new Object[] {
               P001D10_A27AgenteLocalId, P001D10_A26CODIGOAGENTE, P001D10_A5tbCountry, P001D10_A693AgenteLocalTaller, P001D10_n693AgenteLocalTaller
               }
               , new Object[] {
               P001D11_A26CODIGOAGENTE, P001D11_A5tbCountry, P001D11_A57RZAGENTE, P001D11_n57RZAGENTE, P001D11_A433AgenteNombreCorto, P001D11_n433AgenteNombreCorto, P001D11_A431AgenteDireccion, P001D11_n431AgenteDireccion, P001D11_A430AgenteComuna, P001D11_n430AgenteComuna,
               P001D11_A429AgenteCiudad, P001D11_n429AgenteCiudad, P001D11_A432AgenteTelefono, P001D11_n432AgenteTelefono, P001D11_A508AgenteCorreo, P001D11_n508AgenteCorreo
               }
               , new Object[] {
               P001D12_A18Acta_TGT_FGNR
               }
               , new Object[] {
               P001D13_A18Acta_TGT_FGNR, P001D13_A40000ActaAnexoImagen_GXI, P001D13_n40000ActaAnexoImagen_GXI, P001D13_A410ActaAnexoExt, P001D13_n410ActaAnexoExt, P001D13_A411ActaAnexoName, P001D13_n411ActaAnexoName, P001D13_A19ActaAnexoLinea, P001D13_A706ActaAnexoImagen, P001D13_n706ActaAnexoImagen,
               P001D13_A409ActaAnexoBlob, P001D13_n409ActaAnexoBlob
               }
               , new Object[] {
               }
               , new Object[] {
               P001D15_A847AgenteCorreoId, P001D15_A26CODIGOAGENTE, P001D15_A5tbCountry, P001D15_A860AgenteCorreoPDF, P001D15_n860AgenteCorreoPDF, P001D15_A861AgenteCorreoCedula, P001D15_n861AgenteCorreoCedula, P001D15_A862AgenteCorreoFoto, P001D15_n862AgenteCorreoFoto, P001D15_A858AgenteCorreoGtia,
               P001D15_n858AgenteCorreoGtia, P001D15_A859AgenteCorreoGtia2, P001D15_n859AgenteCorreoGtia2, P001D15_A878AgenteCorreoGtia3, P001D15_n878AgenteCorreoGtia3, P001D15_A1002AgenteCorreoGtia4, P001D15_n1002AgenteCorreoGtia4, P001D15_A1003AgenteCorreoGtia5, P001D15_n1003AgenteCorreoGtia5, P001D15_A1004AgenteCorreoGtia6,
               P001D15_n1004AgenteCorreoGtia6, P001D15_A1005AgenteCorreoGtia7, P001D15_n1005AgenteCorreoGtia7
               }
               , new Object[] {
               P001D16_A21MarcaCodigo, P001D16_A5tbCountry, P001D16_A852MarcaCorreoPDF, P001D16_n852MarcaCorreoPDF, P001D16_A853MarcaCorreoCedula, P001D16_n853MarcaCorreoCedula, P001D16_A854MarcaCorreoFoto, P001D16_n854MarcaCorreoFoto, P001D16_A850MarcaCorreoGtia, P001D16_n850MarcaCorreoGtia,
               P001D16_A851MarcaCorreoGtia2, P001D16_n851MarcaCorreoGtia2, P001D16_A877MarcaCorreoGtia3, P001D16_n877MarcaCorreoGtia3, P001D16_A998MarcaCorreoGtia4, P001D16_n998MarcaCorreoGtia4, P001D16_A999MarcaCorreoGtia5, P001D16_n999MarcaCorreoGtia5, P001D16_A1000MarcaCorreoGtia6, P001D16_n1000MarcaCorreoGtia6,
               P001D16_A1001MarcaCorreoGtia7, P001D16_n1001MarcaCorreoGtia7
               }
               , new Object[] {
               P001D17_A21MarcaCodigo, P001D17_A5tbCountry, P001D17_A571MarcaCCorreo, P001D17_A572MarcaCTipo, P001D17_n572MarcaCTipo
               }
               , new Object[] {
               P001D18_A679GtiaModelo, P001D18_A21MarcaCodigo, P001D18_A5tbCountry, P001D18_A682GtiaTexto, P001D18_n682GtiaTexto, P001D18_A874GtiaTexto2, P001D18_n874GtiaTexto2, P001D18_A909GtiaTexto3, P001D18_n909GtiaTexto3, P001D18_A681GtiaAdjunto,
               P001D18_n681GtiaAdjunto, P001D18_A873GtiaAdjunto2, P001D18_n873GtiaAdjunto2
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Date and time are taken here, not when the row is read. They are used only to stamp a
         // row whose hour is blank.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV74year ;
      private short A383Acta_Combustible ;
      private short AV37parCodigo ;
      private short A755ParWSCarID ;
      private short A29ParCodigo ;
      private short A28CorreosCodigo ;
      private short AV77Correo ;
      private short AV59valido ;
      private short A31EmpCod ;
      private short A19ActaAnexoLinea ;
      private short AV39codigoCorreo ;
      /// <summary>
      /// Result code written after the customer send: 7 for failure, 8 for success. It stays 0 when
      /// no customer send happens, which keeps the second-stage test dependent on Op alone.
      /// </summary>
      private short AV52acta_combustible ;
      private short A847AgenteCorreoId ;
      /// <summary>
      /// Set to 1 once a To recipient exists for the agent or brand mail. It gates the agent send
      /// and the fallback To for the brand mail.
      /// </summary>
      private short AV57ok ;
      /// <summary>
      /// Set to 1 when at least one brand recipient row was read, and gates the brand send.
      /// </summary>
      private short AV58puede ;
      private short A681GtiaAdjunto ;
      private short A873GtiaAdjunto2 ;
      private int A402Acta_RC13_Vendedor ;
      private int A357Acta_CEDT_HDL ;
      private int A353Acta_TGT_HDL ;
      private int AV13Acta_RC13_Vendedor ;
      private int AV68Acta_TGT_HDL ;
      private int AV26CodigoAgente ;
      private int A26CODIGOAGENTE ;
      private int A658VendedorCodigo ;
      private long A374Acta_Folio ;
      private long AV8acta_folio ;
      private string AV17Acta_TGT_FGNR ;
      private string AV67usrcod ;
      private string AV25cError ;
      /// <summary>
      /// Op argument that selects which mail stages run: C, T, A, M or blank.
      /// </summary>
      private string AV78Op ;
      private string A378Acta_Estado ;
      private string A18Acta_TGT_FGNR ;
      private string A344Acta_TGT_FABFAB ;
      private string A377Acta_Usuario ;
      private string A5tbCountry ;
      private string A400Acta_RC13_Tratamiento ;
      private string A395Acta_RC13_Apellidos ;
      private string A394Acta_RC13_Nombres ;
      private string A348Acta_TGT_MJGI ;
      private string A718Acta_ServerHora ;
      private string A346Acta_TGT_MODELL ;
      private string A680Acta_GarantiaExtendida ;
      private string A887Acta_Mantencion ;
      private string A911Acta_Pintura ;
      private string A656Acta_ErrorRobot ;
      private string OV35tbCountry ;
      private string AV35tbCountry ;
      private string AV14Acta_tgt_faBFAB ;
      private string AV15Acta_Usuario ;
      private string AV44Acta_RC13_Tratamiento ;
      private string AV10Acta_RC13_Apellidos ;
      private string AV12Acta_RC13_Nombres ;
      private string AV73Acta_TGT_MJGI ;
      private string Gx_time ;
      private string AV51Acta_TGT_MODELL ;
      private string AV50GtiaTexto ;
      private string AV70GtiaTexto2 ;
      private string AV71GtiaTexto3 ;
      private string AV75Acta_ErrorRobot ;
      private string AV55ParCorreoVendedor ;
      private string AV56ParCorreoCCS ;
      private string A848ParCorreoVendedor ;
      private string A849ParCorreoCCS ;
      private string OV55ParCorreoVendedor ;
      private string OV56ParCorreoCCS ;
      private string AV45MarcaDescripcion ;
      private string A21MarcaCodigo ;
      private string A417MarcaDescripcion ;
      private string OV60MarcaMantencion ;
      private string AV60MarcaMantencion ;
      private string A675MarcaGtiaArchivo ;
      private string A684MarcaGtiaExtArchivo ;
      private string A871MarcaGtiaExt2Archivo ;
      private string A988MarcaGtiaExt4Archivo ;
      private string A992MarcaGtiaExt5Archivo ;
      private string A996MarcaGtiaExt6Archivo ;
      private string A984MarcaGtiaExt7Archivo ;
      private string A677MarcaGtiaExtension ;
      private string A686MarcaGtiaExtExtension ;
      private string A872MarcaGtiaExt2Extension ;
      private string A987MarcaGtiaExt4Extension ;
      private string A991MarcaGtiaExt5Extension ;
      private string A995MarcaGtiaExt6Extension ;
      private string A983MarcaGtiaExt7Extension ;
      private string A881MarcaMantencion ;
      private string A882MarcaGtiaNameArchivo ;
      private string A883MarcaGtiaExtNameArchivo ;
      private string A884MarcaGtiaExt2NameArchivo ;
      private string A989MarcaGtiaExt4NameArchivo ;
      private string A993MarcaGtiaExt5NameArchivo ;
      private string A997MarcaGtiaExt6NameArchivo ;
      private string A985MarcaGtiaExt7NameArchivo ;
      /// <summary>
      /// Reused for blob content, the coupon path, the main PDF path and annex sources. Its value
      /// at any point is whatever the last step assigned.
      /// </summary>
      private string AV40cFilePdf ;
      private string GXt_char1 ;
      private string AV66ruta ;
      private string AV23AgenteLocalId ;
      private string A37MUsrCod ;
      private string A27AgenteLocalId ;
      private string A84MUsrEmail ;
      private string A88MUsrName ;
      private string AV30MUsrEmail ;
      private string AV31MUsrName ;
      private string A659VendedorNombre ;
      private string AV36VendedorNombre ;
      private string AV48AgenteLocalTaller ;
      private string A693AgenteLocalTaller ;
      private string A57RZAGENTE ;
      private string A433AgenteNombreCorto ;
      private string A431AgenteDireccion ;
      private string A430AgenteComuna ;
      private string A429AgenteCiudad ;
      private string A432AgenteTelefono ;
      private string AV34RZAGENTE ;
      private string AV43AgenteNombreCorto ;
      private string AV21agentedireccion ;
      private string AV19agentecomuna ;
      private string AV18agenteciudad ;
      private string AV24agentetelefono ;
      private string AV32Nominacion ;
      private string A410ActaAnexoExt ;
      private string A411ActaAnexoName ;
      private string AV47cFilePdf2 ;
      private string A860AgenteCorreoPDF ;
      private string A861AgenteCorreoCedula ;
      private string A862AgenteCorreoFoto ;
      private string A858AgenteCorreoGtia ;
      private string A859AgenteCorreoGtia2 ;
      private string A878AgenteCorreoGtia3 ;
      private string A1002AgenteCorreoGtia4 ;
      private string A1003AgenteCorreoGtia5 ;
      private string A1004AgenteCorreoGtia6 ;
      private string A1005AgenteCorreoGtia7 ;
      private string A852MarcaCorreoPDF ;
      private string A853MarcaCorreoCedula ;
      private string A854MarcaCorreoFoto ;
      private string A850MarcaCorreoGtia ;
      private string A851MarcaCorreoGtia2 ;
      private string A877MarcaCorreoGtia3 ;
      private string A998MarcaCorreoGtia4 ;
      private string A999MarcaCorreoGtia5 ;
      private string A1000MarcaCorreoGtia6 ;
      private string A1001MarcaCorreoGtia7 ;
      private string A572MarcaCTipo ;
      private string A679GtiaModelo ;
      private string A682GtiaTexto ;
      private string A874GtiaTexto2 ;
      private string A909GtiaTexto3 ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime Gx_date ;
      private bool n378Acta_Estado ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n377Acta_Usuario ;
      private bool n5tbCountry ;
      private bool n402Acta_RC13_Vendedor ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n405Acta_RC13_Correo ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n394Acta_RC13_Nombres ;
      private bool n374Acta_Folio ;
      private bool n357Acta_CEDT_HDL ;
      private bool n348Acta_TGT_MJGI ;
      private bool n353Acta_TGT_HDL ;
      private bool n718Acta_ServerHora ;
      private bool n717Acta_ServerFecha ;
      private bool n346Acta_TGT_MODELL ;
      private bool n680Acta_GarantiaExtendida ;
      private bool n887Acta_Mantencion ;
      private bool n911Acta_Pintura ;
      private bool n383Acta_Combustible ;
      private bool n656Acta_ErrorRobot ;
      /// <summary>
      /// Exit flag for S111. It is cleared at the start of the subroutine and checked right after
      /// the call.
      /// </summary>
      private bool returnInSub ;
      private bool n848ParCorreoVendedor ;
      private bool n849ParCorreoCCS ;
      private bool n417MarcaDescripcion ;
      private bool n675MarcaGtiaArchivo ;
      private bool n684MarcaGtiaExtArchivo ;
      private bool n871MarcaGtiaExt2Archivo ;
      private bool n988MarcaGtiaExt4Archivo ;
      private bool n992MarcaGtiaExt5Archivo ;
      private bool n996MarcaGtiaExt6Archivo ;
      private bool n984MarcaGtiaExt7Archivo ;
      private bool n677MarcaGtiaExtension ;
      private bool n686MarcaGtiaExtExtension ;
      private bool n872MarcaGtiaExt2Extension ;
      private bool n987MarcaGtiaExt4Extension ;
      private bool n991MarcaGtiaExt5Extension ;
      private bool n995MarcaGtiaExt6Extension ;
      private bool n983MarcaGtiaExt7Extension ;
      private bool n28CorreosCodigo ;
      private bool n881MarcaMantencion ;
      private bool n882MarcaGtiaNameArchivo ;
      private bool n883MarcaGtiaExtNameArchivo ;
      private bool n884MarcaGtiaExt2NameArchivo ;
      private bool n989MarcaGtiaExt4NameArchivo ;
      private bool n993MarcaGtiaExt5NameArchivo ;
      private bool n997MarcaGtiaExt6NameArchivo ;
      private bool n985MarcaGtiaExt7NameArchivo ;
      private bool n676MarcaGtiaBlob ;
      private bool n685MarcaGtiaExtBlob ;
      private bool n875MarcaGtiaExt2Blob ;
      private bool n986MarcaGtiaExt4Blob ;
      private bool n990MarcaGtiaExt5Blob ;
      private bool n994MarcaGtiaExt6Blob ;
      private bool n982MarcaGtiaExt7Blob ;
      private bool n879EmpURLMantencion ;
      private bool n880EmpNameMantencion ;
      private bool n27AgenteLocalId ;
      private bool n84MUsrEmail ;
      private bool n88MUsrName ;
      private bool n26CODIGOAGENTE ;
      private bool n659VendedorNombre ;
      private bool n693AgenteLocalTaller ;
      private bool n57RZAGENTE ;
      private bool n433AgenteNombreCorto ;
      private bool n431AgenteDireccion ;
      private bool n430AgenteComuna ;
      private bool n429AgenteCiudad ;
      private bool n432AgenteTelefono ;
      private bool n508AgenteCorreo ;
      private bool n40000ActaAnexoImagen_GXI ;
      private bool n410ActaAnexoExt ;
      private bool n411ActaAnexoName ;
      private bool n706ActaAnexoImagen ;
      private bool n409ActaAnexoBlob ;
      private bool n860AgenteCorreoPDF ;
      private bool n861AgenteCorreoCedula ;
      private bool n862AgenteCorreoFoto ;
      private bool n858AgenteCorreoGtia ;
      private bool n859AgenteCorreoGtia2 ;
      private bool n878AgenteCorreoGtia3 ;
      private bool n1002AgenteCorreoGtia4 ;
      private bool n1003AgenteCorreoGtia5 ;
      private bool n1004AgenteCorreoGtia6 ;
      private bool n1005AgenteCorreoGtia7 ;
      private bool n852MarcaCorreoPDF ;
      private bool n853MarcaCorreoCedula ;
      private bool n854MarcaCorreoFoto ;
      private bool n850MarcaCorreoGtia ;
      private bool n851MarcaCorreoGtia2 ;
      private bool n877MarcaCorreoGtia3 ;
      private bool n998MarcaCorreoGtia4 ;
      private bool n999MarcaCorreoGtia5 ;
      private bool n1000MarcaCorreoGtia6 ;
      private bool n1001MarcaCorreoGtia7 ;
      private bool n572MarcaCTipo ;
      private bool n682GtiaTexto ;
      private bool n874GtiaTexto2 ;
      private bool n909GtiaTexto3 ;
      private bool n681GtiaAdjunto ;
      private bool n873GtiaAdjunto2 ;
      private string AV64texto ;
      /// <summary>
      /// Error text returned through the mail calls. The agent and brand steps compare it with "S"
      /// to choose which event to log.
      /// </summary>
      private string AV27error ;
      private string A405Acta_RC13_Correo ;
      private string AV11Acta_RC13_Correo ;
      private string AV61EmpURLMantencion ;
      private string A879EmpURLMantencion ;
      private string A880EmpNameMantencion ;
      private string AV62url ;
      private string A508AgenteCorreo ;
      private string AV20agentecorreo ;
      private string A40000ActaAnexoImagen_GXI ;
      private string A571MarcaCCorreo ;
      private string A706ActaAnexoImagen ;
      private string A676MarcaGtiaBlob ;
      private string A685MarcaGtiaExtBlob ;
      private string A875MarcaGtiaExt2Blob ;
      private string A986MarcaGtiaExt4Blob ;
      private string A990MarcaGtiaExt5Blob ;
      private string A994MarcaGtiaExt6Blob ;
      private string A982MarcaGtiaExt7Blob ;
      private string A409ActaAnexoBlob ;
      private string AV49ActaAnexoBlob ;
      private GeneXus.Http.Client.GxHttpClient AV63httpClient ;
      private IGxSession AV16WebSession ;
      /// <summary>
      /// One message object for all sends, cleared before the agent and brand recipients are added.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV41mailMsg ;
      /// <summary>
      /// Single recipient object. Its Address and Name are set again before each add to a To, CC or
      /// BCC list.
      /// </summary>
      private GeneXus.Mail.GXMailRecipient AV42mailRecipient ;
      private GxFile AV76file ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_Acta_TGT_FGNR ;
      private string aP1_usrcod ;
      private string aP2_cError ;
      private string aP3_error ;
      /// <summary>
      /// Class field that executeUdp passes as the fifth argument. Apart from that call it is never
      /// assigned.
      /// </summary>
      private string aP4_Op ;
      private IDataStoreProvider pr_finanzas ;
      private IDataStoreProvider pr_sytavia ;
      /// <summary>
      /// Provider for all cursors used here, from the row read and update through the recipient
      /// queries.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P001D2_A378Acta_Estado ;
      private bool[] P001D2_n378Acta_Estado ;
      private string[] P001D2_A18Acta_TGT_FGNR ;
      private string[] P001D2_A344Acta_TGT_FABFAB ;
      private bool[] P001D2_n344Acta_TGT_FABFAB ;
      private string[] P001D2_A377Acta_Usuario ;
      private bool[] P001D2_n377Acta_Usuario ;
      private string[] P001D2_A5tbCountry ;
      private bool[] P001D2_n5tbCountry ;
      private int[] P001D2_A402Acta_RC13_Vendedor ;
      private bool[] P001D2_n402Acta_RC13_Vendedor ;
      private string[] P001D2_A400Acta_RC13_Tratamiento ;
      private bool[] P001D2_n400Acta_RC13_Tratamiento ;
      private string[] P001D2_A405Acta_RC13_Correo ;
      private bool[] P001D2_n405Acta_RC13_Correo ;
      private string[] P001D2_A395Acta_RC13_Apellidos ;
      private bool[] P001D2_n395Acta_RC13_Apellidos ;
      private string[] P001D2_A394Acta_RC13_Nombres ;
      private bool[] P001D2_n394Acta_RC13_Nombres ;
      private long[] P001D2_A374Acta_Folio ;
      private bool[] P001D2_n374Acta_Folio ;
      private int[] P001D2_A357Acta_CEDT_HDL ;
      private bool[] P001D2_n357Acta_CEDT_HDL ;
      private string[] P001D2_A348Acta_TGT_MJGI ;
      private bool[] P001D2_n348Acta_TGT_MJGI ;
      private int[] P001D2_A353Acta_TGT_HDL ;
      private bool[] P001D2_n353Acta_TGT_HDL ;
      private string[] P001D2_A718Acta_ServerHora ;
      private bool[] P001D2_n718Acta_ServerHora ;
      private DateTime[] P001D2_A717Acta_ServerFecha ;
      private bool[] P001D2_n717Acta_ServerFecha ;
      private string[] P001D2_A346Acta_TGT_MODELL ;
      private bool[] P001D2_n346Acta_TGT_MODELL ;
      private string[] P001D2_A680Acta_GarantiaExtendida ;
      private bool[] P001D2_n680Acta_GarantiaExtendida ;
      private string[] P001D2_A887Acta_Mantencion ;
      private bool[] P001D2_n887Acta_Mantencion ;
      private string[] P001D2_A911Acta_Pintura ;
      private bool[] P001D2_n911Acta_Pintura ;
      private short[] P001D2_A383Acta_Combustible ;
      private bool[] P001D2_n383Acta_Combustible ;
      private string[] P001D2_A656Acta_ErrorRobot ;
      private bool[] P001D2_n656Acta_ErrorRobot ;
      private SdtSDTParametros AV38sdtParametros ;
      private short[] P001D4_A755ParWSCarID ;
      private short[] P001D4_A29ParCodigo ;
      private string[] P001D4_A5tbCountry ;
      private bool[] P001D4_n5tbCountry ;
      private string[] P001D4_A848ParCorreoVendedor ;
      private bool[] P001D4_n848ParCorreoVendedor ;
      private string[] P001D4_A849ParCorreoCCS ;
      private bool[] P001D4_n849ParCorreoCCS ;
      private string[] P001D5_A21MarcaCodigo ;
      private string[] P001D5_A417MarcaDescripcion ;
      private bool[] P001D5_n417MarcaDescripcion ;
      private string[] P001D6_A21MarcaCodigo ;
      private string[] P001D6_A5tbCountry ;
      private bool[] P001D6_n5tbCountry ;
      private string[] P001D6_A675MarcaGtiaArchivo ;
      private bool[] P001D6_n675MarcaGtiaArchivo ;
      private string[] P001D6_A684MarcaGtiaExtArchivo ;
      private bool[] P001D6_n684MarcaGtiaExtArchivo ;
      private string[] P001D6_A871MarcaGtiaExt2Archivo ;
      private bool[] P001D6_n871MarcaGtiaExt2Archivo ;
      private string[] P001D6_A988MarcaGtiaExt4Archivo ;
      private bool[] P001D6_n988MarcaGtiaExt4Archivo ;
      private string[] P001D6_A992MarcaGtiaExt5Archivo ;
      private bool[] P001D6_n992MarcaGtiaExt5Archivo ;
      private string[] P001D6_A996MarcaGtiaExt6Archivo ;
      private bool[] P001D6_n996MarcaGtiaExt6Archivo ;
      private string[] P001D6_A984MarcaGtiaExt7Archivo ;
      private bool[] P001D6_n984MarcaGtiaExt7Archivo ;
      private string[] P001D6_A677MarcaGtiaExtension ;
      private bool[] P001D6_n677MarcaGtiaExtension ;
      private string[] P001D6_A686MarcaGtiaExtExtension ;
      private bool[] P001D6_n686MarcaGtiaExtExtension ;
      private string[] P001D6_A872MarcaGtiaExt2Extension ;
      private bool[] P001D6_n872MarcaGtiaExt2Extension ;
      private string[] P001D6_A987MarcaGtiaExt4Extension ;
      private bool[] P001D6_n987MarcaGtiaExt4Extension ;
      private string[] P001D6_A991MarcaGtiaExt5Extension ;
      private bool[] P001D6_n991MarcaGtiaExt5Extension ;
      private string[] P001D6_A995MarcaGtiaExt6Extension ;
      private bool[] P001D6_n995MarcaGtiaExt6Extension ;
      private string[] P001D6_A983MarcaGtiaExt7Extension ;
      private bool[] P001D6_n983MarcaGtiaExt7Extension ;
      private short[] P001D6_A28CorreosCodigo ;
      private bool[] P001D6_n28CorreosCodigo ;
      private string[] P001D6_A881MarcaMantencion ;
      private bool[] P001D6_n881MarcaMantencion ;
      private string[] P001D6_A882MarcaGtiaNameArchivo ;
      private bool[] P001D6_n882MarcaGtiaNameArchivo ;
      private string[] P001D6_A883MarcaGtiaExtNameArchivo ;
      private bool[] P001D6_n883MarcaGtiaExtNameArchivo ;
      private string[] P001D6_A884MarcaGtiaExt2NameArchivo ;
      private bool[] P001D6_n884MarcaGtiaExt2NameArchivo ;
      private string[] P001D6_A989MarcaGtiaExt4NameArchivo ;
      private bool[] P001D6_n989MarcaGtiaExt4NameArchivo ;
      private string[] P001D6_A993MarcaGtiaExt5NameArchivo ;
      private bool[] P001D6_n993MarcaGtiaExt5NameArchivo ;
      private string[] P001D6_A997MarcaGtiaExt6NameArchivo ;
      private bool[] P001D6_n997MarcaGtiaExt6NameArchivo ;
      private string[] P001D6_A985MarcaGtiaExt7NameArchivo ;
      private bool[] P001D6_n985MarcaGtiaExt7NameArchivo ;
      private string[] P001D6_A676MarcaGtiaBlob ;
      private bool[] P001D6_n676MarcaGtiaBlob ;
      private string[] P001D6_A685MarcaGtiaExtBlob ;
      private bool[] P001D6_n685MarcaGtiaExtBlob ;
      private string[] P001D6_A875MarcaGtiaExt2Blob ;
      private bool[] P001D6_n875MarcaGtiaExt2Blob ;
      private string[] P001D6_A986MarcaGtiaExt4Blob ;
      private bool[] P001D6_n986MarcaGtiaExt4Blob ;
      private string[] P001D6_A990MarcaGtiaExt5Blob ;
      private bool[] P001D6_n990MarcaGtiaExt5Blob ;
      private string[] P001D6_A994MarcaGtiaExt6Blob ;
      private bool[] P001D6_n994MarcaGtiaExt6Blob ;
      private string[] P001D6_A982MarcaGtiaExt7Blob ;
      private bool[] P001D6_n982MarcaGtiaExt7Blob ;
      private short[] P001D7_A31EmpCod ;
      private string[] P001D7_A5tbCountry ;
      private bool[] P001D7_n5tbCountry ;
      private string[] P001D7_A879EmpURLMantencion ;
      private bool[] P001D7_n879EmpURLMantencion ;
      private string[] P001D7_A880EmpNameMantencion ;
      private bool[] P001D7_n880EmpNameMantencion ;
      private SdtSdtMantencion AV65sdtMantencion ;
      private string[] P001D8_A37MUsrCod ;
      private string[] P001D8_A5tbCountry ;
      private bool[] P001D8_n5tbCountry ;
      private string[] P001D8_A27AgenteLocalId ;
      private bool[] P001D8_n27AgenteLocalId ;
      private string[] P001D8_A84MUsrEmail ;
      private bool[] P001D8_n84MUsrEmail ;
      private string[] P001D8_A88MUsrName ;
      private bool[] P001D8_n88MUsrName ;
      private int[] P001D8_A26CODIGOAGENTE ;
      private bool[] P001D8_n26CODIGOAGENTE ;
      private int[] P001D9_A658VendedorCodigo ;
      private string[] P001D9_A27AgenteLocalId ;
      private bool[] P001D9_n27AgenteLocalId ;
      private int[] P001D9_A26CODIGOAGENTE ;
      private bool[] P001D9_n26CODIGOAGENTE ;
      private string[] P001D9_A5tbCountry ;
      private bool[] P001D9_n5tbCountry ;
      private string[] P001D9_A659VendedorNombre ;
      private bool[] P001D9_n659VendedorNombre ;
      private string[] P001D10_A27AgenteLocalId ;
      private bool[] P001D10_n27AgenteLocalId ;
      private int[] P001D10_A26CODIGOAGENTE ;
      private bool[] P001D10_n26CODIGOAGENTE ;
      private string[] P001D10_A5tbCountry ;
      private bool[] P001D10_n5tbCountry ;
      private string[] P001D10_A693AgenteLocalTaller ;
      private bool[] P001D10_n693AgenteLocalTaller ;
      private int[] P001D11_A26CODIGOAGENTE ;
      private bool[] P001D11_n26CODIGOAGENTE ;
      private string[] P001D11_A5tbCountry ;
      private bool[] P001D11_n5tbCountry ;
      private string[] P001D11_A57RZAGENTE ;
      private bool[] P001D11_n57RZAGENTE ;
      private string[] P001D11_A433AgenteNombreCorto ;
      private bool[] P001D11_n433AgenteNombreCorto ;
      private string[] P001D11_A431AgenteDireccion ;
      private bool[] P001D11_n431AgenteDireccion ;
      private string[] P001D11_A430AgenteComuna ;
      private bool[] P001D11_n430AgenteComuna ;
      private string[] P001D11_A429AgenteCiudad ;
      private bool[] P001D11_n429AgenteCiudad ;
      private string[] P001D11_A432AgenteTelefono ;
      private bool[] P001D11_n432AgenteTelefono ;
      private string[] P001D11_A508AgenteCorreo ;
      private bool[] P001D11_n508AgenteCorreo ;
      private string[] P001D12_A18Acta_TGT_FGNR ;
      private string[] P001D13_A18Acta_TGT_FGNR ;
      private string[] P001D13_A40000ActaAnexoImagen_GXI ;
      private bool[] P001D13_n40000ActaAnexoImagen_GXI ;
      private string[] P001D13_A410ActaAnexoExt ;
      private bool[] P001D13_n410ActaAnexoExt ;
      private string[] P001D13_A411ActaAnexoName ;
      private bool[] P001D13_n411ActaAnexoName ;
      private short[] P001D13_A19ActaAnexoLinea ;
      private string[] P001D13_A706ActaAnexoImagen ;
      private bool[] P001D13_n706ActaAnexoImagen ;
      private string[] P001D13_A409ActaAnexoBlob ;
      private bool[] P001D13_n409ActaAnexoBlob ;
      private SdtImageTools AV46imagetools ;
      private short[] P001D15_A847AgenteCorreoId ;
      private int[] P001D15_A26CODIGOAGENTE ;
      private bool[] P001D15_n26CODIGOAGENTE ;
      private string[] P001D15_A5tbCountry ;
      private bool[] P001D15_n5tbCountry ;
      private string[] P001D15_A860AgenteCorreoPDF ;
      private bool[] P001D15_n860AgenteCorreoPDF ;
      private string[] P001D15_A861AgenteCorreoCedula ;
      private bool[] P001D15_n861AgenteCorreoCedula ;
      private string[] P001D15_A862AgenteCorreoFoto ;
      private bool[] P001D15_n862AgenteCorreoFoto ;
      private string[] P001D15_A858AgenteCorreoGtia ;
      private bool[] P001D15_n858AgenteCorreoGtia ;
      private string[] P001D15_A859AgenteCorreoGtia2 ;
      private bool[] P001D15_n859AgenteCorreoGtia2 ;
      private string[] P001D15_A878AgenteCorreoGtia3 ;
      private bool[] P001D15_n878AgenteCorreoGtia3 ;
      private string[] P001D15_A1002AgenteCorreoGtia4 ;
      private bool[] P001D15_n1002AgenteCorreoGtia4 ;
      private string[] P001D15_A1003AgenteCorreoGtia5 ;
      private bool[] P001D15_n1003AgenteCorreoGtia5 ;
      private string[] P001D15_A1004AgenteCorreoGtia6 ;
      private bool[] P001D15_n1004AgenteCorreoGtia6 ;
      private string[] P001D15_A1005AgenteCorreoGtia7 ;
      private bool[] P001D15_n1005AgenteCorreoGtia7 ;
      private string[] P001D16_A21MarcaCodigo ;
      private string[] P001D16_A5tbCountry ;
      private bool[] P001D16_n5tbCountry ;
      private string[] P001D16_A852MarcaCorreoPDF ;
      private bool[] P001D16_n852MarcaCorreoPDF ;
      private string[] P001D16_A853MarcaCorreoCedula ;
      private bool[] P001D16_n853MarcaCorreoCedula ;
      private string[] P001D16_A854MarcaCorreoFoto ;
      private bool[] P001D16_n854MarcaCorreoFoto ;
      private string[] P001D16_A850MarcaCorreoGtia ;
      private bool[] P001D16_n850MarcaCorreoGtia ;
      private string[] P001D16_A851MarcaCorreoGtia2 ;
      private bool[] P001D16_n851MarcaCorreoGtia2 ;
      private string[] P001D16_A877MarcaCorreoGtia3 ;
      private bool[] P001D16_n877MarcaCorreoGtia3 ;
      private string[] P001D16_A998MarcaCorreoGtia4 ;
      private bool[] P001D16_n998MarcaCorreoGtia4 ;
      private string[] P001D16_A999MarcaCorreoGtia5 ;
      private bool[] P001D16_n999MarcaCorreoGtia5 ;
      private string[] P001D16_A1000MarcaCorreoGtia6 ;
      private bool[] P001D16_n1000MarcaCorreoGtia6 ;
      private string[] P001D16_A1001MarcaCorreoGtia7 ;
      private bool[] P001D16_n1001MarcaCorreoGtia7 ;
      private string[] P001D17_A21MarcaCodigo ;
      private string[] P001D17_A5tbCountry ;
      private bool[] P001D17_n5tbCountry ;
      private string[] P001D17_A571MarcaCCorreo ;
      private string[] P001D17_A572MarcaCTipo ;
      private bool[] P001D17_n572MarcaCTipo ;
      private string[] P001D18_A679GtiaModelo ;
      private string[] P001D18_A21MarcaCodigo ;
      private string[] P001D18_A5tbCountry ;
      private bool[] P001D18_n5tbCountry ;
      private string[] P001D18_A682GtiaTexto ;
      private bool[] P001D18_n682GtiaTexto ;
      private string[] P001D18_A874GtiaTexto2 ;
      private bool[] P001D18_n874GtiaTexto2 ;
      private string[] P001D18_A909GtiaTexto3 ;
      private bool[] P001D18_n909GtiaTexto3 ;
      private short[] P001D18_A681GtiaAdjunto ;
      private bool[] P001D18_n681GtiaAdjunto ;
      private short[] P001D18_A873GtiaAdjunto2 ;
      private bool[] P001D18_n873GtiaAdjunto2 ;
   }

}
