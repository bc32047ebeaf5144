using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

public partial class LicenseSatlLinkRow
{
    /// <summary>
    /// Get a row by INDEX on table LicenseSatlLink 
    ///
    /// When using this index, the columns and join properties specified below should be set:
    /// ModuleLicenseId
    /// SatelliteId
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxModuleLicenseIdSatelliteId : LicenseSatlLinkRowIdx
    {
        private readonly int _moduleLicenseId;
        private readonly int _satelliteId;

        public IdxModuleLicenseIdSatelliteId(int moduleLicenseId, int satelliteId)
        {
            _moduleLicenseId = moduleLicenseId;
            _satelliteId = satelliteId;
        }

        #region overrides

        /// <summary>
        /// Presets both lookup values so a row not found can be filled in and saved for this module
        /// and satellite pair.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (LicenseSatlLinkRow)baseRow;
            row._currentModuleLicenseId = _moduleLicenseId;
            row._currentSatelliteId = _satelliteId;
        }

        /// <summary>
        /// Both columns must match; the pair is looked up as one combined key.
        /// </summary>
        protected override Restriction InnerRestriction =>
            TableInfo.ModuleLicenseId.Equal(S.Parameter(_moduleLicenseId))
            .And(TableInfo.SatelliteId.Equal(S.Parameter(_satelliteId)));

        #endregion
    }
}
