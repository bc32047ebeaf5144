using WcfAssociateService = ZenreTix.Services88.Wcf.WcfAssociateService;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// WCF proxy implementation for the Associate agent.
    /// Handles service communication for associate management operations.
    /// </summary>
    [AgentRemoteAttribute(typeof(IAssociateAgent), ServiceAgentVersion.Services88)]
    public class AssociateAgentWcfProxy : SoWcfClient<IWcfAssociateService>, IAssociateAgent
    {
        /// <summary>
        /// Retrieves an associate by ID.
        /// </summary>
        public Associate GetAssociate(int associateId)
        {
            // Execute first runs the fill lambda on a new request and then hands that filled
            // request to the service call. Only the Response field of the reply goes through the
            // converter.
            return AssociateConverter.FromServices88(Execute(
                (WcfAssociateService.GetAssociateRequest _) => { _.AssociateId = associateId; },
                (service, request) => service.GetAssociate(request)
            ).Response);
        }

        /// <summary>
        /// Retrieves an associate by person ID.
        /// </summary>
        public Associate GetAssociateByPersonId(int personId)
        {
            return AssociateConverter.FromServices88(Execute(
                (WcfAssociateService.GetAssociateByPersonIdRequest _) => { _.PersonId = personId; },
                (service, request) => service.GetAssociateByPersonId(request)
            ).Response);
        }

        /// <summary>
        /// Gets the note for an associate.
        /// </summary>
        public string[] GetNote(int associateId)
        {
            // The note comes back as the raw string array from the reply with no conversion,
            // unlike the associate lookups.
            return Execute(
                (WcfAssociateService.GetNoteRequest _) => { _.AssociateId = associateId; },
                (service, request) => service.GetNote(request)
            ).Response;
        }

        /// <summary>
        /// Saves a note for an associate.
        /// </summary>
        public void SaveNote(int associateId, string[] note)
        {
            // Nothing is read back from the reply. The note is sent as the given string array, and
            // a null or empty array is passed on unchanged.
            Execute(
                (WcfAssociateService.SaveNoteRequest _) => { _.AssociateId = associateId; _.Note = note; },
                (service, request) => service.SaveNote(request)
            );
        }

        /// <summary>
        /// Retrieves a list of associates by their IDs.
        /// </summary>
        public Associate[] GetAssociateList(int[] associateIds)
        {
            // IDs are sent as given, with no filtering of duplicates or check for an empty array.
            return AssociateConverter.FromServices88(Execute(
                (WcfAssociateService.GetAssociateListRequest _) => { _.AssociateIds = associateIds; },
                (service, request) => service.GetAssociateList(request)
            ).Response);
        }

        /// <summary>
        /// Retrieves associates by group ID and type.
        /// </summary>
        public Associate[] GetAssociatesByGroup(int groupId, int type)
        {
            // Type is passed through as a plain int; this code does not check its range.
            return AssociateConverter.FromServices88(Execute(
                (WcfAssociateService.GetAssociatesByGroupRequest _) => { _.GroupId = groupId; _.Type = type; },
                (service, request) => service.GetAssociatesByGroup(request)
            ).Response);
        }

        /// <summary>
        /// Logs off Windows users for the specified associate IDs.
        /// </summary>
        public void LogOffWindowsUsers(int[] associateIds)
        {
            // Nothing is read back from the reply, so this call only fails by throwing; an empty
            // or null ID array is passed on to the service unchanged.
            Execute(
                (WcfAssociateService.LogOffWindowsUsersRequest _) => { _.AssociateIds = associateIds; },
                (service, request) => service.LogOffWindowsUsers(request)
            );
        }
    }
}
