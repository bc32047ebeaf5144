/*
 * Defines the SOAP replies for audience layout and audience configuration parameter operations,
 * each a wrapped WCF message contract derived from SoWcfResponse. A service method builds a reply
 * with the two-argument constructor, which hands the time zone header to the base class and stores
 * the result in the single Response body member. WCF then writes that member inside an element
 * named by WrapperName, in the namespace all these classes share. The parameterless constructors
 * give a serializer an empty instance on the receiving side, which it fills in afterwards. The
 * delete replies declare no body member, so their wrapper element has no body content.
 */
namespace ZenreTix.Services88.Wcf.WcfAudienceService
{

    using System.ServiceModel;
    using System.Xml.Serialization;

     
    /// <summary>
    /// This is the only class here whose Response carries XmlElement(IsNullable = true). When
    /// XmlSerializer handles the contract, a null entity is written as an element marked xsi:nil
    /// instead of being left out.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultAudienceLayoutEntityResponse : SoWcfResponse
    {
         /// <summary>
         /// Leaves Response null and calls the base class's parameterless constructor, so no time
         /// zone header is set until deserialization fills the instance.
         /// </summary>
         public CreateDefaultAudienceLayoutEntityResponse() {}
         /// <summary>
         /// Stores the entity exactly as given, with no null check; the time zone header goes to
         /// SoWcfResponse first.
         /// </summary>
         public CreateDefaultAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response)
            :base(timeZone)
         {
             Response = response;
         }
             
        /// <summary>
        /// Order 0 puts Response first inside the wrapper element. It is the only body member, so
        /// the value only matters if another member is added later.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [XmlElement(IsNullable = true)]
        public AudienceLayoutEntity Response;
    }
     
    /// <summary>
    /// Clients match replies by wrapper name and namespace on the wire. Renaming either breaks
    /// existing callers even if the class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "SaveAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAudienceLayoutEntityResponse : SoWcfResponse
    {
         public SaveAudienceLayoutEntityResponse() {}
         public SaveAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AudienceLayoutEntity Response;
    }
     
    /// <summary>
    /// There is no body member, so a reply is an empty DeleteAudienceLayoutEntityResponse wrapper
    /// plus whatever SoWcfResponse itself contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAudienceLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteAudienceLayoutEntityResponse : SoWcfResponse
    {
         public DeleteAudienceLayoutEntityResponse() { }
         /// <summary>
         /// Only the time zone header is passed on; the delete operation has no result value to
         /// carry back.
         /// </summary>
         public DeleteAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    /// <summary>
    /// The save reply carries an AudienceConfigParameter back to the caller, the same body type as
    /// the get replies further down.
    /// </summary>
    [MessageContract(WrapperName = "SaveConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConfigParameterResponse : SoWcfResponse
    {
         public SaveConfigParameterResponse() {}
         public SaveConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AudienceConfigParameter Response;
    }
     
    /// <summary>
    /// Returns the parameter's value as a plain string, not the whole AudienceConfigParameter that
    /// GetConfigParameterResponse carries.
    /// </summary>
    [MessageContract(WrapperName = "GetConfigParameterValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigParameterValueResponse : SoWcfResponse
    {
         public GetConfigParameterValueResponse() {}
         public GetConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
    }
     
    [MessageContract(WrapperName = "GetConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigParameterResponse : SoWcfResponse
    {
         public GetConfigParameterResponse() {}
         public GetConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AudienceConfigParameter Response;
    }
     
    /// <summary>
    /// Like the other delete reply, this has no body member and returns an empty wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DeleteConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteConfigParameterResponse : SoWcfResponse
    {
         public DeleteConfigParameterResponse() { }
         public DeleteConfigParameterResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
     
    [MessageContract(WrapperName = "GetMyConfigParameterResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyConfigParameterResponse : SoWcfResponse
    {
         public GetMyConfigParameterResponse() {}
         public GetMyConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AudienceConfigParameter Response;
    }
     
    /// <summary>
    /// Same string body shape as GetConfigParameterValueResponse; only the wrapper name separates
    /// the two on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetMyConfigParameterValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyConfigParameterValueResponse : SoWcfResponse
    {
         public GetMyConfigParameterValueResponse() {}
         public GetMyConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
    }
     
    [MessageContract(WrapperName = "GetConfigParameterValueOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigParameterValueOnPersonResponse : SoWcfResponse
    {
         public GetConfigParameterValueOnPersonResponse() {}
         public GetConfigParameterValueOnPersonResponse(SoTimeZoneHeader timeZone, string response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
    }
     
    /// <summary>
    /// Carries a full AudienceConfigParameter, pairing with the string-valued
    /// GetConfigParameterValueOnPersonResponse above.
    /// </summary>
    [MessageContract(WrapperName = "GetConfigParameterOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigParameterOnPersonResponse : SoWcfResponse
    {
         public GetConfigParameterOnPersonResponse() {}
         public GetConfigParameterOnPersonResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response)
            :base(timeZone)
         {
             Response = response;
         }
             
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AudienceConfigParameter Response;
    }
     
    [MessageContract(WrapperName = "GetConfigParametersByLayoutNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConfigParametersByLayoutNameResponse : SoWcfResponse
    {
         public GetConfigParametersByLayoutNameResponse() {}
         /// <summary>
         /// Stores the caller's array reference, not a copy. Changes made to that array before the
         /// reply is serialized show up in the reply.
         /// </summary>
         public GetConfigParametersByLayoutNameResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response)
            :base(timeZone)
         {
             Response = response;
         }

        /// <summary>
        /// The whole set of parameters travels as one array-typed body member named Response.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public AudienceConfigParameter[] Response;
    }
}
