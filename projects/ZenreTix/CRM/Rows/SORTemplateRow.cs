/*
 * Holds one SORTemplate table row as two parallel sets of fields: the values last loaded from or
 * saved to the database, and the current values being edited. Loading fills the persisted set and
 * then copies it into the current set. The typed setters change only the current values, and they
 * raise a general change event and a per-field change event first. IsDirty compares the two sets,
 * InnerFieldValuePairs turns them into INSERT or UPDATE parameters, and a successful save copies
 * current over persisted. Nested index classes describe how a row is found, and they convert
 * implicitly into a loaded row or a row collection.
 */
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A row counts as new while its persisted primary key is zero, and it counts as dirty while
	/// any current field differs from its persisted twin.
	/// </summary>
	public class SORTemplateRow : TableRowBase
	{
		/// <summary>
		/// Set in the constructor and replaced in OnLoad by the table info the row was read with.
		/// Every field lookup, read-right check and parameter key in this class goes through it.
		/// </summary>
		private SORTemplateTableInfo _tableInfo;
		/// <summary>
		/// Values as last read by OnLoad or written by a successful save. These fields change only
		/// in OnLoad, SetRowAsNew and OnSaved, and the edit path never touches them.
		/// </summary>
		protected int _persistedSORTemplateId;
		protected short _persistedSubject;
		protected short _persistedLayout;
		protected short _persistedOrientation;
		protected uint _persistedPrintWidth;
		protected uint _persistedBottomMargin;
		protected uint _persistedTopMargin;
		protected uint _persistedLeftMargin;
		protected uint _persistedRightMargin;
		protected short _persistedPublished;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Working copies that the property setters, Validate, SetPrimaryKey and index UpdateRow
		/// change. Reset and OnLoad copy the persisted values back into them.
		/// </summary>
		protected int _currentSORTemplateId;
		protected short _currentSubject;
		protected short _currentLayout;
		protected short _currentOrientation;
		protected uint _currentPrintWidth;
		protected uint _currentBottomMargin;
		protected uint _currentTopMargin;
		protected uint _currentLeftMargin;
		protected uint _currentRightMargin;
		protected short _currentPublished;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		/// <summary>
		/// Per-field events, raised by each setter after the inherited _onValueChange and before
		/// the new value is stored. Subscribers reach them through the public event wrappers near
		/// the end of the class.
		/// </summary>
		protected event OnFieldChange<short> _onSubjectChange;
		protected event OnFieldChange<string> _onViewNameChange;
		protected event OnFieldChange<short> _onLayoutChange;
		protected event OnFieldChange<short> _onOrientationChange;
		protected event OnFieldChange<string> _onOrderByChange;
		protected event OnFieldChange<uint> _onPrintWidthChange;
		protected event OnFieldChange<uint> _onBottomMarginChange;
		protected event OnFieldChange<uint> _onTopMarginChange;
		protected event OnFieldChange<uint> _onLeftMarginChange;
		protected event OnFieldChange<uint> _onRightMarginChange;
		protected event OnFieldChange<short> _onPublishedChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		/// <summary>
		/// Untyped access by column name, used where the caller holds only a field name. Each case
		/// forwards to the typed property, so reads return current values and writes go through the
		/// setter logic.
		/// </summary>
		public override object this[ string fieldName ]
		{
			get
			{
				// Names are matched case-insensitively and with underscores ignored, so
				// "Print_Width", "PRINTWIDTH" and "printwidth" all select PrintWidth.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "sortemplateid":
						return this.SORTemplateId;
					case "subject":
						return this.Subject;
					case "viewname":
						return this.ViewName;
					case "layout":
						return this.Layout;
					case "orientation":
						return this.Orientation;
					case "orderby":
						return this.OrderBy;
					case "printwidth":
						return this.PrintWidth;
					case "bottommargin":
						return this.BottomMargin;
					case "topmargin":
						return this.TopMargin;
					case "leftmargin":
						return this.LeftMargin;
					case "rightmargin":
						return this.RightMargin;
					case "published":
						return this.Published;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;

					default:
						// A name that matches no column throws here rather than returning null.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each cast is an unboxing, so the boxed value must be of exactly the column's
				// type. A boxed int for Subject or a boxed int for PrintWidth throws
				// InvalidCastException, and null for a value-type column fails as well.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "sortemplateid":
						// The primary key is read-only through this path. It gets its value only
						// from SetPrimaryKey or an index UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "subject":
						this.Subject = (short)value;
						break;
					case "viewname":
						this.ViewName = (string)value;
						break;
					case "layout":
						this.Layout = (short)value;
						break;
					case "orientation":
						this.Orientation = (short)value;
						break;
					case "orderby":
						this.OrderBy = (string)value;
						break;
					case "printwidth":
						this.PrintWidth = (uint)value;
						break;
					case "bottommargin":
						this.BottomMargin = (uint)value;
						break;
					case "topmargin":
						this.TopMargin = (uint)value;
						break;
					case "leftmargin":
						this.LeftMargin = (uint)value;
						break;
					case "rightmargin":
						this.RightMargin = (uint)value;
						break;
					case "published":
						this.Published = (short)value;
						break;
					case "registered":
						this.Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Has the same name mapping and casts as the indexer setter. Because it assigns through
		/// the properties, each change still runs the permission demand and raises the change
		/// events.
		/// </summary>
		protected override void InternalSetValue(string pFieldName, object pValue)
		{
			switch (pFieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "sortemplateid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "subject":
					this.Subject = (short)pValue;
					break;
				case "viewname":
					this.ViewName = (string)pValue;
					break;
				case "layout":
					this.Layout = (short)pValue;
					break;
				case "orientation":
					this.Orientation = (short)pValue;
					break;
				case "orderby":
					this.OrderBy = (string)pValue;
					break;
				case "printwidth":
					this.PrintWidth = (uint)pValue;
					break;
				case "bottommargin":
					this.BottomMargin = (uint)pValue;
					break;
				case "topmargin":
					this.TopMargin = (uint)pValue;
					break;
				case "leftmargin":
					this.LeftMargin = (uint)pValue;
					break;
				case "rightmargin":
					this.RightMargin = (uint)pValue;
					break;
				case "published":
					this.Published = (short)pValue;
					break;
				case "registered":
					this.Registered = (DateTime)pValue;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)pValue;
					break;
				case "updated":
					this.Updated = (DateTime)pValue;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)pValue;
					break;
				case "updatedcount":
					this.UpdatedCount = (short)pValue;
					break;

				default:
					throw new ArgumentException("Unknown field: " + pFieldName);
			}
		}

		public override object GetPersistedFieldValue( FieldInfo field )
		{
			// && binds tighter than ||. A saved row answers only for the very same table info
			// object, while a new row answers for any table info that IsSameTable accepts. Every
			// other field gets null.
			if (object.ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "sortemplateid":
						// When the caller lacks read right on a field, the method hides its value
						// behind the type's default: 0 for numbers, string.Empty for text and
						// DateTime.MinValue for dates. A caller therefore can't tell a hidden zero
						// from a stored zero without IsPersistedFieldValueKnown.
						return this._sentries.FieldRight(this._tableInfo.SORTemplateId).CanDo(EFieldRight.Read) ? this._persistedSORTemplateId : 0;
					case "subject":
						return this._sentries.FieldRight(this._tableInfo.Subject).CanDo(EFieldRight.Read) ? this._persistedSubject : (short)0;
					case "viewname":
					{
						if (!this._sentries.FieldRight(this._tableInfo.ViewName).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return this._persistedViewName;
					}
					case "layout":
						return this._sentries.FieldRight(this._tableInfo.Layout).CanDo(EFieldRight.Read) ? this._persistedLayout : (short)0;
					case "orientation":
						return this._sentries.FieldRight(this._tableInfo.Orientation).CanDo(EFieldRight.Read) ? this._persistedOrientation : (short)0;
					case "orderby":
					{
						if (!this._sentries.FieldRight(this._tableInfo.OrderBy).CanDo(EFieldRight.Read))
						{
							return string.Empty;
						}
						return this._persistedOrderBy;
					}
					case "printwidth":
						// The literal 0 is converted to uint here, so the boxed result is a uint
						// in both branches and matches what the indexer expects for this column.
						return this._sentries.FieldRight(this._tableInfo.PrintWidth).CanDo(EFieldRight.Read) ? this._persistedPrintWidth : 0;
					case "bottommargin":
						return this._sentries.FieldRight(this._tableInfo.BottomMargin).CanDo(EFieldRight.Read) ? this._persistedBottomMargin : 0;
					case "topmargin":
						return this._sentries.FieldRight(this._tableInfo.TopMargin).CanDo(EFieldRight.Read) ? this._persistedTopMargin : 0;
					case "leftmargin":
						return this._sentries.FieldRight(this._tableInfo.LeftMargin).CanDo(EFieldRight.Read) ? this._persistedLeftMargin : 0;
					case "rightmargin":
						return this._sentries.FieldRight(this._tableInfo.RightMargin).CanDo(EFieldRight.Read) ? this._persistedRightMargin : 0;
					case "published":
						return this._sentries.FieldRight(this._tableInfo.Published).CanDo(EFieldRight.Read) ? this._persistedPublished : (short)0;
					case "registered":
						// DateTime.MinValue is the hidden value for dates, and it is also the
						// starting value of the date fields before any load.
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				// A field from another table gets null, which is distinct from every hidden
				// default above.
				return null;
			}
		}

		/// <summary>
		/// Answers whether GetPersistedFieldValue would return the real stored value. It uses the
		/// same table test and the same read-right check, field by field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field )
		{
			if (object.ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "sortemplateid":
						return this._sentries.FieldRight(this._tableInfo.SORTemplateId).CanDo(EFieldRight.Read);
					case "subject":
						return this._sentries.FieldRight(this._tableInfo.Subject).CanDo(EFieldRight.Read);
					case "viewname":
						return this._sentries.FieldRight(this._tableInfo.ViewName).CanDo(EFieldRight.Read);
					case "layout":
						return this._sentries.FieldRight(this._tableInfo.Layout).CanDo(EFieldRight.Read);
					case "orientation":
						return this._sentries.FieldRight(this._tableInfo.Orientation).CanDo(EFieldRight.Read);
					case "orderby":
						return this._sentries.FieldRight(this._tableInfo.OrderBy).CanDo(EFieldRight.Read);
					case "printwidth":
						return this._sentries.FieldRight(this._tableInfo.PrintWidth).CanDo(EFieldRight.Read);
					case "bottommargin":
						return this._sentries.FieldRight(this._tableInfo.BottomMargin).CanDo(EFieldRight.Read);
					case "topmargin":
						return this._sentries.FieldRight(this._tableInfo.TopMargin).CanDo(EFieldRight.Read);
					case "leftmargin":
						return this._sentries.FieldRight(this._tableInfo.LeftMargin).CanDo(EFieldRight.Read);
					case "rightmargin":
						return this._sentries.FieldRight(this._tableInfo.RightMargin).CanDo(EFieldRight.Read);
					case "published":
						return this._sentries.FieldRight(this._tableInfo.Published).CanDo(EFieldRight.Read);
					case "registered":
						return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":
						return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":
						return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":
						return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":
						return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);

				}
			}

			// Reached for a field from another table, and also for a name that matches no case.
			// Unlike GetPersistedFieldValue, an unknown name yields false instead of an exception.
			return false;
		}
		/// <summary>
		/// Text fields start empty and date fields start at DateTime.MinValue. A row that has never
		/// been loaded therefore compares equal on these columns and isn't dirty because of them.
		/// </summary>
		protected string _persistedViewName = string.Empty;
		protected string _persistedOrderBy = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected string _currentViewName = string.Empty;
		protected string _currentOrderBy = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// The index that locates the row supplies its table info. Without an index, the shared
		/// SORTemplate table info from TablesInfo is used.
		/// </summary>
		protected internal SORTemplateRow( SORTemplateRowIdxBase idx ) : base( idx )
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetSORTemplateTableInfo();
		}

		/// <summary>
		/// Creation goes through ClassFactory, so the object returned may be a registered subtype.
		/// The cast only requires that it is a SORTemplateRow.
		/// </summary>
		public static SORTemplateRow CreateNew()
		{
			return (SORTemplateRow)ClassFactory.Create(typeof(SORTemplateRow));
		}

		/// <summary>
		/// Builds a row from the reader's current record.
		/// </summary>
		public static SORTemplateRow GetFromReader( SoDataReader reader, SORTemplateTableInfo tableInfo )
		{
			SORTemplateRow row = SORTemplateRow.CreateNew();

			// If the primary key column holds null, for instance from an outer join with no match,
			// the row is left unloaded. Its persisted key stays 0, so IsNew is true.
			if (reader[tableInfo.SORTemplateId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// The return statement uses the implicit conversion from the index base. That conversion
		/// creates a row for the search and loads it at once through ToSORTemplateRow.
		/// </summary>
		public static SORTemplateRow GetFromCustomSearch( CustomSearch query )
		{
			return query;
		}

		public static SORTemplateRow GetFromIdxSORTemplateId( int sORTemplateId )
		{
			// The implicit conversion loads the row whose key equals sORTemplateId. Creating the
			// index alone would not run any query.
			return new IdxSORTemplateId(sORTemplateId);
		}

		/// <summary>
		/// Both properties return the same _tableInfo. The second one is typed, so callers can
		/// reach the SORTemplate-specific field infos without casting.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public SORTemplateTableInfo SORTemplateTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Defaulting is delegated entirely to RowDefaulter, which works on this row according to
		/// the strategy.
		/// </summary>
		public override void SetDefaults( DefaulterStrategy strategy )
		{
			RowDefaulter.SetDefaults(this, strategy);

		}

		/// <summary>
		/// Produces text such as "SORTemplate [New] [Dirty] (0) Main, name, ". The view name and
		/// the order-by text are each followed by ", " and appear only when they are not empty.
		/// </summary>
		public override string ToString()
		{
			string s = "SORTemplate ";

			if (this.IsNew) s += "[New] ";
			if (this.IsDirty) s += "[Dirty] ";
			// Shows the current key, so a row marked new by SetRowAsNew prints (-1).
			s += "(" + this.SORTemplateId + ") ";

			if (_currentViewName != string.Empty)
				s += _currentViewName + ", ";
			if (_currentOrderBy != string.Empty)
				s += _currentOrderBy + ", ";

			return s;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key passed to the database is the current value, which a newly saved row
				// receives through SetPrimaryKey.
				return S.Parameter(Convert.ToInt32(_currentSORTemplateId));
			}
		}

		/// <summary>
		/// Tells the base class which column is the primary key; the parameter above supplies its
		/// value.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.SORTemplateId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// The persisted key decides newness, so setting only the current key through
				// SetPrimaryKey doesn't make a row count as saved. That happens only once OnSaved
				// copies the key across.
				return _persistedSORTemplateId == 0;
			}
		}

		/// <summary>
		/// Makes IsNew true. The current key becomes -1, which differs from the persisted 0, so the
		/// row also becomes dirty and its other values are kept for a later insert.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSORTemplateId = 0;
			_currentSORTemplateId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Checks every column, including the key and the bookkeeping columns. For example,
				// a loaded row whose TopMargin was set from 10 to 12 and back to 10 is clean
				// again.
				return _currentSORTemplateId != _persistedSORTemplateId 
				|| _currentSubject != _persistedSubject 
				|| _currentViewName != _persistedViewName 
				|| _currentLayout != _persistedLayout 
				|| _currentOrientation != _persistedOrientation 
				|| _currentOrderBy != _persistedOrderBy 
				|| _currentPrintWidth != _persistedPrintWidth 
				|| _currentBottomMargin != _persistedBottomMargin 
				|| _currentTopMargin != _persistedTopMargin 
				|| _currentLeftMargin != _persistedLeftMargin 
				|| _currentRightMargin != _persistedRightMargin 
				|| _currentPublished != _persistedPublished 
				|| _currentRegistered != _persistedRegistered 
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId 
				|| _currentUpdated != _persistedUpdated 
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId 
				|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Builds the column-to-parameter map that the base class saves. Its contents depend on
		/// whether the row is new.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// For an insert, every column is sent, including the current key and columns that
				// still hold their defaults.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.SORTemplateId] = S.Parameter(_currentSORTemplateId);
					fieldValuePairs[_tableInfo.Subject] = S.Parameter(_currentSubject);
					fieldValuePairs[_tableInfo.ViewName] = S.Parameter(_currentViewName);
					fieldValuePairs[_tableInfo.Layout] = S.Parameter(_currentLayout);
					fieldValuePairs[_tableInfo.Orientation] = S.Parameter(_currentOrientation);
					fieldValuePairs[_tableInfo.OrderBy] = S.Parameter(_currentOrderBy);
					fieldValuePairs[_tableInfo.PrintWidth] = S.Parameter(_currentPrintWidth);
					fieldValuePairs[_tableInfo.BottomMargin] = S.Parameter(_currentBottomMargin);
					fieldValuePairs[_tableInfo.TopMargin] = S.Parameter(_currentTopMargin);
					fieldValuePairs[_tableInfo.LeftMargin] = S.Parameter(_currentLeftMargin);
					fieldValuePairs[_tableInfo.RightMargin] = S.Parameter(_currentRightMargin);
					fieldValuePairs[_tableInfo.Published] = S.Parameter(_currentPublished);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update is keyed by the persisted primary key, so a changed current key is
					// refused instead of being written over another row.
					if (_currentSORTemplateId != _persistedSORTemplateId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SORTemplate.SORTemplateId) should be the same for an SQL UPDATE command!");
					}

					// For an update, only changed columns are sent. For example, changing
					// TopMargin from 10 to 12 and nothing else yields a single TopMargin=12 pair,
					// and a clean row yields an empty map.
					if (_currentSubject != _persistedSubject)
					{
						fieldValuePairs[_tableInfo.Subject] = S.Parameter(_currentSubject);
					}
					if (_currentViewName != _persistedViewName)
					{
						fieldValuePairs[_tableInfo.ViewName] = S.Parameter(_currentViewName);
					}
					if (_currentLayout != _persistedLayout)
					{
						fieldValuePairs[_tableInfo.Layout] = S.Parameter(_currentLayout);
					}
					if (_currentOrientation != _persistedOrientation)
					{
						fieldValuePairs[_tableInfo.Orientation] = S.Parameter(_currentOrientation);
					}
					if (_currentOrderBy != _persistedOrderBy)
					{
						fieldValuePairs[_tableInfo.OrderBy] = S.Parameter(_currentOrderBy);
					}
					if (_currentPrintWidth != _persistedPrintWidth)
					{
						fieldValuePairs[_tableInfo.PrintWidth] = S.Parameter(_currentPrintWidth);
					}
					if (_currentBottomMargin != _persistedBottomMargin)
					{
						fieldValuePairs[_tableInfo.BottomMargin] = S.Parameter(_currentBottomMargin);
					}
					if (_currentTopMargin != _persistedTopMargin)
					{
						fieldValuePairs[_tableInfo.TopMargin] = S.Parameter(_currentTopMargin);
					}
					if (_currentLeftMargin != _persistedLeftMargin)
					{
						fieldValuePairs[_tableInfo.LeftMargin] = S.Parameter(_currentLeftMargin);
					}
					if (_currentRightMargin != _persistedRightMargin)
					{
						fieldValuePairs[_tableInfo.RightMargin] = S.Parameter(_currentRightMargin);
					}
					if (_currentPublished != _persistedPublished)
					{
						fieldValuePairs[_tableInfo.Published] = S.Parameter(_currentPublished);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					}
				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Has no setter. The key changes only through SetPrimaryKey, SetRowAsNew, loading, or an
		/// index UpdateRow.
		/// </summary>
		public virtual int SORTemplateId
		{
			get
			{
				return _currentSORTemplateId;
			}
		}

		public virtual short Subject
		{
			get
			{
				return _currentSubject;
			}
			set
			{
				// The permission demand comes before the comparison. If the demand throws, the
				// field keeps its value and no event is raised.
				SoStrongName.Permission.Demand();

				// Setting the value the field already holds raises no events.
				if (this._currentSubject != value)
				{
					// Handlers run before the store, so during the callback the field still holds
					// the old current value. The handler also receives the persisted value, the
					// old value and the new value as arguments.
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.Subject, _persistedSubject, _currentSubject, value ); }
					if (_onSubjectChange != null) { this._onSubjectChange( this, _persistedSubject, _currentSubject, value ); }
					// The store comes after both events. If a handler throws, the new value is not
					// kept.
					this._currentSubject = value;
				}
			}
		}

		public virtual string ViewName
		{
			get
			{
				return _currentViewName;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// String != compares by content, so assigning a different string object with the
				// same text changes nothing.
				if (this._currentViewName != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.ViewName, _persistedViewName, _currentViewName, value ); }
					if (_onViewNameChange != null) { this._onViewNameChange( this, _persistedViewName, _currentViewName, value ); }
					this._currentViewName = value;
				}
			}
		}

		public virtual short Layout
		{
			get
			{
				return _currentLayout;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// Every typed setter below repeats this order: demand, compare, general event,
				// field event, store.
				if (this._currentLayout != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.Layout, _persistedLayout, _currentLayout, value ); }
					if (_onLayoutChange != null) { this._onLayoutChange( this, _persistedLayout, _currentLayout, value ); }
					this._currentLayout = value;
				}
			}
		}

		public virtual short Orientation
		{
			get
			{
				return _currentOrientation;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (this._currentOrientation != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.Orientation, _persistedOrientation, _currentOrientation, value ); }
					if (_onOrientationChange != null) { this._onOrientationChange( this, _persistedOrientation, _currentOrientation, value ); }
					this._currentOrientation = value;
				}
			}
		}

		public virtual string OrderBy
		{
			get
			{
				return _currentOrderBy;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// The text is stored as given. This class neither trims nor checks it, and only
				// Validate can change it before a save.
				if (this._currentOrderBy != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.OrderBy, _persistedOrderBy, _currentOrderBy, value ); }
					if (_onOrderByChange != null) { this._onOrderByChange( this, _persistedOrderBy, _currentOrderBy, value ); }
					this._currentOrderBy = value;
				}
			}
		}

		public virtual uint PrintWidth
		{
			get
			{
				return _currentPrintWidth;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// The margin and width columns are uint, so negative values can't be stored.
				// Untyped writes must supply a boxed uint.
				if (this._currentPrintWidth != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.PrintWidth, _persistedPrintWidth, _currentPrintWidth, value ); }
					if (_onPrintWidthChange != null) { this._onPrintWidthChange( this, _persistedPrintWidth, _currentPrintWidth, value ); }
					this._currentPrintWidth = value;
				}
			}
		}

		public virtual uint BottomMargin
		{
			get
			{
				return _currentBottomMargin;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// A uint compare, so, for example, 0 versus 5 counts as a change and raises both
				// events.
				if (this._currentBottomMargin != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.BottomMargin, _persistedBottomMargin, _currentBottomMargin, value ); }
					if (_onBottomMarginChange != null) { this._onBottomMarginChange( this, _persistedBottomMargin, _currentBottomMargin, value ); }
					this._currentBottomMargin = value;
				}
			}
		}

		public virtual uint TopMargin
		{
			get
			{
				return _currentTopMargin;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (this._currentTopMargin != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.TopMargin, _persistedTopMargin, _currentTopMargin, value ); }
					if (_onTopMarginChange != null) { this._onTopMarginChange( this, _persistedTopMargin, _currentTopMargin, value ); }
					this._currentTopMargin = value;
				}
			}
		}

		public virtual uint LeftMargin
		{
			get
			{
				return _currentLeftMargin;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (this._currentLeftMargin != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.LeftMargin, _persistedLeftMargin, _currentLeftMargin, value ); }
					if (_onLeftMarginChange != null) { this._onLeftMarginChange( this, _persistedLeftMargin, _currentLeftMargin, value ); }
					this._currentLeftMargin = value;
				}
			}
		}

		public virtual uint RightMargin
		{
			get
			{
				return _currentRightMargin;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (this._currentRightMargin != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.RightMargin, _persistedRightMargin, _currentRightMargin, value ); }
					if (_onRightMarginChange != null) { this._onRightMarginChange( this, _persistedRightMargin, _currentRightMargin, value ); }
					this._currentRightMargin = value;
				}
			}
		}

		public virtual short Published
		{
			get
			{
				return _currentPublished;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// Stored as a short, so untyped writes must supply a boxed short rather than a
				// bool or an int.
				if (this._currentPublished != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.Published, _persistedPublished, _currentPublished, value ); }
					if (_onPublishedChange != null) { this._onPublishedChange( this, _persistedPublished, _currentPublished, value ); }
					this._currentPublished = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// DateTime equality compares ticks only. Two values for the same instant that
				// differ only in Kind count as equal and raise no events.
				if (this._currentRegistered != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value ); }
					if (_onRegisteredChange != null) { this._onRegisteredChange( this, _persistedRegistered, _currentRegistered, value ); }
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// The associate id columns are plain ints. This class doesn't check that they
				// refer to anything.
				if (this._currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value ); }
					if (_onRegisteredAssociateIdChange != null) { this._onRegisteredAssociateIdChange( this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value ); }
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// The Updated stamp changes only when it is assigned. This class doesn't set it
				// during a save.
				if (this._currentUpdated != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value ); }
					if (_onUpdatedChange != null) { this._onUpdatedChange( this, _persistedUpdated, _currentUpdated, value ); }
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				SoStrongName.Permission.Demand();

				if (this._currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value ); }
					if (_onUpdatedAssociateIdChange != null) { this._onUpdatedAssociateIdChange( this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value ); }
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				SoStrongName.Permission.Demand();

				// The counter is a short and is set like any other column. Nothing in this class
				// increments it.
				if (this._currentUpdatedCount != value)
				{
					if (_onValueChange != null) { this._onValueChange( this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value ); }
					if (_onUpdatedCountChange != null) { this._onUpdatedCountChange( this, _persistedUpdatedCount, _currentUpdatedCount, value ); }
					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Public add and remove forward to the protected event fields, so subclasses can raise
		/// these events and outside code can only subscribe to them.
		/// </summary>
		public event OnFieldChange<short> OnSubjectChange { add { this._onSubjectChange += value; } remove { this._onSubjectChange -= value; } }
		public event OnFieldChange<string> OnViewNameChange { add { this._onViewNameChange += value; } remove { this._onViewNameChange -= value; } }
		public event OnFieldChange<short> OnLayoutChange { add { this._onLayoutChange += value; } remove { this._onLayoutChange -= value; } }
		public event OnFieldChange<short> OnOrientationChange { add { this._onOrientationChange += value; } remove { this._onOrientationChange -= value; } }
		public event OnFieldChange<string> OnOrderByChange { add { this._onOrderByChange += value; } remove { this._onOrderByChange -= value; } }
		public event OnFieldChange<uint> OnPrintWidthChange { add { this._onPrintWidthChange += value; } remove { this._onPrintWidthChange -= value; } }
		public event OnFieldChange<uint> OnBottomMarginChange { add { this._onBottomMarginChange += value; } remove { this._onBottomMarginChange -= value; } }
		public event OnFieldChange<uint> OnTopMarginChange { add { this._onTopMarginChange += value; } remove { this._onTopMarginChange -= value; } }
		public event OnFieldChange<uint> OnLeftMarginChange { add { this._onLeftMarginChange += value; } remove { this._onLeftMarginChange -= value; } }
		public event OnFieldChange<uint> OnRightMarginChange { add { this._onRightMarginChange += value; } remove { this._onRightMarginChange -= value; } }
		public event OnFieldChange<short> OnPublishedChange { add { this._onPublishedChange += value; } remove { this._onPublishedChange -= value; } }
		public event OnFieldChange<DateTime> OnRegisteredChange { add { this._onRegisteredChange += value; } remove { this._onRegisteredChange -= value; } }
		public event OnFieldChange<int> OnRegisteredAssociateIdChange { add { this._onRegisteredAssociateIdChange += value; } remove { this._onRegisteredAssociateIdChange -= value; } }
		public event OnFieldChange<DateTime> OnUpdatedChange { add { this._onUpdatedChange += value; } remove { this._onUpdatedChange -= value; } }
		public event OnFieldChange<int> OnUpdatedAssociateIdChange { add { this._onUpdatedAssociateIdChange += value; } remove { this._onUpdatedAssociateIdChange -= value; } }
		public event OnFieldChange<short> OnUpdatedCountChange { add { this._onUpdatedCountChange += value; } remove { this._onUpdatedCountChange -= value; } }

		/// <summary>
		/// Discards unsaved edits by copying every persisted value into its current field, which
		/// leaves IsDirty false. No change events are raised.
		/// </summary>
		protected override void Reset()
		{
			_currentSORTemplateId = _persistedSORTemplateId;
			_currentSubject = _persistedSubject;
			_currentViewName = _persistedViewName;
			_currentLayout = _persistedLayout;
			_currentOrientation = _persistedOrientation;
			_currentOrderBy = _persistedOrderBy;
			_currentPrintWidth = _persistedPrintWidth;
			_currentBottomMargin = _persistedBottomMargin;
			_currentTopMargin = _persistedTopMargin;
			_currentLeftMargin = _persistedLeftMargin;
			_currentRightMargin = _persistedRightMargin;
			_currentPublished = _persistedPublished;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Fills the persisted set from the reader. Each cast is an unboxing, so a column value of
		/// a different boxed type throws InvalidCastException.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
		{
			// Adopts the table info the reader was built with, so later field lookups use the same
			// instance that GetPersistedFieldValue tests by reference.
			_tableInfo = (SORTemplateTableInfo)tableInfo;
			_persistedSORTemplateId = (int)reader[_tableInfo.SORTemplateId];
			_persistedSubject = (short)reader[_tableInfo.Subject];
			_persistedViewName = (string)reader[_tableInfo.ViewName];
			_persistedLayout = (short)reader[_tableInfo.Layout];
			_persistedOrientation = (short)reader[_tableInfo.Orientation];
			_persistedOrderBy = (string)reader[_tableInfo.OrderBy];
			_persistedPrintWidth = (uint)reader[_tableInfo.PrintWidth];
			_persistedBottomMargin = (uint)reader[_tableInfo.BottomMargin];
			_persistedTopMargin = (uint)reader[_tableInfo.TopMargin];
			_persistedLeftMargin = (uint)reader[_tableInfo.LeftMargin];
			_persistedRightMargin = (uint)reader[_tableInfo.RightMargin];
			_persistedPublished = (short)reader[_tableInfo.Published];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copies the loaded values into the current set, so a freshly loaded row is clean and
			// not new unless its key is 0.
			Reset();
		}

		/// <summary>
		/// Sets only the current key. OnSaved later copies it into the persisted key after a
		/// successful insert, and that is when IsNew turns false.
		/// </summary>
		protected override void SetPrimaryKey( int primaryKey )
		{
			_currentSORTemplateId = primaryKey;
		}

		/// <summary>
		/// Passes the batch straight to the base class without adding anything.
		/// </summary>
		protected override void OnSave( BatchSave batchSave )
		{
			base.OnSave(batchSave);
		}

		protected override void OnSaved( bool bSucceeded )
		{
			// After a failed save nothing is copied, so the row keeps its dirty state and the same
			// pairs are produced on a retry.
			if (bSucceeded)
			{
				// Only inserts and updates sync the persisted set. After any other SqlType, the
				// persisted values stay as they were.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					_persistedSORTemplateId = _currentSORTemplateId;
					_persistedSubject = _currentSubject;
					_persistedViewName = _currentViewName;
					_persistedLayout = _currentLayout;
					_persistedOrientation = _currentOrientation;
					_persistedOrderBy = _currentOrderBy;
					_persistedPrintWidth = _currentPrintWidth;
					_persistedBottomMargin = _currentBottomMargin;
					_persistedTopMargin = _currentTopMargin;
					_persistedLeftMargin = _currentLeftMargin;
					_persistedRightMargin = _currentRightMargin;
					_persistedPublished = _currentPublished;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base class is called after the sync, so its handling of a successful save sees
			// persisted and current values that already match.
			base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// Each current field is passed by reference, so the validator can correct values in place.
		/// Those corrections bypass the setters, so they raise no events and run no permission
		/// demand.
		/// </summary>
		public override void Validate( RowValidator rowValidator )
		{
			// The key is validated too, and the order follows the column order used everywhere
			// else in this class.
			rowValidator.ValidateField(ref this._currentSORTemplateId, this._tableInfo.SORTemplateId);
			rowValidator.ValidateField(ref this._currentSubject, this._tableInfo.Subject);
			rowValidator.ValidateField(ref this._currentViewName, this._tableInfo.ViewName);
			rowValidator.ValidateField(ref this._currentLayout, this._tableInfo.Layout);
			rowValidator.ValidateField(ref this._currentOrientation, this._tableInfo.Orientation);
			rowValidator.ValidateField(ref this._currentOrderBy, this._tableInfo.OrderBy);
			rowValidator.ValidateField(ref this._currentPrintWidth, this._tableInfo.PrintWidth);
			rowValidator.ValidateField(ref this._currentBottomMargin, this._tableInfo.BottomMargin);
			rowValidator.ValidateField(ref this._currentTopMargin, this._tableInfo.TopMargin);
			rowValidator.ValidateField(ref this._currentLeftMargin, this._tableInfo.LeftMargin);
			rowValidator.ValidateField(ref this._currentRightMargin, this._tableInfo.RightMargin);
			rowValidator.ValidateField(ref this._currentPublished, this._tableInfo.Published);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}



		/// <summary>
		/// The base for every way of locating SORTemplate rows. Subclasses supply the restriction
		/// and UpdateRow, and this class turns the index into a loaded row or a row collection.
		/// </summary>
		public abstract class SORTemplateRowIdxBase : IdxBase<SORTemplateTableInfo>
		{
			/// <summary>
			/// Each index binds to the shared SORTemplate table info, and the row constructor takes
			/// its table info from the index.
			/// </summary>
			protected SORTemplateRowIdxBase() : base(TablesInfo.GetSORTemplateTableInfo())
			{}

			/// <summary>
			/// <para>Returns the <see cref="T:SORTemplateRow"/> table info object, which can be used to refer various field's properties' data for the SORTemplate data table, and also to get a reference to the entire collection of tables and relations organized by <see cref="T:TablesInfo"/> class.</para>
			/// <para>This property is obsolete.  Use the <see cref="P:TableInfo"/> property, which this property simply calls, instead.</para>
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SORTemplateTableInfo SORTemplateTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// <para>Gets the fully loaded row with no row handler.</para>
			/// <para>This method gets the fully loaded row that is referred to by the IDX object, with no <see cref="T:ITableRowLoadHandler"/> attached.  The resulting row object can be modified and saved to the database as necessary.</para>
			/// </summary>
			/// <returns>The <see cref="T:SORTemplateRow"/> object that corresponds to the database row that this IDX references.</returns>
			public SORTemplateRow ToSORTemplateRow()
			{
				return ToSORTemplateRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// <para>Gets the fully loaded row with a row handler attached.</para>
			/// <para>This method gets the fully loaded row that is referred to by the IDX object, with the specified <see cref="T:ITableRowLoadHandler"/> attached.</para>
			/// </summary>
			/// <param name="handler">An object that implements the <see cref="T:ITableRowLoadHandler"/> interface that will be attached to the newly created row object attached to the domain object.  If the value passed is <b>null</b>, no object will be attached.
			/// </param>
			/// <returns>The <see cref="T:SORTemplateRow"/> object loaded with the row's data.</returns>
			public SORTemplateRow ToSORTemplateRow(ITableRowLoadHandler handler)
			{
				// The assert comes before the row is created and loaded, and it covers both
				// ClassFactory.Create and RowLoad.
				SoStrongName.Permission.Assert();

				// The index is passed to the row constructor, which copies the index's table info
				// into the row.
				SORTemplateRow row = (SORTemplateRow)ClassFactory.Create(
					typeof(SORTemplateRow),
					this);

				// Loading runs after construction, so the optional handler is in place when the
				// row fills from the database.
				row.RowLoad(handler);
				return row;
			}

			/// <summary>Gets the fully loaded row with no <see cref="T:ITableRowLoadHandler"/> object attached.</summary>
			/// <remarks>
			/// <para>This operator is the same as calling ToSORTemplateRow().</para>
			/// <example>
			/// The following example illustrates how to use this method to retrieve a fully loaded <see cref="T:SORTemplateRow"/> using an IDX object.
			/// <code>
			/// SORTemplateRow row;
			/// SORTemplateRow.Idx... idx = new SORTemplateRow.Idx...([parameters]);
			/// 
			/// row = idx; // or row = (SORTemplateRow)idx;
			/// </code>
			/// </example>
			/// </remarks>
			public static implicit operator SORTemplateRow(SORTemplateRowIdxBase pThis)
			{ return pThis.ToSORTemplateRow(); }

			/// <summary>Converts the IDX that refers to this row into a collection of rows.</summary>
			/// <returns>A new <see cref="T:SORTemplateRows"/> collection containing the <see cref="T:SORTemplateRow"/> object from this IDX.</returns>
			public SORTemplateRows ToSORTemplateRows()
			{
				return ToSORTemplateRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>Converts the IDX that refers to this row into a collection of rows with a handler factory attached.</summary>
			/// <param name="tableRowHandlerFactory">The <see cref="T:ITableRowLoadHandlerFactory"/> attached to the collection to be returned.
			/// </param>
			/// <returns>A new <see cref="T:SORTemplateRows"/> collection containing the <see cref="T:SORTemplateRow"/> object from this IDX, with the specified load handler factory attached.</returns>
			public SORTemplateRows ToSORTemplateRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
			{
				// The same assert as for a single row is made before the collection is built from
				// this index and the handler factory.
				SoStrongName.Permission.Assert();

				return (SORTemplateRows)ClassFactory.Create(
					typeof(SORTemplateRows),
					this,
					tableRowHandlerFactory);
			}

			/// <summary>Converts the IDX to a collection object with no attached <see cref="T:ITableRowLoadHandlerFactory"/> object.</summary>
			/// <remarks>
			/// This operator is the same as calling ToSORTemplateRows().
			/// </remarks>
			/// <returns>A <see cref="T:SORTemplateRows"/> collection object.</returns>
			public static implicit operator SORTemplateRows(SORTemplateRowIdxBase pThis)
			{ return pThis.ToSORTemplateRows(); }

		}

		/// <summary>
		/// Adds no members. It is a common parent for the concrete index classes below.
		/// </summary>
		public abstract class SORTemplateRowIdx : SORTemplateRowIdxBase
		{
			protected SORTemplateRowIdx()
			{}
		}

		/// <summary>
		/// Locates a single row by its primary key.
		/// </summary>
		public class IdxSORTemplateId : SORTemplateRowIdx
		{
			private int _sORTemplateId;

			public IdxSORTemplateId(int sORTemplateId)
			{
				_sORTemplateId = sORTemplateId;
			}

			/// <summary>
			/// Copies the index key into the row's current key only. The persisted key is left to
			/// OnLoad and OnSaved.
			/// </summary>
			public override void UpdateRow( TableRowBase baseRow )
			{
				SORTemplateRow row = (SORTemplateRow)baseRow;
				// Nested classes may set the protected field directly, so this bypasses the
				// read-only SORTemplateId property.
				row._currentSORTemplateId = _sORTemplateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Builds a key = @parameter restriction, with the key passed as a parameter
					// rather than inlined.
					return TableInfo.SORTemplateId.Equal(S.Parameter(_sORTemplateId));
				}
			}
		}

		/// <summary>
		/// Lets callers put together their own restriction and ordering and then convert the search
		/// into a row or a collection.
		/// </summary>
		public sealed class CustomSearch : SORTemplateRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch() : base()
			{
				// The ordering object is created once here and has no setter, so callers work on
				// this instance and can't replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing: a free-form search has no key value to put into the row.
			/// </summary>
			public override void UpdateRow( TableRowBase row ) { }

			protected override Restriction InnerRestriction
			{
				// The restriction is null until it is set or combined, and it is handed to the
				// base class as it stands.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				// Assigning replaces everything combined so far, including restrictions added
				// through RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores its argument. Later calls wrap the existing restriction,
			/// so And(a), And(b), Or(c) gives (a And b) Or c.
			/// </summary>
			public void RestrictionAnd( Restriction rightHandSide ) { if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.And(rightHandSide); }
			/// <summary>
			/// Combines the same way as RestrictionAnd, but with Or. Mixing the two groups
			/// conditions from the left in call order.
			/// </summary>
			public void RestrictionOr( Restriction rightHandSide ) { if (_restriction == null) _restriction = rightHandSide; else _restriction = _restriction.Or(rightHandSide); }

		}
	}
}
