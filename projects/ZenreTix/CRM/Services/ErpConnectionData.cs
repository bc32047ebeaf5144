/*
 * Bundles what a caller needs to map one ERP connection: its id and name, whether it is connected,
 * its ERP fields as FieldMetadata entries, and the CRM and ERP actor types, including a list of
 * ERP actor types. ToString(prefix) prints scalars inline and asks each non-null FieldMetadata to
 * print itself with a deeper prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpConnectionData; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpConnectionData : Carrier
    {
        public ErpConnectionData()
        {
        }

        [DataMember]
        public virtual int ErpConnectionId { get; set; }

        [DataMember]
        public virtual string ConnectionName { get; set; }

        [DataMember]
        public virtual bool Connected { get; set; }

        [DataMember]
        public virtual FieldMetadata[] ErpFields { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.CrmActorType CrmActorType { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ErpActorType ErpActorType { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ErpActorType[] ErpActorTypes { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ErpConnectionId = " + this.ErpConnectionId.ToString() + " \n");
            if (this.ConnectionName != null)
                result.Append(prefix + "ConnectionName = " + this.ConnectionName.ToString() + " \n");
            else
                result.Append(prefix + "ConnectionName = null \n");

            result.Append(prefix + "Connected = " + this.Connected.ToString() + " \n");
            // Each element gets its own header line, then its ToString(prefix + "  \t"), so its
            // lines sit two spaces and a tab deeper. A null element leaves only the header, with
            // no null marker. For example, with an empty prefix, element 0 prints under "
            // ErpFields[0]: " and its lines start with "  \t".
            if (this.ErpFields != null)
            {
                result.Append(prefix + "ErpFields (Length = " + this.ErpFields.Length.ToString() + "): \n");
                for (int i = 0; i < this.ErpFields.Length; i++)
                {
                    result.Append(prefix + "  ErpFields[" + i.ToString() + "]: \n");
                    if (this.ErpFields[i] != null)
                        result.Append(this.ErpFields[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ErpFields = null \n");

            // Enum members print through the enum's ToString, which gives the member name, or the
            // number for a value that has no named member.
            result.Append(prefix + "CrmActorType = " + this.CrmActorType.ToString() + " \n");
            result.Append(prefix + "ErpActorType = " + this.ErpActorType.ToString() + " \n");
            if (this.ErpActorTypes != null)
            {
                result.Append(prefix + "ErpActorTypes (Length = " + this.ErpActorTypes.Length.ToString() + "): \n");
                // String concatenation calls ToString on each enum element, so these also print as
                // names.
                for (int i = 0; i < this.ErpActorTypes.Length; i++)
                    result.Append(prefix + "  ErpActorTypes[" + i.ToString() + "] = " + this.ErpActorTypes[i] + " \n");
            }
            else
                result.Append(prefix + "ErpActorTypes = null \n");

            return result.ToString();
        }
    }
}
