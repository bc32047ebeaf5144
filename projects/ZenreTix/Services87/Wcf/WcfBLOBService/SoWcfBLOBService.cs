/*
 * Defines the WCF message contracts that return the results of the image and application-data
 * operations, one class per operation. Each class derives from SoWcfResponse, passes the
 * SoTimeZoneHeader it is built with to that base constructor, and keeps the operation's result in
 * a single field named Response. All wrapper elements and body members use one XML namespace, so
 * the wire shape is fixed by these attributes, not by the code that fills the objects.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
        /// <summary>
        /// IsWrapped = true makes WCF put the body members inside one element named by WrapperName,
        /// so clients see a GetQuoteLineImageResponse element with a Response child. Changing
        /// WrapperName or WrapperNamespace changes the XML that existing clients must match.
        /// </summary>
        [MessageContract(WrapperName = "GetQuoteLineImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetQuoteLineImageResponse : SoWcfResponse
        {
	
                /// <summary>
                /// No Name is given, so the element takes the field's name and renaming Response
                /// renames the XML element. Order=0 places it first in the wrapper, and the byte
                /// array is written as base64 text.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public byte[] Response;

                /// <summary>
                /// Lets the serializer create an instance while reading a message; an instance
                /// built this way has a null Response.
                /// </summary>
                public GetQuoteLineImageResponse()
                {
                }


                /// <summary>
                /// Assigns the array without a null or length check, after timeZone has gone to the
                /// base constructor.
                /// </summary>
                public GetQuoteLineImageResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "GetAppDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetAppDataResponse : SoWcfResponse
        {
	
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public string Response;

                public GetAppDataResponse()
                {
                }


                public GetAppDataResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
                {
                        Response = response;
                }
        }


        /// <summary>
        /// Declares no body member, so this class adds nothing inside its SetAppDataResponse
        /// wrapper beyond the wrapper element itself.
        /// </summary>
        [MessageContract(WrapperName = "SetAppDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SetAppDataResponse : SoWcfResponse
        {
	
                public SetAppDataResponse()
                {
                }


                public SetAppDataResponse(SoTimeZoneHeader timeZone) : base(timeZone)
                {
                }
        }


        /// <summary>
        /// The body is shaped exactly like the other image replies: one byte array named Response.
        /// Only the wrapper name tells them apart on the wire.
        /// </summary>
        [MessageContract(WrapperName = "GetPersonImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetPersonImageWithSizeResponse : SoWcfResponse
        {
	
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public byte[] Response;

                public GetPersonImageWithSizeResponse()
                {
                }


                public GetPersonImageWithSizeResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "GetProjectImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetProjectImageWithSizeResponse : SoWcfResponse
        {

                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public byte[] Response;

                public GetProjectImageWithSizeResponse()
                {
                }


                public GetProjectImageWithSizeResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
                {
                        Response = response;
                }
        }


        /// <summary>
        /// Carries the image bytes for this reply; null passes through the constructor unchecked.
        /// </summary>
        [MessageContract(WrapperName = "GetChatImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class GetChatImageWithSizeResponse : SoWcfResponse
        {

                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public byte[] Response;

                public GetChatImageWithSizeResponse()
                {
                }


                public GetChatImageWithSizeResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
                {
                        Response = response;
                }
        }
}
