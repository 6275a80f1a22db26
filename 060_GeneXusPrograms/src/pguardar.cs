/*
   Saves a delivery record filled in on the mobile side (SDTActaDeEntrega): its ActaEntrega columns,
   then each accessory (updated when the record already has it, else inserted), and reads the
   country's PDF folder (ERPParametros, ParCodigo 1). Its helper pguardar__default and its REST
   service pguardar_services are in Programs.cs.
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pguardar : GXProcedure
   {
      /// <summary>
      /// The standalone form builds and loads its own context, so IsMain is true and cleanup closes
      /// its connections.
      /// </summary>
      public pguardar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// The nested form shares the caller's context and connections and leaves them open.
      /// </summary>
      public pguardar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref SdtSDTActaDeEntrega aP0_SDTActaDeEntrega ,
                           ref string aP1_error )
      {
         this.AV8SDTActaDeEntrega = aP0_SDTActaDeEntrega;
         this.AV9error = aP1_error;
         // initialize must run before ExecutePrivate, because it creates pr_default and the
         // single-element buffers the cursors read into.
         initialize();
         ExecutePrivate();
         aP0_SDTActaDeEntrega=this.AV8SDTActaDeEntrega;
         aP1_error=this.AV9error;
      }

      protected override void ExecutePrivate( )
      {
         AV10Acta_TGT_FGNR = AV8SDTActaDeEntrega.gxTpr_Acta_tgt_fgnr;
         AV34tbCountry = AV8SDTActaDeEntrega.gxTpr_Tbcountry;
         /* Using cursor P001C5 */
         pr_default.execute(3, new Object[] {false, AV8SDTActaDeEntrega.gxTpr_Acta_km, false, AV8SDTActaDeEntrega.gxTpr_Acta_estado, false, AV8SDTActaDeEntrega.gxTpr_Acta_placapatente, false, AV8SDTActaDeEntrega.gxTpr_Acta_combustible, false, AV8SDTActaDeEntrega.gxTpr_Acta_usuario, false, AV8SDTActaDeEntrega.gxTpr_Acta_aceptanotificaciones, false, AV8SDTActaDeEntrega.gxTpr_Acta_aceptalegal, false, AV8SDTActaDeEntrega.gxTpr_Acta_contactonombre, false, AV8SDTActaDeEntrega.gxTpr_Acta_contactocorreo, false, AV8SDTActaDeEntrega.gxTpr_Acta_contactocelular, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_vendedor, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_telefono, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_correo, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_celular, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_ciudad, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_comunanombre, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_comunacarlos, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_comunaid, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_direccion, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_apellidos, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_nombres, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_idcliente, false, AV8SDTActaDeEntrega.gxTpr_Acta_rc13_tratamiento, false, AV8SDTActaDeEntrega.gxTpr_Acta_hora, false, AV8SDTActaDeEntrega.gxTpr_Acta_fecha, AV10Acta_TGT_FGNR});
         // Cursor 3 writes the record once, before any accessory. Each column value is preceded by
         // a false flag, and the record number comes last with no flag. The cursor is closed at
         // once because it returns no rows.
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
         // An empty accessory list skips every accessory write, but the country lookup after the
         // loop still runs.
         foreach ( SdtSDTActaDeEntrega_AccesoriosItem AV23Item in AV8SDTActaDeEntrega.gxTpr_Accesorios )
         {
            // The flag is reset for each item, so a match found for an earlier accessory cannot
            // suppress an insert for a later one.
            AV25Existe = false;
            /* Using cursor P001C2 */
            pr_default.execute(0, new Object[] {AV10Acta_TGT_FGNR, AV23Item.gxTpr_Acccodigo});
            // Cursor 0 is opened with the record number and the item's code. The break inside the
            // loop means at most the first matching row is updated.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The row's key comes back from cursor 0, and the new name, order and ticket come
               // from the item.
               A20AccCodigo = P001C2_A20AccCodigo[0];
               A18Acta_TGT_FGNR = P001C2_A18Acta_TGT_FGNR[0];
               A26Acta_Acc_Nombre = AV23Item.gxTpr_Acta_acc_nombre;
               A27Acta_Acc_Orden = AV23Item.gxTpr_Acta_acc_orden;
               A28AccTicket = AV23Item.gxTpr_Accticket;
               AV25Existe = true;
               /* Using cursor P001C3 */
               pr_default.execute(1, new Object[] {false, A26Acta_Acc_Nombre, false, A27Acta_Acc_Orden, false, A28AccTicket, A18Acta_TGT_FGNR, A20AccCodigo});
               // Cursor 1 is given the three new values, each preceded by a false flag, and then
               // the row's record number and code as read by cursor 0.
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAccesorios") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed whether or not it found a row, before any insert runs.
            pr_default.close(0);
            // For example, if the record already has accessory 3 and the list holds 3 and 7, code
            // 3 is updated here and code 7 is inserted.
            if ( ! AV25Existe )
            {
               /* Using cursor P001C4 */
               pr_default.execute(2, new Object[] {AV10Acta_TGT_FGNR, AV23Item.gxTpr_Acccodigo, false, AV23Item.gxTpr_Acta_acc_nombre, false, AV23Item.gxTpr_Acta_acc_orden, false, AV23Item.gxTpr_Accticket});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("ActaEntregaAccesorios") ;
            }
         }
         /* Using cursor P001C6 */
         pr_default.execute(4, new Object[] {AV34tbCountry});
         // If cursor 4 finds no row for the country, the folder stays "" as set in initialize.
         if ( (pr_default.getStatus(4) != 101) )
         {
            AV35ParRutaPDFGraba = P001C6_A1ParRutaPDFGraba[0];
         }
         pr_default.close(4);
         // cleanup is called from inside ExecutePrivate, so the run ends here.
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors close on every run; connections close only when this procedure created its own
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
         AV10Acta_TGT_FGNR = "";
         AV34tbCountry = "";
         AV35ParRutaPDFGraba = "";
         A18Acta_TGT_FGNR = "";
         A26Acta_Acc_Nombre = "";
         // Each buffer is a one-element array that the cursor fills with the current row's value.
         // The n arrays hold the matching null flags.
         P001C2_A20AccCodigo = new short[1] ;
         P001C2_A18Acta_TGT_FGNR = new string[] {""} ;
         P001C2_A26Acta_Acc_Nombre = new string[] {""} ;
         P001C2_n26Acta_Acc_Nombre = new bool[] {false} ;
         P001C2_A27Acta_Acc_Orden = new short[1] ;
         P001C2_n27Acta_Acc_Orden = new bool[] {false} ;
         P001C2_A28AccTicket = new short[1] ;
         P001C2_n28AccTicket = new bool[] {false} ;
         P001C6_A2ParCodigo = new short[1] ;
         P001C6_A5tbCountry = new string[] {""} ;
         P001C6_A1ParRutaPDFGraba = new string[] {""} ;
         P001C6_n1ParRutaPDFGraba = new bool[] {false} ;
         // The provider gets one buffer list per cursor, numbered 0 to 4. Only cursors 0 and 4
         // return rows, so cursors 1 to 3, the writes, get empty lists.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pguardar__default(),
            new Object[][] {
                new Object[] {
               P001C2_A20AccCodigo, P001C2_A18Acta_TGT_FGNR, P001C2_A26Acta_Acc_Nombre, P001C2_n26Acta_Acc_Nombre, P001C2_A27Acta_Acc_Orden, P001C2_n27Acta_Acc_Orden, P001C2_A28AccTicket, P001C2_n28AccTicket
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001C6_A2ParCodigo, P001C6_A5tbCountry, P001C6_A1ParRutaPDFGraba, P001C6_n1ParRutaPDFGraba
               }
            }
         );
      }

      /// <summary>
      /// These fields hold the key of the accessory row found by cursor 0 and the values that
      /// cursor 1 writes back to it.
      /// </summary>
      private short A20AccCodigo ;
      private short A27Acta_Acc_Orden ;
      private short A28AccTicket ;
      private bool AV25Existe ;
      private string AV9error ;
      /// <summary>
      /// The record number is copied once from the record and then used as the key for every write
      /// in this run.
      /// </summary>
      private string AV10Acta_TGT_FGNR ;
      private string AV34tbCountry ;
      private string AV35ParRutaPDFGraba ;
      private string A18Acta_TGT_FGNR ;
      private string A26Acta_Acc_Nombre ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P001C2_A20AccCodigo ;
      private string[] P001C2_A18Acta_TGT_FGNR ;
      private string[] P001C2_A26Acta_Acc_Nombre ;
      private bool[] P001C2_n26Acta_Acc_Nombre ;
      private short[] P001C2_A27Acta_Acc_Orden ;
      private bool[] P001C2_n27Acta_Acc_Orden ;
      private short[] P001C2_A28AccTicket ;
      private bool[] P001C2_n28AccTicket ;
      private short[] P001C6_A2ParCodigo ;
      private string[] P001C6_A5tbCountry ;
      private string[] P001C6_A1ParRutaPDFGraba ;
      private bool[] P001C6_n1ParRutaPDFGraba ;
      private SdtSDTActaDeEntrega AV8SDTActaDeEntrega ;
   }

}
