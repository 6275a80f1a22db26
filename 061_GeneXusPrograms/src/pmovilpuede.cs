/*
 * Signs in a mobile user in one pass. execute copies the code and password into fields and calls
 * initialize, which sets the outputs to empty strings and builds the data store provider over
 * pmovilpuede__default. ExecutePrivate then runs that helper's single cursor, reads at most one
 * MobileUsuario row and sets the flags. execute copies the fields out, so initialize must run
 * before ExecutePrivate, because pr_default and the result buffers are created there. getResults
 * fills the buffers in the order initialize lists them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The app's sign-in check (REST pmovilpuede): reads the mobile user by code and gives back
   /// whether it exists, its values, and Puede = 1 when the password matches the stored one
   /// (MUsrxPass decrypted with the user's key MUsrxClave) and the user is not blocked (MUsrEst 0).
   /// Passwordp gives back the stored password only when it matched.
   /// </summary>
   public class pmovilpuede : GXProcedure
   {
      /// <summary>
      /// The standalone form creates its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections at the end.
      /// </summary>
      public pmovilpuede( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// The nested form borrows the caller's context and leaves its connections open, because
      /// IsMain is false.
      /// </summary>
      public pmovilpuede( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsrCod ,
                           string aP1_Password ,
                           out short aP2_Puede ,
                           out string aP3_USRnAME ,
                           out string aP4_Usremail ,
                           out string aP5_usrPerfil ,
                           out string aP6_UsrComa ,
                           out short aP7_MUsrCambiar ,
                           out short aP8_existe ,
                           out short aP9_MUsrEst ,
                           out string aP10_Passwordp )
      {
         this.AV8UsrCod = aP0_UsrCod;
         this.AV9Password = aP1_Password;
         initialize();
         ExecutePrivate();
         aP2_Puede=this.AV10Puede;
         aP3_USRnAME=this.AV11USRnAME;
         aP4_Usremail=this.AV12Usremail;
         aP5_usrPerfil=this.AV13usrPerfil;
         aP6_UsrComa=this.AV14UsrComa;
         aP7_MUsrCambiar=this.AV15MUsrCambiar;
         aP8_existe=this.AV16existe;
         aP9_MUsrEst=this.AV17MUsrEst;
         aP10_Passwordp=this.AV18Passwordp;
      }

      protected override void ExecutePrivate( )
      {
         // Both flags start at 0 on every call, so a user code with no row comes back with existe
         // 0 and Puede 0, and with the string outputs left empty by initialize.
         AV10Puede = 0;
         AV16existe = 0;
         /* Using cursor P00XM2 */
         pr_default.execute(0, new Object[] {AV8UsrCod});
         // A status other than 101 means cursor 0 delivered a row; only that first row's values
         // are read.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV16existe = 1;
            AV11USRnAME = P00XM2_A88MUsrName[0];
            AV12Usremail = P00XM2_A84MUsrEmail[0];
            AV13usrPerfil = P00XM2_A89MUsrPerfil[0];
            AV14UsrComa = P00XM2_A92MUsrComa[0];
            AV15MUsrCambiar = P00XM2_A87MUsrCambiar[0];
            AV17MUsrEst = P00XM2_A86MUsrEst[0];
            A90MUsrxPass = P00XM2_A90MUsrxPass[0];
            A91MUsrxClave = P00XM2_A91MUsrxClave[0];
            // A blank key never matches. Otherwise the stored password is decrypted with the
            // trimmed key, and both sides are trimmed before comparing. For example, a stored "abc
            // " and a typed " abc" become "abc" and "abc", so StrCmp returns 0.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A91MUsrxClave)) && ( StringUtil.StrCmp(StringUtil.Trim( Crypto.Decrypt64( A90MUsrxPass, StringUtil.Trim( A91MUsrxClave))), StringUtil.Trim( AV9Password)) == 0 ) )
            {
               // Passwordp is set for a matching password even when the user is blocked. A user
               // with MUsrEst 1 and the right password gets existe 1 and Passwordp filled, but
               // Puede stays 0.
               AV18Passwordp = StringUtil.Trim( AV9Password);
               if ( AV17MUsrEst == 0 )
               {
                  AV10Puede = 1;
               }
            }
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors close on every run; connections close only when this procedure made its own
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11USRnAME = "";
         AV12Usremail = "";
         AV13usrPerfil = "";
         AV14UsrComa = "";
         AV18Passwordp = "";
         A90MUsrxPass = "";
         A91MUsrxClave = "";
         P00XM2_A88MUsrName = new string[] {""} ;
         P00XM2_A84MUsrEmail = new string[] {""} ;
         P00XM2_A89MUsrPerfil = new string[] {""} ;
         P00XM2_A92MUsrComa = new string[] {""} ;
         P00XM2_A87MUsrCambiar = new short[1] ;
         P00XM2_A86MUsrEst = new short[1] ;
         P00XM2_A90MUsrxPass = new string[] {""} ;
         P00XM2_A91MUsrxClave = new string[] {""} ;
         // The provider gets one buffer list, for cursor 0, in the column order that getResults
         // writes.
         pr_default = new DataStoreProvider(context, new pmovilpuede__default(),
            new Object[][] {
                new Object[] {
               P00XM2_A88MUsrName, P00XM2_A84MUsrEmail, P00XM2_A89MUsrPerfil, P00XM2_A92MUsrComa, P00XM2_A87MUsrCambiar, P00XM2_A86MUsrEst, P00XM2_A90MUsrxPass, P00XM2_A91MUsrxClave
               }
            }
         );
      }

      private short AV10Puede ;
      private short AV15MUsrCambiar ;
      private short AV16existe ;
      private short AV17MUsrEst ;
      private string AV8UsrCod ;
      private string AV9Password ;
      private string AV11USRnAME ;
      private string AV12Usremail ;
      private string AV13usrPerfil ;
      private string AV14UsrComa ;
      private string AV18Passwordp ;
      private string A90MUsrxPass ;
      private string A91MUsrxClave ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00XM2_A88MUsrName ;
      private string[] P00XM2_A84MUsrEmail ;
      private string[] P00XM2_A89MUsrPerfil ;
      private string[] P00XM2_A92MUsrComa ;
      private short[] P00XM2_A87MUsrCambiar ;
      private short[] P00XM2_A86MUsrEst ;
      private string[] P00XM2_A90MUsrxPass ;
      private string[] P00XM2_A91MUsrxClave ;
   }

   /// <summary>
   /// Describes the one SQL cursor that pr_default runs as cursor number 0.
   /// </summary>
   public class pmovilpuede__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static, so it is built on the first call and shared by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XM2;
            // The single parameter is the user code, typed as an NVarChar of length 30.
            prmP00XM2 = new Object[] {
            new ParDef("@AV8UsrCod",GXType.NVarChar,30,0)
            } ;
            // GxCacheFrequency.OFF keeps this user lookup out of the smart cache.
            def= new CursorDef[] {
                new CursorDef("P00XM2", "SELECT [MUsrName], [MUsrEmail], [MUsrPerfil], [MUsrComa], [MUsrCambiar], [MUsrEst], [MUsrxPass], [MUsrxClave] FROM [MobileUsuario] WHERE [MUsrCod] = @AV8UsrCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XM2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are numbered from 1. The password and key are read as fixed-length
               // strings of 80 and 32, which is why ExecutePrivate trims them before use.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 80);
                  ((string[]) buf[7])[0] = rslt.getString(8, 32);
                  return;
         }
      }

   }

}
