/*
 * Exposes the MobileClientInformation business component as a JSON REST resource keyed by device
 * id, through GET, DELETE, POST and PUT operations on one service class. Each operation creates a
 * fresh SdtMobileClientInformation over the request context and wraps it in a
 * SdtMobileClientInformation_RESTInterface that carries the body in and out. It then runs the
 * business-component step, marks the transaction as main and branches on Success(). On success,
 * messages are published and the transaction is cleaned up before the wrapper is returned. On
 * failure, the transaction is cleaned up, ErrorCheck reports it and null is returned, while
 * exceptions go to WebException and Cleanup runs through finally on every path.
 */
using System;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Cryptography.Modular;
using GeneXus.Cryptography.Blowfish.Impl.Core;
using GeneXus.Cryptography.Rijndael.Impl.Core;
using GeneXus.Cryptography.Sha.Impl.Core;
using GeneXus.Cryptography.Crc32.Impl.Core;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;


namespace GeneXus.Programs {
	/// <summary>
	/// ConcurrencyMode.Multiple lets calls run at the same time on one service instance. Each
	/// operation keeps its business component and wrapper in locals, not in fields of this class.
	/// </summary>
	[ServiceContract(Namespace = "GeneXus.Programs.mobileclientinformation_bc_services")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	public class mobileclientinformation_bc_services : GxRestService
	{
		/// <summary>
		/// GET /{id} returns the record for the device id, or the insert defaults when the id is
		/// the literal _default. No CommitDataStores call is made on this path.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method="GET" , BodyStyle= WebMessageBodyStyle.Bare , ResponseFormat= WebMessageFormat.Json , UriTemplate="/{sA707Deviceid}")]
		public SdtMobileClientInformation_RESTInterface Load( string sA707Deviceid )
		{
			try
			{
				// The key passes through EmptyParm, but the _default comparison below uses the raw
				// argument, not this value.
				String gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid = EmptyParm(sA707Deviceid);
				SdtMobileClientInformation gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt = new SdtMobileClientInformation(context);
				// The wrapper is built around the component before anything is loaded. It is
				// returned later without being rebuilt after Load.
				SdtMobileClientInformation_RESTInterface gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output = new SdtMobileClientInformation_RESTInterface(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt);
				// Only the exact string _default selects defaults. For example, GET /_default
				// calls GetInsDefault instead of Load, while GET /abc calls Load with abc.
				if ( StringUtil.StrCmp(sA707Deviceid, "_default") == 0 )
				{
					(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).getTransaction().GetInsDefault();
				}
				else
				{
					(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Load(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid);
				}
				((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).IsMain = true;
				// IsMain is set on the transaction just before this test in every operation.
				// Success() alone decides between returning the wrapper and returning null.
				if ( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Success() )
				{
					// Messages are read from the transaction before trn.cleanup() runs, the same
					// order every success branch in this class keeps.
					SetMessages( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.GetMessages() );
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
					return gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output ;
				}
				((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
				// On the failure path, cleanup runs first, then ErrorCheck passes the transaction
				// to the base class to report its errors, and null becomes the response body.
				ErrorCheck( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn);
				return null ;
			}
			catch (Exception e)	{
				// An exception skips the remaining steps. WebException turns it into the error
				// response, and the method then falls through to the final return null.
				WebException( e ) ;
			}
			finally {
				// Also runs after each return inside the try, so Cleanup happens once per call
				// whether the call succeeded, failed or threw.
				Cleanup();
			}
			 // Reached only after the catch has handled an exception.
			 return null;
		}

		/// <summary>
		/// DELETE /{id} loads the record and then deletes it. Success() is tested once, after both
		/// Load and Delete, and data is committed only when it holds.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method="DELETE" , BodyStyle= WebMessageBodyStyle.Bare , ResponseFormat= WebMessageFormat.Json , UriTemplate="/{sA707Deviceid}")]
		public SdtMobileClientInformation_RESTInterface Delete( string sA707Deviceid )
		{
			try
			{
				String gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid = EmptyParm(sA707Deviceid);
				SdtMobileClientInformation gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt = new SdtMobileClientInformation(context);
				SdtMobileClientInformation_RESTInterface gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output = new SdtMobileClientInformation_RESTInterface(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt);
				(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Load(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid);
				(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Delete();
				((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).IsMain = true;
				// CommitDataStores runs only inside this branch. The failure branch below cleans
				// up without committing.
				if ( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Success() )
				{
					((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).context.CommitDataStores();
					SetMessages( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.GetMessages() );
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
					// The body is the wrapper created before Load; it is not rebuilt after Delete.
					return gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output ;
				}
				((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
				ErrorCheck( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn);
				return null ;
			}
			catch (Exception e)	{
				WebException( e ) ;
			}
			finally {
				Cleanup();
			}
			 return null;
		}

		/// <summary>
		/// POST /{id} takes an optional id segment, which defaults to null in the template. Request
		/// flags choose the step: check wins over insertorupdate, which wins over a plain Save. For
		/// example, ?check=true&amp;insertorupdate=true runs only Check, commits nothing and leaves
		/// the status code unchanged.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method="POST" , BodyStyle= WebMessageBodyStyle.Bare , ResponseFormat= WebMessageFormat.Json , UriTemplate="/{sA707Deviceid=null}")]
		public SdtMobileClientInformation_RESTInterface Insert(string sA707Deviceid, SdtMobileClientInformation_RESTInterface entity  )
		{
			try
			{
				String gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid = EmptyParm(sA707Deviceid);
				SdtMobileClientInformation gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt = new SdtMobileClientInformation(context);
				// Both flags are read from request parameters and compared against "true".
				bool gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_check = RestParameter("check", "true");
				bool gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_insertorupdate = RestParameter("insertorupdate", "true");
				SdtMobileClientInformation_RESTInterface gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output = new SdtMobileClientInformation_RESTInterface(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt);
				// Body fields are copied in through the wrapper first. The key is assigned on the
				// next line, so whatever this copy wrote, the component ends with the id from the
				// URL.
				gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output.CopyFrom(entity);
				gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt.gxTpr_Deviceid = gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid;
				// Check only validates. The success branch below therefore skips both the commit
				// and the Created status when check is set.
				if ( gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_check)
				{
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Check();
				}
				else if ( gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_insertorupdate)
				{
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).InsertOrUpdate();
				}
				else
				{
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Save();
				}
				((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).IsMain = true;
				if ( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Success() )
				{
					// Commit and the 201 status apply whenever the non-check path succeeds,
					// whichever of InsertOrUpdate or Save ran.
					if ( ! gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_check)
					{
						((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).context.CommitDataStores();
						SetStatusCode( System.Net.HttpStatusCode.Created );
					}
					SetMessages( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.GetMessages() );
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
					// The response is the wrapper that entity was copied into.
					return gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_output ;
				}
				((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
				// A failed Check, InsertOrUpdate or Save ends here with errors reported and
				// nothing committed.
				ErrorCheck( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn);
				return null ;
			}
			catch (Exception e)	{
				WebException( e ) ;
			}
			finally {
				Cleanup();
			}
			 return null;
		}

		/// <summary>
		/// PUT /{id} is an update guarded by Hash. The stored record is loaded, and the client's
		/// Hash must equal the Hash the wrapper reports for it; otherwise nothing is saved and a
		/// 409 is returned. Only check chooses between Check and Save here, with no insertorupdate
		/// option.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method="PUT" , BodyStyle= WebMessageBodyStyle.Bare , ResponseFormat= WebMessageFormat.Json , UriTemplate="/{sA707Deviceid}")]
		public SdtMobileClientInformation_RESTInterface Update(string sA707Deviceid, SdtMobileClientInformation_RESTInterface entity  )
		{
			try
			{
				String gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid = EmptyParm(sA707Deviceid);
				SdtMobileClientInformation gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt = new SdtMobileClientInformation(context);
				SdtMobileClientInformation_RESTInterface gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentstruct = new SdtMobileClientInformation_RESTInterface(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt);
				bool gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_check = RestParameter("check", "true");
				(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Load(gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid);
				// The wrapper was built before Load, but its Hash is read after Load. For example,
				// if the client sends H1 and the loaded record gives H2, control goes to the 409
				// path. A null entity throws here and is handled by the catch.
				if ( entity.Hash == gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentstruct.Hash )
				{
					// The body is copied only after the hashes match, so a mismatched request
					// never changes the component.
					gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentstruct.CopyFrom(entity);
					// The key is reapplied after the copy, so the component ends with the id from
					// the URL, not one taken from the body.
					gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt.gxTpr_Deviceid = gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_Sa707deviceid;
					if ( gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_check)
					{
						((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Check();
					}
					else
					{
						((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Save();
					}
					((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).IsMain = true;
					if ( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).Success() )
					{
						// With check set, nothing is committed, but the messages and the body are
						// still returned.
						if ( ! gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_check)
						{
							((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).context.CommitDataStores();
						}
						SetMessages( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.GetMessages() );
						((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
						// Hash is cleared on the returned wrapper, so the response body carries no
						// Hash value.
						gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentstruct.Hash = null;
						return gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentstruct ;
					}
					((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn.cleanup();
					// A failed Check or Save reports its errors here and returns null, with
					// nothing committed.
					ErrorCheck( ((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn);
					return null ;
				}
				// On a hash mismatch, SetError sends "409" with the localized GXM_waschg message
				// filled with MobileClientInformation. No Check, Save or commit happens on this
				// path.
				SetError( "409" , ((GeneXus.Http.GXHttpHandler)((GeneXus.Utils.GxSilentTrnSdt)gxTv_WorkWithPlusServices_Workwithplus_services_gxb_mobileclientinformation_bc_services_services_currentsdt).trn).context.GetMessage( "GXM_waschg", new Object[] {"MobileClientInformation"}));
				 return null;
			}
			catch (Exception e)	{
				// Covers every step above, including the hash comparison and the copy from entity.
				WebException( e ) ;
			}
			finally {
				// Runs after the 409 path as well as after the success and failure returns.
				Cleanup();
			}
			 return null;
		}

	}
}
