/*
 * Describes the Credentials table as typed column descriptors, and adds helpers that build
 * equality restrictions shaped after the table's indexes. The constructor creates twenty-one
 * descriptors bound to this instance and registers them together with the base class. Definition
 * fetches the table's dictionary entry lazily and keeps it for later reads. Join properties link
 * the associate, audit and person columns to the Associate and Person descriptors from TablesInfo.
 * The index methods AND together parameterised equality tests on CredentialType, IsActive,
 * CredentialsId and ValidFrom, each adding one column to the previous method's list.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.DB;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Schema;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	///<summary>
	/// Represents the database table information
	///</summary>
	/// <remarks>
	/// This class is designed to be initialized statically inside the RuntimeDatabase class.
	/// Initialization outside RuntimeDatabase will have no effect.
	/// </remarks>
	[DatabaseTable("Credentials")]
	[ExcludeFromCodeCoverage]
	public class CredentialsTableInfo : TableInfo
	{
		#region FieldInfo declarations
		/// <summary>
		/// Column names mix casing styles, such as Credentials_id, associateId and lastusedInfo;
		/// the attribute and constructor strings keep them exactly as written.
		/// </summary>
		[DatabaseField("Credentials_id")]
		private readonly Int32FieldInfo _credentialsId;
		[DatabaseField("associateId")]
		private readonly Int32FieldInfo _associateId;
		[DatabaseField("credentialType")]
		private readonly StringFieldInfo _credentialType;
		[DatabaseField("searchName")]
		private readonly StringFieldInfo _searchName;
		[DatabaseField("secret")]
		private readonly StringFieldInfo _secret;
		[DatabaseField("validFrom")]
		private readonly DateTimeFieldInfo _validFrom;
		[DatabaseField("validTo")]
		private readonly DateTimeFieldInfo _validTo;
		/// <summary>
		/// isActive uses CredentialUsageFieldInfo, so comparisons on it take a CredentialUsage
		/// value, as the index methods below pass in.
		/// </summary>
		[DatabaseField("isActive")]
		private readonly CredentialUsageFieldInfo _isActive;
		[DatabaseField("encryptedCheck")]
		private readonly StringFieldInfo _encryptedCheck;
		[DatabaseField("lastUsedDate")]
		private readonly DateTimeFieldInfo _lastUsedDate;
		[DatabaseField("lastusedInfo")]
		private readonly StringFieldInfo _lastusedInfo;
		[DatabaseField("comment")]
		private readonly StringFieldInfo _comment;
		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
		/// <summary>
		/// personId, extraId, displayType and displayName come after the audit columns, and the
		/// constructor creates and registers them in that same trailing position.
		/// </summary>
		[DatabaseField("personId")]
		private readonly Int32FieldInfo _personId;
		[DatabaseField("extraId")]
		private readonly Int32FieldInfo _extraId;
		[DatabaseField("displayType")]
		private readonly StringFieldInfo _displayType;
		[DatabaseField("displayName")]
		private readonly StringFieldInfo _displayName;
		#endregion

		#region Definition member
		/// <summary>
		/// The name of the table in the SOD dictionary
		/// </summary>
		public const string DictionaryTableName = "Credentials";

		/// <summary>
		/// The specific number of the Credentials table
		/// </summary>
		/// <remarks>
		/// This value represents a specific instance of Credentials
		/// as they various a bit between installations.  The value is a result
		/// of how the DSL stores tables between the client and the server.
		/// This value may not be meaningful in other contexts.
		/// </remarks>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// The obsolete flag is set to error, so reading this property is a compile error; it would
		/// skip the cache and query the dictionary on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Guards the first assignment of _definition; the null test is made outside the lock, so
		/// concurrent first reads can each perform the lookup and the later write stays.
		/// </summary>
		private object _defLock = new object();
		SoTable _definition;
		public override SoTable Definition
		{
			get
			{
				// If the lookup stores null, the next read tries again, because the check only
				// skips the lookup once a table is cached.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		#endregion

		/// <summary>
		/// Constructor which registers all fields and tables
		/// </summary>
		internal CredentialsTableInfo()
			: base("Credentials")
		{
			// Readonly fields are assigned here only; every descriptor gets this table, a field
			// data type category and its column name.
			_credentialsId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "Credentials_id");
			_associateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "associateId");
			_credentialType = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "credentialType");
			_searchName = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "searchName");
			_secret = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "secret");
			_validFrom = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_DATE, "validFrom");
			_validTo = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_DATE, "validTo");
			// Same category argument as updatedCount below, but built as a
			// CredentialUsageFieldInfo, so IsActive exposes the CredentialUsage type.
			_isActive = new CredentialUsageFieldInfo(this, FieldDataType.SYSTEM_FIELD_UPDATE_COUNT, "isActive");
			_encryptedCheck = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "encryptedCheck");
			_lastUsedDate = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_DATE, "lastUsedDate");
			_lastusedInfo = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "lastusedInfo");
			_comment = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "comment");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_REGISTERED, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SYSTEM_FIELD_REGISTERED, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.SYSTEM_FIELD_UPDATE_COUNT, "updatedCount");
			_personId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "personId");
			_extraId = new Int32FieldInfo(this, FieldDataType.SYSTEM_FIELD_ID, "extraId");
			_displayType = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "displayType");
			_displayName = new StringFieldInfo(this, FieldDataType.SYSTEM_FIELD_TYPE, "displayName");
			// Called after all twenty-one descriptors exist, with the arguments in declaration
			// order.
			RegisterFields(_credentialsId, _associateId, _credentialType, _searchName, _secret, _validFrom, _validTo, _isActive, _encryptedCheck, _lastUsedDate, _lastusedInfo, _comment, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _personId, _extraId, _displayType, _displayName);
		}
		#region FieldInfo Properties
		public Int32FieldInfo CredentialsId
		{
			get
			{
				return _credentialsId;
			}
		}
		public Int32FieldInfo AssociateId
		{
			get
			{
				return _associateId;
			}
		}
		public StringFieldInfo CredentialType
		{
			get
			{
				return _credentialType;
			}
		}
		public StringFieldInfo SearchName
		{
			get
			{
				return _searchName;
			}
		}
		public StringFieldInfo Secret
		{
			get
			{
				return _secret;
			}
		}
		public DateTimeFieldInfo ValidFrom
		{
			get
			{
				return _validFrom;
			}
		}
		public DateTimeFieldInfo ValidTo
		{
			get
			{
				return _validTo;
			}
		}
		public CredentialUsageFieldInfo IsActive
		{
			get
			{
				return _isActive;
			}
		}
		public StringFieldInfo EncryptedCheck
		{
			get
			{
				return _encryptedCheck;
			}
		}
		public DateTimeFieldInfo LastUsedDate
		{
			get
			{
				return _lastUsedDate;
			}
		}
		public StringFieldInfo LastusedInfo
		{
			get
			{
				return _lastusedInfo;
			}
		}
		public StringFieldInfo Comment
		{
			get
			{
				return _comment;
			}
		}
		public DateTimeFieldInfo Registered
		{
			get
			{
				return _registered;
			}
		}
		public Int32FieldInfo RegisteredAssociateId
		{
			get
			{
				return _registeredAssociateId;
			}
		}
		public DateTimeFieldInfo Updated
		{
			get
			{
				return _updated;
			}
		}
		public Int32FieldInfo UpdatedAssociateId
		{
			get
			{
				return _updatedAssociateId;
			}
		}
		public UInt16FieldInfo UpdatedCount
		{
			get
			{
				return _updatedCount;
			}
		}
		public Int32FieldInfo PersonId
		{
			get
			{
				return _personId;
			}
		}
		public Int32FieldInfo ExtraId
		{
			get
			{
				return _extraId;
			}
		}
		public StringFieldInfo DisplayType
		{
			get
			{
				return _displayType;
			}
		}
		public StringFieldInfo DisplayName
		{
			get
			{
				return _displayName;
			}
		}
		#endregion

		#region Joins
		/// <summary>
		/// Three properties join to Associate, each comparing a different column of this table,
		/// associateId, registered_associate_id or updated_associate_id, with the same AssociateId
		/// column.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				// A new join object is built on every read from the descriptor TablesInfo returns
				// at that moment.
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo AssociateTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(AssociateTable.AssociateId));
			}
		}
		/// <summary>
		/// Equates personId with the Person table's PersonId, giving an inner join, so a query
		/// using it keeps only credentials whose personId matches some Person row.
		/// </summary>
		public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
		{
			get
			{
				PersonTableInfo PersonTable = TablesInfo.GetPersonTableInfo();
				return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(PersonTable.PersonId));
			}
		}
		#endregion

		#region Indexes
		/// <summary>
		/// Searches on exact match on column(s) in index IDX_CREDENTIALTYPE
		/// </summary>
		/// <encoding>c</encoding>
		public Restriction IdxCredentialType(string credentialType)
		{
			// Wraps the argument with S.Parameter, so the value is passed as a query parameter
			// rather than placed in the restriction text.
			return CredentialType.Equal(S.Parameter(credentialType));
		}

		/// <summary>
		/// Searches on exact match on column(s) in index IDX_CREDENTIALTYPE_ISACTIVE
		/// </summary>
		/// <encoding>sb</encoding>
		public Restriction IdxCredentialTypeIsActive(string credentialType, CredentialUsage isActive)
		{
			// Chains the restrictions with And in column order, for example credentialType "x" and
			// isActive u give CredentialType equal to parameter "x" and IsActive equal to
			// parameter u.
			return CredentialType.Equal(S.Parameter(credentialType)).And(IsActive.Equal(S.Parameter(isActive)));
		}

		/// <summary>
		/// Searches on exact match on column(s) in index IDX_CREDENTIALTYPE_ISACTIVE_CREDENTIALSID
		/// </summary>
		/// <encoding>ica</encoding>
		public Restriction IdxCredentialTypeIsActiveCredentialsId(string credentialType, CredentialUsage isActive, int credentialsId)
		{
			// Extends the two-column form with an equality on CredentialsId; a row must match all
			// three values to pass.
			return CredentialType.Equal(S.Parameter(credentialType)).And(IsActive.Equal(S.Parameter(isActive))).And(CredentialsId.Equal(S.Parameter(credentialsId)));
		}

		/// <summary>
		/// Searches on exact match on column(s) in index IDX_CREDENTIALTYPE_ISACTIVE_CREDENTIALSID_VALIDFROM_OWERSID
		/// </summary>
		/// <encoding>Ib</encoding>
		public Restriction IdxCredentialTypeIsActiveCredentialsIdValidFrom(string credentialType, CredentialUsage isActive, int credentialsId, DateTime validFrom)
		{
			// ValidFrom is compared for exact equality with the given DateTime, so a row passes
			// only when its stored value equals validFrom exactly, not when it merely falls in a
			// range; the method adds no test for the index name's final part.
			return CredentialType.Equal(S.Parameter(credentialType)).And(IsActive.Equal(S.Parameter(isActive))).And(CredentialsId.Equal(S.Parameter(credentialsId))).And(ValidFrom.Equal(S.Parameter(validFrom)));
		}

		#endregion
	}
}
