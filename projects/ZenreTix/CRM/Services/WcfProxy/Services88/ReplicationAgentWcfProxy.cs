/*
 * Exposes satellite, area and central license operations of the replication agent over WCF, using
 * the same two-delegate pattern as the relation proxy. For each call, base.Execute receives one
 * delegate that copies arguments into a typed request and another that calls the matching service
 * operation and returns its reply. Results are read from the reply's Response and converted with
 * SatelliteConverter, AreaConverter or LicenseOwnerConverter. Entity inputs go through
 * ToServices88 first, while ids, flags and id arrays are assigned as they are. The class holds no
 * fields, so its methods share no state and can be called in any order.
 */
using WcfReplicationService = ZenreTix.Services88.Wcf.WcfReplicationService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88 {
    //---------------------------------------------------------------------------//
    //---------------------------------------------------------------------------//
    [AgentRemote(typeof(IReplicationAgent), ServiceAgentVersion.Services88)]
    public class ReplicationAgentWcfProxy : SoWcfClient<IWcfReplicationService>, IReplicationAgent {

        //---------------------------------------------------------------------------//
        public Satellite CreateDefaultSatellite() {
            // No request fields are set; the reply carries the service's default satellite, which
            // is converted to the CRM type.
            return SatelliteConverter.FromServices88( 
                base.Execute(
                    delegate(WcfReplicationService.CreateDefaultSatelliteRequest request) {
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.CreateDefaultSatelliteRequest request) {
                        return service.CreateDefaultSatellite(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public Satellite SaveSatellite(Satellite satellite) {
            return SatelliteConverter.FromServices88(
                base.Execute(
                    delegate(WcfReplicationService.SaveSatelliteRequest request) {
                        // The satellite is converted before sending, and the returned object is
                        // built from the reply rather than from the argument.
                        request.Satellite = SatelliteConverter.ToServices88(satellite);
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.SaveSatelliteRequest request) {
                        return service.SaveSatellite(request);
                    }
                ).Response
            );
        }
        
        //---------------------------------------------------------------------------//
        public Area GetArea(int areaId) {
            return AreaConverter.FromServices88(
                base.Execute(
                    delegate(WcfReplicationService.GetAreaRequest request) {
                        // The area id is captured by the anonymous method and set on the request
                        // only when Execute runs this delegate.
                        request.AreaId = areaId;
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.GetAreaRequest request) {
                        return service.GetArea(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled) {
            // The reply is not read, so no converter is involved; the area id and the flag travel
            // to the service together in one request.
            base.Execute(
                delegate(WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request) {
                    request.AreaId = areaId;
                    request.FreetextEnabled = freetextEnabled;
                },
                delegate(IWcfReplicationService service, WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request) {
                    return service.SetFreetextSearchEnabledOnArea(request);
                }
            );
        }

        //---------------------------------------------------------------------------//
        public Area[] GetAreaList(int[] areaIds) {
            return AreaConverter.FromServices88(
                base.Execute(
                    delegate(WcfReplicationService.GetAreaListRequest request) {
                        // The id array is assigned as is, with no conversion; the AreaConverter
                        // overload taking the reply's array maps it back, which is why the result
                        // is an Area[] rather than a single Area.
                        request.AreaIds = areaIds;
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.GetAreaListRequest request) {
                        return service.GetAreaList(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public Satellite GetSatellite(int satelliteId) {
            return SatelliteConverter.FromServices88(
                base.Execute(
                    delegate(WcfReplicationService.GetSatelliteRequest request) {
                        // The satellite id reaches the request the same way, captured from the
                        // argument and copied when Execute invokes this delegate.
                        request.SatelliteId = satelliteId;
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.GetSatelliteRequest request) {
                        return service.GetSatellite(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public LicenseOwner[] GetCentralLicense() {
            // An empty request fetches the license owners, and LicenseOwnerConverter maps the
            // reply's array to the CRM array type.
            return LicenseOwnerConverter.FromServices88(
                base.Execute(
                    delegate(WcfReplicationService.GetCentralLicenseRequest request) {
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.GetCentralLicenseRequest request) {
                        return service.GetCentralLicense(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license) {
            return LicenseOwnerConverter.FromServices88(
                base.Execute(
                    delegate(WcfReplicationService.SaveCentralLicenseRequest request) {
                        // The whole license array is converted and sent in one request; the result
                        // is the array from the reply, not the one the caller passed in.
                        request.License = LicenseOwnerConverter.ToServices88(license);
                    },
                    delegate(IWcfReplicationService service, WcfReplicationService.SaveCentralLicenseRequest request) {
                        return service.SaveCentralLicense(request);
                    }
                ).Response
            );
        }        

        //---------------------------------------------------------------------------//

    }
    //---------------------------------------------------------------------------//
    //---------------------------------------------------------------------------//
}
