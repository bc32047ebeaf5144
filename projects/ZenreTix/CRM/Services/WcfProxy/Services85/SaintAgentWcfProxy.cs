/*
 * Exposes the ISaintAgent operations as calls to IWcfSaintService through the Execute helper
 * inherited from SoWcfClient. Each method follows the same path. A first anonymous delegate copies
 * the method's arguments into a typed request. A second delegate passes that request to the
 * matching service operation. The Response member of the reply is then turned into the interface's
 * return type by a FromServices85 converter, and objects sent out first go through the matching
 * ToServices85 converter.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using WcfSaintService=ZenreTix.Services85.Wcf.WcfSaintService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute pairs this proxy with the ISaintAgent interface and the Services85 agent
    /// version. The class declares no fields of its own, so everything a call needs arrives through
    /// its parameters.
    /// </summary>
    [AgentRemote(typeof(ISaintAgent), ServiceAgentVersion.Services85)]
    public class SaintAgentWcfProxy : SoWcfClient<IWcfSaintService>, ISaintAgent
    {
        #region ISaintAgent Members

        /// <summary>
        /// Sends a request with no fields set and returns the default status monitor built from the
        /// service's reply, converted to the local StatusMonitor type.
        /// </summary>
        public StatusMonitor CreateDefaultStatusMonitor()
        {
            // The two type arguments fix the request type the delegates work on and the response
            // type received. The first delegate is empty because this operation takes no input.
            WcfSaintService.CreateDefaultStatusMonitorResponse creator = Execute
                <WcfSaintService.CreateDefaultStatusMonitorRequest, WcfSaintService.CreateDefaultStatusMonitorResponse>(
                    delegate(WcfSaintService.CreateDefaultStatusMonitorRequest request)
                    {
                        // IN ARGS
                    },
                    delegate(IWcfSaintService service, WcfSaintService.CreateDefaultStatusMonitorRequest request)
                    {
                        // The value returned here is the response whose Response member is
                        // converted below. This method passes creator.Response to the converter as
                        // is, without checking it.
                        return service.CreateDefaultStatusMonitor(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Converts the caller's monitor to its Services85 form before sending. The return value is
        /// built from the service's reply, not from the statusMonitor argument, so values the
        /// service sets are only visible in the returned object.
        /// </summary>
        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
        {
            // The conversion of statusMonitor sits inside the first delegate, so it runs when
            // Execute invokes that delegate rather than before Execute is called.
            WcfSaintService.SaveStatusMonitorResponse creator = Execute
                <WcfSaintService.SaveStatusMonitorRequest, WcfSaintService.SaveStatusMonitorResponse>(
                    delegate(WcfSaintService.SaveStatusMonitorRequest request)
                    {
                        // IN ARGS
                        request.StatusMonitor = StatusMonitorConverter.ToServices85(statusMonitor);
                    },
                    delegate(IWcfSaintService service, WcfSaintService.SaveStatusMonitorRequest request)
                    {
                        return service.SaveStatusMonitor(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Works like CreateDefaultStatusMonitor, but for the period settings, and uses
        /// StatusMonitorPeriodsConverter instead of StatusMonitorConverter.
        /// </summary>
        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse creator = Execute
                <WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest, WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse>(
                    delegate(WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request)
                    {
                        // IN ARGS
                    },
                    delegate(IWcfSaintService service, WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request)
                    {
                        return service.CreateDefaultStatusMonitorPeriods(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorPeriodsConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// The periods are converted in both directions here: ToServices85 on the way out and
        /// FromServices85 on the reply. A caller must use the result, because the argument object
        /// is not updated.
        /// </summary>
        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
        {
            WcfSaintService.SaveStatusMonitorPeriodsResponse creator = Execute
                <WcfSaintService.SaveStatusMonitorPeriodsRequest, WcfSaintService.SaveStatusMonitorPeriodsResponse>(
                    delegate(WcfSaintService.SaveStatusMonitorPeriodsRequest request)
                    {
                        // IN ARGS
                        request.StatusMonitorPeriods = StatusMonitorPeriodsConverter.ToServices85(statusMonitorPeriods);
                    },
                    delegate(IWcfSaintService service, WcfSaintService.SaveStatusMonitorPeriodsRequest request)
                    {
                        return service.SaveStatusMonitorPeriods(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorPeriodsConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Asks the service for a default configuration. Only an empty request is sent, and the
        /// reply is converted to a SaintConfiguration.
        /// </summary>
        public SaintConfiguration CreateDefaultSaintConfiguration()
        {
            WcfSaintService.CreateDefaultSaintConfigurationResponse creator = Execute
                <WcfSaintService.CreateDefaultSaintConfigurationRequest, WcfSaintService.CreateDefaultSaintConfigurationResponse>(
                    delegate(WcfSaintService.CreateDefaultSaintConfigurationRequest request)
                    {
                        // IN ARGS
                    },
                    delegate(IWcfSaintService service, WcfSaintService.CreateDefaultSaintConfigurationRequest request)
                    {
                        return service.CreateDefaultSaintConfiguration(request);
                    });
                
            // OUT ARGS / RETURN
            return SaintConfigurationConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// The returned value comes from the service's reply, not from the saintConfiguration
        /// argument. Changes the service makes while saving therefore show up only in the return
        /// value.
        /// </summary>
        public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
        {
            WcfSaintService.SaveSaintConfigurationResponse creator = Execute
                <WcfSaintService.SaveSaintConfigurationRequest, WcfSaintService.SaveSaintConfigurationResponse>(
                    delegate(WcfSaintService.SaveSaintConfigurationRequest request)
                    {
                        // IN ARGS
                        request.SaintConfiguration = SaintConfigurationConverter.ToServices85(saintConfiguration);
                    },
                    delegate(IWcfSaintService service, WcfSaintService.SaveSaintConfigurationRequest request)
                    {
                        return service.SaveSaintConfiguration(request);
                    });
                
            // OUT ARGS / RETURN
            return SaintConfigurationConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Both filters are copied to the request exactly as given. The returned array is the
        /// converter's result for the reply's Response, so its length and order follow what the
        /// service sent.
        /// </summary>
        public StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            WcfSaintService.GetStatusMonitorsResponse creator = Execute
                <WcfSaintService.GetStatusMonitorsRequest, WcfSaintService.GetStatusMonitorsResponse>(
                    delegate(WcfSaintService.GetStatusMonitorsRequest request)
                    {
                        // IN ARGS
                        request.Id = id;
                        // This method does not reject a null or empty type; it travels to the
                        // service unchanged.
                        request.Type = type;
                    },
                    delegate(IWcfSaintService service, WcfSaintService.GetStatusMonitorsRequest request)
                    {
                        return service.GetStatusMonitors(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Looks up a single monitor by id, using the same converter name as GetStatusMonitors but
        /// with a single-object result instead of an array.
        /// </summary>
        public StatusMonitor GetStatusMonitor(int id)
        {
            WcfSaintService.GetStatusMonitorResponse creator = Execute
                <WcfSaintService.GetStatusMonitorRequest, WcfSaintService.GetStatusMonitorResponse>(
                    delegate(WcfSaintService.GetStatusMonitorRequest request)
                    {
                        // IN ARGS
                        request.Id = id;
                    },
                    delegate(IWcfSaintService service, WcfSaintService.GetStatusMonitorRequest request)
                    {
                        return service.GetStatusMonitor(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// runAsBatch is forwarded unchanged. The reply is always converted to a BatchTaskInfo and
        /// returned, whichever value the flag has.
        /// </summary>
        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            WcfSaintService.RegenerateStatusMonitorsResponse creator = Execute
                <WcfSaintService.RegenerateStatusMonitorsRequest, WcfSaintService.RegenerateStatusMonitorsResponse>(
                    delegate(WcfSaintService.RegenerateStatusMonitorsRequest request)
                    {
                        // IN ARGS
                        request.RunAsBatch = runAsBatch;
                    },
                    delegate(IWcfSaintService service, WcfSaintService.RegenerateStatusMonitorsRequest request)
                    {
                        return service.RegenerateStatusMonitors(request);
                    });
                
            // OUT ARGS / RETURN
            return BatchTaskInfoConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// The response is never read, so the method only signals completion by returning from
        /// Execute. itemsIds is assigned as the same array reference, and its element order reaches
        /// the service as given.
        /// </summary>
        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            Execute
                <WcfSaintService.SetRankOnStatusMonitorsRequest, WcfSaintService.SetRankOnStatusMonitorsResponse>(
                    delegate(WcfSaintService.SetRankOnStatusMonitorsRequest request)
                    {
                        // IN ARGS
                        request.Type = type;
                        // The array is not copied, so changing itemsIds before Execute's delegate
                        // runs changes what is sent.
                        request.ItemsIds = itemsIds;
                    },
                    delegate(IWcfSaintService service, WcfSaintService.SetRankOnStatusMonitorsRequest request)
                    {
                        return service.SetRankOnStatusMonitors(request);
                    });
                
            // OUT ARGS / RETURN
        }

        /// <summary>
        /// As in SetRankOnStatusMonitors, the reply is discarded. Only the single statusMonitorId
        /// is sent.
        /// </summary>
        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            Execute
                <WcfSaintService.RegenerateStatusMonitorRequest, WcfSaintService.RegenerateStatusMonitorResponse>(
                    delegate(WcfSaintService.RegenerateStatusMonitorRequest request)
                    {
                        // IN ARGS
                        request.StatusMonitorId = statusMonitorId;
                    },
                    delegate(IWcfSaintService service, WcfSaintService.RegenerateStatusMonitorRequest request)
                    {
                        return service.RegenerateStatusMonitor(request);
                    });
                
            // OUT ARGS / RETURN
        }

        /// <summary>
        /// Mirrors RegenerateStatusMonitors but calls RegenerateCounters. Its reply is mapped by
        /// the same BatchTaskInfoConverter.
        /// </summary>
        public BatchTaskInfo RegenerateCounters(bool runAsBatch)
        {
            WcfSaintService.RegenerateCountersResponse creator = Execute
                <WcfSaintService.RegenerateCountersRequest, WcfSaintService.RegenerateCountersResponse>(
                    delegate(WcfSaintService.RegenerateCountersRequest request)
                    {
                        // IN ARGS
                        request.RunAsBatch = runAsBatch;
                    },
                    delegate(IWcfSaintService service, WcfSaintService.RegenerateCountersRequest request)
                    {
                        return service.RegenerateCounters(request);
                    });
                
            // OUT ARGS / RETURN
            return BatchTaskInfoConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Reads the current periods with an empty request. The reply goes through the same
        /// converter that SaveStatusMonitorPeriods uses, so both methods return the same local
        /// type.
        /// </summary>
        public StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            WcfSaintService.GetStatusMonitorPeriodsResponse creator = Execute
                <WcfSaintService.GetStatusMonitorPeriodsRequest, WcfSaintService.GetStatusMonitorPeriodsResponse>(
                    delegate(WcfSaintService.GetStatusMonitorPeriodsRequest request)
                    {
                        // IN ARGS
                    },
                    delegate(IWcfSaintService service, WcfSaintService.GetStatusMonitorPeriodsRequest request)
                    {
                        return service.GetStatusMonitorPeriods(request);
                    });
                
            // OUT ARGS / RETURN
            return StatusMonitorPeriodsConverter.FromServices85(creator.Response);
        }

        /// <summary>
        /// Here SaintConfigurationConverter.FromServices85 yields an array, while in
        /// SaveSaintConfiguration the same name yields a single object. The overload is chosen by
        /// the type of the reply's Response.
        /// </summary>
        public SaintConfiguration[] GetSaintConfigurations()
        {
            WcfSaintService.GetSaintConfigurationsResponse creator = Execute
                <WcfSaintService.GetSaintConfigurationsRequest, WcfSaintService.GetSaintConfigurationsResponse>(
                    delegate(WcfSaintService.GetSaintConfigurationsRequest request)
                    {
                        // IN ARGS
                    },
                    delegate(IWcfSaintService service, WcfSaintService.GetSaintConfigurationsRequest request)
                    {
                        // No arguments reach this call; the request sent is the one Execute
                        // supplied, left as the empty first delegate leaves it.
                        return service.GetSaintConfigurations(request);
                    });
                
            // OUT ARGS / RETURN
            return SaintConfigurationConverter.FromServices85(creator.Response);
        }

        #endregion
    } // class
}
