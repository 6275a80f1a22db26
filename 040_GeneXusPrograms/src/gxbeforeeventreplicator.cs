/*
 * Exposes a synchronization hook that takes a pending-event list, synchronization info and an
 * event-result list, either as an in-process procedure or as a JSON POST service. The REST class
 * checks the request headers and copies the REST-shaped inputs into working collections. It then
 * runs the procedure with the shared request context and wraps the returned collections back into
 * REST shapes for the reply. The procedure's own code neither reads nor changes either collection;
 * its body only runs cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Utils;
using GeneXus.Core.genexus.sd.synchronization;
namespace GeneXus.Programs
{
	public class gxbeforeeventreplicator : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks itself main,
		/// so cleanup closes the connections it owns.
		/// </summary>
		public gxbeforeeventreplicator( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and, since it is not main, leaves closing the
		/// connections to the caller.
		/// </summary>
		public gxbeforeeventreplicator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the arguments in fields and runs the body. It then writes the fields back through
		/// the ref parameters, so a caller sees any collection the body replaced.
		/// </summary>
		public void execute( ref GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
							 SdtSynchronizationInfo aP1_GxSyncroInfo ,
							 ref GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults )
		{
			this.GxPendingEvents = aP0_GxPendingEvents;
			this.GxSyncroInfo = aP1_GxSyncroInfo;
			this.AV8EventResults = aP2_EventResults;
			initialize();
			ExecutePrivate();
			aP0_GxPendingEvents=this.GxPendingEvents;
			aP2_EventResults=this.AV8EventResults;
		}

		/// <summary>
		/// Same call, but returns the result list instead of taking it by ref; the results argument
		/// passed in is this instance's own field.
		/// </summary>
		public GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> executeUdp( ref GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
																												  SdtSynchronizationInfo aP1_GxSyncroInfo )
		{
			execute(ref aP0_GxPendingEvents, aP1_GxSyncroInfo, ref aP2_EventResults);
			return AV8EventResults ;
		}

		/// <summary>
		/// Stores the same fields as execute, but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
								   SdtSynchronizationInfo aP1_GxSyncroInfo ,
								   ref GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults )
		{
			this.GxPendingEvents = aP0_GxPendingEvents;
			this.GxSyncroInfo = aP1_GxSyncroInfo;
			this.AV8EventResults = aP2_EventResults;
			SubmitImpl();
			aP0_GxPendingEvents=this.GxPendingEvents;
			aP2_EventResults=this.AV8EventResults;
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Only a main instance owns its context, so only it closes the connections; a nested
			// instance doing so would cut off its caller's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> GxPendingEvents ;
		private GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ;
		private SdtSynchronizationInfo GxSyncroInfo ;
		private GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> AV8EventResults ;
		private GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults ;
	}

	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehavior( ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple )]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.gxbeforeeventreplicator_services")]
	public class gxbeforeeventreplicator_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name="GxBeforeEventReplicator")]
		[System.ServiceModel.Web.WebInvoke(Method="POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate="/")]
		public void execute( ref GxGenericCollection<SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface> GxPendingEvents ,
							 SdtSynchronizationInfo_RESTInterface GxSyncroInfo ,
							 ref GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface> EventResults )
		{
			try
			{
				// When header processing fails, the call returns at once with no worker created
				// and the ref arguments unchanged, though the finally block still runs Cleanup.
				if ( ! ProcessHeaders("gxbeforeeventreplicator") )
				{
					return  ;
				}
				gxbeforeeventreplicator worker = new gxbeforeeventreplicator(context) ;
				// RunAsMain, not the constructor used, decides whether this worker closes
				// connections during cleanup.
				worker.IsMain = RunAsMain ;
				GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> gxpendingevents_aux = new GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem>();
				// A fresh empty collection is created first as the target, and LoadCollection then
				// fills it from the REST items.
				GxPendingEvents.LoadCollection(gxpendingevents_aux);
				SdtSynchronizationInfo gxsyncroinfo_aux = (SdtSynchronizationInfo)(GxSyncroInfo.sdt);
				GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> eventresults_aux = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>();
				EventResults.LoadCollection(eventresults_aux);
				worker.execute(ref gxpendingevents_aux,gxsyncroinfo_aux,ref eventresults_aux );
				worker.cleanup( );
				// The outputs are rebuilt from the working collections, so the JSON reply carries
				// whatever the worker left in them.
				GxPendingEvents = new GxGenericCollection<SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface>(gxpendingevents_aux) ;
				EventResults = new GxGenericCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface>(eventresults_aux) ;
			}
			catch ( System.Exception e )
			{
				// Errors are reported through WebException instead of being thrown on to the
				// service host.
				WebException( e ) ;
				return ;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
