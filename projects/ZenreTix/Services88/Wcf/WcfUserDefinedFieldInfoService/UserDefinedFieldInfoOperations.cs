/*
 * Defines the two request messages for creating and saving a user-defined field description. Both
 * wrap their body in an element named after the operation and pass credentials and time zone to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// Has an empty body, so the request carries only the base values.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        //Empty constructor required for serialization
        public CreateDefaultUserDefinedFieldInfoRequest()
        {
        }

        public CreateDefaultUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    [MessageContract(WrapperName = "SaveUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, at Order 0. It stays null unless it is set through the
        /// three-argument constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public UserDefinedFieldInfo UserDefinedFieldInfo;

        //Empty constructor required for serialization
        public SaveUserDefinedFieldInfoRequest()
        {
        }

        public SaveUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Stores the given field info after the base constructor runs, without checking it for
        /// null.
        /// </summary>
        public SaveUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, UserDefinedFieldInfo userDefinedFieldInfo) 
            : base(soCredentials, timeZone) 
        {
            this.UserDefinedFieldInfo = userDefinedFieldInfo;
        }
    }
} // End of ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService namespace
