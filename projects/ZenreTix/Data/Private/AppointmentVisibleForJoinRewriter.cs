using System;
using ZenreTix.Data;
using ZenreTix.Data.SchemaInformation;
using ZenreTix.Data.SQL;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;
using TableInfo = ZenreTix.Data.SQL.TableInfo;
using IQueryProcessorPlugin = ZenreTix.Data.IQueryProcessorPlugin;
using QuadaDor = ZenreTix.Data.QuadaDor;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// @brief	Query processor plugin that cleans up the recently added conditions in some queries(_appointmentIdField = _visibleForRecordIdField AND _visibleForTableIdField = _appointmentTable)
	/// </summary>
	internal sealed class AppointmentVisibleForJoinRewriter : IQueryProcessorPlugin
	{
		/// <summary>
		/// @brief	Constructor
		/// </summary>
		internal AppointmentVisibleForJoinRewriter()
		{ }

		/// <summary>
		/// @brief	Procedure that a Select command is modified before Generate is called
		/// </summary>
		public void BeforeGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
		{
			// The rewrite runs only when the database patch is installed and the command is a
			// private select. Every other command passes through unchanged.
			if (QuadaDor.GetCurrent().Dictionary.IsSpecialDbPatchInstalled("appointmentVisibleForRewrite") && commandCopy is PrivateSelect)
			{
				Select commandSelect = commandCopy as Select;

				JoinRestriction leftRestrictions = commandSelect.JoinRestriction;

				// The changed flag is collected but never read, so the result of each join rewrite
				// has no further effect here.
				bool changes = false;

				foreach (JoinCompare joinCompare in leftRestrictions.Joins)
					changes |= ProcessJoinCompare(joinCompare);
			}
		}

		/// <summary>
		/// @brief	Method that resolves the join restrictions in the right way
		/// </summary>
		private bool ProcessJoinCompare(JoinCompare joinCompare)
		{
			Equal joinCompareEquals = joinCompare.Compare;

			bool isAppointmentId = false;
			bool isVisibleForId = false;
			FieldInfo leftFieldInfo = joinCompareEquals.Left.GetMainField();
			FieldInfo rightFieldInfo = joinCompareEquals.Right.GetMainField();
			TableInfo visibleForRecId = null;
			bool invertedJoin = false;

			// The appointment id may sit on either side of the join equality, but the visible-for
			// record id decides which side gets replaced.
			isAppointmentId = leftFieldInfo.IsSameField(_appointmentIdField) || rightFieldInfo.IsSameField(_appointmentIdField);
			if (leftFieldInfo.IsSameField(_visibleForRecordIdField))
			{
				isVisibleForId = true;
				visibleForRecId = leftFieldInfo.Parent;
				// When the visible-for record id is on the left, the appointment side is the
				// right, so the left operand is replaced instead of the right.
				invertedJoin = true;
			}
			else if (rightFieldInfo.IsSameField(_visibleForRecordIdField))
			{
				isVisibleForId = true;
				visibleForRecId = rightFieldInfo.Parent;
			}

			//start the manipulation
			if (isAppointmentId && isVisibleForId != false && joinCompare.Restriction != null && joinCompare.Restriction is Equal)
			{
				Equal visibleForEqual = joinCompare.Restriction as Equal;

				if (visibleForEqual.Left is FieldInfo && visibleForEqual.Right is Parameter)
				{
					FieldInfo restrictionLeftInfo = visibleForEqual.Left as FieldInfo;
					Parameter restrictionRightInfo = visibleForEqual.Right as Parameter;

					// The parameter must be an Int32 equal to the appointment table's number. A
					// table number of another type or value keeps the original join.
					if (restrictionLeftInfo.IsSameField(_visibleForTableIdField) &&
						restrictionRightInfo.Value is Int32 && (Int32)restrictionRightInfo.Value == _appointmentIdField.Parent.Definition.TableNumber)
					{
						//visible_for_id = _appointmentIdField AND visible_for_table_id = 56
						joinCompare.Restriction = null;
						// The column appointment_id is placed on the visible-for table and marked
						// as having no definition, since it is not in the schema dictionary.
						FieldInfo replacementFieldInfo = new FieldInfo(visibleForRecId, FieldDataType.Int32, "appointment_id");
						replacementFieldInfo.HasNoDefinition = true;
						//replace the appointmentid comparation
						if (invertedJoin)
							joinCompareEquals.Left = replacementFieldInfo;
						else
							joinCompareEquals.Right = replacementFieldInfo;

						// The table-id restriction has been dropped, so the join now compares only
						// against the replacement column.
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// @brief	Procedure that a Select command is modified after Generate is called
		/// </summary>
		public void AfterGenerate(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Procedure that a command is modified before Execute is called
		/// </summary>
		public void BeforeExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Procedure that a command is modified after Execute is called
		/// </summary>
		public void AfterExecute(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	Procedure that a command is modified after Execute is called and it has failed
		/// </summary>
		public void AfterExecuteFailed(SqlCommand commandOriginal, SqlCommand commandCopy)
		{ }

		/// <summary>
		/// @brief	This is the actual appointment id field
		/// </summary>
		private static FieldInfo _appointmentIdField = TablesInfo.GetAppointmentTableInfo().AppointmentId;

		/// <summary>
		/// @brief	This is the actual visible for record id field
		/// </summary>
		private static FieldInfo _visibleForRecordIdField = TablesInfo.GetVisibleForTableInfo().RecordId;

		/// <summary>
		/// @brief	This is the actual visible for table id field
		/// </summary>
		private static FieldInfo _visibleForTableIdField = TablesInfo.GetVisibleForTableInfo().TableId;
	}
}
