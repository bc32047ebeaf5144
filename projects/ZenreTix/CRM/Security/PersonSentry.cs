/*
 * PersonSentry works out row rights for person records on top of RoleRightsSentry. Every public
 * constructor chains down to the private one, which stores a PersonSentryQueryInfo holding the
 * person table, its contact table and the related tables used for ownership. AssociateId and
 * GroupId use the person row, then the contact row, then the current user. ComputeTableRights and
 * ComputeFieldRights then narrow or widen the MainTable rights and the person field rights.
 * GetRowSentry returns null when no further row check is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

using ZenreTix.CD.DSL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Logging;
using ZenreTix.Security;
using ZenreTix.Util;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// A security sentry that handles all crm rights linked to persons
	/// </summary>
	public class PersonSentry : RoleRightsSentry<PersonTableInfo>
	{
		private readonly PersonSentryQueryInfo _queryInfo;

		/// <summary>
		/// The lookup is added only after the whole constructor chain has run, and a null lookup is
		/// ignored.
		/// </summary>
		public PersonSentry(PersonTableInfo personTableInfo, ISoDataLookup lookup): this(personTableInfo)
		{
			Init();
			if(lookup != null)
			{
				_lookups.Add(lookup);
			}
		}
		/// <summary>
		/// Uses the default contact table from TablesInfo as the join partner for the person table.
		/// </summary>
		public PersonSentry(PersonTableInfo personTableInfo)
			: this(personTableInfo, TablesInfo.GetContactTableInfo())
		{
			Init();
		}
		public PersonSentry(PersonTableInfo personTableInfo, ContactTableInfo contactTableInfo)
			: this(new PersonSentryQueryInfo(personTableInfo, contactTableInfo))
		{
			Init();
		}

		/// <summary>
		/// Defaults to true until Init reads the preference cache. It decides whether ContactId is
		/// marked mandatory in ComputeFieldRights.
		/// </summary>
		private bool _mandatoryContactOnPerson = true;
		private PersonSentry(PersonSentryQueryInfo tables)
			: base(tables)
		{
			Init();
			_queryInfo = tables;
		}


		private void Init()
		{
			var sentryBehaviourPreferenceCache = ClassFactory.Create<SentryBehaviourPreferenceCache>();
			_mandatoryContactOnPerson = sentryBehaviourPreferenceCache.MandatoryContactOnPerson;
		}

		protected PersonTableInfo MainTable { get { return _queryInfo.MainTable; } }
		public ContactTableInfo ContactTableInfo { get { return _queryInfo.ContactTableInfo; } set { _queryInfo.ContactTableInfo = value; } }

		public override FieldInfo RegisteredField { get { return _queryInfo.MainTable.Registered; } }
		public override FieldInfo RegisteredAssociateIdField { get { return _queryInfo.MainTable.RegisteredAssociateId; } }
		public override int RowId { get { return GetIntField(_queryInfo.MainTable.PersonId); } }
		public override bool IsNew { get { return GetPersistedIntField(_queryInfo.MainTable.PrimaryKeyField) == 0; } }
		public override bool IsGhostRow { get { return GetIsGhostField(_queryInfo.MainTable.PersonId); } }
		public override int AssociateId
		{
			get
			{
				// If association id is 0 default to the current user
				int id = GetIntField(_queryInfo.MainTable.AssociateId, _queryInfo.ContactTableInfo.AssociateId);
				if (id == 0)
				{
					// If the row has no associate, the current user's associate id is used. So a
					// new person with AssociateId 0 counts as owned by whoever is logged in.
					id = SoContext.CurrentPrincipal.GetAssociateId();
				}
				return id;
			}
		}

		public override int GroupId
		{
			get
			{
				// join to contact
				int id = GetIntField(_queryInfo.MainTable.GroupId, _queryInfo.ContactTableInfo.GroupId);
				if (id == 0)
				{
					// The group falls back to the group of AssociateId, which can itself fall back
					// to the current user. A row with group 0 and associate 0 therefore gets the
					// current user's group.
					id = GetGroupFromAssociate(AssociateId);
				}

				return id;
			}
		}

		/// <summary>
		/// Calculates row rights as given by record related information
		/// </summary>
		protected override void ComputeTableRights()
		{
			// The steps run in a fixed order, and each one writes _tableRights[MainTable]. A later
			// match replaces the entry and reason written by an earlier one, so the ERP rule is
			// checked last and its reason wins. A personId of 0 skips every rule except the ERP
			// check.
			int personId = this.RowId;
			if (personId > 0 && IsPersonAssociate(personId, true))
			{
				ETableRight rights = TableRight.Add(this.GetTableRight(MainTable).Mask, ETableRight.Select);
				_tableRights[MainTable] = RightsFactory.Get(rights, String.Empty);
			}

			// If delete rights is removed and user does not have downwards delete priviledge we clone this security aswell
			// Only person in associate grops are allowed to delete a person
			if (personId > 0 && this.IsPersonAssociate(personId, false))
			{
				// If the person is an associate, Delete is removed with the associate reason. The
				// else branch gives a separate reason when only the true-flag check matches.
				ETableRight rights = TableRight.Subtract(this.GetTableRight(MainTable).Mask, ETableRight.Delete);
				_tableRights[MainTable] = RightsFactory.Get(rights, "[SR_ACCESS_ASSOC_DELETE]");
			}
			else if (personId > 0 && this.IsPersonAssociate(personId, true))
			{
				ETableRight rights = TableRight.Subtract(this.GetTableRight(MainTable).Mask, ETableRight.Delete);
				_tableRights[MainTable] = RightsFactory.Get(rights, "[SR_ACCESS_EXTERNAL_DELETE]");
			}
			

			// Always give yourself rights to yourself
			if (personId > 0 && personId == SoContext.CurrentPrincipal.GetPersonId())
			{
				// If the row is the current user's own person, Select and Update are added. The
				// entry gets an empty reason, which replaces any reason set above.
				ETableRight rights = TableRight.Add(this.GetTableRight(MainTable).Mask, ETableRight.Select);
				rights = TableRight.Add(rights, ETableRight.Update);
				_tableRights[MainTable] = RightsFactory.Get(rights, String.Empty);
			}

			// If this person has atleast one active ErpLink we do not allow deletion
			if (GetIntField(MainTable.ActiveErpLinks) > 0)
			{
				// Add row right with description, used for ui, explaining failed access
				ETableRight rights = TableRight.Subtract(this.GetTableRight(MainTable).Mask, ETableRight.Delete);
				// Having one or more active ERP links always removes Delete, and its reason is the
				// one left in the entry.
				_tableRights[MainTable] = RightsFactory.Get(rights, "[SR_ACCESS_CANNOT_DELETE_SYNC_ERP]");
			}
		}

		protected override void ComputeFieldRights()
		{
			int personId = this.RowId;
			this.GetTableRight(MainTable);

			// User can only retire associates it.
			if (GetInterestingFieldsInTable(_queryInfo.MainTable).Contains(_queryInfo.MainTable.Retired))
			{
				if (personId > 0 && IsPersonAssociate(personId, false))
				{
					// Clearing the Write bit leaves the other bits of the Retired field right
					// unchanged. Only rows whose person is an associate lose it.
					EFieldRight rights = this.GetFieldRight(_queryInfo.MainTable.Retired).Mask & ~EFieldRight.Write;
					_fieldRights[_queryInfo.MainTable.Retired] = RightsFactory.Get(rights, "[SR_ACCESS_ASSOC_DELETE]");
				}
			}

			// If Contact is null the following fields should not be edittable. he will be overridden (upgraded)
			// by other sentries
			if(GetIntField(_queryInfo.MainTable.ContactId) > 0)
			{
				// When the person is linked to a contact, and only for a saved row, CategoryIdx,
				// BusinessIdx and AssociateId are cut back by And with Read. This keeps at most
				// the Read bit and gives the reason for the UI.
				if (GetInterestingFieldsInTable(_queryInfo.MainTable).Contains(_queryInfo.MainTable.CategoryIdx))
				{
					if (personId > 0)
					{
						EFieldRight right = FieldRight.And(GetFieldRight(_queryInfo.MainTable.CategoryIdx).Mask, EFieldRight.Read);
						_fieldRights[_queryInfo.MainTable.CategoryIdx] = RightsFactory.Get(right, "[SR_ACCESS_PERSONONCOMPANY]");
					}
				}

				if (GetInterestingFieldsInTable(_queryInfo.MainTable).Contains(_queryInfo.MainTable.BusinessIdx))
				{
					if (personId > 0)
					{
						EFieldRight right = FieldRight.And(GetFieldRight(_queryInfo.MainTable.BusinessIdx).Mask, EFieldRight.Read);
						_fieldRights[_queryInfo.MainTable.BusinessIdx] = RightsFactory.Get(right, "[SR_ACCESS_PERSONONCOMPANY]");
					}
				}

				if (GetInterestingFieldsInTable(_queryInfo.MainTable).Contains(_queryInfo.MainTable.AssociateId))
				{
					if (personId > 0)
					{
						EFieldRight right = FieldRight.And(GetFieldRight(_queryInfo.MainTable.AssociateId).Mask, EFieldRight.Read);
						_fieldRights[_queryInfo.MainTable.AssociateId] = RightsFactory.Get(right, "[SR_ACCESS_PERSONONCOMPANY]");
					}
				}
			}

			// These should be mandatory
			foreach (PersonTableInfo personTableInfo in GetTableInfoFromQuery<PersonTableInfo>())
			{
				// The loop covers every PersonTableInfo in the query info, not only MainTable. The
				// contact test below still reads ContactId from MainTable.
				HashSet<FieldInfo> interestingFields = GetInterestingFieldsInTable(personTableInfo);

#pragma warning disable 612, 618
				// If Contact is null the following fields should not be edittable. he will be overridden (upgraded)
				// by other sentries
				if(GetIntField(_queryInfo.MainTable.ContactId) <= 0)
				{
					// CategoryIdx in Person belongs to Company (CRM.Adm005)
					if (interestingFields.Contains(personTableInfo.CategoryIdx))
					{
						// A person without a contact must carry its own category and business. The
						// existing right is combined with a Read, Write and mandatory-hint right
						// using the & operator of the rights type.
						_fieldRights[personTableInfo.CategoryIdx] =
							_fieldRights[personTableInfo.CategoryIdx] & RightsFactory.Get(
							EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
					}

					// BusinessIdx in Person belongs to Company (CRM.Adm005)
					if (interestingFields.Contains(personTableInfo.BusinessIdx))
					{
						_fieldRights[personTableInfo.BusinessIdx] =
							_fieldRights[personTableInfo.BusinessIdx] & RightsFactory.Get(
							EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
					}
				}

				if (interestingFields.Contains(personTableInfo.Firstname))
				{
					_fieldRights[personTableInfo.Firstname] =
						_fieldRights[personTableInfo.Firstname] & RightsFactory.Get(
						EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
				}
#pragma warning restore 612, 618

				// ContactId gets the mandatory hint only when the preference is on and the field
				// is of interest.
				if (this._mandatoryContactOnPerson && interestingFields.Contains(personTableInfo.ContactId))
				{
					_fieldRights[personTableInfo.ContactId] = _fieldRights[personTableInfo.ContactId] & RightsFactory.Get(EFieldRight.Read | EFieldRight.Write | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");
				}
			}
		}

		/// <summary>
		/// Enumerates the query info and keeps each table that is of the requested type. The result
		/// can be empty.
		/// </summary>
		protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
		{
			List<TargetTableInfo> result = new List<TargetTableInfo>(1);

			foreach(TableInfo info in _queryInfo)
			{
				if (info is TargetTableInfo)
				{
					result.Add((TargetTableInfo) info);
				}
			}
			return result;
		}

		public override Sentry GetRowSentry()
		{
			// All six ownership indexes are passed, so the read check is made against each
			// ownership kind.
			EOwnershipIndex[] ownershipsIndexes =
				{EOwnershipIndex.Owner, EOwnershipIndex.Group, EOwnershipIndex.Other, EOwnershipIndex.OtherGroup,EOwnershipIndex.External, EOwnershipIndex.Anonymous};

			// If there is no persistant restrictions we will return null
			if (Sentry.IgnoreRowSentry() &&
			    // If user has at least read on those tables there is no need for further row security
			    ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>().HasAtLeastRead(this.MainTable.DictionaryTableNumber, ownershipsIndexes))
			{
				// Row checks are skipped when IgnoreRowSentry holds and the data right cache
				// reports read access on the person table's dictionary number.
				return null;
			}

			// The new sentry shares the same query info instance, so table replacements on it
			// affect both sentries.
			return new PersonSentry(_queryInfo);
		}

		public class PersonSentryQueryInfo : SentryQueryInfo<PersonTableInfo>
		{
			/// <summary>
			/// Person-dependent tables whose table instances are swapped by
			/// ReplaceRelatedTableInstance.
			/// </summary>
			private readonly TableInfo[] _untypedTables = new TableInfo[]
			{
				TablesInfo.GetAddressTableInfo(), TablesInfo.GetPersonInterestTableInfo(), TablesInfo.GetPhoneTableInfo(),
				TablesInfo.GetEmailTableInfo(), TablesInfo.GetURLTableInfo(), TablesInfo.GetTextTableInfo(),
				TablesInfo.GetUDPersonSmallTableInfo(), TablesInfo.GetUDPersonLargeTableInfo()
			};

			/// <summary>
			/// Tables returned as owner candidates through GetOwnerTableCandidates.
			/// </summary>
			private readonly TableInfo[] _ownerTableCandidates = new TableInfo[]
			{
				TablesInfo.GetAppointmentTableInfo(), TablesInfo.GetProjectMemberTableInfo(), TablesInfo.GetSaleTableInfo(),
				TablesInfo.GetSelectionMemberTableInfo()
			};

			protected override TableInfo[] GetOwnerTableCandidates()
			{
				return _ownerTableCandidates;
			}

			public PersonSentryQueryInfo(PersonTableInfo personTableInfo, ContactTableInfo contactTableInfo)
				: base(personTableInfo, false)
			{
				this._contactTableInfo = contactTableInfo;
			}
			private ContactTableInfo _contactTableInfo;
			public ContactTableInfo ContactTableInfo { get { return _contactTableInfo; } set { _contactTableInfo = value; } }

			/// <summary>
			/// _contactTableInfo is passed by ref, so UpdateRelatedTableInfo can point it at the
			/// contact table instance used by the given select.
			/// </summary>
			internal override void UpdateTypedMembers(PrivateSelect sql)
			{
				this.UpdateRelatedTableInfo(sql, ref _contactTableInfo);
			}

			protected override TableInfo[] GetUntypedMembers()
			{
				return _untypedTables;
			}

			/// <summary>
			/// Both the untyped tables and the owner candidates are searched, so a replaced
			/// instance is swapped in whichever array holds it.
			/// </summary>
			internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
			{
				ReplaceRelatedTableInstance(original, replacement, _untypedTables);
				ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
			}
		}
	}
}
