/*
 * Defines the wrapped SOAP request messages for the archive operations of the Services87 endpoint.
 * Every class derives from SoWcfAuthenticatedRequest and passes the credentials and time-zone
 * headers to its base constructor. Each class then adds its own operation arguments as public
 * fields marked MessageBodyMember. A caller either uses the full constructor, or uses the
 * header-only or parameterless one and assigns the fields afterwards. WCF writes the fields in
 * ascending Order inside one wrapper element named by WrapperName in the shared namespace, and
 * string and array fields stay null until assigned.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
    /// <summary>
    /// IsWrapped = true makes WCF write the body inside one element named
    /// CreateDefaultArchiveListResult in the Services87 namespace. This class adds no body member,
    /// so that element has no children of its own, and renaming the wrapper changes the XML the
    /// service receives.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultArchiveListResult", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultArchiveListResultRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Calls the base parameterless constructor implicitly, so the credentials and time-zone
        /// headers are whatever that constructor leaves them as.
        /// </summary>
        public CreateDefaultArchiveListResultRequest()
        {
        }

        /// <summary>
        /// Passes both headers straight to the base; there are no body fields to fill, so this is
        /// all the request needs.
        /// </summary>
        public CreateDefaultArchiveListResultRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Same shape as the request above: no body member, so the request carries only what
    /// SoWcfAuthenticatedRequest holds.
    /// </summary>
    [MessageContract(WrapperName = "GetActivityFilter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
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

    [MessageContract(WrapperName = "SetActivityFilter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetActivityFilterRequest : SoWcfAuthenticatedRequest
    {
        public SetActivityFilterRequest()
        {
        }

        public SetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's ActivityFilter reference rather than a copy, so changes to that
        /// object before sending show up in the message; null is accepted without a check.
        /// </summary>
        public SetActivityFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ActivityFilter activityFilter)
            : base(soCredentials, timeZone)
        {
            this.ActivityFilter = activityFilter;
        }

        /// <summary>
        /// Order = 0 makes this the first and only element inside the SetActivityFilter wrapper;
        /// the other two constructors leave it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ActivityFilter ActivityFilter;
    }

    [MessageContract(WrapperName = "GetGroupAssociateIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetGroupAssociateIdsRequest : SoWcfAuthenticatedRequest
    {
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
            // The array is stored by reference, not copied; an empty or null array is passed
            // through unchanged.
            this.GroupIds = groupIds;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] GroupIds;
    }

    [MessageContract(WrapperName = "GetArchiveConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveConfigurationRequest : SoWcfAuthenticatedRequest
    {
        public GetArchiveConfigurationRequest()
        {
        }

        public GetArchiveConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments map to fields one to one, and neither string is checked, so null or empty
        /// values are not rejected here.
        /// </summary>
        public GetArchiveConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName)
            : base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ProviderName = providerName;
        }

        /// <summary>
        /// GuiName at Order 0 and ProviderName at Order 1 give the XML order GuiName, ProviderName;
        /// swapping the Order values swaps the elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string GuiName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
    }

    [MessageContract(WrapperName = "GetArchiveConfigurationWithContext", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveConfigurationWithContextRequest : SoWcfAuthenticatedRequest
    {
        public GetArchiveConfigurationWithContextRequest()
        {
        }

        public GetArchiveConfigurationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Extends the GetArchiveConfiguration arguments with a third string, Context, under a
        /// separate wrapper name.
        /// </summary>
        public GetArchiveConfigurationWithContextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string context)
            : base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.Context = context;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string GuiName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
        /// <summary>
        /// Order = 2 puts Context after the two elements this message shares with
        /// GetArchiveConfigurationRequest, so those two keep the same positions.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Context;
    }

    [MessageContract(WrapperName = "SetColumnWidths", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetColumnWidthsRequest : SoWcfAuthenticatedRequest
    {
        public SetColumnWidthsRequest()
        {
        }

        public SetColumnWidthsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Widths arrive as strings, so no numeric parsing or range check happens in this class;
        /// the array reference is kept, not copied.
        /// </summary>
        public SetColumnWidthsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string[] columnWidths)
            : base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ColumnWidths = columnWidths;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string GuiName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string[] ColumnWidths;
    }

    [MessageContract(WrapperName = "SetChosenEntities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetChosenEntitiesRequest : SoWcfAuthenticatedRequest
    {
        public SetChosenEntitiesRequest()
        {
        }

        public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetChosenEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string[] entities)
            : base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.Entities = entities;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string GuiName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
        /// <summary>
        /// Order = 2 places the entity list after GuiName and ProviderName; the array is the
        /// caller's own instance, so altering it before sending alters the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string[] Entities;
    }

    [MessageContract(WrapperName = "SetChosenColumns", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetChosenColumnsRequest : SoWcfAuthenticatedRequest
    {
        public SetChosenColumnsRequest()
        {
        }

        public SetChosenColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Mirrors SetChosenEntitiesRequest field for field, so the two produce XML that differs
        /// only in the wrapper name and the third element's name.
        /// </summary>
        public SetChosenColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string[] chosenColumns)
            : base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.ChosenColumns = chosenColumns;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string GuiName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string[] ChosenColumns;
    }
}
