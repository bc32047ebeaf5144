/*
 * Describes the mail_in_uidl table with six typed column fields, which the constructor builds and
 * registers together and which read-only getters expose. Like the other table classes, it looks up
 * its dictionary definition lazily and caches it. The single join at the end links each row to a
 * mail_in_filter row through filter_id, which is the reverse of the
 * LeftOuterJoin_MailInUidl_FilterId getter on the filter table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("mail_in_uidl")]
    [ExcludeFromCodeCoverage]
    public class MailInUidlTableInfo : TableInfo
    {
        [DatabaseField("id")]
		private readonly Int32FieldInfo _mailInUidlId;
        [DatabaseField("filter_id")]
		private readonly Int32FieldInfo _filterId;
        [DatabaseField("uidl")]
		private readonly StringFieldInfo _uidl;
        [DatabaseField("last_checked")]
		private readonly DateTimeFieldInfo _lastChecked;
        [DatabaseField("status")]
		private readonly UInt16FieldInfo _status;
        [DatabaseField("retries")]
		private readonly Int32FieldInfo _retries;
        private ZenreTix.Data.Dictionary.SoTable _definition;

		public const string DictionaryTableName = "mail_in_uidl";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// <summary>
		/// Caches the dictionary entry found under mail_in_uidl after the first read; the lookup
		/// and the store happen under _defLock.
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
        internal MailInUidlTableInfo()
            : base(DictionaryTableName)
        {
            _mailInUidlId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            // filter_id uses FieldDataType.Int32, like the id, and has the join below, while
            // retries uses FieldDataType.Integer.
            _filterId = new Int32FieldInfo(this, FieldDataType.Int32, "filter_id");
            _uidl = new StringFieldInfo(this, FieldDataType.String, "uidl");
            _lastChecked = new DateTimeFieldInfo(this, FieldDataType.DateTime, "last_checked");
            _status = new UInt16FieldInfo(this, FieldDataType.Mapped, "status");
            _retries = new Int32FieldInfo(this, FieldDataType.Integer, "retries");
            // All six fields are registered here. A new column has to be added to this array as
            // well as declared, constructed and given a getter.
            RegisterFields(new FieldInfo[] { _mailInUidlId, _filterId, _uidl, _lastChecked, _status, _retries });
        }

        public Int32FieldInfo MailInUidlId { get { return _mailInUidlId; } }
		public Int32FieldInfo FilterId { get { return _filterId; } }
		public StringFieldInfo Uidl { get { return _uidl; } }
		public DateTimeFieldInfo LastChecked { get { return _lastChecked; } }
		public UInt16FieldInfo Status { get { return _status; } }
		public Int32FieldInfo Retries { get { return _retries; } }

		/// <summary>
		/// Builds a new inner join every time it is read, comparing filter_id with the filter
		/// table's id. For example, a uidl row with filter_id 3 pairs with the filter whose id is
		/// 3.
		/// </summary>
		public TargetedInnerJoin<MailInFilterTableInfo> FilterId_InnerJoin_MailInFilter { get {
					var join = ZenreTix.Data.TablesInfo.GetMailInFilterTableInfo();
					return new TargetedInnerJoin<MailInFilterTableInfo>(FilterId.Equal(join.MailInFilterId));
				} }
    }
}
