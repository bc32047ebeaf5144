/*
 * Defines wrapped WCF message contracts for free-text requests, each deriving from
 * SoWcfAuthenticatedRequest and handing credentials and time zone headers to that base
 * constructor. Every type offers a parameterless constructor, a constructor taking only the two
 * headers, and, where the message has a body, a third constructor that also fills the body field.
 * Body values are public fields marked as message body members, so callers can also set them
 * directly after construction. With the two-header constructor, body fields keep their type
 * defaults, and those defaults are what get serialized.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFreeTextService
{
    /// <summary>
    /// Because IsWrapped is set, the body is written inside one element named by WrapperName in
    /// WrapperNamespace, and changing either changes the XML the other side must match. This type
    /// has no body members, so the empty wrapper element alone makes up its body.
    /// </summary>
    [MessageContract(WrapperName="GetStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetStatusRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Passes nothing to the base type, so its own parameterless constructor runs and no
        /// credentials or time zone are set here.
        /// </summary>
        public GetStatusRequest() 
        {
        }
        
        /// <summary>
        /// Only forwards both headers to the base constructor; the message body stays the empty
        /// wrapper.
        /// </summary>
        public GetStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries one bool; built through the two-header constructor, Enabled is sent as false.
    /// </summary>
    [MessageContract(WrapperName="SetEnabled", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetEnabledRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The element name defaults to the field name, and Order fixes its place inside the
        /// wrapper, so renaming the field or changing the namespace changes the serialized body.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Enabled;
        
        public SetEnabledRequest() 
        {
        }
        
        public SetEnabledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets Enabled after the base constructor has taken the headers; passing true yields a
        /// body whose Enabled element is true.
        /// </summary>
        public SetEnabledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool enabled) : 
                base(soCredentials, timeZone)
        {
            this.Enabled = enabled;
        }
    }
    
    /// <summary>
    /// Same shape as SetEnabledRequest under its own wrapper element; AutoEnable is false unless
    /// set.
    /// </summary>
    [MessageContract(WrapperName="SetAutoEnableTravelAreas", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetAutoEnableTravelAreasRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool AutoEnable;
        
        public SetAutoEnableTravelAreasRequest() 
        {
        }
        
        public SetAutoEnableTravelAreasRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetAutoEnableTravelAreasRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool autoEnable) : 
                base(soCredentials, timeZone)
        {
            this.AutoEnable = autoEnable;
        }
    }
    
    /// <summary>
    /// SetSingleWordOperatorRequest and SetMultiWordOperatorRequest have identical bodies, one
    /// FreeTextOperator member each, and differ only in WrapperName, which is all that tells the
    /// two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName="SetSingleWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetSingleWordOperatorRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.FreeTextOperator FreeTextOperator;
        
        public SetSingleWordOperatorRequest() 
        {
        }
        
        /// <summary>
        /// Leaves FreeTextOperator at the enum default, the member whose underlying value is 0.
        /// </summary>
        public SetSingleWordOperatorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetSingleWordOperatorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.FreeTextOperator freeTextOperator) : 
                base(soCredentials, timeZone)
        {
            this.FreeTextOperator = freeTextOperator;
        }
    }
    
    [MessageContract(WrapperName="SetMultiWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetMultiWordOperatorRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.FreeTextOperator FreeTextOperator;
        
        public SetMultiWordOperatorRequest() 
        {
        }
        
        public SetMultiWordOperatorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetMultiWordOperatorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.FreeTextOperator freeTextOperator) : 
                base(soCredentials, timeZone)
        {
            this.FreeTextOperator = freeTextOperator;
        }
    }
    
    /// <summary>
    /// Header-only request like GetStatusRequest, distinguished solely by its wrapper element name.
    /// </summary>
    [MessageContract(WrapperName="GetStopWordList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetStopWordListRequest : SoWcfAuthenticatedRequest
    {
        
        public GetStopWordListRequest() 
        {
        }
        
        public GetStopWordListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// StopWords is a single string, not an array, and this type neither splits nor checks it.
    /// </summary>
    [MessageContract(WrapperName="AddWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class AddWordsRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string StopWords;
        
        public AddWordsRequest() 
        {
        }
        
        public AddWordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public AddWordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string stopWords) : 
                base(soCredentials, timeZone)
        {
            this.StopWords = stopWords;
        }
    }
    
    /// <summary>
    /// Carries ids as an int array, which is null when the two-header constructor is used.
    /// </summary>
    [MessageContract(WrapperName="DeleteStopWordsById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteStopWordsByIdRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] StopWordIds;
        
        public DeleteStopWordsByIdRequest() 
        {
        }
        
        public DeleteStopWordsByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteStopWordsByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] stopWordIds) : 
                base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference rather than a copy, so changes to that array
            // before sending show up in the message.
            this.StopWordIds = stopWordIds;
        }
    }
    
    [MessageContract(WrapperName="GetSuggestedStopWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSuggestedStopWordsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// CountWords is stored as given with no range check, so zero or negative values reach the
        /// serializer unchanged.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int CountWords;
        
        public GetSuggestedStopWordsRequest() 
        {
        }
        
        public GetSuggestedStopWordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSuggestedStopWordsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countWords) : 
                base(soCredentials, timeZone)
        {
            this.CountWords = countWords;
        }
    }
    
    [MessageContract(WrapperName="RegenerateIndex", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class RegenerateIndexRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// RunAsBatch is a plain flag; if left unset it serializes as false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool RunAsBatch;
        
        public RegenerateIndexRequest() 
        {
        }
        
        public RegenerateIndexRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public RegenerateIndexRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch) : 
                base(soCredentials, timeZone)
        {
            this.RunAsBatch = runAsBatch;
        }
    }
}
