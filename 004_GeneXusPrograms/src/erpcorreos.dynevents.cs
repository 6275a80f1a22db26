/*
 * Tells the client which server handler answers each event on the erpcorreos web panel, and which
 * form fields and control properties go to that handler and come back. It also releases the
 * panel's database resources at teardown. InitializeDynEvents registers every event with two
 * consecutive calls under the same key. The first string opens the object with the handler name
 * and its inputs, and the second adds the outputs and closes it. Every event, including each field
 * validation, both sends and receives A74CorreosAutentificacion and A79CorreosSecurity. cleanup
 * closes cursors through CloseCursors before it decides whether to close connections.
 */
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Db;
using GeneXus.SOAP;
using GeneXus.Security;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
namespace GeneXus.Programs
{
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is described by a pair of setEventMetadata calls that share one key. Inputs
      /// (iparms) go in the first fragment and outputs (oparms) in the second. To change what an
      /// event sends or returns, edit the matching half: a field placed only in iparms is read by
      /// the handler but its changed value is not listed for return.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER is the only event marked postForm:true. It is also the only event that reads
         // A5tbCountry, AV8CorreosCodigo and AV13usrcod. Its output list holds just the two shared
         // fields, so those are the only values this description names for return after
         // UserMainFullajax runs.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'AV8CorreosCodigo',fld:'vCORREOSCODIGO',pic:'ZZZ9',type:'int'},{av:'AV13usrcod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         // This fragment begins with a comma and ends with the closing brace, so it only completes
         // an object when it follows the ENTER fragment above. Moving it, reordering it or
         // dropping either half leaves the ENTER description unbalanced.
         setEventMetadata("ENTER",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // REFRESH reads Gx_mode as well as the two shared fields, and its handler is Refresh.
         // Like ENTER, it lists only A74CorreosAutentificacion and A79CorreosSecurity as outputs,
         // so Gx_mode is read but not returned.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // The first of four tab events, whose handlers run from E120A2 to E150A2. Each tab event
         // reads AV15TabOrder and lists it again as an output, so a new value set by the handler
         // is returned to the client. Apart from the handler name, all four input lists are
         // identical.
         setEventMetadata("'ETBLBASICO'","{handler:'E120A2',iparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         // All four tab events share this output list: Visible on TBLBASICO, TBLCUERPO, TBLPIE and
         // TBLDESTINATARIOS, and Background on the four tab cells. These entries use ctrl and prop
         // instead of fld because they are control properties, not field values. Every tab event
         // returns the state of all tabs, not only its own. A new tab therefore needs its Visible
         // and Background entries in each of these lists, plus an event pair of its own.
         setEventMetadata("'ETBLBASICO'",",oparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'tblTblbasico_Visible',ctrl:'TBLBASICO',prop:'Visible'},{av:'tblTblcuerpo_Visible',ctrl:'TBLCUERPO',prop:'Visible'},{av:'tblTblpie_Visible',ctrl:'TBLPIE',prop:'Visible'},{av:'tblTbldestinatarios_Visible',ctrl:'TBLDESTINATARIOS',prop:'Visible'},{av:'tblTabletabbasico_Background',ctrl:'TABLETABBASICO',prop:'Background'},{av:'tblTabletabcuerpo_Background',ctrl:'TABLETABCUERPO',prop:'Background'},{av:'tblTabletabpie_Background',ctrl:'TABLETABPIE',prop:'Background'},{av:'tblTabletabdestinatarios_Background',ctrl:'TABLETABDESTINATARIOS',prop:'Background'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // Same inputs as 'ETBLBASICO'; only the handler, E130A2, differs.
         setEventMetadata("'ETBLCUERPO'","{handler:'E130A2',iparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         // Same as the 'ETBLBASICO' outputs, so switching to this tab can show or hide any of the
         // four tables and recolour any of the four tab cells.
         setEventMetadata("'ETBLCUERPO'",",oparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'tblTblbasico_Visible',ctrl:'TBLBASICO',prop:'Visible'},{av:'tblTblcuerpo_Visible',ctrl:'TBLCUERPO',prop:'Visible'},{av:'tblTblpie_Visible',ctrl:'TBLPIE',prop:'Visible'},{av:'tblTbldestinatarios_Visible',ctrl:'TBLDESTINATARIOS',prop:'Visible'},{av:'tblTabletabbasico_Background',ctrl:'TABLETABBASICO',prop:'Background'},{av:'tblTabletabcuerpo_Background',ctrl:'TABLETABCUERPO',prop:'Background'},{av:'tblTabletabpie_Background',ctrl:'TABLETABPIE',prop:'Background'},{av:'tblTabletabdestinatarios_Background',ctrl:'TABLETABDESTINATARIOS',prop:'Background'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // Third tab event, handled by E140A2, with the same inputs as the other tabs.
         setEventMetadata("'ETBLPIE'","{handler:'E140A2',iparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("'ETBLPIE'",",oparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'tblTblbasico_Visible',ctrl:'TBLBASICO',prop:'Visible'},{av:'tblTblcuerpo_Visible',ctrl:'TBLCUERPO',prop:'Visible'},{av:'tblTblpie_Visible',ctrl:'TBLPIE',prop:'Visible'},{av:'tblTbldestinatarios_Visible',ctrl:'TBLDESTINATARIOS',prop:'Visible'},{av:'tblTabletabbasico_Background',ctrl:'TABLETABBASICO',prop:'Background'},{av:'tblTabletabcuerpo_Background',ctrl:'TABLETABCUERPO',prop:'Background'},{av:'tblTabletabpie_Background',ctrl:'TABLETABPIE',prop:'Background'},{av:'tblTabletabdestinatarios_Background',ctrl:'TABLETABDESTINATARIOS',prop:'Background'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // Fourth tab event, handled by E150A2; it is the last of the four that share the output
         // list.
         setEventMetadata("'ETBLDESTINATARIOS'","{handler:'E150A2',iparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("'ETBLDESTINATARIOS'",",oparms:[{av:'AV15TabOrder',fld:'vTABORDER',pic:'ZZZ9',type:'int'},{av:'tblTblbasico_Visible',ctrl:'TBLBASICO',prop:'Visible'},{av:'tblTblcuerpo_Visible',ctrl:'TBLCUERPO',prop:'Visible'},{av:'tblTblpie_Visible',ctrl:'TBLPIE',prop:'Visible'},{av:'tblTbldestinatarios_Visible',ctrl:'TBLDESTINATARIOS',prop:'Visible'},{av:'tblTabletabbasico_Background',ctrl:'TABLETABBASICO',prop:'Background'},{av:'tblTabletabcuerpo_Background',ctrl:'TABLETABCUERPO',prop:'Background'},{av:'tblTabletabpie_Background',ctrl:'TABLETABPIE',prop:'Background'},{av:'tblTabletabdestinatarios_Background',ctrl:'TABLETABDESTINATARIOS',prop:'Background'},{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // From here to the end, each VALID_ key is a field validation event whose handler is
         // named Valid_ followed by the field name. These events carry only the two shared fields
         // in and out, and none of the other values on the form. A validation that needs another
         // field's value would need that field added to its own iparms.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // The validation for CORREOSCODIGO carries only the two shared fields, not
         // AV8CorreosCodigo; ENTER is the event that reads that value.
         setEventMetadata("VALID_CORREOSCODIGO","{handler:'Valid_Correoscodigo',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSCODIGO",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSDESCRIPCION","{handler:'Valid_Correosdescripcion',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSDESCRIPCION",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSSERVIDOR","{handler:'Valid_Correosservidor',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSSERVIDOR",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSPORT","{handler:'Valid_Correosport',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSPORT",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // The user and password validations follow the same pattern: only the shared pair travels
         // with them.
         setEventMetadata("VALID_CORREOSUSER","{handler:'Valid_Correosuser',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSUSER",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSPASSWORD","{handler:'Valid_Correospassword',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSPASSWORD",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // Validation of CORREOSAUTENTIFICACION. That field is already one of the two shared
         // fields, so here the validated value itself appears in both iparms and oparms.
         setEventMetadata("VALID_CORREOSAUTENTIFICACION","{handler:'Valid_Correosautentificacion',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSAUTENTIFICACION",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // Validation of CORREOSSECURITY, the other shared field, which likewise appears in both
         // lists of its own event.
         setEventMetadata("VALID_CORREOSSECURITY","{handler:'Valid_Correossecurity',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSSECURITY",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSDENAME","{handler:'Valid_Correosdename',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSDENAME",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSDEMAIL","{handler:'Valid_Correosdemail',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSDEMAIL",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSESTADO","{handler:'Valid_Correosestado',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSESTADO",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSPATH","{handler:'Valid_Correospath',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSPATH",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSASUNTO","{handler:'Valid_Correosasunto',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSASUNTO",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSBODY","{handler:'Valid_Correosbody',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSBODY",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_CORREOSPIE","{handler:'Valid_Correospie',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSPIE",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // The two line validations, for CORREOSLINEAUSER and CORREOSLINEAPARA, close the
         // registration list, and the pattern is the same for both.
         setEventMetadata("VALID_CORREOSLINEAUSER","{handler:'Valid_Correoslineauser',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSLINEAUSER",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
         // This pair is the last registration, so any new event is added after it as a new pair of
         // calls.
         setEventMetadata("VALID_CORREOSLINEAPARA","{handler:'Valid_Correoslineapara',iparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]");
         setEventMetadata("VALID_CORREOSLINEAPARA",",oparms:[{av:'A74CorreosAutentificacion',fld:'CORREOSAUTENTIFICACION',pic:'9',type:'int'},{av:'A79CorreosSecurity',fld:'CORREOSSECURITY',pic:'9',type:'int'}]}");
      }

      /// <summary>
      /// Releases what this object holds open against the database. Cursors are always closed,
      /// while connections are closed only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         // Runs first so that the cursors are closed while their connection is still open. Closing
         // connections first would leave the cursors to be closed on a connection that is already
         // shut.
         CloseCursors();
         // When IsMain is false, the connections in context are left open, and this call releases
         // only the cursors closed by CloseCursors.
         if ( IsMain )
         {
            // Closes the connections held by context. This is reached only for the main object,
            // after its cursors have been closed.
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes exactly two cursor numbers, 1 and 3, on pr_default. Any other cursor number used on
      /// pr_default is not closed here, so a cursor added to this object would need its own close
      /// call in this method.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }

   }

}
