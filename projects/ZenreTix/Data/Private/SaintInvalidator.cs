using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Keeps the Saint counters from showing stale figures: when an appointment or a sale of a
	/// contact or project is inserted, changed or deleted, the counter values of that contact and
	/// that project are removed once the change is committed, so the next counter generation
	/// builds them anew. Works only with the Saint licence, and not while switched off through
	/// <see cref="DisableAutoUpdate"/> (see <see cref="DisableDbFunctions"/>).
	/// </summary>
	internal sealed class SaintInvalidator : SimpleQueryUpdaterBase
	{
		/// <summary>
		/// AsyncLocal makes the switch follow the current async flow, so other flows keep
		/// invalidating.
		/// </summary>
		private static readonly AsyncLocal<bool> _disableAutoUpdate = new AsyncLocal<bool>();
		private static bool DisableAutoUpdateOnCurrentThread
		{
			get => _disableAutoUpdate.Value;
			set => _disableAutoUpdate.Value = value;
		}

		/// <summary>
		/// Switches invalidation off until disposed; Dispose sets the flag back to false.
		/// </summary>
		internal sealed class DisableUpdate : IDisposable
		{
			public void Dispose()
			{
				DisableAutoUpdateOnCurrentThread = false;
			}
			internal DisableUpdate() { DisableAutoUpdateOnCurrentThread = true; }
		}

		internal static DisableUpdate DisableAutoUpdate()
		{
			return new DisableUpdate();
		}

		private readonly HashSet<int> _contactIds = new HashSet<int>();
		private readonly HashSet<int> _projectIds = new HashSet<int>();

		public SaintInvalidator() : base(SqlType.IsInsert, SqlType.IsUpdate, SqlType.IsDelete)
		{ }

		protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
		{
			if (DisableAutoUpdateOnCurrentThread || !SoContext.CurrentPrincipal.HasLicense("zenretix.saint"))
				return;

			TableInfo table = singleSave.InternalPrimaryKey?.Parent;
			if (table == null)
				return;

			AppointmentTableInfo appointment = TablesInfo.GetAppointmentTableInfo();
			SaleTableInfo sale = TablesInfo.GetSaleTableInfo();
			if (table.IsSameTable(appointment))
				Collect(orgSave, singleSave, appointment.ContactId, appointment.ProjectId);
			else if (table.IsSameTable(sale))
				Collect(orgSave, singleSave, sale.ContactId, sale.ProjectId);
		}

		/// <summary>
		/// Both the new owner given in the save and the owner the row had before count, so moving
		/// an appointment to another contact invalidates both contacts.
		/// </summary>
		private void Collect(PrivateSave orgSave, PrivateSave singleSave, FieldInfo contactField, FieldInfo projectField)
		{
			AddId(_contactIds, singleSave.GetFieldValue(contactField));
			AddId(_projectIds, singleSave.GetFieldValue(projectField));
			if (orgSave.IsPersistedFieldValueKnown(contactField))
				AddId(_contactIds, orgSave.GetPersistedFieldValue(contactField));
			if (orgSave.IsPersistedFieldValueKnown(projectField))
				AddId(_projectIds, orgSave.GetPersistedFieldValue(projectField));
		}

		private static void AddId(HashSet<int> ids, object value)
		{
			if (value is int id && id > 0)
				ids.Add(id);
		}

		public override void AfterRollback()
		{
			_contactIds.Clear();
			_projectIds.Clear();
		}

		public override void AfterCommitOrAutoCommit()
		{
			if (_contactIds.Count == 0 && _projectIds.Count == 0)
				return;

			CounterValueTableInfo counters = TablesInfo.GetCounterValueTableInfo();
			Select select = S.NewSelect("SaintInvalidator");
			select.ReturnFields.Add(counters.CounterValueId);
			if (_contactIds.Count > 0)
				select.RestrictionOr(counters.ContactId.In(Argument.ToArgumentArray(_contactIds.ToArray())));
			if (_projectIds.Count > 0)
				select.RestrictionOr(counters.ProjectId.In(Argument.ToArgumentArray(_projectIds.ToArray())));
			_contactIds.Clear();
			_projectIds.Clear();

			SafeBlockingTasks.SafeBlock(async () =>
			{
				BatchSave deletes = new BatchSave();
				using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(select, true))
				{
					while (await qeh.Reader.ReadAsync())
						deletes.Add(S.NewDelete(counters.CounterValueId, qeh.Reader.GetInt32(counters.CounterValueId)));
				}

				if (deletes.Count > 0)
					await QueryExecutionHelper.ExecuteNonQueryAsync(deletes, true);
			});
		}
	}
}
