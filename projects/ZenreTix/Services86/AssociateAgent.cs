namespace ZenreTix.Services86;

/// <summary>
/// ZenreTix WCF Service - AssociateAgent
/// </summary>
public class AssociateAgent : AgentBase<CRM.Services.IAssociateAgent>, IAssociateAgent
{
    #region Methods

    /// <summary>
    /// Get an associate entity
    /// </summary>
    /// <param name="associateId">Id of the associate</param>
    /// <returns>The associate</returns>
    public Associate GetAssociate ( int associateId )
    {
        // The inner associate is converted to this version's type. What happens for an unknown id
        // is decided by the inner agent and the converter.
        return Converters.AssociateConverter.ToServices86 ( InnerAgent.GetAssociate ( associateId ) );
    }

    /// <summary>
    /// Get an associate from the corresponding Person ID
    /// </summary>
    /// <param name="personId">The person id</param>
    /// <returns>The associate</returns>
    public Associate GetAssociateByPersonId ( int personId )
    {
        return Converters.AssociateConverter.ToServices86 ( InnerAgent.GetAssociateByPersonId ( personId ) );
    }

    /// <summary>
    /// Get the associate note for a given associate id
    /// </summary>
    /// <param name="associateId">The id of the associate to get the note for</param>
    /// <returns>An array of the note strings. The string are lines in the note - Null value if the associate do not exist</returns>
    public string[] GetNote ( int associateId )
    {
        // Note lines are returned as the inner agent gives them, with no conversion. Per the
        // summary, the result is null when the associate does not exist.
        return InnerAgent.GetNote ( associateId );
    }

    /// <summary>
    /// Saves the note on the associate
    /// </summary>
    /// <param name="associateId">Id of the associate</param>
    /// <param name="note">The note on the associate. An array of lines where each entry is a line of text in the note</param>
    public void SaveNote ( int associateId , string[] note )
    {
        // Each array entry is saved as one line of the note; the array is passed on as sent.
        InnerAgent.SaveNote ( associateId, note );
    }

    /// <summary>
    /// Get a list of associates
    /// </summary>
    /// <param name="associateIds">Id of the associate</param>
    /// <returns>An array of the associate. Null value if associate do not exist</returns>
    public Associate[] GetAssociateList ( int[] associateIds )
    {
        // The whole array is converted in one call. Order and handling of missing ids follow the
        // inner agent.
        return Converters.AssociateConverter.ToServices86 ( InnerAgent.GetAssociateList ( associateIds ) );
    }

    /// <summary>
    /// Gets a list of associate ids in a group and subgroups
    /// </summary>
    /// <param name="groupId">Id of the group</param>
    /// <param name="type">0=SPReadOnly, 1=SPOperative, 2=WindowsUsernameOperative</param>
    /// <returns>Array of associates</returns>
    public Associate[] GetAssociatesByGroup ( int groupId , int type )
    {
        // The type code is passed on as a raw int. Only the values 0 to 2 are documented, and
        // nothing here checks the range.
        return Converters.AssociateConverter.ToServices86 ( InnerAgent.GetAssociatesByGroup ( groupId, type ) );
    }

    /// <summary>
    /// Log off using window users
    /// </summary>
    /// <param name="associateIds">the associate ids used for the windows user name</param>
    public void LogOffWindowsUsers ( int[] associateIds )
    {
        // The associate ids pass through unchanged, and nothing is returned to show which log-offs
        // happened.
        InnerAgent.LogOffWindowsUsers ( associateIds );
    }
    #endregion Methods
}
