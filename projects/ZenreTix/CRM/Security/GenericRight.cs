using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Generic right class for both permission and rights within ZenreTix security model
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/" + ServiceDescriptor.Version)]
    [Serializable]
    public abstract class GenericRight
    {
        /// <summary>
        /// Indicates if AccessLevel is set for all; true if set.
        /// </summary>
        public abstract bool HasAll { get; }

        /// <summary>
        /// Indicates if AccessLevel is set to none; true if set.
        /// </summary>
        public abstract bool HasNone { get; }

        /// <summary>
        /// Gets if the derived class allows a reason text
        /// </summary>
        protected abstract bool IgnoreReason { get; }

        /// <summary>
        /// The text for why the current state deviates from the required state.
        /// </summary>
        [DataMember(Name = "Reason")]
        protected string _reason = string.Empty;

        /// <summary>
        /// The text for why the current state deviates from the required state.
        /// </summary>
        public string Reason
        {
            get
            {
                // Deserialization skips field initializers, so _reason can be null when Reason was
                // absent from the message. Rights that ignore reasons always report an empty
                // string.
                return IgnoreReason ? string.Empty : _reason;
            }
        }
    }
}
