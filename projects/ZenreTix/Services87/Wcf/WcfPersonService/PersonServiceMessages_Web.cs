/*
 * Defines the reply messages of the person service as WCF message contracts, one class for each
 * reply, all deriving from SoWcfResponse. Each class is wrapped, so its body members are written
 * inside a single element named by WrapperName in the shared namespace, and those two strings are
 * the wire contract that clients match. A service method builds a reply through the constructor
 * that takes the time zone header and, where the reply returns data, the single Response value.
 * The parameterless constructors serve deserialization. Classes with no body member carry only
 * what the base class holds.
 */
namespace ZenreTix.Services87.Wcf.WcfPersonService
{
    using System.Xml.Serialization;

	/// <summary>
	/// Renaming WrapperName or changing WrapperNamespace changes the XML element clients look for,
	/// so existing clients would no longer recognise this reply.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultPersonEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultPersonEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Response is the only body member, so Order 0 decides nothing yet; adding a second member
		/// needs a distinct Order to fix the element sequence. IsNullable makes XmlSerializer write
		/// a null Response as an element marked xsi:nil instead of leaving it out.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public PersonEntity Response;

		/// <summary>
		/// The serializer creates an empty instance through this constructor when reading the
		/// message, so it must stay; Response is null until the body is read into it.
		/// </summary>
		public CreateDefaultPersonEntityResponse()
		{
		}

		/// <summary>
		/// The time zone header is passed to the base class and the entity becomes the message
		/// body.
		/// </summary>
		public CreateDefaultPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response)
				: base(timeZone)

		{
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContract(WrapperName = "SavePersonEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePersonEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Unlike the create reply above, this member has no IsNullable setting, so under
        /// XmlSerializer a null Response is left out of the body rather than sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public PersonEntity Response;

        public SavePersonEntityResponse()
        {
        }

        public SavePersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	[System.ServiceModel.MessageContract(WrapperName = "DeletePersonEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeletePersonEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Has no body member, so the wrapper element is sent empty and the reply carries only the
		/// base class's data.
		/// </summary>
		public DeletePersonEntityResponse()
		{
		}

		public DeletePersonEntityResponse(SoTimeZoneHeader timeZone)
				: base(timeZone)

		{
		}
	}
	
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultConsentPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultConsentPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// Marked nullable like the person entity create reply, so under XmlSerializer a null
		/// ConsentPerson still produces an element, flagged as nil.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public ConsentPerson Response;

		public CreateDefaultConsentPersonResponse()
		{
		}

		public CreateDefaultConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response)
				: base(timeZone)

		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContract(WrapperName = "SaveConsentPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveConsentPersonResponse : SoWcfResponse
	{

		/// <summary>
		/// Without IsNullable, a null ConsentPerson here is omitted from the body instead of being
		/// written as nil.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public ConsentPerson Response;

		public SaveConsentPersonResponse()
		{
		}

		public SaveConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response)
				: base(timeZone)

		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContract(WrapperName = "DeleteConsentPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteConsentPersonResponse : SoWcfResponse
	{
		public DeleteConsentPersonResponse()
		{
		}

		/// <summary>
		/// Same shape as DeletePersonEntityResponse; only the wrapper name tells the two apart on
		/// the wire.
		/// </summary>
		public DeleteConsentPersonResponse(SoTimeZoneHeader timeZone)
				: base(timeZone)

		{
		}
	}
	
	[System.ServiceModel.MessageContract(WrapperName = "GetPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonResponse : SoWcfResponse {
        
        /// <summary>
        /// The body type is Person, whereas GetPersonEntityResponse below carries PersonEntity, so
        /// the two replies differ in content as well as in wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public Person Response;

        public GetPersonResponse()
        {
        }

        public GetPersonResponse(SoTimeZoneHeader timeZone, Person response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	[System.ServiceModel.MessageContract(WrapperName = "GetPersonEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public PersonEntity Response;

        public GetPersonEntityResponse()
        {
        }

        public GetPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	/// <summary>
	/// Another reply with an empty body, built the same way as the delete replies.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "UndeleteResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class UndeleteResponse : SoWcfResponse
	{
		public UndeleteResponse()
		{
		}

		public UndeleteResponse(SoTimeZoneHeader timeZone)
				: base(timeZone)

		{
		}
	}
	
	[System.ServiceModel.MessageContract(WrapperName = "GetMyPersonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyPersonResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries a PersonEntity, the same body type as GetPersonEntityResponse, under its own
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public PersonEntity Response;

        public GetMyPersonResponse()
        {
        }

        public GetMyPersonResponse(SoTimeZoneHeader timeZone, PersonEntity response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	[System.ServiceModel.MessageContract(WrapperName = "GetSalesRepResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSalesRepResponse : SoWcfResponse {
        
        /// <summary>
        /// Same PersonEntity body as GetMyPersonResponse; only the wrapper element differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public PersonEntity Response;

        public GetSalesRepResponse()
        {
        }

        public GetSalesRepResponse(SoTimeZoneHeader timeZone, PersonEntity response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	[System.ServiceModel.MessageContract(WrapperName = "GetPhonesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPhonesResponse : SoWcfResponse {
        
        /// <summary>
        /// The body is an array, where a null array and an empty one are different values, so code
        /// filling it should settle which one it sends when there are no results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public EntityElement[] Response;

        public GetPhonesResponse()
        {
        }

        public GetPhonesResponse(SoTimeZoneHeader timeZone, EntityElement[] response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	[System.ServiceModel.MessageContract(WrapperName = "ChangeCountryResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeCountryResponse : SoWcfResponse {
        
        /// <summary>
        /// Returns the person entity as a whole rather than only the address, so a client receives
        /// every entity field in this reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public PersonEntity Response;

        public ChangeCountryResponse()
        {
        }

        public ChangeCountryResponse(SoTimeZoneHeader timeZone, PersonEntity response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }

	[System.ServiceModel.MessageContract(WrapperName = "GetAddressResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAddressResponse : SoWcfResponse {
        
        /// <summary>
        /// Address body; GetAddressByCountryResponse below has the same shape under another wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public Address Response;

        public GetAddressResponse()
        {
        }

        public GetAddressResponse(SoTimeZoneHeader timeZone, Address response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
	
	[System.ServiceModel.MessageContract(WrapperName = "GetAddressByCountryResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAddressByCountryResponse : SoWcfResponse {
        
        /// <summary>
        /// Identical in type to GetAddressResponse; clients tell the replies apart only by the
        /// wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public Address Response;

        public GetAddressByCountryResponse()
        {
        }

        public GetAddressByCountryResponse(SoTimeZoneHeader timeZone, Address response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }

	[System.ServiceModel.MessageContract(WrapperName = "GetPersonImageResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonImageResponse : SoWcfResponse
	{

		/// <summary>
		/// Raw image bytes; a byte array is written as one base64 text element, so every 3 bytes
		/// become 4 characters and a 30,000-byte image travels as 40,000 characters.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public byte[] Response;

		public GetPersonImageResponse()
		{
		}

		public GetPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response)
				: base(timeZone)

		{
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContract(WrapperName = "SetPersonImageResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetPersonImageResponse : SoWcfResponse
	{

		/// <summary>
		/// No body member, so the reply only carries the base class's data inside an empty wrapper.
		/// </summary>
		public SetPersonImageResponse()
		{
		}

		public SetPersonImageResponse(SoTimeZoneHeader timeZone)
				: base(timeZone)

		{
		}
	}
	
	[System.ServiceModel.MessageContract(WrapperName = "CreateDefaultByContactIdResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultByContactIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike CreateDefaultPersonEntityResponse, which carries the same type, this member is
		/// not marked IsNullable, so a null value is omitted instead of sent as nil.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
		public PersonEntity Response;

		public CreateDefaultByContactIdResponse()
		{
		}

		public CreateDefaultByContactIdResponse(SoTimeZoneHeader timeZone, PersonEntity response)
				: base(timeZone)

		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContract(WrapperName = "MoveResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class MoveResponse : SoWcfResponse
	{
		/// <summary>
		/// Required for deserialization, like every other parameterless constructor here.
		/// </summary>
		public MoveResponse()
		{
		}

        /// <summary>
        /// Only the time zone header is forwarded; a move reply has no body data.
        /// </summary>
        public MoveResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
}
