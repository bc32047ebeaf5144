/*
 * Maps one row of the UDSaleLarge table to an object that keeps two copies of every column: the
 * values last read from or saved to the database, and the values being edited. Comparing the two
 * copies tells whether the row is new, whether it is dirty, and which columns go into an INSERT or
 * UPDATE. Reads and writes of the nine string columns are checked against per-field rights held in
 * _sentries: callers without read right see empty strings, and writes demand write right. Rows are
 * made by CreateNew, by GetFromReader, or by the nested index classes, which build the
 * restriction, create the row through ClassFactory with the index passed to the constructor, and
 * have it load itself. OnLoad fills the persisted copy and Reset mirrors it into the current one,
 * and after a successful insert or update OnSavedAsync copies the current values back to
 * persisted.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Restrictions;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row class for one table, made of the primary key UdsalelargeId plus the string columns
    /// String41 to String49, each held as a persisted field and a current field.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDSaleLargeRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup and rights check. The constructor sets it,
        /// and OnLoad replaces it with the table info the reader was read with.
        /// </summary>
        private ZenreTix.CRM.Data.UDSaleLargeTableInfo _tableInfo;

        /// <summary>
        /// Key as last read or saved. A value of 0 means the row has never been stored, and that is
        /// the test IsNew uses.
        /// </summary>
        protected int _persistedUdsalelargeId;
        /// <summary>
        /// Key used for the next save. SetPrimaryKey, SetRowAsNew and IdxUdsalelargeId.UpdateRow
        /// change it without touching the persisted key, so any mismatch marks the row dirty.
        /// </summary>
        protected int _currentUdsalelargeId;

        /// <summary>
        /// Looks up a column by name. The name is lower-cased with the invariant culture and
        /// underscores are removed before matching, so "String_41", "STRING41" and "string41" all
        /// select String41. Reads and writes go through the typed properties, so the same read and
        /// write rights apply as with direct property access.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                   case "udsalelargeid":
                        return this.UdsalelargeId;
                   case "string41":
                        return this.String41;
                   case "string42":
                        return this.String42;
                   case "string43":
                        return this.String43;
                   case "string44":
                        return this.String44;
                   case "string45":
                        return this.String45;
                   case "string46":
                        return this.String46;
                   case "string47":
                        return this.String47;
                   case "string48":
                        return this.String48;
                   case "string49":
                        return this.String49;
                    // A name that matches no column after this normalisation throws
                    // ArgumentException rather than returning null.
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes cast the value with (string). A non-string object throws
            // InvalidCastException, while null passes the cast and reaches the property setter.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    // The key can't be set by name. It changes only through SetPrimaryKey,
                    // SetRowAsNew, OnLoad, OnSavedAsync, Reset or an index's UpdateRow.
                    case "udsalelargeid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                   case "string41":
                        this.String41 = (string)value;
                        break;
                   case "string42":
                        this.String42 = (string)value;
                        break;
                   case "string43":
                        this.String43 = (string)value;
                        break;
                   case "string44":
                        this.String44 = (string)value;
                        break;
                   case "string45":
                        this.String45 = (string)value;
                        break;
                   case "string46":
                        this.String46 = (string)value;
                        break;
                   case "string47":
                        this.String47 = (string)value;
                        break;
                   case "string48":
                        this.String48 = (string)value;
                        break;
                   case "string49":
                        this.String49 = (string)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same mapping as the indexer setter, used for name-based assignment. It also refuses the
        /// key and routes strings through the property setters, so write rights are still demanded.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "udsalelargeid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                   case "string41":
                        this.String41 = (string)value;
                        break;
                   case "string42":
                        this.String42 = (string)value;
                        break;
                   case "string43":
                        this.String43 = (string)value;
                        break;
                   case "string44":
                        this.String44 = (string)value;
                        break;
                   case "string45":
                        this.String45 = (string)value;
                        break;
                   case "string46":
                        this.String46 = (string)value;
                        break;
                   case "string47":
                        this.String47 = (string)value;
                        break;
                   case "string48":
                        this.String48 = (string)value;
                        break;
                   case "string49":
                        this.String49 = (string)value;
                        break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value a column had when the row was last loaded or saved. For a stored row
        /// the field's Parent must be this row's own table info (compared with ==); for a new row
        /// any table info that IsSameTable accepts is enough. Without read right the key comes back
        /// as 0 and strings as string.Empty instead of the stored value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) ||
                (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "udsalelargeid":
                        // Without read right the key reads as 0, which is the same value a
                        // never-stored row holds.
                        return (!this._sentries.FieldRight(this._tableInfo.UdsalelargeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 0 : this._persistedUdsalelargeId;
                    case "string41":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String41).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString41;
                    case "string42":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String42).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString42;
                    case "string43":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String43).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString43;
                    case "string44":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String44).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString44;
                    case "string45":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String45).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString45;
                    case "string46":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String46).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString46;
                    case "string47":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String47).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString47;
                    case "string48":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String48).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString48;
                    case "string49":
                        return 
                            (!this._sentries.FieldRight(this._tableInfo.String49).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? 
                                string.Empty : 
                                this._persistedString49;
                    // A field of this table whose name matches no column throws here, whereas
                    // IsPersistedFieldValueKnown returns false for the same case.
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Reached when the field belongs to another table, or to another table info object
            // while the row is stored.
            return null;
        }

        /// <summary>
        /// Tells a caller whether GetPersistedFieldValue would give the real stored value. It
        /// applies the same table test, then reports whether read right is granted on that field.
        /// For example, a field the user can't read gives false here, while GetPersistedFieldValue
        /// returns 0 or an empty string for it.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) ||
                (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "udsalelargeid":
                        return this._sentries.FieldRight(this._tableInfo.UdsalelargeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string41":
                            return this._sentries.FieldRight(this._tableInfo.String41).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string42":
                            return this._sentries.FieldRight(this._tableInfo.String42).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string43":
                            return this._sentries.FieldRight(this._tableInfo.String43).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string44":
                            return this._sentries.FieldRight(this._tableInfo.String44).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string45":
                            return this._sentries.FieldRight(this._tableInfo.String45).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string46":
                            return this._sentries.FieldRight(this._tableInfo.String46).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string47":
                            return this._sentries.FieldRight(this._tableInfo.String47).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string48":
                            return this._sentries.FieldRight(this._tableInfo.String48).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        case "string49":
                            return this._sentries.FieldRight(this._tableInfo.String49).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }

            // Reached both for fields of other tables and for names that match no case, since the
            // switch has no default branch.
            return false;

        }

        
        /// <summary>
        /// Persisted string values start empty, matching the current values below, so a freshly
        /// created row is not dirty on any string column.
        /// </summary>
        protected string _persistedString41 = string.Empty;
        
        protected string _persistedString42 = string.Empty;
        
        protected string _persistedString43 = string.Empty;
        
        protected string _persistedString44 = string.Empty;
        
        protected string _persistedString45 = string.Empty;
        
        protected string _persistedString46 = string.Empty;
        
        protected string _persistedString47 = string.Empty;
        
        protected string _persistedString48 = string.Empty;
        
        protected string _persistedString49 = string.Empty;
        

        
        /// <summary>
        /// Current (edited) string values. The properties read and write these, and comparing them
        /// with the persisted values drives IsDirty and the UPDATE column list.
        /// </summary>
        protected string _currentString41 = string.Empty;
        
        protected string _currentString42 = string.Empty;
        
        protected string _currentString43 = string.Empty;
        
        protected string _currentString44 = string.Empty;
        
        protected string _currentString45 = string.Empty;
        
        protected string _currentString46 = string.Empty;
        
        protected string _currentString47 = string.Empty;
        
        protected string _currentString48 = string.Empty;
        
        protected string _currentString49 = string.Empty;
        

        /// <summary>
        /// When an index is given, the row takes that index's table info; with null it falls back
        /// to the shared UDSaleLarge table info from TablesInfo.
        /// </summary>
        protected internal UDSaleLargeRow(UDSaleLargeRowIdxBase idx) : base( idx )
        {
            _tableInfo = idx == null ? 
               TablesInfo.GetUDSaleLargeTableInfo() : 
               idx.TableInfo;
        }

        /// <summary>
        /// Creates an empty row through ClassFactory and casts it. The created object must be this
        /// class or a subclass, or the cast throws InvalidCastException. Both keys start at 0, so
        /// the row is new and not dirty.
        /// </summary>
        public static UDSaleLargeRow CreateNew()
        {
            return (UDSaleLargeRow)ClassFactory.Create(typeof(UDSaleLargeRow));
        }

        /// <summary>
        /// Builds a row from the reader's current position using the given column metadata. When
        /// the key column reads as null, the method returns an empty new row instead of null, so
        /// callers should test IsNew rather than null.
        /// </summary>
        public static UDSaleLargeRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.UDSaleLargeTableInfo tableInfo)
        {
            var upd = CreateNew();

            if (reader[tableInfo.UdsalelargeId] != null)
                upd.Load(reader, tableInfo);

            return upd;
        }



        /// <summary>
        /// Create a UDSaleLargeRow from a custom search query
        /// </summary>
        /// <param name="query">The query, which specifies all aspects of the search</param>
        /// <returns>The found UDSaleLargeRow, or null if no UDSaleLargeRow could be found</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDSaleLargeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
			return await query.ToUDSaleLargeRowAsync(cancellationToken);
        }
        /// <summary>
        /// Looks a row up by key: it builds an IdxUdsalelargeId for the value and lets that index
        /// create and load the row.
        /// </summary>
        public static async Task<UDSaleLargeRow> GetFromIdxUdsalelargeIdAsync(int udsalelargeId, CancellationToken cancellationToken = default)
        {
            IdxUdsalelargeId query = new IdxUdsalelargeId( udsalelargeId );
			return await query.ToUDSaleLargeRowAsync(cancellationToken);
        }
        /// <summary>
        /// Returns the same object as UDSaleLargeTableInfo, typed as the base TableInfo that
        /// TableRowBase expects.
        /// </summary>
        public override 
                 ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }

        /// <summary>
        /// Typed view of the same table info, giving direct access to column fields such as
        /// String41.
        /// </summary>
        public ZenreTix.CRM.Data.UDSaleLargeTableInfo UDSaleLargeTableInfo
        {
            get
            {
                return this._tableInfo;
            }
        }
        
        /// <summary>
        /// Fills in default values by handing this row and the chosen strategy to RowDefaulter.
        /// </summary>
        public override
        async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debug text from the current fields directly, bypassing read rights. For
        /// example, a new row with String41 set to "A" and String43 set to "B" gives "UDSaleLarge
        /// [New] [Dirty] (0) A, B, ". Empty columns are skipped and the trailing comma is kept.
        /// </summary>
        public override string ToString()
        {
            string result = "UDSaleLarge ";

            if (this.IsNew)
            {
                result += "[New] ";
            }
            if (this.IsDirty)
            {
                result += "[Dirty] ";
            }

            result += "(" + this.UdsalelargeId.ToString() + ") ";

            if (this._currentString41 != string.Empty)
            {
                result += this._currentString41 + ", ";
            }
        
            if (this._currentString42 != string.Empty)
            {
                result += this._currentString42 + ", ";
            }
        
            if (this._currentString43 != string.Empty)
            {
                result += this._currentString43 + ", ";
            }
        
            if (this._currentString44 != string.Empty)
            {
                result += this._currentString44 + ", ";
            }
        
            if (this._currentString45 != string.Empty)
            {
                result += this._currentString45 + ", ";
            }
        
            if (this._currentString46 != string.Empty)
            {
                result += this._currentString46 + ", ";
            }
        
            if (this._currentString47 != string.Empty)
            {
                result += this._currentString47 + ", ";
            }
        
            if (this._currentString48 != string.Empty)
            {
                result += this._currentString48 + ", ";
            }
        
            if (this._currentString49 != string.Empty)
            {
                result += this._currentString49 + ", ";
            }
        

            return result;
        }

        /// <summary>
        /// Wraps the current key, not the persisted one, as a parameter. Convert.ToInt32 leaves an
        /// int unchanged.
        /// </summary>
        protected
            override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return ZenreTix.Data.S.Parameter( Convert.ToInt32( this._currentUdsalelargeId ) );
            }
        }

        /// <summary>
        /// Names the key column that goes with InnerPrimaryKeyValue.
        /// </summary>
        protected
            override FieldInfo InnerPrimaryKey
        {
            get
            {
                return this._tableInfo.UdsalelargeId;
            }
        }

        /// <summary>
        /// A row is new when its persisted key is 0, whatever the current key holds. Loading a
        /// nonzero key, or successfully saving a nonzero current key, makes it no longer new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return this._persistedUdsalelargeId == 0;
            }
        }

        /// <summary>
        /// Marks the row for insertion. A persisted key of 0 makes IsNew true, and a current key of
        /// -1 makes IsDirty true even when no string has changed. String values are kept, so the
        /// next insert carries them along with -1 as the key value in InnerFieldValuePairs.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedUdsalelargeId = 0;
            this._currentUdsalelargeId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Dirty when the key or any string column differs between its current and
                // persisted copy. String != compares contents, so setting a column back to its
                // stored text makes it clean again. The final false only closes the chain of ors.
                return this._currentUdsalelargeId != this._persistedUdsalelargeId ||
        
            this._currentString41 != this._persistedString41 ||
        
            this._currentString42 != this._persistedString42 ||
        
            this._currentString43 != this._persistedString43 ||
        
            this._currentString44 != this._persistedString44 ||
        
            this._currentString45 != this._persistedString45 ||
        
            this._currentString46 != this._persistedString46 ||
        
            this._currentString47 != this._persistedString47 ||
        
            this._currentString48 != this._persistedString48 ||
        
            this._currentString49 != this._persistedString49 ||
        false;
            }
        }

        /// <summary>
        /// Builds the column-value pairs for the next save. A new row sends every column, including
        /// the current key. A stored row sends only the string columns whose current value differs
        /// from the persisted one, and never the key. For example, with String42 stored as "x" and
        /// now "y" and nothing else changed, the collection holds only String42 = "y".
        /// </summary>
        protected
            override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var fieldValuePairs = new ArgumentParameterCollection();

                if (this.IsNew)
                {
                    // The current key is 0 for a row from CreateNew, -1 after SetRowAsNew, or
                    // whatever SetPrimaryKey set.
                    fieldValuePairs[this._tableInfo.UdsalelargeId] = S.Parameter(_currentUdsalelargeId);
        
                    fieldValuePairs[this._tableInfo.String41] = S.Parameter(_currentString41);
        
                    fieldValuePairs[this._tableInfo.String42] = S.Parameter(_currentString42);
        
                    fieldValuePairs[this._tableInfo.String43] = S.Parameter(_currentString43);
        
                    fieldValuePairs[this._tableInfo.String44] = S.Parameter(_currentString44);
        
                    fieldValuePairs[this._tableInfo.String45] = S.Parameter(_currentString45);
        
                    fieldValuePairs[this._tableInfo.String46] = S.Parameter(_currentString46);
        
                    fieldValuePairs[this._tableInfo.String47] = S.Parameter(_currentString47);
        
                    fieldValuePairs[this._tableInfo.String48] = S.Parameter(_currentString48);
        
                    fieldValuePairs[this._tableInfo.String49] = S.Parameter(_currentString49);
            
                }
                else
                {
                    // A stored row whose current key was changed can't be written as an update, so
                    // this throws instead of building the collection.
                    if (this._currentUdsalelargeId != this._persistedUdsalelargeId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDSaleLarge.UdsalelargeId) should be the same for an SQL UPDATE command!", true);
                    }

                    

                    if (this._currentString41 != this._persistedString41)
                    {
                        fieldValuePairs[this._tableInfo.String41] = S.Parameter(_currentString41);
                    }
        
                    if (this._currentString42 != this._persistedString42)
                    {
                        fieldValuePairs[this._tableInfo.String42] = S.Parameter(_currentString42);
                    }
        
                    if (this._currentString43 != this._persistedString43)
                    {
                        fieldValuePairs[this._tableInfo.String43] = S.Parameter(_currentString43);
                    }
        
                    if (this._currentString44 != this._persistedString44)
                    {
                        fieldValuePairs[this._tableInfo.String44] = S.Parameter(_currentString44);
                    }
        
                    if (this._currentString45 != this._persistedString45)
                    {
                        fieldValuePairs[this._tableInfo.String45] = S.Parameter(_currentString45);
                    }
        
                    if (this._currentString46 != this._persistedString46)
                    {
                        fieldValuePairs[this._tableInfo.String46] = S.Parameter(_currentString46);
                    }
        
                    if (this._currentString47 != this._persistedString47)
                    {
                        fieldValuePairs[this._tableInfo.String47] = S.Parameter(_currentString47);
                    }
        
                    if (this._currentString48 != this._persistedString48)
                    {
                        fieldValuePairs[this._tableInfo.String48] = S.Parameter(_currentString48);
                    }
        
                    if (this._currentString49 != this._persistedString49)
                    {
                        fieldValuePairs[this._tableInfo.String49] = S.Parameter(_currentString49);
                    }
        
                }
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Read-only and not checked against field rights, unlike the string columns. It returns
        /// the current key, which can differ from the stored key until the row is saved or reset.
        /// </summary>
        public virtual
            int
                UdsalelargeId
        {
            get
            {
                return this._currentUdsalelargeId;
            }
        }

        
        /// <summary>
        /// The getter returns the current value while the row is saving or when read right is
        /// granted, and string.Empty otherwise, so hidden values are still sent during a save. The
        /// setter does nothing when the value is unchanged, so such an assignment needs no write
        /// right; otherwise it demands write right and stores the value only after DemandRight
        /// returns.
        /// </summary>
        public virtual 
            string
                String41
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String41).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString41 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString41 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String41).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString41 = value;
                }
            }
        }
        
        /// <summary>
        /// Same read and write rights pattern as String41, applied to the String42 column.
        /// </summary>
        public virtual 
            string
                String42
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String42).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString42 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString42 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String42).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString42 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String43 column.
        /// </summary>
        public virtual 
            string
                String43
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String43).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString43 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString43 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String43).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString43 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String44 column.
        /// </summary>
        public virtual 
            string
                String44
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String44).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString44 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString44 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String44).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString44 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String45 column.
        /// </summary>
        public virtual 
            string
                String45
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String45).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString45 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString45 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String45).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString45 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String46 column.
        /// </summary>
        public virtual 
            string
                String46
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String46).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString46 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString46 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String46).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString46 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String47 column.
        /// </summary>
        public virtual 
            string
                String47
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String47).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString47 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString47 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String47).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString47 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String48 column.
        /// </summary>
        public virtual 
            string
                String48
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String48).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString48 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString48 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String48).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString48 = value;
                }
            }
        }
        
        /// <summary>
        /// Same rights pattern, applied to the String49 column.
        /// </summary>
        public virtual 
            string
                String49
        {
            get
            {
                return
                    this.IsSaving || this._sentries.FieldRight(this._tableInfo.String49).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ?
                        this._currentString49 :
                        string.Empty;
            }
            set
            {
                if ( this._currentString49 != value )
                {
                    this._sentries.FieldRight(this._tableInfo.String49).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentString49 = value;
                }
            }
        }
        

        

        /// <summary>
        /// Discards unsaved edits by copying every persisted value, key included, into the current
        /// field, after which IsDirty is false. OnLoad calls it to bring the current values in line
        /// with what was just read.
        /// </summary>
        protected override void Reset()
        {
            this._currentUdsalelargeId = this._persistedUdsalelargeId;

            this._currentString41 = this._persistedString41;
        
            this._currentString42 = this._persistedString42;
        
            this._currentString43 = this._persistedString43;
        
            this._currentString44 = this._persistedString44;
        
            this._currentString45 = this._persistedString45;
        
            this._currentString46 = this._persistedString46;
        
            this._currentString47 = this._persistedString47;
        
            this._currentString48 = this._persistedString48;
        
            this._currentString49 = this._persistedString49;
        
        }
           
        /// <summary>
        /// Loads a database row. The table info is replaced by the one passed in, cast to
        /// UDSaleLargeTableInfo, so a table info of another type throws InvalidCastException.
        /// Values go into the persisted fields only, and the final Reset copies them to the current
        /// fields, leaving the row clean.
        /// </summary>
        protected override 
            void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (ZenreTix.CRM.Data.UDSaleLargeTableInfo)tableInfo;

            
            // Unboxing with (int) requires the reader to return a boxed int for the key; any other
            // type throws InvalidCastException. The (string) casts let null through.
            this._persistedUdsalelargeId = (int)reader[_tableInfo.UdsalelargeId];
        
            this._persistedString41 = (string)reader[_tableInfo.String41];
        
            this._persistedString42 = (string)reader[_tableInfo.String42];
        
            this._persistedString43 = (string)reader[_tableInfo.String43];
        
            this._persistedString44 = (string)reader[_tableInfo.String44];
        
            this._persistedString45 = (string)reader[_tableInfo.String45];
        
            this._persistedString46 = (string)reader[_tableInfo.String46];
        
            this._persistedString47 = (string)reader[_tableInfo.String47];
        
            this._persistedString48 = (string)reader[_tableInfo.String48];
        
            this._persistedString49 = (string)reader[_tableInfo.String49];
        

            this.Reset();
        }

        /// <summary>
        /// Changes only the current key. The persisted key follows in OnSavedAsync after a
        /// successful insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentUdsalelargeId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override 
            async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copies every current value into the persisted
        /// fields, so IsDirty becomes false. On failure, or for any other SqlType, both copies stay
        /// as they were. The base handler runs in every case, after the copy.
        /// </summary>
        protected override
            async Task OnSavedAsync( bool bSucceeded )
        {
            if (bSucceeded)
            {
                if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || 
                    this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    // The key is copied too, so an inserted row whose current key is nonzero stops
                    // being new.
                    this._persistedUdsalelargeId = this._currentUdsalelargeId;
        
                    this._persistedString41 = this._currentString41;
        
                    this._persistedString42 = this._currentString42;
        
                    this._persistedString43 = this._currentString43;
        
                    this._persistedString44 = this._currentString44;
        
                    this._persistedString45 = this._currentString45;
        
                    this._persistedString46 = this._currentString46;
        
                    this._persistedString47 = this._currentString47;
        
                    this._persistedString48 = this._currentString48;
        
                    this._persistedString49 = this._currentString49;
        
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        
        /// <summary>
        /// Passes each current field, key included, by ref together with its column, so the
        /// validator may replace a value in place. Persisted values are not passed.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
                        rowValidator.ValidateField( ref this._currentUdsalelargeId, this._tableInfo.UdsalelargeId );
            
            rowValidator.ValidateField( ref this._currentString41, this._tableInfo.String41 );
            
            rowValidator.ValidateField( ref this._currentString42, this._tableInfo.String42 );
            
            rowValidator.ValidateField( ref this._currentString43, this._tableInfo.String43 );
            
            rowValidator.ValidateField( ref this._currentString44, this._tableInfo.String44 );
            
            rowValidator.ValidateField( ref this._currentString45, this._tableInfo.String45 );
            
            rowValidator.ValidateField( ref this._currentString46, this._tableInfo.String46 );
            
            rowValidator.ValidateField( ref this._currentString47, this._tableInfo.String47 );
            
            rowValidator.ValidateField( ref this._currentString48, this._tableInfo.String48 );
            
            rowValidator.ValidateField( ref this._currentString49, this._tableInfo.String49 );
            
        }

        #region Complex data retrieval
        /// <summary>
        /// Create a UDSaleLargeRow from a custom search query
        /// </summary>
        /// <param name="query">The query, which specifies all aspects of the search</param>
        /// <returns>The found UDSaleLargeRow, or null if no UDSaleLargeRow could be found</returns>
        public static UDSaleLargeRow GetFromCustomSearch(CustomSearch query)
        {
			// Runs the search synchronously through the index's own ToUDSaleLargeRow.
			return query.ToUDSaleLargeRow();
        }
        /// <summary>
        /// Common base for queries on this table. It fixes the table info to the shared UDSaleLarge
        /// one and turns the query into a loaded row or row collection. Subclasses supply the
        /// restriction and decide in UpdateRow what a created row receives.
        /// </summary>
        [ExcludeFromCodeCoverage]
        //this class may be inherited outside this assembly
        public abstract class UDSaleLargeRowIdxBase : IdxBase<ZenreTix.CRM.Data.UDSaleLargeTableInfo>
        {
            /// <summary>
            /// Implicit conversion that runs the query synchronously, so simply assigning an index
            /// to a UDSaleLargeRow variable performs a load.
            /// </summary>
            public static implicit operator UDSaleLargeRow(UDSaleLargeRowIdxBase pThis)
            {
                return pThis.ToUDSaleLargeRow();
            }

            /// <summary>
            /// Same for a collection: assigning an index to a UDSaleLargeRows variable loads every
            /// matching row.
            /// </summary>
            public static implicit operator UDSaleLargeRows(UDSaleLargeRowIdxBase pThis)
            {
                return pThis.ToUDSaleLargeRows();
            }

            /// <summary>
            /// Starts from the shared UDSaleLarge table info. The row constructor takes it over
            /// when this index is passed to it.
            /// </summary>
            protected UDSaleLargeRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetUDSaleLargeTableInfo())
            {
            }
            /// <summary>
            /// Returns the same object as the inherited TableInfo, under the typed name.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.UDSaleLargeTableInfo UDSaleLargeTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
            /// <summary>
            /// Loads a single row with no load handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDSaleLargeRow> ToUDSaleLargeRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDSaleLargeRowAsync(null, cancellationToken);
            }
            /// <summary>
            /// Passes this index to ClassFactory so the row constructor receives it and uses its
            /// table info, then lets the row load itself with the optional handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDSaleLargeRow> ToUDSaleLargeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                var row = (UDSaleLargeRow) ClassFactory.Create(typeof(UDSaleLargeRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>
            /// Loads all matching rows with no handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDSaleLargeRows> ToUDSaleLargeRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDSaleLargeRowsAsync(null, cancellationToken);
            }
            /// <summary>
            /// The collection is built around this index and loads itself, using the handler
            /// factory when one is given.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDSaleLargeRows> ToUDSaleLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new UDSaleLargeRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            /// <summary>
            /// Synchronous single-row load with no handler.
            /// </summary>
            public UDSaleLargeRow ToUDSaleLargeRow() 
            {
                return ToUDSaleLargeRow(null);
            }

            /// <summary>
            /// Same steps as the async version: create the row with this index, then call RowLoad
            /// with the handler.
            /// </summary>
            public UDSaleLargeRow ToUDSaleLargeRow(ITableRowLoadHandler handler) 
            {
                var row = (UDSaleLargeRow) ClassFactory.Create(typeof(UDSaleLargeRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Synchronous collection load with no handler factory.
            /// </summary>
            public UDSaleLargeRows ToUDSaleLargeRows()
            {
                return ToUDSaleLargeRows(null);
            }

            /// <summary>
            /// Builds the collection around this index and loads it synchronously.
            /// </summary>
            public UDSaleLargeRows ToUDSaleLargeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new UDSaleLargeRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Extra abstract level between UDSaleLargeRowIdxBase and the concrete IdxUdsalelargeId and
        /// CustomSearch; it adds no members.
        /// </summary>
        [ExcludeFromCodeCoverage]
        //this class may be inherited outside this assembly
        public abstract class UDSaleLargeRowIdx : UDSaleLargeRowIdxBase
        {
            protected UDSaleLargeRowIdx() : base ()
            {
            }

        }
        /// <summary>
        /// Query by primary key: the restriction is UdsalelargeId equal to the value given to the
        /// constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxUdsalelargeId : UDSaleLargeRowIdx
        {
            /// <summary>
            /// The key being searched for, fixed at construction.
            /// </summary>
            private int _udsalelargeId;
            public 
            IdxUdsalelargeId(
                int udsalelargeId)
            {
                this._udsalelargeId = udsalelargeId;
            }

            /// <summary>
            /// Sets only the row's current key to the searched value and leaves the persisted key
            /// alone. For a row whose persisted key is still 0, this makes IsDirty true while IsNew
            /// stays true.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (UDSaleLargeRow)baseRow;
                row._currentUdsalelargeId = this._udsalelargeId;
            }

            protected
                override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Compares the key column with the searched value wrapped by S.Parameter.
                    return TableInfo.UdsalelargeId.Equal(ZenreTix.Data.S.Parameter(_udsalelargeId));
                }
            }
        }

        /// <summary>
        /// Free-form query whose restriction and ordering the caller builds up. The restriction
        /// starts as null until it is set or combined, and the ordering starts as the object
        /// PrivateSelect.CreateOrderBy returns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed 
        class CustomSearch : UDSaleLargeRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                this._orderBy    = PrivateSelect.CreateOrderBy();
            }



            /// <summary>
            /// Leaves a created row untouched; unlike IdxUdsalelargeId, this search holds no key
            /// value to copy into it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Assigning replaces whatever RestrictionAnd or RestrictionOr have built so far, and
            /// assigning null clears it.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// Read-only: the OrderBy object made in the constructor stays for the life of the
            /// search.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first restriction is taken as it is, and later ones are joined to the existing
            /// one, so the order of calls sets the grouping. For example, RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) yields a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirror of RestrictionAnd using Or. With no restriction yet, rightHandSide becomes
            /// the restriction unchanged, so a leading call has nothing to join with.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }

        #endregion

    }

    #region Record wrapper classes
    /// <summary>
    /// Plain holder of one record's values in public fields named like the row's columns. The key
    /// defaults to 0 and every string to empty, as in a new row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDSaleLargeRecordData
    {
        
        public
        int UdsalelargeId;
        public
        string String41 = string.Empty;
        public
        string String42 = string.Empty;
        public
        string String43 = string.Empty;
        public
        string String44 = string.Empty;
        public
        string String45 = string.Empty;
        public
        string String46 = string.Empty;
        public
        string String47 = string.Empty;
        public
        string String48 = string.Empty;
        public
        string String49 = string.Empty;

        
    }
    #endregion
}
