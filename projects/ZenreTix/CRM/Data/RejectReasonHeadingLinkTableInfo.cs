/*
 * Describes the RejectReasonHeadingLink table to the query layer. It holds one typed column
 * descriptor per column, the table's data-dictionary definition, and inner-join conditions to the
 * RejectReason, Heading and Associate tables. The constructor builds all eight descriptors with
 * this instance as owner and hands them to the base TableInfo through RegisterFields, so they
 * exist before any property is read. Definition is looked up once in the current QuadaDor
 * dictionary and then cached. Each join property fetches the target descriptor from TablesInfo and
 * compares one column here with that table's key.
 */
namespace ZenreTix.CRM.Data;

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

/// <summary>
/// The string in DatabaseTable equals DictionaryTableName, but it is a separate copy, so a rename
/// has to change both.
/// </summary>
[ExcludeFromCodeCoverage]
[DatabaseTable("RejectReasonHeadingLink")]
public class RejectReasonHeadingLinkTableInfo : TableInfo
{
	#region Private Fields

	/// <summary>
	/// Each DatabaseField name repeats the column name passed to the matching constructor call
	/// below, and the two must stay identical.
	/// </summary>
	[DatabaseField("rejectreasonheadinglink_id")]
	private readonly Int32FieldInfo _rejectreasonheadinglinkId;
	[DatabaseField("rejectreason_id")]
	private readonly Int32FieldInfo _rejectreasonId;
	[DatabaseField("heading_id")]
	private readonly Int32FieldInfo _headingId;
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

	#endregion

	#region Constructors

	/// <summary>
	/// The constructor is internal, so code outside this assembly cannot create the descriptor. The
	/// base class gets the dictionary name before any field descriptor is built.
	/// </summary>
	internal RejectReasonHeadingLinkTableInfo() : base(DictionaryTableName)
	{
		// Each descriptor receives this table as owner, a storage type and the column name.
		_rejectreasonheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "rejectreasonheadinglink_id");   //<SOColumn fieldName="rejectreasonheadinglink_id" type="Int32"/>
		_rejectreasonId = new Int32FieldInfo(this, FieldDataType.Int32, "rejectreason_id");   //<SOColumn fieldName="rejectreason_id" type="Int32"/>
		_headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");   //<SOColumn fieldName="heading_id" type="Int32"/>
		_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");   //<SOColumn fieldName="registered" type="DateTime"/>
		_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");   //<SOColumn fieldName="registered_associate_id" type="Int32"/>
		_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");   //<SOColumn fieldName="updated" type="DateTime"/>
		_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");   //<SOColumn fieldName="updated_associate_id" type="Int32"/>
		_updatedCount = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");   //<SOColumn fieldName="updatedCount" type="UInt16"/>

		// A column added above must also be listed here; otherwise it is created but never handed
		// to the base class.
		RegisterFields(
			_rejectreasonheadinglinkId,
			_rejectreasonId,
			_headingId,
			_registered,
			_registeredAssociateId,
			_updated,
			_updatedAssociateId,
			_updatedCount
			);

	}
	#endregion

	#region Properties

	#region DictionaryTable

	/// <summary>
	/// Name of table in data dictionary.
	/// </summary>
	public const string DictionaryTableName = "RejectReasonHeadingLink";

	/// <summary>
	/// Number for table in data dictionary.
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;

	/// <summary>
	/// Returns the definition of the table in the data dictionary.
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

	private object _defLock = new Object();
	/// <summary>
	/// This stays null until Definition is first read.
	/// </summary>
	private SoTable _definition;

	/// <inheritdoc cref="TableInfo.Definition"/>
	public override SoTable Definition
	{
		get
		{
			// Initialize lazily as Dictionary is not thread safe
			if (_definition == null)
			{
				// The dictionary lookup runs under the lock because the dictionary is not thread
				// safe. The null test sits outside the lock, so once the cache is filled, readers
				// skip locking.
				lock(_defLock)
				{
					// If the lookup yields null, the cache stays empty and the next read repeats
					// the lookup.
					_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
			}

			return _definition;
		}
	}
	#endregion

	#region FieldInfo

	#region RejectreasonheadinglinkId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo RejectreasonheadinglinkId => _rejectreasonheadinglinkId;
	#endregion

	#region RejectreasonId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo RejectreasonId => _rejectreasonId;
	#endregion

	#region HeadingId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo HeadingId => _headingId;
	#endregion

	#region Registered
	/// <summary>
	/// 
	/// Type: DateTime
	/// </summary>
	public DateTimeFieldInfo Registered => _registered;
	#endregion

	#region RegisteredAssociateId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
	#endregion

	#region Updated
	/// <summary>
	/// 
	/// Type: DateTime
	/// </summary>
	public DateTimeFieldInfo Updated => _updated;
	#endregion

	#region UpdatedAssociateId
	/// <summary>
	/// 
	/// Type: Int32
	/// </summary>
	public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
	#endregion

	#region UpdatedCount
	/// <summary>
	/// 
	/// Type: UInt16
	/// </summary>
	public UInt16FieldInfo UpdatedCount => _updatedCount;
	#endregion
	#endregion

	#region JoinInfo

	#region RejectreasonId_InnerJoin_RejectReason
	/// <summary>
	/// Matches RejectreasonId here to the RejectReason table's RejectReasonId. A new join object is
	/// built on every read, so callers never share one.
	/// </summary>
	public TargetedInnerJoin<RejectReasonTableInfo> RejectreasonId_InnerJoin_RejectReason
	{
		get
		{
			RejectReasonTableInfo linkedTable = TablesInfo.GetRejectReasonTableInfo();
			return new TargetedInnerJoin<RejectReasonTableInfo>(this.RejectreasonId.Equal(linkedTable.RejectReasonId));
		}
	}
	#endregion

	#region HeadingId_InnerJoin_Heading
	/// <summary>
	/// Same pattern, with HeadingId matched to the Heading table's HeadingId.
	/// </summary>
	public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
	{
		get
		{
			HeadingTableInfo linkedTable = TablesInfo.GetHeadingTableInfo();
			return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(linkedTable.HeadingId));
		}
	}
	#endregion

	#region RegisteredAssociateId_InnerJoin_Associate
	/// <summary>
	/// This join and the one below target the same Associate descriptor from TablesInfo. They
	/// differ only in which column of this table is compared to AssociateId.
	/// </summary>
	public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
	{
		get
		{
			AssociateTableInfo linkedTable = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(linkedTable.AssociateId));
		}
	}
	#endregion

	#region UpdatedAssociateId_InnerJoin_Associate
	public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
	{
		get
		{
			AssociateTableInfo linkedTable = TablesInfo.GetAssociateTableInfo();
			return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(linkedTable.AssociateId));
		}
	}
	#endregion

	#endregion
	#endregion
}
