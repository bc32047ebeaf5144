using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Security {
	/// <summary>
	/// Manages read and write permissions per customized fields.
	/// </summary>
	[CacheV2(0)]
	public partial class RefCountsPermissionCache : CacheBaseV2 {
		/// <summary>
		/// permissions per table
		/// </summary>
		IReadOnlyDictionary<SoTable, FieldRight> _fromTable;
		/// <summary>
		/// permissions per customized field, then per table id
		/// </summary>
		IReadOnlyDictionary<SoField, IReadOnlyDictionary<int, FieldRight>> _fromField;

		/// <inheritdoc/>
		protected internal override IEnumerable<string> TableNames => new[] { "RefCounts" };

		/// <inheritdoc/>
		protected override Task<bool> IsCacheInvalidatedAsync(string tableName, int primaryKey, PrivateSave save, CancellationToken cancellationToken = default) {
			// Deletes, and saves without details, always reload the cache, because a removed row
			// could have carried a read-only or mandatory hint.
			if(save == null || (save.SqlType != SqlType.IsUpdate && save.SqlType != SqlType.IsInsert))
				return Task.FromResult(true);

			// Inserts and updates reload only when they touch the flag bits, the field id or the
			// record id, the three columns the loaded rights depend on.
			var rct = save.InternalPrimaryKey.Parent as RefCountsTableInfo;
			if(rct != null) {
				if(save.InternalFieldValuePairs.HasField(rct.Flags) || save.InternalFieldValuePairs.HasField(rct.FieldId) || save.InternalFieldValuePairs.HasField(rct.RecordId))
					return Task.FromResult(true);
			}
			return Task.FromResult(false);
		}

		/// <summary>
		/// Gets the right for a field
		/// </summary>
		/// <param name="field">customized field</param>
		/// <param name="primaryKey">Id of the row (Customized Attributes - firstName, or `Contact` for the whole table)</param>
		/// <returns>Field rights for table/row or, Field rights for field</returns>
		public FieldRight GetFieldRight(SoField field, int primaryKey = 0) {
			// An unknown field or an unlisted record id falls back to full access, so a missing
			// hint never blocks editing.
			if (field != null && _fromField.TryGetValue(field, out var fields)) {
				return fields.TryGetValue(primaryKey, out var right) ? right : RightsFactory.Get(EFieldRight.FULL, "");
			}
			return RightsFactory.Get(EFieldRight.FULL, "");
		}

		/// <summary>
		/// Gets the right for a table
		/// </summary>
		/// <param name="table">customized table</param>
		/// <returns>Field rights for table</returns>
		public FieldRight GetFieldRight(SoTable table) {
			// The table right is the AND of every field right on that table, so one restricted
			// field makes the table's entry restricted too.
			return table != null && _fromTable.TryGetValue(table, out var right) ? right : RightsFactory.Get(EFieldRight.FULL, "");
		}
		[AllowedMultitenantStatic]
		static readonly FieldRight RightUIHintReadOnly = RightsFactory.Get(EFieldRight.Read | EFieldRight.UIHintReadOnly, "[SR_ACCESS_NUMBERING]");
		[AllowedMultitenantStatic]
		static readonly FieldRight RightUIHintMandatory = RightsFactory.Get(EFieldRight.FULL | EFieldRight.UIHintMandatory, "[SR_ACCESS_MANDATORY]");

		/// <inheritdoc/>
		[CreateSyncVersion(OmitNullableDirective = true)]
		protected override async Task OnLoadAsync(CancellationToken cancellationToken) {
			var fromTable = new Dictionary<SoTable, FieldRight>();
			var fromField = new Dictionary<SoField, Dictionary<int, FieldRight>>();

			// Field lookups run with sentry checks suppressed, because a sentry check here would
			// reload this cache and loop forever.
			var sentryIgnorableHelper = new SentryIgnorableHelper();
			// Cannot do any sentry lookup as it will cause an infinite loop.

			await foreach (var row in RefCountsRecordDataExtensions.FromSelectAsync(S.NewSelect<RefCountsTableInfo>(), cancellationToken)) {
				FieldRight right = GetFieldRight(row);
				SoField field = null;
				using (sentryIgnorableHelper.BeginIgnoreSentryCheck()) {
					field = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(row.FieldId);
				}
				if (field != null) {
					// Combining with & means each extra field can only narrow the table right,
					// never widen it.
					fromTable[field.Table] = fromTable.TryGetValue(field.Table, out var existing) ? right & existing : right;
					if (!fromField.TryGetValue(field, out var byId)) {
						byId = new Dictionary<int, FieldRight>();
						fromField.Add(field, byId);
					}
					// A duplicate field and record id pair keeps the last row read; unlike the
					// table entry, it is not combined.
					byId[row.RecordId] = right;
				}
			}
			// Both maps are built fully before being assigned, so readers see either the old cache
			// or the complete new one.
			_fromTable = fromTable;
			_fromField = fromField.ToDictionary(o => o.Key, o => (IReadOnlyDictionary<int, FieldRight>)o.Value);
		}
		FieldRight GetFieldRight(RefCountsRecordData row) {
			FieldRight right = RightsFactory.Get(EFieldRight.FULL, "");

			// Flag bit 4 set marks the field read-only.
			if (((int)row.Flags & 4) > 0)
				right &= RightUIHintReadOnly;

			// Flag bit 8 clear marks the field mandatory; for example, Flags 4 gives read-only and
			// mandatory, while Flags 12 gives read-only only.
			if (((int)row.Flags & 8) == 0) {
				// These field ids get their own reason text, built from the id, in place of the
				// shared mandatory reason.
				switch (row.FieldId) {
				case 1285:
				case 1554:
				case 2818:
				case 3353:
					right &= RightsFactory.Get(EFieldRight.FULL | EFieldRight.UIHintMandatory, $"[SR_MANDATORY_FIELD_{row.FieldId}]");
					break;
				default:
					right &= RightUIHintMandatory;
					break;
				}
			}

			return right;
		}
	}
}
