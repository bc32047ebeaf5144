using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonPrivatePhoneExtender.
    /// </summary>
    public class PersonPrivatePhoneExtender : PersonPhoneExtenderBase
    {
        /// <summary>
        /// Creates a PersonPrivatePhoneExtender object.
        /// </summary>
        public PersonPrivatePhoneExtender() : base(PhoneType.PersonPrivate) { }
    }
}
