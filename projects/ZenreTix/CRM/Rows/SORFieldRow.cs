/*
 * Holds one row of the SORField table as two parallel sets of fields: the persisted values as last
 * loaded or saved, and the current values edited through the property setters. OnLoad fills a row
 * from a reader. Callers then edit it through the typed properties or the name-based indexer.
 * InnerFieldValuePairs turns the row into a column list for an insert or an update, and after a
 * successful save OnSaved copies current into persisted so the row is clean again. Nested index
 * classes describe how rows are found, by key or by a free restriction, and convert implicitly
 * into a loaded row or a row collection.
 */
using System;

using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    #region SORFieldRow class
    
    /// <summary>
    /// The row keeps no state flags: IsNew comes only from the persisted key being 0, and IsDirty
    /// from comparing each current value with its persisted twin. All edits made through the
    /// properties first pass a permission demand, and every real change raises two events before
    /// the value is stored.
    /// </summary>
    public class SORFieldRow
        : TableRowBase
    {
        #region Fields
        /// <summary>
        /// Column descriptors used for reader lookups, rights checks, change events and parameter
        /// collections. The constructor sets it, and OnLoad replaces it with the table info the row
        /// was read with, so later saves use that same descriptor.
        /// </summary>
        SORFieldTableInfo _tableInfo;

        // persisted row - changed only in OnLoad, OnSave, OnSaved
        protected int _persistedSORFieldId;
        protected int _persistedSORSectionId;
        /// <summary>
        /// ContentResId and the four Set* values are unsigned, so they can't go below zero. The
        /// indexer and InternalSetValue need a boxed uint for them; a boxed int fails the unboxing
        /// cast.
        /// </summary>
        protected uint _persistedContentResId;
        protected uint _persistedSetTop;
        protected uint _persistedSetLeft;
        protected uint _persistedSetHeight;
        protected uint _persistedSetWidth;
        /// <summary>
        /// Running through UpdatedCount are stored as short. An unboxing cast from a boxed int to
        /// short throws InvalidCastException, so name-based assignment must pass a real short.
        /// </summary>
        protected short _persistedRunning;
        protected short _persistedFunc;
        protected short _persistedGroupType;
        protected short _persistedVisible;
        protected short _persistedFontSize;
        /// <summary>
        /// FontColor is a plain int, and nothing in this row gives its bits any meaning; it is
        /// passed through unchanged to events, parameters and the indexer.
        /// </summary>
        protected int _persistedFontColor;
        protected short _persistedFontBold;
        protected short _persistedFontItalic;
        protected short _persistedFontStrikethrough;
        protected short _persistedFontUnderline;
        protected short _persistedAlignment;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        // current row - changed as user changes the values through property setters and calls SaveChanges()
        protected int _currentSORFieldId;
        protected int _currentSORSectionId;
        protected uint _currentContentResId;
        protected uint _currentSetTop;
        protected uint _currentSetLeft;
        protected uint _currentSetHeight;
        protected uint _currentSetWidth;
        protected short _currentRunning;
        protected short _currentFunc;
        protected short _currentGroupType;
        protected short _currentVisible;
        protected short _currentFontSize;
        protected int _currentFontColor;
        protected short _currentFontBold;
        protected short _currentFontItalic;
        protected short _currentFontStrikethrough;
        protected short _currentFontUnderline;
        protected short _currentAlignment;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        #endregion Fields

        #region Field Change Events
        /// <summary>
        /// The matching property setter raises each of these after the shared _onValueChange and
        /// before the new value is stored. They are protected, so subclasses can raise or test
        /// them, while outside code subscribes through the public add/remove wrappers further down.
        /// The key has no event because it has no setter.
        /// </summary>
        protected event OnFieldChange<int> _onSORSectionIdChange;
        protected event OnFieldChange<string> _onFieldTypeChange;
        protected event OnFieldChange<string> _onContentChange;
        protected event OnFieldChange<uint> _onContentResIdChange;
        protected event OnFieldChange<uint> _onSetTopChange;
        protected event OnFieldChange<uint> _onSetLeftChange;
        protected event OnFieldChange<uint> _onSetHeightChange;
        protected event OnFieldChange<uint> _onSetWidthChange;
        protected event OnFieldChange<short> _onRunningChange;
        protected event OnFieldChange<short> _onFuncChange;
        protected event OnFieldChange<short> _onGroupTypeChange;
        protected event OnFieldChange<string> _onSgroupChange;
        protected event OnFieldChange<short> _onVisibleChange;
        protected event OnFieldChange<string> _onFontNameChange;
        protected event OnFieldChange<short> _onFontSizeChange;
        protected event OnFieldChange<int> _onFontColorChange;
        protected event OnFieldChange<short> _onFontBoldChange;
        protected event OnFieldChange<short> _onFontItalicChange;
        protected event OnFieldChange<short> _onFontStrikethroughChange;
        protected event OnFieldChange<short> _onFontUnderlineChange;
        protected event OnFieldChange<short> _onAlignmentChange;
        protected event OnFieldChange<string> _onDataFormatChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<short> _onUpdatedCountChange;
        #endregion Field Change Events

        #region Indexer property
        /// <summary>
        /// Access by column name. The name is lowercased with the invariant culture and its
        /// underscores are removed, so "SOR_Field_Id", "sorFieldId" and "SORFIELDID" all select the
        /// "sorfieldid" case.
        /// </summary>
        public override object this[string fieldName]
        {
            get 
            {
                // Each case reads through the public property, so it returns the current value,
                // not the persisted one, boxed in that property's own type. An unknown name throws
                // ArgumentException, and a null name throws NullReferenceException from
                // ToLowerInvariant.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorfieldid":
                      return this.SORFieldId;
                    case "sorsectionid":
                      return this.SORSectionId;
                    case "fieldtype":
                      return this.FieldType;
                    case "content":
                      return this.Content;
                    case "contentresid":
                      return this.ContentResId;
                    case "settop":
                      return this.SetTop;
                    case "setleft":
                      return this.SetLeft;
                    case "setheight":
                      return this.SetHeight;
                    case "setwidth":
                      return this.SetWidth;
                    case "running":
                      return this.Running;
                    case "func":
                      return this.Func;
                    case "grouptype":
                      return this.GroupType;
                    case "sgroup":
                      return this.Sgroup;
                    case "visible":
                      return this.Visible;
                    case "fontname":
                      return this.FontName;
                    case "fontsize":
                      return this.FontSize;
                    case "fontcolor":
                      return this.FontColor;
                    case "fontbold":
                      return this.FontBold;
                    case "fontitalic":
                      return this.FontItalic;
                    case "fontstrikethrough":
                      return this.FontStrikethrough;
                    case "fontunderline":
                      return this.FontUnderline;
                    case "alignment":
                      return this.Alignment;
                    case "dataformat":
                      return this.DataFormat;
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Assignments go through the property setters, so the permission demand, the equality
            // test and both change events apply. Each cast is an unboxing cast that needs the
            // exact type: this["SetTop"] = 5 throws InvalidCastException because 5 is a boxed int,
            // while 5U works. A null value is accepted for the string columns but throws for the
            // value-type ones.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can't be set by name. It changes only through SetPrimaryKey, an
                    // index's UpdateRow, SetRowAsNew or loading.
                    case "sorfieldid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sorsectionid": this.SORSectionId = (int)value; break;
                    case "fieldtype": this.FieldType = (string)value; break;
                    case "content": this.Content = (string)value; break;
                    case "contentresid": this.ContentResId = (uint)value; break;
                    case "settop": this.SetTop = (uint)value; break;
                    case "setleft": this.SetLeft = (uint)value; break;
                    case "setheight": this.SetHeight = (uint)value; break;
                    case "setwidth": this.SetWidth = (uint)value; break;
                    case "running": this.Running = (short)value; break;
                    case "func": this.Func = (short)value; break;
                    case "grouptype": this.GroupType = (short)value; break;
                    case "sgroup": this.Sgroup = (string)value; break;
                    case "visible": this.Visible = (short)value; break;
                    case "fontname": this.FontName = (string)value; break;
                    case "fontsize": this.FontSize = (short)value; break;
                    case "fontcolor": this.FontColor = (int)value; break;
                    case "fontbold": this.FontBold = (short)value; break;
                    case "fontitalic": this.FontItalic = (short)value; break;
                    case "fontstrikethrough": this.FontStrikethrough = (short)value; break;
                    case "fontunderline": this.FontUnderline = (short)value; break;
                    case "alignment": this.Alignment = (short)value; break;
                    case "dataformat": this.DataFormat = (string)value; break;
                    case "registered": this.Registered = (DateTime)value; break;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                    case "updated": this.Updated = (DateTime)value; break;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount": this.UpdatedCount = (short)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        #endregion
        /// <summary>
        /// Uses the same name normalisation and the same casts as the indexer setter, through the
        /// base class's overridable hook. The two switches must list the same columns, or a column
        /// settable one way would be rejected the other way.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sorfieldid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "sorsectionid": this.SORSectionId = (int)value; break;
                case "fieldtype": this.FieldType = (string)value; break;
                case "content": this.Content = (string)value; break;
                case "contentresid": this.ContentResId = (uint)value; break;
                case "settop": this.SetTop = (uint)value; break;
                case "setleft": this.SetLeft = (uint)value; break;
                case "setheight": this.SetHeight = (uint)value; break;
                case "setwidth": this.SetWidth = (uint)value; break;
                case "running": this.Running = (short)value; break;
                case "func": this.Func = (short)value; break;
                case "grouptype": this.GroupType = (short)value; break;
                case "sgroup": this.Sgroup = (string)value; break;
                case "visible": this.Visible = (short)value; break;
                case "fontname": this.FontName = (string)value; break;
                case "fontsize": this.FontSize = (short)value; break;
                case "fontcolor": this.FontColor = (int)value; break;
                case "fontbold": this.FontBold = (short)value; break;
                case "fontitalic": this.FontItalic = (short)value; break;
                case "fontstrikethrough": this.FontStrikethrough = (short)value; break;
                case "fontunderline": this.FontUnderline = (short)value; break;
                case "alignment": this.Alignment = (short)value; break;
                case "dataformat": this.DataFormat = (string)value; break;
                case "registered": this.Registered = (DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        /// <summary>
        /// Returns the stored value as last loaded or saved, never the pending edit. For a loaded
        /// row, the field's Parent must equal this row's TableInfo under ==. A new row accepts any
        /// parent for which IsSameTable holds. Any other field gets null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                // Names are normalised the same way as in the indexer, so the field's Name may use
                // any case and underscores.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                  // Without read rights, the type's default replaces the stored value: 0, 0U,
                  // (short)0, string.Empty or DateTime.MinValue. Each default has the column's own
                  // type, so a caller unboxing the result to that type works whether or not the
                  // value was masked.
                  case "sorfieldid": return _sentries.FieldRight(_tableInfo.SORFieldId).CanDo(EFieldRight.Read)? _persistedSORFieldId:0;
                  case "sorsectionid": return _sentries.FieldRight(_tableInfo.SORSectionId).CanDo(EFieldRight.Read)? _persistedSORSectionId:0;
                  case "fieldtype": return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read)? _persistedFieldType:string.Empty;
                  case "content": return _sentries.FieldRight(_tableInfo.Content).CanDo(EFieldRight.Read)? _persistedContent:string.Empty;
                  case "contentresid": return _sentries.FieldRight(_tableInfo.ContentResId).CanDo(EFieldRight.Read)? _persistedContentResId:0U;
                  case "settop": return _sentries.FieldRight(_tableInfo.SetTop).CanDo(EFieldRight.Read)? _persistedSetTop:0U;
                  case "setleft": return _sentries.FieldRight(_tableInfo.SetLeft).CanDo(EFieldRight.Read)? _persistedSetLeft:0U;
                  case "setheight": return _sentries.FieldRight(_tableInfo.SetHeight).CanDo(EFieldRight.Read)? _persistedSetHeight:0U;
                  case "setwidth": return _sentries.FieldRight(_tableInfo.SetWidth).CanDo(EFieldRight.Read)? _persistedSetWidth:0U;
                  case "running": return _sentries.FieldRight(_tableInfo.Running).CanDo(EFieldRight.Read)? _persistedRunning:(short)0;
                  case "func": return _sentries.FieldRight(_tableInfo.Func).CanDo(EFieldRight.Read)? _persistedFunc:(short)0;
                  case "grouptype": return _sentries.FieldRight(_tableInfo.GroupType).CanDo(EFieldRight.Read)? _persistedGroupType:(short)0;
                  case "sgroup": return _sentries.FieldRight(_tableInfo.Sgroup).CanDo(EFieldRight.Read)? _persistedSgroup:string.Empty;
                  case "visible": return _sentries.FieldRight(_tableInfo.Visible).CanDo(EFieldRight.Read)? _persistedVisible:(short)0;
                  case "fontname": return _sentries.FieldRight(_tableInfo.FontName).CanDo(EFieldRight.Read)? _persistedFontName:string.Empty;
                  case "fontsize": return _sentries.FieldRight(_tableInfo.FontSize).CanDo(EFieldRight.Read)? _persistedFontSize:(short)0;
                  case "fontcolor": return _sentries.FieldRight(_tableInfo.FontColor).CanDo(EFieldRight.Read)? _persistedFontColor:0;
                  case "fontbold": return _sentries.FieldRight(_tableInfo.FontBold).CanDo(EFieldRight.Read)? _persistedFontBold:(short)0;
                  case "fontitalic": return _sentries.FieldRight(_tableInfo.FontItalic).CanDo(EFieldRight.Read)? _persistedFontItalic:(short)0;
                  case "fontstrikethrough": return _sentries.FieldRight(_tableInfo.FontStrikethrough).CanDo(EFieldRight.Read)? _persistedFontStrikethrough:(short)0;
                  case "fontunderline": return _sentries.FieldRight(_tableInfo.FontUnderline).CanDo(EFieldRight.Read)? _persistedFontUnderline:(short)0;
                  case "alignment": return _sentries.FieldRight(_tableInfo.Alignment).CanDo(EFieldRight.Read)? _persistedAlignment:(short)0;
                  case "dataformat": return _sentries.FieldRight(_tableInfo.DataFormat).CanDo(EFieldRight.Read)? _persistedDataFormat:string.Empty;
                  case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? _persistedRegistered:DateTime.MinValue;
                  case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? _persistedRegisteredAssociateId:0;
                  case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? _persistedUpdated:DateTime.MinValue;
                  case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? _persistedUpdatedAssociateId:0;
                  case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? _persistedUpdatedCount:(short)0;
                    // Unknown names throw here, whereas IsPersistedFieldValueKnown returns false
                    // for them.
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
            
        }
        /// <summary>
        /// Applies the same table test as GetPersistedFieldValue and then reports only the read
        /// right. A true result means GetPersistedFieldValue gives the stored value rather than a
        /// masked default.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                  case "sorfieldid": return _sentries.FieldRight(_tableInfo.SORFieldId).CanDo(EFieldRight.Read);
                  case "sorsectionid": return _sentries.FieldRight(_tableInfo.SORSectionId).CanDo(EFieldRight.Read);
                  case "fieldtype": return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read);
                  case "content": return _sentries.FieldRight(_tableInfo.Content).CanDo(EFieldRight.Read);
                  case "contentresid": return _sentries.FieldRight(_tableInfo.ContentResId).CanDo(EFieldRight.Read);
                  case "settop": return _sentries.FieldRight(_tableInfo.SetTop).CanDo(EFieldRight.Read);
                  case "setleft": return _sentries.FieldRight(_tableInfo.SetLeft).CanDo(EFieldRight.Read);
                  case "setheight": return _sentries.FieldRight(_tableInfo.SetHeight).CanDo(EFieldRight.Read);
                  case "setwidth": return _sentries.FieldRight(_tableInfo.SetWidth).CanDo(EFieldRight.Read);
                  case "running": return _sentries.FieldRight(_tableInfo.Running).CanDo(EFieldRight.Read);
                  case "func": return _sentries.FieldRight(_tableInfo.Func).CanDo(EFieldRight.Read);
                  case "grouptype": return _sentries.FieldRight(_tableInfo.GroupType).CanDo(EFieldRight.Read);
                  case "sgroup": return _sentries.FieldRight(_tableInfo.Sgroup).CanDo(EFieldRight.Read);
                  case "visible": return _sentries.FieldRight(_tableInfo.Visible).CanDo(EFieldRight.Read);
                  case "fontname": return _sentries.FieldRight(_tableInfo.FontName).CanDo(EFieldRight.Read);
                  case "fontsize": return _sentries.FieldRight(_tableInfo.FontSize).CanDo(EFieldRight.Read);
                  case "fontcolor": return _sentries.FieldRight(_tableInfo.FontColor).CanDo(EFieldRight.Read);
                  case "fontbold": return _sentries.FieldRight(_tableInfo.FontBold).CanDo(EFieldRight.Read);
                  case "fontitalic": return _sentries.FieldRight(_tableInfo.FontItalic).CanDo(EFieldRight.Read);
                  case "fontstrikethrough": return _sentries.FieldRight(_tableInfo.FontStrikethrough).CanDo(EFieldRight.Read);
                  case "fontunderline": return _sentries.FieldRight(_tableInfo.FontUnderline).CanDo(EFieldRight.Read);
                  case "alignment": return _sentries.FieldRight(_tableInfo.Alignment).CanDo(EFieldRight.Read);
                  case "dataformat": return _sentries.FieldRight(_tableInfo.DataFormat).CanDo(EFieldRight.Read);
                  case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                  case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                  case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                  case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                  case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // Reached for a field of another table, for a loaded/new mismatch in the table test,
            // or for a name no case matches.
            return false;
        }

    #region String Fields
    // persisted row - changed only in OnLoad, OnSave, OnSaved
    protected string _persistedFieldType     = string.Empty;
        /// <summary>
        /// The string columns start as string.Empty rather than null, so a fresh row's pairs
        /// compare equal, IsDirty is false and ToString leaves them out.
        /// </summary>
        protected string _persistedContent       = string.Empty;
        protected string _persistedSgroup        = string.Empty;
        protected string _persistedFontName      = string.Empty;
        protected string _persistedDataFormat    = string.Empty;
    // current row - changed as user changes the values through property setters and calls SaveChanges()
    protected string _currentFieldType     = string.Empty;
        protected string _currentContent       = string.Empty;
        protected string _currentSgroup        = string.Empty;
        protected string _currentFontName      = string.Empty;
        protected string _currentDataFormat    = string.Empty;
    #endregion String Fields

    #region DateTime Fields
    // persisted row - changed only in OnLoad, OnSave, OnSaved
    protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// The dates start at DateTime.MinValue, the same value GetPersistedFieldValue returns when
        /// reading is not allowed, so an unset date and a masked one can't be told apart by value.
        /// </summary>
        protected DateTime _persistedUpdated    = DateTime.MinValue;
    // current row - changed as user changes the values through property setters and calls SaveChanges()
    protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated    = DateTime.MinValue;
    #endregion DateTime Fields

        #region Constructor(s)
        /// <summary>
        /// internal protected allows only this assembly or subclasses to build a row directly;
        /// other code goes through CreateNew, GetFromReader or an index conversion.
        /// </summary>
        internal protected SORFieldRow(SORFieldRowIdxBase idx)
            : base(idx)
        {
            // With an index, the row adopts the index's table info, so it matches the descriptor
            // the index's restriction was built on. With none, it uses
            // TablesInfo.GetSORFieldTableInfo().
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSORFieldTableInfo();
        }
        #endregion Constructor(s)

        #region Factory Methods
        /// <summary>
        /// Creation goes through ClassFactory rather than the constructor. The cast throws
        /// InvalidCastException if the factory returns an object that is not a SORFieldRow.
        /// </summary>
        public static SORFieldRow CreateNew()
        {
            return ((SORFieldRow)(ClassFactory.Create(typeof(SORFieldRow))));
        }
        /// <summary>
        /// Always returns a row and never null. If the reader's key column is null, the row is left
        /// unloaded and keeps its zero persisted key, so it reports IsNew. Otherwise Load fills it
        /// using the given table info.
        /// </summary>
        public static SORFieldRow GetFromReader(SoDataReader reader, SORFieldTableInfo tableInfo)
        {
            SORFieldRow obj = CreateNew();
            // The key column is the only one checked. The other columns are read only when the key
            // is present.
            if (reader[tableInfo.SORFieldId] != null)
                obj.Load(reader, tableInfo);
            return (obj);
        }
        /// <summary>
        /// The cast runs the implicit conversion declared on SORFieldRowIdxBase, which creates a
        /// row through ClassFactory and calls RowLoad on it. A null query throws
        /// NullReferenceException inside that conversion.
        /// </summary>
        public static SORFieldRow GetFromCustomSearch(CustomSearch query)
        {
            return (SORFieldRow)query;
        }
        /// <summary>
        /// The key index is built and converted implicitly at once, so the caller receives a loaded
        /// row for that key.
        /// </summary>
        public static SORFieldRow GetFromIdxSORFieldId(int sORFieldId)
        {
            return new IdxSORFieldId(sORFieldId);
        }
        #endregion Factory Methods

        /// <summary>
        /// This override and the typed SORFieldTableInfo property both return _tableInfo; the typed
        /// one spares callers a cast.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public SORFieldTableInfo SORFieldTableInfo
        {
            get { return (_tableInfo); }
        }

        ///  <summary>
        ///  Sets the default values of the row's columns, using the given strategy.
        ///  </summary> 
        ///  <param name="strategy">A value indicating what strategy to use when setting defaults.</param> 
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        #region ToString, Dirty Fields
        /// <summary>
        /// Builds a debug label from the state flags, the current key and whichever string columns
        /// are non-empty. Example: a new row with key 0, FieldType "text" and Content "Total" gives
        /// "SORField [New] [Dirty] (0) text, Total, ", trailing separator included.
        /// </summary>
        public override string ToString()
        {
            string str = "SORField ";
            if(this.IsNew) str += "[New] ";
            if(this.IsDirty) str += "[Dirty] ";
            // SORFieldId is the current key, so the label shows -1 after SetRowAsNew, or a value
            // from SetPrimaryKey before it is persisted.
            str += "(" + this.SORFieldId + ") ";
            if(_currentFieldType != string.Empty) str += _currentFieldType + ", ";
            if(_currentContent != string.Empty) str += _currentContent + ", ";
            if(_currentSgroup != string.Empty) str += _currentSgroup + ", ";
            if(_currentFontName != string.Empty) str += _currentFontName + ", ";
            if(_currentDataFormat != string.Empty) str += _currentDataFormat + ", ";
            return str;
        }
        /// <summary>
        /// Built from the current key, not the persisted one, so after SetPrimaryKey it already
        /// holds the new key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentSORFieldId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SORFieldId; }
        }

        /// <summary>
        /// A persisted key of 0 is the only test. A fresh row and SetRowAsNew both satisfy it, and
        /// OnSaved ends it after a successful insert by copying a non-zero current key into
        /// persisted.
        /// </summary>
        public override bool IsNew
        {
            get
            {
              return (_persistedSORFieldId == 0);
            }
        }
        /// <summary>
        /// Zeroing the persisted key makes IsNew true. The -1 current key differs from that 0, so
        /// IsDirty turns true even when no other column changed. The other columns keep their
        /// values, and the insert column list then carries all of them.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSORFieldId = 0;
            _currentSORFieldId = -1;
        }
        /// <summary>
        /// Checks the 28 current/persisted pairs and returns true at the first difference. Strings
        /// compare by value through string's != operator, so an equal copy is not a change, but
        /// null differs from string.Empty. DateTime compares ticks only, so a difference in Kind
        /// alone is not a change.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentSORFieldId != _persistedSORFieldId) ||
                    (_currentSORSectionId != _persistedSORSectionId) ||
                    (_currentFieldType != _persistedFieldType) ||
                    (_currentContent != _persistedContent) ||
                    (_currentContentResId != _persistedContentResId) ||
                    (_currentSetTop != _persistedSetTop) ||
                    (_currentSetLeft != _persistedSetLeft) ||
                    (_currentSetHeight != _persistedSetHeight) ||
                    (_currentSetWidth != _persistedSetWidth) ||
                    (_currentRunning != _persistedRunning) ||
                    (_currentFunc != _persistedFunc) ||
                    (_currentGroupType != _persistedGroupType) ||
                    (_currentSgroup != _persistedSgroup) ||
                    (_currentVisible != _persistedVisible) ||
                    (_currentFontName != _persistedFontName) ||
                    (_currentFontSize != _persistedFontSize) ||
                    (_currentFontColor != _persistedFontColor) ||
                    (_currentFontBold != _persistedFontBold) ||
                    (_currentFontItalic != _persistedFontItalic) ||
                    (_currentFontStrikethrough != _persistedFontStrikethrough) ||
                    (_currentFontUnderline != _persistedFontUnderline) ||
                    (_currentAlignment != _persistedAlignment) ||
                    (_currentDataFormat != _persistedDataFormat) ||
                    (_currentRegistered != _persistedRegistered) ||
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                    (_currentUpdated != _persistedUpdated) ||
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                    (_currentUpdatedCount != _persistedUpdatedCount);
            }
        }
        #endregion ToString, Dirty Fields

        #region FieldValuePairs
        /// <summary>
        /// Builds the column-to-value list for saving. A new row lists all 28 columns, key
        /// included, while an existing row lists only the columns whose current value differs from
        /// the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection collection = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    // The key goes in as its current value: -1 after SetRowAsNew, 0 on a fresh
                    // row, or whatever SetPrimaryKey stored.
                    collection[_tableInfo.SORFieldId] = S.Parameter(_currentSORFieldId);
                    collection[_tableInfo.SORSectionId] = S.Parameter(_currentSORSectionId);
                    collection[_tableInfo.FieldType] = S.Parameter(_currentFieldType);
                    collection[_tableInfo.Content] = S.Parameter(_currentContent);
                    collection[_tableInfo.ContentResId] = S.Parameter(_currentContentResId);
                    collection[_tableInfo.SetTop] = S.Parameter(_currentSetTop);
                    collection[_tableInfo.SetLeft] = S.Parameter(_currentSetLeft);
                    collection[_tableInfo.SetHeight] = S.Parameter(_currentSetHeight);
                    collection[_tableInfo.SetWidth] = S.Parameter(_currentSetWidth);
                    collection[_tableInfo.Running] = S.Parameter(_currentRunning);
                    collection[_tableInfo.Func] = S.Parameter(_currentFunc);
                    collection[_tableInfo.GroupType] = S.Parameter(_currentGroupType);
                    collection[_tableInfo.Sgroup] = S.Parameter(_currentSgroup);
                    collection[_tableInfo.Visible] = S.Parameter(_currentVisible);
                    collection[_tableInfo.FontName] = S.Parameter(_currentFontName);
                    collection[_tableInfo.FontSize] = S.Parameter(_currentFontSize);
                    collection[_tableInfo.FontColor] = S.Parameter(_currentFontColor);
                    collection[_tableInfo.FontBold] = S.Parameter(_currentFontBold);
                    collection[_tableInfo.FontItalic] = S.Parameter(_currentFontItalic);
                    collection[_tableInfo.FontStrikethrough] = S.Parameter(_currentFontStrikethrough);
                    collection[_tableInfo.FontUnderline] = S.Parameter(_currentFontUnderline);
                    collection[_tableInfo.Alignment] = S.Parameter(_currentAlignment);
                    collection[_tableInfo.DataFormat] = S.Parameter(_currentDataFormat);
                    collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // An update is keyed on the row's identity, so a current key that differs from
                    // the persisted one is refused with SoIllegalOperationException before any
                    // column is added.
                    if (_currentSORFieldId != _persistedSORFieldId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SORField.SORFieldId) should be the same for an SQL UPDATE command!");
                    // Example: in a loaded row where only SetTop went from 10 to 20, the
                    // collection has a single SetTop entry. With no edits it is empty.
                    if (_currentSORSectionId != _persistedSORSectionId)
                        collection[_tableInfo.SORSectionId] = S.Parameter(_currentSORSectionId);
                    if (_currentFieldType != _persistedFieldType)
                        collection[_tableInfo.FieldType] = S.Parameter(_currentFieldType);
                    if (_currentContent != _persistedContent)
                        collection[_tableInfo.Content] = S.Parameter(_currentContent);
                    if (_currentContentResId != _persistedContentResId)
                        collection[_tableInfo.ContentResId] = S.Parameter(_currentContentResId);
                    if (_currentSetTop != _persistedSetTop)
                        collection[_tableInfo.SetTop] = S.Parameter(_currentSetTop);
                    if (_currentSetLeft != _persistedSetLeft)
                        collection[_tableInfo.SetLeft] = S.Parameter(_currentSetLeft);
                    if (_currentSetHeight != _persistedSetHeight)
                        collection[_tableInfo.SetHeight] = S.Parameter(_currentSetHeight);
                    if (_currentSetWidth != _persistedSetWidth)
                        collection[_tableInfo.SetWidth] = S.Parameter(_currentSetWidth);
                    if (_currentRunning != _persistedRunning)
                        collection[_tableInfo.Running] = S.Parameter(_currentRunning);
                    if (_currentFunc != _persistedFunc)
                        collection[_tableInfo.Func] = S.Parameter(_currentFunc);
                    if (_currentGroupType != _persistedGroupType)
                        collection[_tableInfo.GroupType] = S.Parameter(_currentGroupType);
                    if (_currentSgroup != _persistedSgroup)
                        collection[_tableInfo.Sgroup] = S.Parameter(_currentSgroup);
                    if (_currentVisible != _persistedVisible)
                        collection[_tableInfo.Visible] = S.Parameter(_currentVisible);
                    if (_currentFontName != _persistedFontName)
                        collection[_tableInfo.FontName] = S.Parameter(_currentFontName);
                    if (_currentFontSize != _persistedFontSize)
                        collection[_tableInfo.FontSize] = S.Parameter(_currentFontSize);
                    if (_currentFontColor != _persistedFontColor)
                        collection[_tableInfo.FontColor] = S.Parameter(_currentFontColor);
                    if (_currentFontBold != _persistedFontBold)
                        collection[_tableInfo.FontBold] = S.Parameter(_currentFontBold);
                    if (_currentFontItalic != _persistedFontItalic)
                        collection[_tableInfo.FontItalic] = S.Parameter(_currentFontItalic);
                    if (_currentFontStrikethrough != _persistedFontStrikethrough)
                        collection[_tableInfo.FontStrikethrough] = S.Parameter(_currentFontStrikethrough);
                    if (_currentFontUnderline != _persistedFontUnderline)
                        collection[_tableInfo.FontUnderline] = S.Parameter(_currentFontUnderline);
                    if (_currentAlignment != _persistedAlignment)
                        collection[_tableInfo.Alignment] = S.Parameter(_currentAlignment);
                    if (_currentDataFormat != _persistedDataFormat)
                        collection[_tableInfo.DataFormat] = S.Parameter(_currentDataFormat);
                    if (_currentRegistered != _persistedRegistered)
                        collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                // The collection is rebuilt on every read of the property, so it reflects edits
                // made up to that moment.
                return (collection);
            }
        }
        #endregion FieldValuePairs

        #region Properties
        // Primary key properties
        public virtual int SORFieldId
        {
            // Returns the current key, which differs from the persisted one between SetPrimaryKey
            // or SetRowAsNew and a successful OnSaved.
            get { return _currentSORFieldId; }
        }
        /// <summary>
        /// Every setter in this region follows the same order. It demands the permission, skips
        /// values equal to the current one, and raises the shared _onValueChange with the column,
        /// persisted, old and new values. Then it raises the column's own event with the same three
        /// values, and only then stores the value.
        /// </summary>
        public virtual int SORSectionId
        {
            get { return _currentSORSectionId; }
            set
            {
                // The demand comes before the equality test, so even assigning the same value
                // needs the permission. If the demand throws, no event fires and nothing is
                // stored.
                SoStrongName.Permission.Demand();

                // Equal values are skipped, so re-assigning what the field holds raises no event
                // and leaves IsDirty as it was.
                if (_currentSORSectionId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SORSectionId, _persistedSORSectionId, _currentSORSectionId, value);
                    if (_onSORSectionIdChange != null)
                        _onSORSectionIdChange(this, _persistedSORSectionId, _currentSORSectionId, value);
                    // Storing comes last, so handlers reading the property during either event
                    // still see the old value. A handler that throws stops the store and leaves
                    // the old value in place.
                    _currentSORSectionId = value;
                }
            }
        }
        /// <summary>
        /// Compared by value, so assigning a different string object with the same characters does
        /// nothing. Null can be stored, and it then counts as a change against a persisted
        /// string.Empty.
        /// </summary>
        public virtual string FieldType
        {
            get { return _currentFieldType; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFieldType != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FieldType, _persistedFieldType, _currentFieldType, value);
                    if (_onFieldTypeChange != null)
                        _onFieldTypeChange(this, _persistedFieldType, _currentFieldType, value);
                    _currentFieldType = value;
                }
            }
        }
        public virtual string Content
        {
            get { return _currentContent; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentContent != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Content, _persistedContent, _currentContent, value);
                    if (_onContentChange != null)
                        _onContentChange(this, _persistedContent, _currentContent, value);
                    _currentContent = value;
                }
            }
        }
        /// <summary>
        /// Unsigned like the position and size fields. Name-based assignment must pass a boxed
        /// uint.
        /// </summary>
        public virtual uint ContentResId
        {
            get { return _currentContentResId; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentContentResId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.ContentResId, _persistedContentResId, _currentContentResId, value);
                    if (_onContentResIdChange != null)
                        _onContentResIdChange(this, _persistedContentResId, _currentContentResId, value);
                    _currentContentResId = value;
                }
            }
        }
        /// <summary>
        /// SetTop, SetLeft, SetHeight and SetWidth are independent properties. Moving and resizing
        /// at once raises up to four separate rounds of events, and handlers of the first round see
        /// the other three still old.
        /// </summary>
        public virtual uint SetTop
        {
            get { return _currentSetTop; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentSetTop != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SetTop, _persistedSetTop, _currentSetTop, value);
                    if (_onSetTopChange != null)
                        _onSetTopChange(this, _persistedSetTop, _currentSetTop, value);
                    _currentSetTop = value;
                }
            }
        }
        public virtual uint SetLeft
        {
            get { return _currentSetLeft; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentSetLeft != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SetLeft, _persistedSetLeft, _currentSetLeft, value);
                    if (_onSetLeftChange != null)
                        _onSetLeftChange(this, _persistedSetLeft, _currentSetLeft, value);
                    _currentSetLeft = value;
                }
            }
        }
        public virtual uint SetHeight
        {
            get { return _currentSetHeight; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentSetHeight != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SetHeight, _persistedSetHeight, _currentSetHeight, value);
                    if (_onSetHeightChange != null)
                        _onSetHeightChange(this, _persistedSetHeight, _currentSetHeight, value);
                    _currentSetHeight = value;
                }
            }
        }
        public virtual uint SetWidth
        {
            get { return _currentSetWidth; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentSetWidth != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SetWidth, _persistedSetWidth, _currentSetWidth, value);
                    if (_onSetWidthChange != null)
                        _onSetWidthChange(this, _persistedSetWidth, _currentSetWidth, value);
                    _currentSetWidth = value;
                }
            }
        }
        /// <summary>
        /// The short flag-like columns from here on compare as numbers, so a change from 1 to -1 or
        /// to 2 counts like any other.
        /// </summary>
        public virtual short Running
        {
            get { return _currentRunning; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentRunning != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Running, _persistedRunning, _currentRunning, value);
                    if (_onRunningChange != null)
                        _onRunningChange(this, _persistedRunning, _currentRunning, value);
                    _currentRunning = value;
                }
            }
        }
        public virtual short Func
        {
            get { return _currentFunc; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFunc != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Func, _persistedFunc, _currentFunc, value);
                    if (_onFuncChange != null)
                        _onFuncChange(this, _persistedFunc, _currentFunc, value);
                    _currentFunc = value;
                }
            }
        }
        public virtual short GroupType
        {
            get { return _currentGroupType; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentGroupType != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.GroupType, _persistedGroupType, _currentGroupType, value);
                    if (_onGroupTypeChange != null)
                        _onGroupTypeChange(this, _persistedGroupType, _currentGroupType, value);
                    _currentGroupType = value;
                }
            }
        }
        /// <summary>
        /// Sgroup is one of the five string columns that ToString prints when non-empty.
        /// </summary>
        public virtual string Sgroup
        {
            get { return _currentSgroup; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentSgroup != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Sgroup, _persistedSgroup, _currentSgroup, value);
                    if (_onSgroupChange != null)
                        _onSgroupChange(this, _persistedSgroup, _currentSgroup, value);
                    _currentSgroup = value;
                }
            }
        }
        /// <summary>
        /// Visible is stored as a short rather than a bool, so any short value is kept as given.
        /// </summary>
        public virtual short Visible
        {
            get { return _currentVisible; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentVisible != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Visible, _persistedVisible, _currentVisible, value);
                    if (_onVisibleChange != null)
                        _onVisibleChange(this, _persistedVisible, _currentVisible, value);
                    _currentVisible = value;
                }
            }
        }
        public virtual string FontName
        {
            get { return _currentFontName; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontName != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontName, _persistedFontName, _currentFontName, value);
                    if (_onFontNameChange != null)
                        _onFontNameChange(this, _persistedFontName, _currentFontName, value);
                    _currentFontName = value;
                }
            }
        }
        public virtual short FontSize
        {
            get { return _currentFontSize; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontSize != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontSize, _persistedFontSize, _currentFontSize, value);
                    if (_onFontSizeChange != null)
                        _onFontSizeChange(this, _persistedFontSize, _currentFontSize, value);
                    _currentFontSize = value;
                }
            }
        }
        /// <summary>
        /// Changes compare the whole int, so any bit difference raises the events.
        /// </summary>
        public virtual int FontColor
        {
            get { return _currentFontColor; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontColor != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontColor, _persistedFontColor, _currentFontColor, value);
                    if (_onFontColorChange != null)
                        _onFontColorChange(this, _persistedFontColor, _currentFontColor, value);
                    _currentFontColor = value;
                }
            }
        }
        public virtual short FontBold
        {
            get { return _currentFontBold; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontBold != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontBold, _persistedFontBold, _currentFontBold, value);
                    if (_onFontBoldChange != null)
                        _onFontBoldChange(this, _persistedFontBold, _currentFontBold, value);
                    _currentFontBold = value;
                }
            }
        }
        public virtual short FontItalic
        {
            get { return _currentFontItalic; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontItalic != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontItalic, _persistedFontItalic, _currentFontItalic, value);
                    if (_onFontItalicChange != null)
                        _onFontItalicChange(this, _persistedFontItalic, _currentFontItalic, value);
                    _currentFontItalic = value;
                }
            }
        }
        public virtual short FontStrikethrough
        {
            get { return _currentFontStrikethrough; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontStrikethrough != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontStrikethrough, _persistedFontStrikethrough, _currentFontStrikethrough, value);
                    if (_onFontStrikethroughChange != null)
                        _onFontStrikethroughChange(this, _persistedFontStrikethrough, _currentFontStrikethrough, value);
                    _currentFontStrikethrough = value;
                }
            }
        }
        public virtual short FontUnderline
        {
            get { return _currentFontUnderline; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentFontUnderline != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.FontUnderline, _persistedFontUnderline, _currentFontUnderline, value);
                    if (_onFontUnderlineChange != null)
                        _onFontUnderlineChange(this, _persistedFontUnderline, _currentFontUnderline, value);
                    _currentFontUnderline = value;
                }
            }
        }
        public virtual short Alignment
        {
            get { return _currentAlignment; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentAlignment != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Alignment, _persistedAlignment, _currentAlignment, value);
                    if (_onAlignmentChange != null)
                        _onAlignmentChange(this, _persistedAlignment, _currentAlignment, value);
                    _currentAlignment = value;
                }
            }
        }
        public virtual string DataFormat
        {
            get { return _currentDataFormat; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentDataFormat != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.DataFormat, _persistedDataFormat, _currentDataFormat, value);
                    if (_onDataFormatChange != null)
                        _onDataFormatChange(this, _persistedDataFormat, _currentDataFormat, value);
                    _currentDataFormat = value;
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind raises no event and keeps the old value, Kind included.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }
        /// <summary>
        /// The associate id columns are plain ints with no lookup here; any int, including 0, is
        /// stored as given.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        /// <summary>
        /// A short, so the stored count can't exceed 32767; the setter stores exactly what it is
        /// given.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                SoStrongName.Permission.Demand();

                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if (_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion Properties

        #region On[Field]Change event adder/remover
        /// <summary>
        /// Each public event forwards add and remove to its protected backing event, so subscribers
        /// registered here are the ones the setters raise.
        /// </summary>
        public event OnFieldChange<int> OnSORSectionIdChange { add { _onSORSectionIdChange += value; } remove { _onSORSectionIdChange -= value; } }
        public event OnFieldChange<string> OnFieldTypeChange { add { _onFieldTypeChange += value; } remove { _onFieldTypeChange -= value; } }
        public event OnFieldChange<string> OnContentChange { add { _onContentChange += value; } remove { _onContentChange -= value; } }
        public event OnFieldChange<uint> OnContentResIdChange { add { _onContentResIdChange += value; } remove { _onContentResIdChange -= value; } }
        public event OnFieldChange<uint> OnSetTopChange { add { _onSetTopChange += value; } remove { _onSetTopChange -= value; } }
        public event OnFieldChange<uint> OnSetLeftChange { add { _onSetLeftChange += value; } remove { _onSetLeftChange -= value; } }
        public event OnFieldChange<uint> OnSetHeightChange { add { _onSetHeightChange += value; } remove { _onSetHeightChange -= value; } }
        public event OnFieldChange<uint> OnSetWidthChange { add { _onSetWidthChange += value; } remove { _onSetWidthChange -= value; } }
        public event OnFieldChange<short> OnRunningChange { add { _onRunningChange += value; } remove { _onRunningChange -= value; } }
        public event OnFieldChange<short> OnFuncChange { add { _onFuncChange += value; } remove { _onFuncChange -= value; } }
        public event OnFieldChange<short> OnGroupTypeChange { add { _onGroupTypeChange += value; } remove { _onGroupTypeChange -= value; } }
        public event OnFieldChange<string> OnSgroupChange { add { _onSgroupChange += value; } remove { _onSgroupChange -= value; } }
        public event OnFieldChange<short> OnVisibleChange { add { _onVisibleChange += value; } remove { _onVisibleChange -= value; } }
        public event OnFieldChange<string> OnFontNameChange { add { _onFontNameChange += value; } remove { _onFontNameChange -= value; } }
        public event OnFieldChange<short> OnFontSizeChange { add { _onFontSizeChange += value; } remove { _onFontSizeChange -= value; } }
        public event OnFieldChange<int> OnFontColorChange { add { _onFontColorChange += value; } remove { _onFontColorChange -= value; } }
        public event OnFieldChange<short> OnFontBoldChange { add { _onFontBoldChange += value; } remove { _onFontBoldChange -= value; } }
        public event OnFieldChange<short> OnFontItalicChange { add { _onFontItalicChange += value; } remove { _onFontItalicChange -= value; } }
        public event OnFieldChange<short> OnFontStrikethroughChange { add { _onFontStrikethroughChange += value; } remove { _onFontStrikethroughChange -= value; } }
        public event OnFieldChange<short> OnFontUnderlineChange { add { _onFontUnderlineChange += value; } remove { _onFontUnderlineChange -= value; } }
        public event OnFieldChange<short> OnAlignmentChange { add { _onAlignmentChange += value; } remove { _onAlignmentChange -= value; } }
        public event OnFieldChange<string> OnDataFormatChange { add { _onDataFormatChange += value; } remove { _onDataFormatChange -= value; } }
        public event OnFieldChange<DateTime> OnRegisteredChange { add { _onRegisteredChange += value; } remove { _onRegisteredChange -= value; } }
        public event OnFieldChange<int> OnRegisteredAssociateIdChange { add { _onRegisteredAssociateIdChange += value; } remove { _onRegisteredAssociateIdChange -= value; } }
        public event OnFieldChange<DateTime> OnUpdatedChange { add { _onUpdatedChange += value; } remove { _onUpdatedChange -= value; } }
        public event OnFieldChange<int> OnUpdatedAssociateIdChange { add { _onUpdatedAssociateIdChange += value; } remove { _onUpdatedAssociateIdChange -= value; } }
        public event OnFieldChange<short> OnUpdatedCountChange { add { _onUpdatedCountChange += value; } remove { _onUpdatedCountChange -= value; } }
        #endregion On[Field]Change event adder/remover

    #region Event-handling internals
    /// <summary>
    /// Discards pending edits by copying every persisted value back into current. The direct field
    /// assignments bypass the setters, so there is no permission demand and no change event, and
    /// IsDirty is false afterwards.
    /// </summary>
    protected override void Reset()
    {
      _currentSORFieldId = _persistedSORFieldId;
      _currentSORSectionId = _persistedSORSectionId;
      _currentFieldType = _persistedFieldType;
      _currentContent = _persistedContent;
      _currentContentResId = _persistedContentResId;
      _currentSetTop = _persistedSetTop;
      _currentSetLeft = _persistedSetLeft;
      _currentSetHeight = _persistedSetHeight;
      _currentSetWidth = _persistedSetWidth;
      _currentRunning = _persistedRunning;
      _currentFunc = _persistedFunc;
      _currentGroupType = _persistedGroupType;
      _currentSgroup = _persistedSgroup;
      _currentVisible = _persistedVisible;
      _currentFontName = _persistedFontName;
      _currentFontSize = _persistedFontSize;
      _currentFontColor = _persistedFontColor;
      _currentFontBold = _persistedFontBold;
      _currentFontItalic = _persistedFontItalic;
      _currentFontStrikethrough = _persistedFontStrikethrough;
      _currentFontUnderline = _persistedFontUnderline;
      _currentAlignment = _persistedAlignment;
      _currentDataFormat = _persistedDataFormat;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }
        /// <summary>
        /// Replaces the table info with the one the reader was opened with, then fills only the
        /// persisted set, column by column. Each cast must match the type the reader yields for
        /// that column, or it throws, leaving the row partly filled.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SORFieldTableInfo)tableInfo;
      _persistedSORFieldId = (int)reader[_tableInfo.SORFieldId];
      _persistedSORSectionId = (int)reader[_tableInfo.SORSectionId];
      _persistedFieldType = (string)reader[_tableInfo.FieldType];
      _persistedContent = (string)reader[_tableInfo.Content];
      _persistedContentResId = (uint)reader[_tableInfo.ContentResId];
      _persistedSetTop = (uint)reader[_tableInfo.SetTop];
      _persistedSetLeft = (uint)reader[_tableInfo.SetLeft];
      _persistedSetHeight = (uint)reader[_tableInfo.SetHeight];
      _persistedSetWidth = (uint)reader[_tableInfo.SetWidth];
      _persistedRunning = (short)reader[_tableInfo.Running];
      _persistedFunc = (short)reader[_tableInfo.Func];
      _persistedGroupType = (short)reader[_tableInfo.GroupType];
      _persistedSgroup = (string)reader[_tableInfo.Sgroup];
      _persistedVisible = (short)reader[_tableInfo.Visible];
      _persistedFontName = (string)reader[_tableInfo.FontName];
      _persistedFontSize = (short)reader[_tableInfo.FontSize];
      _persistedFontColor = (int)reader[_tableInfo.FontColor];
      _persistedFontBold = (short)reader[_tableInfo.FontBold];
      _persistedFontItalic = (short)reader[_tableInfo.FontItalic];
      _persistedFontStrikethrough = (short)reader[_tableInfo.FontStrikethrough];
      _persistedFontUnderline = (short)reader[_tableInfo.FontUnderline];
      _persistedAlignment = (short)reader[_tableInfo.Alignment];
      _persistedDataFormat = (string)reader[_tableInfo.DataFormat];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Copies the fresh values into current, so a just-loaded row is clean, and IsNew
            // depends only on the loaded key.
            Reset();
        }
        /// <summary>
        /// Only the current key changes. The persisted key, and so IsNew, stay as they were until
        /// OnSaved reports success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSORFieldId = primaryKey;
        }
        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }
        /// <summary>
        /// After a successful insert or update, copies every current value into persisted, so the
        /// row is clean and, with a non-zero key, no longer new. On failure, or for any other
        /// SqlType, nothing is copied, so pending edits stay and IsDirty remains true.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // SqlType comes from the base class. Any value other than insert or update skips
                // the copy.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
          _persistedSORFieldId = _currentSORFieldId;
          _persistedSORSectionId = _currentSORSectionId;
          _persistedFieldType = _currentFieldType;
          _persistedContent = _currentContent;
          _persistedContentResId = _currentContentResId;
          _persistedSetTop = _currentSetTop;
          _persistedSetLeft = _currentSetLeft;
          _persistedSetHeight = _currentSetHeight;
          _persistedSetWidth = _currentSetWidth;
          _persistedRunning = _currentRunning;
          _persistedFunc = _currentFunc;
          _persistedGroupType = _currentGroupType;
          _persistedSgroup = _currentSgroup;
          _persistedVisible = _currentVisible;
          _persistedFontName = _currentFontName;
          _persistedFontSize = _currentFontSize;
          _persistedFontColor = _currentFontColor;
          _persistedFontBold = _currentFontBold;
          _persistedFontItalic = _currentFontItalic;
          _persistedFontStrikethrough = _currentFontStrikethrough;
          _persistedFontUnderline = _currentFontUnderline;
          _persistedAlignment = _currentAlignment;
          _persistedDataFormat = _currentDataFormat;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
                }

            } 
            // The base call runs after the copy in every case, so whatever it does sees the
            // updated persisted values.
            base.OnSaved(bSucceeded);
        }
        /// <summary>
        /// Passes each current value by reference, so the validator can replace it in place, the
        /// key included. Such replacements bypass the setters, so there is no permission demand and
        /// no change event, though IsDirty and InnerFieldValuePairs still see them.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
      rowValidator.ValidateField(ref _currentSORFieldId, _tableInfo.SORFieldId);
      rowValidator.ValidateField(ref _currentSORSectionId, _tableInfo.SORSectionId);
      rowValidator.ValidateField(ref _currentFieldType, _tableInfo.FieldType);
      rowValidator.ValidateField(ref _currentContent, _tableInfo.Content);
      rowValidator.ValidateField(ref _currentContentResId, _tableInfo.ContentResId);
      rowValidator.ValidateField(ref _currentSetTop, _tableInfo.SetTop);
      rowValidator.ValidateField(ref _currentSetLeft, _tableInfo.SetLeft);
      rowValidator.ValidateField(ref _currentSetHeight, _tableInfo.SetHeight);
      rowValidator.ValidateField(ref _currentSetWidth, _tableInfo.SetWidth);
      rowValidator.ValidateField(ref _currentRunning, _tableInfo.Running);
      rowValidator.ValidateField(ref _currentFunc, _tableInfo.Func);
      rowValidator.ValidateField(ref _currentGroupType, _tableInfo.GroupType);
      rowValidator.ValidateField(ref _currentSgroup, _tableInfo.Sgroup);
      rowValidator.ValidateField(ref _currentVisible, _tableInfo.Visible);
      rowValidator.ValidateField(ref _currentFontName, _tableInfo.FontName);
      rowValidator.ValidateField(ref _currentFontSize, _tableInfo.FontSize);
      rowValidator.ValidateField(ref _currentFontColor, _tableInfo.FontColor);
      rowValidator.ValidateField(ref _currentFontBold, _tableInfo.FontBold);
      rowValidator.ValidateField(ref _currentFontItalic, _tableInfo.FontItalic);
      rowValidator.ValidateField(ref _currentFontStrikethrough, _tableInfo.FontStrikethrough);
      rowValidator.ValidateField(ref _currentFontUnderline, _tableInfo.FontUnderline);
      rowValidator.ValidateField(ref _currentAlignment, _tableInfo.Alignment);
      rowValidator.ValidateField(ref _currentDataFormat, _tableInfo.DataFormat);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion Event-handling internals

        #region SORFieldRowIdxBase Class

        /// <summary>
        /// Base class for the index structs.
        /// </summary>
        public abstract class SORFieldRowIdxBase
            : IdxBase<SORFieldTableInfo>
        {
            /// <summary>
            /// Every index is bound to the table info from TablesInfo.GetSORFieldTableInfo(), and a
            /// row built from the index takes that table info in its constructor.
            /// </summary>
            protected SORFieldRowIdxBase()
                : base(TablesInfo.GetSORFieldTableInfo())
            {
            }
            /// <summary>
            /// Returns the same object as the inherited TableInfo. Obsolete with false gives a
            /// compile-time warning only, not an error.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public SORFieldTableInfo SORFieldTableInfo
            {
                get { return this.TableInfo; }
            }

            /// <summary>
            /// Loads the row with no load handler.
            /// </summary>
            public SORFieldRow ToSORFieldRow()
            {
                return ToSORFieldRow(null);
            }

            /// <summary>
            /// Asserts the permission, then has ClassFactory build a SORFieldRow with this index as
            /// argument, and finally calls RowLoad with the given handler. Each call creates and
            /// loads a new row object.
            /// </summary>
            public SORFieldRow ToSORFieldRow(ITableRowLoadHandler handler)
            {
                SoStrongName.Permission.Assert();
                SORFieldRow obj = (SORFieldRow)(ClassFactory.Create(typeof(SORFieldRow), this));
                obj.RowLoad(handler);
                return obj;
            }
            /// <summary>
            /// Lets an index stand wherever a row is expected, as GetFromIdxSORFieldId and
            /// GetFromCustomSearch use it. Each conversion loads a new row, and a null index throws
            /// NullReferenceException.
            /// </summary>
            public static implicit operator SORFieldRow(SORFieldRowIdxBase pThis)
            {
                return pThis.ToSORFieldRow();
            }
            public SORFieldRows ToSORFieldRows()
            {
                return ToSORFieldRows(null);
            }
            /// <summary>
            /// Same pattern for the collection form: asserts the permission, then passes this index
            /// and the handler factory to ClassFactory.
            /// </summary>
            public SORFieldRows ToSORFieldRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SoStrongName.Permission.Assert();
                return (SORFieldRows)(ClassFactory.Create(typeof(SORFieldRows), this, tableRowHandlerFactory));
            }

            /// <summary>
            /// The target type of an assignment decides which of the two conversions runs:
            /// SORFieldRow gives one loaded row, SORFieldRows gives the collection.
            /// </summary>
            public static implicit operator SORFieldRows(SORFieldRowIdxBase pThis)
            {
                return pThis.ToSORFieldRows();
            }
        }
        #endregion Idx Class IdxSORFieldId

        #region Idx Class SORFieldRowIdx

        /// <summary>
        /// Base class - do not inherit from this, instead use the class SORFieldRowIdxBase.
        /// </summary>
        public abstract class SORFieldRowIdx
            : SORFieldRowIdxBase
        {
        }
        #endregion

        /// <summary>
        /// Index that selects the row whose SORFieldId equals the given key.
        /// </summary>
        public class IdxSORFieldId : SORFieldRowIdx
        {
            int _sORFieldId;
            public IdxSORFieldId(int sORFieldId)
            {
                _sORFieldId = sORFieldId;
            }
            /// <summary>
            /// Writes the index's key straight into the row's current key, since the property has
            /// no setter. The persisted key is left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
              ((SORFieldRow)baseRow)._currentSORFieldId = _sORFieldId;
            }
            /// <summary>
            /// The restriction is equality on the SORFieldId column, with the stored key passed
            /// through S.Parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SORFieldId.Equal(S.Parameter(_sORFieldId)); }
            }

        }
        #region CustomSearch Class
        /// <summary>
        /// An index for a search.
        /// </summary>
        public sealed class CustomSearch : SORFieldRowIdx
        {
            /// <summary>
            /// Null until set or combined. RestrictionAnd and RestrictionOr treat null as having no
            /// condition yet.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;
            /// <summary>
            /// The order object is created up front, and OrderBy has no setter, so it is never null
            /// and callers always work on this same instance.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Does nothing. Unlike the key index, a search has no key to write into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Assigning replaces any restriction built so far by RestrictionAnd or RestrictionOr;
            /// null is accepted and resets the search to no condition.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// This method is convenient if you have a lot of restrictions that you want to ANDed together.
            /// You don’t have to check for null, like in the code:
            /// 
            /// if(cs.Restriction == null)
            ///   cs.Restriction = ncs.Company.Name.Equal(S.Parameter(companyName));
            /// else
            ///   cs.Restriction = cs.Restriction.And(ncs.Company.Name.Equal(S.Parameter(companyName)));
            /// 
            /// Instead you can write:
            /// 
            /// cs.RestrictionAnd(ncs.Company.Name.Equal(S.Parameter(companyName)));
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: RestrictionAnd(a) leaves a, and a second call with b gives a.And(b). A
                // third call with c gives a.And(b).And(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Mirror of RestrictionAnd using Or. Each call wraps everything built so far, so
            /// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion CustomSearch Class
    }
    #endregion SORFieldRow class
}
