using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
namespace ZenreTix.CRM.Cache
{
    /// <include file='xmldoc/CRMStatusMonitorInfo.xml' path='doc/class[@name="StatusMonitorInfo"]/*' />
    public class StatusMonitorInfo
    {
        /// <summary>the table containing the row changing the status value</summary>
        public SoTable OwnerTable;

        /// <summary>the name of the state monitor</summary>
        public string Name;

        /// <summary>description for state monitor, used in error messages</summary>
        public string Description;

        /// <summary>StatusDefRow containing allowed states and transitions</summary>
        public StatusDefRow Definition;
    }
}
