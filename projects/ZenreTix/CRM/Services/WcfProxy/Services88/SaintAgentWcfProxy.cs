/*
 * Implements the ISaintAgent operations by forwarding each one to the matching operation on the
 * WCF contract Wcf.IWcfSaintService. Every method follows one path: it calls the inherited Execute
 * with a prepareRequest callback that copies the caller's arguments onto a typed request object,
 * and a method callback that invokes the service operation with that request. Domain objects are
 * turned into wire objects with the Services88 converters. The Response member of the typed
 * response is converted back the same way. The class declares no fields of its own, so the methods
 * share no state here.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using Wcf = global::ZenreTix.Services88.Wcf;
    using Converters = global::ZenreTix.Services88.Converters;

    /// <summary>
    /// The attribute pairs this proxy with the ISaintAgent interface and the Services88 agent
    /// version.
    /// </summary>
    [AgentRemote(typeof(ISaintAgent), ServiceAgentVersion.Services88)]
    public class SaintAgentWcfProxy : SoWcfClient<Wcf.IWcfSaintService>, ISaintAgent
    {
        #region Generated Code

        public SaintConfiguration CreateDefaultSaintConfiguration()
        {
            // The prepareRequest callback is empty because this operation takes no arguments, so
            // the request is sent with whatever values it already holds.
            var response = Execute<Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest, Wcf.WcfSaintService.CreateDefaultSaintConfigurationResponse>
                (method: (service, request) =>
                {
                    var response = service.CreateDefaultSaintConfiguration(request);
                    return response;
                },
                prepareRequest: request =>
                {
                }
            );

            // The wire object in response.Response is mapped back to the domain SaintConfiguration
            // before being returned.
            var result = Converters.SaintConfigurationConverter.FromServices88(response.Response);
            return result;
        }

        public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
        {
            // Same request and response flow as the create call, but the callback here has input
            // to copy onto the request.
            var response = Execute<Wcf.WcfSaintService.SaveSaintConfigurationRequest, Wcf.WcfSaintService.SaveSaintConfigurationResponse>
                (method: (service, request) =>
                {
                    var response = service.SaveSaintConfiguration(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    // The conversion runs inside the callback, so it only happens when Execute
                    // invokes prepareRequest, and any exception it throws surfaces from within
                    // Execute.
                    request.SaintConfiguration = Converters.SaintConfigurationConverter.ToServices88(saintConfiguration);
                }
            );

            // The result is built from the service's response, not from the argument, so callers
            // that need what the service returned should use this value instead of their own
            // object.
            var result = Converters.SaintConfigurationConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitor CreateDefaultStatusMonitor()
        {
            // No arguments are sent, so the returned StatusMonitor comes entirely from the
            // service.
            var response = Execute<Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest, Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse>
                (method: (service, request) =>
                {
                    var response = service.CreateDefaultStatusMonitor(request);
                    return response;
                },
                prepareRequest: request =>
                {
                }
            );

            var result = Converters.StatusMonitorConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
        {
            // The status monitor is converted for Services88 on the way out, and the service's
            // reply is converted back on the way in.
            var response = Execute<Wcf.WcfSaintService.SaveStatusMonitorRequest, Wcf.WcfSaintService.SaveStatusMonitorResponse>
                (method: (service, request) =>
                {
                    var response = service.SaveStatusMonitor(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    request.StatusMonitor = Converters.StatusMonitorConverter.ToServices88(statusMonitor);
                }
            );

            var result = Converters.StatusMonitorConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            // No input, and the periods object returned is whatever the service supplies.
            var response = Execute<Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest, Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse>
                (method: (service, request) =>
                {
                    var response = service.CreateDefaultStatusMonitorPeriods(request);
                    return response;
                },
                prepareRequest: request =>
                {
                }
            );

            var result = Converters.StatusMonitorPeriodsConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
        {
            var response = Execute<Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest, Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse>
                (method: (service, request) =>
                {
                    var response = service.SaveStatusMonitorPeriods(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    // The whole periods object is converted and sent in a single request field.
                    request.StatusMonitorPeriods = Converters.StatusMonitorPeriodsConverter.ToServices88(statusMonitorPeriods);
                }
            );

            var result = Converters.StatusMonitorPeriodsConverter.FromServices88(response.Response);
            return result;
        }

        public SaintConfiguration[] GetSaintConfigurations()
        {
            // This is a parameterless fetch of every configuration the service returns.
            var response = Execute<Wcf.WcfSaintService.GetSaintConfigurationsRequest, Wcf.WcfSaintService.GetSaintConfigurationsResponse>
                (method: (service, request) =>
                {
                    var response = service.GetSaintConfigurations(request);
                    return response;
                },
                prepareRequest: request =>
                {
                }
            );

            // The result is an array, so this call relies on a FromServices88 overload that maps a
            // whole array of wire objects rather than a single one.
            var result = Converters.SaintConfigurationConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            var response = Execute<Wcf.WcfSaintService.GetStatusMonitorsRequest, Wcf.WcfSaintService.GetStatusMonitorsResponse>
                (method: (service, request) =>
                {
                    var response = service.GetStatusMonitors(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    // Both filter values are copied exactly as given; this method neither
                    // validates nor defaults id or type, so null or out-of-range values go to the
                    // service unchanged.
                    request.Id = id;
                    request.Type = type;
                }
            );

            var result = Converters.StatusMonitorConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitor GetStatusMonitor(int id)
        {
            // Single-item lookup by id; unlike GetStatusMonitors it sends no type.
            var response = Execute<Wcf.WcfSaintService.GetStatusMonitorRequest, Wcf.WcfSaintService.GetStatusMonitorResponse>
                (method: (service, request) =>
                {
                    var response = service.GetStatusMonitor(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    request.Id = id;
                }
            );

            var result = Converters.StatusMonitorConverter.FromServices88(response.Response);
            return result;
        }

        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            var response = Execute<Wcf.WcfSaintService.RegenerateStatusMonitorsRequest, Wcf.WcfSaintService.RegenerateStatusMonitorsResponse>
                (method: (service, request) =>
                {
                    var response = service.RegenerateStatusMonitors(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    // The caller's flag is passed through unchanged, and the outcome is reported
                    // back as a BatchTaskInfo.
                    request.RunAsBatch = runAsBatch;
                }
            );

            var result = Converters.BatchTaskInfoConverter.FromServices88(response.Response);
            return result;
        }

        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            // The response is discarded because the interface method returns void, so the only
            // effect a caller can see is whether Execute throws.
            Execute<Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest, Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse>
                (method: (service, request) =>
                {
                    return service.SetRankOnStatusMonitors(request);
                },
                prepareRequest: request =>
                {
                    request.Type = type;
                    // The array reference is assigned directly, without copying or checks, so a
                    // null or empty array is sent just as the caller supplied it.
                    request.ItemsIds = itemsIds;
                }
            );
        }

        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            // Like SetRankOnStatusMonitors, this call returns nothing, and the response is not
            // read.
            Execute<Wcf.WcfSaintService.RegenerateStatusMonitorRequest, Wcf.WcfSaintService.RegenerateStatusMonitorResponse>
                (method: (service, request) =>
                {
                    return service.RegenerateStatusMonitor(request);
                },
                prepareRequest: request =>
                {
                    request.StatusMonitorId = statusMonitorId;
                }
            );
        }

        public BatchTaskInfo RegenerateCounters(bool runAsBatch)
        {
            // Same shape as RegenerateStatusMonitors: the flag is forwarded, and the reply is
            // mapped to a BatchTaskInfo.
            var response = Execute<Wcf.WcfSaintService.RegenerateCountersRequest, Wcf.WcfSaintService.RegenerateCountersResponse>
                (method: (service, request) =>
                {
                    var response = service.RegenerateCounters(request);
                    return response;
                },
                prepareRequest: request =>
                {
                    request.RunAsBatch = runAsBatch;
                }
            );

            var result = Converters.BatchTaskInfoConverter.FromServices88(response.Response);
            return result;
        }

        public StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            // Reads the current periods with no input. The result goes through the same converter
            // that SaveStatusMonitorPeriods uses.
            var response = Execute<Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest, Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse>
                (method: (service, request) =>
                {
                    var response = service.GetStatusMonitorPeriods(request);
                    return response;
                },
                prepareRequest: request =>
                {
                }
            );

            var result = Converters.StatusMonitorPeriodsConverter.FromServices88(response.Response);
            return result;
        }

        #endregion
    }
}
