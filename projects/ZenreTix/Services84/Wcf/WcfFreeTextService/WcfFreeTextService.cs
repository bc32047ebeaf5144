/*
 * Shapes the request messages of a free-text service contract, with one class per operation. Each
 * class carries either no body value or exactly one: a flag, an operator, a word string, an id
 * array or a count. Every class derives from SoWcfAuthenticatedRequest and hands the credentials
 * and time-zone objects to the base constructor unchanged, then stores its own value in a public
 * field. IsWrapped=true places those fields inside one element named by WrapperName in the shared
 * Services84 namespace. The wrapper name, namespace, field names and Order values therefore fix
 * the XML that a peer must send or read. None of the constructors checks its arguments.
 */
namespace ZenreTix.Services84.Wcf.WcfFreeTextService
{
    [System.ServiceModel.MessageContract(WrapperName="GetStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetStatusRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetStatus declares no body member, so its wrapper element carries no children.
        /// </summary>
        public GetStatusRequest()
        {
        }
        
        /// <summary>
        /// Both objects go straight to the base constructor, and a null for either is passed on,
        /// because nothing in this class inspects them.
        /// </summary>
        public GetStatusRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="SetEnabled", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetEnabledRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 makes this the first element inside the SetEnabled wrapper. No Name is given, so
        /// WCF uses the field name Enabled as the element name, and renaming the field changes the
        /// wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Enabled;
        
        /// <summary>
        /// Enabled keeps its default of false here, so a message built this way and sent without
        /// setting the field carries false.
        /// </summary>
        public SetEnabledRequest()
        {
        }
        
        public SetEnabledRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: new SetEnabledRequest(c, tz, true) passes c and tz to the base constructor
        /// first and then sets Enabled to true.
        /// </summary>
        public SetEnabledRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, bool enabled) : 
                base(soCredentials, timeZone)
        {
            this.Enabled = enabled;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="SetAutoEnableTravelAreas", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetAutoEnableTravelAreasRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body element of the SetAutoEnableTravelAreas wrapper, and its element
        /// name comes from the field name AutoEnable.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool AutoEnable;
        
        /// <summary>
        /// AutoEnable stays false unless it is assigned afterwards.
        /// </summary>
        public SetAutoEnableTravelAreasRequest()
        {
        }
        
        public SetAutoEnableTravelAreasRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetAutoEnableTravelAreasRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, bool autoEnable) : 
                base(soCredentials, timeZone)
        {
            this.AutoEnable = autoEnable;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="SetSingleWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetSingleWordOperatorRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The operator value is stored and serialized exactly as given; nothing in this class
        /// limits which FreeTextOperator value is allowed.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.FreeTextOperator FreeTextOperator;
        
        public SetSingleWordOperatorRequest()
        {
        }
        
        public SetSingleWordOperatorRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetSingleWordOperatorRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.FreeTextOperator freeTextOperator) : 
                base(soCredentials, timeZone)
        {
            // Assigned after the base constructor has run with the credentials and time zone.
            this.FreeTextOperator = freeTextOperator;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="SetMultiWordOperator", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetMultiWordOperatorRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same field, namespace and Order as SetSingleWordOperatorRequest, so on the
        /// wire only the wrapper name SetMultiWordOperator tells the two messages apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.FreeTextOperator FreeTextOperator;
        
        public SetMultiWordOperatorRequest()
        {
        }
        
        public SetMultiWordOperatorRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetMultiWordOperatorRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.FreeTextOperator freeTextOperator) : 
                base(soCredentials, timeZone)
        {
            this.FreeTextOperator = freeTextOperator;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="GetStopWordList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetStopWordListRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetStopWordList has no body member, so everything the request carries comes from the
        /// base class.
        /// </summary>
        public GetStopWordListRequest()
        {
        }
        
        public GetStopWordListRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="AddWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddWordsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StopWords is one string, not an array, so nothing in this class enforces how several
        /// words are separated inside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string StopWords;
        
        public AddWordsRequest()
        {
        }
        
        public AddWordsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public AddWordsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string stopWords) : 
                base(soCredentials, timeZone)
        {
            // A null or empty string is stored as given.
            this.StopWords = stopWords;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="DeleteStopWordsById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteStopWordsByIdRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ids travel as an int array; a null array and an empty array are both stored
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] StopWordIds;
        
        public DeleteStopWordsByIdRequest()
        {
        }
        
        public DeleteStopWordsByIdRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteStopWordsByIdRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int[] stopWordIds) : 
                base(soCredentials, timeZone)
        {
            // This keeps the caller's array reference rather than a copy, so any change to that
            // array before the message is serialized shows up in the message.
            this.StopWordIds = stopWordIds;
        }
    }
    
    [System.ServiceModel.MessageContract(WrapperName="GetSuggestedStopWords", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetSuggestedStopWordsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CountWords is a signed int with no range check, so 0 or a negative value reaches the
        /// message unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int CountWords;
        
        /// <summary>
        /// CountWords is left at 0 by this constructor.
        /// </summary>
        public GetSuggestedStopWordsRequest()
        {
        }
        
        public GetSuggestedStopWordsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSuggestedStopWordsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int countWords) : 
                base(soCredentials, timeZone)
        {
            // Example: countWords 20 sets CountWords to 20, whereas the two-argument constructor
            // would leave it at 0.
            this.CountWords = countWords;
        }
    }
}
