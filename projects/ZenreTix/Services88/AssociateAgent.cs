#region

using System;
using ZenreTix.DCF.Services;
using ZenreTix.Exceptions;
using ZenreTix.Services88.Converters;

#endregion

namespace ZenreTix.Services88
{
    /// <summary>
    /// Facade for the AssociateAgent service.
    /// </summary>
    public class AssociateAgent : AgentBase<ZenreTix.CRM.Services.IAssociateAgent>, IAssociateAgent
    {
        #region IAssociateAgent Members

        /// <summary>
        /// Get an associate.
        /// </summary>
        /// <param name="associateId">Id of the associate to get.</param>
        /// <returns>Specified associate.</returns>
        public Associate GetAssociate(int associateId)
        {
            // The associate returned by the inner agent is converted into the older contract type.
            return AssociateConverter.ToServices88(InnerAgent.GetAssociate(associateId));
        }

        /// <summary>
        /// Get an associate with the PersonId specified.
        /// </summary>
        /// <param name="personId">PersonId to find at Associate.</param>
        /// <returns>Associate if found, null if not found.</returns>
        public Associate GetAssociateByPersonId(int personId)
        {
            // Lookup by person id; a missing associate comes back from the inner agent as null and
            // is handed to the converter.
            return AssociateConverter.ToServices88(InnerAgent.GetAssociateByPersonId(personId));
        }

        /// <summary>
        /// Get a note by the associate.
        /// </summary>
        /// <param name="associateId">The identifier for the associate we want a Note from.</param>
        /// <returns>A string containing the note.</returns>
        public string[] GetNote(int associateId)
        {
            // The note is returned as a string array, one entry per element, exactly as the inner
            // agent stores it.
            return InnerAgent.GetNote(associateId);
        }

        /// <summary>
        /// Save a note for the current associate.
        /// </summary>
        /// <param name="associateId">AssociateId</param>
        /// <param name="note">String with the note.</param>
        public void SaveNote(int associateId, string[] note)
        {
            // The note array is stored as given; nothing here joins or trims its elements.
            InnerAgent.SaveNote(associateId, note);
        }

        /// <summary>
        /// Gets a list of network enabled associates.
        /// </summary>
        /// <param name="associateIds">Associate identification numbers.</param>
        public Associate[] GetAssociateList(int[] associateIds)
        {
            // The associates for the given ids are converted as an array.
            return AssociateConverter.ToServices88(InnerAgent.GetAssociateList(associateIds));
        }

        /// <summary>
        /// Get the associates for a group.
        /// </summary>
        /// <param name="groupId">The group.</param>
        /// <param name="type">The associates, both, users or units.</param>
        /// <returns>List with associates.</returns>
        public Associate[] GetAssociatesByGroup(int groupId, int type)
        {
            // The type value is passed through as a raw int, so its meaning is fixed by the inner
            // agent.
            return AssociateConverter.ToServices88(InnerAgent.GetAssociatesByGroup(groupId, type));
        }

        /// <summary>
        /// Log off Windows users. (NOTE that this currently only works with Citrix XP/2003. It does not pose a problem to call it anyway).
        /// </summary>
        /// <remarks>If the user associates are not registered with an OS username, the users will not be logged off.</remarks>
        /// <param name="associateIds">The associate identifier for the users to log off from Windows.</param>
        public void LogOffWindowsUsers(int[] associateIds)
        {
            // The call is forwarded even where logging off is not supported; associates without an
            // OS username are left logged on.
            InnerAgent.LogOffWindowsUsers(associateIds);
        }

        #endregion
    }
}
