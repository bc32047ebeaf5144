/*
 * Extension methods that turn plugin-side info objects into service-side objects, and plugin
 * responses back again, by copying fields one at a time. Null handling differs from method to
 * method: some give null or an empty result, and others throw.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services.Util
{
    public static class PluginTypeConversion
    {
        // FieldMetadata
        public static FieldMetadata GetServicesFieldMetadata(this FieldMetadataInfo fmInfo)
        {
            // Null input gives null.
            if (fmInfo != null)
            {
                // DefaultValue becomes 0 when its text is not an integer, so "12" gives 12 and
                // "abc" or null gives 0. Access and FieldType are cast across, so their numeric
                // values must match the target types.
                return new FieldMetadata()
                {
                    Access = (ZenreTix.Data.FieldAccess)fmInfo.Access,
                    DefaultValue = int.TryParse(fmInfo.DefaultValue, out int defaultValue) ? defaultValue : 0,
                    DisplayDescription = fmInfo.DisplayDescription,
                    DisplayName = fmInfo.DisplayName,
                    FieldKey = fmInfo.FieldKey,
                    FieldType = (ZenreTix.Data.FieldMetadataType)fmInfo.FieldType,
                    ListName = fmInfo.ListName,
                    Rank = (short)fmInfo.Rank
                };
            }
            return null;
        }

        /// <summary>
        /// The result is keyed by each converted value's FieldKey, and the keys of the input
        /// dictionary are not used.
        /// </summary>
        public static Dictionary<string, FieldMetadata> GetServicesFieldMetadata(this Dictionary<string, FieldMetadataInfo> fmInfo)
        {
            if (fmInfo == null)
            {
                return new Dictionary<string, FieldMetadata>();
            }
            // An empty dictionary is returned for null input. Null values would throw here, and a
            // duplicate FieldKey makes ToDictionary throw.
            return fmInfo.Values.Select(i => i.GetServicesFieldMetadata()).ToDictionary(f => f.FieldKey);
        }

        // PluginResponse
        public static PluginResponse GetServicesPluginResponse(this PluginResponseInfo resp)
        {
            // Unlike the array overload, a null response throws here.
            return new PluginResponse()
            {
                ErrorCode = resp.ErrorCode,
                IsOk = resp.IsOk,
                TechExplanation = resp.TechExplanation,
                UserExplanation = resp.UserExplanation
            };
        }

        public static ApproveRejectResponse GetServicesApproveRejectResponse(this ApproveRejectResponseInfo resp)
        {
            // The nested PluginResponseInfo goes through GetServicesPluginResponse, so if it is
            // null, that call throws.
            return new ApproveRejectResponse()
            {
                PluginResponse = GetServicesPluginResponse(resp.PluginResponseInfo),
                CreatedAppointmentId = resp.CreatedAppointmentId
            };
        }

        public static PluginResponse[] GetServicesPluginResponses(this PluginResponseInfo[] responseInfos)
        {
            if (responseInfos == null)
            {
                // A null array gives an empty array, not null.
                return new PluginResponse[0];
            }
            // Elements are converted in order, and a null element throws inside
            // GetServicesPluginResponse.
            return responseInfos.Select(p => p.GetServicesPluginResponse()).ToArray();
        }

        /// <summary>
        /// Inverse of GetServicesPluginResponse, copying the same four fields.
        /// </summary>
        public static PluginResponseInfo GetPluginResponse(this PluginResponse resp)
        {
            // A null resp throws, since nothing checks for it before the fields are read.
            return new PluginResponseInfo()
            {
                ErrorCode = resp.ErrorCode,
                IsOk = resp.IsOk,
                TechExplanation = resp.TechExplanation,
                UserExplanation = resp.UserExplanation
            };
        }
    }
}
