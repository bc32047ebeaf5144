using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonDirectPhoneExtender.
    /// </summary>
    public class PersonDirectPhoneExtender : PersonPhoneExtenderBase
    {
        /// <summary>
        /// Creates a PersonDirectPhoneExtender.
        /// </summary>
        public PersonDirectPhoneExtender() : base(PhoneType.PersonDirectPhone) {}
    }
}
