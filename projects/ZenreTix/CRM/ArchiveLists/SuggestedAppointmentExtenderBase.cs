using System;
using System.Linq;
using System.Collections.Generic;

using ZenreTix.CRM.Data.Appointments;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// ArchiveProvider.SuggestedAppointmentExtender optional providers
	/// </summary>
	public abstract class SuggestedAppointmentExtenderBase : GuideExtenderBase<SuggestedAppointmentTableInfo>
	{
		/// <summary>
		/// Column prefix for instance appointment
		/// </summary>
		public const string AppointmentInstancePrefix = "appointmentInstance";
		/// <summary>
		/// The four sub-column names are the instance extender's column names under its prefix, so
		/// they match the keys that extender writes into row.ColumnData.
		/// </summary>
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceId = AppointmentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "appointmentId";
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceText = AppointmentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "text";
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceCompleted = AppointmentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "completed";
		[AllowedMultitenantStatic]
		private static readonly string _subColumnInstanceDate = AppointmentInstancePrefix + ArchiveColumnInfo.NamePrefixDelimiter + "date";

		SuggestedAppointmentTableInfo _ourTable;
		IArchiveExtender _appointmentInstanceExtender;
		AppointmentTableInfo _instanceTable;

		/// <summary>
		/// isMilestone column
		/// </summary>
		protected ArchiveColumnInfo _colIsMilestone = new ArchiveColumnInfo("isMilestone", "[SR_ARCHIVE_MILESTONE]", "[SR_ARCHIVE_MILESTONE_TOOLTIP]", "checkbox", true, true, "4c", "bool");

		/// <summary>
		/// Create instance, InitializeExtender required Columns and attach Providers
		/// </summary>
		public SuggestedAppointmentExtenderBase()
			: base()
		{
			// Registered with the appointmentInstance prefix; the sub-column names above depend on
			// this prefix matching AppointmentInstancePrefix.
			_appointmentInstanceExtender = AddAndInitializeExtensionProvider<SuggestedAppointmentAppointmentExtender>(new SuggestedAppointmentAppointmentExtender(),
				AppointmentInstancePrefix, string.Empty);
		}

		/// <summary>
		/// Set your desired columns in the extender and instance providers
		/// Only called if we need to modify the Sql itself.
		/// If we only replace the output using filters, this is not called
		/// </summary>
		/// <param name="columnIds">Your requested columns</param>
		public override void SetDesiredColumns(params string[] columnIds)
		{
			// Copy the columns needed into a new list
			var appointmentColumns = new List<string>(3);

			// The instance text sub-column is requested for any of these three columns, because
			// the instance appointment id joined by it is what HasInstance and the row key read.
			var hasInstanceConcerningColumns = (columnIds.Contains(_colHasInstance.Name)
				|| columnIds.Contains(_colInstanceItemId.Name)
				|| columnIds.Contains(_colText.Name));
			if (hasInstanceConcerningColumns)
			{
				appointmentColumns.Add(_subColumnInstanceText);
			}
			// The instance item text column is copied from the instance text sub-column.
			if (columnIds.Contains(_colInstanceItemText.Name))
			{
				appointmentColumns.Add(_subColumnInstanceText);
			}
			if (columnIds.Contains(_colCompleted.Name))
			{
				appointmentColumns.Add(_subColumnInstanceCompleted);
			}
			if (columnIds.Contains(_colDate.Name))
			{
				appointmentColumns.Add(_subColumnInstanceDate);
			}

			// Set desired columns in the providers with this new subset list
			// Then set our supported and wanted columns as columnIds
			_appointmentInstanceExtender.SetDesiredColumns(appointmentColumns.ToArray());
			// The sub-extender is given its subset first; an empty subset is passed on as an empty
			// array when no instance column is wanted.
			base.SetDesiredColumns(columnIds);
		}

		/// <summary>
		/// Modify the query so that both the root query and all providers are included
		/// </summary>
		protected override void InnerModifyQuery()
		{
			// SetJoin must run before any mapping, since every field below is read from the table
			// it returns.
			_ourTable = SetJoin();

			MapIdField(_ourTable.SuggestedAppointmentId);

			MapSimpleReturnField(_ourTable.Text, _colSuggestedItemText);
			MapSimpleReturnField(_ourTable.SuggestedAppointmentId, _colSuggestedItemId);
			MapSimpleReturnField(_ourTable.Rank, _colSuggestedItemOrderBy);
			MapSimpleReturnField(_ourTable.Deleted, _colDeleted);
			MapSimpleReturnField(_ourTable.IsMilestone, _colIsMilestone);
			MapSimpleReturnField(_ourTable.Tooltip, _colSuggestedItemTooltip);

			// Tooltip is added for the link hint even when the tooltip column itself is not
			// wanted.
			if (WantColumnForOutput(_colSuggestedItemText))
			{
				// Needed for link hint
				RootQuery.Query.ReturnFields.Add(_ourTable.Tooltip);
			}
			if (WantColumnForOutput(_colText))
			{
				// We need this when there's no instance
				RootQuery.Query.ReturnFields.Add(_ourTable.Name, _ourTable.Tooltip);
			}
		}

		/// <summary>
		/// Default restriction on delete='N' (if not defined)
		/// </summary>
		protected override bool ProcessRestrictions()
		{
			if (!RestrictionHelper.HasRestriction(ColumnDeleted))
			{
				// Applied only when the caller set no restriction on the deleted column, so
				// deleted suggestions are hidden by default but can still be asked for.
				RootQuery.Query.RestrictionAnd(_ourTable.Deleted.Equal(S.Parameter(0)));
			}

			return base.ProcessRestrictions();
		}

		/// <summary>
		/// Extra canonical implementation of abstract TableProvider method. This is called from our RawQuery
		/// </summary>
		public override void ModifyQuery()
		{
			// The base call lets the instance extender build its join first; only after that does
			// TableToExtend return the joined appointment table.
			base.ModifyQuery();

			// NB!! Whenever providers are the cause of the FROM-join, we must modify
			// the query *after* we're done modifying tables to extend. Especially with extenders.
			// Reason: extender needs QueryRootTable to be the root of our own generated SQL.
			// It is not.

			var tableProvider = _appointmentInstanceExtender.TableToExtend;
			// HasInstance and row population dereference _instanceTable, so this cast must succeed
			// before any row is read.
			_instanceTable = tableProvider as AppointmentTableInfo;

			// Always returned, whatever columns were asked for, because HasInstance tests this
			// field for null on every row.
			RootQuery.Query.ReturnFields.Add(_instanceTable.AppointmentId);
		}

		/// <summary>
		/// Add additional output columns specific to link browser
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			bool hasInstance = HasInstance(reader);

			if (WantColumnForOutput(_colHasInstance))
			{
				AddDbInfo(row.AddOverlappingIntColumn(_colHasInstance.Name, hasInstance ? 1 : 0), _instanceTable.AppointmentId);
			}
			if (WantColumnForOutput(_colInstanceItemId))
			{
				// With no instance the value is 0 and no db info is attached, so rights fall back
				// to our own id column.
				AddDbInfo(row.AddOverlappingIntColumn(_colInstanceItemId.Name, hasInstance ? reader.GetInt32(_instanceTable.AppointmentId) : 0),
					hasInstance ? _instanceTable.AppointmentId : null); // if no instance, right tested with our Id column (line above)
			}
			if (WantColumnForOutput(_colInstanceItemText))
			{
				// Reuses the cell the instance extender already filled, so its sub-column must
				// have been requested in SetDesiredColumns.
				row.AddOverlappingColumn(_colInstanceItemText.Name, row.ColumnData[_subColumnInstanceText]);
			}
			if (WantColumnForOutput(_colCompleted))
			{
				row.AddOverlappingColumn(_colCompleted.Name, row.ColumnData[_subColumnInstanceCompleted]);
			}

			if (WantColumnForOutput(_colText))
			{
				// We need this when there's no instance

				var textValue = reader.GetString(_ourTable.Name);
				// Example: instance appointment 42 gives the tooltip "{appointment_id=42}";
				// without an instance the suggestion's own tooltip is shown.
				var tooltipValue = hasInstance
					? "{appointment_id=" + reader.GetInt32(_instanceTable.AppointmentId) + "}"
					: reader.GetString(_ourTable.Tooltip);

				var textColumn = new ArchiveColumnData(textValue, tooltipValue);
				AddDbInfo(textColumn, _ourTable.Name);

				string linkHint;
				if (hasInstance)
				{
					linkHint = "nav=appointment&appointment_id=" + reader.GetInt32(_instanceTable.AppointmentId);
				}
				else
				{
					linkHint = "nav=suggestedAppointment&suggestedAppointment_id=" + reader.GetInt32(_ourTable.SuggestedAppointmentId);
				}
				textColumn.LinkHint = linkHint;

				row.AddOverlappingColumn(_colText.Name, textColumn);

				// The date is only relinked inside the text branch, so a date column without the
				// text column keeps the instance cell's own link hint.
				if (WantColumnForOutput(_colDate))
				{
					// Replace date column with text linkhint in Appointment
					var dateColumn = row.ColumnData[_subColumnInstanceDate];
					dateColumn.LinkHint = linkHint;
					row.AddOverlappingColumn(_colDate.Name, dateColumn);
				}
			}



			// A carried-out suggestion becomes an appointment row keyed and right-checked by the
			// appointment; otherwise the row keeps the suggestion's identity and only its nav is
			// changed.
			if (hasInstance)
			{
				row.RowType = "appointment";
				row.RowKey = reader.GetInt32(_instanceTable.AppointmentId);
				row.RowRight = reader.Sentries.TableRight(_instanceTable);
			}
			else
			{
				row.LinkHint = row.LinkHint.ReplaceNamedValue("nav", "suggestedAppointment");
			}
			// Added in both cases, so the suggestion id stays reachable even when the row points
			// at the real appointment.
			row.LinkHint = row.LinkHint.AddNamedValue("suggestedAppointment_id", reader.GetInt32(_ourTable.SuggestedAppointmentId).ToString());

		}

		/// <summary>
		/// Return true if we the guideline has an instance
		/// Split out into own method so that we can address the circular dependency between
		/// this class and Select.Execute
		/// </summary>
		public bool HasInstance(SoDataReader reader)
		{
			// If appointment result ID is not null, we have an instance
			return !reader.IsDBNull(_instanceTable.AppointmentId);
		}

		/// <summary>
		/// Implementation of generic 'where clause'
		/// </summary>
		public override TableInfo TableToExtend
		{
			get
			{
				return _ourTable;
			}
		}

		/// <summary>
		/// Implementation of local class identity member
		/// </summary>
		public override string MainTableName
		{
			get { return _ourTable.DbName; }
		}

	} // class
} // namespace
