/*
 * Defines the reply messages of a marketing web service as WCF message contracts, with one class
 * per operation covering forms, form submissions, shipment messages and their blocks, mailing
 * previews, mailing statistics and a reCAPTCHA check. Each class derives from SoWcfResponse and
 * hands the time zone header it is given to the base constructor. Any result goes into a single
 * public Response field. Every class is wrapped in an element named after its operation in one
 * shared namespace. Where a result field exists, it is the only body member and has Order 0, and
 * the three delete replies carry no body member at all.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfMarketingService
{
    /// <summary>
    /// WrapperName and WrapperNamespace set the outer element that a client matches on. Changing
    /// either, or the namespace string on the member, changes the message on the wire, so both must
    /// stay in step with the clients' copy of the contract.
    /// </summary>
    [MessageContract(WrapperName = "SaveFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveFormEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Order = 0 puts this member first inside the wrapper. Because it is the only body member,
        /// the number only matters once another member is added, since members are then written in
        /// Order sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FormEntity Response;

        /// <summary>
        /// Leaves Response null and passes nothing to the base, giving a serializer an instance it
        /// can create first and fill afterwards.
        /// </summary>
        public SaveFormEntityResponse() : base()
        {
        }

        /// <summary>
        /// Used when building a reply: the time zone goes to SoWcfResponse and the saved entity
        /// goes to Response, and neither is checked for null here.
        /// </summary>
        public SaveFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the wrapper element goes out empty and the caller learns only that
    /// the call returned, plus whatever SoWcfResponse adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteFormEntityResponse : SoWcfResponse
    {

        public DeleteFormEntityResponse() : base()
        {
        }

        public DeleteFormEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultFormSubmissionEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// IsNullable = true makes XmlSerializer write a null Response as an element marked xsi:nil
        /// instead of leaving it out, so a reader can tell a null result from a missing element.
        /// The Save and Get replies below do not carry this attribute.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public FormSubmissionEntity Response;

        public CreateDefaultFormSubmissionEntityResponse() : base()
        {
        }

        /// <summary>
        /// Stores the supplied entity as is; a null here reaches the wire as the nil element
        /// described above.
        /// </summary>
        public CreateDefaultFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveFormSubmissionEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Without IsNullable, XmlSerializer leaves this element out when Response is null, so the
        /// reply then holds an empty wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FormSubmissionEntity Response;

        public SaveFormSubmissionEntityResponse() : base()
        {
        }

        public SaveFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as the other delete replies: an empty wrapper whose only data comes from the base
    /// type.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteFormSubmissionEntityResponse : SoWcfResponse
    {

        public DeleteFormSubmissionEntityResponse() : base()
        {
        }

        public DeleteFormSubmissionEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultShipmentMessageBlockEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultShipmentMessageBlockEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Same nil handling as the form submission default: a null block entity is sent as an
        /// explicit xsi:nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ShipmentMessageBlockEntity Response;

        public CreateDefaultShipmentMessageBlockEntityResponse() : base()
        {
        }

        public CreateDefaultShipmentMessageBlockEntityResponse(SoTimeZoneHeader timeZone, ShipmentMessageBlockEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveShipmentMessageBlockEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveShipmentMessageBlockEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Not marked nullable, so a null block entity is omitted from the body rather than sent as
        /// nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ShipmentMessageBlockEntity Response;

        public SaveShipmentMessageBlockEntityResponse() : base()
        {
        }

        public SaveShipmentMessageBlockEntityResponse(SoTimeZoneHeader timeZone, ShipmentMessageBlockEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// An empty-bodied reply; only the wrapper name tells a client which delete it answers.
    /// </summary>
    [MessageContract(WrapperName = "DeleteShipmentMessageBlockEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteShipmentMessageBlockEntityResponse : SoWcfResponse
    {

        public DeleteShipmentMessageBlockEntityResponse() : base()
        {
        }

        public DeleteShipmentMessageBlockEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultShipmentMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultShipmentMessageEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Again marked nullable, so a null default shipment message shows up as an xsi:nil element
        /// for readers that check for it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ShipmentMessageEntity Response;

        public CreateDefaultShipmentMessageEntityResponse() : base()
        {
        }

        public CreateDefaultShipmentMessageEntityResponse(SoTimeZoneHeader timeZone, ShipmentMessageEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveShipmentMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveShipmentMessageEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// A null saved shipment message is omitted from the body, as with the other Save replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ShipmentMessageEntity Response;

        public SaveShipmentMessageEntityResponse() : base()
        {
        }

        public SaveShipmentMessageEntityResponse(SoTimeZoneHeader timeZone, ShipmentMessageEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DeleteShipmentMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteShipmentMessageEntityResponse : SoWcfResponse
    {

        public DeleteShipmentMessageEntityResponse() : base()
        {
        }

        public DeleteShipmentMessageEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFormEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Carries the fetched form entity; a null value is omitted from the body, not sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FormEntity Response;

        public GetFormEntityResponse() : base()
        {
        }

        public GetFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "VerifyGoogleRecaptchaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class VerifyGoogleRecaptchaResponse : SoWcfResponse
    {

        /// <summary>
        /// A bool cannot be null, so a reply built with the parameterless constructor reads as
        /// false, with no way to tell it apart from a real false result.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public VerifyGoogleRecaptchaResponse() : base()
        {
        }

        /// <summary>
        /// Stores the outcome the caller computed; this class does no checking of its own.
        /// </summary>
        public VerifyGoogleRecaptchaResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFormSubmissionEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// A null submission is omitted from the body; the caller sees no Response element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FormSubmissionEntity Response;

        public GetFormSubmissionEntityResponse() : base()
        {
        }

        public GetFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CalculateMailingStatisticsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CalculateMailingStatisticsResponse : SoWcfResponse
    {

        /// <summary>
        /// An int cannot be null, so a reply built with the parameterless constructor carries 0,
        /// the same as a computed zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public CalculateMailingStatisticsResponse() : base()
        {
        }

        public CalculateMailingStatisticsResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPreviewMailingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviewMailingResponse : SoWcfResponse
    {

        /// <summary>
        /// Holds the preview object as the only body member, with no nil marking, so a null preview
        /// is left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PreviewMailing Response;

        public GetPreviewMailingResponse() : base()
        {
        }

        public GetPreviewMailingResponse(SoTimeZoneHeader timeZone, PreviewMailing response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPreviewMailingHeaderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviewMailingHeaderResponse : SoWcfResponse
    {

        /// <summary>
        /// Same single-member layout as the preview reply, carrying only the header type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PreviewMailingHeader Response;

        public GetPreviewMailingHeaderResponse() : base()
        {
        }

        public GetPreviewMailingHeaderResponse(SoTimeZoneHeader timeZone, PreviewMailingHeader response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetShipmentMessageBlockEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetShipmentMessageBlockEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// A null block entity is omitted from the body, just as in the Save reply for blocks.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ShipmentMessageBlockEntity Response;

        public GetShipmentMessageBlockEntityResponse() : base()
        {
        }

        public GetShipmentMessageBlockEntityResponse(SoTimeZoneHeader timeZone, ShipmentMessageBlockEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserBlocksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserBlocksResponse : SoWcfResponse
    {

        /// <summary>
        /// The array is written as it stands. Under XmlSerializer a null array is omitted while an
        /// empty one gives an empty element, so callers may see either, and nothing here turns one
        /// into the other.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ShipmentMessageBlockEntity[] Response;

        public GetUserBlocksResponse() : base()
        {
        }

        /// <summary>
        /// Stores the array reference it is given, so changes made to that array before the reply
        /// is serialized appear in the message.
        /// </summary>
        public GetUserBlocksResponse(SoTimeZoneHeader timeZone, ShipmentMessageBlockEntity[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetShipmentMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetShipmentMessageEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Last of the Get replies; a null shipment message is omitted from the body rather than
        /// marked nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ShipmentMessageEntity Response;

        public GetShipmentMessageEntityResponse() : base()
        {
        }

        /// <summary>
        /// Passes the time zone to the base and keeps the shipment message as the only body member.
        /// </summary>
        public GetShipmentMessageEntityResponse(SoTimeZoneHeader timeZone, ShipmentMessageEntity response) : base(timeZone)
        {
            Response = response;
        }
    }
}
