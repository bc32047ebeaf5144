namespace ZenreTix.Services86
{
    [Agent("Associate Agent", "Interface for the Associate Agent. Associate utilities, notes, not user admininstration")]
    public interface IAssociateAgent : IAgent
    {
        ZenreTix.Services86.Associate GetAssociate(int associateId);
        ZenreTix.Services86.Associate GetAssociateByPersonId(int personId);
        string[] GetNote(int associateId);
        void SaveNote(int associateId, string[] note);
        ZenreTix.Services86.Associate[] GetAssociateList(int[] associateIds);
        ZenreTix.Services86.Associate[] GetAssociatesByGroup(int groupId, int type);
        void LogOffWindowsUsers(int[] associateIds);
    }
}
