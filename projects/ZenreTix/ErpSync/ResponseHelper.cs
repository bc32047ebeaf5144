using System;
using ZenreTix.CRM;
using ZenreTix.ErpSync.ConnectorWS;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// Turns a connector web service reply, or the exception of a failed call, into the plug-in response
    /// type the connector interface returns.
    /// </summary>
    public static class ResponseHelper
    {
        public static T CreateResponse<T>(ConnectorResultBaseWS serviceResponse) where T : PluginResponseInfo, new()
        {
            return new T
            {
                State = serviceResponse.State.MapEnums<ResponseStateWS, ResponseState>(),
                UserExplanation = serviceResponse.UserExplanation,
                TechExplanation = serviceResponse.TechExplanation,
                ErrorCode = serviceResponse.ErrorCode
            };
        }

        public static T CreateResponse<T>(Exception exception) where T : PluginResponseInfo, new()
        {
            return new T
            {
                State = ResponseState.Error,
                UserExplanation = exception.Message,
                TechExplanation = exception.ToString()
            };
        }
    }
}
