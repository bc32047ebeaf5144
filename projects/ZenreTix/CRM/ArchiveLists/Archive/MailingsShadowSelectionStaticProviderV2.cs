/*
 * Adds shadow handling to the mailings static selection provider through a ShadowSelectionHelper.
 * SetRestriction creates a new helper and must precede PostProcessQuery, RequiredPhaseOneFields,
 * AcceptRow and row population, because all of them dereference it. PostProcessQuery passes the
 * root query after the base completes it. Desired columns gain contact and person columns through
 * a static call, rows are accepted by the helper, and each row gets added info and a style hint.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsShadowStaticSelectionV2")]
    public class MailingsShadowSelectionStaticProviderV2 : MailingsSelectionStaticProviderV2
    {
        public const string ProviderName = "MailingsShadowStaticSelectionV2";

        /// <summary>
        /// Null until SetRestriction runs, and replaced with a new helper on each restriction
        /// change.
        /// </summary>
        private ShadowSelectionHelper _shadowSelectionHelper;
        /// <summary>
        /// Returns true, matching the mailings shadow dynamic provider.
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys
        {
            get { return true; }
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
        }

        protected override ZenreTix.Data.SQL.FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override void SetDesiredColumns(params string[] columnIds)
        {
            base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            return _shadowSelectionHelper.AcceptRow(reader);
        }
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _shadowSelectionHelper.AddRowInfo(reader, row);
            row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
        }
    }
}
