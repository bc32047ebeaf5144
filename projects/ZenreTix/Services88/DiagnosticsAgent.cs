using System;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
		/// <summary>
		/// DiagnosticsAgent represents web methods exposed from the DiagnosticsAgent class.
		/// </summary>
		public class DiagnosticsAgent : ZenreTix.Services88.AgentBase<ZenreTix.CRM.Services.IDiagnosticsAgent>, IDiagnosticsAgent, IAgent
        {		
				/// <summary>
				/// Flush all caches in the system
				/// </summary>
				public void FlushCaches()
				{														
							// This forwards with no arguments and returns nothing.
							InnerAgent.FlushCaches();									
				}
				
				/// <summary>
				/// Get a list of all caches in the system
				/// </summary>
				public string[] GetCacheNames()
				{															
							// The names are returned as a plain string array, with no conversion.
							return InnerAgent.GetCacheNames();
				}
				
				/// <summary>
				/// Flush a list of named caches in the system
				/// </summary>
				/// <param name="cacheNames">List of cache names to flush</param>
				public void FlushCachesByName(string[] cacheNames)
				{														
							// The names array is forwarded unchanged.
							InnerAgent.FlushCachesByName(
									cacheNames
							);								
				}
				
				/// <summary>
				/// Get the state of a set of caches in the system
				/// </summary>
				/// <param name="cacheNames">List of cache names to get state for</param>
				public string GetCacheState(string[] cacheNames)
				{															
							// The state comes back as one string for the whole set of caches.
							return InnerAgent.GetCacheState(
									cacheNames
							);
				}

				/// <summary>
				/// Write a set of WebVisited serialized data to log
				/// </summary>
				/// <param name="viewState">Serialized string for webvisted object</param>
				public void LogViewState(string viewState)
				{														
							// The serialized string is forwarded without being parsed here.
							InnerAgent.LogViewState(
									viewState
							);								
				}
				
				/// <summary>
				/// Change the log-settings in ZenreTix (let's avoid using web.config)
				/// </summary>
				/// <param name="logWarning">Should warnings be logged?</param>
				/// <param name="logInformation">Should information be logged?</param>
				/// <param name="logSuccessAudit">Should successaudits be logged?</param>
				/// <param name="logFailureAudit">Should auditFailures be logged?</param>
				/// <param name="logToEventLog">Log to EventLog?</param>
				/// <param name="logToZenreTix">Log to ZenreTix?</param>
				/// <param name="logToFile">Log to given file?</param>
				/// <param name="logToTrace">Log to .Net Trace?</param>
				public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
				{														
							// The eight flags are forwarded in the same order as the parameters.
							// They are all bools, so swapping two of them would still compile.
							InnerAgent.ChangeLogSettings(
									logWarning, 
									logInformation, 
									logSuccessAudit, 
									logFailureAudit, 
									logToEventLog, 
									logToZenreTix, 
									logToFile, 
									logToTrace
							);									
				}
				
				/// <summary>
				/// Delta databse
				/// </summary>
				public void CollectDataAdditions()
				{														
							// This forwards with no arguments and returns nothing.
							InnerAgent.CollectDataAdditions();									
				}
				
				/// <summary>
				/// Collect stats on Windows users
				/// </summary>
				public void CollectWinUsage()
				{														
							InnerAgent.CollectWinUsage();									
				}
				
				/// <summary>
				/// Collect stats on WebAccess users
				/// </summary>
				public void CollectWebUsage()
				{														
							InnerAgent.CollectWebUsage();									
				}
				
				/// <summary>
				/// Collect table-sizes, rowcounts etc on the database
				/// </summary>
				public void CollectTableSizes()
				{														
							InnerAgent.CollectTableSizes();									
				}
				
				/// <summary>
				/// Resync all users
				/// </summary>
				public void ResyncUsers()
				{														
							InnerAgent.ResyncUsers();									
				}
				
				/// <summary>
				/// Perform server-side cleanup etc of upgrade procedure
				/// </summary>
				public string PerformTasksAfterUpgrade()
				{															
							// The inner agent's string result passes straight through.
							return InnerAgent.PerformTasksAfterUpgrade();
				}

				/// <summary>
				/// Add webAppUsages to the collection
				/// </summary>
				/// <param name="webAppUsages">Parsed data to save</param>
				public void AddWebAppUsage(WebAppUsage[] webAppUsages)
				{														
							// The whole array is converted before forwarding.
							InnerAgent.AddWebAppUsage(
									WebAppUsageConverter.FromServices88(webAppUsages)
							);								
				}
				
				/// <summary>
				/// Check if a unploaded record exists for the associate/viewState combo from $
				/// </summary>
				/// <param name="associateId">AssociateId to check for</param>
				/// <param name="viewState">ViewState to check for</param>
				/// <param name="fromDate">From what date (inclusive) should we look?</param>
				public bool WebAppUsageExistsInPeriod(int associateId, string viewState, DateTime fromDate)
				{															
							// The date is forwarded as is, with no time-zone or date-only
							// adjustment made here.
							return InnerAgent.WebAppUsageExistsInPeriod(
									associateId, 
									viewState, 
									fromDate
							);
				}
				
				/// <summary>
				/// Returns usage data for a period
				/// </summary>
				/// <param name="fromDate">Start of period (inclusive)</param>
				/// <param name="toDate">End of period (inclusive)</param>
				/// <param name="searchTerm">Only return rows that match this term, no serach if empty</param>
				public WebAppUsage[] GetWebAppUsagesForPeriod(DateTime fromDate, DateTime toDate, string searchTerm)
				{															
							// Both dates and the search term pass unchanged, and the usage rows
							// are converted back.
							return WebAppUsageConverter.ToServices88(
									InnerAgent.GetWebAppUsagesForPeriod(
												fromDate, 
												toDate, 
												searchTerm
									)
							);
				}

        }
}
