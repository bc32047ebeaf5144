/*
 * Carries the GetAllSaleStages call as a wrapped, authenticated message with one Boolean body
 * member, IncludeDeleted, and passes the credential and time-zone headers to the base class.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services84.Wcf.WcfListService
{
	[MessageContract(WrapperName = "GetAllSaleStages", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetAllSaleStagesRequest : SoWcfAuthenticatedRequest
	{		    
         // ***** SoWcf generated constructors start >>>

        public GetAllSaleStagesRequest() : base()
        {

        }

        /// <summary>
        /// IncludeDeleted keeps its default of false with this constructor.
        /// </summary>
        public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{

		}
		
		/// <summary>
		/// Only this constructor sets IncludeDeleted, which is the sole body element, at Order 0.
		/// </summary>
		public GetAllSaleStagesRequest (SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
		{
			this.IncludeDeleted = includeDeleted;
		}
         // <<< SoWcf generated constructors end *****
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Boolean IncludeDeleted;
    }
}
