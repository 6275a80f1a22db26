/*
 * Sets CorreoEstado to "EL" on every CorreoValreRo row with the given country and VIN through a
 * single UPDATE cursor, then flags that table as changed in the smart cache. Nro and Op are taken
 * in and handed back unchanged; the update uses only the country and the VIN.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   // Marks a country's mail of a VIN (CorreoValreRo) as deleted: state "EL" ("Correo Eliminado" in
   // 034's combo). No part holds it; written from its calls: 033's ANULAR (1, "A") and 024's mail
   // reader once an acta was made from the mail (0, "E").
   public class peliminacorreo : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context and data stores. IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public peliminacorreo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Called from another program: uses the caller's context, whose connections cleanup leaves
      /// open.
      /// </summary>
      public peliminacorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_CorreoVIN ,
                           ref int aP2_Nro ,
                           ref string aP3_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9CorreoVIN = aP1_CorreoVIN;
         this.AV10Nro = aP2_Nro;
         this.AV11Op = aP3_Op;
         // initialize creates the provider, so it must run before ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_CorreoVIN=this.AV9CorreoVIN;
         aP2_Nro=this.AV10Nro;
         aP3_Op=this.AV11Op;
      }

      /// <summary>
      /// Values follow P00EL2's parameter order, with the new state before the WHERE keys. When no
      /// row matches, nothing changes and no error is raised.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00EL2 */
         pr_default.execute(0, new Object[] {"EL", AV8tbCountry, AV9CorreoVIN});
         pr_default.close(0);
         // Marks CorreoValreRo as updated for the smart cache, after the write and the cursor
         // close.
         pr_default.SmartCacheProvider.SetUpdated("CorreoValreRo");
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
         // The update returns no fields, so its buffer group is empty.
         pr_default = new DataStoreProvider(context, new peliminacorreo__default(), new Object[][] { new Object[] { } });
      }

      private int AV10Nro ;
      private string AV8tbCountry ;
      private string AV9CorreoVIN ;
      private string AV11Op ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class peliminacorreo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EL2;
            prmP00EL2 = new Object[] {
            new ParDef("@CorreoEstado",GXType.Char,2,0) ,
            new ParDef("@tbCountry",GXType.Char,3,0) ,
            new ParDef("@CorreoVIN",GXType.VarChar,40,0)
            } ;
            def= new CursorDef[] {
               new CursorDef("P00EL2", "UPDATE [CorreoValreRo] SET [CorreoEstado]=@CorreoEstado  WHERE [tbCountry] = @tbCountry AND [CorreoVIN] = @CorreoVIN", GxErrorMask.GX_NOMASK,prmP00EL2)
            };
         }
      }

      /// <summary>
      /// Nothing to read: the only cursor is an update.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
