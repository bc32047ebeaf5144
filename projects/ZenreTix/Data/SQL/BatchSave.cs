using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Util;

namespace ZenreTix.Data.SQL {
	/// <summary>
	/// This class will receive INSERT/UPDATE/REPLACE statements and make them
	/// into one big batch sql that can be executed as a block.
	/// /!/ Please see Assumptions section of docs/architecture/SqlAbstractionLayer.md before using this class.
	/// <remarks>
	/// The commands are grouped per table, and a command that is already present is not added again.
	/// </remarks>
	/// </summary>

	// Note: the HashSet instances that this class uses prevent duplicate insertions into the collection - that is, if a PrivateSave instance
	// is already present in the collection, then invoking Add(PrivateSave) for that same instance is a no-op.
	// As such, note that one should be careful when it comes to altering
	// the query (add parameter, etc) of one of the inserted PrivateSave instances - this could alter the behavior
	// of the add-methods on the BatchSave instance. Also, note that the collection cannot guarantee that two
	// instances with the exact same query will not be added. Those might or might not co-exist in the collection.
	public sealed class BatchSave : SqlCommand, IEnumerable<PrivateSave>, ICloneable {
		/// <summary>
		/// set OverrideTransactionLogging on the command if you know better than database columns what you
		/// would like logged. The default is datatype "are we a Travel User", but if you have set the value
		/// by hand, this overrides
		/// 	/!/ If you do not know what you are doing you should leave this at NoOpinion and not override this value.
		/// 	Allowed values are NoOpinion, ForceOn, ForceOff
		/// </summary>
		public TravelTransactionLogging OverrideTransactionLogging { get; set; }
		public enum TravelTransactionLogging {
			NoOpinion = 0, ForceOn, ForceOff
		};

		// For the two-level tabledefinition based approach
		private readonly Dictionary<int, HashSet<PrivateSave>> _outerList = new Dictionary<int, HashSet<PrivateSave>>();

		public BatchSave() {
		}

		public BatchSave(TravelTransactionLogging howToLog) {
			OverrideTransactionLogging = howToLog;
		}

		public BatchSave(params PrivateSave[] commands) {
			foreach (PrivateSave command in commands) {
				Add(command);
			}
		}

		public BatchSave(IEnumerable<PrivateSave> commands) {
			foreach (PrivateSave command in commands) {
				Add(command);
			}
		}

		public void Clear() {
			_outerList.Clear();
		}

		public void Add(params PrivateSave[] commands) {
			AddRange(commands);
		}

		public void AddRange(IEnumerable<PrivateSave> commands) {
			foreach (var command in commands) {
				// A command without InternalPrimaryKey or its parent table fails here.
				int key = command.InternalPrimaryKey.Parent.Definition.TableNumber;
				if (!_outerList.TryGetValue(key, out var valueHash)) {
					valueHash = new HashSet<PrivateSave>();
					_outerList.Add(key, valueHash);
				}

				// Note: De-duplicator, critical for speed
				// Repeated multiple-id updates of the same document would otherwise be very slow
				if (!valueHash.Contains(command)) {
					valueHash.Add(command);
				}
			}
		}

		public override SqlType SqlType {
			get {
				return SqlType.IsNoType;
			}
		}

		public int Count {
			get {
				// Summed on each call; the count is not cached.
				int count = 0;
				foreach (var value in _outerList.Values) {
					count = count + value.Count;
				}
				return count;
			}
		}

		#region ICloneable Members

		public object Clone() {
			// Commands whose CloneToBasicUpdatingQuery returns null are silently dropped from the
			// copy, and the logging override is copied over.
			return new BatchSave(
				(from psl in _outerList.Values
				 where psl != null
				 from ps in psl
				 let cloned = ps.CloneToBasicUpdatingQuery()
				 where cloned != null
				 select cloned).ToArray())
				{ OverrideTransactionLogging = OverrideTransactionLogging };
		}

		public override string ToString() {
			// Text form only; the wrapping transaction here is for display.
			string s = "BEGIN TRANS;\n";
			foreach (var value in _outerList.Values) {
				if (value != null) {
					foreach (PrivateSave ps in value) {
						s = s + "  " + ps;
						s = s + ";\n";
					}
				}
			}

			s += @"COMMIT;";
			return s;
		}

		#endregion

		public override TableInfo[] GetTableInfos() {
			var al = new List<TableInfo>();
			foreach (PrivateSave ps in this) {
				foreach (TableInfo update in ps.GetTableInfos()) {
					// Tables are deduplicated with List.Contains, so TableInfo equality decides
					// what counts as the same table.
					if (!al.Contains(update)) {
						al.Add(update);
					}
				}
			}
			return al.ToArray();
		}

		#region System.Collections.IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<PrivateSave>)this).GetEnumerator();
		}
		#endregion

		#region IEnumerable<PrivateSave> Members

		IEnumerator<PrivateSave> IEnumerable<PrivateSave>.GetEnumerator() {
			foreach (var value in _outerList.Values) {
				if (value != null) {
					foreach (PrivateSave updateCommand in value) {
						yield return updateCommand;
					}
				}
			}
		}
		#endregion
	}
}
