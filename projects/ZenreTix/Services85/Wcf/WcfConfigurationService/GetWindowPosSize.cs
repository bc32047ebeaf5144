
/*
 * Defines the request messages for the WindowPosSize operations: get, save and delete one record
 * by id; get a list by ids; get the caller's own records; get records by person id or associate
 * id; and save many at once. Every class inherits the authenticated base request and passes the
 * credentials and time-zone headers to it. Each class except GetMyWindowPosSizesRequest holds a
 * single body member at Order 0, inside a wrapper named after its operation.
 * GetMyWindowPosSizesRequest sends no parameter at all.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSize", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This id selects the one record to fetch. It stays 0 unless set by the three-argument
        /// constructor or by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int WindowPosSizeId;

        public GetWindowPosSizeRequest()
        {
        }

        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Stores the id unchanged after handing the headers to the base class.
        /// </summary>
        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int windowPosSizeId) :
                base(soCredentials,
                        timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWindowPosSize", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Holds the single WindowPosSize object to be saved. It stays null with the shorter
        /// constructors, so a request built that way sends no object unless the field is assigned
        /// first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public WindowPosSize WindowPosSize;

        public SaveWindowPosSizeRequest()
        {
        }

        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Keeps a reference to the caller's object rather than a copy, so changes made to it
        /// before the message is serialized are sent.
        /// </summary>
        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize windowPosSize) :
                base(soCredentials,
                        timeZone)
        {
            this.WindowPosSize = windowPosSize;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteWindowPosSize", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Names the record to delete. Its default of 0 is sent if no id is supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int WindowPosSizeId;

        public DeleteWindowPosSizeRequest()
        {
        }

        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Assigns the id exactly as passed. No existence or range check happens here.
        /// </summary>
        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int windowPosSizeId) :
                base(soCredentials,
                        timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSizeList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetWindowPosSizeListRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// An array of ids to fetch in one call. The field may be null or empty, and duplicates are
        /// passed through as they are.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] WindowPosSizeIds;

        public GetWindowPosSizeListRequest()
        {
        }

        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array by reference, so any later edits to that array before sending
        /// change the message body.
        /// </summary>
        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] windowPosSizeIds) :
                base(soCredentials,
                        timeZone)
        {
            this.WindowPosSizeIds = windowPosSizeIds;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyWindowPosSizes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetMyWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This operation takes no body member. The base request alone is what the service has to
        /// go on.
        /// </summary>
        public GetMyWindowPosSizesRequest()
        {
        }

        public GetMyWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSizesOnPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetWindowPosSizesOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The person whose records are requested. It stays 0 with the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PersonId;

        public GetWindowPosSizesOnPersonIdRequest()
        {
        }

        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Copies the person id unchanged into the body field.
        /// </summary>
        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials,
                        timeZone)
        {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWindowPosSizesOnAssociateId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetWindowPosSizesOnAssociateIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The associate whose records are requested. It defaults to 0 when not supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        public GetWindowPosSizesOnAssociateIdRequest()
        {
        }

        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Copies the associate id unchanged into the body field.
        /// </summary>
        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) :
                base(soCredentials,
                        timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWindowPosSizes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A batch of records for the SaveWindowPosSizes operation. Null, empty arrays and null
        /// elements are not filtered here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public WindowPosSize[] WindowPosSizes;

        public SaveWindowPosSizesRequest()
        {
        }

        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Stores the array reference itself, so the message reflects the array's contents at the
        /// time it is serialized.
        /// </summary>
        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize[] windowPosSizes) :
                base(soCredentials,
                        timeZone)
        {
            this.WindowPosSizes = windowPosSizes;
        }
    }
}
