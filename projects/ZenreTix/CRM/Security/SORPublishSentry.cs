/*
 * Decides access rights for SORPublish table rows by extending the generic Sentry. Row id, new-row
 * and ghost-row state, owner and registration fields are all read through the main table held in
 * _queryInfo. Table rights start from the main table's right and are then narrowed by row id and
 * by the current principal's licenses. No per-field rights are computed here.
 */
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
	public class SORPublishSentry : Sentry<SORPublishTableInfo>
	{
		protected SORPublishSentryQueryInfo _queryInfo;

        public SORPublishSentry(SentryQueryInfo<SORPublishTableInfo> coveredTables)
			: base(coveredTables)
		{
			// When the caller passes a plain SentryQueryInfo, a SORPublishSentryQueryInfo is built
			// over the base's MainTable, so _queryInfo is set on every constructor path.
			_queryInfo = coveredTables as SORPublishSentryQueryInfo
				?? new SORPublishSentryQueryInfo(MainTable);
		}

        public SORPublishSentry(SORPublishTableInfo relationsTableInfo)
            : this(new SORPublishSentryQueryInfo(relationsTableInfo))
		{
		}

        /// <summary>
        /// Private, so GetRowSentry can give a new sentry the same query info object without
        /// building another.
        /// </summary>
        private SORPublishSentry(SORPublishSentryQueryInfo relationsSentryQueryInfo)
            : base(relationsSentryQueryInfo)
		{
			_queryInfo = relationsSentryQueryInfo;
		}

        public override Sentry GetRowSentry()
        {
            return new SORPublishSentry(_queryInfo);
        }

        #region Public Properties

        public override FieldInfo RegisteredField
        {
            get { return _queryInfo.MainTable.Registered; }
        }

        public override FieldInfo RegisteredAssociateIdField
        {
            get { return _queryInfo.MainTable.RegisteredAssociateId; }
        }

        public override int RowId
        {
            get
            {
                return GetIntField(new FieldInfo[] {_queryInfo.MainTable.SORPublishId});
            }
        }

        public override bool IsNew
        {
            // Checks the persisted primary key against 0, not the current SORPublishId value that
            // RowId reads.
            get { return GetPersistedIntField(new FieldInfo[] { _queryInfo.MainTable.PrimaryKeyField }) == 0; }
        }

        public override bool IsGhostRow
        {
            get { return GetIsGhostField(_queryInfo.MainTable.SORPublishId); }
        }

		public override int AssociateId
		{
			get
			{
				int associateId = GetIntField(new[] { _queryInfo.MainTable.AssociateId });
				// An owner of 0 falls back to the logged-in principal, e.g. a row with AssociateId
				// 0 read by associate 12 reports 12; with no principal it stays 0.
				if (associateId == 0 && SoContext.CurrentPrincipal != null)
				{
					associateId = SoContext.CurrentPrincipal.AssociateId;
				}

				return associateId;
			}
		}

		#endregion

		protected override void ComputeTableRights()
		{
			TableRight poTableRight = GetTableRight(MainTable);

			ETableRight tableRight = poTableRight.Mask;
			string reason = poTableRight.Reason;

			// A row whose id is 0 has its mask And-ed with FULL before the license checks run.
			if (RowId == 0)
			{
				tableRight = TableRight.And(tableRight, ETableRight.FULL);
			}
			if(SoContext.CurrentPrincipal != null)
			{
				// Without zenretix.report all rights are cleared. With it but without
				// zenretix.report-cal, rights are capped at Read. With no principal, neither check
				// runs.
				if (!SoContext.CurrentPrincipal.HasLicense("zenretix.report"))
				{
					tableRight = ETableRight.None;
					reason = "[SA_ERR_ACCESS_DENIED]";
				}
				else if (!SoContext.CurrentPrincipal.HasLicense("zenretix.report-cal"))
				{
					tableRight = TableRight.And(tableRight, ETableRight.Read);
					reason = "[SR_ACCESS_LEVEL_R]";
				}
			}
			// The stored reason is the license message when a license check applied, otherwise the
			// reason of the main table's own right.
			_tableRights[MainTable] = RightsFactory.Get(tableRight, reason);
		}

		/// <summary>
		/// Left empty, so this sentry sets no field rights of its own.
		/// </summary>
		protected override void ComputeFieldRights()
		{
		}
    }
}
