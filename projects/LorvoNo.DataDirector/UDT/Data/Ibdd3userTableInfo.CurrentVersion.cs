/*
 * Describes one database table for the query layer by pairing the table name with a lazily fetched
 * dictionary definition and one typed field descriptor per column. The constructor creates every
 * descriptor with this instance as owner and registers them all in one array. Read-only properties
 * then hand those descriptors out for building queries. Two join properties match the registered
 * and updated associate columns to the associate table's key. Definition is the shared state:
 * DictionaryTableNumber reads through it, so the first call to either one triggers the dictionary
 * lookup.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Visitors;

namespace LorvoNo.DataDirector.UDT.Data
{
	/// <summary>
	/// Table description for Ibdd3user
	/// </summary>
	[DatabaseTable("ibdd3user")]
	public class Ibdd3userTableInfo : TableInfo
	{
		/// <summary>
		/// Key used for the dictionary lookup in Definition; it is the same string passed to the
		/// base constructor and to the DatabaseTable attribute.
		/// </summary>
		public const string DictionaryTableName = "ibdd3user";
		public int DictionaryTableNumber
		{
			// Reads through Definition, so the first call here also performs and caches the
			// dictionary lookup.
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Passing true makes any use of this property a compile error; unlike Definition, it would
		/// look the table up again on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Per-instance lock object that guards only the assignment of _definition.
		/// </summary>
		private object _defLock = new object();

		private SoTable _definition = null;
		public override SoTable Definition
		{
			get 
			{
				// Once the definition is cached, it is returned without taking the lock; if the
				// lookup gave null, the next access looks it up again.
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
		#region Field instances

		[DatabaseField("ibdd3user_id")]
		private Int32FieldInfo _ibdd3userId = null;

		[DatabaseField("associate_id")]
		private Int32FieldInfo _associateId = null;

		[DatabaseField("mask")]
		private Int32FieldInfo _mask = null;

		[DatabaseField("name")]
		private StringFieldInfo _name = null;

		[DatabaseField("status")]
		private Int32FieldInfo _status = null;

		[DatabaseField("reserved1")]
		private Int32FieldInfo _reserved1 = null;

		[DatabaseField("reserved2")]
		private StringFieldInfo _reserved2 = null;

		[DatabaseField("rank")]
		private UInt16FieldInfo _rank = null;

		[DatabaseField("registered")]
		private DateTimeFieldInfo _registered = null;

		[DatabaseField("registered_associate_id")]
		private Int32FieldInfo _registeredAssociateId = null;

		[DatabaseField("updated")]
		private DateTimeFieldInfo _updated = null;

		[DatabaseField("updated_associate_id")]
		private Int32FieldInfo _updatedAssociateId = null;

		[DatabaseField("description")]
		private StringFieldInfo _description = null;


		/// <summary>
		/// Internal, so only code in this assembly can create the table description; every
		/// descriptor is bound to this instance.
		/// </summary>
		internal Ibdd3userTableInfo() : base("ibdd3user")
		{
			_ibdd3userId = new Int32FieldInfo(this, FieldDataType.INT, "ibdd3user_id");
			_associateId = new Int32FieldInfo(this, FieldDataType.INT, "associate_id");
			_mask = new Int32FieldInfo(this, FieldDataType.INT, "mask");
			_name = new StringFieldInfo(this, FieldDataType.VARCHAR, "name");
			_status = new Int32FieldInfo(this, FieldDataType.INT, "status");
			_reserved1 = new Int32FieldInfo(this, FieldDataType.INT, "reserved1");
			_reserved2 = new StringFieldInfo(this, FieldDataType.VARCHAR, "reserved2");
			// rank is the one column held as a 16-bit unsigned descriptor, declared with the UINT
			// column type.
			_rank = new UInt16FieldInfo(this, FieldDataType.UINT, "rank");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "updated_associate_id");
			_description = new StringFieldInfo(this, FieldDataType.VARCHAR, "description");

			// The array lists every descriptor created above in declaration order; a new column
			// needs its field, a constructor line and an entry here.
			RegisterFields(new FieldInfo[] { _ibdd3userId, _associateId, _mask, _name, _status, _reserved1, _reserved2, _rank, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _description });
		}

		public Int32FieldInfo Ibdd3userId
		{
			get { return this._ibdd3userId; }
		}

		public Int32FieldInfo AssociateId
		{
			get { return this._associateId; }
		}

		public Int32FieldInfo Mask
		{
			get { return this._mask; }
		}

		public StringFieldInfo Name
		{
			get { return this._name; }
		}

		public Int32FieldInfo Status
		{
			get { return this._status; }
		}

		public Int32FieldInfo Reserved1
		{
			get { return this._reserved1; }
		}

		public StringFieldInfo Reserved2
		{
			get { return this._reserved2; }
		}

		public UInt16FieldInfo Rank
		{
			get { return this._rank; }
		}

		public DateTimeFieldInfo Registered
		{
			get { return this._registered; }
		}

		public Int32FieldInfo RegisteredAssociateId
		{
			get { return this._registeredAssociateId; }
		}

		public DateTimeFieldInfo Updated
		{
			get { return this._updated; }
		}

		public Int32FieldInfo UpdatedAssociateId
		{
			get { return this._updatedAssociateId; }
		}

		public StringFieldInfo Description
		{
			get { return this._description; }
		}

        #endregion
        #region Join TableInfo instances
		/// <summary>
		/// Builds a new join on each access whose condition is registered_associate_id equal to the
		/// associate table's AssociateId, so a row with registered_associate_id 7 pairs with
		/// associate 7.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get 
            {
                var  tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(tableInfo.AssociateId));
			}
		}

		/// <summary>
		/// Same pattern for the updated column: a row with updated_associate_id 12 joins the
		/// associate whose AssociateId is 12, and each access returns a new join object.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get 
            {
                var  tableInfo = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(tableInfo.AssociateId));
			}
		}


		#endregion
    }
}
