/*
 * Defines the reply messages of the report operations as WCF message contracts. Each class wraps
 * its result in an element named by WrapperName in the shared Services87 namespace, with at most
 * one body member, Response, at Order 0. Each class has a parameterless constructor and one that
 * forwards a SoTimeZoneHeader to the SoWcfResponse base and then stores the result.
 * DeleteFavoriteResponse carries no body member, so its wrapper element is sent empty.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfReportService {
    /// <summary>
    /// IsWrapped=true nests the body members in a GetReportEntityResponse element in the given
    /// namespace, so changing WrapperName or the namespace changes the element that clients
    /// receive.
    /// </summary>
    [MessageContract(WrapperName="GetReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetReportEntityResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReportEntity Response;

        /// <summary>
        /// Leaves Response null and uses the base's parameterless constructor rather than the one
        /// taking a time zone header.
        /// </summary>
        public GetReportEntityResponse() {}
        
        public GetReportEntityResponse(SoTimeZoneHeader timeZone,
                ReportEntity response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="CreateFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateFavoriteResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReportEntity Response;

        public CreateFavoriteResponse() {}
        
        public CreateFavoriteResponse(SoTimeZoneHeader timeZone,
                ReportEntity response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="DeleteFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteFavoriteResponse : SoWcfResponse {

        public DeleteFavoriteResponse() {}
        
        /// <summary>
        /// With no body member, this reply carries only what the SoWcfResponse base defines, filled
        /// from the time zone header.
        /// </summary>
        public DeleteFavoriteResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
        }
    }

    [MessageContract(WrapperName="UpdateFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class UpdateFavoriteResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReportEntity Response;

        public UpdateFavoriteResponse() {}
        
        public UpdateFavoriteResponse(SoTimeZoneHeader timeZone,
                ReportEntity response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GenerateReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GenerateReportResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;

        public GenerateReportResponse() {}
        
        public GenerateReportResponse(SoTimeZoneHeader timeZone,
                string response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="ImportReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class ImportReportResponse : SoWcfResponse {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;

        public ImportReportResponse() {}
        
        public ImportReportResponse(SoTimeZoneHeader timeZone,
                int response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="DeleteReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteReportResponse : SoWcfResponse {

        /// <summary>
        /// Likewise a bool that defaults to false, so a reply built without assigning a value reads
        /// as false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;

        public DeleteReportResponse() {}
        
        public DeleteReportResponse(SoTimeZoneHeader timeZone,
                bool response) : base(timeZone) {
            Response = response;
        }
    }

    [MessageContract(WrapperName="GetReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetReportLabelLayoutEntityResponse : SoWcfResponse {

        /// <summary>
        /// The only reply here typed as ReportLabelLayoutEntity rather than ReportEntity; Order 0
        /// makes it the first and only element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ReportLabelLayoutEntity Response;

        public GetReportLabelLayoutEntityResponse() {}
        
        public GetReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone,
                ReportLabelLayoutEntity response) : base(timeZone) {
            Response = response;
        }
    }
}
