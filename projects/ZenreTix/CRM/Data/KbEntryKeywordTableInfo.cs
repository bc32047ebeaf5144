using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;


    /// <summary>
    /// A strongly typed TableInfo class that represents the <c>"kb_entry_keyword"</c> table.
    /// </summary>
    [DatabaseTable("kb_entry_keyword")]
    [ExcludeFromCodeCoverage]
    public class KbEntryKeywordTableInfo : TableInfo
    {
		[DatabaseField("id")]
		readonly Int32FieldInfo                         _kbEntryKeywordId;
		[DatabaseField("kb_entry_id")]
		readonly Int32FieldInfo                         _kbEntryId;
		[DatabaseField("keyword")]
		readonly StringFieldInfo                        _keyword;
        
        /// <summary>
        /// The tablename in the database dictionary
        /// </summary>
        public const string DictionaryTableName = "kb_entry_keyword";

        /// <summary>
        /// Gets the table's number in the database dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets a reference to the SoTable representation of this table in the dictionary
        /// for whatever database is the current database at the time this property is evaluated.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        private SoTable _definition = null;

        /// <summary>
        /// Gets a reference to the SoTable representation of this table in the dictionary.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Unlocked null check, so several threads may perform the first lookup; all store
                // the same dictionary entry.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Resolved against the database current on first access and cached for
                        // this instance.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        private object _defLock = new object();

	    internal KbEntryKeywordTableInfo() : base("kb_entry_keyword")
	    {
			_kbEntryKeywordId                           = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "id");
			_kbEntryId                                  = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "kb_entry_id");
			_keyword                                    = new StringFieldInfo                    (this, FieldDataType.String                , "keyword");
            // The three fields above must all be registered here to be part of the table.
            RegisterFields(new FieldInfo[]
            {
		        _kbEntryKeywordId,                  _kbEntryId,                         _keyword
            });
        }

		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "id" column.
		/// </summary>
		public Int32FieldInfo KbEntryKeywordId
		{
			get { return _kbEntryKeywordId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "kb_entry_id" column.
		/// </summary>
		public Int32FieldInfo KbEntryId
		{
			get { return _kbEntryId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "keyword" column.
		/// </summary>
		public StringFieldInfo Keyword
		{
			get { return _keyword; }
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the KbEntryId column in this table.
		/// </summary>
		public TargetedInnerJoin<KbEntryTableInfo> KbEntryId_InnerJoin_KbEntry
		{
			get
			{
				var target = TablesInfo.GetKbEntryTableInfo();
				// Inner join, so keyword rows pointing at a missing entry are dropped.
				return new TargetedInnerJoin<KbEntryTableInfo>(KbEntryId.Equal(target.KbEntryId));
			}
		}
	}
}
