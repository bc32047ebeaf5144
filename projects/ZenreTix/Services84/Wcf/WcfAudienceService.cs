/*
 * Defines the wrapped WCF reply messages for three audience layout operations. The create-default
 * and save replies each carry one AudienceLayoutEntity body member named Response, and the delete
 * reply carries no body member. Each type has a parameterless constructor, plus one that passes
 * the time zone header to the SoWcfResponse base and, where a body exists, sets Response.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf
{
    #region WcfAudienceService
    namespace WcfAudienceService
    {
        #region CreateDefaultAudienceLayoutEntityResponse
        /// <summary>
        /// IsWrapped with this WrapperName and WrapperNamespace puts the body members inside one
        /// element with that name, so renaming the class does not change the element name on the
        /// wire.
        /// </summary>
        [MessageContract(WrapperName = "CreateDefaultAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class CreateDefaultAudienceLayoutEntityResponse : SoWcfResponse
        {
            /// <summary>
            /// IsNullable applies only when the XmlSerializer formats the message: a null Response
            /// is then written as an element marked xsi:nil instead of being left out. The save
            /// reply below does not ask for this.
            /// </summary>
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
            public AudienceLayoutEntity Response;

            public CreateDefaultAudienceLayoutEntityResponse()
            {
            }

            public CreateDefaultAudienceLayoutEntityResponse(
                    SoTimeZoneHeader timeZone,
                    AudienceLayoutEntity response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region SaveAudienceLayoutEntityResponse
        [MessageContract(WrapperName = "SaveAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class SaveAudienceLayoutEntityResponse : SoWcfResponse
        {
            [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public AudienceLayoutEntity Response;

            public SaveAudienceLayoutEntityResponse()
            {
            }

            public SaveAudienceLayoutEntityResponse(
                    SoTimeZoneHeader timeZone,
                    AudienceLayoutEntity response) : base(timeZone)
            {
                this.Response = response;
            }

        }

        #endregion


        #region DeleteAudienceLayoutEntityResponse
        /// <summary>
        /// No body member is declared, so the wrapper element has no content of its own and
        /// anything else in the message comes from the base type.
        /// </summary>
        [MessageContract(WrapperName = "DeleteAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
        public class DeleteAudienceLayoutEntityResponse : SoWcfResponse
        {
            public DeleteAudienceLayoutEntityResponse()
            {
            }

            public DeleteAudienceLayoutEntityResponse(
                    SoTimeZoneHeader timeZone) : base(timeZone)
            {
            }

        }

        #endregion


    } // WcfAudienceService
    #endregion
} // ZenreTix.Services84.Wcf
