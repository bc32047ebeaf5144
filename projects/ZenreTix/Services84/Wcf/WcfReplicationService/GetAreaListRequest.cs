/*
 * Defines the wrapped SOAP request for GetAreaList, whose body carries an array of integer area
 * ids; the constructors with arguments forward credentials and time zone to the base, and only the
 * last also sets the array.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName="GetAreaList", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class GetAreaListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array is serialized as given, so this class performs no check for null, empty or
        /// duplicate ids.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Int32[] AreaIds;

        /// <summary>
        /// AreaIds stays null until it is assigned.
        /// </summary>
        public GetAreaListRequest()
        {
        }

        public GetAreaListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetAreaListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32[] areaIds) 
            : base(soCredentials, timeZone)
        {
            AreaIds = areaIds;
        }
    }
}
