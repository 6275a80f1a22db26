/*
 * Records one statistics event for a country and a statistics code. It first increments the
 * matching counter row in Stats. If that update leaves the flag at 0, it inserts the row with a
 * count of 1. It then appends a StatsLog row with a server timestamp and the given comment. The
 * SQL for the three steps lives in statsregister__default, at cursor indexes 0, 1 and 2, which
 * match the pr_default.execute calls. The outcome is reported through context.Gx_err and Gx_emsg.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class statsregister : GXProcedure
   {
      /// <summary>
      /// This standalone constructor builds its own context and loads the data stores. It sets
      /// IsMain so that cleanup closes the connections.
      /// </summary>
      public statsregister( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public statsregister( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_tbcountry ,
                           string aP1_StatsCode ,
                           string aP2_StatsComentario )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8StatsCode = aP1_StatsCode;
         this.AV9StatsComentario = aP2_StatsComentario;
         // initialize must run before ExecutePrivate because it creates pr_default, which every
         // cursor call uses.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_tbcountry ,
                                 string aP1_StatsCode ,
                                 string aP2_StatsComentario )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8StatsCode = aP1_StatsCode;
         this.AV9StatsComentario = aP2_StatsComentario;
         // The parameters are stored on the instance first because SubmitImpl receives none.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // AV11GXLvl3 works as a found flag. It stays 0 unless the update cursor reports a status
         // other than 101.
         AV11GXLvl3 = 0;
         n919StatsCount = false;
         /* Using cursor P003R2 */
         pr_default.execute(0, new Object[] {AV10tbcountry, AV8StatsCode});
         if ( (pr_default.getStatus(0) != 101) )
         {
            // A status other than 101 sets the flag, so the insert below is skipped and the
            // increment alone counts the event.
            AV11GXLvl3 = 1;
         }
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("Stats") ;
         if ( AV11GXLvl3 == 0 )
         {
            /*
               INSERT RECORD ON TABLE Stats

            */
            A5tbCountry = AV10tbcountry;
            A916StatsCode = AV8StatsCode;
            // A new row starts at 1, counting this first event. With n919StatsCount false, the
            // count is stored as a non-null value.
            A919StatsCount = 1;
            n919StatsCount = false;
            /* Using cursor P003R3 */
            pr_default.execute(1, new Object[] {A5tbCountry, A916StatsCode, n919StatsCount, A919StatsCount});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("Stats") ;
            // A status of 1 from the insert is reported as GXM_noupdate with Gx_err set to 1. Any
            // other status clears the error.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         /*
            INSERT RECORD ON TABLE StatsLog

         */
         A5tbCountry = AV10tbcountry;
         A916StatsCode = AV8StatsCode;
         // The timestamp is read from the server through pr_default, with milliseconds, and is not
         // taken from the local clock.
         A917StatsTimestamp = DateTimeUtil.ServerNowMs( context, pr_default);
         A966StatsComentario = AV9StatsComentario;
         // The comment is always sent as non-null, even when it is an empty string.
         n966StatsComentario = false;
         /* Using cursor P003R4 */
         pr_default.execute(2, new Object[] {A5tbCountry, A916StatsCode, A917StatsTimestamp, n966StatsComentario, A966StatsComentario});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("StatsLog") ;
         // This overwrites any error set by the Stats insert, so callers see only the outcome of
         // the log insert.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Cleanup closes the cursors. It closes the connections only when the procedure runs as
         // main.
         cleanup();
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
         A916StatsCode = "";
         Gx_emsg = "";
         A917StatsTimestamp = (DateTime)(DateTime.MinValue);
         A966StatsComentario = "";
         // There is one empty buffer per cursor, three in all. None is read, because every cursor
         // is an update or insert.
         pr_default = new DataStoreProvider(context, new statsregister__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV11GXLvl3 ;
      private int GX_INS93 ;
      private int GX_INS94 ;
      private long A919StatsCount ;
      private string AV10tbcountry ;
      private string AV8StatsCode ;
      private string A5tbCountry ;
      private string A916StatsCode ;
      private string Gx_emsg ;
      private DateTime A917StatsTimestamp ;
      private bool n919StatsCount ;
      private bool n966StatsComentario ;
      private string AV9StatsComentario ;
      private string A966StatsComentario ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class statsregister__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built lazily before the three UpdateCursor objects are created, in
         // the same index order the procedure uses.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// The field is static, so the cursor definitions are built once and shared by all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
          Object[] prmP003R2;
          // The country is bound as NChar of length 3 and the statistics code as NChar of length
          // 20, the same sizes the insert cursors use.
          prmP003R2 = new Object[] {
          new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV8StatsCode",GXType.NChar,20,0)
          };
          Object[] prmP003R3;
          prmP003R3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@StatsCode",GXType.NChar,20,0) ,
          new ParDef("@StatsCount",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP003R4;
          prmP003R4 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@StatsCode",GXType.NChar,20,0) ,
          new ParDef("@StatsTimestamp",GXType.DateTime2,8,12) ,
          new ParDef("@StatsComentario",GXType.NVarChar,200,0){Nullable=true}
          };
          // The array order defines the cursor indexes: 0 is the increment, 1 is the Stats insert
          // and 2 is the StatsLog insert. Only the increment carries the GX_MASKLOOPLOCK mask.
          def= new CursorDef[] {
              new CursorDef("P003R2", "UPDATE [Stats] SET [StatsCount]=[StatsCount] + 1  WHERE [tbCountry] = @AV10tbcountry and [StatsCode] = @AV8StatsCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003R2)
             ,new CursorDef("P003R3", "INSERT INTO [Stats]([tbCountry], [StatsCode], [StatsCount]) VALUES(@tbCountry, @StatsCode, @StatsCount)", GxErrorMask.GX_NOMASK,prmP003R3)
             ,new CursorDef("P003R4", "INSERT INTO [StatsLog]([tbCountry], [StatsCode], [StatsTimestamp], [StatsComentario]) VALUES(@tbCountry, @StatsCode, @StatsTimestamp, @StatsComentario)", GxErrorMask.GX_NOMASK,prmP003R4)
          };
       }
    }

    /// <summary>
    /// The body is empty because none of the three cursors returns rows to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
 }
}
}
