/*
 * Describes the MailingDomains table with ten typed column fields, which the constructor builds
 * and registers together and which read-only getters expose. The table's dictionary definition is
 * looked up by name when first needed and then cached. Two inner joins link the rows to the
 * associate table: one through the associate who registered the row and one through the associate
 * who last updated it. Unlike the mail tables, the key column here is mailingdomains_id rather
 * than id.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name is in mixed case, and this attribute, DictionaryTableName and the base
    /// constructor argument all use the same spelling.
    /// </summary>
    [DatabaseTable("MailingDomains")]
    [ExcludeFromCodeCoverage]
    public class MailingDomainsTableInfo : TableInfo
    {
        [DatabaseField("mailingdomains_id")]
		private readonly Int32FieldInfo _mailingDomainsId;
        [DatabaseField("name")]
		private readonly StringFieldInfo _name;
        [DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;
        [DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;
        [DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;
        [DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// updatedCount keeps its mixed-case column name, and the attribute and the constructor
        /// both use that exact spelling.
        /// </summary>
        [DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;
        private ZenreTix.Data.Dictionary.SoTable _definition;

		public const string DictionaryTableName = "MailingDomains";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Returns the dictionary entry for MailingDomains, which is looked up once when the cache
		/// is null and stored under _defLock.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					lock (this._defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		private object _defLock = new object();
        internal MailingDomainsTableInfo()
            : base(DictionaryTableName)
        {
            _mailingDomainsId = new Int32FieldInfo(this, FieldDataType.Int32, "mailingdomains_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            // rank, deleted and updatedCount are UInt16 fields declared with FieldDataType.Mapped.
            _rank = new UInt16FieldInfo(this, FieldDataType.Mapped, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.Mapped, "deleted");
            // registered and updated use FieldDataType.UtcDateTime, whereas the date columns in
            // the mail tables use FieldDataType.DateTime.
            _registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Mapped, "updatedCount");
            // Registers all ten fields in declaration order. A column left out of this array is
            // not passed to RegisterFields.
            RegisterFields(new FieldInfo[] { _mailingDomainsId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }

        public Int32FieldInfo MailingDomainsId { get { return _mailingDomainsId; } }
		public StringFieldInfo Name { get { return _name; } }
		public UInt16FieldInfo Rank { get { return _rank; } }
		public StringFieldInfo Tooltip { get { return _tooltip; } }
		public UInt16FieldInfo Deleted { get { return _deleted; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

		/// <summary>
		/// Both joins target the same associate table and differ only in which column is compared.
		/// For a row registered by associate 7 and last updated by associate 9, this join pairs it
		/// with associate 7 and the next join pairs it with associate 9.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get {
					var join = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
					return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(join.AssociateId));
				} }
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get {
					var join = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
					return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(join.AssociateId));
				} }
    }
}
