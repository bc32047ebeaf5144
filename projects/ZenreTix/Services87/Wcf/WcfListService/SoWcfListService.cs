/*
 * Defines the WCF message contracts that return list-related entities from the list operations:
 * currencies, amount classes, headings, lists, list items, project types and resources. Every
 * class follows one pattern: a parameterless constructor for the serializer, and a constructor
 * that passes the SoTimeZoneHeader to the SoWcfResponse base and stores the result entity in
 * Response. The CreateDefault replies mark Response with XmlElement(IsNullable = true) and the
 * Save replies do not. The two Delete replies declare no body member at all. All wrappers and
 * members share one XML namespace.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfListService
{
        /// <summary>
        /// IsWrapped = true puts the body inside one element named
        /// CreateDefaultCurrencyEntityResponse in the shared namespace. The wrapper name, the
        /// namespace and the member name Response together form the XML that clients match on.
        /// </summary>
        [MessageContract(WrapperName = "CreateDefaultCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultCurrencyEntityResponse : SoWcfResponse
        {
	
                /// <summary>
                /// MessageBodyMember sets the WCF message layout, while XmlElement(IsNullable =
                /// true) only affects the XmlSerializer. When that serializer is in use, a null
                /// Response is written as an element with xsi:nil="true" instead of being left out,
                /// so the Response element is still present.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public CurrencyEntity Response;

                /// <summary>
                /// Needed so the serializer can build an instance when reading a message; Response
                /// starts out null.
                /// </summary>
                public CreateDefaultCurrencyEntityResponse()
                {
                }


                /// <summary>
                /// No check is made, so a null entity is accepted here and, under the nullable
                /// setting above, goes out as a nil element.
                /// </summary>
                public CreateDefaultCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "SaveCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveCurrencyEntityResponse : SoWcfResponse
        {
	

                /// <summary>
                /// This member has no IsNullable setting, unlike the
                /// CreateDefaultCurrencyEntityResponse member. Under XmlSerializer, a null Response
                /// is therefore omitted from the wrapper rather than sent as nil, and a missing
                /// element then stands for null.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public CurrencyEntity Response;

                public SaveCurrencyEntityResponse()
                {
                }


                /// <summary>
                /// Follows the same two steps: timeZone to the base constructor, then the saved
                /// entity into Response.
                /// </summary>
                public SaveCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "CreateDefaultAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultAmountClassEntityResponse : SoWcfResponse
        {
	
                /// <summary>
                /// Nullable on the wire like the other CreateDefault replies, so a null
                /// AmountClassEntity is sent as a nil element when XmlSerializer writes it.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public AmountClassEntity Response;

                public CreateDefaultAmountClassEntityResponse()
                {
                }


                public CreateDefaultAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "SaveAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveAmountClassEntityResponse : SoWcfResponse
        {
	

                /// <summary>
                /// With no IsNullable setting, a null entity is left out of the wrapper under
                /// XmlSerializer.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public AmountClassEntity Response;

                public SaveAmountClassEntityResponse()
                {
                }


                public SaveAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "CreateDefaultHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultHeadingEntityResponse : SoWcfResponse
        {
	
                /// <summary>
                /// As with the other CreateDefault replies, a null HeadingEntity goes out as a nil
                /// element under XmlSerializer.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public HeadingEntity Response;

                public CreateDefaultHeadingEntityResponse()
                {
                }


                public CreateDefaultHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "SaveHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveHeadingEntityResponse : SoWcfResponse
        {
	

                /// <summary>
                /// The element name comes from the field, so renaming Response here changes only
                /// this reply's XML, not the other replies'.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public HeadingEntity Response;

                public SaveHeadingEntityResponse()
                {
                }


                public SaveHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "CreateDefaultListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultListEntityResponse : SoWcfResponse
        {

                /// <summary>
                /// A null ListEntity is written as nil rather than dropped when XmlSerializer is
                /// used.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public ListEntity Response;

                public CreateDefaultListEntityResponse()
                {
                }


                public CreateDefaultListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "SaveListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveListEntityResponse : SoWcfResponse
        {
	

                /// <summary>
                /// Without IsNullable, a null ListEntity is left out of the SaveListEntityResponse
                /// wrapper under XmlSerializer.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public ListEntity Response;

                public SaveListEntityResponse()
                {
                }


                public SaveListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        /// <summary>
        /// Declares no body member, so this class adds nothing inside the DeleteListEntityResponse
        /// wrapper beyond the wrapper element itself.
        /// </summary>
        [MessageContract(WrapperName = "DeleteListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class DeleteListEntityResponse : SoWcfResponse
        {
	
                public DeleteListEntityResponse()
                {
                }


                /// <summary>
                /// Only passes timeZone to the base constructor; nothing is stored in this class.
                /// </summary>
                public DeleteListEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
                {
                }
        }


        [MessageContract(WrapperName = "CreateDefaultListItemEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultListItemEntityResponse : SoWcfResponse
        {
	
                /// <summary>
                /// The ListItemEntity result is nullable on the wire like the other CreateDefault
                /// replies.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public ListItemEntity Response;

                public CreateDefaultListItemEntityResponse()
                {
                }


                public CreateDefaultListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "CreateDefaultProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultProjectTypeEntityResponse : SoWcfResponse
        {
	
                /// <summary>
                /// A null ProjectTypeEntity is sent as a nil element under XmlSerializer.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public ProjectTypeEntity Response;

                public CreateDefaultProjectTypeEntityResponse()
                {
                }


                public CreateDefaultProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "SaveProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveProjectTypeEntityResponse : SoWcfResponse
        {
	

                /// <summary>
                /// With no IsNullable setting, a null entity is omitted from the wrapper under
                /// XmlSerializer.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public ProjectTypeEntity Response;

                public SaveProjectTypeEntityResponse()
                {
                }


                public SaveProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "CreateDefaultResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class CreateDefaultResourceEntityResponse : SoWcfResponse
        {
	
                /// <summary>
                /// Nullable like the other CreateDefault members, so clients can receive an
                /// explicit nil Response.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                [System.Xml.Serialization.XmlElement( IsNullable = true )]
                public ResourceEntity Response;

                public CreateDefaultResourceEntityResponse()
                {
                }


                public CreateDefaultResourceEntityResponse(SoTimeZoneHeader timeZone, ResourceEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        [MessageContract(WrapperName = "SaveResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class SaveResourceEntityResponse : SoWcfResponse
        {
	

                /// <summary>
                /// Order=0 places this single member first inside the SaveResourceEntityResponse
                /// wrapper; a null value is omitted under XmlSerializer.
                /// </summary>
                [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
                public ResourceEntity Response;

                public SaveResourceEntityResponse()
                {
                }


                public SaveResourceEntityResponse(SoTimeZoneHeader timeZone, ResourceEntity response) : base(timeZone)
                {
                        Response = response;
                }
        }


        /// <summary>
        /// Shaped like DeleteListEntityResponse: no body member, so only the wrapper name and
        /// namespace tell the two replies apart.
        /// </summary>
        [MessageContract(WrapperName = "DeleteResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
        public class DeleteResourceEntityResponse : SoWcfResponse
        {
	
                public DeleteResourceEntityResponse()
                {
                }


                /// <summary>
                /// Hands timeZone to the base constructor and stores nothing else.
                /// </summary>
                public DeleteResourceEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
                {
                }
        }
}
