/*
 * Builds the authenticated CreateDashTileSelectionFromEntity request, whose wrapped body carries
 * one entity name string that reaches the service unchanged.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("CreateDashTileSelectionFromEntity"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class CreateDashTileSelectionFromEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EntityName is a free string. This class does not check it, so null or empty goes out as
        /// given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string EntityName;

        /// <summary>
        /// Leaves EntityName null and implicitly runs the base class's parameterless constructor,
        /// so no credentials or time zone are handed over.
        /// </summary>
        public CreateDashTileSelectionFromEntityRequest()
        {
        }

        public CreateDashTileSelectionFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only overload that assigns EntityName, which happens after the base constructor has
        /// received the credentials and time zone.
        /// </summary>
        public CreateDashTileSelectionFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string entityName) :
            base(soCredentials, timeZone)
        {
            EntityName = entityName;
        }
    }
}
