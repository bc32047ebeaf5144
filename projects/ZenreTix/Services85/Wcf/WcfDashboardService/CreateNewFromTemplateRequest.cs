/*
 * WCF message contract for a CreateNewFromTemplate request with five body elements: a tile id,
 * caption, description, selection id and a VisibleFor array. The public fields can be set one by
 * one after the parameterless constructor, or all at once through the full constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateNewFromTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateNewFromTemplateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values 0 through 4 fix the sequence of elements inside the wrapper, so renumbering
        /// them changes the element order on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardTileId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Caption;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Description;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public int SelectionId;
        /// <summary>
        /// The array reference is stored as given, so later changes to the caller's array show up
        /// in this request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public VisibleFor[] VisibleFor;
        public CreateNewFromTemplateRequest()
        {
        }
        /// <summary>
        /// This constructor leaves both ints at 0 and the strings and the array null.
        /// </summary>
        public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor): base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Caption = caption;
            this.Description = description;
            this.SelectionId = selectionId;
            this.VisibleFor = visibleFor;
        }
    }
}
