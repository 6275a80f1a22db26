/*
 * Fetches mail from a POP3 mailbox and decides which messages to delete based on their
 * attachments. It loads the mailbox settings for a country from CorreosConfiguracion, keeping
 * built-in defaults if no row matches, and empties the attachment folder. It then logs in,
 * receives each message with its attachments saved into that folder, and collects one item per
 * message. A message is deleted when it has no "DTC" attachment, or when the VIN in that
 * attachment's name matches a CorreosValrero row in state "AC" or with folio 1. Finally it hands
 * the items to pcreacorreovalrero, or, if there are none, mails the accumulated log through
 * penviocorreos. The second class defines the two SQL cursors and copies their columns into the
 * one-element buffers the first class reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public class aprecibecorreo : GXProcedure
   {
      /// <summary>
      /// Command-line entry point; the parameterless constructor gives the run its own context, so
      /// cleanup also closes the connections.
      /// </summary>
      public static int Main( string[] args )
      {
         return new aprecibecorreo().MainImpl(args);
      }

      public int executeCmdLine( string[] args )
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// The first argument becomes the country; with no arguments an empty string is passed, which
      /// ExecutePrivate then replaces with "CL".
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         string cgiGet_Param_0 ;

         cgiGet_Param_0 = "";
         if ( 0 < args.Length )
         {
            cgiGet_Param_0 = args[0];
         }
         else
         {
            cgiGet_Param_0 = "";
         }
         this.execute(ref cgiGet_Param_0);

         // The exit code comes from the runtime, not from anything computed here.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone construction: creates and loads its own context and data stores, and IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public aprecibecorreo( )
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
      /// Embedded construction shares the caller's context; IsMain = false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public aprecibecorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it allocates the row buffers that the
      /// data store provider binds to. The country is copied back, so a blank input returns as
      /// "CL".
      /// </summary>
      public void execute( ref string aP0_tbCountry )
      {
         this.AV34tbCountry = aP0_tbCountry;
         initialize();
         ExecutePrivate();
         aP0_tbCountry = this.AV34tbCountry;
      }

      /// <summary>
      /// Uses the instance field aP0_tbCountry as the country and returns the value left in
      /// AV34tbCountry.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_tbCountry);
         return AV34tbCountry ;
      }

      /// <summary>
      /// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly; the
      /// country is copied back as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry )
      {
         this.AV34tbCountry = aP0_tbCountry;
         SubmitImpl();
         aP0_tbCountry = this.AV34tbCountry;
      }

      /// <summary>
      /// Resets all working fields and allocates the one-element arrays that each cursor fetch
      /// overwrites.
      /// </summary>
      public override void initialize( )
      {
         AV20Host = "";
         AV39UserName = "";
         AV29Password = "";
         AV13CorreosPath = "";
         P003Z2_A28CorreosCodigo = new short[1] ;
         P003Z2_A5tbCountry = new string[] {""} ;
         P003Z2_A73CorreosServidor = new string[] {""} ;
         P003Z2_n73CorreosServidor = new bool[] {false} ;
         P003Z2_A80CorreosUser = new string[] {""} ;
         P003Z2_n80CorreosUser = new bool[] {false} ;
         P003Z2_A77CorreosPassword = new string[] {""} ;
         P003Z2_n77CorreosPassword = new bool[] {false} ;
         P003Z2_A78CorreosPort = new int[1] ;
         P003Z2_n78CorreosPort = new bool[] {false} ;
         P003Z2_A441CorreosPath = new string[] {""} ;
         P003Z2_n441CorreosPath = new bool[] {false} ;
         A5tbCountry = "";
         A73CorreosServidor = "";
         A80CorreosUser = "";
         A77CorreosPassword = "";
         A441CorreosPath = "";
         // The directory and file objects start at the application's physical path; the directory
         // is repointed to the attachment path before use.
         AV43directory = new GxDirectory(context.GetPhysicalPath());
         AV47GXV1 = new GxFileCollection();
         AV44file = new GxFile(context.GetPhysicalPath());
         AV32sdtCorreo = new GXBaseCollection<SdtSdtCorreo_SdtCorreoItem>( context, "SdtCorreoItem", "ActaEntrega_WEB");
         AV26MessagePOP3 = new GXPOP3Session();
         AV25Mensaje = "";
         AV38UID = "";
         AV31Receive = new GXMailMessage();
         AV22itemCorreo = new SdtSdtCorreo_SdtCorreoItem(context);
         AV9archivos = "";
         AV45CorreoVIN = "";
         P003Z3_A978CorreoFolioActa = new int[1] ;
         P003Z3_n978CorreoFolioActa = new bool[] {false} ;
         P003Z3_A967CorreoVIN = new string[] {""} ;
         P003Z3_A5tbCountry = new string[] {""} ;
         P003Z3_A979CorreoEstado = new string[] {""} ;
         P003Z3_n979CorreoEstado = new bool[] {false} ;
         A967CorreoVIN = "";
         A979CorreoEstado = "";
         GXt_char2 = "";
         AV41mailmsg = new GXMailMessage();
         AV42serror = "";
         // The inner arrays must follow cursor order (index 0 for P003Z2, index 1 for P003Z3).
         // Their elements must follow the buf indexes that getResults writes, or values would land
         // in the wrong fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.aprecibecorreo__default(),
            new Object[][] {
                new Object[] {
               P003Z2_A28CorreosCodigo, P003Z2_A5tbCountry, P003Z2_A73CorreosServidor, P003Z2_n73CorreosServidor, P003Z2_A80CorreosUser, P003Z2_n80CorreosUser, P003Z2_A77CorreosPassword, P003Z2_n77CorreosPassword, P003Z2_A78CorreosPort, P003Z2_n78CorreosPort,
               P003Z2_A441CorreosPath, P003Z2_n441CorreosPath
               }
               , new Object[] {
               P003Z3_A978CorreoFolioActa, P003Z3_n978CorreoFolioActa, P003Z3_A967CorreoVIN, P003Z3_A5tbCountry, P003Z3_A979CorreoEstado, P003Z3_n979CorreoEstado
               }
            }
         );
      }

      protected override void ExecutePrivate( )
      {
         // The blank check right-trims first, so an all-space country also falls back to "CL".
         if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV34tbCountry)) )
         {
            AV34tbCountry = "CL";
         }
         // Code 7 selects the configuration row. The host, user, password, port and path assigned
         // here are used only if the query below finds no row.
         AV12CorreosCodigo = 7;
         AV20Host = "203.0.113.42";
         AV39UserName = "recepcion@correo.example";
         AV29Password = "<password>";
         AV30Port = 110;
         AV27NewMsg = 0;
         AV33Secure = 0;
         AV13CorreosPath = "c:\\bmt\\valrero";
         /* Using cursor P003Z2 */
         pr_default.execute(0, new Object[] {AV34tbCountry, AV12CorreosCodigo});
         // Status 101 means no more rows. The unconditional break means at most the first matching
         // row overrides the defaults above.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CorreosCodigo = P003Z2_A28CorreosCodigo[0];
            A5tbCountry = P003Z2_A5tbCountry[0];
            A73CorreosServidor = P003Z2_A73CorreosServidor[0];
            n73CorreosServidor = P003Z2_n73CorreosServidor[0];
            A80CorreosUser = P003Z2_A80CorreosUser[0];
            n80CorreosUser = P003Z2_n80CorreosUser[0];
            A77CorreosPassword = P003Z2_A77CorreosPassword[0];
            n77CorreosPassword = P003Z2_n77CorreosPassword[0];
            A78CorreosPort = P003Z2_A78CorreosPort[0];
            n78CorreosPort = P003Z2_n78CorreosPort[0];
            A441CorreosPath = P003Z2_A441CorreosPath[0];
            n441CorreosPath = P003Z2_n441CorreosPath[0];
            AV20Host = A73CorreosServidor;
            AV39UserName = A80CorreosUser;
            AV29Password = A77CorreosPassword;
            // The port is narrowed to short. 110 or 995 are kept, but a stored value above 32767
            // would wrap to a negative number.
            AV30Port = (short)(A78CorreosPort);
            AV27NewMsg = 0;
            AV33Secure = 0;
            AV13CorreosPath = A441CorreosPath;
            if (true) break;
         }
         // Cursor 0 is closed before the provider runs cursor 1 inside the message loop.
         pr_default.close(0);
         // Every file in the attachment path is deleted before receiving, so the folder holds only
         // attachments saved in this run.
         AV43directory.Source = AV13CorreosPath;
         AV48GXV2 = 1;
         // The empty filter returns all files. The collection is indexed from 1, so the loop runs
         // from 1 to ItemCount inclusive.
         AV47GXV1 = AV43directory.GetFiles("");
         while ( AV48GXV2 <= AV47GXV1.ItemCount )
         {
            AV44file = ((GxFile)AV47GXV1.Item(AV48GXV2));
            AV44file.Delete();
            AV48GXV2 = (int)(AV48GXV2+1);
         }
         // AV24Limpia is set to 1 here and nothing below changes it, so the VIN lookup for each
         // DTC attachment always runs.
         AV24Limpia = 1;
         AV32sdtCorreo.Clear();
         // This setting is process-wide and affects every later .NET network connection in the
         // process, not only this POP3 session.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls|System.Net.SecurityProtocolType.Tls11|System.Net.SecurityProtocolType.Tls12;
         AV26MessagePOP3.Host = StringUtil.Trim( AV20Host);
         AV26MessagePOP3.UserName = StringUtil.Trim( AV39UserName);
         AV26MessagePOP3.Password = StringUtil.Trim( AV29Password);
         AV26MessagePOP3.Port = (int)(AV30Port);
         AV26MessagePOP3.NewMessages = AV27NewMsg;
         AV26MessagePOP3.Secure = AV33Secure;
         AV26MessagePOP3.Timeout = 120;
         AV25Mensaje = "";
         // On a login error only the error text is appended to AV25Mensaje. No messages are read,
         // so the collection stays empty and the log is mailed at the end.
         AV26MessagePOP3.Login();
         AV16Error = AV26MessagePOP3.ErrCode;
         if ( AV16Error != 0 )
         {
            // Str(code, 10, 2) formats the error code in a width of 10 with two decimals.
            AV25Mensaje = AV25Mensaje + "(POP3 1) Mail Login Error: " + StringUtil.Str( (decimal)(AV26MessagePOP3.ErrCode), 10, 2) + "  " + AV26MessagePOP3.ErrDescription + StringUtil.NewLine( );
         }
         else
         {
            context.StatusMessage( "OK Login");
            // The count is taken once after login, and the loop index AV21i runs from 0 to count
            // minus 1.
            AV37ToMsg = AV26MessagePOP3.Count;
            // With AttachDir set, each Receive saves its attachments into the folder emptied
            // above.
            AV26MessagePOP3.AttachDir = StringUtil.Trim( AV13CorreosPath);
            AV38UID = "";
            AV21i = 0;
            while ( AV21i < AV37ToMsg )
            {
               // The same message object is cleared and reused for each message.
               AV31Receive.Clear();
               // A positive return is a receive error: the text is logged, no item is added, and
               // the loop still advances to the next message.
               AV17ErrorMail = AV26MessagePOP3.Receive(AV31Receive);
               if ( AV17ErrorMail > 0 )
               {
                  AV25Mensaje = AV25Mensaje + "(POP3 2) Mail Receive Error: " + StringUtil.Str( (decimal)(AV26MessagePOP3.ErrCode), 10, 2) + "  " + AV26MessagePOP3.ErrDescription + StringUtil.NewLine( );
               }
               else
               {
                  context.StatusMessage( "Recorre " + StringUtil.Str( (decimal)(AV21i), 4, 0));
                  // A fresh item per message keeps the entries in AV32sdtCorreo from sharing one
                  // object.
                  AV22itemCorreo = new SdtSdtCorreo_SdtCorreoItem(context);
                  // The first item gets the empty UID set before the loop; later items get the
                  // value GetNextUID stored at the end of the previous iteration.
                  AV22itemCorreo.gxTpr_Uid = AV38UID;
                  AV22itemCorreo.gxTpr_From = AV31Receive.From.Address;
                  AV22itemCorreo.gxTpr_Datesen = AV31Receive.DateSent;
                  AV22itemCorreo.gxTpr_Daterec = AV31Receive.DateReceived;
                  AV22itemCorreo.gxTpr_Asunto = AV31Receive.Subject;
                  AV8adjunto = (short)(AV31Receive.Attachments.Count);
                  AV22itemCorreo.gxTpr_Adjunto = AV8adjunto;
                  context.StatusMessage( "Adjuntos: " + StringUtil.Str( (decimal)(AV8adjunto), 4, 0));
                  if ( AV8adjunto > 0 )
                  {
                     AV18existe = 0;
                     AV23j = 1;
                     // Attachments are indexed from 1 to the count. Each name is appended to the
                     // log with its position, e.g. "2 DTC-....pdf".
                     while ( AV23j <= AV8adjunto )
                     {
                        AV9archivos = AV31Receive.Attachments.Item((int)(AV23j));
                        AV25Mensaje = AV25Mensaje + StringUtil.Trim( StringUtil.Str( (decimal)(AV23j), 4, 0)) + " " + AV9archivos + StringUtil.NewLine( );
                        // Substring is 1-based, so this checks that the first three characters are
                        // "DTC". When several attachments match, the item keeps the last matching
                        // name.
                        if ( StringUtil.StrCmp(StringUtil.Substring( AV9archivos, 1, 3), "DTC") == 0 )
                        {
                           AV22itemCorreo.gxTpr_Archivos = AV9archivos;
                           if ( AV24Limpia == 1 )
                           {
                              // This takes characters 5 to 21. For example,
                              // "DTC-ABCDEFGHJ12345678.pdf" yields "ABCDEFGHJ12345678", which has
                              // length 17 and is looked up. "DTC-123.pdf" yields "123.pdf" (length
                              // 7) and is skipped.
                              AV45CorreoVIN = StringUtil.Substring( AV9archivos, 5, 17);
                              context.StatusMessage( "&CorreoVIN " + StringUtil.Trim( AV45CorreoVIN));
                              if ( StringUtil.Len( AV45CorreoVIN) == 17 )
                              {
                                 // AV28ok is reset for each qualifying attachment, so only that
                                 // attachment's lookup decides whether peliminacorreo is called.
                                 AV28ok = 0;
                                 /* Using cursor P003Z3 */
                                 pr_default.execute(1, new Object[] {AV34tbCountry, AV45CorreoVIN});
                                 // Only the first matching row is examined. State "AC" deletes the
                                 // current message. Folio 1 deletes it and sets AV28ok, and a row
                                 // can meet both conditions.
                                 while ( (pr_default.getStatus(1) != 101) )
                                 {
                                    A978CorreoFolioActa = P003Z3_A978CorreoFolioActa[0];
                                    n978CorreoFolioActa = P003Z3_n978CorreoFolioActa[0];
                                    A967CorreoVIN = P003Z3_A967CorreoVIN[0];
                                    A5tbCountry = P003Z3_A5tbCountry[0];
                                    A979CorreoEstado = P003Z3_A979CorreoEstado[0];
                                    n979CorreoEstado = P003Z3_n979CorreoEstado[0];
                                    if ( StringUtil.StrCmp(A979CorreoEstado, "AC") == 0 )
                                    {
                                       AV26MessagePOP3.Delete();
                                    }
                                    if ( A978CorreoFolioActa == 1 )
                                    {
                                       AV26MessagePOP3.Delete();
                                       AV28ok = 1;
                                    }
                                    if (true) break;
                                 }
                                 // Cursor 1 is closed before peliminacorreo runs and before the
                                 // next attachment reopens it with a new VIN.
                                 pr_default.close(1);
                                 if ( AV28ok == 1 )
                                 {
                                    context.StatusMessage( "Elimina " + StringUtil.Trim( AV45CorreoVIN));
                                    // The literal values 0 and "E" go through temporaries because
                                    // the callee takes every parameter by reference.
                                    GXt_int1 = 0;
                                    GXt_char2 = "E";
                                    new peliminacorreo(context ).execute( ref  AV34tbCountry, ref  AV45CorreoVIN, ref  GXt_int1, ref  GXt_char2) ;
                                 }
                              }
                           }
                           // AV18existe records that at least one DTC attachment was seen, whether
                           // or not its VIN was valid.
                           AV18existe = 1;
                        }
                        AV23j = (short)(AV23j+1);
                     }
                     // A message whose attachments include no "DTC" name is deleted.
                     if ( AV18existe == 0 )
                     {
                        AV26MessagePOP3.Delete();
                     }
                  }
                  else
                  {
                     // A message with no attachments is still added to the collection, with an
                     // empty file name, and is deleted.
                     AV22itemCorreo.gxTpr_Archivos = "";
                     AV26MessagePOP3.Delete();
                  }
                  AV22itemCorreo.gxTpr_Texthtml = AV31Receive.HTMLText;
                  AV32sdtCorreo.Add(AV22itemCorreo, 0);
                  // This fetches the UID that the next iteration stores in its item.
                  AV26MessagePOP3.GetNextUID(ref  AV38UID);
               }
               AV21i = (short)(AV21i+1);
            }
            // Logout runs only if the loop ran at least once, i.e. the mailbox reported messages.
            // POP3 applies pending deletions when the session quits, so the Delete calls above
            // depend on this step.
            if ( AV21i != 0 )
            {
               AV17ErrorMail = AV26MessagePOP3.Logout();
               if ( AV17ErrorMail > 0 )
               {
                  AV25Mensaje = AV25Mensaje + "(POP3 3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV26MessagePOP3.ErrCode), 10, 2) + "  " + AV26MessagePOP3.ErrDescription + StringUtil.NewLine( );
               }
            }
         }
         // When any item was collected, the log in AV25Mensaje, including receive errors, is not
         // sent.
         if ( AV32sdtCorreo.Count > 0 )
         {
            context.StatusMessage( "Hay Correos Nuevos");
            new pcreacorreovalrero(context ).execute( ref  AV34tbCountry, ref  AV13CorreosPath, ref  AV32sdtCorreo) ;
         }
         else
         {
            context.StatusMessage( "Mensaje "+AV25Mensaje);
            // The log is wrapped in line breaks for the HTML body. AV25Mensaje is cleared because
            // the same variable is passed by reference as the last argument.
            AV41mailmsg.HTMLText = "<Br>" + AV25Mensaje + "<Br>";
            AV25Mensaje = "";
            GXt_int3 = 8;
            new penviocorreos(context ).execute( ref  AV34tbCountry, ref  GXt_int3, ref  AV41mailmsg, ref  AV42serror, ref  AV25Mensaje) ;
         }
         // cleanup ends the run, so no code after ExecutePrivate in the caller's flow depends on
         // further state here.
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed, but connections only when this procedure owns its context.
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
      /// These fields hold the state of a single run. initialize resets them on each execute, so
      /// one instance should not run two executions at once.
      /// </summary>
      private short AV12CorreosCodigo ;
      private short AV30Port ;
      private short AV27NewMsg ;
      private short AV33Secure ;
      private short A28CorreosCodigo ;
      private short AV24Limpia ;
      private short AV21i ;
      private short AV17ErrorMail ;
      private short AV8adjunto ;
      private short AV18existe ;
      private short AV23j ;
      private short AV28ok ;
      private short GXt_int3 ;
      private int A78CorreosPort ;
      private int AV48GXV2 ;
      private int AV16Error ;
      private int AV37ToMsg ;
      private int A978CorreoFolioActa ;
      private int GXt_int1 ;
      private string AV34tbCountry ;
      private string AV20Host ;
      private string AV39UserName ;
      private string AV29Password ;
      private string AV13CorreosPath ;
      private string A5tbCountry ;
      private string A73CorreosServidor ;
      private string A77CorreosPassword ;
      private string A441CorreosPath ;
      private string AV38UID ;
      private string AV9archivos ;
      private string AV45CorreoVIN ;
      private string A967CorreoVIN ;
      private string A979CorreoEstado ;
      private string GXt_char2 ;
      private string AV42serror ;
      private bool n73CorreosServidor ;
      private bool n80CorreosUser ;
      private bool n77CorreosPassword ;
      private bool n78CorreosPort ;
      private bool n441CorreosPath ;
      private bool n978CorreoFolioActa ;
      private bool n979CorreoEstado ;
      private string A80CorreosUser ;
      private string AV25Mensaje ;
      private GXMailMessage AV31Receive ;
      private GXMailMessage AV41mailmsg ;
      private GXPOP3Session AV26MessagePOP3 ;
      private GxFile AV44file ;
      private GxDirectory AV43directory ;
      private GxFileCollection AV47GXV1 ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: getResults overwrites index 0 on each fetch, and ExecutePrivate
      /// copies them into the matching scalar fields.
      /// </summary>
      private short[] P003Z2_A28CorreosCodigo ;
      private string[] P003Z2_A5tbCountry ;
      private string[] P003Z2_A73CorreosServidor ;
      private bool[] P003Z2_n73CorreosServidor ;
      private string[] P003Z2_A80CorreosUser ;
      private bool[] P003Z2_n80CorreosUser ;
      private string[] P003Z2_A77CorreosPassword ;
      private bool[] P003Z2_n77CorreosPassword ;
      private int[] P003Z2_A78CorreosPort ;
      private bool[] P003Z2_n78CorreosPort ;
      private string[] P003Z2_A441CorreosPath ;
      private bool[] P003Z2_n441CorreosPath ;
      private GXBaseCollection<SdtSdtCorreo_SdtCorreoItem> AV32sdtCorreo ;
      private SdtSdtCorreo_SdtCorreoItem AV22itemCorreo ;
      private int[] P003Z3_A978CorreoFolioActa ;
      private bool[] P003Z3_n978CorreoFolioActa ;
      private string[] P003Z3_A967CorreoVIN ;
      private string[] P003Z3_A5tbCountry ;
      private string[] P003Z3_A979CorreoEstado ;
      private bool[] P003Z3_n979CorreoEstado ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the column-to-buffer mapping for the data store provider
   /// built in initialize.
   /// </summary>
   public class aprecibecorreo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes 0 and 1 here match the indexes passed to pr_default.execute, getStatus and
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
     /// Column numbers follow the SELECT list, starting at 1. Fixed-length strings are read with
     /// their column length, and wasNull is checked for the nullable columns.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 2);
                   ((string[]) buf[2])[0] = rslt.getString(3, 100);
                   ((bool[]) buf[3])[0] = rslt.wasNull(3);
                   ((string[]) buf[4])[0] = rslt.getString(4, 30);
                   ((bool[]) buf[5])[0] = rslt.wasNull(4);
                   ((string[]) buf[6])[0] = rslt.getString(5, 15);
                   ((bool[]) buf[7])[0] = rslt.wasNull(5);
                   ((int[]) buf[8])[0] = rslt.getInt(6);
                   ((bool[]) buf[9])[0] = rslt.wasNull(6);
                   ((string[]) buf[10])[0] = rslt.getString(7, 100);
                   ((bool[]) buf[11])[0] = rslt.wasNull(7);
                   return;
             // CorreoVIN is column 2 and goes to buf[2], tbCountry is column 3 and goes to buf[3];
             // this order must match the P003Z3 arrays in initialize.
             case 1 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((string[]) buf[2])[0] = rslt.getString(2, 50);
                   ((string[]) buf[3])[0] = rslt.getVarchar(3);
                   ((string[]) buf[4])[0] = rslt.getString(4, 2);
                   ((bool[]) buf[5])[0] = rslt.wasNull(4);
                   return;
       }
     }

     /// <summary>
     /// def is static, so it is built on the first call and shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     protected void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP003Z2;
          // Parameter definitions follow the order of the "?" placeholders: the country first,
          // then the code or VIN.
          prmP003Z2 = new Object[] {
          new ParDef("tbCountry",GXType.NChar,2,0) ,
          new ParDef("AV12CorreosCodigo",GXType.Int16,4,0)
          };
          Object[] prmP003Z3;
          prmP003Z3 = new Object[] {
          new ParDef("tbCountry",GXType.NChar,2,0) ,
          new ParDef("AV45CorreoVIN",GXType.NVarChar,50,10)
          };
          // Both queries filter on exact country and key, and the callers read only the first row
          // returned.
          def= new CursorDef[] {
              new CursorDef("P003Z2", "SELECT CorreosCodigo, tbCountry, CorreosServidor, CorreosUser, CorreosPassword, CorreosPort, CorreosPath FROM CorreosConfiguracion WHERE tbCountry = ( ?) AND CorreosCodigo = ( ?) ORDER BY tbCountry, CorreosCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP003Z2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Z3", "SELECT CorreoFolioActa, CorreoVIN, tbCountry, CorreoEstado FROM CorreosValrero WHERE tbCountry = ( ?) AND CorreoVIN = ( ?) ORDER BY tbCountry, CorreoVIN ",false, GxErrorMask.GX_NOMASK, false, this,prmP003Z3,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

 }

}
