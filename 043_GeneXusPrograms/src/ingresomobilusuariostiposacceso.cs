/*
 * Sets one user's state for one access type and copies that choice onto each object of the type.
 * It looks for the user and access-type row first. If the row exists, it writes a per-object row
 * for each object of that type, updates any row that already exists, and then updates the state on
 * the user and type row. If no row is found, it inserts that row and then inserts per-object rows
 * for each object whose type code matches. Each cursor is addressed by its index on pr_default,
 * and each query cursor reads its current row into the matching P0013x buffer arrays set up in
 * initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure. The input parameters and the working row values live in fields,
   /// so all the steps of ExecutePrivate share them.
   /// </summary>
   public class pingresomobilusuariostiposacceso : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup closes the
      /// connections once the run ends.
      /// </summary>
      public pingresomobilusuariostiposacceso( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pingresomobilusuariostiposacceso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously: it stores the arguments, sets up the buffers and cursors in
      /// initialize, and then does the work. A state of 0 maps to "S" on the object rows, and any
      /// other value maps to "N".
      /// </summary>
      public void execute( string aP0_UsrCod ,
                           string aP1_MTipoAccCod ,
                           short aP2_MUsrTipAccEst )
      {
         this.AV8UsrCod = aP0_UsrCod;
         this.AV13MTipoAccCod = aP1_MTipoAccCod;
         this.AV14MUsrTipAccEst = aP2_MUsrTipAccEst;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same three arguments and hands the run to SubmitImpl instead of calling
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_UsrCod ,
                                 string aP1_MTipoAccCod ,
                                 short aP2_MUsrTipAccEst )
      {
         this.AV8UsrCod = aP0_UsrCod;
         this.AV13MTipoAccCod = aP1_MTipoAccCod;
         this.AV14MUsrTipAccEst = aP2_MUsrTipAccEst;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // This flag stays 0 unless cursor 0 returns a row, and it selects the insert path after
         // the loop.
         AV15GXLvl1 = 0;
         /* Using cursor P00132 */
         pr_default.execute(0, new Object[] {AV8UsrCod, AV13MTipoAccCod});
         // Status 101 marks the end of the rows. Because of the break at the end of the body, at
         // most one row is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A38MTipoAccCod = P00132_A38MTipoAccCod[0];
            A37MUsrCod = P00132_A37MUsrCod[0];
            A492MUsrTipAccEst = P00132_A492MUsrTipAccEst[0];
            // Saves the keys of the found row, because the inner loops overwrite A37/A38 before
            // each write.
            W37MUsrCod = A37MUsrCod;
            W38MTipoAccCod = A38MTipoAccCod;
            AV15GXLvl1 = 1;
            // Sets the new state now, and cursor 5 writes it after all of the object rows are
            // done.
            A492MUsrTipAccEst = AV14MUsrTipAccEst;
            /* Using cursor P00133 */
            pr_default.execute(1, new Object[] {A38MTipoAccCod});
            // Goes over the objects that cursor 1 returns for the access-type code of the found
            // row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A39MTipoAccObjCod = P00133_A39MTipoAccObjCod[0];
               A495MTipoAccObjEst = P00133_A495MTipoAccObjEst[0];
               n495MTipoAccObjEst = P00133_n495MTipoAccObjEst[0];
               W38MTipoAccCod = A38MTipoAccCod;
               W37MUsrCod = A37MUsrCod;
               W38MTipoAccCod = A38MTipoAccCod;
               W39MTipoAccObjCod = A39MTipoAccObjCod;
               // Builds the object row from the input codes. State 0 gives "S", so for example 0
               // gives "S" and 2 gives "N".
               A37MUsrCod = AV8UsrCod;
               A38MTipoAccCod = AV13MTipoAccCod;
               if ( AV14MUsrTipAccEst == 0 )
               {
                  A503MTipoAccObjUsuEst = "S";
               }
               else
               {
                  A503MTipoAccObjUsuEst = "N";
               }
               pr_default.execute(2, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod, A503MTipoAccObjUsuEst});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto") ;
               // Status 1 from the insert counts as the row not being added. The code then reads
               // the existing object row through cursor 3 and updates its state through cursor 4.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  /* Using cursor P00135 */
                  pr_default.execute(3, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A37MUsrCod = P00135_A37MUsrCod[0];
                     A38MTipoAccCod = P00135_A38MTipoAccCod[0];
                     A39MTipoAccObjCod = P00135_A39MTipoAccObjCod[0];
                     A503MTipoAccObjUsuEst = P00135_A503MTipoAccObjUsuEst[0];
                     if ( AV14MUsrTipAccEst == 0 )
                     {
                        A503MTipoAccObjUsuEst = "S";
                     }
                     else
                     {
                        A503MTipoAccObjUsuEst = "N";
                     }
                     pr_default.execute(4, new Object[] {A503MTipoAccObjUsuEst, A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto") ;
                     // Only the first matching row is updated.
                     break;
                  }
                  pr_default.close(3);
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the saved keys, so the next object, and the update after the loop, use
               // the found row's codes and not the input codes.
               A37MUsrCod = W37MUsrCod;
               A38MTipoAccCod = W38MTipoAccCod;
               A39MTipoAccObjCod = W39MTipoAccObjCod;
               A38MTipoAccCod = W38MTipoAccCod;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Updates the state on the user and type row once all of its object rows have been
            // written. The cache entry is then marked as changed so that cached reads are
            // refreshed.
            pr_default.execute(5, new Object[] {A492MUsrTipAccEst, A37MUsrCod, A38MTipoAccCod});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo") ;
            A37MUsrCod = W37MUsrCod;
            A38MTipoAccCod = W38MTipoAccCod;
            break;
         }
         pr_default.close(0);
         // No row was found, so the row is created with the input values before its object rows
         // are added.
         if ( AV15GXLvl1 == 0 )
         {
            A37MUsrCod = AV8UsrCod;
            A38MTipoAccCod = AV13MTipoAccCod;
            A492MUsrTipAccEst = AV14MUsrTipAccEst;
            pr_default.execute(6, new Object[] {A37MUsrCod, A38MTipoAccCod, A492MUsrTipAccEst});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipo") ;
            // Gx_err and Gx_emsg hold only the result of the most recent insert. Each later insert
            // overwrites them.
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* Using cursor P00139 */
            pr_default.execute(7);
            // Cursor 7 returns objects without a type filter, so the code checks the type code
            // itself below.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A39MTipoAccObjCod = P00139_A39MTipoAccObjCod[0];
               A495MTipoAccObjEst = P00139_A495MTipoAccObjEst[0];
               n495MTipoAccObjEst = P00139_n495MTipoAccObjEst[0];
               A38MTipoAccCod = P00139_A38MTipoAccCod[0];
               // Skips objects whose type code differs from the input. For example, with input
               // "A", a row of type "B" is read past and nothing is written for it.
               if ( StringUtil.StrCmp(A38MTipoAccCod, AV13MTipoAccCod) != 0 )
               {
                  pr_default.readNext(7);
                  continue;
               }
               W38MTipoAccCod = A38MTipoAccCod;
               W39MTipoAccObjCod = A39MTipoAccObjCod;
               A37MUsrCod = AV8UsrCod;
               A38MTipoAccCod = AV13MTipoAccCod;
               if ( AV14MUsrTipAccEst == 0 )
               {
                  A503MTipoAccObjUsuEst = "S";
               }
               else
               {
                  A503MTipoAccObjUsuEst = "N";
               }
               pr_default.execute(8, new Object[] {A37MUsrCod, A38MTipoAccCod, A39MTipoAccObjCod, A503MTipoAccObjUsuEst});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("MobileUsuarioTipoObjeto") ;
               // No fallback update runs on this path. A failed insert only leaves the error code
               // and message set.
               if ( (pr_default.getStatus(8) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the object's own codes before the next row is read.
               A38MTipoAccCod = W38MTipoAccCod;
               A39MTipoAccObjCod = W39MTipoAccObjCod;
               pr_default.readNext(7);
            }
            pr_default.close(7);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors first. Connections are closed only when this instance created its own
      /// context.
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
      /// Creates one-element buffers for each query cursor and zeroes the working fields. The order
      /// of the entries passed to the default provider must match the cursor indexes 0 to 8.
      /// Entries for insert and update cursors are empty, since those cursors return no columns.
      /// </summary>
      public override void initialize( )
      {
         P00132_A38MTipoAccCod = new string[] {""} ;
         P00132_A37MUsrCod = new string[] {""} ;
         P00132_A492MUsrTipAccEst = new short[1] ;
         A38MTipoAccCod = "";
         A37MUsrCod = "";
         W37MUsrCod = "";
         W38MTipoAccCod = "";
         P00133_A38MTipoAccCod = new string[] {""} ;
         P00133_A39MTipoAccObjCod = new string[] {""} ;
         P00133_A495MTipoAccObjEst = new short[1] ;
         P00133_n495MTipoAccObjEst = new bool[] {false} ;
         A39MTipoAccObjCod = "";
         W39MTipoAccObjCod = "";
         A503MTipoAccObjUsuEst = "";
         Gx_emsg = "";
         P00135_A37MUsrCod = new string[] {""} ;
         P00135_A38MTipoAccCod = new string[] {""} ;
         P00135_A39MTipoAccObjCod = new string[] {""} ;
         P00135_A503MTipoAccObjUsuEst = new string[] {""} ;
         P00139_A39MTipoAccObjCod = new string[] {""} ;
         P00139_A495MTipoAccObjEst = new short[1] ;
         P00139_n495MTipoAccObjEst = new bool[] {false} ;
         P00139_A38MTipoAccCod = new string[] {""} ;
         // The Finanzas and SytaVia providers are built with no cursor buffers, since their
         // helpers define no cursors.
         pr_finanzas = new DataStoreProvider(context, new pingresomobilusuariostiposacceso__finanzas(),
            new Object[][]{
            }
         );
         pr_sytavia = new DataStoreProvider(context, new pingresomobilusuariostiposacceso__sytavia(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new pingresomobilusuariostiposacceso__default(),
            new Object[][]{
                new Object[] {
               P00132_A38MTipoAccCod, P00132_A37MUsrCod, P00132_A492MUsrTipAccEst
               }
               , new Object[] {
               P00133_A38MTipoAccCod, P00133_A39MTipoAccObjCod, P00133_A495MTipoAccObjEst, P00133_n495MTipoAccObjEst
               }
               , new Object[] {
               }
               , new Object[] {
               P00135_A37MUsrCod, P00135_A38MTipoAccCod, P00135_A39MTipoAccObjCod, P00135_A503MTipoAccObjUsuEst
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00139_A39MTipoAccObjCod, P00139_A495MTipoAccObjEst, P00139_n495MTipoAccObjEst, P00139_A38MTipoAccCod
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV14MUsrTipAccEst ;
      /// <summary>
      /// Acts as the 0 or 1 flag that tells whether cursor 0 found a row.
      /// </summary>
      private short AV15GXLvl1 ;
      private short A492MUsrTipAccEst ;
      private short A495MTipoAccObjEst ;
      private int GX_INS27 ;
      private int GX_INS26 ;
      private string AV8UsrCod ;
      private string AV13MTipoAccCod ;
      private string A38MTipoAccCod ;
      private string A37MUsrCod ;
      /// <summary>
      /// The W-prefixed fields keep the current keys while the A-prefixed fields are rebuilt for
      /// each write.
      /// </summary>
      private string W37MUsrCod ;
      private string W38MTipoAccCod ;
      private string A39MTipoAccObjCod ;
      private string W39MTipoAccObjCod ;
      /// <summary>
      /// Holds "S" or "N", derived from the input state for each object row.
      /// </summary>
      private string A503MTipoAccObjUsuEst ;
      /// <summary>
      /// Empty after an insert that worked, or holds the no-update message after status 1.
      /// </summary>
      private string Gx_emsg ;
      private bool n495MTipoAccObjEst ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00132_A38MTipoAccCod ;
      private string[] P00132_A37MUsrCod ;
      private short[] P00132_A492MUsrTipAccEst ;
      private string[] P00133_A38MTipoAccCod ;
      private string[] P00133_A39MTipoAccObjCod ;
      private short[] P00133_A495MTipoAccObjEst ;
      private bool[] P00133_n495MTipoAccObjEst ;
      private string[] P00135_A37MUsrCod ;
      private string[] P00135_A38MTipoAccCod ;
      private string[] P00135_A39MTipoAccObjCod ;
      private string[] P00135_A503MTipoAccObjUsuEst ;
      private string[] P00139_A39MTipoAccObjCod ;
      private short[] P00139_A495MTipoAccObjEst ;
      private bool[] P00139_n495MTipoAccObjEst ;
      private string[] P00139_A38MTipoAccCod ;
      private IDataStoreProvider pr_finanzas ;
      private IDataStoreProvider pr_sytavia ;
   }

   /// <summary>
   /// Helper for the Finanzas store. It defines no cursors, so it has nothing to run or read.
   /// </summary>
   public class pingresomobilusuariostiposacceso__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// The static definitions are built once on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns the store name in upper case.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "FINANZAS";
      }

   }

   /// <summary>
   /// Helper for the SytaVia store. Like the Finanzas helper, it has an empty cursor list and an
   /// empty result reader.
   /// </summary>
   public class pingresomobilusuariostiposacceso__sytavia : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "SYTAVIA";
      }

   }

}
