/*
 * Describes the columns of two database tables for a query layer: window position and size records
 * and word relations. Each class builds one typed field descriptor per column in its constructor,
 * registers them all with the base TableInfo, and exposes them through read-only properties. Join
 * properties and index helpers combine those descriptors into conditions against other tables. The
 * table's dictionary definition is looked up from the current QuadaDor dictionary on first access
 * rather than at construction.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;


namespace ZenreTix.CRM.Data
{
	[DatabaseTable("WinPosSize")]
	[ExcludeFromCodeCoverage]
	public class WinPosSizeTableInfo : TableInfo
	{
		public const string DictionaryTableName = "WinPosSize";
		/// <summary>
		/// Reads through Definition, so the first call performs the dictionary lookup and needs a
		/// current QuadaDor context to exist.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		/// <summary>
		/// Because the Obsolete attribute passes true, any reference to this member fails
		/// compilation; its getter would also repeat the lookup on every call with no caching.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["WinPosSize"]; }  }
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			// The result is cached after the first non-null lookup; if the dictionary returns
			// null, every later read repeats the lookup.
			get
			{
				// Definition cannot be set in a static ctor because dbcurrent does not always exists at that time.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary["WinPosSize"];
					}
				}
				return _definition;
			}
		}
		/// <summary>
		/// Per-instance lock object, so separate instances of this table class do not block each
		/// other.
		/// </summary>
		private object _defLock = new object();
		
		/// <summary>
		/// The column name in the attribute matches the name string passed to the descriptor in the
		/// constructor.
		/// </summary>
		[DatabaseField("WinPosSize_id")]
		Int32FieldInfo _winPosSizeId;
		
		[DatabaseField("assoc_id")]
		Int32FieldInfo _assocId;
		
		[DatabaseField("owner")]
		StringFieldInfo _owner;
		
		[DatabaseField("state")]
		ShowWindowStateFieldInfo _state;
		
		[DatabaseField("extraId")]
		Int32FieldInfo _extraId;
		
		[DatabaseField("leftX")]
		Int32FieldInfo _leftX;
		
		[DatabaseField("upperY")]
		Int32FieldInfo _upperY;
		
		[DatabaseField("width")]
		Int32FieldInfo _width;
		
		[DatabaseField("height")]
		Int32FieldInfo _height;
		
		[DatabaseField("extraInfo")]
		StringFieldInfo _extraInfo;
		
		[DatabaseField("registered")]
		DateTimeFieldInfo _registered;
		
		[DatabaseField("registered_associate_id")]
		Int32FieldInfo _registeredAssociateId;
		
		[DatabaseField("updated")]
		DateTimeFieldInfo _updated;
		
		[DatabaseField("updated_associate_id")]
		Int32FieldInfo _updatedAssociateId;
		
		[DatabaseField("updatedCount")]
		UInt16FieldInfo _updatedCount;
		
		
		/// <summary>
		/// Internal, so callers elsewhere get instances through TablesInfo getters, as the join
		/// properties below do for other tables. Each descriptor receives this instance as its
		/// owning table.
		/// </summary>
		internal WinPosSizeTableInfo() : base("WinPosSize")
		{
			// Identifier and reference columns use FieldDataType.Auto, while the plain coordinate
			// and size columns below use Int.
			_winPosSizeId = new Int32FieldInfo(this, FieldDataType.Auto, "WinPosSize_id");
			_assocId = new Int32FieldInfo(this, FieldDataType.Auto, "assoc_id");
			_owner = new StringFieldInfo(this, FieldDataType.AnsiString, "owner");
			// The window state is stored as a UInt16 but is exposed through a dedicated
			// ShowWindowStateFieldInfo type.
			_state = new ShowWindowStateFieldInfo(this, FieldDataType.UInt16, "state");
			_extraId = new Int32FieldInfo(this, FieldDataType.Auto, "extraId");
			_leftX = new Int32FieldInfo(this, FieldDataType.Int, "leftX");
			_upperY = new Int32FieldInfo(this, FieldDataType.Int, "upperY");
			_width = new Int32FieldInfo(this, FieldDataType.Int, "width");
			_height = new Int32FieldInfo(this, FieldDataType.Int, "height");
			_extraInfo = new StringFieldInfo(this, FieldDataType.AnsiString, "extraInfo");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Auto, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Auto, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			// All fifteen descriptors are registered in declaration order.
			RegisterFields(new FieldInfo[]{_winPosSizeId, _assocId, _owner, _state, _extraId, _leftX, _upperY, _width, _height, _extraInfo, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		public Int32FieldInfo WinPosSizeId { get { return _winPosSizeId; } }
		public Int32FieldInfo AssocId { get { return _assocId; } }
		public StringFieldInfo Owner { get { return _owner; } }
		public ShowWindowStateFieldInfo State { get { return _state; } }
		public Int32FieldInfo ExtraId { get { return _extraId; } }
		public Int32FieldInfo LeftX { get { return _leftX; } }
		public Int32FieldInfo UpperY { get { return _upperY; } }
		public Int32FieldInfo Width { get { return _width; } }
		public Int32FieldInfo Height { get { return _height; } }
		public StringFieldInfo ExtraInfo { get { return _extraInfo; } }
		public DateTimeFieldInfo Registered { get { return _registered; } }
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
		public DateTimeFieldInfo Updated { get { return _updated; } }
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
		
		#region Joins	

		/// <summary>
		/// Each read builds a new join whose condition is assoc_id equal to the associate table's
		/// id.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssocId_InnerJoin_Associate { 
			get {
				AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.AssocId.Equal(targetTable.AssociateId));
			} 
		}
		
		/// <summary>
		/// This join also targets the associate table, but it matches on the column recording who
		/// registered the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { 
			get {
				AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
			} 
		}
		
		/// <summary>
		/// Same target table again, matched on the column recording who last updated the row.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { 
			get {
				AssociateTableInfo targetTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
			} 
		}
		#endregion	
		#region Index conditions	
		/// <summary>
		/// The value is wrapped with S.Parameter, so it is passed as a parameter rather than a
		/// literal. For example, IdxAssocId(5) yields the restriction assoc_id = parameter holding
		/// 5.
		/// </summary>
		public Restriction IdxAssocId(int assocId) {
			return AssocId.Equal(S.Parameter(assocId));
		}
		#endregion
	}
}
namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Describes the word_relations table, which links entry words to entries. It has the same lazy
	/// definition lookup as the class above, plus two joins toward knowledge base tables.
	/// </summary>
	[DatabaseTable("word_relations")]
	[ExcludeFromCodeCoverage]
	public class WordRelationsTableInfo : TableInfo
	{
		public const string DictionaryTableName = "word_relations";
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["word_relations"]; }  }
		private ZenreTix.Data.Dictionary.SoTable _definition;
		public override ZenreTix.Data.Dictionary.SoTable Definition
		{
			get
			{
				// Definition cannot be set in a static ctor because dbcurrent does not always exists at that time.
				if (_definition == null)
				{
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary["word_relations"];
					}
				}
				return _definition;
			}
		}
		private object _defLock = new object();
		
		/// <summary>
		/// The C# name differs from the column: this descriptor maps to the column "id".
		/// </summary>
		[DatabaseField("id")]
		Int32FieldInfo _wordRelationsId;
		
		[DatabaseField("entry_word_id")]
		Int32FieldInfo _entryWordId;
		
		[DatabaseField("entry_id")]
		Int32FieldInfo _entryId;
		
		[DatabaseField("used")]
		Int32FieldInfo _used;
		
		/// <summary>
		/// Maps to the column "origin" and is stored as a 16-bit integer.
		/// </summary>
		[DatabaseField("origin")]
		Int16FieldInfo _relationOrigin;
		
		
		/// <summary>
		/// Registers five descriptors. Ids and foreign keys use Auto, while the usage counter and
		/// origin use fixed integer types.
		/// </summary>
		internal WordRelationsTableInfo() : base("word_relations")
		{
			_wordRelationsId = new Int32FieldInfo(this, FieldDataType.Auto, "id");
			_entryWordId = new Int32FieldInfo(this, FieldDataType.Auto, "entry_word_id");
			_entryId = new Int32FieldInfo(this, FieldDataType.Auto, "entry_id");
			_used = new Int32FieldInfo(this, FieldDataType.Int, "used");
			_relationOrigin = new Int16FieldInfo(this, FieldDataType.Int16, "origin");
			RegisterFields(new FieldInfo[]{_wordRelationsId, _entryWordId, _entryId, _used, _relationOrigin});
		}
		public Int32FieldInfo WordRelationsId { get { return _wordRelationsId; } }
		public Int32FieldInfo EntryWordId { get { return _entryWordId; } }
		public Int32FieldInfo EntryId { get { return _entryId; } }
		public Int32FieldInfo Used { get { return _used; } }
		public Int16FieldInfo RelationOrigin { get { return _relationOrigin; } }
		
		#region Joins	

		/// <summary>
		/// The join condition is entry_word_id equal to the id of the entry words table. A new join
		/// object is built on each read.
		/// </summary>
		public TargetedInnerJoin<KbEntryWordsTableInfo> EntryWordId_InnerJoin_KbEntryWords { 
			get {
				KbEntryWordsTableInfo targetTable = TablesInfo.GetKbEntryWordsTableInfo();
				return new TargetedInnerJoin<KbEntryWordsTableInfo>(this.EntryWordId.Equal(targetTable.KbEntryWordsId));
			} 
		}
		
		/// <summary>
		/// The join condition is entry_id equal to the id of the entry table.
		/// </summary>
		public TargetedInnerJoin<KbEntryTableInfo> EntryId_InnerJoin_KbEntry { 
			get {
				KbEntryTableInfo targetTable = TablesInfo.GetKbEntryTableInfo();
				return new TargetedInnerJoin<KbEntryTableInfo>(this.EntryId.Equal(targetTable.KbEntryId));
			} 
		}
		#endregion	
	}
}
