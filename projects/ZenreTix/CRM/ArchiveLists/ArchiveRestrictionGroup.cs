/*
 * Holds a named, ranked group of archive restrictions as a plain serializable container; the
 * ArchiveRestrictionInfo array is stored and returned as given and stays null until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The explicit contract namespace becomes part of the serialized XML, so every peer exchanging
    /// this type must use the same value.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/ws/crm/NetServer/11.13.0.0")]
    [Serializable]
    public class ArchiveRestrictionGroup
    {
        private string _name;
        private string _description;
        private short _rank;
        private ArchiveRestrictionInfo[] _restrictions;

        [DataMember] public string Name { get { return _name; } set { _name = value; } }
        [DataMember] public string Description { get { return _description; } set { _description = value; } }
        [DataMember] public short Rank { get { return _rank; } set { _rank = value; } }
        [DataMember] public ArchiveRestrictionInfo[] Restrictions { get { return _restrictions; } set { _restrictions = value; } }

        #region constructors
        public ArchiveRestrictionGroup()
        {
        }

        public ArchiveRestrictionGroup(string name)
        {
            _name = name;
        }

        public ArchiveRestrictionGroup(string name, short rank)
        {
            _name = name;
            _rank = rank;
        }
        #endregion

        #region methods
        /// <summary>
        /// Prints the name and rank, so a group named Open with rank 2 gives "Open: 2"; the
        /// description and restrictions are left out.
        /// </summary>
        public override string ToString()
        {
            return _name + ": " + _rank.ToString();
        }

        public string ToString(string prefix)
        {
            return prefix + ToString();
        }
        #endregion
    }
}
