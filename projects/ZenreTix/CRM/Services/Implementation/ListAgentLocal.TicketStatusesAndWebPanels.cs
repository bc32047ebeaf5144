/*
 * These methods put list service calls for ticket statuses and web panels through one shared
 * pipeline. Each opens a deferred log context, then sends a "Before" event whose handlers may
 * rewrite the arguments. It calls the matching implementation class with the possibly rewritten
 * arguments. It then sends an "After" event whose handlers may replace the return value, stores
 * that final value in the log context, and sends an "Async"-suffixed event with the flag set to
 * true. Each call builds its own SendEventArguments and passes that same instance through all
 * three events. Any exception raised inside the try block is rethrown as an SoException that
 * carries the log context's crash information.
 */
using System;
using ZenreTix.Util;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Web;

using ZenreTix;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Services;
using ZenreTix.CRM.Services;
using ZenreTix.Events;
using ZenreTix.Exceptions;
using ZenreTix.Data;

using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.Implementation
{
	public partial class ListAgentLocal : IListAgent
	{
		/// <summary>
		/// Returns the ticket statuses for the given ids, as produced by
		/// TicketStatusListImplementation.GetTicketStatusList after event handlers have had a
		/// chance to change the ids and the result.
		/// </summary>
		public TicketStatusEntity[] GetTicketStatusList(Int32[] ticketStatusEntityIds)
		{
			// The log context is created before the try block so the catch can still ask it for
			// crash information, and the using block disposes it whether the call returns or
			// throws.
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetTicketStatusList", "ticketStatusEntityIds", ticketStatusEntityIds))
			{
				try
				{
					SendEventArguments _eventArguments;
					// The sender is passed by reference to every event, but this method never
					// reads it back, so a handler that replaces it has no effect here.
					object _sender = null;

					// Event: BeforeGetTicketStatusList
					_eventArguments = new SendEventArguments();
					// ArgumentTypes and Arguments are parallel arrays: index 0 of each describes
					// ticketStatusEntityIds, and the read-back after the event relies on that
					// position.
					_eventArguments.ArgumentTypes = new Type[] {typeof(Int32[])};
					_eventArguments.Arguments = new object[] { ticketStatusEntityIds };
					_eventArguments.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetTicketStatusList", false, ref _sender, ref _eventArguments);
					// Reading the argument back lets a Before handler substitute a different id
					// array. If a handler stores something that is not an Int32[], the cast
					// throws, and the catch below wraps that exception.
					ticketStatusEntityIds = (Int32[])_eventArguments.Arguments[0];

					// The implementation receives the ids after any substitution, not necessarily
					// the ones the caller passed.
					TicketStatusEntity[] result = TicketStatusListImplementation.GetTicketStatusList(ticketStatusEntityIds);

					// Event: AfterGetTicketStatusList
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketStatusList", false, ref _sender, ref _eventArguments);
					// After handlers can replace the result. A null ReturnValue casts to null and
					// is returned as is.
					result = (TicketStatusEntity[])_eventArguments.ReturnValue;

					// The value is recorded after the After handlers run, so the log shows what
					// the caller actually receives.
					_logContext.SetReturnValue(result);
					// Event: AfterGetTicketStatusListAsync
					SoEventManager.SendEvent("AfterGetTicketStatusListAsync", true, ref _sender, ref _eventArguments);

					// The Async event has already been sent at this point, and ReturnValue is not
					// read again, so its handlers cannot change what is returned.
					return result;
				}
				catch (Exception _ex)
				{
					// The original exception is kept as the inner exception, and the message
					// appends the log context's crash information on a new line.
					throw new SoException("Service call List.GetTicketStatusList failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}


		/// <summary>
		/// Takes no parameters, so empty name and value arrays are logged and the event carries
		/// empty argument arrays.
		/// </summary>
		public TicketStatusEntity[] GetTicketStatuses()
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetTicketStatuses", new string[] { }, new object[] {  }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeGetTicketStatuses
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] { };
					_eventArguments.Arguments = new object[] {  };
					_eventArguments.ReturnType = typeof(TicketStatusEntity[]);
					// With no arguments to read back, only the After event can influence what this
					// call returns.
					SoEventManager.SendEvent("BeforeGetTicketStatuses", false, ref _sender, ref _eventArguments);


					TicketStatusEntity[] result = TicketStatusListImplementation.GetTicketStatuses();

					// Event: AfterGetTicketStatuses
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketStatuses", false, ref _sender, ref _eventArguments);
					result = (TicketStatusEntity[])_eventArguments.ReturnValue;


					_logContext.SetReturnValue(result);
					// Event: AfterGetTicketStatusesAsync
					SoEventManager.SendEvent("AfterGetTicketStatusesAsync", true, ref _sender, ref _eventArguments);

					return result;
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.GetTicketStatuses failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}
		/// <summary>
		/// Looks up one web panel through WebPanelEntityImplementation.GetFromId, using the id as
		/// it stands after the Before event.
		/// </summary>
		public WebPanelEntity GetWebPanelEntity(Int32 webPanelEntityId)
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetWebPanelEntity", "webPanelEntityId", webPanelEntityId))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeGetWebPanelEntity
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] {typeof(Int32)};
					_eventArguments.Arguments = new object[] { webPanelEntityId };
					_eventArguments.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetWebPanelEntity", false, ref _sender, ref _eventArguments);
					// This is an unboxing cast, so a handler must leave a boxed Int32 here. A
					// boxed value of another numeric type, such as a long, throws
					// InvalidCastException, which is then wrapped.
					webPanelEntityId = (Int32)_eventArguments.Arguments[0];

					WebPanelEntity result = WebPanelEntityImplementation.GetFromId(webPanelEntityId);

					// Event: AfterGetWebPanelEntity
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetWebPanelEntity", false, ref _sender, ref _eventArguments);
					// Whatever the After handlers leave in ReturnValue, including null, becomes
					// the result.
					result = (WebPanelEntity)_eventArguments.ReturnValue;

					_logContext.SetReturnValue(result);
					// Event: AfterGetWebPanelEntityAsync
					SoEventManager.SendEvent("AfterGetWebPanelEntityAsync", true, ref _sender, ref _eventArguments);

					return result;
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.GetWebPanelEntity failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}


		/// <summary>
		/// Builds a navigation URL string from a Navigation value and a window name by delegating
		/// to WebPanelEntityImplementation.GenerateNavigationUrl.
		/// </summary>
		public String GenerateNavigationUrl(Navigation visibleIn, String windowName)
		{
			// The name array and the value array are logged pairwise, so their orders must match:
			// "visibleIn" with visibleIn, and "windowName" with windowName.
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GenerateNavigationUrl", new string[] { "visibleIn", "windowName" }, new object[] { visibleIn, windowName }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeGenerateNavigationUrl
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] {typeof(Navigation), typeof(String)};
					_eventArguments.Arguments = new object[] { visibleIn, windowName };
					_eventArguments.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGenerateNavigationUrl", false, ref _sender, ref _eventArguments);
					// Both arguments are read back by position. Index 0 must stay a Navigation and
					// index 1 a string (or null), or a cast fails.
					visibleIn = (Navigation)_eventArguments.Arguments[0];
					windowName = (string)_eventArguments.Arguments[1];

					// The URL is generated from the values as they stand after the Before
					// handlers.
					String result = WebPanelEntityImplementation.GenerateNavigationUrl(visibleIn, windowName);

					// Event: AfterGenerateNavigationUrl
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGenerateNavigationUrl", false, ref _sender, ref _eventArguments);
					result = (String)_eventArguments.ReturnValue;

					_logContext.SetReturnValue(result);
					// Event: AfterGenerateNavigationUrlAsync
					SoEventManager.SendEvent("AfterGenerateNavigationUrlAsync", true, ref _sender, ref _eventArguments);

					return result;
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.GenerateNavigationUrl failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}


		/// <summary>
		/// Returns all web panels from WebPanelEntityImplementation.GetWebPanelList, with the same
		/// event and logging steps as the other parameterless calls.
		/// </summary>
		public WebPanelEntity[] GetWebPanelList()
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetWebPanelList", new string[] { }, new object[] {  }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeGetWebPanelList
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] { };
					_eventArguments.Arguments = new object[] {  };
					_eventArguments.ReturnType = typeof(WebPanelEntity[]);
					SoEventManager.SendEvent("BeforeGetWebPanelList", false, ref _sender, ref _eventArguments);


					// This call gets no input, so any filtering or adjustment by handlers can only
					// happen in the After event.
					WebPanelEntity[] result = WebPanelEntityImplementation.GetWebPanelList();

					// Event: AfterGetWebPanelList
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetWebPanelList", false, ref _sender, ref _eventArguments);
					result = (WebPanelEntity[])_eventArguments.ReturnValue;


					_logContext.SetReturnValue(result);
					// Event: AfterGetWebPanelListAsync
					SoEventManager.SendEvent("AfterGetWebPanelListAsync", true, ref _sender, ref _eventArguments);

					return result;
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.GetWebPanelList failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}
		/// <summary>
		/// Deletes one web panel by id. With no return value, ReturnValue is never set, and the
		/// After events receive the same argument object the Before event left.
		/// </summary>
		public void DeleteWebPanel(Int32 id)
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "DeleteWebPanel", new string[] { "id" }, new object[] { id }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeDeleteWebPanel
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] {typeof(Int32)};
					_eventArguments.Arguments = new object[] { id };
					_eventArguments.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteWebPanel", false, ref _sender, ref _eventArguments);
					// A Before handler can redirect the delete to another id by replacing this
					// boxed Int32.
					id = (Int32)_eventArguments.Arguments[0];

					// The delete runs only if the Before event returns without throwing.
					WebPanelEntityImplementation.DeleteWebPanel(id);

					// Event: AfterDeleteWebPanel
					SoEventManager.SendEvent("AfterDeleteWebPanel", false, ref _sender, ref _eventArguments);

					// Event: AfterDeleteWebPanelAsync
					SoEventManager.SendEvent("AfterDeleteWebPanelAsync", true, ref _sender, ref _eventArguments);
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.DeleteWebPanel failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}


		/// <summary>
		/// Returns the web panels from WebPanelEntityImplementation.GetAppWebPanels, which follow
		/// the same replace-on-After rule as the other list calls.
		/// </summary>
		public WebPanelEntity[] GetAppWebPanels()
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAppWebPanels", new string[] { }, new object[] {  }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeGetAppWebPanels
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] { };
					_eventArguments.Arguments = new object[] {  };
					_eventArguments.ReturnType = typeof(WebPanelEntity[]);
					SoEventManager.SendEvent("BeforeGetAppWebPanels", false, ref _sender, ref _eventArguments);


					// The array returned here becomes ReturnValue before the After event, where
					// handlers may swap it out.
					WebPanelEntity[] result = WebPanelEntityImplementation.GetAppWebPanels();

					// Event: AfterGetAppWebPanels
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAppWebPanels", false, ref _sender, ref _eventArguments);
					result = (WebPanelEntity[])_eventArguments.ReturnValue;


					_logContext.SetReturnValue(result);
					// Event: AfterGetAppWebPanelsAsync
					SoEventManager.SendEvent("AfterGetAppWebPanelsAsync", true, ref _sender, ref _eventArguments);

					return result;
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.GetAppWebPanels failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}
		/// <summary>
		/// Removes web panels through WebPanelEntityImplementation.DeleteAppWebPanels. It takes no
		/// input and returns nothing, so handlers can only observe the call, not alter it.
		/// </summary>
		public void DeleteAppWebPanels()
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "DeleteAppWebPanels", new string[] { }, new object[] {  }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeDeleteAppWebPanels
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] { };
					_eventArguments.Arguments = new object[] {  };
					_eventArguments.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteAppWebPanels", false, ref _sender, ref _eventArguments);


					// This step runs only after the Before event completes without throwing.
					WebPanelEntityImplementation.DeleteAppWebPanels();

					// Event: AfterDeleteAppWebPanels
					SoEventManager.SendEvent("AfterDeleteAppWebPanels", false, ref _sender, ref _eventArguments);

					// Event: AfterDeleteAppWebPanelsAsync
					SoEventManager.SendEvent("AfterDeleteAppWebPanelsAsync", true, ref _sender, ref _eventArguments);
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.DeleteAppWebPanels failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}
		/// <summary>
		/// Finds a web panel by its progId string through
		/// WebPanelEntityImplementation.GetWebPanelByProgId.
		/// </summary>
		public WebPanelEntity GetWebPanelByProgId(string progId)
		{
			using (ServiceLogContext _logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetWebPanelByProgId", new string[] { "progId" }, new object[] { progId }))
			{
				try
				{
					SendEventArguments _eventArguments;
					object _sender = null;

					// Event: BeforeGetWebPanelByProgId
					_eventArguments = new SendEventArguments();
					_eventArguments.ArgumentTypes = new Type[] {typeof(string)};
					_eventArguments.Arguments = new object[] { progId };
					_eventArguments.ReturnType = typeof(WebPanelEntity);
					SoEventManager.SendEvent("BeforeGetWebPanelByProgId", false, ref _sender, ref _eventArguments);
					// A handler may replace progId, including with null. The string cast accepts
					// null, so null passes through to the implementation.
					progId = (string)_eventArguments.Arguments[0];

					// The lookup uses the progId as left by the Before handlers.
					WebPanelEntity result = WebPanelEntityImplementation.GetWebPanelByProgId(progId);

					// Event: AfterGetWebPanelByProgId
					_eventArguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetWebPanelByProgId", false, ref _sender, ref _eventArguments);
					result = (WebPanelEntity)_eventArguments.ReturnValue;

					_logContext.SetReturnValue(result);
					// Event: AfterGetWebPanelByProgIdAsync
					SoEventManager.SendEvent("AfterGetWebPanelByProgIdAsync", true, ref _sender, ref _eventArguments);

					// The returned entity is the After event's ReturnValue, which may differ from
					// the one the lookup found.
					return result;
				}
				catch (Exception _ex)
				{
					throw new SoException("Service call List.GetWebPanelByProgId failed with exception" + Environment.NewLine + _logContext.GetCrashInformation(), _ex);
				}
			}
		}
	}
}
