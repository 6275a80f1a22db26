/*
 * Checks whether a row in ERPUsuarioMarcas matches a given country, user code and two-character
 * code, and reports the result as a short flag: 1 when a row exists, 0 otherwise. execute stores
 * the inputs in fields and calls initialize to build the data-store provider around
 * pvalidamarca__default. ExecutePrivate then opens the select cursor, looks at no more than one
 * row and closes it. The codes 'T' and 'M' are excluded by the SQL itself, so they always give 0.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
public class pvalidamarca : GXProcedure
{
   public pvalidamarca( )
   {
      // Standalone use: the procedure owns a new context, loads its data stores and sets IsMain,
      // so cleanup will close the context's connections.
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsFinanzas = context.GetDataStore("Finanzas");
      dsSytaVia = context.GetDataStore("SytaVia");
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MACOCSS", false);
   }

   public pvalidamarca( IGxContext context )
   {
      // Called from another program: the procedure shares the caller's context and leaves IsMain
      // false, so cleanup keeps those connections open.
      this.context = context;
      IsMain = false;
      dsFinanzas = context.GetDataStore("Finanzas");
      dsSytaVia = context.GetDataStore("SytaVia");
      dsDefault = context.GetDataStore("Default");
   }

   public void execute( String aP0_tbCountry ,
                        String aP1_usrCod ,
                        String aP2_UsrFabFab ,
                        out short aP3_K )
   {
      this.AV9tbCountry = aP0_tbCountry;
      this.AV10usrCod = aP1_usrCod;
      this.AV8UsrFabFab = aP2_UsrFabFab;
      this.AV11K = 0 ;
      // initialize must run before ExecutePrivate because it creates pr_default and the buffers
      // that the cursor fills.
      initialize();
      ExecutePrivate();
      aP3_K=this.AV11K;
   }

   public short executeUdp( String aP0_tbCountry ,
                            String aP1_usrCod ,
                            String aP2_UsrFabFab )
   {
      // The out value lands in the aP3_K field. The result is read from AV11K, which execute has
      // already set.
      execute(aP0_tbCountry, aP1_usrCod, aP2_UsrFabFab, out aP3_K);
      return AV11K ;
   }

   public void executeSubmit( String aP0_tbCountry ,
                              String aP1_usrCod ,
                              String aP2_UsrFabFab ,
                              out short aP3_K )
   {
      this.AV9tbCountry = aP0_tbCountry;
      this.AV10usrCod = aP1_usrCod;
      this.AV8UsrFabFab = aP2_UsrFabFab;
      this.AV11K = 0 ;
      SubmitImpl();
      aP3_K=this.AV11K;
   }

   protected override void ExecutePrivate( )
   {
      AV11K = 0 ;
      /* Using cursor P003Q2 */
      pr_default.execute(0, new Object[] {AV9tbCountry, AV10usrCod, AV8UsrFabFab});
      // The body runs only when the cursor status is not 101, and it breaks after the first row. K
      // is therefore 1 for any match and stays 0 otherwise. For example, UsrFabFab 'T' never
      // matches and returns 0.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A705UsrFabFab = P003Q2_A705UsrFabFab[0] ;
         A36UsrCod = P003Q2_A36UsrCod[0] ;
         A5tbCountry = P003Q2_A5tbCountry[0] ;
         AV11K = 1 ;
         break;
      }
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      { context.CloseConnections(); }
      ExitApp();
   }

   public override void initialize( )
   {
      P003Q2_A705UsrFabFab = new String[] {""} ;
      P003Q2_A36UsrCod = new String[] {""} ;
      P003Q2_A5tbCountry = new String[] {""} ;
      A705UsrFabFab = "";
      A36UsrCod = "";
      A5tbCountry = "";
      // The buffer order here is the buf index order used in getResults: 0 is UsrFabFab, 1 is
      // UsrCod, 2 is tbCountry.
      pr_default = new DataStoreProvider(context, new pvalidamarca__default(),
         new Object[][] {
             new Object[] {
            P003Q2_A705UsrFabFab, P003Q2_A36UsrCod, P003Q2_A5tbCountry
            }
         }
      );
   }

   private short AV11K ;
   private String AV9tbCountry ;
   private String AV10usrCod ;
   private String AV8UsrFabFab ;
   private String A705UsrFabFab ;
   private String A36UsrCod ;
   private String A5tbCountry ;
   private IDataStoreProvider pr_default ;
   private String[] P003Q2_A705UsrFabFab ;
   private String[] P003Q2_A36UsrCod ;
   private String[] P003Q2_A5tbCountry ;
   private short aP3_K ;
   private GeneXus.Data.IGxDataStore dsFinanzas ;
   private GeneXus.Data.IGxDataStore dsSytaVia ;
   private GeneXus.Data.IGxDataStore dsDefault ;
}

public class pvalidamarca__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[]{ new ForEachCursor(def[0])};
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP003Q2;
         prmP003Q2 = new Object[] {
         new ParDef("@AV9tbCountry",GXType.NChar,3,0) ,
         new ParDef("@AV10usrCod",GXType.NChar,30,0) ,
         new ParDef("@AV8UsrFabFab",GXType.NChar,2,0)
         };
         // Reads without taking locks (NOLOCK). The three parameters are positional, in the order
         // AV9tbCountry, AV10usrCod, AV8UsrFabFab that ExecutePrivate passes them.
         def= new CursorDef[] {
             new CursorDef("P003Q2", "SELECT [UsrFabFab], [UsrCod], [tbCountry] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE ([tbCountry] = @AV9tbCountry and [UsrCod] = @AV10usrCod and [UsrFabFab] = @AV8UsrFabFab) AND ([UsrFabFab] <> 'T') AND ([UsrFabFab] <> 'M') ORDER BY [tbCountry], [UsrCod], [UsrFabFab] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q2,1, GxCacheFrequency.OFF ,false,true )
         };
      }

   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // The read lengths 2, 30 and 3 match the declared parameter sizes of the same columns.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 2);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               ((String[]) buf[2])[0] = rslt.getString(3, 3);
               break;
      }
   }

   public pvalidamarca__default( )
   {
   }
   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

}
}
