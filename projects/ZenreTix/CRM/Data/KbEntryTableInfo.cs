using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;


namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;


    /// <summary>
    /// A strongly typed TableInfo class that represents the <c>"kb_entry"</c> table.
    /// </summary>
    [DatabaseTable("kb_entry")]
    [ExcludeFromCodeCoverage]
    public class KbEntryTableInfo : TableInfo
    {
		[DatabaseField("id")]
		readonly Int32FieldInfo                         _kbEntryId;
		[DatabaseField("category_id")]
		readonly Int32FieldInfo                         _categoryId;
		[DatabaseField("title")]
		readonly StringFieldInfo                        _title;
		[DatabaseField("question")]
		readonly StringFieldInfo                        _question;
		[DatabaseField("answer")]
		readonly StringFieldInfo                        _answer;
		[DatabaseField("keywords")]
		readonly StringFieldInfo                        _keywords;
		[DatabaseField("access_level")]
		readonly UInt16FieldInfo                        _accessLevel;
		[DatabaseField("created_by")]
		readonly Int32FieldInfo                         _createdBy;
		[DatabaseField("sort_order")]
		readonly Int32FieldInfo                         _sortOrder;
		[DatabaseField("last_changed")]
		readonly DateTimeFieldInfo                      _lastChanged;
		[DatabaseField("read_count")]
		readonly Int32FieldInfo                         _readCount;
		[DatabaseField("score")]
		readonly Int32FieldInfo                         _score;
		[DatabaseField("score_weight")]
		readonly Int32FieldInfo                         _scoreWeight;
		[DatabaseField("flags")]
		readonly FieldInfo                              _flags;
		[DatabaseField("status")]
		readonly UInt16FieldInfo                        _status;
		[DatabaseField("expire_date")]
		readonly DateTimeFieldInfo                      _expireDate;
		[DatabaseField("workflow_phase")]
		readonly Int32FieldInfo                         _workflowPhase;
		[DatabaseField("dbi_agent_id")]
		readonly Int32FieldInfo                         _dbiAgentId;
		[DatabaseField("dbi_key")]
		readonly StringFieldInfo                        _dbiKey;
		[DatabaseField("dbi_last_syncronized")]
		readonly DateTimeFieldInfo                      _dbiLastSyncronized;
		[DatabaseField("dbi_last_modified")]
		readonly DateTimeFieldInfo                      _dbiLastModified;
        
        /// <summary>
        /// The tablename in the database dictionary
        /// </summary>
        public const string DictionaryTableName = "kb_entry";

        /// <summary>
        /// Gets the table's number in the database dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading this forces the lazy Definition lookup, so it needs a current database to be
            // available.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets a reference to the SoTable representation of this table in the dictionary
        /// for whatever database is the current database at the time this property is evaluated.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", error: true)]
        public static SoTable RuntimeDefinition
        {
            // Unlike Definition, this looks the table up again on every call, against the database
            // current at that moment.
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
                // The null check runs outside the lock, so two threads can both fetch the
                // dictionary entry; each stores the same lookup, so the race only costs a repeated
                // fetch.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The table is resolved against whichever database is current on first
                        // access and then cached, so later changes of current database do not
                        // change this instance's definition.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This lock object is per instance, so it only serialises threads using the same
        /// KbEntryTableInfo, not the whole table type.
        /// </summary>
        private object _defLock = new object();

	    /// <summary>
	    /// Internal constructor; instances come from TablesInfo, as the join properties below
	    /// obtain their targets.
	    /// </summary>
	    internal KbEntryTableInfo() : base("kb_entry")
	    {
			_kbEntryId                                  = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "id");
			_categoryId                                 = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "category_id");
			_title                                      = new StringFieldInfo                    (this, FieldDataType.String                , "title");
			// Question and answer are declared Ntext while title and keywords are String, which
			// matters when comparing these columns in restrictions.
			_question                                   = new StringFieldInfo                    (this, FieldDataType.Ntext                 , "question");
			_answer                                     = new StringFieldInfo                    (this, FieldDataType.Ntext                 , "answer");
			_keywords                                   = new StringFieldInfo                    (this, FieldDataType.String                , "keywords");
			_accessLevel                                = new UInt16FieldInfo                    (this, FieldDataType.UInt16                , "access_level");
			_createdBy                                  = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "created_by");
			// The wrapper is Int32FieldInfo but the declared data type is Int16, so values written
			// here must fit the narrower column type; the same holds for read_count, score and
			// score_weight.
			_sortOrder                                  = new Int32FieldInfo                     (this, FieldDataType.Int16                 , "sort_order");
			_lastChanged                                = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "last_changed");
			_readCount                                  = new Int32FieldInfo                     (this, FieldDataType.Int16                 , "read_count");
			_score                                      = new Int32FieldInfo                     (this, FieldDataType.Int16                 , "score");
			_scoreWeight                                = new Int32FieldInfo                     (this, FieldDataType.Int16                 , "score_weight");
			// Flags uses the plain FieldInfo type with a Flags data type, so it has no typed
			// comparison helpers like the other columns.
			_flags                                      = new FieldInfo                          (this, FieldDataType.Flags                 , "flags");
			_status                                     = new UInt16FieldInfo                    (this, FieldDataType.UInt16                , "status");
			_expireDate                                 = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "expire_date");
			_workflowPhase                              = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "workflow_phase");
			_dbiAgentId                                 = new Int32FieldInfo                     (this, FieldDataType.Int32                 , "dbi_agent_id");
			_dbiKey                                     = new StringFieldInfo                    (this, FieldDataType.String                , "dbi_key");
			_dbiLastSyncronized                         = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "dbi_last_syncronized");
			_dbiLastModified                            = new DateTimeFieldInfo                  (this, FieldDataType.DateTime              , "dbi_last_modified");
            // Every field constructed above must be listed here; a column left out is not
            // registered with the table.
            RegisterFields(new FieldInfo[]
            {
		        _kbEntryId,                         _categoryId,                        _title,                             _question,                          _answer,
		        _keywords,                          _accessLevel,                       _createdBy,                         _sortOrder,                         _lastChanged,
		        _readCount,                         _score,                             _scoreWeight,                       _flags,                             _status,
		        _expireDate,                        _workflowPhase,                     _dbiAgentId,                        _dbiKey,                            _dbiLastSyncronized,
		        _dbiLastModified
            });
        }

		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "id" column.
		/// </summary>
		public Int32FieldInfo KbEntryId
		{
			get { return _kbEntryId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "category_id" column.
		/// </summary>
		public Int32FieldInfo CategoryId
		{
			get { return _categoryId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "title" column.
		/// </summary>
		public StringFieldInfo Title
		{
			get { return _title; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "question" column.
		/// </summary>
		public StringFieldInfo Question
		{
			get { return _question; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "answer" column.
		/// </summary>
		public StringFieldInfo Answer
		{
			get { return _answer; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "keywords" column.
		/// </summary>
		public StringFieldInfo Keywords
		{
			get { return _keywords; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "access_level" column.
		/// </summary>
		public UInt16FieldInfo AccessLevel
		{
			get { return _accessLevel; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "created_by" column.
		/// </summary>
		public Int32FieldInfo CreatedBy
		{
			get { return _createdBy; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "sort_order" column.
		/// </summary>
		public Int32FieldInfo SortOrder
		{
			get { return _sortOrder; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "last_changed" column.
		/// </summary>
		public DateTimeFieldInfo LastChanged
		{
			get { return _lastChanged; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "read_count" column.
		/// </summary>
		public Int32FieldInfo ReadCount
		{
			get { return _readCount; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "score" column.
		/// </summary>
		public Int32FieldInfo Score
		{
			get { return _score; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "score_weight" column.
		/// </summary>
		public Int32FieldInfo ScoreWeight
		{
			get { return _scoreWeight; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "flags" column.
		/// </summary>
		public FieldInfo Flags
		{
			get { return _flags; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "status" column.
		/// </summary>
		public UInt16FieldInfo Status
		{
			get { return _status; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "expire_date" column.
		/// </summary>
		public DateTimeFieldInfo ExpireDate
		{
			get { return _expireDate; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "workflow_phase" column.
		/// </summary>
		public Int32FieldInfo WorkflowPhase
		{
			get { return _workflowPhase; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_agent_id" column.
		/// </summary>
		public Int32FieldInfo DbiAgentId
		{
			get { return _dbiAgentId; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_key" column.
		/// </summary>
		public StringFieldInfo DbiKey
		{
			get { return _dbiKey; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_last_syncronized" column.
		/// </summary>
		public DateTimeFieldInfo DbiLastSyncronized
		{
			get { return _dbiLastSyncronized; }
		}
		
		/// <summary>
		/// Gets a reference to the ColumnInfo object representing the "dbi_last_modified" column.
		/// </summary>
		public DateTimeFieldInfo DbiLastModified
		{
			get { return _dbiLastModified; }
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the KbCategoryId column in this table.
		/// </summary>
		public TargetedInnerJoin<KbCategoryTableInfo> CategoryId_InnerJoin_KbCategory
		{
			get
			{
				var target = TablesInfo.GetKbCategoryTableInfo();
				// Inner join: entries whose category_id has no matching category row drop out of
				// the result.
				return new TargetedInnerJoin<KbCategoryTableInfo>(CategoryId.Equal(target.KbCategoryId));
			}
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the EjuserId column in this table.
		/// </summary>
		public TargetedInnerJoin<EjuserTableInfo> CreatedBy_InnerJoin_Ejuser
		{
			get
			{
				var target = TablesInfo.GetEjuserTableInfo();
				return new TargetedInnerJoin<EjuserTableInfo>(CreatedBy.Equal(target.EjuserId));
			}
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the KbWorkflowId column in this table.
		/// </summary>
		public TargetedInnerJoin<KbWorkflowTableInfo> WorkflowPhase_InnerJoin_KbWorkflow
		{
			get
			{
				var target = TablesInfo.GetKbWorkflowTableInfo();
				return new TargetedInnerJoin<KbWorkflowTableInfo>(WorkflowPhase.Equal(target.KbWorkflowId));
			}
		}
		
		/// <summary>
		/// Gets an inner join targeting the Foreign Key of the DbiAgentId column in this table.
		/// </summary>
		public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
		{
			get
			{
				var target = TablesInfo.GetDbiAgentTableInfo();
				return new TargetedInnerJoin<DbiAgentTableInfo>(DbiAgentId.Equal(target.DbiAgentId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='KbAttachment'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbAttachmentTableInfo> LeftOuterJoin_KbAttachment_EntryId
		{
			get
			{
				var target = TablesInfo.GetKbAttachmentTableInfo();
				// Left outer joins from the entry id keep entries that have no child rows, with
				// the child columns then empty.
				return new TargetedLeftOuterJoin<KbAttachmentTableInfo>(KbEntryId.Equal(target.EntryId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='KbHttpLink'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbHttpLinkTableInfo> LeftOuterJoin_KbHttpLink_EntryId
		{
			get
			{
				var target = TablesInfo.GetKbHttpLinkTableInfo();
				return new TargetedLeftOuterJoin<KbHttpLinkTableInfo>(KbEntryId.Equal(target.EntryId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='KbGroupEntry'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbGroupEntryTableInfo> LeftOuterJoin_KbGroupEntry_KbEntryId
		{
			get
			{
				var target = TablesInfo.GetKbGroupEntryTableInfo();
				return new TargetedLeftOuterJoin<KbGroupEntryTableInfo>(KbEntryId.Equal(target.KbEntryId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='KbEntryKeyword'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbEntryKeywordTableInfo> LeftOuterJoin_KbEntryKeyword_KbEntryId
		{
			get
			{
				var target = TablesInfo.GetKbEntryKeywordTableInfo();
				return new TargetedLeftOuterJoin<KbEntryKeywordTableInfo>(KbEntryId.Equal(target.KbEntryId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='KbEntryComment'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbEntryCommentTableInfo> LeftOuterJoin_KbEntryComment_KbEntryId
		{
			get
			{
				var target = TablesInfo.GetKbEntryCommentTableInfo();
				return new TargetedLeftOuterJoin<KbEntryCommentTableInfo>(KbEntryId.Equal(target.KbEntryId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='KbEntryLog'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbEntryLogTableInfo> LeftOuterJoin_KbEntryLog_KbEntryId
		{
			get
			{
				var target = TablesInfo.GetKbEntryLogTableInfo();
				return new TargetedLeftOuterJoin<KbEntryLogTableInfo>(KbEntryId.Equal(target.KbEntryId));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntry column in the 
		/// <see cref='KbSolutionFinderEntry'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<KbSolutionFinderEntryTableInfo> LeftOuterJoin_KbSolutionFinderEntry_KbEntry
		{
			get
			{
				var target = TablesInfo.GetKbSolutionFinderEntryTableInfo();
				// The target column here is KbEntry rather than KbEntryId, matching that table's
				// own naming.
				return new TargetedLeftOuterJoin<KbSolutionFinderEntryTableInfo>(KbEntryId.Equal(target.KbEntry));
			}
		}
		
		/// <summary>
		/// Gets a left outer join targeting the KbEntryId column in the 
		/// <see cref='WordRelations'/> table.
		/// </summary>
		public TargetedLeftOuterJoin<WordRelationsTableInfo> LeftOuterJoin_WordRelations_EntryId
		{
			get
			{
				var target = TablesInfo.GetWordRelationsTableInfo();
				return new TargetedLeftOuterJoin<WordRelationsTableInfo>(KbEntryId.Equal(target.EntryId));
			}
		}

		
		/// <summary>
		/// Creates and returns a <see cref='ZenreTix.Data.SQL.Restriction'/> that corresponds to the <c>idx_Title</c> index.
		/// </summary>
		/// <param name="title"></param>
		/// <returns></returns>
		public Restriction IdxTitle(string title)
		{
			// The title is sent as a parameter, not inlined into the SQL text.
			return Title.Equal(S.Parameter(title));
		}

		/// <summary>
		/// Creates and returns a <see cref='ZenreTix.Data.SQL.Restriction'/> that corresponds to the <c>idx_TitleQuestion</c> index.
		/// </summary>
		/// <param name="title"></param>
		/// <param name="question"></param>
		/// <returns></returns>
		public Restriction IdxTitleQuestion(string title, string question)
		{
			// Title and question are combined with And, so both must match exactly; the order
			// follows the idx_TitleQuestion index.
			return Title.Equal(S.Parameter(title))
					.And(Question.Equal(S.Parameter(question)));
		}

		/// <summary>
		/// Creates and returns a <see cref='ZenreTix.Data.SQL.Restriction'/> that corresponds to the <c>idx_TitleQuestionAnswer</c> index.
		/// </summary>
		/// <param name="title"></param>
		/// <param name="question"></param>
		/// <param name="answer"></param>
		/// <returns></returns>
		public Restriction IdxTitleQuestionAnswer(string title, string question, string answer)
		{
			// All three columns must match; question and answer are Ntext, so equality comparison
			// on them depends on what the database allows for that type.
			return Title.Equal(S.Parameter(title))
					.And(Question.Equal(S.Parameter(question)))
					.And(Answer.Equal(S.Parameter(answer)));
		}

    }
}
