/*
 * Data contract for one user in user synchronisation, with every property a DataMember under
 * UsageStatVersion.Namespace. Phones and e-mail addresses nest as UserSyncPhone and UserSyncEmail
 * arrays.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// One user: the person, its associate, phones, e-mail addresses, licences and function rights.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UserSyncPerson
    {
        [DataMember]
        public int PersonId { get; set; }

        [DataMember]
        public int AssociateId { get; set; }

        [DataMember]
        public DateTime AssociateRegistered { get; set; }

        [DataMember]
        public string MrMrs { get; set; }

        [DataMember]
        public int CountryId { get; set; }

        [DataMember]
        public short Rank { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        /// <summary>
        /// No array here has an initializer, so each holds whatever the sender set, null included.
        /// </summary>
        [DataMember]
        public UserSyncPhone[] Phones { get; set; }

        [DataMember]
        public UserSyncEmail[] Emails { get; set; }

        /// <summary>
        /// Licences and function rights travel as plain strings, with no contract type of their
        /// own.
        /// </summary>
        [DataMember]
        public string[] Licenses { get; set; }

        [DataMember]
        public string[] FunctionRights { get; set; }

        [DataMember]
        public bool IsActiveAssociate { get; set; }
    }
}
