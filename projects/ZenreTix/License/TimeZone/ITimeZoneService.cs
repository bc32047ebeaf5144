/*
 * Defines a WCF contract whose two operations fetch time zone data or check whether newer data
 * exists.
 */
using System;
using System.ServiceModel;
using ZenreTix.License.Services;

namespace ZenreTix.License.TimeZone
{
    #region TimeZone

    /// <summary>
    /// The namespace qualifies the contract's messages, so clients must use the same value.
    /// </summary>
    [ServiceContract (Namespace = "http://licensing.example/1.0")]
    public interface ITimeZoneService
    {
        [OperationContract]
        GetTimeZoneDataResult GetTimeZoneData (TimeZoneGetDataRequest req);

        [OperationContract]
        HasNewTimeZoneDataResult CheckHasNewTimeZoneData (TimeZoneCheckHasNewDataRequest req);
    }
    #endregion
}
