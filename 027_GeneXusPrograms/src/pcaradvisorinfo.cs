/*
 * Runs a GeneXus procedure that takes a country, user code, folio, type, mode and file name, and
 * hands back an updated user code, folio and a message. The procedure can be built on its own,
 * with a fresh context and data stores, or inside a caller's context. Each entry point copies its
 * arguments into instance fields, runs the work, then copies the user code, folio and message back
 * to the caller.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pcaradvisorinfo : GXProcedure
   {
      public pcaradvisorinfo( )
      {
         // When built standalone, the data stores must be loaded into the new context before the
         // three named stores can be fetched. IsMain marks this instance as top-level.
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public pcaradvisorinfo( IGxContext context )
      {
         // Reuses the caller's context, so the named data stores are the caller's and IsMain stays
         // false.
         this.context = context;
         IsMain = false ;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_tbCountry ,
                           ref string aP1_usrcod ,
                           ref long aP2_folio ,
                           short aP3_tipo ,
                           string aP4_Modo ,
                           string aP5_pFilename ,
                           out string aP6_mensaje )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV51usrcod = aP1_usrcod;
         this.AV52folio = aP2_folio;
         this.AV101tipo = aP3_tipo;
         this.AV50Modo = aP4_Modo;
         this.AV93pFilename = aP5_pFilename;
         // The message is cleared on every call, so text from an earlier run on the same instance
         // is not returned again.
         this.AV83mensaje = "" ;
         initialize();
         ExecutePrivate();
         // User code and folio are passed by ref, so whatever values the fields hold after the run
         // replace the caller's.
         aP1_usrcod=this.AV51usrcod;
         aP2_folio=this.AV52folio;
         aP6_mensaje=this.AV83mensaje;
      }

      public string executeUdp( string aP0_tbCountry ,
                                ref string aP1_usrcod ,
                                ref long aP2_folio ,
                                short aP3_tipo ,
                                string aP4_Modo ,
                                string aP5_pFilename )
      {
         execute(aP0_tbCountry, ref aP1_usrcod, ref aP2_folio, aP3_tipo, aP4_Modo, aP5_pFilename, out aP6_mensaje);
         // Returns AV83mensaje, the same value that execute writes to its out parameter.
         return AV83mensaje ;
      }

      public void executeSubmit( string aP0_tbCountry ,
                                 ref string aP1_usrcod ,
                                 ref long aP2_folio ,
                                 short aP3_tipo ,
                                 string aP4_Modo ,
                                 string aP5_pFilename ,
                                 out string aP6_mensaje )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV51usrcod = aP1_usrcod;
         this.AV52folio = aP2_folio;
         this.AV101tipo = aP3_tipo;
         this.AV50Modo = aP4_Modo;
         this.AV93pFilename = aP5_pFilename;
         this.AV83mensaje = "" ;
         // Sets up the fields the same way as execute, but runs SubmitImpl in place of initialize
         // and ExecutePrivate.
         SubmitImpl();
         aP1_usrcod=this.AV51usrcod;
         aP2_folio=this.AV52folio;
         aP6_mensaje=this.AV83mensaje;
      }

   }

}
