/*
 * Holds recipient statistics for transfer: an integer Total and five further figures typed as
 * strings, each serialized as a data member. Formatting its values is the class's only logic.
 * ToString() delegates to ToString(prefix) with an empty prefix, so both give the same layout, and
 * an enclosing carrier can indent this dump by passing its own prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RecipientStatistics; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RecipientStatistics : Carrier
    {
        /// <summary>
        /// Leaves Total at 0 and every string property at null until they are set.
        /// </summary>
        public RecipientStatistics()
        {
        }

        [DataMember]
        public virtual int Total { get; set; }

        [DataMember]
        public virtual string ValidPostalAddresses { get; set; }

        [DataMember]
        public virtual string ValidEmailAddresses { get; set; }

        [DataMember]
        public virtual string ValidFaxNumbers { get; set; }

        [DataMember]
        public virtual string NoAddresses { get; set; }

        [DataMember]
        public virtual string NoFaxOrEmails { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Lines follow the declaration order of the properties. Each string property is checked
        /// for null first, so a missing value prints the word null instead of failing on its
        /// ToString call.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Total has no null state, so an unset object and a zero total both print "Total = 0".
            result.Append(prefix + "Total = " + this.Total.ToString() + " \n");
            if (this.ValidPostalAddresses != null)
                result.Append(prefix + "ValidPostalAddresses = " + this.ValidPostalAddresses.ToString() + " \n");
            else
                result.Append(prefix + "ValidPostalAddresses = null \n");

            if (this.ValidEmailAddresses != null)
                result.Append(prefix + "ValidEmailAddresses = " + this.ValidEmailAddresses.ToString() + " \n");
            else
                result.Append(prefix + "ValidEmailAddresses = null \n");

            if (this.ValidFaxNumbers != null)
                result.Append(prefix + "ValidFaxNumbers = " + this.ValidFaxNumbers.ToString() + " \n");
            else
                result.Append(prefix + "ValidFaxNumbers = null \n");

            if (this.NoAddresses != null)
                result.Append(prefix + "NoAddresses = " + this.NoAddresses.ToString() + " \n");
            else
                result.Append(prefix + "NoAddresses = null \n");

            if (this.NoFaxOrEmails != null)
                result.Append(prefix + "NoFaxOrEmails = " + this.NoFaxOrEmails.ToString() + " \n");
            else
                result.Append(prefix + "NoFaxOrEmails = null \n");

            return result.ToString();
        }
    }
}
