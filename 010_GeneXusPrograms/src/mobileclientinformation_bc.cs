/*
   The transaction MobileClientInformation as a business component: it loads, checks, inserts,
   updates and deletes a device record (table MobileClientInformation, key Deviceid) for its SDT,
   leaving its messages in the context's list.
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps its own copy of the key in A707Deviceid. Every public operation except GetInsDefault
   /// and LoadKey first copies the key from the SDT. Save, Delete, LoadKey and GetInsDefault end by
   /// writing Gx_mode back to the SDT through SetMode. Check leaves the mode untouched.
   /// </summary>
   public class mobileclientinformation_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      public mobileclientinformation_bc( IGxContext context ,
                                         SdtMobileClientInformation sdt )
      {
         this.context = context;
         IsMain = false;
         bcMobileClientInformation = sdt;
         // initialize creates the cursor provider, so it must run before any load or save.
         initialize();
      }

      /// <summary>
      /// Explicit implementation of the interface's context member, returning the same context the
      /// constructor stored.
      /// </summary>
      IGxContext IGxSilentTrn.context => context;

      public msglist GetMessages( )
      {
         return GX_msglist ;
      }

      /// <summary>
      /// AnyError is reset at the start of LoadKey, Save, Check and Delete, so this reports only
      /// the latest of those calls.
      /// </summary>
      public bool Success( )
      {
         return (AnyError==0) ;
      }

      public void GetInsDefault( )
      {
         Gx_mode = "INS";
         bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid = "";
         SetMode( ) ;
      }

      public void LoadKey( string Deviceid )
      {
         AnyError = 0;
         A707Deviceid = Deviceid;
         /* Using cursor BC003Z3 */
         pr_default.execute(1, new Object[] {A707Deviceid});
         // Status 101 means the cursor found no row. Example: LoadKey("abc") with a stored "abc"
         // sets mode UPD and both Deviceid and Deviceid_Z to "abc", so a later Save runs the
         // concurrency check instead of an insert.
         if ( pr_default.getStatus(1) != 101 )
         {
            Gx_mode = "UPD";
            bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid = BC003Z3_A707Deviceid[0];
            bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid_Z = BC003Z3_A707Deviceid[0];
         }
         else
         {
            Gx_mode = "INS";
            GX_msglist.addItem("No existe 'MobileClientInformation'.", "RecordNotFound", 1, "DEVICEID");
            AnyError = 1;
         }
         pr_default.close(1);
         SetMode( ) ;
      }

      public void Save( )
      {
         AnyError = 0;
         A707Deviceid = bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid;
         // The table holds only its key, so in UPD mode Save writes nothing. It only confirms,
         // under lock, that the loaded row still exists unchanged.
         if ( IsIns( ) )
         {
            Insert3Z1( ) ;
         }
         else
         {
            CheckOptimisticConcurrency3Z1( ) ;
         }
         SetMode( ) ;
      }

      public void Check( )
      {
         AnyError = 0;
         A707Deviceid = bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid;
         // Check never writes. In INS mode it only looks for a row that already has the key and
         // reports DuplicatePrimaryKey if one is found.
         if ( IsIns( ) )
         {
            /* Using cursor BC003Z3 */
            pr_default.execute(1, new Object[] {A707Deviceid});
            if ( pr_default.getStatus(1) != 101 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            pr_default.close(1);
         }
         else
         {
            CheckOptimisticConcurrency3Z1( ) ;
         }
      }

      public void InsertOrUpdate( )
      {
         A707Deviceid = bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid;
         /* Using cursor BC003Z3 */
         pr_default.execute(1, new Object[] {A707Deviceid});
         // Picks the mode from whether the key already exists. On a hit, Deviceid_Z is set to the
         // stored key so that the concurrency check inside Save passes its comparison.
         Gx_mode = (pr_default.getStatus(1) != 101 ? "UPD" : "INS");
         if ( pr_default.getStatus(1) != 101 )
         {
            bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid_Z = BC003Z3_A707Deviceid[0];
         }
         pr_default.close(1);
         Save( ) ;
      }

      public void Delete( )
      {
         AnyError = 0;
         A707Deviceid = bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid;
         // Deleting in INS mode means nothing was loaded, so it fails with CandidateKeyNotFound
         // without touching the table.
         if ( IsIns( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), "CandidateKeyNotFound", 1, "DEVICEID");
            AnyError = 1;
         }
         else
         {
            CheckOptimisticConcurrency3Z1( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC003Z5 */
            pr_default.execute(3, new Object[] {A707Deviceid});
            pr_default.close(3);
            // Flags the table as changed to the provider's smart cache after the delete.
            pr_default.SmartCacheProvider.SetUpdated("MobileClientInformation");
            Gx_mode = "INS";
         }
         SetMode( ) ;
      }

      protected void Insert3Z1( )
      {
         /* Using cursor BC003Z4 */
         pr_default.execute(2, new Object[] {A707Deviceid});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("MobileClientInformation");
         // The status is read after close. A status of 1 from the insert cursor is reported as a
         // duplicate key.
         if ( (pr_default.getStatus(2) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
         else
         {
            Gx_mode = "UPD";
            // After a successful insert the SDT switches to UPD with Deviceid_Z set to the key. A
            // second Save on the same SDT then runs the concurrency check instead of inserting
            // again.
            bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid_Z = A707Deviceid;
         }
      }

      // The stored record, read locked, must still be the one loaded.
      protected void CheckOptimisticConcurrency3Z1( )
      {
         /* Using cursor BC003Z2 */
         pr_default.execute(0, new Object[] {A707Deviceid});
         // BC003Z2 reads with UPDLOCK. Status 103 is reported as the row being locked elsewhere.
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MobileClientInformation"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(bcMobileClientInformation.gxTv_SdtMobileClientInformation_Deviceid_Z, BC003Z2_A707Deviceid[0]) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MobileClientInformation"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected void SetMode( )
      {
         bcMobileClientInformation.gxTv_SdtMobileClientInformation_Mode = Gx_mode;
      }

      public override void cleanup( )
      {
         CloseCursors();
      }

      public override void initialize( )
      {
         Gx_mode = "INS";
         A707Deviceid = "";
         BC003Z2_A707Deviceid = new string[] {""} ;
         BC003Z3_A707Deviceid = new string[] {""} ;
         // One buffer array per cursor index 0 to 3. getResults fills element 0 of
         // BC003Z2_A707Deviceid for cursor 0 and of BC003Z3_A707Deviceid for cursor 1. The insert
         // and delete cursors return nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.mobileclientinformation_bc__default(),
            new Object[][] {
                new Object[] {
               BC003Z2_A707Deviceid
               }
               , new Object[] {
               BC003Z3_A707Deviceid
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AnyError ;
      private string Gx_mode ;
      private string A707Deviceid ;
      private string[] BC003Z2_A707Deviceid ;
      private string[] BC003Z3_A707Deviceid ;
      private IDataStoreProvider pr_default ;
      private SdtMobileClientInformation bcMobileClientInformation ;
   }

   public class mobileclientinformation_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor positions here are the indexes that pr_default.execute uses: 0 is the locked
         // read, 1 the plain read, 2 the insert and 3 the delete.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC003Z2;
            prmBC003Z2 = new Object[] {
            new ParDef("@Deviceid",GXType.NVarChar,128,0)
            };
            // All four statements bind the same single parameter list: Deviceid as NVarChar of
            // length 128.
            def= new CursorDef[] {
                new CursorDef("BC003Z2", "SELECT [Deviceid] FROM [MobileClientInformation] WITH (UPDLOCK) WHERE [Deviceid] = @Deviceid ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003Z2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003Z3", "SELECT [Deviceid] FROM [MobileClientInformation] WHERE [Deviceid] = @Deviceid ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003Z2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003Z4", "INSERT INTO [MobileClientInformation]([Deviceid]) VALUES(@Deviceid)", GxErrorMask.GX_NOMASK,prmBC003Z2)
               ,new CursorDef("BC003Z5", "DELETE FROM [MobileClientInformation]  WHERE [Deviceid] = @Deviceid", GxErrorMask.GX_NOMASK,prmBC003Z2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the two SELECT cursors return rows; the insert and delete cursors need no case.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
         }
      }

   }

}
