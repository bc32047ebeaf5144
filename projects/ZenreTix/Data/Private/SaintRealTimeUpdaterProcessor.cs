/*
 * Collects the saves in a batch that target the appointment, sale, contact and project tables, and
 * only when the principal holds the "zenretix.saint" license. For each save it keeps a copy in
 * _resultingQuery. For updates and deletes it also stores the row as currently loaded by primary
 * key in _previousData. OnOperation later appends the copies to the given query and gives every
 * insert a primary key from one block of counter values.
 */
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Private
{
	internal sealed class SaintRealTimeUpdaterProcessor : BatchSaveProcessor
	{
		private static CounterValueTableInfo _counterValueInfo;
		private static AppointmentTableInfo _appointmentInfo;
		private static SaleTableInfo _saleInfo;
		private static ContactTableInfo _contactInfo;
		private static ProjectTableInfo _projectInfo;
		/// <summary>
		/// Keyed by table and primary key; a row that appears twice in one batch is kept once.
		/// </summary>
		private Dictionary<KeyValuePair<SoTable, int>, TableRowBase> _previousData = new Dictionary<KeyValuePair<SoTable, int>, TableRowBase>(2);
		private BatchSave _resultingQuery = new BatchSave();
		private int _numInserts;

		/// <summary>
		/// The table descriptors are resolved once per type and shared by every processor instance.
		/// </summary>
		static SaintRealTimeUpdaterProcessor()
		{
			_counterValueInfo = TablesInfo.GetCounterValueTableInfo();
			_appointmentInfo = TablesInfo.GetAppointmentTableInfo();
			_saleInfo = TablesInfo.GetSaleTableInfo();
			_contactInfo = TablesInfo.GetContactTableInfo();
			_projectInfo = TablesInfo.GetProjectTableInfo();
		}

		#region override ThreadName
		public override string ThreadName
		{
			get { return "SaintCounterUpdater: " + base.ThreadName; }
		}
		#endregion

		#region Main Processing
		public override bool OnSetup(BatchSave inputQuery)
		{
			// Without the license no command is examined and false is returned.
			if (!SoContext.CurrentPrincipal.HasLicense("zenretix.saint"))
			{
				return false;
			}

			// Commands that are not PrivateSave are skipped.
			foreach (SqlCommand command in inputQuery)
			{
				if (command is PrivateSave)
					ProcessOneQuery((PrivateSave) command);
			}

			return HasWorkToDo;
		}

		private void ProcessOneQuery(PrivateSave singleSave)
		{
			// Dispatch is by the table of the save's primary key; saves on other tables are
			// ignored.
			if (singleSave.InternalPrimaryKey.Parent.IsSameTable(_appointmentInfo))
				ProcessAppointment(singleSave);
			else if (singleSave.InternalPrimaryKey.Parent.IsSameTable(_saleInfo))
				ProcessSale(singleSave);
			else if (singleSave.InternalPrimaryKey.Parent.IsSameTable(_contactInfo))
				ProcessContact(singleSave);
			else if (singleSave.InternalPrimaryKey.Parent.IsSameTable(_projectInfo))
				ProcessProject(singleSave);
		}

		private void ProcessProject(PrivateSave singleSave)
		{
			AddPrivateSaveCopy(singleSave);
			if (singleSave.SqlType == SqlType.IsDelete || singleSave.SqlType == SqlType.IsUpdate)
			{
				// The key value is cast to int, so it must hold one. Setup is reached from
				// BeforeGenerate, so the row read here shows the state before the change runs.
				int primaryKey = (int) singleSave.InternalPrimaryKeyValue.Value;
				ProjectRow dataRow = ProjectRow.GetFromIdxProjectId(primaryKey);
				// A lookup that yields a new row is not recorded.
				if (!dataRow.IsNew)
					_previousData[new KeyValuePair<SoTable, int>(dataRow.TableInfo.Definition, primaryKey)] = dataRow;
			}
		}

		private void ProcessContact(PrivateSave singleSave)
		{
			AddPrivateSaveCopy(singleSave);
			if (singleSave.SqlType == SqlType.IsDelete || singleSave.SqlType == SqlType.IsUpdate)
			{
				int primaryKey = (int) singleSave.InternalPrimaryKeyValue.Value;
				ContactRow dataRow = ContactRow.GetFromIdxContactId(primaryKey);
				if (!dataRow.IsNew)
					_previousData[new KeyValuePair<SoTable, int>(dataRow.TableInfo.Definition, primaryKey)] = dataRow;
			}
		}

		private void ProcessSale(PrivateSave singleSave)
		{
			AddPrivateSaveCopy(singleSave);
			if (singleSave.SqlType == SqlType.IsDelete || singleSave.SqlType == SqlType.IsUpdate)
			{
				int primaryKey = (int) singleSave.InternalPrimaryKeyValue.Value;
				SaleRow dataRow = SaleRow.GetFromIdxSaleId(primaryKey);
				if (!dataRow.IsNew)
					_previousData[new KeyValuePair<SoTable, int>(dataRow.TableInfo.Definition, primaryKey)] = dataRow;
			}
		}

		private void ProcessAppointment(PrivateSave singleSave)
		{
			AddPrivateSaveCopy(singleSave);
			if (singleSave.SqlType == SqlType.IsDelete || singleSave.SqlType == SqlType.IsUpdate)
			{
				int primaryKey = (int) singleSave.InternalPrimaryKeyValue.Value;
				AppointmentRow dataRow = AppointmentRow.GetFromIdxAppointmentId(primaryKey);
				if (!dataRow.IsNew)
					_previousData[new KeyValuePair<SoTable, int>(dataRow.TableInfo.Definition, primaryKey)] = dataRow;
			}
		}
		#endregion

		#region override OnOperation
		protected override void OnOperation(BatchSave resultingQuery)
		{
			// Reset on each run so the count covers only this batch's inserts.
			_numInserts = 0;

			foreach (PrivateSave command in _resultingQuery)
			{
				resultingQuery.Add(command);
				// Each copy is cast to PrivateSave, and inserts are counted to size the key block.
				if (command is Insert)
					_numInserts++;
			}

			UpdatePrimaryKeys();
		}
		#endregion

		#region UpdatePrimaryKeys
		private void UpdatePrimaryKeys()
		{
			int numHandles = _numInserts;
			// One call reserves numHandles values; counterId is taken as the first and advanced by
			// one per insert in batch order, so three inserts with a returned 500 get keys 500,
			// 501 and 502.
			int counterId = Sequence.GetNext(_counterValueInfo.Definition, numHandles);

			foreach (SqlCommand command in _resultingQuery)
			{
				if (command is Insert)
					((Insert) command).SetPrimaryKeyValue(S.Parameter(counterId++));
			}
		}
		#endregion
	}
}
