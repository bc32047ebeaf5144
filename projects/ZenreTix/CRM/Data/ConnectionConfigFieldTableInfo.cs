using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Services.Interfaces;
namespace ZenreTix.CRM.Data
{	/// <summary>
	/// A typed class specifically made for working with '<c>ConnectionConfigField</c>' table info.
	/// </summary>
	/// <remarks>
	///	NOTE: This type is useful to provide code completion and check if columns also existing
	///		  when evolving the database scheme. Henceforward, the typed instance of the class is made
	///		  available as a fixed singleton class called <see cref="ConnectionConfigFieldTableInfo"/> that is
	///		  accessed using static access ie. Sales.ConnectionConfigFieldTable.<see cref="ConnectionConfigFieldId"/>().Eq(1).
	///		  This is to enforce that all instances of the underlying <see cref="SoTable"/> uses the same
	///		  <see cref="TableInfo"/> reference and thus has a common Hashcode computed when using it as a key in a dictionary as well.
	/// </remarks>
	[DatabaseTable("ConnectionConfigField")]
	[ExcludeFromCodeCoverage]
	public class ConnectionConfigFieldTableInfo : TableInfo
	{
		#region Field initialization
		/// <summary>
		/// Each private field carries a DatabaseField attribute naming its column, and the
		/// constructor builds the field with the same name string. Both must change together on a
		/// rename.
		/// </summary>
		[DatabaseField("connectionconfigfield_id")]
		private readonly Int32FieldInfo _connectionConfigFieldId;

		/// <summary>
		/// ErpConnectionId and QuoteConnectionId are separate nullable-free Int32 fields here. Each
		/// has its own join below.
		/// </summary>
		[DatabaseField("ErpConnectionId")]
		private readonly Int32FieldInfo _erpConnectionId;

		[DatabaseField("QuoteConnectionId")]
		private readonly Int32FieldInfo _quoteConnectionId;

		/// <summary>
		/// FieldKey and FieldValue form the key/value pair for a setting. Both are String columns
		/// with a documented length of 256.
		/// </summary>
		[DatabaseField("FieldKey")]
		private readonly StringFieldInfo _fieldKey;

		[DatabaseField("FieldValue")]
		private readonly StringFieldInfo _fieldValue;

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
		/// This holds the table definition resolved from the current database dictionary. It stays
		/// null until Definition is first read.
		/// </summary>
		private SoTable _definition;
		/// <summary>
		/// This is the dictionary lookup key. It is a const, so callers must be rebuilt if it
		/// changes.
		/// </summary>
		public const string DictionaryTableName = "ConnectionConfigField";
		/// <summary>
		/// Instead of using explicit database string name for table, use the current table
		/// that always will be matching the actual Dictionary version when used in queries,
		/// which always updated and Enhanced at any check-in.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Passing true to Obsolete makes any use of this member fail to compile. The lookup it
		/// performs is not cached.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// The definition is taken from the current database dictionary at first access, so the
		/// instance can be built before any database is set.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// A stored non-null definition is returned without locking. If the dictionary
				// returns null, the lookup runs again on the next read.
				if (_definition == null)
					lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

				return _definition;
			}
		}

		/// <summary>
		/// This lock object is per instance.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so creation is limited to this assembly.
		/// </summary>
		internal ConnectionConfigFieldTableInfo()
			: base("ConnectionConfigField")
		{
			_connectionConfigFieldId = new Int32FieldInfo(this, FieldDataType.Int32, "connectionconfigfield_id");
			_erpConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "ErpConnectionId");
			_quoteConnectionId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteConnectionId");
			_fieldKey = new StringFieldInfo(this, FieldDataType.String, "FieldKey");
			_fieldValue = new StringFieldInfo(this, FieldDataType.String, "FieldValue");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// All ten columns must be registered here for the base TableInfo to know them. The
			// order matches the declarations.
			RegisterFields(new FieldInfo[] { _connectionConfigFieldId, _erpConnectionId, _quoteConnectionId, _fieldKey, _fieldValue, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

		#endregion

		#region Field and Table properties
		///<summary>
		///<para>connectionconfigfield_id</para>
		/// Data field definition of the database table column
		/// 'connectionconfigfield_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo ConnectionConfigFieldId { get { return _connectionConfigFieldId; } }

		///<summary>
		///<para>ErpConnectionId</para>
		/// Data field definition of the database table column
		/// 'ErpConnectionId' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo ErpConnectionId { get { return _erpConnectionId; } }

		///<summary>
		///<para>QuoteConnectionId</para>
		/// Data field definition of the database table column
		/// 'QuoteConnectionId' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo QuoteConnectionId { get { return _quoteConnectionId; } }

		///<summary>
		///<para>FieldKey</para>
		/// Data field definition of the database table column
		/// 'FieldKey' with data type
		/// <see cref='FieldDataType.String'/> and length 256.</summary>
		public StringFieldInfo FieldKey { get { return _fieldKey; } }

		///<summary>
		///<para>FieldValue</para>
		/// Data field definition of the database table column
		/// 'FieldValue' with data type
		/// <see cref='FieldDataType.String'/> and length 256.</summary>
		public StringFieldInfo FieldValue { get { return _fieldValue; } }

		///<summary>
		///<para>registered</para>
		/// Data field definition of the database table column
		/// 'registered' with data type
		/// <see cref='FieldDataType.DateTime'/> and length 8.</summary>
		public DateTimeFieldInfo Registered { get { return _registered; } }

		///<summary>
		///<para>registered_associate_id</para>
		/// Data field definition of the database table column
		/// 'registered_associate_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

		///<summary>
		///<para>updated</para>
		/// Data field definition of the database table column
		/// 'updated' with data type
		/// <see cref='FieldDataType.DateTime'/> and length 8.</summary>
		public DateTimeFieldInfo Updated { get { return _updated; } }

		///<summary>
		///<para>updated_associate_id</para>
		/// Data field definition of the database table column
		/// 'updated_associate_id' with data type
		/// <see cref='FieldDataType.Int32'/> and length 4.</summary>
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

		///<summary>
		///<para>updatedCount</para>
		/// Data field definition of the database table column
		/// 'updatedCount' with data type
		/// <see cref='FieldDataType.UInt16'/> and length 2.</summary>
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		#endregion

		#region Relation methods
		/// <summary>
		/// An object representation of the relation between the foreign key column 'ErpConnectionId' in the current table to the primary key column 'id_ErpConnection' in table 'ErpConnection'
		/// </summary>
		public TargetedInnerJoin<ErpConnectionTableInfo> ErpConnectionId_InnerJoin_ErpConnection
		{
			// Each read builds a new join object.
			get
			{
				// The ErpConnection table info comes from TablesInfo so the join uses the shared
				// instance.
				var tn = TablesInfo.GetErpConnectionTableInfo();
				// As an inner join, this drops rows whose ErpConnectionId has no matching
				// ErpConnection row. Combining it with the QuoteConnection join keeps only rows
				// that match both.
				return new TargetedInnerJoin<ErpConnectionTableInfo>(ErpConnectionId.Equal(tn.ErpConnectionId));
			}
		}

		/// <summary>
		/// An object representation of the relation between the foreign key column 'QuoteConnectionId' in the current table to the primary key column 'id_QuoteConnection' in table 'QuoteConnection'
		/// </summary>
		public TargetedInnerJoin<QuoteConnectionTableInfo> QuoteConnectionId_InnerJoin_QuoteConnection
		{
			// Each read builds a new join object.
			get
			{
				// The QuoteConnection table info comes from TablesInfo so the join uses the shared
				// instance.
				var tn = TablesInfo.GetQuoteConnectionTableInfo();
				// As an inner join, this excludes rows whose QuoteConnectionId matches no
				// QuoteConnection row.
				return new TargetedInnerJoin<QuoteConnectionTableInfo>(QuoteConnectionId.Equal(tn.QuoteConnectionId));
			}
		}

		/// <summary>
		/// An object representation of the relation between column 'registered_associate_id' in
		/// table 'ConnectionConfigField' to column 'id_Associate' in table 'Associate'
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			// Each read builds a new join object.
			get
			{
				var tn = TablesInfo.GetAssociateTableInfo();
				// This inner join is on registered_associate_id = id_Associate. Rows with no
				// matching associate are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tn.AssociateId));
			}
		}

		/// <summary>
		/// An object representation of the relation between column 'updated_associate_id' in
		/// table 'ConnectionConfigField' to column 'id_Associate' in table 'Associate'
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			// Each read builds a new join object.
			get
			{
				var tn = TablesInfo.GetAssociateTableInfo();
				// This inner join is on updated_associate_id, so rows without a matching associate
				// are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tn.AssociateId));
			}
		}
		#endregion
	}
}
