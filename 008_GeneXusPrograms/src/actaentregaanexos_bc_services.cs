/*
 * Exposes REST endpoints over the SdtActaEntregaAnexos business component. A record is keyed by a
 * string taken from the URL path and a short line number. Each operation builds a new component on
 * the request context and wraps it in a REST interface. It then loads, defaults, checks, saves or
 * deletes the record. If Success() reports true, most operations commit the data stores and copy
 * the transaction messages into the response. Otherwise ErrorCheck reports the failure and null is
 * returned. Exceptions go to WebException, and the base Cleanup runs in every finally block.
 */
using System ;
using GeneXus.Utils ;
using System.Net ;
using System.Web ;
using System.Web.SessionState ;
namespace GeneXus.Programs
{
   /// <summary>
   /// ConcurrencyMode.Multiple lets calls overlap on one service instance. Every operation keeps
   /// its component and interface in locals, so requests share no per-call field shown here.
   /// </summary>
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.actaentregaanexos_bc_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class actaentregaanexos_bc_services : GxRestService
   {
      /// <summary>
      /// Takes a single key segment. Only the literal "_default" fills the component through
      /// GetInsDefault. Any other value returns the interface over a freshly created, unloaded
      /// component.
      /// </summary>
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "GET", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/{sA18Acta_TGT_FGNR}" )]
      public SdtActaEntregaAnexos_RESTInterface LoadDefault( string sA18Acta_TGT_FGNR )
      {
         try
         {
            string A18Acta_TGT_FGNR ;
            A18Acta_TGT_FGNR = (string)(EmptyParm(sA18Acta_TGT_FGNR)) ;
            SdtActaEntregaAnexos _bc = new SdtActaEntregaAnexos(context) ;
            SdtActaEntregaAnexos_RESTInterface RESTInterface = new SdtActaEntregaAnexos_RESTInterface( _bc ) ;
            // Compares the raw path segment, not the EmptyParm result, so only the exact text
            // "_default" matches.
            if ( StringUtil.StrCmp(sA18Acta_TGT_FGNR, "_default") == 0 )
            {
               _bc.getTransaction().GetInsDefault();
            }
            _bc.trn.IsMain = true;
            if ( _bc.Success() )
            {
               // Commits whenever the component reports success, even though this path only reads
               // or defaults values.
               _bc.trn.context.CommitDataStores();
               SetMessages( _bc.trn.GetMessages() );
               // The transaction is cleaned up before returning, but the returned interface still
               // wraps _bc for serialization.
               _bc.trn.cleanup( );
               return RESTInterface ;
            }
            else
            {
               _bc.trn.cleanup();
               // Cleanup runs before ErrorCheck, which reads the transaction's messages to build
               // the error response.
               ErrorCheck(_bc.trn);
               return null;
            }
         }
         catch ( Exception e )
         {
            // After WebException handles the error, control falls through to the final return
            // null.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null ;
      }

      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "GET", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/{sA18Acta_TGT_FGNR},{sA19ActaAnexoLinea}" )]
      public SdtActaEntregaAnexos_RESTInterface Load( string sA18Acta_TGT_FGNR ,
                                                      string sA19ActaAnexoLinea )
      {
         try
         {
            string A18Acta_TGT_FGNR ;
            A18Acta_TGT_FGNR = (string)(EmptyParm(sA18Acta_TGT_FGNR)) ;
            short A19ActaAnexoLinea ;
            // Parses with "." as the decimal separator and rounds to 18 places. The cast to short
            // then drops any fraction, so "2.7" becomes 2. A value outside the short range, such
            // as "40000", throws OverflowException, which the catch block hands to WebException.
            A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( sA19ActaAnexoLinea, "."), 18, MidpointRounding.ToEven));
            SdtActaEntregaAnexos _bc = new SdtActaEntregaAnexos(context) ;
            SdtActaEntregaAnexos_RESTInterface RESTInterface = new SdtActaEntregaAnexos_RESTInterface( _bc ) ;
            if ( StringUtil.StrCmp(sA18Acta_TGT_FGNR, "_default") == 0 )
            {
               _bc.getTransaction().GetInsDefault();
            }
            else
            {
               // Loads by the composite key. Success() then reflects whether the load found the
               // record.
               _bc.Load( A18Acta_TGT_FGNR,  A19ActaAnexoLinea);
            }
            _bc.trn.IsMain = true;
            // Unlike LoadDefault, this read path does not commit on success.
            if ( _bc.Success() )
            {
               SetMessages( _bc.trn.GetMessages() );
               _bc.trn.cleanup( );
               return RESTInterface ;
            }
            else
            {
               _bc.trn.cleanup();
               ErrorCheck(_bc.trn);
               return null;
            }
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null ;
      }

      /// <summary>
      /// Has no "_default" case. The record is always loaded first, and Success() covers both the
      /// load and the delete, so a missing key is reported through ErrorCheck.
      /// </summary>
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "DELETE", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/{sA18Acta_TGT_FGNR},{sA19ActaAnexoLinea}" )]
      public SdtActaEntregaAnexos_RESTInterface Delete( string sA18Acta_TGT_FGNR ,
                                                        string sA19ActaAnexoLinea )
      {
         try
         {
            string A18Acta_TGT_FGNR ;
            A18Acta_TGT_FGNR = (string)(EmptyParm(sA18Acta_TGT_FGNR)) ;
            short A19ActaAnexoLinea ;
            A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( sA19ActaAnexoLinea, "."), 18, MidpointRounding.ToEven));
            SdtActaEntregaAnexos _bc = new SdtActaEntregaAnexos(context) ;
            SdtActaEntregaAnexos_RESTInterface RESTInterface = new SdtActaEntregaAnexos_RESTInterface( _bc ) ;
            _bc.Load( A18Acta_TGT_FGNR,  A19ActaAnexoLinea);
            _bc.Delete() ;
            _bc.trn.IsMain = true;
            if ( _bc.Success() )
            {
               // The delete is committed only after Success(). On failure it is left uncommitted.
               _bc.trn.context.CommitDataStores();
               SetMessages( _bc.trn.GetMessages() );
               _bc.trn.cleanup( );
               return RESTInterface ;
            }
            else
            {
               _bc.trn.cleanup();
               ErrorCheck(_bc.trn);
               return null;
            }
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null ;
      }

      /// <summary>
      /// Query options pick the action. check=true only validates. Otherwise insertorupdate=true
      /// upserts, and with neither option a plain Save runs. check takes precedence when both are
      /// given.
      /// </summary>
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/{sA18Acta_TGT_FGNR},{sA19ActaAnexoLinea}" )]
      public SdtActaEntregaAnexos_RESTInterface Insert( string sA18Acta_TGT_FGNR ,
                                                        string sA19ActaAnexoLinea ,
                                                        SdtActaEntregaAnexos_RESTInterface entity )
      {
         try
         {
            string A18Acta_TGT_FGNR ;
            A18Acta_TGT_FGNR = (string)(EmptyParm(sA18Acta_TGT_FGNR)) ;
            short A19ActaAnexoLinea ;
            A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( sA19ActaAnexoLinea, "."), 18, MidpointRounding.ToEven));
            SdtActaEntregaAnexos _bc = new SdtActaEntregaAnexos(context) ;
            bool createMode = RestParameter("check","true") ;
            bool updateMode = RestParameter("insertorupdate","true") ;
            SdtActaEntregaAnexos_RESTInterface RESTInterface = new SdtActaEntregaAnexos_RESTInterface( _bc ) ;
            // Copies the request body into the component first. The next two lines then overwrite
            // its key with the path values, so the URL key always wins over any key in the body.
            RESTInterface.CopyFrom(entity);
            _bc.gxTpr_Acta_tgt_fgnr = A18Acta_TGT_FGNR;
            _bc.gxTpr_Actaanexolinea = A19ActaAnexoLinea;
            if ( createMode )
            {
               _bc.Check();
            }
            else
            {
               if ( updateMode )
               {
                  _bc.InsertOrUpdate();
               }
               else
               {
                  _bc.Save();
               }
            }
            _bc.trn.IsMain = true;
            if ( _bc.Success() )
            {
               // In check mode nothing is committed and the status stays at its default. Only a
               // real insert or upsert is committed and answered with 201 Created.
               if ( !( createMode ) )
               {
                  _bc.trn.context.CommitDataStores();
                  SetStatusCode(HttpStatusCode.Created);
               }
               SetMessages( _bc.trn.GetMessages() );
               _bc.trn.cleanup( );
               return RESTInterface ;
            }
            else
            {
               _bc.trn.cleanup();
               ErrorCheck(_bc.trn);
               return null;
            }
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null ;
      }

      /// <summary>
      /// Uses optimistic concurrency. The client must send back the Hash it received for the
      /// record, and the update proceeds only if that hash matches the currently stored record.
      /// </summary>
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "PUT", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/{sA18Acta_TGT_FGNR},{sA19ActaAnexoLinea}" )]
      public SdtActaEntregaAnexos_RESTInterface Update( string sA18Acta_TGT_FGNR ,
                                                        string sA19ActaAnexoLinea ,
                                                        SdtActaEntregaAnexos_RESTInterface entity )
      {
         try
         {
            string A18Acta_TGT_FGNR ;
            A18Acta_TGT_FGNR = (string)(EmptyParm(sA18Acta_TGT_FGNR)) ;
            short A19ActaAnexoLinea ;
            if ( ( StringUtil.StrCmp ( StringUtil.Trim( sA19ActaAnexoLinea), "." ) == 0 ) || ( StringUtil.StrCmp ( StringUtil.Trim( sA19ActaAnexoLinea), "+" ) == 0 ) || ( StringUtil.StrCmp ( StringUtil.Trim( sA19ActaAnexoLinea), "-" ) == 0 ) )
            {
               A19ActaAnexoLinea = 0 ;
            }
            else
            {
               A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( sA19ActaAnexoLinea, "."), 18, MidpointRounding.ToEven));
            }
            SdtActaEntregaAnexos _bc = new SdtActaEntregaAnexos(context) ;
            SdtActaEntregaAnexos_RESTInterface RESTInterface = new SdtActaEntregaAnexos_RESTInterface( _bc ) ;
            // Only check=true is honored here. There is no insertorupdate option, so the non-check
            // path always calls Save.
            bool createMode = RestParameter("check","true") ;
            _bc.Load( A18Acta_TGT_FGNR,  A19ActaAnexoLinea);
            // Compares the client's hash with the hash of the freshly loaded record using an
            // ordinal, case-sensitive comparison. Any difference means the record changed after
            // the client read it.
            if ( System.String.CompareOrdinal(entity.Hash,RESTInterface.Hash) == 0 )
            {
               // As in Insert, the path key overwrites any key carried in the body after the copy.
               RESTInterface.CopyFrom(entity);
               _bc.gxTpr_Acta_tgt_fgnr = A18Acta_TGT_FGNR;
               _bc.gxTpr_Actaanexolinea = A19ActaAnexoLinea;
               if ( createMode )
               {
                  _bc.Check();
               }
               else
               {
                  _bc.Save();
               }
               _bc.trn.IsMain = true;
               if ( _bc.Success() )
               {
                  // Check mode validates without committing. Unlike Insert, a successful update
                  // keeps the default status code rather than 201.
                  if ( !( createMode ) )
                  {
                     _bc.trn.context.CommitDataStores();
                  }
                  SetMessages( _bc.trn.GetMessages() );
                  _bc.trn.cleanup( );
                  RESTInterface.Hash=null;
                  return RESTInterface ;
               }
               else
               {
                  _bc.trn.cleanup();
                  ErrorCheck(_bc.trn);
                  return null;
               }
            }
            else
            {
               // On a hash mismatch the caller gets a 409 error built from the localized
               // GXM_waschg message naming ActaEntregaAnexos. Nothing is saved.
               SetError( "409", _bc.trn.context.GetMessage( "GXM_waschg", new   object[]  {"ActaEntregaAnexos"} ));
               return null ;
            }
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null ;
      }

      /// <summary>
      /// Accepts a raw stream on POST /gxobject and hands it to the inherited UploadImpl. No
      /// business component is involved.
      /// </summary>
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/gxobject" )]
      public void Upload( System.IO.Stream stream )
      {
         try
         {
            UploadImpl( stream ) ;
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
