/*
   The transaction ActaEntregaAnexos as a business component: it loads, checks, inserts, updates and
   deletes an attachment line of a delivery record (table ActaEntregaAnexos) for its SDT, with the
   checks and messages of the attachment level of viewactaentrega (067): the delivery record must
   exist, a line is inserted once, the stored line must be the one loaded, a locked line is refused.
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Each public operation first copies the SDT into the A-fields with SdtToRow, then runs its
   /// checks and cursors, and finally writes Gx_mode back to the SDT with SetMode. Gx_mode persists
   /// between calls and alone decides whether Save inserts or updates.
   /// </summary>
   public class actaentregaanexos_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      public actaentregaanexos_bc( IGxContext context ,
                                   SdtActaEntregaAnexos sdt )
      {
         this.context = context;
         IsMain = false;
         bcActaEntregaAnexos = sdt;
         // initialize builds pr_default and the result buffers; no cursor can run before it.
         initialize();
      }

      IGxContext IGxSilentTrn.context => context;

      public msglist GetMessages( )
      {
         // Holds the messages added by the checks; each failure also sets AnyError.
         return GX_msglist ;
      }

      public bool Success( )
      {
         // Reflects the last LoadKey, Save, Check or Delete, each of which resets AnyError to 0
         // first; InsertOrUpdate resets it through Save.
         return (AnyError==0) ;
      }

      public void GetInsDefault( )
      {
         // Prepares a new line: non-key fields are blanked in the SDT, and the key fields receive
         // the current A18 and A19, which are "" and 0 on a fresh instance.
         Gx_mode = "INS";
         InitializeNonKey0R2( ) ;
         RowToSdt( ) ;
         SetMode( ) ;
      }

      public void LoadKey( string Acta_TGT_FGNR ,
                           short ActaAnexoLinea )
      {
         AnyError = 0;
         A18Acta_TGT_FGNR = Acta_TGT_FGNR;
         A19ActaAnexoLinea = ActaAnexoLinea;
         /* Using cursor BC000R3 */
         pr_default.execute(1, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
         if ( pr_default.getStatus(1) != 101 )
         {
            Gx_mode = "UPD";
            A411ActaAnexoName = BC000R3_A411ActaAnexoName[0];
            A410ActaAnexoExt = BC000R3_A410ActaAnexoExt[0];
            A706ActaAnexoImagen = BC000R3_A706ActaAnexoImagen[0];
            A40000ActaAnexoImagen_GXI = BC000R3_A40000ActaAnexoImagen_GXI[0];
            A409ActaAnexoBlob = BC000R3_A409ActaAnexoBlob[0];
            RowToSdt( ) ;
            // Remembers the loaded name and extension for the concurrency check of a later update
            // or delete.
            bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname_Z = A411ActaAnexoName;
            bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext_Z = A410ActaAnexoExt;
         }
         else
         {
            // The SDT's fields keep their earlier values here; only the mode switches to INS, so a
            // following Save inserts with the SDT's key.
            Gx_mode = "INS";
            GX_msglist.addItem("No existe 'ActaEntregaAnexos'.", "RecordNotFound", 1, "ACTA_TGT_FGNR");
            AnyError = 1;
         }
         pr_default.close(1);
         SetMode( ) ;
      }

      public void Save( )
      {
         AnyError = 0;
         SdtToRow( ) ;
         // The mode tested is this object's Gx_mode, not the SDT's Mode field.
         if ( IsIns( ) )
         {
            Insert0R2( ) ;
         }
         else
         {
            Update0R2( ) ;
         }
         SetMode( ) ;
      }

      public void Check( )
      {
         AnyError = 0;
         SdtToRow( ) ;
         // Validates without writing anything: a new line must not exist yet, and an existing one
         // must still match what was loaded.
         CheckExtendedTable0R2( ) ;
         if ( AnyError == 0 )
         {
            if ( IsIns( ) )
            {
               /* Using cursor BC000R3 */
               pr_default.execute(1, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
               if ( pr_default.getStatus(1) != 101 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               pr_default.close(1);
            }
            else
            {
               // Reads through cursor 0, which takes an update lock on the row while checking.
               CheckOptimisticConcurrency0R2( ) ;
            }
         }
      }

      public void InsertOrUpdate( )
      {
         SdtToRow( ) ;
         /* Using cursor BC000R3 */
         pr_default.execute(1, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
         // Chooses the mode from whether the row exists now, ignoring the mode left by earlier
         // calls.
         Gx_mode = (pr_default.getStatus(1) != 101 ? "UPD" : "INS");
         if ( pr_default.getStatus(1) != 101 )
         {
            // Takes the stored name and extension as the expected values, so the concurrency check
            // in Update0R2 passes unless the row changes between this read and the update; the
            // caller's earlier load plays no part.
            bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname_Z = BC000R3_A411ActaAnexoName[0];
            bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext_Z = BC000R3_A410ActaAnexoExt[0];
         }
         pr_default.close(1);
         Save( ) ;
      }

      public void Delete( )
      {
         AnyError = 0;
         SdtToRow( ) ;
         if ( IsIns( ) )
         {
            // A line must be loaded before it can be deleted; in INS mode nothing is removed.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), "CandidateKeyNotFound", 1, "ACTA_TGT_FGNR");
            AnyError = 1;
         }
         else
         {
            CheckOptimisticConcurrency0R2( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC000R7 */
            pr_default.execute(5, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
            // The line is gone, so the next Save on the same SDT inserts it again.
            Gx_mode = "INS";
         }
         SetMode( ) ;
      }

      // The delivery record the line belongs to must exist.
      protected void CheckExtendedTable0R2( )
      {
         /* Using cursor BC000R4 */
         pr_default.execute(2, new Object[] {A18Acta_TGT_FGNR});
         // Run before insert, update and Check, but not before Delete.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Acta Entrega'.", "ForeignKeyNotFound", 1, "ACTA_TGT_FGNR");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      protected void CheckOptimisticConcurrency0R2( )
      {
         /* Using cursor BC000R2 */
         pr_default.execute(0, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea});
         // Status 103 is handled as a lock held elsewhere, and status 101 as the row being gone.
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntregaAnexos"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname_Z, BC000R2_A411ActaAnexoName[0]) != 0 ) || ( StringUtil.StrCmp(bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext_Z, BC000R2_A410ActaAnexoExt[0]) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ActaEntregaAnexos"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      protected void Insert0R2( )
      {
         CheckExtendedTable0R2( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000R5 */
            pr_default.execute(3, new Object[] {A18Acta_TGT_FGNR, A19ActaAnexoLinea, A411ActaAnexoName, A410ActaAnexoExt, A706ActaAnexoImagen, A40000ActaAnexoImagen_GXI, A409ActaAnexoBlob});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
            // Status 1 from the insert is reported as a duplicate key.
            if ( (pr_default.getStatus(3) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               // After a successful insert the object is in update mode and the _Z values match
               // what was written, so the next Save updates this line.
               Gx_mode = "UPD";
               bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname_Z = A411ActaAnexoName;
               bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext_Z = A410ActaAnexoExt;
            }
         }
      }

      protected void Update0R2( )
      {
         CheckExtendedTable0R2( ) ;
         if ( AnyError == 0 )
         {
            // Concurrency is checked only once the delivery record is known to exist.
            CheckOptimisticConcurrency0R2( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC000R6 */
            pr_default.execute(4, new Object[] {A411ActaAnexoName, A410ActaAnexoExt, A706ActaAnexoImagen, A40000ActaAnexoImagen_GXI, A409ActaAnexoBlob, A18Acta_TGT_FGNR, A19ActaAnexoLinea});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAnexos");
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ActaEntregaAnexos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Refreshes the expected values so that a second Save passes the concurrency check.
               bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname_Z = A411ActaAnexoName;
               bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext_Z = A410ActaAnexoExt;
            }
         }
      }

      /// <summary>
      /// Key fields are left untouched.
      /// </summary>
      protected void InitializeNonKey0R2( )
      {
         A411ActaAnexoName = "";
         A410ActaAnexoExt = "";
         A706ActaAnexoImagen = "";
         A40000ActaAnexoImagen_GXI = "";
         A409ActaAnexoBlob = "";
      }

      /// <summary>
      /// Copies the seven data fields only; Mode and the _Z values are not read.
      /// </summary>
      protected void SdtToRow( )
      {
         A18Acta_TGT_FGNR = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Acta_tgt_fgnr;
         A19ActaAnexoLinea = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexolinea;
         A411ActaAnexoName = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname;
         A410ActaAnexoExt = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext;
         A706ActaAnexoImagen = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoimagen;
         A40000ActaAnexoImagen_GXI = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoimagen_gxi;
         A409ActaAnexoBlob = bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoblob;
      }

      /// <summary>
      /// Mirror of SdtToRow; it writes the key fields too, so the SDT's key follows A18 and A19.
      /// </summary>
      protected void RowToSdt( )
      {
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Acta_tgt_fgnr = A18Acta_TGT_FGNR;
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexolinea = A19ActaAnexoLinea;
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoname = A411ActaAnexoName;
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoext = A410ActaAnexoExt;
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoimagen = A706ActaAnexoImagen;
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoimagen_gxi = A40000ActaAnexoImagen_GXI;
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Actaanexoblob = A409ActaAnexoBlob;
      }

      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected void SetMode( )
      {
         // One way only: nothing copies the SDT's Mode back into Gx_mode.
         bcActaEntregaAnexos.gxTv_SdtActaEntregaAnexos_Mode = Gx_mode;
      }

      public override void cleanup( )
      {
         CloseCursors();
      }

      public override void initialize( )
      {
         Gx_mode = "INS";
         A18Acta_TGT_FGNR = "";
         InitializeNonKey0R2( ) ;
         // One-element arrays that getResults fills at index 0; the code reads each cursor's
         // result values from there.
         BC000R2_A411ActaAnexoName = new string[] {""} ;
         BC000R2_A410ActaAnexoExt = new string[] {""} ;
         BC000R3_A411ActaAnexoName = new string[] {""} ;
         BC000R3_A410ActaAnexoExt = new string[] {""} ;
         BC000R3_A706ActaAnexoImagen = new string[] {""} ;
         BC000R3_A40000ActaAnexoImagen_GXI = new string[] {""} ;
         BC000R3_A409ActaAnexoBlob = new string[] {""} ;
         BC000R4_A18Acta_TGT_FGNR = new string[] {""} ;
         // The six buffer lists line up with cursor numbers 0 to 5: cursor 0 fills the BC000R2
         // arrays, cursor 1 BC000R3, cursor 2 BC000R4, and the three write cursors return nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.actaentregaanexos_bc__default(),
            new Object[][] {
                new Object[] {
               BC000R2_A411ActaAnexoName, BC000R2_A410ActaAnexoExt
               }
               , new Object[] {
               BC000R3_A411ActaAnexoName, BC000R3_A410ActaAnexoExt, BC000R3_A706ActaAnexoImagen, BC000R3_A40000ActaAnexoImagen_GXI, BC000R3_A409ActaAnexoBlob
               }
               , new Object[] {
               BC000R4_A18Acta_TGT_FGNR
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// 0 or 1; any failed check sets it to 1.
      /// </summary>
      private short AnyError ;
      private short A19ActaAnexoLinea ;
      /// <summary>
      /// Either "INS" or "UPD".
      /// </summary>
      private string Gx_mode ;
      private string A18Acta_TGT_FGNR ;
      private string A411ActaAnexoName ;
      private string A410ActaAnexoExt ;
      private string A706ActaAnexoImagen ;
      private string A40000ActaAnexoImagen_GXI ;
      private string A409ActaAnexoBlob ;
      private string[] BC000R2_A411ActaAnexoName ;
      private string[] BC000R2_A410ActaAnexoExt ;
      private string[] BC000R3_A411ActaAnexoName ;
      private string[] BC000R3_A410ActaAnexoExt ;
      private string[] BC000R3_A706ActaAnexoImagen ;
      private string[] BC000R3_A40000ActaAnexoImagen_GXI ;
      private string[] BC000R3_A409ActaAnexoBlob ;
      private string[] BC000R4_A18Acta_TGT_FGNR ;
      private IDataStoreProvider pr_default ;
      private SdtActaEntregaAnexos bcActaEntregaAnexos ;
   }

   public class actaentregaanexos_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each array position is the cursor number passed to pr_default.execute: three reads,
         // then insert, update and delete.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC000R2;
            // Shared by cursors 0, 1 and 5, which take only the two key values: the 17-character
            // key and the Int16 line number.
            prmBC000R2 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            Object[] prmBC000R4;
            prmBC000R4 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            Object[] prmBC000R5;
            prmBC000R5 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0) ,
            new ParDef("@ActaAnexoName",GXType.NChar,40,0) ,
            new ParDef("@ActaAnexoExt",GXType.NChar,10,0) ,
            new ParDef("@ActaAnexoImagen",GXType.NVarChar,1024,0) ,
            new ParDef("@ActaAnexoImagen_GXI",GXType.NVarChar,2048,0) ,
            new ParDef("@ActaAnexoBlob",GXType.NVarChar,1024,0)
            };
            Object[] prmBC000R6;
            prmBC000R6 = new Object[] {
            new ParDef("@ActaAnexoName",GXType.NChar,40,0) ,
            new ParDef("@ActaAnexoExt",GXType.NChar,10,0) ,
            new ParDef("@ActaAnexoImagen",GXType.NVarChar,1024,0) ,
            new ParDef("@ActaAnexoImagen_GXI",GXType.NVarChar,2048,0) ,
            new ParDef("@ActaAnexoBlob",GXType.NVarChar,1024,0) ,
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0) ,
            new ParDef("@ActaAnexoLinea",GXType.Int16,4,0)
            };
            // BC000R2 and BC000R3 read the same row; only BC000R2 takes an update lock, and only
            // BC000R3 returns the image and blob columns.
            def= new CursorDef[] {
                new CursorDef("BC000R2", "SELECT [ActaAnexoName], [ActaAnexoExt] FROM [ActaEntregaAnexos] WITH (UPDLOCK) WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000R2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000R3", "SELECT [ActaAnexoName], [ActaAnexoExt], [ActaAnexoImagen], [ActaAnexoImagen_GXI], [ActaAnexoBlob] FROM [ActaEntregaAnexos] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000R2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000R4", "SELECT [Acta_TGT_FGNR] FROM [ActaEntrega] WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000R4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000R5", "INSERT INTO [ActaEntregaAnexos]([Acta_TGT_FGNR], [ActaAnexoLinea], [ActaAnexoName], [ActaAnexoExt], [ActaAnexoImagen], [ActaAnexoImagen_GXI], [ActaAnexoBlob]) VALUES(@Acta_TGT_FGNR, @ActaAnexoLinea, @ActaAnexoName, @ActaAnexoExt, @ActaAnexoImagen, @ActaAnexoImagen_GXI, @ActaAnexoBlob)", GxErrorMask.GX_NOMASK,prmBC000R5)
               ,new CursorDef("BC000R6", "UPDATE [ActaEntregaAnexos] SET [ActaAnexoName]=@ActaAnexoName, [ActaAnexoExt]=@ActaAnexoExt, [ActaAnexoImagen]=@ActaAnexoImagen, [ActaAnexoImagen_GXI]=@ActaAnexoImagen_GXI, [ActaAnexoBlob]=@ActaAnexoBlob  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea", GxErrorMask.GX_NOMASK,prmBC000R6)
               ,new CursorDef("BC000R7", "DELETE FROM [ActaEntregaAnexos]  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR AND [ActaAnexoLinea] = @ActaAnexoLinea", GxErrorMask.GX_NOMASK,prmBC000R2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // buf is the list registered for this cursor in initialize, and index 0 of each array
         // receives a value. Fixed-width columns are read with their lengths 40, 10 and 17, and
         // variable-length ones with getVarchar.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  return;
               // The write cursors 3 to 5 return no rows, so they have no case.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17) ;
                  return;
         }
      }

   }

}
