using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class KbEntryRow : TableRowBase, IExtraFieldsHelper
    {
        /// <summary>
        /// Gets the ExtraFieldsHelper for the current row.
        /// </summary>
        /// <returns>The ExtraFieldsHelper for the current row</returns>
        public ExtraFieldsHelper GetExtraFieldsHelper()
        {
            return _extraFields;
        }
        
        /// <summary>
        /// Generic value accessor. This gives access to all fields, including user defined fields.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched after lowering case and removing underscores, so
                // "KbEntry_Id", "KBENTRYID" and "kbentryid" all reach the same case. Extra fields
                // are tested separately below with their original name.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" and "kbentryid" share one branch, so both names return the primary key.
                    case "id":
#pragma warning disable CS0219
 #pragma warning disable 618
                    case "kbentryid":
#pragma warning restore 618
 #pragma warning restore CS0219
                        return KbEntryId;
                    case "categoryid":
                        return CategoryId;
                    case "title":
                        return Title;
                    case "question":
                        return Question;
                    case "answer":
                        return Answer;
                    case "keywords":
                        return Keywords;
                    case "accesslevel":
                        return AccessLevel;
                    case "createdby":
                        return CreatedBy;
                    case "sortorder":
                        return SortOrder;
                    case "lastchanged":
                        return LastChanged;
                    case "readcount":
                        return ReadCount;
                    case "score":
                        return Score;
                    case "scoreweight":
                        return ScoreWeight;
                    case "flags":
                        return Flags;
                    case "status":
                        return Status;
                    case "expiredate":
                        return ExpireDate;
                    case "workflowphase":
                        return WorkflowPhase;
                    case "dbiagentid":
                        return DbiAgentId;
                    case "dbikey":
                        return DbiKey;
                    case "dbilastsyncronized":
                        return DbiLastSyncronized;
                    case "dbilastmodified":
                        return DbiLastModified;
                    default:
                        // Extra fields are recognised by the "x_" prefix on the unnormalised name,
                        // so "x_foo" reaches the helper while "xfoo" is rejected as unknown.
                        if (fieldName.ToLowerInvariant().StartsWith("x_"))
					    {
						    // The original field name, underscores included, is passed on so the
						    // helper sees the name the caller used.
						    return _extraFields.GetValue(fieldName);
					    }
					    else
    					{
	    					throw new ArgumentException("Unknown field: " + fieldName);
					    }
                        
                }
            }
            set
            {
                // Each setter casts the boxed value to the exact property type, so passing a boxed
                // int for a short field such as AccessLevel or Status throws InvalidCastException
                // rather than converting.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
#pragma warning disable CS0219
 #pragma warning disable 618
                    case "kbentryid":
#pragma warning restore 618
 #pragma warning restore CS0219
                        // The primary key is only set from a loaded row, an idx, or SetPrimaryKey
                        // after an insert, never through the indexer.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "categoryid":
                        CategoryId = (int)value;
                        break;
                    case "title":
                        Title = (string)value;
                        break;
                    case "question":
                        Question = (string)value;
                        break;
                    case "answer":
                        Answer = (string)value;
                        break;
                    case "keywords":
                        Keywords = (string)value;
                        break;
                    case "accesslevel":
                        AccessLevel = (short)value;
                        break;
                    case "createdby":
                        CreatedBy = (int)value;
                        break;
                    case "sortorder":
                        SortOrder = (int)value;
                        break;
                    case "lastchanged":
                        LastChanged = (DateTime)value;
                        break;
                    case "readcount":
                        ReadCount = (int)value;
                        break;
                    case "score":
                        Score = (int)value;
                        break;
                    case "scoreweight":
                        ScoreWeight = (int)value;
                        break;
                    case "flags":
                        // Flags is unsigned, so the value must be boxed as uint; a boxed int fails
                        // the unboxing cast even when it is positive.
                        Flags = (uint)value;
                        break;
                    case "status":
                        Status = (short)value;
                        break;
                    case "expiredate":
                        ExpireDate = (DateTime)value;
                        break;
                    case "workflowphase":
                        WorkflowPhase = (int)value;
                        break;
                    case "dbiagentid":
                        DbiAgentId = (int)value;
                        break;
                    case "dbikey":
                        DbiKey = (string)value;
                        break;
                    case "dbilastsyncronized":
                        DbiLastSyncronized = (DateTime)value;
                        break;
                    case "dbilastmodified":
                        DbiLastModified = (DateTime)value;
                        break;
                    default:
                        // As in the getter, the prefix test uses the raw name, so an unknown name
                        // without "x_" always throws.
                        if (fieldName.ToLowerInvariant().StartsWith("x_"))
					    {
						    _extraFields.SetValue(fieldName, value);
					    }
					    else
    					{
	    					throw new ArgumentException("Unknown field: " + fieldName);
					    }
                        break;
                }
            }
        }
        
        /// <summary>
        /// Generic setter for all fields, including user defined fields. 
        /// This method does not throw an exception when a read-only field is attempted to be set, in contrast to the base class T:TableRowBase.Item(System.String) property setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This mirrors the indexer setter case for case; keep both switches in step when a
            // field is added or renamed.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
#pragma warning disable CS0219
 #pragma warning disable 618
                case "kbentryid":
#pragma warning restore 618
 #pragma warning restore CS0219
                    // Even this lenient setter refuses the primary key, so callers copying all
                    // fields must skip "id" and "kbentryid".
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "categoryid":
								CategoryId = (int)value;
                    break;
                case "title":
								Title = (string)value;
                    break;
                case "question":
								Question = (string)value;
                    break;
                case "answer":
								Answer = (string)value;
                    break;
                case "keywords":
								Keywords = (string)value;
                    break;
                case "accesslevel":
								AccessLevel = (short)value;
                    break;
                case "createdby":
								CreatedBy = (int)value;
                    break;
                case "sortorder":
								SortOrder = (int)value;
                    break;
                case "lastchanged":
								LastChanged = (DateTime)value;
                    break;
                case "readcount":
								ReadCount = (int)value;
                    break;
                case "score":
								Score = (int)value;
                    break;
                case "scoreweight":
								ScoreWeight = (int)value;
                    break;
                case "flags":
								Flags = (uint)value;
                    break;
                case "status":
								Status = (short)value;
                    break;
                case "expiredate":
								ExpireDate = (DateTime)value;
                    break;
                case "workflowphase":
								WorkflowPhase = (int)value;
                    break;
                case "dbiagentid":
								DbiAgentId = (int)value;
                    break;
                case "dbikey":
								DbiKey = (string)value;
                    break;
                case "dbilastsyncronized":
								DbiLastSyncronized = (DateTime)value;
                    break;
                case "dbilastmodified":
								DbiLastModified = (DateTime)value;
                    break;
				default:
                    if (fieldName.ToLowerInvariant().StartsWith("x_"))
					{
						_extraFields.SetValue(fieldName, value);
					}
					else
					{
						throw new ArgumentException("Unknown field: " + fieldName);
					}
                    break;
            }
        }
        
        
        /// <summary>
        /// Gets the current persisted value of a field in the KbEntry table.
        /// </summary>
        /// <param name="field">The field to return the value for</param>
        /// <returns>The field's value</returns>
        /// <remarks>
        /// This method should only be used if the field's current and persisted value differ (according to the IsDirty method).
        /// Otherwise, the value may be retrieved simply by using the read-only Item property.
        /// </remarks>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
			// An existing row answers only for a field of the very same TableInfo instance, which
			// distinguishes aliases of the same table in a join; a new row accepts any field of
			// the same table, since it has no loaded instance to match. Any other field gets null.
			if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
                    case "id":
                        // When the field right denies Read, the field's type default is returned
                        // instead of the stored value: 0 for the key, -1 for CategoryId,
                        // WorkflowPhase and DbiAgentId, empty string or DateTime.MinValue
                        // elsewhere. These match the field initialisers, so a hidden value looks
                        // like an unset one.
                        return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read) ? _persistedKbEntryId : 0;
                    case "categoryid":
                        return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : -1;
                    case "title":
                        return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read) ? _persistedTitle : string.Empty;
                    case "question":
                        return _sentries.FieldRight(_tableInfo.Question).CanDo(EFieldRight.Read) ? _persistedQuestion : string.Empty;
                    case "answer":
                        return _sentries.FieldRight(_tableInfo.Answer).CanDo(EFieldRight.Read) ? _persistedAnswer : string.Empty;
                    case "keywords":
                        return _sentries.FieldRight(_tableInfo.Keywords).CanDo(EFieldRight.Read) ? _persistedKeywords : string.Empty;
                    case "accesslevel":
                        return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read) ? _persistedAccessLevel : (short)0;
                    case "createdby":
                        return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : 0;
                    case "sortorder":
                        return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ? _persistedSortOrder : 0;
                    case "lastchanged":
                        return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read) ? _persistedLastChanged : DateTime.MinValue;
                    case "readcount":
                        return _sentries.FieldRight(_tableInfo.ReadCount).CanDo(EFieldRight.Read) ? _persistedReadCount : 0;
                    case "score":
                        return _sentries.FieldRight(_tableInfo.Score).CanDo(EFieldRight.Read) ? _persistedScore : 0;
                    case "scoreweight":
                        return _sentries.FieldRight(_tableInfo.ScoreWeight).CanDo(EFieldRight.Read) ? _persistedScoreWeight : 0;
                    case "flags":
                        // The conditional mixes uint and an int literal, so the result is cast
                        // back to uint to keep the boxed type the same as the Flags property.
                        return (uint)(_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : 0);
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : (short)0;
                    case "expiredate":
                        return _sentries.FieldRight(_tableInfo.ExpireDate).CanDo(EFieldRight.Read) ? _persistedExpireDate : DateTime.MinValue;
                    case "workflowphase":
                        return _sentries.FieldRight(_tableInfo.WorkflowPhase).CanDo(EFieldRight.Read) ? _persistedWorkflowPhase : -1;
                    case "dbiagentid":
                        return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read) ? _persistedDbiAgentId : -1;
                    case "dbikey":
                        return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read) ? _persistedDbiKey : string.Empty;
                    case "dbilastsyncronized":
                        return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read) ? _persistedDbiLastSyncronized : DateTime.MinValue;
                    case "dbilastmodified":
                        return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read) ? _persistedDbiLastModified : DateTime.MinValue;
                    default:
                        if (field.Name.ToLowerInvariant().StartsWith("x_"))
					    {
						    return _extraFields.GetPersistedFieldValue(field);
					    }
					    else
    					{
	    					throw new ArgumentException("Unknown field: " + field.Name);
					    }
                        
				}
			}
			// Reached only when the field belongs to another table or another alias of this one.
			return null;
        }

        /// <summary>
        /// Returns true if a persisted value of a field is either already loaded or known because the current value was supplied as a constant when the row was constructed.
        /// If IsPersistedFieldValueKnown returns false, GetPersistedFieldValue will trigger a database query.
        /// Overriding methods can for example return false, if Load() was invoked on a primary key.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
			// Uses the same table-matching rule as GetPersistedFieldValue, so the two methods
			// agree on which fields this row answers for.
			if (((object)field.Parent == (object)(TableInfo) && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				
// A persisted value counts as known exactly when the user may read it; an unreadable field reports
// unknown.
switch (field.Name.ToLowerInvariant().Replace("_", ""))
{
	case "id":
				{
					return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read);									
				}
	case "categoryid":
				{
					return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);									
				}
	case "title":
				{
					return _sentries.FieldRight(_tableInfo.Title).CanDo(EFieldRight.Read);									
				}
	case "question":
				{
					return _sentries.FieldRight(_tableInfo.Question).CanDo(EFieldRight.Read);									
				}
	case "answer":
				{
					return _sentries.FieldRight(_tableInfo.Answer).CanDo(EFieldRight.Read);									
				}
	case "keywords":
				{
					return _sentries.FieldRight(_tableInfo.Keywords).CanDo(EFieldRight.Read);									
				}
	case "accesslevel":
				{
					return _sentries.FieldRight(_tableInfo.AccessLevel).CanDo(EFieldRight.Read);									
				}
	case "createdby":
				{
					return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);									
				}
	case "sortorder":
				{
					return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);									
				}
	case "lastchanged":
				{
					return _sentries.FieldRight(_tableInfo.LastChanged).CanDo(EFieldRight.Read);									
				}
	case "readcount":
				{
					return _sentries.FieldRight(_tableInfo.ReadCount).CanDo(EFieldRight.Read);									
				}
	case "score":
				{
					return _sentries.FieldRight(_tableInfo.Score).CanDo(EFieldRight.Read);									
				}
	case "scoreweight":
				{
					return _sentries.FieldRight(_tableInfo.ScoreWeight).CanDo(EFieldRight.Read);									
				}
	case "flags":
				{
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);									
				}
	case "status":
				{
					return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);									
				}
	case "expiredate":
				{
					return _sentries.FieldRight(_tableInfo.ExpireDate).CanDo(EFieldRight.Read);									
				}
	case "workflowphase":
				{
					return _sentries.FieldRight(_tableInfo.WorkflowPhase).CanDo(EFieldRight.Read);									
				}
	case "dbiagentid":
				{
					return _sentries.FieldRight(_tableInfo.DbiAgentId).CanDo(EFieldRight.Read);									
				}
	case "dbikey":
				{
					return _sentries.FieldRight(_tableInfo.DbiKey).CanDo(EFieldRight.Read);									
				}
	case "dbilastsyncronized":
				{
					return _sentries.FieldRight(_tableInfo.DbiLastSyncronized).CanDo(EFieldRight.Read);									
				}
	case "dbilastmodified":
				{
					return _sentries.FieldRight(_tableInfo.DbiLastModified).CanDo(EFieldRight.Read);									
				}
	default:
		// Extra fields defer to the helper; a non-"x_" unknown name falls through to false rather
		// than throwing, unlike the other lookups.
		if (field.Name.ToLowerInvariant().StartsWith("x_"))
		{
			return _extraFields.IsPersistedFieldValueKnown(field);
		}
		break;
}
	
			}
			// False here makes callers treat the value as not loaded.
			return false;
        }

        
		
		// Fields
        
        #region Persisted and Current fields

        /// <summary>
        /// Helper for the user defined (extra) fields of the row.
        /// </summary>
        private ExtraFieldsHelper _extraFields;
        /// <summary>
        /// The (Persisted) primary key of class KbEntry.KbEntryId.
        /// </summary>
        protected int _persistedKbEntryId;
        /// <summary>
        /// The (Persisted) value of class KbEntry.AccessLevel.
        /// </summary>
        protected short _persistedAccessLevel;
        /// <summary>
        /// The (Persisted) value of class KbEntry.CreatedBy.
        /// </summary>
        protected int _persistedCreatedBy;
        /// <summary>
        /// The (Persisted) value of class KbEntry.SortOrder.
        /// </summary>
        protected int _persistedSortOrder;
        /// <summary>
        /// The (Persisted) value of class KbEntry.ReadCount.
        /// </summary>
        protected int _persistedReadCount;
        /// <summary>
        /// The (Persisted) value of class KbEntry.Score.
        /// </summary>
        protected int _persistedScore;
        /// <summary>
        /// The (Persisted) value of class KbEntry.ScoreWeight.
        /// </summary>
        protected int _persistedScoreWeight;
        /// <summary>
        /// The (Persisted) value of class KbEntry.Flags.
        /// </summary>
        protected uint _persistedFlags;
        /// <summary>
        /// The (Persisted) value of class KbEntry.Status.
        /// </summary>
        protected short _persistedStatus;
        /// <summary>
        /// The (Current) primary key of class KbEntry.KbEntryId.
        /// </summary>
        protected int _currentKbEntryId;
        /// <summary>
        /// The (Current) value of class KbEntry.AccessLevel.
        /// </summary>
        protected short _currentAccessLevel;
        /// <summary>
        /// The (Current) value of class KbEntry.CreatedBy.
        /// </summary>
        protected int _currentCreatedBy;
        /// <summary>
        /// The (Current) value of class KbEntry.SortOrder.
        /// </summary>
        protected int _currentSortOrder;
        /// <summary>
        /// The (Current) value of class KbEntry.ReadCount.
        /// </summary>
        protected int _currentReadCount;
        /// <summary>
        /// The (Current) value of class KbEntry.Score.
        /// </summary>
        protected int _currentScore;
        /// <summary>
        /// The (Current) value of class KbEntry.ScoreWeight.
        /// </summary>
        protected int _currentScoreWeight;
        /// <summary>
        /// The (Current) value of class KbEntry.Flags.
        /// </summary>
        protected uint _currentFlags;
        /// <summary>
        /// The (Current) value of class KbEntry.Status.
        /// </summary>
        protected short _currentStatus;
        
        /// <summary>
        /// The (Persisted) # of class KbEntry.CategoryId.
        /// </summary>
        /// <remarks>
        /// The inner persisted integer value of the CategoryId property.
        /// </remarks>
        protected int _persistedCategoryId = -1;
        /// <summary>
        /// The (Persisted) Title of class KbEntry.Title.
        /// </summary>
        /// <remarks>
        /// The inner persisted NVarChar value of the Title property.
        /// </remarks>
        protected string _persistedTitle = string.Empty;
        /// <summary>
        /// The (Persisted) Question of class KbEntry.Question.
        /// </summary>
        /// <remarks>
        /// The inner persisted NVarChar value of the Question property.
        /// </remarks>
        protected string _persistedQuestion = string.Empty;
        /// <summary>
        /// The (Persisted) Answer of class KbEntry.Answer.
        /// </summary>
        /// <remarks>
        /// The inner persisted NVarChar value of the Answer property.
        /// </remarks>
        protected string _persistedAnswer = string.Empty;
        /// <summary>
        /// The (Persisted) # of class KbEntry.Keywords.
        /// </summary>
        /// <remarks>
        /// The inner persisted NVarChar value of the Keywords property.
        /// </remarks>
        protected string _persistedKeywords = string.Empty;
        /// <summary>
        /// The (Persisted) # of class KbEntry.LastChanged.
        /// </summary>
        /// <remarks>
        /// The inner persisted DateTime value of the LastChanged property.
        /// </remarks>
        protected System.DateTime _persistedLastChanged = System.DateTime.MinValue;
        /// <summary>
        /// The (Persisted) # of class KbEntry.ExpireDate.
        /// </summary>
        /// <remarks>
        /// The inner persisted DateTime value of the ExpireDate property.
        /// </remarks>
        protected System.DateTime _persistedExpireDate = System.DateTime.MinValue;
        /// <summary>
        /// The (Persisted) # of class KbEntry.WorkflowPhase.
        /// </summary>
        /// <remarks>
        /// The inner persisted Int value of the WorkflowPhase property.
        /// </remarks>
        protected int _persistedWorkflowPhase = -1;
        /// <summary>
        /// The (Persisted) # of class KbEntry.DbiAgentId.
        /// </summary>
        /// <remarks>
        /// The inner persisted Int value of the DbiAgentId property.
        /// </remarks>
        protected int _persistedDbiAgentId = -1;
        /// <summary>
        /// The (Persisted) # of class KbEntry.DbiKey.
        /// </summary>
        /// <remarks>
        /// The inner persisted NVarChar value of the DbiKey property.
        /// </remarks>
        protected string _persistedDbiKey = string.Empty;
        /// <summary>
        /// The (Persisted) # of class KbEntry.DbiLastSyncronized.
        /// </summary>
        /// <remarks>
        /// The inner persisted DateTime value of the DbiLastSyncronized property.
        /// </remarks>
        protected System.DateTime _persistedDbiLastSyncronized = System.DateTime.MinValue;
        /// <summary>
        /// The (Persisted) # of class KbEntry.DbiLastModified.
        /// </summary>
        /// <remarks>
        /// The inner persisted DateTime value of the DbiLastModified property.
        /// </remarks>
        protected System.DateTime _persistedDbiLastModified = System.DateTime.MinValue;
        /// <summary>
        /// The (Current) # of class KbEntry.CategoryId.
        /// </summary>
        /// <remarks>
        /// The inner current integer value of the CategoryId property.
        /// </remarks>
        protected int _currentCategoryId = -1;
        /// <summary>
        /// The (Current) Title of class KbEntry.Title.
        /// </summary>
        /// <remarks>
        /// The inner current NVarChar value of the Title property.
        /// </remarks>
        protected string _currentTitle = string.Empty;
        /// <summary>
        /// The (Current) Question of class KbEntry.Question.
        /// </summary>
        /// <remarks>
        /// The inner current NVarChar value of the Question property.
        /// </remarks>
        protected string _currentQuestion = string.Empty;
        /// <summary>
        /// The (Current) Answer of class KbEntry.Answer.
        /// </summary>
        /// <remarks>
        /// The inner current NVarChar value of the Answer property.
        /// </remarks>
        protected string _currentAnswer = string.Empty;
        /// <summary>
        /// The (Current) # of class KbEntry.Keywords.
        /// </summary>
        /// <remarks>
        /// The inner current NVarChar value of the Keywords property.
        /// </remarks>
        protected string _currentKeywords = string.Empty;
        /// <summary>
        /// The (Current) # of class KbEntry.LastChanged.
        /// </summary>
        /// <remarks>
        /// The inner current DateTime value of the LastChanged property.
        /// </remarks>
        protected System.DateTime _currentLastChanged = System.DateTime.MinValue;
        /// <summary>
        /// The (Current) # of class KbEntry.ExpireDate.
        /// </summary>
        /// <remarks>
        /// The inner current DateTime value of the ExpireDate property.
        /// </remarks>
        protected System.DateTime _currentExpireDate = System.DateTime.MinValue;
        /// <summary>
        /// The (Current) # of class KbEntry.WorkflowPhase.
        /// </summary>
        /// <remarks>
        /// The inner current Int value of the WorkflowPhase property.
        /// </remarks>
        protected int _currentWorkflowPhase = -1;
        /// <summary>
        /// The (Current) # of class KbEntry.DbiAgentId.
        /// </summary>
        /// <remarks>
        /// The inner current Int value of the DbiAgentId property.
        /// </remarks>
        protected int _currentDbiAgentId = -1;
        /// <summary>
        /// The (Current) # of class KbEntry.DbiKey.
        /// </summary>
        /// <remarks>
        /// The inner current NVarChar value of the DbiKey property.
        /// </remarks>
        protected string _currentDbiKey = string.Empty;
        /// <summary>
        /// The (Current) # of class KbEntry.DbiLastSyncronized.
        /// </summary>
        /// <remarks>
        /// The inner current DateTime value of the DbiLastSyncronized property.
        /// </remarks>
        protected System.DateTime _currentDbiLastSyncronized = System.DateTime.MinValue;
        /// <summary>
        /// The (Current) # of class KbEntry.DbiLastModified.
        /// </summary>
        /// <remarks>
        /// The inner current DateTime value of the DbiLastModified property.
        /// </remarks>
        protected System.DateTime _currentDbiLastModified = System.DateTime.MinValue;
        #endregion Fields
        #region Constructors

		/// <summary>
		/// Constructor needed for accessing a KbEntry object.
		/// </summary>
		/// <param name="idx">The IdxBase instance, signifying who's requesting a KbEntry object.</param>
        protected internal KbEntryRow(KbEntryRowIdxBase idx) : base(idx)
		{
		    // A null idx is allowed so a row can be built without a search; it then gets the
		    // shared KbEntry table info.
		    if(idx != null)
		    {
    			_tableInfo = idx.TableInfo;
		    }
		    else
		    {
    		    _tableInfo = TablesInfo.GetKbEntryTableInfo();
		    }
			
			// The extra-fields helper is created after _tableInfo is set so it is built on a row
			// whose table info already exists.
			_extraFields = new ExtraFieldsHelper(this);
		}
		
        /// <summary>
        /// Creates a new KbEntry object.
        /// </summary>
        /// <returns>A new KbEntry object.</returns>
		public static KbEntryRow CreateNew()
		{
			// Creation goes through ClassFactory so a registered subclass can be returned; the
			// cast fails if the factory returns a type not derived from KbEntryRow.
			return (KbEntryRow)(ClassFactory.Create(typeof(KbEntryRow)));
		}
		
        /// <summary>
        /// Actual typed instance of the TableInfo base class member.
        /// </summary>
        KbEntryTableInfo _tableInfo;

        //WriteableSingle
        /// <summary>
        /// Creates a new KbEntry object based on a data reader object.
        /// </summary>
        /// <param name="reader">The data reader to read a row from in the KbEntry table.</param>
        /// <param name="tableInfo">Typed TableInfo object to us for loading data in the KbEntry table.</param>
        /// <returns>A KbEntry object.</returns>
        public static KbEntryRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.KbEntryTableInfo tableInfo)
        {
            KbEntryRow KbEntryRow = CreateNew();
            // When the reader yields null for the key column, for example from an outer join, the
            // row is returned unloaded and stays new.
            if (reader[tableInfo.KbEntryId] != null)
            {
                KbEntryRow.Load(reader, tableInfo);
            }//if
            return KbEntryRow;
        }//GetFromReader

        /// <summary>
        /// Loads a KbEntry row using a custom search.
        /// </summary>
        /// <param name="query">The custom search to load the row with.</param>
        /// <returns>The loaded KbEntry row.</returns>
        public static async System.Threading.Tasks.Task<KbEntryRow> GetFromCustomSearchAsync(KbEntryRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToKbEntryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads a KbEntry row using a custom search.
        /// </summary>
        /// <param name="query">The custom search to load the row with.</param>
        /// <returns>The loaded KbEntry row.</returns>
        public static KbEntryRow GetFromCustomSearch(KbEntryRow.CustomSearch query)
        {
            return query.ToKbEntryRow();
        }

        /// <summary>
        /// Loads the KbEntry row with the given primary key.
        /// </summary>
		/// <param name="kbEntryId">The primary key of the row to load.</param>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.KbEntryRow> GetFromIdxKbEntryIdAsync(int kbEntryId, System.Threading.CancellationToken cancellationToken = default)
        {
			      KbEntryRow.IdxKbEntryId idx = new CRM.Rows.KbEntryRow.IdxKbEntryId(kbEntryId);
			      return await idx.ToKbEntryRowAsync(cancellationToken);
        }

        /// <summary>
        /// Tables this row represents.
        /// </summary>
        /// <value>Returns the current instance of the typed tableinfo object.</value>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }//WriteableSingle

        /// <summary>
        /// Typed version of TableInfo
        /// </summary>
        /// <value>Returns the current instance of the typed tableinfo object.</value>
        public ZenreTix.CRM.Data.KbEntryTableInfo KbEntryTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        #endregion Constructors

        /// <summary>
        /// Sets all default values on the row
        /// </summary>
        /// <param name="strategy">The defaulter strategy to use</param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
            _extraFields.SetDefaults(strategy);
        }

        #region Outer properties
        /// <summary>
        /// The text is "KbEntry ", then "[New] " and "[Dirty] " when they apply, the id in
        /// parentheses, then each non-empty text field followed by ", ", then the extra fields.
        /// Example: a loaded, unchanged row with id 12 and title "Reset" starts "KbEntry (12)
        /// Reset, ".
        /// </summary>
        public override string ToString()
        {
            string s = "KbEntry ";
            if (IsNew)
            {
                s += "[New] ";
            }
            if (IsDirty)
            {
                s += "[Dirty] ";
            }
            s += "(" + KbEntryId.ToString() + ") ";
            if (this._currentTitle != string.Empty)
            {
                s += this._currentTitle + ", ";
            }
            if (this._currentQuestion != string.Empty)
            {
                s += this._currentQuestion + ", ";
            }
            if (this._currentAnswer != string.Empty)
            {
                s += this._currentAnswer + ", ";
            }
            if (this._currentKeywords != string.Empty)
            {
                s += this._currentKeywords + ", ";
            }
            if (this._currentDbiKey != string.Empty)
            {
                s += this._currentDbiKey + ", ";
            }
            s += this._extraFields.ToString();
            return s;
        }

        /// <summary>
        /// Gets the current primary key Parameter, i.e. the primary key field(s) followed by the field value(s).
        /// </summary>
        /// <value>A KbEntry.Parameter class that represents the primary key field and the value.</value>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key parameter is built from the current id, which for a saved row equals the
                // persisted one, as InnerFieldValuePairs enforces.
                return ZenreTix.Data.S.Parameter(Convert.ToInt32(this._currentKbEntryId));
            }
        }//WriteableSingle

        /// <summary>
        /// Gets the current primary key FieldInfo value, i.e. the primary key field.
        /// </summary>
        /// <value>A FieldInfo object of type KbEntry.KbEntryId.</value>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.KbEntryId;
            }
        }//WriteableSingle

        /// <summary>
        /// Gets whether a KbEntry row has been persisted to (or loaded from) the database.
        /// As long as an instance has not been persisted (or loaded from the database), any changes done to the instance (through one of the setter methods) will not cause it to be dirty (as reflected by the IsDirty property).
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A persisted id of 0 marks a new row; the default field value 0 therefore means
                // new until OnLoad or a successful save sets it.
                return this._persistedKbEntryId == 0;
            }
        }//WriteableSingle

        /// <summary>
        /// The current id becomes -1 while the persisted id becomes 0, so the key counts as changed
        /// and IsDirty is true afterwards.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedKbEntryId = 0;
            this._currentKbEntryId = -1;
        }
        
        /// <summary>
        /// Gets whether a KbEntry row has been modified since it was constructed, loaded from the database or persisted to the database.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Compares every current value with its persisted copy, the primary key included,
                // and then the extra fields; any single difference makes the row dirty.
                return
                    this._currentKbEntryId != this._persistedKbEntryId ||
                        this._currentCategoryId != this._persistedCategoryId ||
                        this._currentTitle != this._persistedTitle ||
                        this._currentQuestion != this._persistedQuestion ||
                        this._currentAnswer != this._persistedAnswer ||
                        this._currentKeywords != this._persistedKeywords ||
                        this._currentAccessLevel != this._persistedAccessLevel ||
                        this._currentCreatedBy != this._persistedCreatedBy ||
                        this._currentSortOrder != this._persistedSortOrder ||
                        this._currentLastChanged != this._persistedLastChanged ||
                        this._currentReadCount != this._persistedReadCount ||
                        this._currentScore != this._persistedScore ||
                        this._currentScoreWeight != this._persistedScoreWeight ||
                        this._currentFlags != this._persistedFlags ||
                        this._currentStatus != this._persistedStatus ||
                        this._currentExpireDate != this._persistedExpireDate ||
                        this._currentWorkflowPhase != this._persistedWorkflowPhase ||
                        this._currentDbiAgentId != this._persistedDbiAgentId ||
                        this._currentDbiKey != this._persistedDbiKey ||
                        this._currentDbiLastSyncronized != this._persistedDbiLastSyncronized ||
                        this._currentDbiLastModified != this._persistedDbiLastModified ||
                        _extraFields.IsDirty();
            }
        }//WriteableSingle

        /// <summary>
        /// Gets a parameter collection based on all changed field instances (e.g. KbEntry.KbEntryRow.Title) and all changed field values, including extra fields.
        /// </summary>
        /// <value>A ZenreTix.Data.SQL.ArgumentParameterCollection populated after all the row's changed fields and values.</value>
        /// <remarks>
        /// This property is mostly used internally by the TableRowBase class.
        /// </remarks>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldInfoValues = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                // An insert sends every column, changed or not, so defaults reach the database; an
                // update sends only changed columns.
                if (this.IsNew)
                {
                    fieldInfoValues[_tableInfo.KbEntryId] = ZenreTix.Data.S.Parameter(this._currentKbEntryId);
                    fieldInfoValues[_tableInfo.CategoryId] = ZenreTix.Data.S.Parameter(this._currentCategoryId);
                    fieldInfoValues[_tableInfo.Title] = ZenreTix.Data.S.Parameter(this._currentTitle);
                    fieldInfoValues[_tableInfo.Question] = ZenreTix.Data.S.Parameter(this._currentQuestion);
                    fieldInfoValues[_tableInfo.Answer] = ZenreTix.Data.S.Parameter(this._currentAnswer);
                    fieldInfoValues[_tableInfo.Keywords] = ZenreTix.Data.S.Parameter(this._currentKeywords);
                    // AccessLevel and Status are passed with an extra true flag, unlike the other
                    // fields.
                    fieldInfoValues[_tableInfo.AccessLevel] = ZenreTix.Data.S.Parameter(this._currentAccessLevel, true);
                    fieldInfoValues[_tableInfo.CreatedBy] = ZenreTix.Data.S.Parameter(this._currentCreatedBy);
                    fieldInfoValues[_tableInfo.SortOrder] = ZenreTix.Data.S.Parameter(this._currentSortOrder);
                    fieldInfoValues[_tableInfo.LastChanged] = ZenreTix.Data.S.Parameter(this._currentLastChanged);
                    fieldInfoValues[_tableInfo.ReadCount] = ZenreTix.Data.S.Parameter(this._currentReadCount);
                    fieldInfoValues[_tableInfo.Score] = ZenreTix.Data.S.Parameter(this._currentScore);
                    fieldInfoValues[_tableInfo.ScoreWeight] = ZenreTix.Data.S.Parameter(this._currentScoreWeight);
                    fieldInfoValues[_tableInfo.Flags] = ZenreTix.Data.S.Parameter(this._currentFlags);
                    fieldInfoValues[_tableInfo.Status] = ZenreTix.Data.S.Parameter(this._currentStatus, true);
                    fieldInfoValues[_tableInfo.ExpireDate] = ZenreTix.Data.S.Parameter(this._currentExpireDate);
                    fieldInfoValues[_tableInfo.WorkflowPhase] = ZenreTix.Data.S.Parameter(this._currentWorkflowPhase);
                    fieldInfoValues[_tableInfo.DbiAgentId] = ZenreTix.Data.S.Parameter(this._currentDbiAgentId);
                    fieldInfoValues[_tableInfo.DbiKey] = ZenreTix.Data.S.Parameter(this._currentDbiKey);
                    fieldInfoValues[_tableInfo.DbiLastSyncronized] = ZenreTix.Data.S.Parameter(this._currentDbiLastSyncronized);
                    fieldInfoValues[_tableInfo.DbiLastModified] = ZenreTix.Data.S.Parameter(this._currentDbiLastModified);
                }
                else
                {
                    // An update is keyed on the persisted id, so a changed current key would
                    // address the wrong row; this throws instead of writing.
                    if (this._currentKbEntryId != _persistedKbEntryId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. KbEntry.KbEntryId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (this._currentCategoryId != this._persistedCategoryId)
                    {
                        fieldInfoValues[_tableInfo.CategoryId] = ZenreTix.Data.S.Parameter(this._currentCategoryId);
                    }
                    if (this._currentTitle != this._persistedTitle)
                    {
                        fieldInfoValues[_tableInfo.Title] = ZenreTix.Data.S.Parameter(this._currentTitle);
                    }
                    if (this._currentQuestion != this._persistedQuestion)
                    {
                        fieldInfoValues[_tableInfo.Question] = ZenreTix.Data.S.Parameter(this._currentQuestion);
                    }
                    if (this._currentAnswer != this._persistedAnswer)
                    {
                        fieldInfoValues[_tableInfo.Answer] = ZenreTix.Data.S.Parameter(this._currentAnswer);
                    }
                    if (this._currentKeywords != this._persistedKeywords)
                    {
                        fieldInfoValues[_tableInfo.Keywords] = ZenreTix.Data.S.Parameter(this._currentKeywords);
                    }
                    if (this._currentAccessLevel != this._persistedAccessLevel)
                    {
                        fieldInfoValues[_tableInfo.AccessLevel] = ZenreTix.Data.S.Parameter(this._currentAccessLevel, true);
                    }
                    if (this._currentCreatedBy != this._persistedCreatedBy)
                    {
                        fieldInfoValues[_tableInfo.CreatedBy] = ZenreTix.Data.S.Parameter(this._currentCreatedBy);
                    }
                    if (this._currentSortOrder != this._persistedSortOrder)
                    {
                        fieldInfoValues[_tableInfo.SortOrder] = ZenreTix.Data.S.Parameter(this._currentSortOrder);
                    }
                    if (this._currentLastChanged != this._persistedLastChanged)
                    {
                        fieldInfoValues[_tableInfo.LastChanged] = ZenreTix.Data.S.Parameter(this._currentLastChanged);
                    }
                    if (this._currentReadCount != this._persistedReadCount)
                    {
                        fieldInfoValues[_tableInfo.ReadCount] = ZenreTix.Data.S.Parameter(this._currentReadCount);
                    }
                    if (this._currentScore != this._persistedScore)
                    {
                        fieldInfoValues[_tableInfo.Score] = ZenreTix.Data.S.Parameter(this._currentScore);
                    }
                    if (this._currentScoreWeight != this._persistedScoreWeight)
                    {
                        fieldInfoValues[_tableInfo.ScoreWeight] = ZenreTix.Data.S.Parameter(this._currentScoreWeight);
                    }
                    if (this._currentFlags != this._persistedFlags)
                    {
                        fieldInfoValues[_tableInfo.Flags] = ZenreTix.Data.S.Parameter(this._currentFlags);
                    }
                    if (this._currentStatus != this._persistedStatus)
                    {
                        fieldInfoValues[_tableInfo.Status] = ZenreTix.Data.S.Parameter(this._currentStatus, true);
                    }
                    if (this._currentExpireDate != this._persistedExpireDate)
                    {
                        fieldInfoValues[_tableInfo.ExpireDate] = ZenreTix.Data.S.Parameter(this._currentExpireDate);
                    }
                    if (this._currentWorkflowPhase != this._persistedWorkflowPhase)
                    {
                        fieldInfoValues[_tableInfo.WorkflowPhase] = ZenreTix.Data.S.Parameter(this._currentWorkflowPhase);
                    }
                    if (this._currentDbiAgentId != this._persistedDbiAgentId)
                    {
                        fieldInfoValues[_tableInfo.DbiAgentId] = ZenreTix.Data.S.Parameter(this._currentDbiAgentId);
                    }
                    if (this._currentDbiKey != this._persistedDbiKey)
                    {
                        fieldInfoValues[_tableInfo.DbiKey] = ZenreTix.Data.S.Parameter(this._currentDbiKey);
                    }
                    if (this._currentDbiLastSyncronized != this._persistedDbiLastSyncronized)
                    {
                        fieldInfoValues[_tableInfo.DbiLastSyncronized] = ZenreTix.Data.S.Parameter(this._currentDbiLastSyncronized);
                    }
                    if (this._currentDbiLastModified != this._persistedDbiLastModified)
                    {
                        fieldInfoValues[_tableInfo.DbiLastModified] = ZenreTix.Data.S.Parameter(this._currentDbiLastModified);
                    }
                }
                // Extra-field columns are added in both the insert and update cases.
                _extraFields.AddInnerFieldValuePairs(fieldInfoValues);
                return fieldInfoValues;
            }
        }//WriteableSingle
        #endregion Outer properties

        #region Properties
        /// <summary>
        /// Uniquely identifies the row.
        /// </summary>
        public virtual int KbEntryId
        {
            get
            {
                return this._currentKbEntryId;

            }
		}//WriteableSingle
        public virtual int CategoryId
        {
            get
            {
                return this._currentCategoryId;

            }
			// Setters only store the value; dirtiness comes from comparing against the persisted
			// copy, so setting a field back to its loaded value makes it clean again.
			set
			{
				if(this._currentCategoryId != value)
				{
					this._currentCategoryId = value;
				}
			}
		}//WriteableSingle
        public virtual string Title
        {
            get
            {
                return this._currentTitle;

            }
			set
			{
				if(this._currentTitle != value)
				{
					this._currentTitle = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// The question.
        /// </summary>
        public virtual string Question
        {
            get
            {
                return this._currentQuestion;

            }
			set
			{
				if(this._currentQuestion != value)
				{
					this._currentQuestion = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// The answer - pre HTML 4.0.
        /// </summary>
        public virtual string Answer
        {
            get
            {
                return this._currentAnswer;

            }
			set
			{
				if(this._currentAnswer != value)
				{
					this._currentAnswer = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// List of keywords.
        /// </summary>
        public virtual string Keywords
        {
            get
            {
                return this._currentKeywords;

            }
			set
			{
				if(this._currentKeywords != value)
				{
					this._currentKeywords = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Not currently in use.
        /// </summary>
        public virtual short AccessLevel
        {
            get
            {
                return this._currentAccessLevel;

            }
			set
			{
				if(this._currentAccessLevel != value)
				{
					this._currentAccessLevel = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Person ID of the person who created the knowledge base entry.
        /// </summary>
        public virtual int CreatedBy
        {
            get
            {
                return this._currentCreatedBy;

            }
			set
			{
				if(this._currentCreatedBy != value)
				{
					this._currentCreatedBy = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Sort order.
        /// </summary>
        public virtual int SortOrder
        {
            get
            {
                return this._currentSortOrder;

            }
			set
			{
				if(this._currentSortOrder != value)
				{
					this._currentSortOrder = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// When was the knowledge base entry was last changed.
        /// </summary>
        public virtual System.DateTime LastChanged
        {
            get
            {
                return this._currentLastChanged;

            }
			set
			{
				if(this._currentLastChanged != value)
				{
					this._currentLastChanged = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// How many times the knowledge base entry is read.
        /// </summary>
        public virtual int ReadCount
        {
            get
            {
                return this._currentReadCount;

            }
			set
			{
				if(this._currentReadCount != value)
				{
					this._currentReadCount = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Score normalized to 100.
        /// </summary>
        public virtual int Score
        {
            get
            {
                return this._currentScore;

            }
			set
			{
				if(this._currentScore != value)
				{
					this._currentScore = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Score normalized to 100.
        /// </summary>
        public virtual int ScoreWeight
        {
            get
            {
                return this._currentScoreWeight;

            }
			set
			{
				if(this._currentScoreWeight != value)
				{
					this._currentScoreWeight = value;
				}
			}
		}//WriteableSingle
        public virtual uint Flags
        {
            get
            {
                return this._currentFlags;

            }
			set
			{
				if(this._currentFlags != value)
				{
					this._currentFlags = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Status field.
        /// </summary>
        public virtual short Status
        {
            get
            {
                return this._currentStatus;

            }
			set
			{
				if(this._currentStatus != value)
				{
					this._currentStatus = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Time when the knowledge base entry should expire.
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
                return this._currentExpireDate;

            }
			set
			{
				if(this._currentExpireDate != value)
				{
					this._currentExpireDate = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// The workflow phase ID this knowledge base entry is related to.
        ///This field is intended for future use to support integration with workflows.
        /// </summary>
        public virtual int WorkflowPhase
        {
            get
            {
                return this._currentWorkflowPhase;

            }
			set
			{
				if(this._currentWorkflowPhase != value)
				{
					this._currentWorkflowPhase = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Agent Id. .
        /// </summary>
        public virtual int DbiAgentId
        {
            get
            {
                return this._currentDbiAgentId;

            }
			set
			{
				if(this._currentDbiAgentId != value)
				{
					this._currentDbiAgentId = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Agent Key. .
        /// </summary>
        public virtual string DbiKey
        {
            get
            {
                return this._currentDbiKey;

            }
			set
			{
				if(this._currentDbiKey != value)
				{
					this._currentDbiKey = value;
				}
			}
		}//WriteableSingle
        /// <summary>
        /// Agent Last Syncronized.
        /// </summary>
        public virtual System.DateTime DbiLastSyncronized
        {
            get
            {
                return this._currentDbiLastSyncronized;

            }
			set
			{
				if(this._currentDbiLastSyncronized != value)
				{
					this._currentDbiLastSyncronized = value;
				}
			}
		}//WriteableSingle
        public virtual System.DateTime DbiLastModified
        {
            get
            {
                return this._currentDbiLastModified;

            }
			set
			{
				if(this._currentDbiLastModified != value)
				{
					this._currentDbiLastModified = value;
				}
			}
		}//WriteableSingle

        #endregion Properties
		
		#region Methods

		/// <summary>
		/// Resets all field instances to look like they already have for this instance.
		/// This is a performance optimization; instead of simply replacing the instances by creating new ones, the new field instances' inner variables are set to be the same as the old instances.
		/// </summary>
        protected override void Reset()
        {
            // Copies every persisted value back into its current one, discarding unsaved edits,
            // including those in the extra fields.
            this._currentKbEntryId = this._persistedKbEntryId;
            this._currentCategoryId = this._persistedCategoryId;
            this._currentTitle = this._persistedTitle;
            this._currentQuestion = this._persistedQuestion;
            this._currentAnswer = this._persistedAnswer;
            this._currentKeywords = this._persistedKeywords;
            this._currentAccessLevel = this._persistedAccessLevel;
            this._currentCreatedBy = this._persistedCreatedBy;
            this._currentSortOrder = this._persistedSortOrder;
            this._currentLastChanged = this._persistedLastChanged;
            this._currentReadCount = this._persistedReadCount;
            this._currentScore = this._persistedScore;
            this._currentScoreWeight = this._persistedScoreWeight;
            this._currentFlags = this._persistedFlags;
            this._currentStatus = this._persistedStatus;
            this._currentExpireDate = this._persistedExpireDate;
            this._currentWorkflowPhase = this._persistedWorkflowPhase;
            this._currentDbiAgentId = this._persistedDbiAgentId;
            this._currentDbiKey = this._persistedDbiKey;
            this._currentDbiLastSyncronized = this._persistedDbiLastSyncronized;
            this._currentDbiLastModified = this._persistedDbiLastModified;
            _extraFields.Reset();
        }//Reset

		/// <summary>
		/// Loads a row from the KbEntry table.
		/// </summary>
		/// <param name="reader">The data reader to read a row from the KbEntry table</param>
		/// <param name="tableInfo">The kbentry table info object.</param>
		/// <remarks>
		/// This method overrides the method in the base class.
		/// </remarks>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
			// The passed table info replaces the one from construction, so later field lookups use
			// the instance the reader was built with.
			_tableInfo = (KbEntryTableInfo)tableInfo;
			// Each column is unboxed to its exact type, so a DBNull or a column of a different
			// type throws InvalidCastException here.
			this._persistedKbEntryId = (System.Int32)(reader[_tableInfo.KbEntryId]);
			this._persistedCategoryId = (System.Int32)(reader[_tableInfo.CategoryId]);
			this._persistedTitle = (System.String)(reader[_tableInfo.Title]);
			this._persistedQuestion = (System.String)(reader[_tableInfo.Question]);
			this._persistedAnswer = (System.String)(reader[_tableInfo.Answer]);
			this._persistedKeywords = (System.String)(reader[_tableInfo.Keywords]);
			this._persistedAccessLevel = (System.Int16)(reader[_tableInfo.AccessLevel]);
			this._persistedCreatedBy = (System.Int32)(reader[_tableInfo.CreatedBy]);
			this._persistedSortOrder = (System.Int32)(reader[_tableInfo.SortOrder]);
			this._persistedLastChanged = (System.DateTime)(reader[_tableInfo.LastChanged]);
			this._persistedReadCount = (System.Int32)(reader[_tableInfo.ReadCount]);
			this._persistedScore = (System.Int32)(reader[_tableInfo.Score]);
			this._persistedScoreWeight = (System.Int32)(reader[_tableInfo.ScoreWeight]);
			// Flags is read as a uint, so the reader must supply a boxed UInt32 for this column.
			this._persistedFlags = (System.UInt32)(reader[_tableInfo.Flags]);
			this._persistedStatus = (System.Int16)(reader[_tableInfo.Status]);
			this._persistedExpireDate = (System.DateTime)(reader[_tableInfo.ExpireDate]);
			this._persistedWorkflowPhase = (System.Int32)(reader[_tableInfo.WorkflowPhase]);
			this._persistedDbiAgentId = (System.Int32)(reader[_tableInfo.DbiAgentId]);
			this._persistedDbiKey = (System.String)(reader[_tableInfo.DbiKey]);
			this._persistedDbiLastSyncronized = (System.DateTime)(reader[_tableInfo.DbiLastSyncronized]);
			this._persistedDbiLastModified = (System.DateTime)(reader[_tableInfo.DbiLastModified]);
			_extraFields.OnLoad(reader, tableInfo);
            // Reset runs last so current values equal the freshly loaded ones and the row starts
            // clean.
            Reset();
        }//OnLoad
		
		/// <summary>
		/// Utility method to be used by the TableRowBase class when the primary key has been retrieved using GetIdentity() or similar.
		/// </summary>
		/// <param name="primaryKey">The primary key value</param>
		protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set; the persisted id follows in OnSavedAsync, which keeps
            // the row new until the save succeeds.
            this._currentKbEntryId = primaryKey;
        }//SetPrimaryKey

		protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are refreshed only after a successful insert or update; after a
                // failure they are kept, so the row stays dirty and can be saved again.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    // Copying the current id into the persisted id is what makes IsNew false after
                    // the first insert.
                    this._persistedKbEntryId = this._currentKbEntryId;
                    this._persistedCategoryId = this._currentCategoryId;
                    this._persistedTitle = this._currentTitle;
                    this._persistedQuestion = this._currentQuestion;
                    this._persistedAnswer = this._currentAnswer;
                    this._persistedKeywords = this._currentKeywords;
                    this._persistedAccessLevel = this._currentAccessLevel;
                    this._persistedCreatedBy = this._currentCreatedBy;
                    this._persistedSortOrder = this._currentSortOrder;
                    this._persistedLastChanged = this._currentLastChanged;
                    this._persistedReadCount = this._currentReadCount;
                    this._persistedScore = this._currentScore;
                    this._persistedScoreWeight = this._currentScoreWeight;
                    this._persistedFlags = this._currentFlags;
                    this._persistedStatus = this._currentStatus;
                    this._persistedExpireDate = this._currentExpireDate;
                    this._persistedWorkflowPhase = this._currentWorkflowPhase;
                    this._persistedDbiAgentId = this._currentDbiAgentId;
                    this._persistedDbiKey = this._currentDbiKey;
                    this._persistedDbiLastSyncronized = this._currentDbiLastSyncronized;
                    this._persistedDbiLastModified = this._currentDbiLastModified;
                    await _extraFields.OnSavedAsync();
                }
            }
			// The base handler runs after the persisted values are updated, so it sees the row as
			// clean.
			await base.OnSavedAsync(bSucceeded);
		}//OnSaved
		
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator may replace a current value, which can
            // make the row dirty.
            rowValidator.ValidateField(ref _currentKbEntryId, _tableInfo.KbEntryId);
            rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
            rowValidator.ValidateField(ref _currentTitle, _tableInfo.Title);
            rowValidator.ValidateField(ref _currentQuestion, _tableInfo.Question);
            rowValidator.ValidateField(ref _currentAnswer, _tableInfo.Answer);
            rowValidator.ValidateField(ref _currentKeywords, _tableInfo.Keywords);
            rowValidator.ValidateField(ref _currentAccessLevel, _tableInfo.AccessLevel);
            rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
            rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
            rowValidator.ValidateField(ref _currentLastChanged, _tableInfo.LastChanged);
            rowValidator.ValidateField(ref _currentReadCount, _tableInfo.ReadCount);
            rowValidator.ValidateField(ref _currentScore, _tableInfo.Score);
            rowValidator.ValidateField(ref _currentScoreWeight, _tableInfo.ScoreWeight);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentExpireDate, _tableInfo.ExpireDate);
            rowValidator.ValidateField(ref _currentWorkflowPhase, _tableInfo.WorkflowPhase);
            rowValidator.ValidateField(ref _currentDbiAgentId, _tableInfo.DbiAgentId);
            rowValidator.ValidateField(ref _currentDbiKey, _tableInfo.DbiKey);
            rowValidator.ValidateField(ref _currentDbiLastSyncronized, _tableInfo.DbiLastSyncronized);
            rowValidator.ValidateField(ref _currentDbiLastModified, _tableInfo.DbiLastModified);
            _extraFields.Validate(rowValidator);
		}//Validate
		#endregion Methods
    }//KbEntryRow
} //ZenreTix.CRM.Rows
