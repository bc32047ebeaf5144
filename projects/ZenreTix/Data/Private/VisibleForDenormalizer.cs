/*
 * When visible-for rows are inserted or updated, copies the record id into a separate column
 * chosen by the row's table id. The table numbers for appointment, sale, selection and SaleHist
 * are looked up once, when the instance is built. Before the command is generated, the table id
 * and record id are read from its field values, and a matching table number decides which of the
 * four id columns receives the record id.
 */
using System;
using System.Collections;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Plugins;
using ZenreTix.CRM.Data;

namespace ZenreTix.Data.Private 
{
	// denormalize visible for-fields
	class VisibleForDenormalizer : SimpleQueryUpdaterBase
	{
        private readonly int _appointmentTableNumber;
        private readonly int _saleTableNumber;
        private readonly int _selectionTableNumber;
        private readonly int _saleHistTableNumber;
        private readonly VisibleForTableInfo _vfInfo;

		/// <summary>
		/// The base class is given the two SQL types this updater handles.
		/// </summary>
		public VisibleForDenormalizer() : base(SqlType.IsInsert, SqlType.IsUpdate)
        {
            // Each table number is resolved from the dictionary that is current when the instance
            // is built.
            _appointmentTableNumber = QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber;
            _saleTableNumber = QuadaDor.GetCurrent().Dictionary["sale"].TableNumber;
            _selectionTableNumber = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
            _saleHistTableNumber = QuadaDor.GetCurrent().Dictionary["SaleHist"].TableNumber;
            _vfInfo = TablesInfo.GetVisibleForTableInfo();
        }

		protected override void OnBeforeGenerate(PrivateSave orgCmd, PrivateSave cmd)
		{
            // Sentry checks are skipped on both commands until the using blocks end.
            using (orgCmd.BeginIgnoreSentryCheck())
            {
                using (cmd.BeginIgnoreSentryCheck())
                {
                    ArgumentParameterCollection nameValuePairs = cmd.InternalFieldValuePairs;
                    int recordId = 0;
                    int tableId = 0;
                    // Only the table id and record id fields are read; their parameter values go
                    // through Convert.ToInt32.
                    foreach (DictionaryEntry de in nameValuePairs)
                    {
                        FieldInfo fi = (FieldInfo)de.Key;
                        if (fi.IsSameField(_vfInfo.TableId))
                        {
                            tableId = Convert.ToInt32(((Parameter)de.Value).Value);
                        }
                        else if (fi.IsSameField(_vfInfo.RecordId))
                        {
                            recordId = Convert.ToInt32(((Parameter)de.Value).Value);
                        }
                    }

                    // A missing or zero value in either field leaves the command unchanged.
                    if (tableId != 0 && recordId != 0)
                    {
                        // The cast throws if the original command's key does not belong to a
                        // VisibleForTableInfo.
                        VisibleForTableInfo table = (VisibleForTableInfo)orgCmd.InternalPrimaryKey.Parent;
                        // For example, a table id equal to the sale table number with record id
                        // 314 sets SaleId to 314; a table number matching none of the four leaves
                        // the command unchanged.
                        if (tableId == _appointmentTableNumber)
                        {
                            cmd.InternalFieldValuePairs[table.AppointmentId] = S.Parameter(recordId);
                        }
                        else if (tableId == _saleTableNumber)
                        {
                            cmd.InternalFieldValuePairs[table.SaleId] = S.Parameter(recordId);
                        }
                        else if (tableId == _selectionTableNumber)
                        {
                            cmd.InternalFieldValuePairs[table.SelectionId] = S.Parameter(recordId);
                        }
                        else if (tableId == _saleHistTableNumber)
                        {
                            cmd.InternalFieldValuePairs[table.SaleHistId] = S.Parameter(recordId);
                        }
                    }
                }
            }
		}
	}
}
