/*
 * Computes table and field rights for appointment rows. Appointment types that stand for documents
 * use the document table's rights, and ordinary appointments get further limits. Every row value
 * is read through an AppointmentSentryQueryInfo that wraps the appointment table and is shared
 * with the base sentry. ComputeTableRights builds one main-table right from ownership, external
 * ownership, privacy, booking copies and status. ComputeDerivedTableRights copies that right to
 * the document table. ComputeFieldRights then narrows single fields for filtered rows, booking
 * copies and externally owned rows, and for sale and project links when the matching license is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Security
{
	public class AppointmentSentry : RoleRightsSentry<AppointmentTableInfo>
	{
		/// <summary>
		/// Gives the table number used for rights lookups when the row is a document-type
		/// appointment.
		/// </summary>
		private readonly DocumentTableInfo _documentTable = TablesInfo.GetDocumentTableInfo();
		/// <summary>
		/// The same object the base class holds as SentryQueryInfo, kept here with its concrete
		/// type so typed tables such as DocumentTableInfo can be reached.
		/// </summary>
		private readonly AppointmentSentryQueryInfo _queryInfo;

		/// <summary>
		/// A null lookup is ignored, so callers may pass one or not.
		/// </summary>
		public AppointmentSentry(AppointmentTableInfo appointmentTableInfo, ISoDataLookup lookup)
			: this(appointmentTableInfo)
		{
			if(lookup != null)
				_lookups.Add(lookup);
		}

		public AppointmentSentry(AppointmentTableInfo appointmentTableInfo)
			: this(new AppointmentSentryQueryInfo(appointmentTableInfo))
		{
			_queryInfo = (AppointmentSentryQueryInfo)SentryQueryInfo;
		}

		/// <summary>
		/// Also used by GetRowSentry, so a row sentry shares the query info and its resolved table
		/// instances.
		/// </summary>
		private AppointmentSentry(AppointmentSentryQueryInfo appointmentSentryQueryInfo)
			: base(appointmentSentryQueryInfo)
		{
			_queryInfo = appointmentSentryQueryInfo;
		}

		public bool IsDocument
		{
			get
			{
				// The stored integer is narrowed to short before the enum cast.
				AppointmentType type = (AppointmentType)(short)GetIntField(_queryInfo.MainTable.Type);
				return type == AppointmentType.Document || type == AppointmentType.SavedReport || type == AppointmentType.MergeDraft || type == AppointmentType.MergeFinal;
			}
		}

		protected override ETableRight RoleTableRights
		{
			get
			{
				// Both branches ask DataRightCache with the row's ownership index and differ only
				// in the table number, so document-type rows follow the document table's role
				// rights.
				if(IsDocument)
					return ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<DataRightCache>().GetTableRight(_documentTable.Definition.TableNumber, GetRecordOwnershipIndex());
				else
					return ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<DataRightCache>().GetTableRight(MainTable.Definition.TableNumber, GetRecordOwnershipIndex());
			}
		}

		/// <summary>
		/// Ordinary appointments always gain Filtering on top of the base right, so a row can still
		/// be listed in filtered form when the role grants less.
		/// </summary>
		public override ETableRight GetMainRight()
		{
			if(IsDocument)
				return base.GetMainRight();
			return TableRight.Add(base.GetMainRight(), ETableRight.Filtering);
		}

		protected AppointmentTableInfo MainTable
		{
			get { return _queryInfo.MainTable; }
		}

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
			get { return GetIntField(_queryInfo.MainTable.AppointmentId); }
		}

		public override bool IsNew
		{
			// The persisted primary key is checked, so a row whose stored key is 0 counts as new
			// even if its current value has been set.
			get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; }
		}

		public override bool IsGhostRow
		{
			get { return GetIsGhostField(_queryInfo.MainTable.AppointmentId); }
		}

		public override int AssociateId
		{
			get { return GetIntField(_queryInfo.MainTable.AssociateId); }
		}

		public override int GroupId
		{
			get 
			{
				// A GroupIdx of 0 falls back to the group of the row's associate.
				int groupId = GetIntField(_queryInfo.MainTable.GroupIdx);
				if(groupId== 0)
					groupId = GetGroupFromAssociate(AssociateId);
				return groupId;
			}
		}

		/// <summary>
		/// When AssignedBy holds an associate, the result is the numerically smaller of the row's
		/// own EOwnershipIndex and the index computed for the assigner in the row's group, so the
		/// assigner's relation to the user can change the result.
		/// </summary>
		public override EOwnershipIndex GetRecordOwnershipIndex()
		{
			int data = GetIntField(_queryInfo.MainTable.AssignedBy);
			if(data > 0)
				return (EOwnershipIndex)Math.Min((short)base.GetRecordOwnershipIndex(), (short)Sentry.GetRecordOwnershipIndex(data, GroupId));
			else
				return base.GetRecordOwnershipIndex();
		}

		protected override void ComputeTableRights()
		{
			int rowId = RowId;
			int associateId = AssociateId;
			int groupId = GroupId;
			Sentry.GetRecordOwnershipIndex(associateId, groupId);
			TableRight inherited = GetTableRight(MainTable);
			ETableRight right = inherited.Mask;

			string errorMessage = inherited.Reason;

			// RowId 0 means a row not yet stored; its right is cut to Select, Update and Insert.
			if(rowId != 0 )
			{
				if(!IsDocument)
				{
					AppointmentExternalOwner externalOwner = (AppointmentExternalOwner)(short)GetIntField(_queryInfo.MainTable.OwnedExternally);
					DateTime doBy = GetDateTimeField(_queryInfo.MainTable.DoBy);

					// The external-owner limit holds until seven days after DoBy. Example: with
					// DoBy ten days ago, doBy+7 is before now, so the privacy and booking rules
					// below apply instead.
					if(externalOwner != AppointmentExternalOwner.None && doBy.AddDays(7) >= DateTime.Now)
					{
						// And keeps only Select and Update, so an externally owned row loses
						// Insert and Delete here.
						right = TableRight.And(right, ETableRight.Select|ETableRight.Update);
						switch(externalOwner)
						{
							case AppointmentExternalOwner.Outlook:
								errorMessage = "[SR_INVITATION_OWNED_EXTERNALLY_OUTLOOK]";
								break;
							case AppointmentExternalOwner.Google:
								errorMessage = "[SR_INVITATION_OWNED_EXTERNALLY_GOOGLE]";
								break;
							// Any other owner value except None gets the generic message.
							default:
								errorMessage = "[SR_INVITATION_OWNED_EXTERNALLY_OTHER]";
								break;
						}
					}
					else
					{
						// Private value 1 leaves only Filtering for anyone but the row's
						// associate.
						int privateField = GetIntField(_queryInfo.MainTable.Private);
						if(privateField == 1 && associateId != SoContext.CurrentPrincipal.GetAssociateId())
						{
							right = ETableRight.Filtering;
							errorMessage = "[SR_ACCESS_FIELD_R_RF]";
						}
						int forGroupId = GetIntField(_queryInfo.VisibleForTableInfo.ForGroupId);
						// Private value 2 allows the row's associate, or a user whose primary or
						// any secondary group equals the visible-for ForGroupId; everyone else
						// gets Filtering.
						if (privateField == 2 && forGroupId != SoContext.CurrentPrincipal.GetGroupId()
							&& !SoContext.CurrentPrincipal.GetSecondaryGroups().ToList().Contains(forGroupId) 
							&& associateId != SoContext.CurrentPrincipal.GetAssociateId())
						{
							right = ETableRight.Filtering;
							errorMessage = "[SR_ACCESS_FIELD_R_RF]";
						}

						// The booking-copy check only runs if some update right is left after the
						// privacy checks.
						if(TableRight.CanUpdateSome(right))
						{
							int motherId = GetIntField(_queryInfo.MainTable.MotherId);
							int motherAssociateId = GetIntField(_queryInfo.MainTable.MotherAssociateId);
							// Another's booking copy (mother differs from this row and has an owner)
							// cannot be updated; only the mother entry carries edits. The copy's own
							// associate may still answer it (the fields SetBookingFieldRights leaves).
							if(motherId != 0 && motherId != rowId && motherAssociateId > 0 && associateId != SoContext.CurrentPrincipal.GetAssociateId())
							{
								right = TableRight.Subtract(right, ETableRight.Update);
								errorMessage = "[SR_ACCESS_BOOKING]";
							}
						}

						AppointmentStatus status = (AppointmentStatus)(short)GetIntField(_queryInfo.MainTable.Status);
						// The row's own associate gains Delete while the appointment has not
						// started or when it was registered today, even though the role right may
						// lack Delete.
						if(associateId == SoContext.CurrentPrincipal.GetAssociateId())
							if(status == AppointmentStatus.NotStarted || Registered.Date == DateTime.Today)
								right = TableRight.Add(right, ETableRight.Delete);
					}
				}
			}
			else
				right = TableRight.And(right, ETableRight.Select| ETableRight.Update|ETableRight.Insert);

			// The message stays the inherited reason unless one of the rules above replaced it.
			_tableRights[MainTable] = RightsFactory.Get(right, errorMessage);
		}

		protected override void ComputeDerivedTableRights()
		{
			// The document table only gets a right when the query asked for fields of it, and then
			// it takes exactly the main-table right.
			if(InterestingFields.ContainsKey(_queryInfo.DocumentTableInfo))
				_tableRights[_queryInfo.DocumentTableInfo] = _tableRights[MainTable];
		}
		
		protected override void ComputeFieldRights()
		{
			int rowId = RowId;

			TableRight inherited = GetTableRight(MainTable);

			if(!IsDocument)
			{
				AppointmentExternalOwner externalOwner = (AppointmentExternalOwner)(short)GetIntField(_queryInfo.MainTable.OwnedExternally);

				// Field filtering applies to stored rows whose main right is read-filtered.
				bool fieldFilter = inherited.HasReadFiltered && rowId != 0;

				int motherId = GetIntField(_queryInfo.MainTable.MotherId);
				// Here any external owner other than None triggers booking field rules, with no
				// DoBy window, and so does a stored copy whose MotherId points at another row.
				bool bookingFilter = externalOwner != AppointmentExternalOwner.None || (motherId != 0 && motherId != rowId && rowId != 0);
					
				if(fieldFilter)
					SetFilteredFieldRights(inherited.Reason);
				if(bookingFilter)
					SetBookingFieldRights();
			}


			// The license rules run for every appointment table in the query, but only on the
			// SaleId or ProjectId fields the query actually requested. And with None clears the
			// mask and sets the license reason.
			if(SoContext.CurrentPrincipal != null)
			{
				if(!SoContext.CurrentPrincipal.HasLicense("zenretix.sale"))
				{
					foreach(AppointmentTableInfo table in GetTableInfoFromQuery<AppointmentTableInfo>())
					{
						if(GetInterestingFieldsInTable(table).Contains(table.SaleId))
						{
							EFieldRight newMask = FieldRight.And(EFieldRight.None, _fieldRights[table.SaleId].Mask);
							_fieldRights[table.SaleId] = RightsFactory.Get(newMask, "[SR_LICENSE_NEEDED]");
						}
					}
				}
				if(!SoContext.CurrentPrincipal.HasLicense("zenretix.project"))
				{
					foreach(AppointmentTableInfo table in GetTableInfoFromQuery<AppointmentTableInfo>())
					{
						if(GetInterestingFieldsInTable(table).Contains(table.ProjectId))
						{
							EFieldRight newMask = FieldRight.And(EFieldRight.None, _fieldRights[table.ProjectId].Mask);
							_fieldRights[table.ProjectId] = RightsFactory.Get(newMask, "[SR_LICENSE_NEEDED]");
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the query's tables of the given type in enumeration order, or an empty list if
		/// there are none.
		/// </summary>
		protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
		{
			List<TargetTableInfo> tableInfos = new List<TargetTableInfo>(1);

			foreach(TableInfo tableInfo in _queryInfo)
			{
				if(tableInfo is TargetTableInfo)
					tableInfos.Add((TargetTableInfo)tableInfo);
			}

			return tableInfos;
		}

		/// <summary>
		/// Only the keys matter; every value is null, and the dictionary serves as a set of field
		/// identities.
		/// </summary>
		protected void AddFieldsToLookup(Dictionary<FieldInfo, object> lookup, params FieldInfo[] fieldsToAdd)
		{
			foreach(FieldInfo fieldInfo in fieldsToAdd)
				lookup.AddToDictionary(fieldInfo, null);
		}

		/// <summary>
		/// Works as an allow-list: a requested field in one of the listed table kinds keeps its
		/// right only if it is in fieldLookup. Otherwise it is intersected with None and given the
		/// reason. Fields of other table kinds are left as they are.
		/// </summary>
		protected void SetFilteredFieldRights(string reason)
		{
			Dictionary<FieldInfo, object> fieldLookup = new Dictionary<FieldInfo, object>(50);

			foreach(AppointmentTableInfo table in GetTableInfoFromQuery<AppointmentTableInfo>())
			{
				AddFieldsToLookup(fieldLookup,
					table.AppointmentId, table.AssociateId, table.GroupIdx,
					table.Done, table.DoBy, table.Private, table.ColorIndex,
					table.ActiveDate, table.EndDate, table.AlldayEvent, table.FreeBusy,
					table.RecurrenceRuleId, table.MotherId, table.InvitedPersonId,
					table.DocumentId, table.TextId, table.AgendaTextId, table.InternalNotesTextId, table.UserdefId, table.Userdef2Id,
					table.Status, table.RejectReason, table.Registered, table.Updated);
			}

			foreach(DocumentTableInfo table in GetTableInfoFromQuery<DocumentTableInfo>())
			{
				AddFieldsToLookup(fieldLookup, table.UserdefId, table.Userdef2Id);
			}

			foreach(TaskTableInfo table in GetTableInfoFromQuery<TaskTableInfo>())
			{
				AddFieldsToLookup(fieldLookup, table.ColorIndex);
			}

			foreach(TableInfo table in InterestingFields.Keys)
			{
				if(table is AppointmentTableInfo ||
					table is DocumentTableInfo ||
					table is TextTableInfo ||
					table is TaskTableInfo ||
					table is UDAppntSmallTableInfo ||
					table is UDAppntLargeTableInfo ||
					table is UDDocSmallTableInfo ||
					table is UDDocLargeTableInfo ||
					table is RelationsTableInfo ||
					table is VisibleForTableInfo ||
					table is PublishTableInfo)
				{
					foreach(FieldInfo field in InterestingFields[table])
					{
						if(! fieldLookup.ContainsKey(field))
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.None, reason);
					}
				}
			}
		}

		/// <summary>
		/// Builds two sets. Requested fields not in the write set are cut to Read with the booking
		/// reason. Fields in the read set are capped at Read, Update and UIHintReadOnly with an
		/// empty reason. Type, Updated, UpdatedAssociateId, RejectReason and Done are in both sets,
		/// so they skip the first cut but still get the read-only hint.
		/// </summary>
		protected void SetBookingFieldRights()
		{
			AppointmentExternalOwner externalOwner = (AppointmentExternalOwner)(short)GetIntField(_queryInfo.MainTable.OwnedExternally);

			Dictionary<FieldInfo, object> fieldWriteLookup = new Dictionary<FieldInfo, object>(50);
			Dictionary<FieldInfo, object> fieldReadLookup = new Dictionary<FieldInfo, object>(50);

			foreach(AppointmentTableInfo table in GetTableInfoFromQuery<AppointmentTableInfo>())
			{
				AddFieldsToLookup(fieldWriteLookup,
					table.Status, table.PriorityIdx, table.Leadtime, table.ColorIndex,
					table.LagTime, table.HasAlarm, table.Alarm,
					table.FreeBusy, table.Type, table.Updated,
					table.UpdatedAssociateId, table.RejectReason, table.Done,
					table.ActiveDate, table.ModifiedAppointmentFields);
				// Links and user-defined appointment fields stay writable only when the mother has
				// no owner or the row is externally owned.
				if(GetIntField(table.MotherAssociateId) == 0 || externalOwner != AppointmentExternalOwner.None)
				{
					AddFieldsToLookup(fieldWriteLookup, table.TaskIdx, table.ContactId, table.PersonId, table.SaleId, table.ProjectId);
					AddFieldsToLookup(fieldWriteLookup, GetTableInfoFromQuery<UDAppntSmallTableInfo>().SelectMany(i => i.All).ToArray());
					AddFieldsToLookup(fieldWriteLookup, GetTableInfoFromQuery<UDAppntLargeTableInfo>().SelectMany(i => i.All).ToArray());
				}
				AddFieldsToLookup(fieldReadLookup, table.Type, table.Updated, table.UpdatedAssociateId, table.RejectReason, table.Done);
			}

			// Internal-note texts joined through InternalNotesTextId stay writable on booking
			// copies.
			foreach(TextTableInfo table in _queryInfo.InternalNotesTableInfos)
			{
				AddFieldsToLookup(fieldWriteLookup, table.HtmlText, table.Text, table.Type);
			}

			foreach(TableInfo table in InterestingFields.Keys)
			{
				if(table is AppointmentTableInfo ||
					table is DocumentTableInfo ||
					table is TextTableInfo ||
					table is UDAppntSmallTableInfo ||
					table is UDAppntLargeTableInfo ||
					table is UDDocSmallTableInfo ||
					table is UDDocLargeTableInfo ||
					table is RelationsTableInfo ||
					table is VisibleForTableInfo ||
					table is PublishTableInfo)
				{
					foreach(FieldInfo field in InterestingFields[table])
					{
						if(! fieldWriteLookup.ContainsKey(field))
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.Read, "[SR_ACCESS_BOOKING]");

						if(fieldReadLookup.ContainsKey(field))
							_fieldRights[field] = _fieldRights[field] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Update | EFieldRight.UIHintReadOnly, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Returns null when row checks may be skipped and the cache reports at least Read on the
		/// appointment table for the listed ownership indexes. Otherwise it returns a new sentry
		/// over the same query info.
		/// </summary>
		public override Sentry GetRowSentry()
		{
			EOwnershipIndex[] candidates = new EOwnershipIndex[] { EOwnershipIndex.Owner, EOwnershipIndex.Group, EOwnershipIndex.OtherGroup, EOwnershipIndex.Other, EOwnershipIndex.External, EOwnershipIndex.Anonymous };
			if(IgnoreRowSentry() && ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<DataRightCache>().HasAtLeastRead(MainTable.DictionaryTableNumber, candidates))
				return null;
			return new AppointmentSentry(_queryInfo);
		}
	}
}
