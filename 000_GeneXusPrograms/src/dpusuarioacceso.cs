/*
 * Lists the objects a user is granted in a country. execute stores the keys, initialize builds an
 * empty collection and the cursor buffers, and ExecutePrivate walks every row of cursor 0,
 * appending one item per row with the access type code and name and the object code, name and
 * state. A user with no granted objects gets an empty collection, not null.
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
   /// Data provider of a user's access rights: every object granted to the user (ERPUsuarioTipoObjeto
   /// with state "S") with its access type and the names and state of both, of every type: the
   /// callers match each item's type themselves.
   /// </summary>
   public class dpusuarioacceso : GXProcedure
   {
      /// <summary>
      /// Runs inside the caller's context instead of creating its own.
      /// </summary>
      public dpusuarioacceso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The keys are stored before initialize and ExecutePrivate. initialize builds a new
      /// collection, so every call returns its own list.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_UsrCod ,
                           string aP2_TipoAccCod ,
                           out GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> aP3_Gxm2rootcol )
      {
         this.AV5tbCountry = aP0_tbCountry;
         this.AV6UsrCod = aP1_UsrCod;
         this.AV7TipoAccCod = aP2_TipoAccCod;
         initialize();
         ExecutePrivate();
         aP3_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Loops until status 101, meaning no more rows. Each readNext refills slot 0 of the buffers,
      /// so the item must be built from the current row before advancing. A new item is created for
      /// each row and appended, so the list follows the query's order.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00DP2 */
         pr_default.execute(0, new Object[] {AV5tbCountry, AV6UsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdttipoacceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
            Gxm1sdttipoacceso.gxTpr_Tipoacccod = P00DP2_A34TipoAccCod[0];
            Gxm1sdttipoacceso.gxTpr_Tipoaccnom = P00DP2_A42TipoAccNom[0];
            Gxm1sdttipoacceso.gxTpr_Tipoaccobjcod = P00DP2_A35TipoAccObjCod[0];
            Gxm1sdttipoacceso.gxTpr_Tipoaccobjnom = P00DP2_A43TipoAccObjNom[0];
            Gxm1sdttipoacceso.gxTpr_Tipoaccobjest = P00DP2_A44TipoAccObjEst[0];
            Gxm2rootcol.Add(Gxm1sdttipoacceso, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
      }

      /// <summary>
      /// The buffers are one-element arrays listed in SELECT column order, the same order
      /// getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         Gxm2rootcol = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "ActaEntrega_WEB");
         P00DP2_A34TipoAccCod = new string[] {""} ;
         P00DP2_A42TipoAccNom = new string[] {""} ;
         P00DP2_A35TipoAccObjCod = new string[] {""} ;
         P00DP2_A43TipoAccObjNom = new string[] {""} ;
         P00DP2_A44TipoAccObjEst = new short[1] ;
         pr_default = new DataStoreProvider(context, new dpusuarioacceso__default(),
            new Object[][] {
                new Object[] {
               P00DP2_A34TipoAccCod, P00DP2_A42TipoAccNom, P00DP2_A35TipoAccObjCod, P00DP2_A43TipoAccObjNom, P00DP2_A44TipoAccObjEst
               }
            }
         );
      }

      private string AV5tbCountry ;
      private string AV6UsrCod ;
      private string AV7TipoAccCod ;
      private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> Gxm2rootcol ;
      private SdtSdtTipoAcceso_SdtTipoAccesoItem Gxm1sdttipoacceso ;
      private IDataStoreProvider pr_default ;
      private string[] P00DP2_A34TipoAccCod ;
      private string[] P00DP2_A42TipoAccNom ;
      private string[] P00DP2_A35TipoAccObjCod ;
      private string[] P00DP2_A43TipoAccObjNom ;
      private short[] P00DP2_A44TipoAccObjEst ;
   }

   public class dpusuarioacceso__default : DataStoreHelperBase, IDataStoreHelper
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
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@UsrCod",GXType.NChar,30,0)
            };
            // The inner joins keep only grants whose access type and object rows exist in the same
            // country. Only grants with TipoAccObjUsuEst 'S' are returned. The object's own state,
            // TipoAccObjEst, is returned but not filtered on. Rows come ordered by access type,
            // then by the object's order within that type.
            def= new CursorDef[] {
                new CursorDef("P00DP2", "SELECT T1.[TipoAccCod], T2.[TipoAccNom], T1.[TipoAccObjCod], T3.[TipoAccObjNom], T3.[TipoAccObjEst] FROM (([ERPUsuarioTipoObjeto] T1 WITH (NOLOCK) INNER JOIN [ERPTipoAcceso] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[TipoAccCod] = T1.[TipoAccCod]) INNER JOIN [ERPTipoAccesoObjetos] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[TipoAccCod] = T1.[TipoAccCod] AND T3.[TipoAccObjCod] = T1.[TipoAccObjCod]) WHERE T1.[tbCountry] = @tbCountry AND T1.[UsrCod] = @UsrCod AND T1.[TipoAccObjUsuEst] = 'S' ORDER BY T1.[TipoAccCod], T3.[TipoAccObjOrd]", false, GxErrorMask.GX_NOMASK, false, this,prmP00DP2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Codes are read with width 20 and names with width 50. The callers shown trim or
               // right-trim the codes before comparing them.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
