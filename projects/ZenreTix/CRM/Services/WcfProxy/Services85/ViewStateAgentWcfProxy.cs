/*
 * Client-side proxy that serves IViewStateAgent calls by sending Services85 WCF requests to
 * IWcfViewStateService. Every method follows one pattern. It calls the inherited Execute with two
 * anonymous delegates: the first receives a typed request object and copies the method arguments
 * into it, and the second passes that request to the matching service operation and returns its
 * response. The method then takes the response's Response field and, where the domain type differs
 * from the wire type, maps it back through a Services85 converter. Arguments are captured by the
 * delegates, so their values are read only when Execute runs the first delegate.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.WcfProxy;

    /// <summary>
    /// The attribute pairs this class with IViewStateAgent for the Services85 agent version. All
    /// service traffic goes through the SoWcfClient base, typed to IWcfViewStateService.
    /// </summary>
    [AgentRemote(typeof(IViewStateAgent), ServiceAgentVersion.Services85)]
    public class ViewStateAgentWcfProxy : SoWcfClient<ZenreTix.Services85.Wcf.IWcfViewStateService>, IViewStateAgent, IAgent {
        /// <summary>
        /// Sends only the numeric id and maps the returned wire History to the domain type with
        /// HistoryConverter.
        /// </summary>
        public History GetHistory(int historyId) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryRequest request) {
                    // This assignment runs inside Execute, not at the call site, because it lives
                    // in the fill delegate.
                    request.HistoryId = historyId;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryRequest request) {
                    return service.GetHistory(request);
                }
                ).Response);
        }
        /// <summary>
        /// Looks up by name alone. Whatever the service returns in Response is passed straight to
        /// HistoryConverter.
        /// </summary>
        public History GetCurrent(string historyName) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetCurrentRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetCurrentResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetCurrentRequest request) {
                    request.HistoryName = historyName;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetCurrentRequest request) {
                    return service.GetCurrent(request);
                }
                ).Response);
        }
        /// <summary>
        /// The argument is converted to its wire form before sending. The result is the History the
        /// service sends back, converted again, so callers should use the returned object rather
        /// than the one they passed in.
        /// </summary>
        public History SaveCurrent(History current) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentRequest, ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentRequest request) {
                    // Conversion happens inside the fill delegate, so an exception from
                    // HistoryConverter would be raised from within Execute.
                    request.Current = ZenreTix.Services85.Converters.HistoryConverter.ToServices85(current);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentRequest request) {
                    return service.SaveCurrent(request);
                }
                ).Response);
        }
        /// <summary>
        /// Sends the name and id unchanged. This proxy does no range or existence check, so what id
        /// selects and what comes back at either end is decided by the service.
        /// </summary>
        public History GetNextCurrent(string historyName, int id) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetNextCurrentRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetNextCurrentResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetNextCurrentRequest request) {
                    request.HistoryName = historyName;
                    request.Id = id;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetNextCurrentRequest request) {
                    return service.GetNextCurrent(request);
                }
                ).Response);
        }
        /// <summary>
        /// This mirrors GetNextCurrent field for field; the two differ only in the request type and
        /// the service operation called.
        /// </summary>
        public History GetPreviousCurrent(string historyName, int id) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetPreviousCurrentRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetPreviousCurrentResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetPreviousCurrentRequest request) {
                    request.HistoryName = historyName;
                    request.Id = id;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetPreviousCurrentRequest request) {
                    return service.GetPreviousCurrent(request);
                }
                ).Response);
        }
        /// <summary>
        /// The only History operation here whose response is discarded: the result of Execute is
        /// ignored and nothing is returned.
        /// </summary>
        public void DeleteHistory(string historyName, int id) {
            Execute<ZenreTix.Services85.Wcf.WcfViewStateService.DeleteHistoryRequest, ZenreTix.Services85.Wcf.WcfViewStateService.DeleteHistoryResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.DeleteHistoryRequest request) {
                    request.HistoryName = historyName;
                    request.Id = id;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.DeleteHistoryRequest request) {
                    return service.DeleteHistory(request);
                }
                );
        }
        /// <summary>
        /// The fill delegate is empty because this request has no fields to set. It still has to be
        /// passed, since Execute takes both delegates.
        /// </summary>
        public History[] GetHistories() {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesRequest request) {
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesRequest request) {
                    return service.GetHistories(request);
                }
                ).Response);
        }
        /// <summary>
        /// A single name goes in and an array comes back, mapped by the array overload of
        /// HistoryConverter.
        /// </summary>
        public History[] GetHistoriesByName(string historyName) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNameRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNameResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNameRequest request) {
                    request.HistoryName = historyName;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNameRequest request) {
                    return service.GetHistoriesByName(request);
                }
                ).Response);
        }
        /// <summary>
        /// The string array needs no conversion, so the caller's array reference is placed on the
        /// request as is.
        /// </summary>
        public History[] GetHistoriesByNames(string[] historyNames) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request) {
                    request.HistoryNames = historyNames;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request) {
                    return service.GetHistoriesByNames(request);
                }
                ).Response);
        }
        /// <summary>
        /// Both the target name and every History in the array are sent in one request. The
        /// service's returned array, not the input, becomes the result.
        /// </summary>
        public History[] SaveHistories(string historyName, History[] history) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.SaveHistoriesRequest, ZenreTix.Services85.Wcf.WcfViewStateService.SaveHistoriesResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.SaveHistoriesRequest request) {
                    request.HistoryName = historyName;
                    // The array overload of HistoryConverter maps the whole batch before it is put
                    // on the request.
                    request.History = ZenreTix.Services85.Converters.HistoryConverter.ToServices85(history);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.SaveHistoriesRequest request) {
                    return service.SaveHistories(request);
                }
                ).Response);
        }
        /// <summary>
        /// Response is already an int, so it is returned directly with no converter. The request,
        /// like GetHistories, has no fields.
        /// </summary>
        public int GetHistoryLengthPrefValue() {
            return Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request) {
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request) {
                    // Because the result is returned without conversion, its meaning and range are
                    // whatever the service reports.
                    return service.GetHistoryLengthPrefValue(request);
                }
                ).Response;
        }
        /// <summary>
        /// This is the write counterpart of GetHistoryLengthPrefValue. The length is sent unchecked
        /// and the response is discarded.
        /// </summary>
        public void SetHistoryLengthPrefValue(int length) {
            Execute<ZenreTix.Services85.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest, ZenreTix.Services85.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request) {
                    request.Length = length;
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request) {
                    return service.SetHistoryLengthPrefValue(request);
                }
                );
        }
        /// <summary>
        /// This is the batch form of SaveCurrent: each current is converted on the way out, and the
        /// service's returned array is converted on the way back.
        /// </summary>
        public History[] SaveCurrents(History[] currents) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentsRequest, ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentsResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentsRequest request) {
                    request.Currents = ZenreTix.Services85.Converters.HistoryConverter.ToServices85(currents);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentsRequest request) {
                    return service.SaveCurrents(request);
                }
                ).Response);
        }
        /// <summary>
        /// The input and the output use different converters: HistoryRequestConverter for the
        /// request array and HistoryConverter for the resulting histories.
        /// </summary>
        public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests) {
            return ZenreTix.Services85.Converters.HistoryConverter.FromServices85(Execute<ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse>(
                delegate (ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request) {
                    // Each HistoryRequest is mapped to its wire form here, so a change to
                    // HistoryRequest's fields needs a matching change in that converter.
                    request.Requests = ZenreTix.Services85.Converters.HistoryRequestConverter.ToServices85(requests);
                },
                delegate (ZenreTix.Services85.Wcf.IWcfViewStateService service, ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request) {
                    return service.GetHistoriesByNamesAndIds(request);
                }
                ).Response);
        }
    }
}
