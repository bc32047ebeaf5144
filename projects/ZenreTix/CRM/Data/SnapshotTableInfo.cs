/*
 * Describes the snapshot table's id, created_at and user_comment columns as field descriptors.
 * They are registered with the base table and exposed through read-only properties. The table's
 * dictionary definition is fetched once on demand and cached.
 */
#pragma warning disable 1591, 1572, 1573
namespace ZenreTix.CRM.Data {
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

/// <summary>
/// Provides generated meta data for the snapshot table in the ZenreTix.CRM database
/// </summary>
[DatabaseTable("snapshot")]
[ExcludeFromCodeCoverage]
public class SnapshotTableInfo: TableInfo {

	public const string DictionaryTableName = "snapshot";
	public int DictionaryTableNumber { get { return Definition.TableNumber; } }

	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

	private SoTable _definition;
	private object _defLock = new object();

	/// <summary>
	/// The first read needs a current QuadaDor to exist; after that the cached value is returned
	/// without another lookup.
	/// </summary>
	public override SoTable Definition {
		get {
			// A null lookup result leaves the field null, so the lookup runs again on the next
			// read.
			if (_definition == null)
				lock (_defLock)
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			return _definition;
		}
	}

	[DatabaseField("id")]
	readonly Int32FieldInfo _snapshotId;
	[DatabaseField("created_at")]
	readonly DateTimeFieldInfo _createdAt;
	[DatabaseField("user_comment")]
	readonly StringFieldInfo _userComment;

	/// <summary>
	/// The table name goes to the base constructor first; then each descriptor is created with this
	/// table as its owner, and all three are registered in one call.
	/// </summary>
	internal SnapshotTableInfo() : base(DictionaryTableName) {
		_snapshotId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
		_createdAt = new DateTimeFieldInfo(this, FieldDataType.Date, "created_at");
		_userComment = new StringFieldInfo(this, FieldDataType.FixedLengthText, "user_comment");

		RegisterFields(_snapshotId, _createdAt, _userComment);
	}

	public Int32FieldInfo SnapshotId { get { return _snapshotId; } }

	public DateTimeFieldInfo CreatedAt { get { return _createdAt; } }

	public StringFieldInfo UserComment { get { return _userComment; } }


}
}
#pragma warning restore 1591, 1572, 1573
