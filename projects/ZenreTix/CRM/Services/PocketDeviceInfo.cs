/*
 * Serializable data contract that describes a client device. It holds a name, an identifier, an
 * app version string, a language, a push notification handle, a notification platform enum, an OS
 * version and a time zone id. ToString(prefix) prints each member on one line in declaration
 * order. It null-checks the strings and prints the enum and the int directly.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for PocketDeviceInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PocketDeviceInfo : Carrier
    {
        public PocketDeviceInfo()
        {
        }

        [DataMember]
        public virtual string DeviceName { get; set; }

        [DataMember]
        public virtual string DeviceIdentifier { get; set; }

        [DataMember]
        public virtual string PocketVersion { get; set; }

        [DataMember]
        public virtual string Language { get; set; }

        /// <summary>
        /// A string that the serializer sends verbatim. The dump below prints it in full, so any
        /// logged ToString output contains it.
        /// </summary>
        [DataMember]
        public virtual string PNSHandle { get; set; }

        /// <summary>
        /// An enum member. On the wire it travels by name, so both sides need the same defined
        /// names.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.NotificationPlatform Platform { get; set; }

        [DataMember]
        public virtual string OSVersion { get; set; }

        /// <summary>
        /// A plain int. An unset value sends and prints as 0, which this class cannot tell apart
        /// from a real id of 0.
        /// </summary>
        [DataMember]
        public virtual int TimeZoneId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.DeviceName != null)
                result.Append(prefix + "DeviceName = " + this.DeviceName.ToString() + " \n");
            else
                result.Append(prefix + "DeviceName = null \n");

            if (this.DeviceIdentifier != null)
                result.Append(prefix + "DeviceIdentifier = " + this.DeviceIdentifier.ToString() + " \n");
            else
                result.Append(prefix + "DeviceIdentifier = null \n");

            if (this.PocketVersion != null)
                result.Append(prefix + "PocketVersion = " + this.PocketVersion.ToString() + " \n");
            else
                result.Append(prefix + "PocketVersion = null \n");

            if (this.Language != null)
                result.Append(prefix + "Language = " + this.Language.ToString() + " \n");
            else
                result.Append(prefix + "Language = null \n");

            if (this.PNSHandle != null)
                result.Append(prefix + "PNSHandle = " + this.PNSHandle.ToString() + " \n");
            else
                result.Append(prefix + "PNSHandle = null \n");

            // Platform is an enum and needs no null check. An undefined value prints as its
            // number.
            result.Append(prefix + "Platform = " + this.Platform.ToString() + " \n");
            if (this.OSVersion != null)
                result.Append(prefix + "OSVersion = " + this.OSVersion.ToString() + " \n");
            else
                result.Append(prefix + "OSVersion = null \n");

            // The last line of the dump; like every other line, it ends with a space and a
            // newline.
            result.Append(prefix + "TimeZoneId = " + this.TimeZoneId.ToString() + " \n");

            return result.ToString();
        }
    }
}
