/*
 * Defines the request messages for user-defined field operations: creating a default field info,
 * saving, deleting and fetching one by id, listing by owner type, and looking one up by field
 * label, ProgId or a set of ids. Each class is a wrapped WCF message contract deriving from
 * SoWcfAuthenticatedRequest, with ordered public body fields and constructors that pass the
 * credentials and time-zone headers to the base class. Several pairs share an identical body and
 * differ only in wrapper name, one of each pair carrying a Published prefix. The classes only hold
 * data and assign arguments straight to fields.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfUserDefinedFieldInfoService
{
    /// <summary>
    /// Declares no body members, so the CreateDefaultUserDefinedFieldInfo wrapper element is empty
    /// and the request holds only what the base class carries.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Lets WCF create the object when reading the message; with no body fields there is
        /// nothing further to set.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoRequest()
        {
        }

        /// <summary>
        /// Unlike the other classes this one has no third constructor, since there are no body
        /// fields to fill.
        /// </summary>
        public CreateDefaultUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
    }

    /// <summary>
    /// Sends a complete UserDefinedFieldInfo object as its only body member.
    /// </summary>
    [MessageContract(WrapperName = "SaveUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public UserDefinedFieldInfo UserDefinedFieldInfo;

        public SaveUserDefinedFieldInfoRequest()
        {
        }

        public SaveUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the given object as is; passing null sends the body member as null.
        /// </summary>
        public SaveUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , UserDefinedFieldInfo userDefinedFieldInfo
        )
            : base(soCredentials, timeZone)
        {
            this.UserDefinedFieldInfo = userDefinedFieldInfo;
        }

    }

    /// <summary>
    /// Deletion is keyed by the integer UserDefinedFieldInfoId alone.
    /// </summary>
    [MessageContract(WrapperName = "DeleteUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UserDefinedFieldInfoId;

        /// <summary>
        /// Leaves UserDefinedFieldInfoId at 0 until a caller assigns it.
        /// </summary>
        public DeleteUserDefinedFieldInfoRequest()
        {
        }

        public DeleteUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public DeleteUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int userDefinedFieldInfoId
        )
            : base(soCredentials, timeZone)
        {
            this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
        }

    }

    /// <summary>
    /// Same body as DeleteUserDefinedFieldInfoRequest, a single UserDefinedFieldInfoId at Order 0;
    /// only the wrapper name GetUserDefinedFieldInfo tells the two apart.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UserDefinedFieldInfoId;

        public GetUserDefinedFieldInfoRequest()
        {
        }

        public GetUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public GetUserDefinedFieldInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int userDefinedFieldInfoId
        )
            : base(soCredentials, timeZone)
        {
            this.UserDefinedFieldInfoId = userDefinedFieldInfoId;
        }

    }

    /// <summary>
    /// Lists fields for one owner, chosen by the UDefType value in OwnerType.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public UDefType OwnerType;

        public GetUserDefinedFieldListRequest()
        {
        }

        /// <summary>
        /// OwnerType keeps the default value of UDefType with this constructor, so a caller who
        /// forgets to set it asks for whatever owner type that default stands for.
        /// </summary>
        public GetUserDefinedFieldListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public GetUserDefinedFieldListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , UDefType ownerType
        )
            : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }

    }

    /// <summary>
    /// Same single OwnerType body as GetUserDefinedFieldListRequest under the wrapper
    /// GetPublishedUserDefinedFieldList; the two classes are separate, so editing one does not
    /// change the other.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedUserDefinedFieldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public UDefType OwnerType;

        public GetPublishedUserDefinedFieldListRequest()
        {
        }

        public GetPublishedUserDefinedFieldListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public GetPublishedUserDefinedFieldListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , UDefType ownerType
        )
            : base(soCredentials, timeZone)
        {
            this.OwnerType = ownerType;
        }

    }

    /// <summary>
    /// Looks a field up by label within an owner type; FieldLabel comes first (Order 0) and
    /// OwnerType second (Order 1) inside the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldFromFieldLabel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string FieldLabel;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public UDefType OwnerType;

        public GetUserDefinedFieldFromFieldLabelRequest()
        {
        }

        public GetUserDefinedFieldFromFieldLabelRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Takes the label before the owner type, matching the body order, and stores both
        /// unchanged.
        /// </summary>
        public GetUserDefinedFieldFromFieldLabelRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , string fieldLabel
            , UDefType ownerType
        )
            : base(soCredentials, timeZone)
        {
            this.FieldLabel = fieldLabel;
            this.OwnerType = ownerType;
        }

    }

    /// <summary>
    /// Published counterpart of the field-label lookup, with the same two members in the same
    /// order.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromFieldLabel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string FieldLabel;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public UDefType OwnerType;

        public GetPublishedUserDefinedFieldFromFieldLabelRequest()
        {
        }

        public GetPublishedUserDefinedFieldFromFieldLabelRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public GetPublishedUserDefinedFieldFromFieldLabelRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , string fieldLabel
            , UDefType ownerType
        )
            : base(soCredentials, timeZone)
        {
            this.FieldLabel = fieldLabel;
            this.OwnerType = ownerType;
        }

    }

    /// <summary>
    /// Lookup by a ProgId string plus OwnerType, ordered ProgId then OwnerType.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldFromProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ProgId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public UDefType OwnerType;

        public GetUserDefinedFieldFromProgIdRequest()
        {
        }

        public GetUserDefinedFieldFromProgIdRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// ProgId is stored as given, with no trimming or null check.
        /// </summary>
        public GetUserDefinedFieldFromProgIdRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , string progId
            , UDefType ownerType
        )
            : base(soCredentials, timeZone)
        {
            this.ProgId = progId;
            this.OwnerType = ownerType;
        }

    }

    /// <summary>
    /// Published counterpart of the ProgId lookup; its body matches
    /// GetUserDefinedFieldFromProgIdRequest member for member.
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ProgId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public UDefType OwnerType;

        public GetPublishedUserDefinedFieldFromProgIdRequest()
        {
        }

        public GetPublishedUserDefinedFieldFromProgIdRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public GetPublishedUserDefinedFieldFromProgIdRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , string progId
            , UDefType ownerType
        )
            : base(soCredentials, timeZone)
        {
            this.ProgId = progId;
            this.OwnerType = ownerType;
        }

    }

    /// <summary>
    /// Fetches fields for several ids at once, carried as one int array.
    /// </summary>
    [MessageContract(WrapperName = "GetUserDefinedFieldFromIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserDefinedFieldFromIdsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] Ids;

        public GetUserDefinedFieldFromIdsRequest()
        {
        }

        public GetUserDefinedFieldFromIdsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so changes to that array
        /// before the message is serialized appear in the request; a null argument leaves Ids null.
        /// </summary>
        public GetUserDefinedFieldFromIdsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int[] ids
        )
            : base(soCredentials, timeZone)
        {
            this.Ids = ids;
        }

    }

}
