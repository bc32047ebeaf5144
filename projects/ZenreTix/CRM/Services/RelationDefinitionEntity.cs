/*
 * Carries a relation definition: its ReldefId, Name, Tooltip and PassiveText, a Deleted flag, a
 * Rank, and Source and Destination typed as ZenreTix.Data.RelationTarget. ToString() and
 * ToString(prefix) render the members one per line in declaration order. The string members are
 * checked for null, while Source and Destination are printed through their own ToString().
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RelationDefinitionEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RelationDefinitionEntity : Carrier
    {
        public RelationDefinitionEntity()
        {
        }

        [DataMember]
        public virtual int ReldefId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual string PassiveText { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Rank is a short, unlike the int Rank used in RestrictionGroupInfo.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.RelationTarget Source { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.RelationTarget Destination { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// ReldefId, Deleted and Rank always print, with Deleted shown as True or False. Each
        /// string prints its text or the word null, so a definition with no PassiveText shows
        /// "PassiveText = null \n". Source and Destination show whatever their ToString() returns,
        /// on the same line as their name.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ReldefId = " + this.ReldefId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            if (this.PassiveText != null)
                result.Append(prefix + "PassiveText = " + this.PassiveText.ToString() + " \n");
            else
                result.Append(prefix + "PassiveText = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "Source = " + this.Source.ToString() + " \n");
            result.Append(prefix + "Destination = " + this.Destination.ToString() + " \n");

            return result.ToString();
        }
    }
}
