/*
 * Server-side validation handlers and event wiring for a web form whose field values come from
 * dynamic combo controls. Each Valid_ handler first copies the combos' current values into the
 * matching attribute fields. It then looks rows up through numbered pr_default cursors, always
 * filtered by A5tbCountry, and flags failures through GX_msglist, AnyError and GX_FocusControl.
 * Finally it calls dynload_actions and pushes results back with AssignAttri. InitializeDynEvents
 * declares, per event, which fields the client posts in and which it receives back, so those lists
 * must stay in step with the handlers. cleanup releases cursors and, for the main object only,
 * connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Web;
namespace GeneXus.Programs
{
   public partial class cupones : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the quantity field and the GXC1 counter for the ID being entered. Cursor 17 takes
      /// the country, the ID's flag and the ID as parameters, and the values are read from the
      /// first element of its result buffers.
      /// </summary>
      public void Valid_Cupones_id( )
      {
         // The flag paired with the ID is cleared before it is passed to cursor 17 together with
         // the ID.
         n768Cupones_ID = false;
         n787Cupones_MarcaCodigo = false;
         // Combo values are copied into the attributes before any lookup, so the handler works
         // with what the user currently has selected rather than stale server values.
         A787Cupones_MarcaCodigo =  dynCupones_MarcaCodigo.CurrentValue;
         n787Cupones_MarcaCodigo = false;
         A781AccCupMarcaCodigo =  dynAccCupMarcaCodigo.CurrentValue;
         A777AccCupCodigo =  dynAccCupCodigo.CurrentValue;
         n40000GXC1 = false;
         /* Using cursor T001B23 */
         pr_default.execute(17, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         // A status of 101 is taken as "no row found"; any other status means the buffers hold a
         // row to read.
         if ( (pr_default.getStatus(17) != 101) )
         {
            A791Cupones_Cantidad = T001B23_A791Cupones_Cantidad[0];
            A40000GXC1 = T001B23_A40000GXC1[0];
            n40000GXC1 = T001B23_n40000GXC1[0];
         }
         else
         {
            // No matching row resets both outputs to zero. No message is raised, so an unknown ID
            // is not reported as an error here.
            A791Cupones_Cantidad = 0;
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         // The cursor is closed right after use; CloseCursors also closes 17 so it is released
         // during cleanup.
         pr_default.close(17);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A791Cupones_Cantidad), 4, 0, ".", "")));
         // Width 9 here matches the 999999999 picture declared for GXC1.
         AssignAttri("", false, "A40000GXC1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A40000GXC1), 9, 0, ".", "")));
      }

      /// <summary>
      /// Requires a brand code and does no database lookup.
      /// </summary>
      public void Valid_Cupones_marcacodigo( )
      {
         n787Cupones_MarcaCodigo = false;
         A787Cupones_MarcaCodigo =  dynCupones_MarcaCodigo.CurrentValue;
         n787Cupones_MarcaCodigo = false;
         A781AccCupMarcaCodigo =  dynAccCupMarcaCodigo.CurrentValue;
         A777AccCupCodigo =  dynAccCupCodigo.CurrentValue;
         // RTrim makes a value made only of spaces count as empty, so "   " fails the same way as
         // "".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A787Cupones_MarcaCodigo)) )
         {
            // The error is tied to the CUPONES_MARCACODIGO field, and focus is moved to its combo.
            // dynload_actions still runs afterwards, whether or not the check failed.
            GX_msglist.addItem("Debe Ingresar Marca", 1, "CUPONES_MARCACODIGO");
            AnyError = 1;
            GX_FocusControl = dynCupones_MarcaCodigo_Internalname;
         }
         dynload_actions( ) ;
      }

      /// <summary>
      /// Checks the entered code against two lookups and returns its name. Cursor 33 looks up the
      /// code alone, and cursor 34 looks up the code together with the brand, so one check can pass
      /// while the other fails.
      /// </summary>
      public void Valid_Acccupcodigo( )
      {
         n787Cupones_MarcaCodigo = false;
         A787Cupones_MarcaCodigo =  dynCupones_MarcaCodigo.CurrentValue;
         n787Cupones_MarcaCodigo = false;
         A781AccCupMarcaCodigo =  dynAccCupMarcaCodigo.CurrentValue;
         A777AccCupCodigo =  dynAccCupCodigo.CurrentValue;
         // The name's flag is reset before the lookup, then overwritten from the cursor buffer.
         n778AccCupNombre = false;
         /* Using cursor T001B39 */
         pr_default.execute(33, new Object[] {A5tbCountry, A777AccCupCodigo});
         if ( (pr_default.getStatus(33) == 101) )
         {
            // The message is tagged ForeignKeyNotFound and bound to ACCCUPCODIGO. Execution
            // continues, so the second lookup still runs.
            GX_msglist.addItem("No existe 'Accesorios Cupon'.", "ForeignKeyNotFound", 1, "ACCCUPCODIGO");
            AnyError = 1;
            GX_FocusControl = dynAccCupCodigo_Internalname;
         }
         // The name and its flag are copied from the cursor 33 buffers.
         A778AccCupNombre = T001B39_A778AccCupNombre[0];
         n778AccCupNombre = T001B39_n778AccCupNombre[0];
         pr_default.close(33);
         /* Using cursor T001B40 */
         pr_default.execute(34, new Object[] {A5tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
         if ( (pr_default.getStatus(34) == 101) )
         {
            // The message is bound to ACCCUPMARCACODIGO, but focus goes to the code combo.
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "ACCCUPMARCACODIGO");
            AnyError = 1;
            GX_FocusControl = dynAccCupCodigo_Internalname;
         }
         pr_default.close(34);
         dynload_actions( ) ;
         // getValidValue is only consulted when the combo has items; with an empty list the typed
         // value is kept.
         if ( dynAccCupCodigo.ItemCount > 0 )
         {
            A777AccCupCodigo = dynAccCupCodigo.getValidValue(A777AccCupCodigo);
         }
         // For ajax requests the combo is re-synced to the normalised value, with trailing spaces
         // removed by RTrim.
         if ( context.isAjaxRequest( ) )
         {
            dynAccCupCodigo.CurrentValue = StringUtil.RTrim( A777AccCupCodigo);
         }
         if ( dynAccCupMarcaCodigo.ItemCount > 0 )
         {
            A781AccCupMarcaCodigo = dynAccCupMarcaCodigo.getValidValue(A781AccCupMarcaCodigo);
         }
         if ( context.isAjaxRequest( ) )
         {
            dynAccCupMarcaCodigo.CurrentValue = StringUtil.RTrim( A781AccCupMarcaCodigo);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A778AccCupNombre", StringUtil.RTrim( A778AccCupNombre));
      }

      /// <summary>
      /// Returning true lets this page handle the ajax events declared in InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered with two calls. The first gives the handler name and iparms,
         // the fields posted in. The second continues that string with ",oparms", the fields
         // returned to the client. Almost every entry carries dynCupones_MarcaCodigo and
         // A787Cupones_MarcaCodigo both in and out, so the brand combo stays in sync after any
         // event.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV8Cupones_ID',fld:'vCUPONES_ID',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'dynAccCupMarcaCodigo'},{av:'A781AccCupMarcaCodigo',fld:'ACCCUPMARCACODIGO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynAccCupCodigo'},{av:'A777AccCupCodigo',fld:'ACCCUPCODIGO',pic:'@!',type:'char'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         // The iparms here match what Valid_Cupones_id reads: the ID, the country and the combo
         // codes. The oparms include the two values it sends back with AssignAttri.
         setEventMetadata("VALID_CUPONES_ID","{handler:'Valid_Cupones_id',iparms:[{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'},{av:'dynAccCupMarcaCodigo'},{av:'A781AccCupMarcaCodigo',fld:'ACCCUPMARCACODIGO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynAccCupCodigo'},{av:'A777AccCupCodigo',fld:'ACCCUPCODIGO',pic:'@!',type:'char'},{av:'A791Cupones_Cantidad',fld:'CUPONES_CANTIDAD',pic:'ZZZ9',type:'int'},{av:'A40000GXC1',fld:'GXC1',pic:'999999999',type:'int'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_CUPONES_ID",",oparms:[{av:'A791Cupones_Cantidad',fld:'CUPONES_CANTIDAD',pic:'ZZZ9',type:'int'},{av:'A40000GXC1',fld:'GXC1',pic:'999999999',type:'int'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_CUPONES_FECHADESDE","{handler:'Valid_Cupones_fechadesde',iparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_CUPONES_FECHADESDE",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_CUPONES_FECHAHASTA","{handler:'Valid_Cupones_fechahasta',iparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_CUPONES_FECHAHASTA",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_CUPONES_MARCACODIGO","{handler:'Valid_Cupones_marcacodigo',iparms:[{av:'dynAccCupMarcaCodigo'},{av:'A781AccCupMarcaCodigo',fld:'ACCCUPMARCACODIGO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynAccCupCodigo'},{av:'A777AccCupCodigo',fld:'ACCCUPCODIGO',pic:'@!',type:'char'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_CUPONES_MARCACODIGO",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_ACCCUPMARCACODIGO","{handler:'Valid_Acccupmarcacodigo',iparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_ACCCUPMARCACODIGO",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         // A778AccCupNombre is listed as an output so the name looked up by Valid_Acccupcodigo
         // reaches the form.
         setEventMetadata("VALID_ACCCUPCODIGO","{handler:'Valid_Acccupcodigo',iparms:[{av:'dynAccCupMarcaCodigo'},{av:'A781AccCupMarcaCodigo',fld:'ACCCUPMARCACODIGO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynAccCupCodigo'},{av:'A777AccCupCodigo',fld:'ACCCUPCODIGO',pic:'@!',type:'char'},{av:'A778AccCupNombre',fld:'ACCCUPNOMBRE',pic:'@!',type:'char'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_ACCCUPCODIGO",",oparms:[{av:'A778AccCupNombre',fld:'ACCCUPNOMBRE',pic:'@!',type:'char'},{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_ACCCUPDESCUENTO","{handler:'Valid_Acccupdescuento',iparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_ACCCUPDESCUENTO",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
         setEventMetadata("VALID_ACCCUPDETESTADO","{handler:'Valid_Acccupdetestado',iparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]");
         setEventMetadata("VALID_ACCCUPDETESTADO",",oparms:[{av:'dynCupones_MarcaCodigo'},{av:'A787Cupones_MarcaCodigo',fld:'CUPONES_MARCACODIGO',pic:'',type:'char'}]}");
      }

      /// <summary>
      /// Cursors are always closed, but connections are closed only when IsMain is true, so that
      /// case alone releases the connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Cursors 17, 33 and 34 are the ones the handlers above use. Closing a cursor again after a
      /// handler has already closed it is part of normal cleanup.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(33);
         pr_default.close(27);
         pr_default.close(34);
         pr_default.close(6);
         pr_default.close(32);
         pr_default.close(17);
      }

   }

}
