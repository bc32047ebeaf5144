using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonMobilePhoneExtender.
    /// </summary>
    public class PersonMobilePhoneExtender : PersonPhoneExtenderBase
    {
        /// <summary>
        /// Creates a PersonMobilePhoneExtender.
        /// </summary>
        public PersonMobilePhoneExtender() : base(PhoneType.PersonMobile) { }
    }
}
