/*
 * Defines the wrapped WCF request messages for a set of archive operations. Each class derives
 * from SoWcfAuthenticatedRequest, and its constructors pass the credentials and time-zone headers
 * to that base. Each message body is wrapped in an element named by WrapperName in the shared
 * Services85 namespace, and fields marked MessageBodyMember become child elements in ascending
 * Order. Every class has a parameterless constructor and a header-only constructor that leaves
 * body fields at their defaults; classes with body fields also have a constructor that fills them.
 * No constructor checks its arguments, so nulls and empty arrays go straight into the message.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    /// <summary>
    /// Declares no body members of its own, so this message carries only what the base class and
    /// the CreateDefaultArchiveListResult wrapper element provide.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultArchiveListResult",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class CreateDefaultArchiveListResultRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultArchiveListResultRequest()
        {
        }

        public CreateDefaultArchiveListResultRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Like CreateDefaultArchiveListResultRequest, this declares no body fields, so the
    /// GetActivityFilter wrapper name is what tells it apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetActivityFilter",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetActivityFilterRequest : SoWcfAuthenticatedRequest
    {
        public GetActivityFilterRequest()
        {
        }

        public GetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetActivityFilter",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SetActivityFilterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body element; the parameterless and header-only constructors leave it null, and
        /// the three-argument constructor sends it as given.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ActivityFilter ActivityFilter;

        public SetActivityFilterRequest()
        {
        }

        public SetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            ActivityFilter activityFilter) : base(soCredentials, timeZone)
        {
            // Stores the caller's object reference directly, so changes the caller makes to that
            // filter before the message is sent appear in the message.
            this.ActivityFilter = activityFilter;
        }
    }

    [MessageContract(WrapperName = "GetGroupAssociateIds",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetGroupAssociateIdsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the caller's array itself, not a copy; a null or empty array is not rejected here.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int[] GroupIds;

        public GetGroupAssociateIdsRequest()
        {
        }

        public GetGroupAssociateIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetGroupAssociateIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] groupIds) 
            : base(soCredentials, timeZone)
        {
            GroupIds = groupIds;
        }
    }

    [MessageContract(WrapperName = "GetArchiveConfiguration",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetArchiveConfigurationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and Order 1 put GuiName before ProviderName in the body; swapping the Order
        /// values would reorder the elements, and a receiver expecting the current order would no
        /// longer bind them.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string GuiName;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string ProviderName;

        public GetArchiveConfigurationRequest()
        {
        }

        public GetArchiveConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, arguments "grid" and "prov" give GuiName "grid" and ProviderName "prov",
        /// serialized in that order inside the GetArchiveConfiguration wrapper.
        /// </summary>
        public GetArchiveConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string providerName) : base(soCredentials, timeZone)
        {
            GuiName = guiName;
            ProviderName = providerName;
        }
    }

    [MessageContract(WrapperName = "GetArchiveConfigurationWithContext",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetArchiveConfigurationWithContextRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same GuiName and ProviderName layout as GetArchiveConfigurationRequest, plus a Context
        /// element at Order 2 that serializes after both.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string GuiName;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string ProviderName;

        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string Context;

        public GetArchiveConfigurationWithContextRequest()
        {
        }

        public GetArchiveConfigurationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetArchiveConfigurationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string providerName, string context) : base(soCredentials, timeZone)
        {
            GuiName = guiName;
            ProviderName = providerName;
            Context = context;
        }
    }

    [MessageContract(WrapperName = "SetColumnWidths",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SetColumnWidthsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string GuiName;

        /// <summary>
        /// Widths travel as strings, not numbers, and the code does not check their format or count
        /// against GuiName.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string[] ColumnWidths;

        public SetColumnWidthsRequest()
        {
        }

        public SetColumnWidthsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SetColumnWidthsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string[] columnWidths) : base(soCredentials, timeZone)
        {
            // Both fields are assigned in this one constructor, so a message built this way
            // carries the GUI name together with its widths.
            GuiName = guiName;
            ColumnWidths = columnWidths;
        }
    }

    [MessageContract(WrapperName = "SetChosenEntities",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SetChosenEntitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string GuiName;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string ProviderName;

        /// <summary>
        /// The third element, after GuiName and ProviderName; the array reference is kept as
        /// passed.
        /// </summary>
        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string[] Entities;

        public SetChosenEntitiesRequest()
        {
        }

        public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string providerName, string[] entities) : base(soCredentials, timeZone)
        {
            GuiName = guiName;
            ProviderName = providerName;
            Entities = entities;
        }
    }

    /// <summary>
    /// Same shape as SetChosenEntitiesRequest; only the wrapper name and the third field,
    /// ChosenColumns, differ.
    /// </summary>
    [MessageContract(WrapperName = "SetChosenColumns",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SetChosenColumnsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string GuiName;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string ProviderName;

        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string[] ChosenColumns;

        public SetChosenColumnsRequest()
        {
        }

        public SetChosenColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SetChosenColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            string guiName, string providerName, string[] chosenColumns) : base(soCredentials, timeZone)
        {
            GuiName = guiName;
            ProviderName = providerName;
            ChosenColumns = chosenColumns;
        }
    }
}
