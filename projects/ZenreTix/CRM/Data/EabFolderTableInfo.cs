using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The database table info for EabFolder
	/// </summary>
	[DatabaseTable("eab_folder")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EabFolderTableInfo : TableInfo
	{
		/// <summary>
		/// Column names here must match the names given in the constructor, as in the other table
		/// infos.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo _eabFolderId;

		[DatabaseField("folder_id")]
		readonly Int32FieldInfo _folderId;

		[DatabaseField("name")]
		readonly StringFieldInfo _name;

		[DatabaseField("description")]
		readonly StringFieldInfo _description;

		[DatabaseField("fullname")]
		readonly StringFieldInfo _fullname;

		/// <summary>
		/// Filled lazily from the current database dictionary under "eab_folder" and reused
		/// afterwards.
		/// </summary>
		SoTable _definition;

		object _defLock = new object();

		public const string DictionaryTableName = "eab_folder";
		public int DictionaryTableNumber
		{
			get
			{
				return Definition.TableNumber;
			}
		}

		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		public override SoTable Definition
		{
			get
			{
				// The null test sits outside the lock, so concurrent first calls may each fetch
				// the definition; they store the same entry.
				if (_definition == null)
                    lock (_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				return _definition;
			}
		}
		internal EabFolderTableInfo() : base("eab_folder")
		{
			_eabFolderId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
			_folderId = new Int32FieldInfo(this, FieldDataType.Integer, "folder_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			// Fullname is registered as Virtual rather than String, so it is typed differently
			// from the other text columns.
			_fullname = new StringFieldInfo(this, FieldDataType.Virtual, "fullname");
			this.RegisterFields(_eabFolderId, _folderId, _name, _description, _fullname);
		}

		/// <summary>
		/// Gets the Id field info.
		/// </summary>
		public Int32FieldInfo EabFolderId
		{
			get { return _eabFolderId; }
		}

		/// <summary>
		/// Gets the FolderId field info.
		/// </summary>
		public Int32FieldInfo FolderId
		{
			get { return _folderId; }
		}

		/// <summary>
		/// Gets the Name field info.
		/// </summary>
		public StringFieldInfo Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Gets the Description field info.
		/// </summary>
		public StringFieldInfo Description
		{
			get { return _description; }
		}

		/// <summary>
		/// Gets the Fullname field info.
		/// </summary>
		public StringFieldInfo Fullname
		{
			get { return _fullname; }
		}

		/// <summary>
		/// Gets a joinable for JoinStatement, which reads an inner join from FolderId to EabFolder
		/// </summary>
		public TargetedInnerJoin<EabFolderTableInfo> FolderId_InnerJoin_EabFolder
		{
			get
			{
                // Joins this table to itself, from a folder's folder_id to the id of another
                // folder.
                var tableinfo = TablesInfo.GetEabFolderTableInfo();
				// As an inner join, folders whose folder_id matches no folder id are dropped.
				return new TargetedInnerJoin<EabFolderTableInfo>(FolderId.Equal(tableinfo.EabFolderId));
			}
		}
		
		/// <summary>
		/// Gets a joinable for JoinStatement, which reads a left outer join from EabFolderId to EabEntryTableInfo.FolderId
		/// </summary>
		public TargetedLeftOuterJoin<EabEntryTableInfo> LeftOuterJoin_EabEntry_FolderId
		{
			get
			{
                var tableinfo = TablesInfo.GetEabEntryTableInfo();
				// A left outer join keeps folders with no entries, giving nulls for the entry
				// columns.
				return new TargetedLeftOuterJoin<EabEntryTableInfo>(EabFolderId.Equal(tableinfo.FolderId));
			}
		}
		
	}
}
