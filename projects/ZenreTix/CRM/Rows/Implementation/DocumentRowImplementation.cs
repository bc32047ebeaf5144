/*
 * Extends a document row with values from its joined appointment record. When the load's reader
 * carries a relation to the appointment table, OnLoad copies the appointment's type, associate,
 * group, assigner, registration date and registering associate into private fields. The four field
 * overrides then match the requested field's definition against the appointment table's
 * definitions. For those fields they return the cached values as both current and persisted,
 * report them as known and not ghost, and pass any other field on to the base row.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tables.Implementation;
using ZenreTix.CRM.Tables;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using System.Linq;
using ZenreTix.Data.Dictionary;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows.Implementation
{
    public class DocumentRowImplementation : DocumentRow
    {


		/// <summary>
		/// These six fields are filled only by OnLoad and read back only through the field
		/// overrides; if no load finds an appointment relation, they keep their defaults of 0 and
		/// DateTime.MinValue.
		/// </summary>
		private int _cachedAppointmentType;

		private int _cachedAppointmentAssociateId;

		private int _cachedAppointmentGroupIdx;

		private int _cachedAppointmentAssignedBy;

        private int _cachedRegisteredAssociate;

        private DateTime _cachedRegisteredDate;

        protected internal DocumentRowImplementation(DocumentRowIdxBase idx) : base(idx)
        {
        }

		/// <summary>
		/// Each check looks up the appointment table in the current dictionary. appointment_id
		/// comes from the document's persisted appointment id instead of a cache, and nothing here
		/// tracks edits, so current and persisted reads agree.
		/// </summary>
		public override object GetFieldValue(FieldInfo field)
		{
			SoTable soTable = QuadaDor.GetCurrent().Dictionary["appointment"];
			if (field.Definition == soTable["appointment_id"])
			{
				return _persistedAppointmentId;
			}
			if (field.Definition == soTable["type"])
			{
				return _cachedAppointmentType;
			}
			if (field.Definition == soTable["associate_id"])
			{
				return _cachedAppointmentAssociateId;
			}
			if (field.Definition == soTable["group_idx"])
			{
				return _cachedAppointmentGroupIdx;
			}
			if (field.Definition == soTable["assignedBy"])
			{
				return _cachedAppointmentAssignedBy;
			}
			if (field.Definition == soTable["registered"])
			{
				return _cachedRegisteredDate;
			}
			if (field.Definition == soTable["registered_associate_id"])
			{
				return _cachedRegisteredAssociate;
			}
			return base.GetFieldValue(field);
		}

		/// <summary>
		/// Mirrors GetFieldValue branch for branch, so an appointment field's persisted value
		/// always equals its current value.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			SoTable soTable = QuadaDor.GetCurrent().Dictionary["appointment"];
			if (field.Definition == soTable["appointment_id"])
			{
				return _persistedAppointmentId;
			}
			if (field.Definition == soTable["type"])
			{
				return _cachedAppointmentType;
			}
			if (field.Definition == soTable["associate_id"])
			{
				return _cachedAppointmentAssociateId;
			}
			if (field.Definition == soTable["group_idx"])
			{
				return _cachedAppointmentGroupIdx;
			}
			if (field.Definition == soTable["assignedBy"])
			{
				return _cachedAppointmentAssignedBy;
			}
			if (field.Definition == soTable["registered"])
			{
				return _cachedRegisteredDate;
			}
			if (field.Definition == soTable["registered_associate_id"])
			{
				return _cachedRegisteredAssociate;
			}
			return base.GetPersistedFieldValue(field);
		}

		/// <summary>
		/// Each listed appointment field reports true, even when OnLoad found no relation and the
		/// caches still hold defaults.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			SoTable soTable = QuadaDor.GetCurrent().Dictionary["appointment"];
			if (field.Definition == soTable["appointment_id"])
			{
				return true;
			}
			if (field.Definition == soTable["type"])
			{
				return true;
			}
			if (field.Definition == soTable["associate_id"])
			{
				return true;
			}
			if (field.Definition == soTable["group_idx"])
			{
				return true;
			}
			if (field.Definition == soTable["assignedBy"])
			{
				return true;
			}
			if (field.Definition == soTable["registered"])
			{
				return true;
			}
			if (field.Definition == soTable["registered_associate_id"])
			{
				return true;
			}
			return base.IsPersistedFieldValueKnown(field);
		}

		/// <summary>
		/// Appointment fields are never ghosts for this row; every other field falls through to the
		/// base rule.
		/// </summary>
		public override bool IsGhostField(FieldInfo field)
		{
			SoTable soTable = QuadaDor.GetCurrent().Dictionary["appointment"];
			if (field.Definition == soTable["appointment_id"])
			{
				return false;
			}
			if (field.Definition == soTable["type"])
			{
				return false;
			}
			if (field.Definition == soTable["associate_id"])
			{
				return false;
			}
			if (field.Definition == soTable["group_idx"])
			{
				return false;
			}
			if (field.Definition == soTable["assignedBy"])
			{
				return false;
			}
			if (field.Definition == soTable["registered"])
			{
				return false;
			}
			if (field.Definition == soTable["registered_associate_id"])
			{
				return false;
			}
			return base.IsGhostField(field);
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Base loading runs first, then the appointment columns are read from the same reader
			// row.
			base.OnLoad(reader, tableInfo);
			RelationInfo[] relations = reader.GetRelations(tableInfo, QuadaDor.GetCurrent().Dictionary["appointment"]);
			// Without a relation the caches are not reset and keep whatever they held before.
			if (!CollectionOps.IsNullOrEmpty<RelationInfo>(relations))
			{
				// Only the first relation is used; its related table supplies the column accessors
				// for this reader row.
				AppointmentTableInfo appointmentTableInfo = relations.First<RelationInfo>().RelatedTable as AppointmentTableInfo;
				_cachedAppointmentType = (int)appointmentTableInfo.Type[reader];
				_cachedAppointmentAssociateId = appointmentTableInfo.AssociateId[reader];
				_cachedAppointmentGroupIdx = appointmentTableInfo.GroupIdx[reader];
				_cachedAppointmentAssignedBy = appointmentTableInfo.AssignedBy[reader];
				_cachedRegisteredDate = appointmentTableInfo.Registered[reader];
				_cachedRegisteredAssociate = appointmentTableInfo.RegisteredAssociateId[reader];
			}
		}
	}
}
