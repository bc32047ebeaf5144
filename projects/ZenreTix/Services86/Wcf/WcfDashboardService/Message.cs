/*
 * Request message contracts for the dashboard operations, built like the others: each class is a
 * wrapped body element named after its operation, takes its credentials and time zone headers
 * through SoWcfAuthenticatedRequest, and lists body fields in explicit Order. GetData and
 * GetDataWithSelection both carry a tile id and a restrictions string; the second inserts a
 * selection id at Order 1, which moves Restrictions to Order 2.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfDashboardService
{

    [MessageContract(WrapperName = "GetData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class GetDataRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int DashboardTileId;

        /// <summary>
        /// Restrictions is plain text passed through without parsing here; it defaults to null, and
        /// DashboardTileId to 0, in the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string Restrictions;

        public GetDataRequest() : base()
        {
        }

        public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string restrictions) : base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Restrictions = restrictions;
        }
    }

    [MessageContract(WrapperName = "CreateNewFromTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateNewFromTemplateRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Five body members follow at Orders 0 to 4, so the wire layout is tile id, caption,
        /// description, selection id and then the VisibleFor array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int DashboardTileId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string Caption;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public string Description;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
        public int SelectionId;

        /// <summary>
        /// The field shares its name with its element type VisibleFor; it holds an array and stays
        /// null unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 4)]
        public VisibleFor[] VisibleFor;

        public CreateNewFromTemplateRequest() : base()
        {
        }

        public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Every argument is stored unchanged; strings are not trimmed, ids are not range checked,
        /// and the visibleFor array is kept by reference rather than copied.
        /// </summary>
        public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string caption, string description, int selectionId, ZenreTix.Services86.VisibleFor[] visibleFor) : base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Caption = caption;
            this.Description = description;
            this.SelectionId = selectionId;
            this.VisibleFor = visibleFor;
        }
    }

    [MessageContract(WrapperName = "GetDataWithSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class GetDataWithSelectionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int DashboardTileId;

        /// <summary>
        /// SelectionId at Order 1 sits between DashboardTileId and Restrictions, which makes this
        /// layout differ from GetData even though two field names are shared.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
        public string Restrictions;

        public GetDataWithSelectionRequest() : base()
        {
        }

        public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, tile 5, selection 9 and restrictions text "x" are stored as given and sent
        /// in the order 5, 9, "x".
        /// </summary>
        public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, int selectionId, string restrictions) : base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.SelectionId = selectionId;
            this.Restrictions = restrictions;
        }
    }

}
