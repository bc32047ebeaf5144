/*
 * Shadow variant of the appointment static selection provider that hands row filtering and
 * decoration to a ShadowSelectionHelper. SetRestriction creates the helper, so it must run before
 * PostProcessQuery, RequiredPhaseOneFields, AcceptRow or row population, each of which
 * dereferences the field. Contact and person columns are added to the desired columns. Each
 * accepted row is filled by the base, then enriched by the helper and given the helper's style
 * hint.
 */
using System.Data.Common;
using ZenreTix.CodeAnalysis;
using ZenreTix.CRM.ArchiveLists.DML;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class AppointmentShadowSelectionStaticProviderV2 : AppointmentSelectionStaticProviderV2
    {
        public new const string ProviderName = "AppointmentShadowStaticSelectionV2";

        private ShadowSelectionHelper _shadowSelectionHelper = null;

        public AppointmentShadowSelectionStaticProviderV2()
        {
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            _shadowSelectionHelper.SetRootQuery(RootQuery);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            return _shadowSelectionHelper.RequiredPhaseOneFields();
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A fresh helper is built on every call, so calling SetRestriction again discards the
            // helper state from the previous restrictions.
            _shadowSelectionHelper = new ShadowSelectionHelper(null);
            _shadowSelectionHelper.SetRestriction(restrictions);
            return base.SetRestriction(restrictions);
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
