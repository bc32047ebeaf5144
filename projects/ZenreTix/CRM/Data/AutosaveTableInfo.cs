using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

/// <summary>
/// ZenreTix database table containing the table description of autosave.
/// Each instance will contain a unique selection of columns.
/// </summary>
[DatabaseTable("autosave")]
[ExcludeFromCodeCoverage]
public class AutosaveTableInfo : TableInfo
{
	[DatabaseField("id")]
	private readonly Int32FieldInfo _autosaveId;

	[DatabaseField("index_id")]
	private readonly Int32FieldInfo _indexId;

	[DatabaseField("content_type")]
	private readonly Int32FieldInfo _contentType;

	[DatabaseField("created_at")]
	private readonly DateTimeFieldInfo _createdAt;

	[DatabaseField("data")]
	private readonly StringFieldInfo _data;


	private SoTable _definition;

	public const string DictionaryTableName = "autosave";

	private readonly object _defLock = new();

	/// <summary>
	/// Internal use only. Use GetAutosaveTableInfo() method to retrieve desired table description instance.
	/// </summary>
	internal AutosaveTableInfo() : base("autosave")
	{
		// The C# member is named _autosaveId, but the database column is "id". Queries use the
		// column name given here, not the member name.
		_autosaveId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
		// index_id and content_type are declared as FieldDataType.Int while id uses Int32. All
		// three are exposed through Int32FieldInfo.
		_indexId = new Int32FieldInfo(this, FieldDataType.Int, "index_id");
		_contentType = new Int32FieldInfo(this, FieldDataType.Int, "content_type");
		// created_at uses DateTimePoint, unlike the DateTime columns of the other tables. Keep it
		// when editing, since the declared type is part of the column metadata.
		_createdAt = new DateTimeFieldInfo(this, FieldDataType.DateTimePoint, "created_at");
		_data = new StringFieldInfo(this, FieldDataType.VarChar, "data");

		// Every constructed field is registered, in declaration order. A column left out of this
		// list is unknown to the base TableInfo.
		RegisterFields(new FieldInfo[]
			{
				_autosaveId,
				_indexId,
				_contentType,
				_createdAt,
				_data
			});
	}

	/// <summary>
	/// Used when creating select queries. Use this instead of member variable _tableNumber.
	/// Created as a safeguard since this class is used as a singleton class, and shared among
	/// all current threads. The Dictionary table number is stored for the current database. 
	/// As this table is defined as system table, it is allowed to use another tableno, 
	/// if configured this way in the Dictionary. Failing to adapt to this me propagate errors
	/// down to the sql level. 
	/// </summary>
	public int DictionaryTableNumber => Definition.TableNumber;


	/// <summary>
	/// Absolete parameter, use instance property Definition or static tablenumber instead
	/// </summary>
	[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
	public static SoTable RuntimeDefinition
	{
		get
		{
			var quadador = QuadaDor.GetCurrent();
			return quadador.Dictionary["autosave"];
		}
	}

	public override SoTable Definition
	{
		get
		{
			// The definition is read from the current database's dictionary the first time and
			// then reused for the lifetime of this instance.
			if (_definition == null)
			{
				lock (_defLock)
				{
					QuadaDor quadaDor = QuadaDor.GetCurrent();
					_definition = quadaDor.Dictionary[TableName];
				}
			}

			return _definition;
		}
	}

	public Int32FieldInfo AutosaveId { get { return _autosaveId; } }
	public Int32FieldInfo IndexId { get { return _indexId; } }
	public Int32FieldInfo ContentType { get { return _contentType; } }
	public DateTimeFieldInfo CreatedAt { get { return _createdAt; } }
	public StringFieldInfo Data { get { return _data; } }
}
