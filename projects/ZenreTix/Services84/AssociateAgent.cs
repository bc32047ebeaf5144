/*
 * Forwards associate lookups and note handling to InnerAgent, converting returned associates with
 * AssociateConverter.ToServices84 and passing ids, id arrays and note lines unchanged; no state is
 * kept and exceptions propagate.
 */
using ZenreTix.Services84.Converters;


namespace ZenreTix.Services84;

public class AssociateAgent : AgentBase<ZenreTix.CRM.Services.IAssociateAgent>, IAssociateAgent, IAgent
{
    public Associate GetAssociate(int associateId)
    {
        return AssociateConverter.ToServices84(this.InnerAgent.GetAssociate(associateId));
    }

    public Associate GetAssociateByPersonId(int personId)
    {
        return AssociateConverter.ToServices84(this.InnerAgent.GetAssociateByPersonId(personId));
    }

    public string[] GetNote(int associateId)
    {
        return this.InnerAgent.GetNote(associateId);
    }

    public void SaveNote(int associateId, string[] note)
    {
        this.InnerAgent.SaveNote(associateId, note);
    }

    public Associate[] GetAssociateList(int[] associateIds)
    {
        // AssociateConverter.ToServices84 is called with both single associates and arrays here,
        // so the overload is chosen by the argument type.
        return AssociateConverter.ToServices84(this.InnerAgent.GetAssociateList(associateIds));
    }

    public Associate[] GetAssociatesByGroup(int groupId, int type)
    {
        return AssociateConverter.ToServices84(this.InnerAgent.GetAssociatesByGroup(groupId, type));
    }

    public void LogOffWindowsUsers(int[] associateIds)
    {
        this.InnerAgent.LogOffWindowsUsers(associateIds);
    }
}
