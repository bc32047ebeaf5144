/*
 * Forwards associate lookups, note handling and Windows log-off to the CRM IAssociateAgent held as
 * InnerAgent. Each returned Associate or Associate array is converted with AssociateConverter,
 * while ids, note lines and other simple values pass through unchanged.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    public class AssociateAgent : AgentBase<ZenreTix.CRM.Services.IAssociateAgent>, ZenreTix.Services87.IAssociateAgent
    {
        public Associate GetAssociate(int associateId)
        {
            ZenreTix.CRM.Services.Associate result = InnerAgent.GetAssociate(associateId);
            return AssociateConverter.ToServices87(result);
        }

        public Associate GetAssociateByPersonId(int personId)
        {
            ZenreTix.CRM.Services.Associate result = InnerAgent.GetAssociateByPersonId(personId);
            return AssociateConverter.ToServices87(result);
        }

        /// <summary>
        /// Notes travel as a string array in both directions here and in SaveNote, with no
        /// conversion.
        /// </summary>
        public string[] GetNote(int associateId)
        {
            return InnerAgent.GetNote(associateId);
        }

        public void SaveNote(int associateId, string[] note)
        {
            InnerAgent.SaveNote(associateId, note);
        }

        /// <summary>
        /// AssociateConverter is called with an array here and with a single Associate above, so it
        /// offers both forms.
        /// </summary>
        public Associate[] GetAssociateList(int[] associateIds)
        {
            ZenreTix.CRM.Services.Associate[] result = InnerAgent.GetAssociateList(associateIds);
            return AssociateConverter.ToServices87(result);
        }

        public Associate[] GetAssociatesByGroup(int groupId, int type)
        {
            ZenreTix.CRM.Services.Associate[] result = InnerAgent.GetAssociatesByGroup(groupId, type);
            return AssociateConverter.ToServices87(result);
        }

        public void LogOffWindowsUsers(int[] associateIds)
        {
            InnerAgent.LogOffWindowsUsers(associateIds);
        }
    }
}
