/*
 * Looks up the customer row for an acta's VIN and copies its values into the acta's blank customer
 * columns, then commits. execute stores the key, calls initialize and runs ExecutePrivate.
 * ExecutePrivate opens cursor 0 (a join of Datos_R14 and ActaEntrega), turns the title into a
 * one-letter code, passes the fetched values to cursor 1 (an UPDATE that keeps non-blank columns),
 * marks the ActaEntrega cache as changed and commits. ptraer14__default defines both statements
 * and copies each fetched column into the one-element arrays that initialize gives the
 * DataStoreProvider, so those arrays and their order are the state the two classes share.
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
   /// R14 (030's R14 button, run while the acta's Acta_RC13_Correo is blank): fills the acta's blank
   /// customer fields from its Datos_R14 row (same country, R14_Chassis = the VIN), the way 065's
   /// import reads a customer record: title as treatment (FAMILIA E, EMPRESA F, SEÑOR M, SEÑORA W),
   /// NNam surnames, VNam names, Ort comuna, Srt address, DuId customer number, NroIco customer id,
   /// seller, Pri phone, Han mobile, Email mail. A field already filled is kept.
   /// </summary>
   public class ptraer14 : GXProcedure
   {
      public ptraer14( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the result buffers and the
      /// provider that the cursors use; the key is written back to aP0 unchanged after the run.
      /// </summary>
      public void execute( ref string aP0_Acta_TGT_FGNR ,
                           ref string aP1_usrperfil )
      {
         this.AV8Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
         initialize();
         ExecutePrivate();
         aP0_Acta_TGT_FGNR = this.AV8Acta_TGT_FGNR;
      }

      protected override void ExecutePrivate( )
      {
         // Cursor 0 takes the VIN as its only parameter and puts the values of the fetched row
         // into index 0 of the P00R2_ arrays.
         pr_default.execute(0, new Object[] {AV8Acta_TGT_FGNR});
         // 101 is the status that marks that the select found no row; in that case nothing is
         // updated or committed.
         if ( pr_default.getStatus(0) != 101 )
         {
            string titulo = StringUtil.Trim( P00R2_Titulo[0]);
            // Example: a title of " SEÑORA " trims to "SEÑORA" and gives "W". Any other text,
            // including lower-case "señora", gives "", and the update writes that only into a
            // blank treatment column, so the column stays blank.
            string tratamiento = (StringUtil.StrCmp(titulo, "FAMILIA")==0) ? "E" : (StringUtil.StrCmp(titulo, "EMPRESA")==0) ? "F" : (StringUtil.StrCmp(titulo, "SEÑOR")==0) ? "M" : (StringUtil.StrCmp(titulo, "SEÑORA")==0) ? "W" : "";
            // The fetched values stay in the P00R2_ arrays after the close, so the update below
            // can still read them.
            pr_default.close(0);
            // The order must match prmP00R3: eleven values, then the VIN for the WHERE clause.
            // Vendedor is widened from short to int to fit the Int32 parameter.
            pr_default.execute(1, new Object[] {tratamiento, P00R2_NNam[0], P00R2_VNam[0], P00R2_Ort[0], P00R2_Srt[0], P00R2_DuId[0], P00R2_NroIco[0], (int)P00R2_Vendedor[0], P00R2_Pri[0], P00R2_Han[0], P00R2_Email[0], AV8Acta_TGT_FGNR});
            pr_default.close(1);
            // Marks ActaEntrega as changed so that cached query results on that table are not
            // reused.
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega");
            // The commit happens only when a row was found.
            context.CommitDataStores();
         }
         // This runs on both paths; when no row was found it is the only close of cursor 0.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array that getResults fills at index 0. The order of the
      /// arrays in the first Object[] must match the buf indices in getResults case 0. The update
      /// cursor gets an empty list because it returns no columns.
      /// </summary>
      public override void initialize( )
      {
         P00R2_Titulo = new string[] {""} ;
         P00R2_NNam = new string[] {""} ;
         P00R2_VNam = new string[] {""} ;
         P00R2_Ort = new string[] {""} ;
         P00R2_Srt = new string[] {""} ;
         P00R2_DuId = new string[] {""} ;
         P00R2_NroIco = new string[] {""} ;
         // Vendedor is a number, and 0 is the value the update treats as blank.
         P00R2_Vendedor = new short[1] ;
         P00R2_Pri = new string[] {""} ;
         P00R2_Han = new string[] {""} ;
         P00R2_Email = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new ptraer14__default(),
            new Object[][] {
                new Object[] {
               P00R2_Titulo, P00R2_NNam, P00R2_VNam, P00R2_Ort, P00R2_Srt, P00R2_DuId, P00R2_NroIco, P00R2_Vendedor, P00R2_Pri, P00R2_Han, P00R2_Email
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// This is the acta key and the VIN matched against R14_Chassis, declared as 17 characters in
      /// the cursor parameters.
      /// </summary>
      private string AV8Acta_TGT_FGNR ;
      private IDataStoreProvider pr_default ;
      private string[] P00R2_Titulo ;
      private string[] P00R2_NNam ;
      private string[] P00R2_VNam ;
      private string[] P00R2_Ort ;
      private string[] P00R2_Srt ;
      private string[] P00R2_DuId ;
      private string[] P00R2_NroIco ;
      private short[] P00R2_Vendedor ;
      private string[] P00R2_Pri ;
      private string[] P00R2_Han ;
      private string[] P00R2_Email ;
   }

   public class ptraer14__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// An array position is the cursor number that execute and close use: 0 is the select and 1
      /// is the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// The array is static and built on the first call, so every instance shares the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00R2 = new Object[] {
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            Object[] prmP00R3 = new Object[] {
            new ParDef("@Tratamiento",GXType.NChar,1,0) ,
            new ParDef("@Apellidos",GXType.NChar,40,0) ,
            new ParDef("@Nombres",GXType.NChar,40,0) ,
            new ParDef("@ComunaNombre",GXType.NChar,60,0) ,
            new ParDef("@Direccion",GXType.NChar,85,0) ,
            new ParDef("@NroCliente",GXType.NChar,10,0) ,
            new ParDef("@IdCliente",GXType.NChar,10,0) ,
            new ParDef("@Vendedor",GXType.Int32,6,0) ,
            new ParDef("@Telefono",GXType.NChar,15,0) ,
            new ParDef("@Celular",GXType.NChar,15,0) ,
            new ParDef("@Correo",GXType.NChar,100,0) ,
            new ParDef("@Acta_TGT_FGNR",GXType.NChar,17,0)
            };
            // The select matches on both country and VIN. In the update, each column gets its new
            // value only when it is NULL or '' (0 for Vendedor); otherwise the CASE keeps the
            // current value.
            def= new CursorDef[] {
                new CursorDef("P00R2", "SELECT R.[R14_Titulo], R.[R14_NNam], R.[R14_VNam], R.[R14_Ort], R.[R14_Srt], R.[R14_DuId], R.[R14_NroIco], R.[R14_Vendedor], R.[R14_Pri], R.[R14_Han], R.[R14_Email] FROM [Datos_R14] R, [ActaEntrega] A WHERE A.[Acta_TGT_FGNR] = @Acta_TGT_FGNR AND R.[tbCountry] = A.[tbCountry] AND R.[R14_Chassis] = A.[Acta_TGT_FGNR] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00R2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00R3", "UPDATE [ActaEntrega] SET [Acta_RC13_Tratamiento] = CASE WHEN COALESCE([Acta_RC13_Tratamiento], '') = '' THEN @Tratamiento ELSE [Acta_RC13_Tratamiento] END, [Acta_RC13_Apellidos] = CASE WHEN COALESCE([Acta_RC13_Apellidos], '') = '' THEN @Apellidos ELSE [Acta_RC13_Apellidos] END, [Acta_RC13_Nombres] = CASE WHEN COALESCE([Acta_RC13_Nombres], '') = '' THEN @Nombres ELSE [Acta_RC13_Nombres] END, [Acta_RC13_ComunaNombre] = CASE WHEN COALESCE([Acta_RC13_ComunaNombre], '') = '' THEN @ComunaNombre ELSE [Acta_RC13_ComunaNombre] END, [Acta_RC13_Direccion] = CASE WHEN COALESCE([Acta_RC13_Direccion], '') = '' THEN @Direccion ELSE [Acta_RC13_Direccion] END, [Acta_RC13_NroCliente] = CASE WHEN COALESCE([Acta_RC13_NroCliente], '') = '' THEN @NroCliente ELSE [Acta_RC13_NroCliente] END, [Acta_RC13_IdCliente] = CASE WHEN COALESCE([Acta_RC13_IdCliente], '') = '' THEN @IdCliente ELSE [Acta_RC13_IdCliente] END, [Acta_RC13_Vendedor] = CASE WHEN COALESCE([Acta_RC13_Vendedor], 0) = 0 THEN @Vendedor ELSE [Acta_RC13_Vendedor] END, [Acta_RC13_Telefono] = CASE WHEN COALESCE([Acta_RC13_Telefono], '') = '' THEN @Telefono ELSE [Acta_RC13_Telefono] END, [Acta_RC13_Celular] = CASE WHEN COALESCE([Acta_RC13_Celular], '') = '' THEN @Celular ELSE [Acta_RC13_Celular] END, [Acta_RC13_Correo] = CASE WHEN COALESCE([Acta_RC13_Correo], '') = '' THEN @Correo ELSE [Acta_RC13_Correo] END WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP00R3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order into the buf indices laid out by initialize;
               // only Vendedor is read as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  return;
         }
      }
   }
}
