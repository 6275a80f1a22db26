/*
 * Looks up one Comuna row by country and id. When it is found, returns its code as an int, plus
 * its name and city, through the ref parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A country's comuna by its id (041, 067, when a comuna is chosen): its numeric code
   /// (ComunaEvvorio), its name and its city. An unknown comuna leaves the values passed in.
   /// </summary>
   public class ptraecomuna : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup closes the connections because IsMain is
      /// true.
      /// </summary>
      public ptraecomuna( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open.
      /// </summary>
      public ptraecomuna( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
         IsMain = false;
      }

      /// <summary>
      /// Country and id come back as passed; only the last three parameters can change.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_ComunaId ,
                           ref int aP2_ComunaCarlos ,
                           ref string aP3_ComunaNombre ,
                           ref string aP4_Ciudad )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9ComunaId = aP1_ComunaId;
         this.AV10ComunaCarlos = aP2_ComunaCarlos;
         this.AV11ComunaNombre = aP3_ComunaNombre;
         this.AV12Ciudad = aP4_Ciudad;
         // initialize builds the buffers and the provider that ExecutePrivate reads from, so it
         // runs first.
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_ComunaId=this.AV9ComunaId;
         aP2_ComunaCarlos=this.AV10ComunaCarlos;
         aP3_ComunaNombre=this.AV11ComunaNombre;
         aP4_Ciudad=this.AV12Ciudad;
      }

      protected override void ExecutePrivate( )
      {
         pr_default.execute(0, new Object[] {AV8tbCountry, AV9ComunaId});
         // Status 101 means no row. The three outputs then keep the caller's values, so a caller
         // that reuses its variables gets back what it passed.
         if ( pr_default.getStatus(0) != 101 )
         {
            // The code is stored as text. Val reads it with "." as decimal point and the cast
            // drops any fraction, so "13101" gives 13101 and "12.7" gives 12.
            AV10ComunaCarlos = (int)(NumberUtil.Val( P00TC2_A_ComunaEvvorio[0], "."));
            AV11ComunaNombre = P00TC2_A_ComunaDescripcion[0];
            AV12Ciudad = P00TC2_A_CiudadDescripcion[0];
         }
         pr_default.close(0);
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
         // The buffers are created before the provider, which receives them in the select's column
         // order.
         P00TC2_A_ComunaEvvorio = new string[] {""} ;
         P00TC2_A_ComunaDescripcion = new string[] {""} ;
         P00TC2_A_CiudadDescripcion = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new ptraecomuna__default(),
            new Object[][] {
                new Object[] {
               P00TC2_A_ComunaEvvorio, P00TC2_A_ComunaDescripcion, P00TC2_A_CiudadDescripcion
               }
            }
         );
      }

      private string AV8tbCountry ;
      private string AV9ComunaId ;
      private int AV10ComunaCarlos ;
      private string AV11ComunaNombre ;
      private string AV12Ciudad ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00TC2_A_ComunaEvvorio ;
      private string[] P00TC2_A_ComunaDescripcion ;
      private string[] P00TC2_A_CiudadDescripcion ;
   }

   public class ptraecomuna__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built once, shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00TC2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@ComunaId",GXType.NChar,20,0)
            };
            // ExecutePrivate uses only the first fetched row.
            def= new CursorDef[] {
                new CursorDef("P00TC2", "SELECT [ComunaEvvorio], [ComunaDescripcion], [CiudadDescripcion] FROM [Comuna] WHERE [tbCountry] = @tbCountry AND [ComunaId] = @ComunaId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TC2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 fill buffers 0 to 2: code, name and city.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }
   }
}
