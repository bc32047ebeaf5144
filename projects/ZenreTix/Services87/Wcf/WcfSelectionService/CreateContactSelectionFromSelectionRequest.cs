/*
 * Builds the CreateContactSelectionFromSelection request, whose wrapped body holds four ordered
 * elements: the source selection id, a name, the target selection type and a flag for copying
 * members. The full constructor fills all four fields and passes the credentials and time zone to
 * the base.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateContactSelectionFromSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateContactSelectionFromSelectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Name;

        /// <summary>
        /// Order 2 places the type after the name, and when one of the shorter constructors is used
        /// it keeps the enum's default value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public ZenreTix.Services87.SelectionType TargetSelectionType;

        /// <summary>
        /// Stays false when a constructor without this argument is used, and as the last element it
        /// comes after the selection type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool CopyMembers;

        public CreateContactSelectionFromSelectionRequest()
        {
        }

        public CreateContactSelectionFromSelectionRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns each argument directly, and nothing here validates the name, the id or the type.
        /// </summary>
        public CreateContactSelectionFromSelectionRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionId, string name, ZenreTix.Services87.SelectionType targetSelectionType, bool copyMembers) :
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.Name = name;
            this.TargetSelectionType = targetSelectionType;
            this.CopyMembers = copyMembers;
        }
    }
}
