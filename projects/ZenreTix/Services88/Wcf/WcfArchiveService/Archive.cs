/*
 * Defines wrapped WCF request message contracts for the archive operations named by their
 * wrappers: creating a default archive list result, getting and setting an activity filter,
 * looking up associate ids for groups, reading archive configuration with or without a context,
 * and setting column widths. Each class derives from SoWcfAuthenticatedRequest and hands the
 * credentials and time zone values to the base constructor unchanged. Its own public fields become
 * body members inside a wrapper element named by WrapperName in the shared namespace. The
 * MessageBodyMember Order values fix the sequence of those body elements, so sender and receiver
 * must agree on them. No class validates or copies its inputs.
 */
using System.Xml.Serialization;
using Microsoft.CSharp;
using ZenreTix;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Wcf.WcfArchiveService;

namespace ZenreTix.Services88.Wcf.WcfArchiveService {
    /// <summary>
    /// Declares no body fields, so the CreateDefaultArchiveListResult wrapper holds nothing of its
    /// own and the request carries only what the base class contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultArchiveListResult", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultArchiveListResultRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Passes no credentials or time zone to the base, so the base parameterless constructor
        /// runs instead; the same holds for every parameterless constructor in this file.
        /// </summary>
        public CreateDefaultArchiveListResultRequest() {
        }
        
        /// <summary>
        /// Forwards both values to the base constructor and adds nothing, since this contract has
        /// no body fields to fill.
        /// </summary>
        public CreateDefaultArchiveListResultRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Has the same empty shape as the previous contract; only the GetActivityFilter wrapper name
    /// tells the two apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetActivityFilterRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        public GetActivityFilterRequest() {
        }
        
        public GetActivityFilterRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetActivityFilterRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body member, at Order 0, and it stays null when either of the shorter
        /// constructors is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ActivityFilter ActivityFilter;
        
        public SetActivityFilterRequest() {
        }
        
        public SetActivityFilterRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the filter reference as given, with no null check and no copy, so later changes
        /// to the caller's object are visible in this request.
        /// </summary>
        public SetActivityFilterRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ActivityFilter activityFilter) : 
                base(soCredentials, timeZone) {
            this.ActivityFilter = activityFilter;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupAssociateIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetGroupAssociateIdsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body member, at Order 0, and it is null unless the three-argument
        /// constructor or a direct assignment sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] GroupIds;
        
        public GetGroupAssociateIdsRequest() {
        }
        
        public GetGroupAssociateIdsRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so null and empty arrays stay
        /// distinct and later element changes by the caller are seen here.
        /// </summary>
        public GetGroupAssociateIdsRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int[] groupIds) : 
                base(soCredentials, timeZone) {
            this.GroupIds = groupIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetArchiveConfigurationRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// GuiName at Order 0 comes before ProviderName at Order 1 inside the wrapper; swapping the
        /// Order values changes the element sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string GuiName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        
        public GetArchiveConfigurationRequest() {
        }
        
        public GetArchiveConfigurationRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns both strings as given, so null or empty values pass through without any check.
        /// </summary>
        public GetArchiveConfigurationRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string guiName, string providerName) : 
                base(soCredentials, timeZone) {
            this.GuiName = guiName;
            this.ProviderName = providerName;
        }
    }
    
    /// <summary>
    /// Carries the same two fields at the same Orders as GetArchiveConfigurationRequest, plus
    /// Context at Order 2, under its own wrapper name so the two operations stay distinct.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetArchiveConfigurationWithContextRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string GuiName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string ProviderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Context;
        
        public GetArchiveConfigurationWithContextRequest() {
        }
        
        public GetArchiveConfigurationWithContextRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets all three body fields, whereas the two-argument constructor leaves all three null.
        /// </summary>
        public GetArchiveConfigurationWithContextRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string guiName, string providerName, string context) : 
                base(soCredentials, timeZone) {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.Context = context;
        }
    }
    
    /// <summary>
    /// Pairs a GuiName with column widths typed as strings rather than numbers; this class does no
    /// parsing or range checking of them.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetColumnWidths", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetColumnWidthsRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string GuiName;
        
        /// <summary>
        /// Body member at Order 1, following GuiName; the array's length and element order are kept
        /// exactly as supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string[] ColumnWidths;
        
        public SetColumnWidthsRequest() {
        }
        
        public SetColumnWidthsRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the widths array reference without copying it, in the same way that
        /// GetGroupAssociateIdsRequest stores its ids.
        /// </summary>
        public SetColumnWidthsRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string guiName, string[] columnWidths) : 
                base(soCredentials, timeZone) {
            this.GuiName = guiName;
            this.ColumnWidths = columnWidths;
        }
    }
}
