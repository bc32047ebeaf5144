/*
 * Serializable data contract for an outcome: an ok flag, user-facing and technical explanations,
 * an error code string and an array of ChangedData entries. ToString(prefix) prints the scalar
 * members, then hands each array element to that element's own ToString(string) overload,
 * indenting the nested output by two spaces and a tab.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for PluginResponse; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PluginResponse : Carrier
    {
        public PluginResponse()
        {
        }

        /// <summary>
        /// IsOk and the explanation strings are separate members. This class does not require
        /// ErrorCode or an explanation when IsOk is false.
        /// </summary>
        [DataMember]
        public virtual bool IsOk { get; set; }

        [DataMember]
        public virtual string UserExplanation { get; set; }

        [DataMember]
        public virtual string TechExplanation { get; set; }

        [DataMember]
        public virtual string ErrorCode { get; set; }

        [DataMember]
        public virtual ChangedData[] Changes { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "IsOk = " + this.IsOk.ToString() + " \n");
            if (this.UserExplanation != null)
                result.Append(prefix + "UserExplanation = " + this.UserExplanation.ToString() + " \n");
            else
                result.Append(prefix + "UserExplanation = null \n");

            if (this.TechExplanation != null)
                result.Append(prefix + "TechExplanation = " + this.TechExplanation.ToString() + " \n");
            else
                result.Append(prefix + "TechExplanation = null \n");

            if (this.ErrorCode != null)
                result.Append(prefix + "ErrorCode = " + this.ErrorCode.ToString() + " \n");
            else
                result.Append(prefix + "ErrorCode = null \n");

            // A null array prints "Changes = null", while an empty one prints the length header
            // with 0 and no entries. For two entries and prefix "", the headers "Changes[0]:" and
            // "Changes[1]:" are indented two spaces, and each entry's own lines two spaces plus a
            // tab.
            if (this.Changes != null)
            {
                result.Append(prefix + "Changes (Length = " + this.Changes.Length.ToString() + "): \n");
                for (int i = 0; i < this.Changes.Length; i++)
                {
                    result.Append(prefix + "  Changes[" + i.ToString() + "]: \n");
                    // A null element leaves only its header line, because calling its ToString
                    // would throw.
                    if (this.Changes[i] != null)
                        result.Append(this.Changes[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Changes = null \n");

            return result.ToString();
        }
    }
}
