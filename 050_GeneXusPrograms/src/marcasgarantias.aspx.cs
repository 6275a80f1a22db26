/*
 * Sets up a web page that handles Ajax events, telling the client for each event which fields to
 * send to a server handler and which to read back. InitializeDynEvents registers this metadata by
 * pairing each event name with a handler and its input and output parameter lists. When the page
 * is torn down, cleanup first releases the open data cursors through CloseCursors. It then closes
 * the context's connections, but only when the page runs as the main program.
 */
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Definitions;
namespace GeneXus.Programs
{
	public partial class marcasgarantias : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Returning true reports that the page takes Ajax event calls, which are the calls
		/// described by the metadata registered in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		public override void InitializeDynEvents( )
		{
			// Each event's metadata is built from two calls that use the same name. The first call
			// holds the handler and iparms and leaves the object unclosed. The second starts with
			// a comma and adds oparms and the closing brace, so the two strings only form a whole
			// object when joined in this order. ENTER is the only event here with postForm:true in
			// its inputs.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7MarcaCodigo',fld:'vMARCACODIGO',pic:'',type:'char'},{av:'AV15usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("ENTER",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			// REFRESH is the only event that sends the ten MARCACORREO fields. Like every other
			// event here, it returns just TBCOUNTRY, the dynCorreosCodigo control and
			// CORREOSCODIGO.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A1001MarcaCorreoGtia7',fld:'MARCACORREOGTIA7',pic:'@!',type:'char'},{av:'A1000MarcaCorreoGtia6',fld:'MARCACORREOGTIA6',pic:'@!',type:'char'},{av:'A999MarcaCorreoGtia5',fld:'MARCACORREOGTIA5',pic:'@!',type:'char'},{av:'A998MarcaCorreoGtia4',fld:'MARCACORREOGTIA4',pic:'@!',type:'char'},{av:'A877MarcaCorreoGtia3',fld:'MARCACORREOGTIA3',pic:'@!',type:'char'},{av:'A854MarcaCorreoFoto',fld:'MARCACORREOFOTO',pic:'@!',type:'char'},{av:'A853MarcaCorreoCedula',fld:'MARCACORREOCEDULA',pic:'@!',type:'char'},{av:'A852MarcaCorreoPDF',fld:'MARCACORREOPDF',pic:'@!',type:'char'},{av:'A851MarcaCorreoGtia2',fld:'MARCACORREOGTIA2',pic:'@!',type:'char'},{av:'A850MarcaCorreoGtia',fld:'MARCACORREOGTIA',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			// Every VALID_ event lists TBCOUNTRY, dynCorreosCodigo and CORREOSCODIGO as both
			// inputs and outputs, so its handler can send back those three values no matter which
			// field was validated.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			// VALID_MARCACODIGO is the only validation that also sends MARCACODIGO and
			// MARCADESCRIPCION, and it returns MARCADESCRIPCION. This lets the shown description
			// change when the code field is validated.
			setEventMetadata("VALID_MARCACODIGO","{handler:'Valid_Marcacodigo',iparms:[{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'A417MarcaDescripcion',fld:'MARCADESCRIPCION',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_MARCACODIGO",",oparms:[{av:'A417MarcaDescripcion',fld:'MARCADESCRIPCION',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			setEventMetadata("VALID_MARCAMANTENCION","{handler:'Valid_Marcamantencion',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_MARCAMANTENCION",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			setEventMetadata("VALID_MARCACODIGOAAK","{handler:'Valid_Marcacodigoaak',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_MARCACODIGOAAK",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			setEventMetadata("VALID_CORREOSCODIGO","{handler:'Valid_Correoscodigo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_CORREOSCODIGO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			setEventMetadata("VALID_MARCAGTIANAMEARCHIVO","{handler:'Valid_Marcagtianamearchivo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_MARCAGTIANAMEARCHIVO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			setEventMetadata("VALID_MARCAGTIAEXTNAMEARCHIVO","{handler:'Valid_Marcagtiaextnamearchivo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_MARCAGTIAEXTNAMEARCHIVO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
			setEventMetadata("VALID_MARCAGTIAEXT2NAMEARCHIVO","{handler:'Valid_Marcagtiaext2namearchivo',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]");
			setEventMetadata("VALID_MARCAGTIAEXT2NAMEARCHIVO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCorreosCodigo'},{av:'A28CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9',type:'int'}]}");
		}

		/// <summary>
		/// Cursors are released before any connection is closed. A page not running as main leaves
		/// the context's connections open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors() ;
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Only cursor numbers 1, 29, 28 and 21 of pr_default are closed here; any other cursor is
		/// left as it is by this method.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(29);
			pr_default.close(28);
			pr_default.close(21);
		}
	}
}
