using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for PersonDirectFaxExtender.
    /// </summary>
    public class PersonDirectFaxExtender : PersonPhoneExtenderBase
    {
        /// <summary>
        /// Creates a PersonDirectFaxExtender object.
        /// </summary>
        public PersonDirectFaxExtender() : base(PhoneType.PersonDirectFax) { }
    }
}
