/*
 * Abstract base that every SystemEventRows lookup in these files derives from, placing them under
 * SystemEventRow.SystemEventRowIdxBase.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Logging;
using ZenreTix.Diagnostics;
namespace ZenreTix.CRM.Rows {
    public partial class SystemEventRows
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SystemEventRowsIdx : SystemEventRow.SystemEventRowIdxBase
        {
            /// <summary>
            /// Protected, so only derived lookups can be constructed.
            /// </summary>
            protected SystemEventRowsIdx() {
            }
        }
    }
}
