/*
 * DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
 * Created: 10.11.2025 17:35:55
 * Do not modify this file directly. Place modifications in a separate file:
 * "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
 */
#nullable enable
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
namespace ZenreTix.CRM.Rows {

	/// <summary>
	/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
	/// Created: 10.11.2025 17:35:55
	/// Do not modify this file directly. Place modifications in a separate file:
	/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class MailInUidlRows : TableRowsBase {

		/// <summary>
		/// The index supplied here becomes the collection's _idx, which CreateChild uses to stamp
		/// new children with the index's key values.
		/// </summary>
		internal MailInUidlRows(MailInUidlRow.MailInUidlRowIdxBase idx) : base(idx) {}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public void ForEach(System.Action<MailInUidlRow>  whatToDo) {
			// The action runs over the live inner list, so adding or removing rows from inside it
			// will disturb the enumeration.
			foreach (MailInUidlRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public MailInUidlRow? Find(System.Predicate<MailInUidlRow>  condition) {
			// Rows are tested in list order and the first match wins; when nothing matches, null
			// is returned instead of throwing.
			foreach (MailInUidlRow row in _innerList) {
				if (condition(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public MailInUidlRows FindAll(System.Predicate<MailInUidlRow>  condition) {
			// The result comes from the class factory rather than this collection's constructor,
			// so it has no index attached and its AddNew does not copy the key values from this
			// one.
			var result = CreateNew();
			foreach (MailInUidlRow row in _innerList) {
				if (condition(row))
					result.Add(row);
			}
			return result;
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public static MailInUidlRows CreateNew() => ((MailInUidlRows)ZenreTix.Factory.ClassFactory.Create(typeof(MailInUidlRows)));

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public static async Task<MailInUidlRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default) => await query.ToMailInUidlRowsAsync(cancellationToken);

		/// <summary>
		/// Get row from IdxFilterId
		/// Unique index consisting of FilterId.
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public static async Task<MailInUidlRows> GetFromIdxFilterIdAsync(int filterId, System.Threading.CancellationToken cancellationToken = default) => await new IdxFilterId(filterId).ToMailInUidlRowsAsync(cancellationToken);

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public static async Task<MailInUidlRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.MailInUidlTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default) {
			// Rows are read until the reader is exhausted, which may be zero times, giving an
			// empty collection; the reader is not closed here and stays the caller's
			// responsibility.
			var result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			    result.Add(MailInUidlRow.GetFromReader(reader, tableInfo));
			return result;
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public new MailInUidlRow this[int index] => (MailInUidlRow)_innerList[index];

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public int Add(MailInUidlRow row) => base.Add(row);

		/// <summary>
		/// Same as the Add method except that AddRange returns the same instance it has been called on (it doesn't pass it to Add and return the Add result).
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public MailInUidlRows AddRange(System.Collections.Generic.IEnumerable<MailInUidlRow> rows) {
			// Each row is added through the base Add, and the collection itself is returned so
			// calls can be chained instead of returning the position of the last row.
			foreach (MailInUidlRow row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public MailInUidlRow AddNew() {
			// The child is created with its index values already filled in by CreateChild before
			// being added, so it matches the restriction this collection was loaded with.
			var child = (MailInUidlRow)CreateChild();
			base.Add(child);
			return child;
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
        public void Remove(MailInUidlRow row) => base.Remove(row);

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// The sentries are detached first and attached again after UpdateRow, so setting the
			// key columns from the index does not go through or alter the row's sentry checks.
			MailInUidlRow child = (MailInUidlRow)ZenreTix.Factory.ClassFactory.Create(typeof(MailInUidlRow));
			// Without an index the child is returned exactly as the factory built it, with no key
			// values set.
			if (_idx != null)
			{
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(child);

				_idx.UpdateRow(child);
				child.Sentries.Add(sentries);
			}
			return child;
		}

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public MailInUidlRow[] ToArray() => (MailInUidlRow[])_innerList.ToArray(typeof(MailInUidlRow));

		/// <summary>
		/// DATABASE CREATION TOOL GENERATED CODE. DO NOT MODIFY!
		/// Created: 10.11.2025 17:35:55
		/// Do not modify this file directly. Place modifications in a separate file:
		/// "Files/.../QuadaDor/11.13.0.0/NetStandard/CRM/Extensions/MailInUidlRows.cs"
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder result = new();
			// The output starts with the total count and lists at most five rows; for example,
			// seven rows print "7 :" followed by five lines and a final "...".
			result.AppendFormat("{0} :", Count);
			const int max_ = 5;
			for (int i = 0; i < System.Math.Min(max_, Count); i++)
				result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (Count > max_)
				result.AppendFormat("{0}...", System.Environment.NewLine);
			return result.ToString();
		}
	}
}
