namespace ZenreTix.Services87
{
    [Agent("Associate Agent", "Interface for the Associate Agent. Associate utilities, notes, not user admininstration")]
    public interface IAssociateAgent : IAgent
    {
        ZenreTix.Services87.Associate GetAssociate(int associateId);
        ZenreTix.Services87.Associate GetAssociateByPersonId(int personId);
        string[] GetNote(int associateId);
        void SaveNote(int associateId, string[] note);
        ZenreTix.Services87.Associate[] GetAssociateList(int[] associateIds);
        ZenreTix.Services87.Associate[] GetAssociatesByGroup(int groupId, int type);
        void LogOffWindowsUsers(int[] associateIds);
    }
}
