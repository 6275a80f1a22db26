/*
 * Records one audit row per call. execute copies its eleven string arguments into fields,
 * initialize blanks the row fields and opens the data store provider, and ExecutePrivate then
 * fills the Auditoria columns. It adds a generated id, a fixed platform of 0, today's date and the
 * current time, and inserts the row through cursor 0. The id comes from NextAudId, which keeps a
 * counter shared by all instances and guarded by a lock. Run standalone, the procedure owns its
 * context and closes its connections in cleanup; run with a caller's context, it leaves them open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes one Auditoria row: which module, table and field changed, the old and new value, the
   /// kind of change, the user and the record's key, stamped with today's date and time.
   /// </summary>
   public class pauditoria : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain true makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public pauditoria( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Called from another program, the procedure shares that program's context and connections,
      /// which cleanup then leaves open.
      /// </summary>
      public pauditoria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments are ref but only read; none is assigned back, so the caller's strings are
      /// unchanged.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Modulo ,
                           ref string aP2_Tabla ,
                           ref string aP3_Reg ,
                           ref string aP4_ValAnt ,
                           ref string aP5_ValNvo ,
                           ref string aP6_Tipo ,
                           ref string aP7_Obs ,
                           ref string aP8_UsrCod ,
                           ref string aP9_Clave ,
                           ref string aP10_Clase )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Modulo = aP1_Modulo;
         this.AV10Tabla = aP2_Tabla;
         this.AV11Reg = aP3_Reg;
         this.AV12ValAnt = aP4_ValAnt;
         this.AV13ValNvo = aP5_ValNvo;
         this.AV14Tipo = aP6_Tipo;
         this.AV15Obs = aP7_Obs;
         this.AV16UsrCod = aP8_UsrCod;
         this.AV17Clave = aP9_Clave;
         this.AV18Clase = aP10_Clase;
         // initialize must run first: it creates pr_default, which the insert in ExecutePrivate
         // uses.
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         A5tbCountry = AV8tbCountry;
         A511AudId = NextAudId();
         A512AudPlataforma = 0;
         A513AudModulo = AV9Modulo;
         A514AudObs = AV15Obs;
         A515AudReg = AV11Reg;
         A516AudTabla = AV10Tabla;
         A517AudTipoAud = AV14Tipo;
         A518AudUsrCod = AV16UsrCod;
         // StringUtil.Substring counts from 1, so this keeps at most the first 100 characters; a
         // 250-character old value is stored as its first 100.
         A519AudVal_ant = StringUtil.Substring( AV12ValAnt, 1, 100);
         A520AudVal_nvo = StringUtil.Substring( AV13ValNvo, 1, 100);
         // Keeps the first five characters of the context's time string; for an hh:mm:ss value
         // such as 14:32:07 that is 14:32.
         A521AudHora = StringUtil.Substring( context.localUtil.Time( ), 1, 5);
         A522AudFecha = DateTimeUtil.Today( context);
         A523AudClave = AV17Clave;
         A524AudClase = AV18Clase;
         /* Using cursor P00352 */
         pr_default.execute(0, new Object[] {A5tbCountry, A511AudId, false, A512AudPlataforma, false, A513AudModulo, false, A514AudObs, false, A515AudReg, false, A516AudTabla, false, A517AudTipoAud, false, A518AudUsrCod, false, A519AudVal_ant, false, A520AudVal_nvo, false, A521AudHora, false, A522AudFecha, false, A523AudClave, false, A524AudClase});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("Auditoria") ;
         cleanup();
      }

      // The helper takes the key as given, so it is made here: tenths of a second since 2000, and
      // never the same twice in one process.
      private static long NextAudId( )
      {
         lock ( audIdLock )
         {
            // Example: 1,000 seconds and 750 ms past the start of 2000 give 1,000 * 10 + 750 / 100
            // = 10,007, since integer division drops the rest of each second and of the
            // milliseconds.
            long now = (DateTime.Now.Ticks - new DateTime(2000, 1, 1).Ticks) / TimeSpan.TicksPerSecond * 10 + DateTime.Now.Millisecond / 100;
            // When two calls fall in the same tenth, the second gets the previous id plus one, so
            // ids can run ahead of the clock until the clock value passes them again.
            lastAudId = Math.Max(lastAudId + 1, now);
            return lastAudId;
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A5tbCountry = "";
         A513AudModulo = "";
         A514AudObs = "";
         A515AudReg = "";
         A516AudTabla = "";
         A517AudTipoAud = "";
         A518AudUsrCod = "";
         A519AudVal_ant = "";
         A520AudVal_nvo = "";
         A521AudHora = "";
         A522AudFecha = DateTime.MinValue;
         A523AudClave = "";
         A524AudClase = "";
         // The helper's buffer list holds one empty array, so cursor 0 fills no result fields.
         pr_default = new DataStoreProvider(context, new pauditoria__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private static readonly object audIdLock = new object();
      /// <summary>
      /// Static, so every instance in the process shares it; it starts at 0, holds the last id
      /// handed out, and is read and written only under audIdLock.
      /// </summary>
      private static long lastAudId ;
      private short A512AudPlataforma ;
      private long A511AudId ;
      private string AV8tbCountry ;
      private string AV9Modulo ;
      private string AV10Tabla ;
      private string AV11Reg ;
      private string AV12ValAnt ;
      private string AV13ValNvo ;
      private string AV14Tipo ;
      private string AV15Obs ;
      private string AV16UsrCod ;
      private string AV17Clave ;
      private string AV18Clase ;
      private string A5tbCountry ;
      private string A513AudModulo ;
      private string A514AudObs ;
      private string A515AudReg ;
      private string A516AudTabla ;
      private string A517AudTipoAud ;
      private string A518AudUsrCod ;
      private string A519AudVal_ant ;
      private string A520AudVal_nvo ;
      private string A521AudHora ;
      private string A523AudClave ;
      private string A524AudClase ;
      private DateTime A522AudFecha ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
