namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The description excludes user administration. Account management belongs elsewhere, and this
    /// agent covers lookups and notes.
    /// </summary>
    [Reflection.Agent("Associate Agent",
                       "Interface for the Associate Agent. Associate utilities, notes, not user admininstration")]
    public interface IAssociateAgent : IAgent
    {
        Associate GetAssociate(int associateId);
        Associate GetAssociateByPersonId(int personId);

        /// <summary>
        /// A note is held as an array of strings. SaveNote replaces it with the array it is given.
        /// </summary>
        string[] GetNote(int associateId);
        void SaveNote(int associateId, string[] note);
        Associate[] GetAssociateList(int[] associateIds);

        /// <summary>
        /// type selects how groupId is read, in the same way as groupType in the diary lookup.
        /// </summary>
        Associate[] GetAssociatesByGroup(int groupId, int type);
        void LogOffWindowsUsers(int[] associateIds);
    }
}
