/*
 * Resets a mobile user's password in three steps. First, cursor 0 reads the user's country, name
 * and address. Next, a new key and password are generated and the mail is sent through
 * penviocorreos. Last, cursor 1 writes the new password and key, but only when that step reports
 * no error and the message has a sender. execute copies its five ref arguments into fields and
 * copies them back after ExecutePrivate, which is how cError and Error reach the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Gives a mobile user a new password and mails it: the password (eight characters of a new key)
   /// goes to the user's address through penviocorreos with the country's mail template 20 (#NAME#,
   /// #USRCOD#, #USRNAME#, #PASSWORD# are filled in); once sent, it is stored as mobileusuario reads
   /// it (MUsrxPass encrypted with the new key MUsrxClave). cError "S" and Error tell why nothing
   /// changed; Error is empty on success. The fourth value (the page passes "W") and the acting user
   /// change nothing.
   /// </summary>
   public class prestauraclave : GXProcedure
   {
      public prestauraclave( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public prestauraclave( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_MUsrCod ,
                           ref string aP1_cError ,
                           ref string aP2_Error ,
                           ref string aP3_Origen ,
                           ref string aP4_UsrCod )
      {
         this.AV8MUsrCod = aP0_MUsrCod;
         this.AV9cError = aP1_cError;
         this.AV10Error = aP2_Error;
         this.AV11Origen = aP3_Origen;
         this.AV12UsrCod = aP4_UsrCod;
         initialize();
         ExecutePrivate();
         aP0_MUsrCod=this.AV8MUsrCod;
         aP1_cError=this.AV9cError;
         aP2_Error=this.AV10Error;
         aP3_Origen=this.AV11Origen;
         aP4_UsrCod=this.AV12UsrCod;
      }

      protected override void ExecutePrivate( )
      {
         // Both are cleared first, so values the caller passed in never come back as the result.
         AV9cError = "";
         AV10Error = "";
         /* Using cursor P00RC2 */
         pr_default.execute(0, new Object[] {AV8MUsrCod});
         // Status 101 from the read cursor means no row has this MUsrCod; the procedure stops
         // before any key, password or mail is produced.
         if ( pr_default.getStatus(0) == 101 )
         {
            pr_default.close(0);
            AV9cError = "S";
            AV10Error = "No existe 'Mobile Usuario'.";
            cleanup();
            return  ;
         }
         // The buffers were filled by getResults case 0, and only this first row is used.
         A5tbCountry = P00RC2_A5tbCountry[0];
         A88MUsrName = P00RC2_A88MUsrName[0];
         A84MUsrEmail = P00RC2_A84MUsrEmail[0];
         pr_default.close(0);
         // MUsrxClave gets a newly generated key, which becomes the user's stored encryption key.
         A91MUsrxClave = Crypto.GetEncryptionKey( );
         // The password comes from a second, separately generated key, so it is not part of
         // MUsrxClave. Substring is 1-based, so it takes characters 1 to 8.
         AV13Password = StringUtil.Substring( Crypto.GetEncryptionKey( ), 1, 8);
         // Only the encrypted form and its key are ever written; the clear password stays in
         // AV13Password and in the session value.
         A90MUsrxPass = Crypto.Encrypt64( AV13Password, A91MUsrxClave);
         AV14WebSession.Set("#NAME#", A88MUsrName);
         AV14WebSession.Set("#USRCOD#", AV8MUsrCod);
         AV14WebSession.Set("#USRNAME#", A88MUsrName);
         AV14WebSession.Set("#PASSWORD#", AV13Password);
         // #USREMAIL# is set to empty rather than to the user's address.
         AV14WebSession.Set("#USREMAIL#", "");
         // The name and the address are trimmed of padding before they go into the recipient.
         AV15mailMsg.To.Add(new GXMailRecipient(StringUtil.Trim( A88MUsrName), StringUtil.Trim( A84MUsrEmail)));
         AV16CorreosCodigo = 20;
         // penviocorreos receives cError and Error by reference, and what it leaves in them,
         // together with the message's From address, decides the branch below.
         new penviocorreos(context ).execute( ref  A5tbCountry, ref  AV16CorreosCodigo, ref  AV15mailMsg, ref  AV9cError, ref  AV10Error) ;
         // Removes the clear password from the session once the mail step is over, whatever its
         // result.
         AV14WebSession.Set("#PASSWORD#", "");
         // penviocorreos fills in the sender only when it found the template.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Error)) && ( StringUtil.StrCmp(AV9cError, "S") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15mailMsg.From.Address)) )
         {
            /* Using cursor P00RC3 */
            pr_default.execute(1, new Object[] {false, A90MUsrxPass, false, A91MUsrxClave, AV8MUsrCod});
            // Cursor 1 has just written the encrypted password and the key that decrypts it in one
            // UPDATE; each false passed with them pairs with a nullable parameter.
            pr_default.close(1);
            // Marks MobileUsuario as changed for the smart cache after the write.
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuario") ;
         }
         else
         {
            // Reached when penviocorreos set an error, set cError "S" or left From empty. Nothing
            // is written, so the previous password still stands.
            AV9cError = "S";
            // penviocorreos's own Error text is kept when there is one. Otherwise the template
            // code is formatted: Str(20,4,0) gives "  20", which is trimmed to "20", so Error
            // reads "No existe el correo 20".
            AV10Error = (String.IsNullOrEmpty(StringUtil.RTrim( AV10Error)) ? "No existe el correo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16CorreosCodigo), 4, 0)) : AV10Error);
         }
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
         A88MUsrName = "";
         A84MUsrEmail = "";
         A90MUsrxPass = "";
         A91MUsrxClave = "";
         AV13Password = "";
         // The context's session holds the #NAME#, #USRCOD#, #USRNAME#, #PASSWORD# and #USREMAIL#
         // values set before the mail step.
         AV14WebSession = context.GetSession();
         AV15mailMsg = new GXMailMessage();
         // These one-element buffers receive the current row of cursor 0 through getResults.
         P00RC2_A5tbCountry = new string[] {""} ;
         P00RC2_A88MUsrName = new string[] {""} ;
         P00RC2_A84MUsrEmail = new string[] {""} ;
         // The first buffer list belongs to cursor 0 and must follow getResults's order: country,
         // then name, then email. The UPDATE cursor takes no buffers.
         pr_default = new DataStoreProvider(context, new prestauraclave__default(),
            new Object[][] {
                new Object[] {
               P00RC2_A5tbCountry, P00RC2_A88MUsrName, P00RC2_A84MUsrEmail
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV16CorreosCodigo ;
      private string AV8MUsrCod ;
      private string AV9cError ;
      private string AV10Error ;
      private string AV11Origen ;
      private string AV12UsrCod ;
      private string AV13Password ;
      private string A5tbCountry ;
      private string A88MUsrName ;
      private string A84MUsrEmail ;
      private string A90MUsrxPass ;
      private string A91MUsrxClave ;
      private IGxSession AV14WebSession ;
      private GXMailMessage AV15mailMsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00RC2_A5tbCountry ;
      private string[] P00RC2_A88MUsrName ;
      private string[] P00RC2_A84MUsrEmail ;
   }

   public class prestauraclave__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// def is static: it is built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RC2;
            prmP00RC2 = new Object[] {
            new ParDef("@MUsrCod",GXType.NVarChar,30,0)
            } ;
            Object[] prmP00RC3;
            prmP00RC3 = new Object[] {
            new ParDef("@MUsrxPass",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("@MUsrxClave",GXType.NVarChar,32,0){Nullable=true} ,
            new ParDef("@MUsrCod",GXType.NVarChar,30,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00RC2", "SELECT [tbCountry], [MUsrName], [MUsrEmail] FROM [MobileUsuario] WHERE [MUsrCod] = @MUsrCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00RC3", "UPDATE [MobileUsuario] SET [MUsrxPass]=@MUsrxPass, [MUsrxClave]=@MUsrxClave  WHERE [MUsrCod] = @MUsrCod", GxErrorMask.GX_NOMASK,prmP00RC3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order. tbCountry is read as a fixed 3-character
               // string, and the name and email as varchar.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
