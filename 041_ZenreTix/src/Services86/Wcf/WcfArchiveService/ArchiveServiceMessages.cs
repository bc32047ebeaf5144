
namespace ZenreTix.Services86.Wcf.WcfArchiveService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultArchiveListResultResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultArchiveListResultResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityFilterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivityFilterResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ActivityFilter Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveConfigurationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveConfigurationWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveList2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumns2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeader2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeader2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableEntitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupAssociateIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetGroupAssociateIdsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProviderNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProviderNamesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultArchiveListResult", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class OnPrepareRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityFilterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetActivityFilterResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetChosenColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetChosenEntitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetColumnWidthsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetColumnWidthsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
