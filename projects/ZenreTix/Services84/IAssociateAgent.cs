namespace ZenreTix.Services84
{
    [Agent("Associate Agent", "Interface for the Associate Agent. Associate utilities, notes, not user admininstration")]
    public interface IAssociateAgent : IAgent
    {
        ZenreTix.Services84.Associate GetAssociate(int associateId);
        ZenreTix.Services84.Associate GetAssociateByPersonId(int personId);
        string[] GetNote(int associateId);
        void SaveNote(int associateId, string[] note);
        ZenreTix.Services84.Associate[] GetAssociateList(int[] associateIds);
        ZenreTix.Services84.Associate[] GetAssociatesByGroup(int groupId, int type);
        void LogOffWindowsUsers(int[] associateIds);
    }
}
