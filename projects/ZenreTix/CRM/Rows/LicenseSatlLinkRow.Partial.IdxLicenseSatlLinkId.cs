/*
 * Primary-key index for LicenseSatlLink that holds one id, restricts loading to rows whose
 * LicenseSatlLinkId column equals that id as a parameter, and writes the id back into a row.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

public partial class LicenseSatlLinkRow
{
    /// <summary>
    /// Get a row by PRIMARY KEY on table LicenseSatlLink.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxLicenseSatlLinkId : LicenseSatlLinkRowIdx
    {
        private readonly int _licenseSatlLinkId;

        public IdxLicenseSatlLinkId(int licenseSatlLinkId)
        {
            _licenseSatlLinkId = licenseSatlLinkId;
        }

        #region overrides

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (LicenseSatlLinkRow)baseRow;
            // The row's current key field takes this index's id, so the row carries the key it was
            // addressed by.
            row._currentLicenseSatlLinkId = _licenseSatlLinkId;
        }

        protected override Restriction InnerRestriction =>
            TableInfo.LicenseSatlLinkId.Equal(S.Parameter(_licenseSatlLinkId));

        #endregion
    }
}
