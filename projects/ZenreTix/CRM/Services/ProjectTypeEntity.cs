/*
 * Describes a type record with a name, tooltip, rank, duration settings, flags and an array of
 * stage items, all exposed as data members for serialization. ToString(prefix) writes each scalar
 * as one prefixed "Name = value \n" line and then walks Stages. It hands every stage a deeper
 * prefix, so the nested items' own ToString(prefix) output lines up underneath their index header.
 * ToString() is the same dump with no prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProjectTypeEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProjectTypeEntity : Carrier
    {
        public ProjectTypeEntity()
        {
        }

        [DataMember]
        public virtual int ProjTypeId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual int Rank { get; set; }

        /// <summary>
        /// Its text form in the dump comes from the member's own ToString().
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.DurationUnit DurationUnit { get; set; }

        [DataMember]
        public virtual int ProjectDuration { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual bool HasGuide { get; set; }

        [DataMember]
        public virtual bool IsAutoAdvance { get; set; }

        /// <summary>
        /// Only member that produces nested output; an element can be null, and the dump below
        /// allows for that.
        /// </summary>
        [DataMember]
        public virtual SelectableMDOListItem[] Stages { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ProjTypeId = " + this.ProjTypeId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "DurationUnit = " + this.DurationUnit.ToString() + " \n");
            result.Append(prefix + "ProjectDuration = " + this.ProjectDuration.ToString() + " \n");
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "HasGuide = " + this.HasGuide.ToString() + " \n");
            result.Append(prefix + "IsAutoAdvance = " + this.IsAutoAdvance.ToString() + " \n");
            // A null array prints "Stages = null", but an empty one prints "Stages (Length = 0): "
            // and no element lines, so the two cases remain distinguishable in the output.
            if (this.Stages != null)
            {
                result.Append(prefix + "Stages (Length = " + this.Stages.Length.ToString() + "): \n");
                for (int i = 0; i < this.Stages.Length; i++)
                {
                    // The index header is written even for a null element, so with two stages
                    // where the second is null the dump still shows "  Stages[1]: " with nothing
                    // beneath it. Non-null elements get the prefix plus two spaces and a tab.
                    result.Append(prefix + "  Stages[" + i.ToString() + "]: \n");
                    if (this.Stages[i] != null)
                        result.Append(this.Stages[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Stages = null \n");

            return result.ToString();
        }
    }
}
