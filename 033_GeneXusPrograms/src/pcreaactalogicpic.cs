/*
 * Runs one procedure that uses either its own new context or one shared by a caller, and takes a
 * key string, a sender string, a folio number, a user code and an operation string. Each entry
 * point copies its arguments into fields and runs the work. It then copies the folio, the user
 * code and the operation back through the caller's ref parameters.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class pcreaactalogicpic : GXProcedure {
		public pcreaactalogicpic( )
		{
			context = new GeneXus.Application.GxContext();
			// Stores are loaded into the new context before the next line looks them up by name.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores ( context);
			dsFinanzas = context.GetDataStore("Finanzas");dsSytaVia = context.GetDataStore("SytaVia");dsDefault = context.GetDataStore("Default");
			// IsMain marks that this instance created its own context, and the sharing constructor
			// sets it to false.
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Shares the caller's context. The Finanzas, SytaVia and Default stores must already
		/// be loaded in it.
		/// </summary>
		public pcreaactalogicpic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");dsSytaVia = context.GetDataStore("SytaVia");dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Acta_TGT_FGNR ,
			string aP1_CorreoDe ,
			ref int aP2_CorreoFolioActa ,
			ref string aP3_usrCod ,
			ref string aP4_Op )
		{
			this.AV72Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			this.AV55CorreoDe = aP1_CorreoDe;
			this.AV61CorreoFolioActa = aP2_CorreoFolioActa;
			this.AV65usrCod = aP3_usrCod;
			this.AV74Op = aP4_Op;
			initialize();
			ExecutePrivate();
			aP2_CorreoFolioActa=this.AV61CorreoFolioActa;
			aP3_usrCod=this.AV65usrCod;
			aP4_Op=this.AV74Op;
		}

		public string executeUdp( string aP0_Acta_TGT_FGNR ,
			string aP1_CorreoDe ,
			ref int aP2_CorreoFolioActa ,
			ref string aP3_usrCod )
		{
			// The operation field is passed by reference, so AV74Op holds the value that execute
			// copied out.
			execute(aP0_Acta_TGT_FGNR, aP1_CorreoDe, ref aP2_CorreoFolioActa, ref aP3_usrCod, ref aP4_Op);
			return AV74Op ;
		}

		public void executeSubmit( string aP0_Acta_TGT_FGNR ,
			string aP1_CorreoDe ,
			ref int aP2_CorreoFolioActa ,
			ref string aP3_usrCod ,
			ref string aP4_Op )
		{
			this.AV72Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			this.AV55CorreoDe = aP1_CorreoDe;
			this.AV61CorreoFolioActa = aP2_CorreoFolioActa;
			this.AV65usrCod = aP3_usrCod;
			this.AV74Op = aP4_Op;
			// Unlike execute, this path does not call initialize before running the work.
			SubmitImpl();
			aP2_CorreoFolioActa=this.AV61CorreoFolioActa;
			aP3_usrCod=this.AV65usrCod;
			aP4_Op=this.AV74Op;
		}
	}

}
