/*
 * Summarizes one ERP sync connection for display: its name, description, active and deleted flags,
 * the time of the last sync and a summary per actor type. ToString(prefix) prints the connection
 * fields and then each ErpSyncActorSummary through its own ToString with a deeper prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncConnectionSummary; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncConnectionSummary : Carrier
    {
        public ErpSyncConnectionSummary()
        {
        }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string DisplayDescription { get; set; }

        [DataMember]
        public virtual bool Active { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// LastSync cannot be null; if it is left unset it holds DateTime.MinValue and is
        /// serialized and printed as that value.
        /// </summary>
        [DataMember]
        public virtual DateTime LastSync { get; set; }

        [DataMember]
        public virtual ErpSyncActorSummary[] Actors { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            if (this.DisplayDescription != null)
                result.Append(prefix + "DisplayDescription = " + this.DisplayDescription.ToString() + " \n");
            else
                result.Append(prefix + "DisplayDescription = null \n");

            result.Append(prefix + "Active = " + this.Active.ToString() + " \n");
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            // DateTime.ToString() uses the current culture, so the same dump reads differently on
            // machines with different regional settings.
            result.Append(prefix + "LastSync = " + this.LastSync.ToString() + " \n");
            // Actors print as an indented tree: a length header, an index header per actor, then
            // that actor's lines under prefix + "  \t". A null actor leaves only its index header,
            // and a null array prints a single null line.
            if (this.Actors != null)
            {
                result.Append(prefix + "Actors (Length = " + this.Actors.Length.ToString() + "): \n");
                for (int i = 0; i < this.Actors.Length; i++)
                {
                    result.Append(prefix + "  Actors[" + i.ToString() + "]: \n");
                    if (this.Actors[i] != null)
                        result.Append(this.Actors[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Actors = null \n");

            return result.ToString();
        }
    }
}
