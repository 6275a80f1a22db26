/*
 * Reads one ERPParametros row for a country and parameter code and returns it as an
 * SdtSDTParametros. execute stores the two keys, initialize builds a fresh result and the cursor
 * buffers, and ExecutePrivate runs cursor 0 and copies the row's columns into the result. When no
 * row matches, the caller still gets the new, unfilled result object rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Data provider of a country's parameters (tbCountry, parameter code). It gives the members its
   /// callers read (017 reads Parstat; 019 and 021 the folders of PDFs and images; 026 and 038 the
   /// address of the wsValrero service) from the country's ERPParametros row of that code.
   /// </summary>
   public class dpparametros : GXProcedure
   {
      /// <summary>
      /// Runs inside the caller's context instead of creating its own.
      /// </summary>
      public dpparametros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The keys must be set before ExecutePrivate runs, because the cursor reads them. initialize
      /// replaces the result, so each call returns a new object.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           short aP1_ParCodigo ,
                           out SdtSDTParametros aP2_Gxm2rootcol )
      {
         this.AV5tbCountry = aP0_tbCountry;
         this.AV6ParCodigo = aP1_ParCodigo;
         initialize();
         ExecutePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Takes the first row the query returns. If status is 101, nothing matched and every member
      /// keeps its initial value. The cursor is closed in both cases.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00DP2 */
         pr_default.execute(0, new Object[] {AV5tbCountry, AV6ParCodigo});
         if ( pr_default.getStatus(0) != 101 )
         {
            Gxm2rootcol.gxTpr_Parstat = P00DP2_A1ParSTAT[0];
            Gxm2rootcol.gxTpr_Parrutapdfgraba = P00DP2_A2ParRutaPDFGraba[0];
            Gxm2rootcol.gxTpr_Parrutaimagenes = P00DP2_A3ParRutaImagenes[0];
            Gxm2rootcol.gxTpr_Parwsbuchost = P00DP2_A4ParWSBUCHost[0];
            Gxm2rootcol.gxTpr_Parwsbucbaseurl = P00DP2_A5ParWSBUCBaseUrl[0];
            Gxm2rootcol.gxTpr_Parwsbucport = P00DP2_A6ParWSBUCPort[0];
            Gxm2rootcol.gxTpr_Parwsbucsecure = P00DP2_A7ParWSBUCSecure[0];
            Gxm2rootcol.gxTpr_Parrutapdfurl = P00DP2_A8ParRutaPDFURL[0];
         }
         pr_default.close(0);
         CloseCursors();
      }

      /// <summary>
      /// Each one-element array is a buffer that getResults fills in slot 0. Their order here must
      /// match the SELECT columns and the assignments in getResults.
      /// </summary>
      public override void initialize( )
      {
         Gxm2rootcol = new SdtSDTParametros(context);
         P00DP2_A1ParSTAT = new string[] {""} ;
         P00DP2_A2ParRutaPDFGraba = new string[] {""} ;
         P00DP2_A3ParRutaImagenes = new string[] {""} ;
         P00DP2_A4ParWSBUCHost = new string[] {""} ;
         P00DP2_A5ParWSBUCBaseUrl = new string[] {""} ;
         P00DP2_A6ParWSBUCPort = new int[1] ;
         P00DP2_A7ParWSBUCSecure = new short[1] ;
         P00DP2_A8ParRutaPDFURL = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new dpparametros__default(), new Object[][] { new Object[] { P00DP2_A1ParSTAT, P00DP2_A2ParRutaPDFGraba, P00DP2_A3ParRutaImagenes, P00DP2_A4ParWSBUCHost, P00DP2_A5ParWSBUCBaseUrl, P00DP2_A6ParWSBUCPort, P00DP2_A7ParWSBUCSecure, P00DP2_A8ParRutaPDFURL } });
      }

      private string AV5tbCountry ;
      private short AV6ParCodigo ;
      private SdtSDTParametros Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private string[] P00DP2_A1ParSTAT ;
      private string[] P00DP2_A2ParRutaPDFGraba ;
      private string[] P00DP2_A3ParRutaImagenes ;
      private string[] P00DP2_A4ParWSBUCHost ;
      private string[] P00DP2_A5ParWSBUCBaseUrl ;
      private int[] P00DP2_A6ParWSBUCPort ;
      private short[] P00DP2_A7ParWSBUCSecure ;
      private string[] P00DP2_A8ParRutaPDFURL ;
   }

   /// <summary>
   /// Holds the single cursor P00DP2. getResults ignores the cursor number because there is only
   /// one.
   /// </summary>
   public class dpparametros__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and filled only while null, so it is shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DP2;
            prmP00DP2 = new Object[] {
            new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV6ParCodigo",GXType.Int16,4,0)
            } ;
            def= new CursorDef[] {
               new CursorDef("P00DP2", "SELECT TOP 1 [ParSTAT], [ParRutaPDFGraba], [ParRutaImagenes], [ParWSBUCHost], [ParWSBUCBaseUrl], [ParWSBUCPort], [ParWSBUCSecure], [ParRutaPDFURL] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [ParCodigo] = @AV6ParCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00DP2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Reads columns 1 to 8 in SELECT order: text fields as variable text, the port as int and
      /// the secure flag as short.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getVarchar(1);
         ((string[]) buf[1])[0] = rslt.getVarchar(2);
         ((string[]) buf[2])[0] = rslt.getVarchar(3);
         ((string[]) buf[3])[0] = rslt.getVarchar(4);
         ((string[]) buf[4])[0] = rslt.getVarchar(5);
         ((int[]) buf[5])[0] = rslt.getInt(6);
         ((short[]) buf[6])[0] = rslt.getShort(7);
         ((string[]) buf[7])[0] = rslt.getVarchar(8);
      }
   }

}
