/*
 * Carries a foreign device record through its DataMember properties, and ToString(prefix) writes
 * each one as a prefixed text line. Unlike ForeignAppEntity, CreatedBy, UpdatedBy and ForeignAppId
 * here are plain ints, so the rendering has no nested objects.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ForeignDevice; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ForeignDevice : Carrier
    {
        /// <summary>
        /// Sets nothing: ints start at 0, DateTimes at DateTime.MinValue and strings at null.
        /// </summary>
        public ForeignDevice()
        {
        }

        [DataMember]
        public virtual int ForeignDeviceId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual int CreatedBy { get; set; }

        [DataMember]
        public virtual int UpdatedBy { get; set; }

        [DataMember]
        public virtual string DeviceIdentifier { get; set; }

        [DataMember]
        public virtual int ForeignAppId { get; set; }

        public override string ToString()
        {
            // Uses an empty prefix; ForeignAppEntity instead calls ToString(prefix) with its own
            // indent for each device.
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ForeignDeviceId = " + this.ForeignDeviceId.ToString() + " \n");
            // Strings are null-checked so a missing value prints as = null rather than throwing.
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            // DateTime.ToString() formats with the current culture, and an unset date prints as
            // DateTime.MinValue.
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            // These are plain ints, so they print as numbers with no lookup of the associate.
            result.Append(prefix + "CreatedBy = " + this.CreatedBy.ToString() + " \n");
            result.Append(prefix + "UpdatedBy = " + this.UpdatedBy.ToString() + " \n");
            if (this.DeviceIdentifier != null)
                result.Append(prefix + "DeviceIdentifier = " + this.DeviceIdentifier.ToString() + " \n");
            else
                result.Append(prefix + "DeviceIdentifier = null \n");

            // Written last, with no separator after it, so a parent's next line follows directly.
            result.Append(prefix + "ForeignAppId = " + this.ForeignAppId.ToString() + " \n");

            return result.ToString();
        }
    }
}
