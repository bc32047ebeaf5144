using System.Runtime.Serialization;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// A reply from the NetServer's web services contains a reference to the timezone, that the NetServer is running in.
    /// </summary>
    [DataContract(Name = "SoTimeZone", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SoTimeZoneHeader
    {
        /// <summary>
        /// Contains the NetServer TimeZoneId.
        /// </summary>
        [DataMember]
        public int SoTimeZoneId;

        /// <summary>
        /// Contains the NetServer TimeZoneLocationCode.
        /// </summary>
        [DataMember]
        public string SoTimeZoneLocationCode;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public SoTimeZoneHeader()
        {
        }

        /// <summary>
        /// Constructs a SoTimeZone with the specified timezone ID and location code.
        /// </summary>
        /// <param name="timeZoneId">The timezone ID.</param>
        /// <param name="timeZoneLocationCode">The timezone location code.</param>
        public SoTimeZoneHeader(int timeZoneId, string timeZoneLocationCode)
        {
            // The DataMember attributes give no Name, so the field names are the element names on
            // the wire. Renaming either field changes the contract for existing clients.
            SoTimeZoneId = timeZoneId;
            // The location code may be null. The request's ToString prints NULL for it, while the
            // response's ToString prints nothing after the label.
            SoTimeZoneLocationCode = timeZoneLocationCode;
        }
    }
}
