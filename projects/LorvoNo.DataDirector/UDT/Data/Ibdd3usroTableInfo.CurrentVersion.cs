/*
 * Describes another table for the query layer, laid out like the ibdd3user description, with a
 * cached dictionary definition and one typed descriptor per column. Besides its own id, it carries
 * ibdd3user_id and ibdd3role_id columns. Only the registered and updated associate columns get
 * join properties here. The constructor builds and registers all descriptors. The properties then
 * expose them for query building, and the first read of Definition or DictionaryTableNumber
 * performs the dictionary lookup.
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
	/// Table description for Ibdd3usro
	/// </summary>
	[DatabaseTable("ibdd3usro")]
	public class Ibdd3usroTableInfo : TableInfo
	{
		/// <summary>
		/// Lookup key for Definition; it must match the base constructor argument and the
		/// DatabaseTable attribute for the description to refer to one table.
		/// </summary>
		public const string DictionaryTableName = "ibdd3usro";
		public int DictionaryTableNumber
		{
			// Delegates to Definition, so calling it before anything else triggers the lazy
			// lookup.
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The true flag turns any reference into a compile error; the getter would skip the
		/// per-instance cache and query the dictionary on every call.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Each instance has its own lock, used only around the write of _definition.
		/// </summary>
		private object _defLock = new object();

		private SoTable _definition = null;
		public override SoTable Definition
		{
			get 
			{
				// After the first successful lookup, reads skip the lock and return the cached
				// entry; a null result is not cached, so it is fetched again next time.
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

		[DatabaseField("ibdd3usro_id")]
		private Int32FieldInfo _ibdd3usroId = null;

		[DatabaseField("ibdd3user_id")]
		private Int32FieldInfo _ibdd3userId = null;

		[DatabaseField("ibdd3role_id")]
		private Int32FieldInfo _ibdd3roleId = null;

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
		/// Internal constructor: only this assembly creates the description, and each descriptor
		/// receives this instance as its owning table.
		/// </summary>
		internal Ibdd3usroTableInfo() : base("ibdd3usro")
		{
			_ibdd3usroId = new Int32FieldInfo(this, FieldDataType.INT, "ibdd3usro_id");
			// Column for ibdd3user_id, held as an integer descriptor; no join property links it to
			// another table here.
			_ibdd3userId = new Int32FieldInfo(this, FieldDataType.INT, "ibdd3user_id");
			_ibdd3roleId = new Int32FieldInfo(this, FieldDataType.INT, "ibdd3role_id");
			_name = new StringFieldInfo(this, FieldDataType.VARCHAR, "name");
			_status = new Int32FieldInfo(this, FieldDataType.INT, "status");
			_reserved1 = new Int32FieldInfo(this, FieldDataType.INT, "reserved1");
			_reserved2 = new StringFieldInfo(this, FieldDataType.VARCHAR, "reserved2");
			// rank alone uses the unsigned 16-bit descriptor, paired with the UINT column type.
			_rank = new UInt16FieldInfo(this, FieldDataType.UINT, "rank");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DATETIME, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.INT, "updated_associate_id");
			_description = new StringFieldInfo(this, FieldDataType.VARCHAR, "description");

			// Registers all thirteen descriptors in declaration order; a column missing from this
			// array would still be reachable through its property.
			RegisterFields(new FieldInfo[] { _ibdd3usroId, _ibdd3userId, _ibdd3roleId, _name, _status, _reserved1, _reserved2, _rank, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _description });
		}

		public Int32FieldInfo Ibdd3usroId
		{
			get { return this._ibdd3usroId; }
		}

		public Int32FieldInfo Ibdd3userId
		{
			get { return this._ibdd3userId; }
		}

		public Int32FieldInfo Ibdd3roleId
		{
			get { return this._ibdd3roleId; }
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
		/// Returns a fresh inner join each time, matching registered_associate_id to the associate
		/// table's AssociateId, so registered_associate_id 5 pairs with associate 5.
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
		/// Mirrors the registered join for updated_associate_id; the associate table description is
		/// fetched from TablesInfo on every access.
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
