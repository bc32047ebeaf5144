/*
 * Defines the wrapped request contracts for the view state history operations, following the same
 * pattern as the other services. Each class derives from SoWcfAuthenticatedRequest, passes the
 * credentials and time zone arguments to its base, and adds one body field at Order 0.
 * GetHistoryRequest selects by an int HistoryId, while GetCurrentRequest selects by a string
 * HistoryName.
 */
namespace ZenreTix.Services88.Wcf.WcfViewStateService
{

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetHistory", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetHistoryRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// HistoryId is 0 when the parameterless or two-argument constructor is used, since an int
        /// has no null state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int HistoryId;

        public GetHistoryRequest()
        {
        }

        public GetHistoryRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetHistoryRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int historyId) : 
                base(soCredentials, timeZone)
        {
            this.HistoryId = historyId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCurrent", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrentRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// HistoryName is kept exactly as given. A null or empty name is not rejected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public string HistoryName;

        public GetCurrentRequest()
        {
        }

        public GetCurrentRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetCurrentRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName) : 
                base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
        }
    }
}
