/*
 * Runs as a console or callable procedure that, for one country code, reads folder and extension
 * settings from the tbParam table and handles the matching files in up to two phases. Each phase
 * opens a cursor defined by the helper class at the end and keeps the settings from the last row
 * returned. It then lists the files of the configured extension, passes each file name to a loader
 * procedure and moves the file to a new name. The numeric argument picks the phases: 0 runs both,
 * 1 runs only the pcargar13 phase (renamed to .R14), and 2 runs only the pcargar14 phase (.OK
 * appended). A blank country skips all work and only cleans up.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Base;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GxEncryptionKey = GeneXus.Utils.GxEncryptionKey;
namespace GeneXus.Programs {
   public class apejecutar14 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point; it builds a standalone instance whose constructor creates its
      /// own context, then returns the runtime exit code.
      /// </summary>
      public static int Main( string[] args )
      {
            return new apejecutar14().MainImpl(args);
      }
      public int executeCmdLine( string[] args)
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Reads arguments by position: args[0] is the country and args[1] the phase selector, parsed
      /// with '.' as decimal separator and cast to short, so "2.7" gives 2. A missing argument
      /// becomes an empty string or 0, and 0 runs both phases.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         string aP0_tbcountry = "";
         short aP1_NRO = 0;
         if ( 0 < args.Length )
         {
            aP0_tbcountry = args[0];
         }
         else
         {
            aP0_tbcountry = "";
         }
         if ( 1 < args.Length )
         {
            aP1_NRO = (short)(NumberUtil.Val( args[1], "."));
         }
         else
         {
            aP1_NRO = 0;
         }
         execute(ref aP0_tbcountry, ref aP1_NRO);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// This instance creates and owns a fresh context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public apejecutar14( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public apejecutar14( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the ref arguments into fields, resets all buffers through initialize, runs, then
      /// writes the fields back; the run never changes either value, so callers get their inputs
      /// back.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_NRO )
      {
         this.AV8tbcountry = aP0_tbcountry;
         this.AV22NRO = aP1_NRO;
         initialize();
         ExecutePrivate();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_NRO=this.AV22NRO;
      }

      /// <summary>
      /// Passes the aP1_NRO field, which starts at 0 and is only ever written back with the
      /// unchanged value, so this overload always runs both phases and returns 0.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry )
      {
         execute(ref aP0_tbcountry, ref aP1_NRO);
         return AV22NRO ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work is started through SubmitImpl.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_NRO )
      {
         this.AV8tbcountry = aP0_tbcountry;
         this.AV22NRO = aP1_NRO;
         SubmitImpl();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_NRO=this.AV22NRO;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim makes a country made only of spaces count as blank, which skips both phases and
         // the pause.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8tbcountry)) )
         {
            if ( ( AV22NRO == 0 ) || ( AV22NRO == 1 ) )
            {
               // Cursor 0 selects the tbParam rows for the country. Each readNext overwrites the
               // buffers, so after the loop the settings hold the last row's values; if no row
               // matches they stay empty.
               pr_default.execute(0, new Object[] {AV8tbcountry});
               // The loop ends once the cursor status becomes 101 after the last row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A5tbCountry = P001K2_A5tbCountry[0];
                  A29ParCodigo = P001K2_A29ParCodigo[0];
                  A442ParRutaProceso = P001K2_A442ParRutaProceso[0];
                  n442ParRutaProceso = P001K2_n442ParRutaProceso[0];
                  A692ParR14Ext = P001K2_A692ParR14Ext[0];
                  n692ParR14Ext = P001K2_n692ParR14Ext[0];
                  A691ParR14Name = P001K2_A691ParR14Name[0];
                  n691ParR14Name = P001K2_n691ParR14Name[0];
                  A690ParR14Ruta = P001K2_A690ParR14Ruta[0];
                  n690ParR14Ruta = P001K2_n690ParR14Ruta[0];
                  AV20ParRutaProceso = A442ParRutaProceso;
                  AV11ParR14Ext = A692ParR14Ext;
                  AV12ParR14Name = StringUtil.Upper( A691ParR14Name);
                  AV13ParR14Ruta = A690ParR14Ruta;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               // Settings are trimmed before use; with an extension of csv the pattern is *.csv,
               // listing files of that extension in the configured folder.
               AV14directory.Source = StringUtil.Trim( AV13ParR14Ruta);
               Gx_msg = "*." + StringUtil.Trim( AV11ParR14Ext);
               AV25GXV1 = AV14directory.GetFiles(Gx_msg);
               // The file collection is 1-based, so the index runs from 1 to ItemCount inclusive.
               AV26GXV2 = 1;
               while ( AV26GXV2 <= AV25GXV1.ItemCount )
               {
                  AV15auxFile = AV25GXV1.Item(AV26GXV2);
                  // The path is upper-cased so the later .CSV replacement matches whatever case
                  // the name had on disk.
                  AV17archivo = StringUtil.Upper( AV15auxFile.GetAbsoluteName());
                  context.StatusMessage( "r13:"+AV17archivo);
                  if ( StringUtil.StrCmp(AV8tbcountry, "CL") == 0 )
                  {
                     AV18Sep = ";";
                     AV19Delimitador = "";
                  }
                  else
                  {
                     AV18Sep = ";";
                     AV19Delimitador = "";
                  }
                  // The flag "S" goes into a temporary because the call takes every argument by
                  // ref. AV17archivo is also by ref, so the rename below starts from whatever name
                  // the call leaves in it.
                  GXt_char1 = "S";
                  new pcargar13(context ).execute( ref  AV8tbcountry, ref  AV17archivo, ref  GXt_char1, ref  AV18Sep, ref  AV19Delimitador) ;
                  // C:\IN\A.CSV becomes C:\IN\A.R14. A name without .CSV, such as C:\IN\A.TXT,
                  // comes out unchanged, so the check below appends .R14 to give C:\IN\A.TXT.R14;
                  // this keeps the copy from targeting the file itself.
                  AV17archivo = StringUtil.StringReplace( StringUtil.Upper( AV17archivo), ".CSV", ".R14");
                  if ( StringUtil.StrCmp(AV17archivo, StringUtil.Upper( AV15auxFile.GetAbsoluteName())) == 0 )
                  {
                     AV17archivo = AV17archivo + ".R14";
                  }
                  // Copy followed by Delete moves the file; the source is removed only after the
                  // copy call returns.
                  AV15auxFile.Copy(AV17archivo);
                  AV15auxFile.Delete();
                  AV26GXV2 = (int)(AV26GXV2+1);
               }
            }
            // Two-second pause between phases; it runs for any selector value as long as the
            // country is not blank.
            AV21i = GXUtil.Sleep( 2);
            if ( ( AV22NRO == 0 ) || ( AV22NRO == 2 ) )
            {
               // Cursor 1 runs the same query again; if no row matches, the settings left by the
               // first phase stay in place.
               pr_default.execute(1, new Object[] {AV8tbcountry});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A5tbCountry = P001K3_A5tbCountry[0];
                  A29ParCodigo = P001K3_A29ParCodigo[0];
                  A442ParRutaProceso = P001K3_A442ParRutaProceso[0];
                  n442ParRutaProceso = P001K3_n442ParRutaProceso[0];
                  A692ParR14Ext = P001K3_A692ParR14Ext[0];
                  n692ParR14Ext = P001K3_n692ParR14Ext[0];
                  A691ParR14Name = P001K3_A691ParR14Name[0];
                  n691ParR14Name = P001K3_n691ParR14Name[0];
                  A690ParR14Ruta = P001K3_A690ParR14Ruta[0];
                  n690ParR14Ruta = P001K3_n690ParR14Ruta[0];
                  AV20ParRutaProceso = A442ParRutaProceso;
                  AV11ParR14Ext = A692ParR14Ext;
                  AV12ParR14Name = StringUtil.Upper( A691ParR14Name);
                  AV13ParR14Ruta = A690ParR14Ruta;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               context.StatusMessage( "R14 "+AV13ParR14Ruta);
               AV14directory.Source = StringUtil.Trim( AV13ParR14Ruta);
               Gx_msg = "*." + StringUtil.Trim( AV11ParR14Ext);
               AV28GXV3 = AV14directory.GetFiles(Gx_msg);
               AV29GXV4 = 1;
               while ( AV29GXV4 <= AV28GXV3.ItemCount )
               {
                  AV15auxFile = AV28GXV3.Item(AV29GXV4);
                  AV17archivo = StringUtil.Upper( AV15auxFile.GetAbsoluteName());
                  context.StatusMessage( "r14:"+AV17archivo);
                  if ( StringUtil.StrCmp(AV8tbcountry, "CL") == 0 )
                  {
                     AV18Sep = ";";
                     AV19Delimitador = "";
                  }
                  else
                  {
                     AV18Sep = ";";
                     AV19Delimitador = "";
                  }
                  // In this phase the two-second wait happens before every file.
                  AV21i = GXUtil.Sleep( 2);
                  // This call passes flag "N" where the first phase passed "S".
                  GXt_char1 = "N";
                  new pcargar14(context ).execute( ref  AV8tbcountry, ref  AV17archivo, ref  GXt_char1, ref  AV18Sep, ref  AV19Delimitador) ;
                  AV17archivo = StringUtil.Trim( AV17archivo) + ".OK";
                  AV15auxFile.Copy(AV17archivo);
                  AV15auxFile.Delete();
                  AV29GXV4 = (int)(AV29GXV4+1);
               }
            }
            cleanup();
         }
         else
         {
            cleanup();
         }
      }

      /// <summary>
      /// Called at the end of ExecutePrivate on both branches: closes cursors, closes connections
      /// only when this instance owns the context, then calls ExitApp.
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
      /// Resets every field before each run and builds the data-store provider. The buffer arrays
      /// have one element, so each fetched row overwrites element 0, and their order in each
      /// Object[] must match the buf indices used by getResults. Directory and file objects are
      /// rooted at the context's physical path.
      /// </summary>
      public override void initialize( )
      {
         A5tbCountry = "";
         P001K2_A5tbCountry = new string[] {""} ;
         P001K2_A29ParCodigo = new short[1] ;
         A442ParRutaProceso = "";
         P001K2_A442ParRutaProceso = new string[] {""} ;
         P001K2_n442ParRutaProceso = new bool[] {false} ;
         A692ParR14Ext = "";
         P001K2_A692ParR14Ext = new string[] {""} ;
         P001K2_n692ParR14Ext = new bool[] {false} ;
         A691ParR14Name = "";
         P001K2_A691ParR14Name = new string[] {""} ;
         P001K2_n691ParR14Name = new bool[] {false} ;
         A690ParR14Ruta = "";
         P001K2_A690ParR14Ruta = new string[] {""} ;
         P001K2_n690ParR14Ruta = new bool[] {false} ;
         AV20ParRutaProceso = "";
         AV11ParR14Ext = "";
         AV12ParR14Name = "";
         AV13ParR14Ruta = "";
         AV14directory = new GxDirectory(context.GetPhysicalPath());
         Gx_msg = "";
         AV25GXV1 = new GxFileCollection();
         AV15auxFile = new GxFile(context.GetPhysicalPath());
         AV17archivo = "";
         AV18Sep = "";
         AV19Delimitador = "";
         P001K3_A5tbCountry = new string[] {""} ;
         P001K3_A29ParCodigo = new short[1] ;
         P001K3_A442ParRutaProceso = new string[] {""} ;
         P001K3_n442ParRutaProceso = new bool[] {false} ;
         P001K3_A692ParR14Ext = new string[] {""} ;
         P001K3_n692ParR14Ext = new bool[] {false} ;
         P001K3_A691ParR14Name = new string[] {""} ;
         P001K3_n691ParR14Name = new bool[] {false} ;
         P001K3_A690ParR14Ruta = new string[] {""} ;
         P001K3_n690ParR14Ruta = new bool[] {false} ;
         AV28GXV3 = new GxFileCollection();
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apejecutar14__default(),
            new Object[][] {
                new Object[] {
               P001K2_A5tbCountry, P001K2_A29ParCodigo, P001K2_A442ParRutaProceso, P001K2_n442ParRutaProceso, P001K2_A692ParR14Ext, P001K2_n692ParR14Ext, P001K2_A691ParR14Name, P001K2_n691ParR14Name, P001K2_A690ParR14Ruta, P001K2_n690ParR14Ruta
               }
               , new Object[] {
               P001K3_A5tbCountry, P001K3_A29ParCodigo, P001K3_A442ParRutaProceso, P001K3_n442ParRutaProceso, P001K3_A692ParR14Ext, P001K3_n692ParR14Ext, P001K3_A691ParR14Name, P001K3_n691ParR14Name, P001K3_A690ParR14Ruta, P001K3_n690ParR14Ruta
               }
            }
         );
      }

      /// <summary>
      /// Phase selector: 0 runs both phases, 1 the first only and 2 the second only; any other
      /// value runs neither but still pauses.
      /// </summary>
      private short AV22NRO ;
      private short A29ParCodigo ;
      private short AV21i ;
      private int AV26GXV2 ;
      private int AV29GXV4 ;
      private string AV8tbcountry ;
      private string A5tbCountry ;
      private string A442ParRutaProceso ;
      private string A692ParR14Ext ;
      private string A691ParR14Name ;
      private string A690ParR14Ruta ;
      private string AV20ParRutaProceso ;
      private string AV11ParR14Ext ;
      private string AV12ParR14Name ;
      private string AV13ParR14Ruta ;
      private string Gx_msg ;
      private string AV17archivo ;
      private string AV18Sep ;
      private string AV19Delimitador ;
      private string GXt_char1 ;
      private bool n442ParRutaProceso ;
      private bool n692ParR14Ext ;
      private bool n691ParR14Name ;
      private bool n690ParR14Ruta ;
      private GxFile AV15auxFile ;
      private GxDirectory AV14directory ;
      private GxFileCollection AV25GXV1 ;
      private GxFileCollection AV28GXV3 ;
      private IDataStoreProvider pr_default ;
      private string[] P001K2_A5tbCountry ;
      private short[] P001K2_A29ParCodigo ;
      private string[] P001K2_A442ParRutaProceso ;
      private bool[] P001K2_n442ParRutaProceso ;
      private string[] P001K2_A692ParR14Ext ;
      private bool[] P001K2_n692ParR14Ext ;
      private string[] P001K2_A691ParR14Name ;
      private bool[] P001K2_n691ParR14Name ;
      private string[] P001K2_A690ParR14Ruta ;
      private bool[] P001K2_n690ParR14Ruta ;
      private string[] P001K3_A5tbCountry ;
      private short[] P001K3_A29ParCodigo ;
      private string[] P001K3_A442ParRutaProceso ;
      private bool[] P001K3_n442ParRutaProceso ;
      private string[] P001K3_A692ParR14Ext ;
      private bool[] P001K3_n692ParR14Ext ;
      private string[] P001K3_A691ParR14Name ;
      private bool[] P001K3_n691ParR14Name ;
      private string[] P001K3_A690ParR14Ruta ;
      private bool[] P001K3_n690ParR14Ruta ;
      private IGxDataStore dsFinanzas;
      private IGxDataStore dsSytaVia;
      private IGxDataStore dsDefault;
      private string aP0_tbcountry ;
      private short aP1_NRO ;
   }

   /// <summary>
   /// Supplies the two cursor definitions and copies each fetched row into the buffers the
   /// procedure registered.
   /// </summary>
   public class apejecutar14__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The positions 0 and 1 here are the cursor numbers used by pr_default.execute, readNext and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built once on first use. Both definitions run the same
    /// parameterised query with NOLOCK, so reads do not wait on locks, and bind the country as Char
    /// of length 50.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001K2;
          prmP001K2 = new Object[] {
          new ParDef("AV8tbcountry",GXType.Char,50,0)
          };
          Object[] prmP001K3;
          prmP001K3 = new Object[] {
          new ParDef("AV8tbcountry",GXType.Char,50,0)
          };
          def= new CursorDef[] {
              new CursorDef("P001K2", "SELECT [tbCountry], [ParCodigo], [ParRutaProceso], [ParR14Ext], [ParR14Name], [ParR14Ruta] FROM [tbParam] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbcountry ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK, false, this, prmP001K2,100, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001K3", "SELECT [tbCountry], [ParCodigo], [ParRutaProceso], [ParR14Ext], [ParR14Name], [ParR14Ruta] FROM [tbParam] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbcountry ORDER BY [tbCountry] ",true, GxErrorMask.GX_NOMASK, false, this, prmP001K3,100, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Both cursors return the same six columns, so one branch fills them. Columns 3 to 6 each fill
    /// a value slot followed by its wasNull flag, while columns 1 and 2 (tbCountry, ParCodigo) have
    /// no flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Any other cursor number leaves the buffers untouched.
       switch ( cursor )
       {
             case 0 :
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
