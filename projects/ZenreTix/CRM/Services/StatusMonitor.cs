/*
 * Carries the definition and generation state of one status monitor (owner table, rank, default
 * task, name and description, match counters and two timestamps) as a data contract, and dumps it
 * as text. Members are written in declaration order, one per line, with strings null-checked and
 * value members printed directly. ToString() gives the same dump with no indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for StatusMonitor; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class StatusMonitor : Carrier
    {
        public StatusMonitor()
        {
        }

        /// <summary>
        /// OwnerTable and Rank are short, so only values from -32768 to 32767 can be held; both
        /// print as plain integers.
        /// </summary>
        [DataMember]
        public virtual short OwnerTable { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual int DefaultTask { get; set; }

        [DataMember]
        public virtual string DefaultTaskText { get; set; }

        [DataMember]
        public virtual bool IsVisual { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset LastGenerated or GenerationStart is
        /// DateTime.MinValue rather than null, and the dump prints it without a null check.
        /// </summary>
        [DataMember]
        public virtual DateTime LastGenerated { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int StatusMonitorId { get; set; }

        [DataMember]
        public virtual int PictureId { get; set; }

        /// <summary>
        /// NeedsUpdate is a string, not a bool, and is printed as given or as null.
        /// </summary>
        [DataMember]
        public virtual string NeedsUpdate { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// NumMatches and NumNeedUpdate are separate counters; nothing in this class ties one to
        /// the other.
        /// </summary>
        [DataMember]
        public virtual int NumMatches { get; set; }

        [DataMember]
        public virtual int NumNeedUpdate { get; set; }

        [DataMember]
        public virtual DateTime GenerationStart { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "OwnerTable = " + this.OwnerTable.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "DefaultTask = " + this.DefaultTask.ToString() + " \n");
            if (this.DefaultTaskText != null)
                result.Append(prefix + "DefaultTaskText = " + this.DefaultTaskText.ToString() + " \n");
            else
                result.Append(prefix + "DefaultTaskText = null \n");

            // bool members print as True or False through Boolean.ToString.
            result.Append(prefix + "IsVisual = " + this.IsVisual.ToString() + " \n");
            // DateTime.ToString() with no format uses the current culture, so the same instant
            // prints differently under different regional settings.
            result.Append(prefix + "LastGenerated = " + this.LastGenerated.ToString() + " \n");
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            result.Append(prefix + "StatusMonitorId = " + this.StatusMonitorId.ToString() + " \n");
            result.Append(prefix + "PictureId = " + this.PictureId.ToString() + " \n");
            if (this.NeedsUpdate != null)
                result.Append(prefix + "NeedsUpdate = " + this.NeedsUpdate.ToString() + " \n");
            else
                result.Append(prefix + "NeedsUpdate = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "NumMatches = " + this.NumMatches.ToString() + " \n");
            result.Append(prefix + "NumNeedUpdate = " + this.NumNeedUpdate.ToString() + " \n");
            result.Append(prefix + "GenerationStart = " + this.GenerationStart.ToString() + " \n");

            return result.ToString();
        }
    }
}
