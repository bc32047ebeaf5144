/*
 * Defines the reply messages for document operations as WCF message contracts. Each class derives
 * from SoWcfResponse and passes the time zone header it is built with to the base constructor.
 * Each carries at most one body member, named Response, which holds the operation's result.
 * Because IsWrapped is true, WCF writes every body inside an element named by WrapperName in the
 * shared wrapper namespace, so those names form the wire format that callers match. The classes
 * share no state: code builds one per call with the result and returns it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    /// <summary>
    /// The wire element comes from WrapperName, not from the class name, so renaming the class
    /// leaves replies unchanged while editing WrapperName or the namespace changes what callers
    /// receive.
    /// </summary>
    [MessageContract(WrapperName = "CreateTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateTempFileResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 places Response first in the wrapped body; it is the only body member, so any
		/// member added later needs a higher Order to follow it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Response;

		/// <summary>
		/// The parameterless constructor lets WCF create the message before filling its members
		/// during deserialization; Response stays null until it is set.
		/// </summary>
		public CreateTempFileResponse() { }
		/// <summary>
		/// The time zone header goes to SoWcfResponse and the result is stored as given, with no
		/// null check.
		/// </summary>
		public CreateTempFileResponse(SoTimeZoneHeader timeZone, string response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

    [MessageContract(WrapperName = "GetTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetTempFileResponse : SoWcfResponse
	{
		/// <summary>
		/// The result is a whole byte array held in memory and written inside the single body
		/// element, so its size is bounded by what the binding accepts for one message.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public byte[] Response;

		public GetTempFileResponse() { }
		public GetTempFileResponse(SoTimeZoneHeader timeZone, byte[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

    [MessageContract(WrapperName = "DeleteTempFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteTempFileResponse : SoWcfResponse
	{
		/// <summary>
		/// With no body member, the reply body is just the empty wrapper element, and success is
		/// signalled by the reply arriving at all.
		/// </summary>
		public DeleteTempFileResponse() { }
		public DeleteTempFileResponse(SoTimeZoneHeader timeZone)
		    : base(timeZone)
		{ }
	}

    [MessageContract(WrapperName = "SetTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetTemplateStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// Like DeleteTempFileResponse, this reply carries no result value, only what the base
		/// class adds.
		/// </summary>
		public SetTemplateStreamResponse() { }
		public SetTemplateStreamResponse(SoTimeZoneHeader timeZone)
		    : base(timeZone)
		{ }
	}

    [MessageContract(WrapperName = "CreateNewPhysicalDocumentFromTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateNewPhysicalDocumentFromTemplateResponse : SoWcfResponse
	{
		/// <summary>
		/// DocumentEntity is written as a nested element under Response, so its own contract shapes
		/// this part of the reply.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public DocumentEntity Response;

		public CreateNewPhysicalDocumentFromTemplateResponse() { }
		public CreateNewPhysicalDocumentFromTemplateResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariablesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SubstituteMergeDocumentTemplateVariablesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public byte[] Response;

		public SubstituteMergeDocumentTemplateVariablesResponse() { }
		public SubstituteMergeDocumentTemplateVariablesResponse(SoTimeZoneHeader timeZone, byte[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

    /// <summary>
    /// The trailing 2 keeps this wrapper element distinct from
    /// SubstituteMergeDocumentTemplateVariablesResponse, although both bodies hold a byte array.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariables2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SubstituteMergeDocumentTemplateVariables2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public byte[] Response;

		public SubstituteMergeDocumentTemplateVariables2Response() { }
		public SubstituteMergeDocumentTemplateVariables2Response(SoTimeZoneHeader timeZone, byte[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

    [MessageContract(WrapperName = "SubstituteTemplateVariablesExResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SubstituteTemplateVariablesExResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the merge variants, which return byte arrays, this substitution reply returns its
		/// result as a string.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Response;

		public SubstituteTemplateVariablesExResponse() { }
		public SubstituteTemplateVariablesExResponse(SoTimeZoneHeader timeZone, string response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

    [MessageContract(WrapperName = "VerifyGetDocumentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class VerifyGetDocumentStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// Another empty-body reply: the operation returns nothing beyond the base response.
        /// </summary>
        public VerifyGetDocumentStreamResponse() { }
        public VerifyGetDocumentStreamResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }

    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariablesExResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesExResponse : SoWcfResponse
    {
        /// <summary>
        /// The Ex variant again returns bytes in a member of the same name, so only the wrapper
        /// name tells it apart from the other merge replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public SubstituteMergeDocumentTemplateVariablesExResponse() { }
        public SubstituteMergeDocumentTemplateVariablesExResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Ex2 repeats the Ex shape under its own wrapper name, so both can exist as separate
    /// operations side by side.
    /// </summary>
    [MessageContract(WrapperName = "SubstituteMergeDocumentTemplateVariablesEx2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesEx2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public SubstituteMergeDocumentTemplateVariablesEx2Response() { }
        public SubstituteMergeDocumentTemplateVariablesEx2Response(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetDocumentUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// The document address comes back as a plain string; this contract does not check its
        /// format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetDocumentUrlResponse() { }
        public GetDocumentUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "DeletePhysicalDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeletePhysicalDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// ReturnInfo serializes as a nested element, so the delete reply can carry more than a
        /// bare flag.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ReturnInfo Response;

        public DeletePhysicalDocumentResponse() { }
        public DeletePhysicalDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "RenameDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RenameDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// RenameDocument returns a string in Response; what it holds is decided by the operation
        /// that fills it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public RenameDocumentResponse() { }
        public RenameDocumentResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetCheckoutStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCheckoutStateResponse : SoWcfResponse
    {
        /// <summary>
        /// CheckoutInfo is nested like the other complex results, and its members form the body
        /// content under Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CheckoutInfo Response;

        public GetCheckoutStateResponse() { }
        /// <summary>
        /// Same pattern as every other result-bearing constructor: header to the base, result
        /// stored unchanged.
        /// </summary>
        public GetCheckoutStateResponse(SoTimeZoneHeader timeZone, CheckoutInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
