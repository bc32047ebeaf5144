using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonPagerPhoneExtender.
    /// </summary>
    public class PersonPagerPhoneExtender : PersonPhoneExtenderBase
    {
        /// <summary>
        /// Creates a PersonPagerPhoneExtender object.
        /// </summary>
        public PersonPagerPhoneExtender() : base(PhoneType.PersonPager) { }
    }
}
