/*
 * Maps one database table row to an object that keeps two copies of each of its eight columns: the
 * value as last loaded or saved (the persisted fields) and the value being edited (the current
 * fields). The nested index classes say how to find rows, either by primary key or by a free
 * restriction and ordering. They then turn into a loaded row or row collection, either through
 * explicit calls or through implicit conversion. Loading fills the persisted fields and copies
 * them to the current ones. Edits touch only the current fields, IsDirty compares the two sets,
 * and saving builds parameter pairs from them. A successful insert or update copies the current
 * values back over the persisted ones. Reads of persisted values are gated per column by the read
 * rights that _sentries reports.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    #region PersIntHeadingLinkRow class

    /// <summary>
    /// Provides all necessary functionality for creating, saving and modifying a
    /// PersIntHeadingLink table row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class PersIntHeadingLinkRow : TableRowBase
    {
        #region PersIntHeadingLinkRow indexing public abstract class
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="IdxBaseDescription"]/summary/*'></include>
        [ExcludeFromCodeCoverage]
        public abstract class PersIntHeadingLinkRowIdxBase : IdxBase<PersIntHeadingLinkTableInfo>
        {
            /// <summary>
            /// Assigning an index to a row variable goes through this operator and runs the
            /// synchronous ToPersIntHeadingLinkRow with no handler. So PersIntHeadingLinkRow row =
            /// new IdxPersintheadinglinkId(5); both creates the row and calls RowLoad on it, rather
            /// than just wrapping the index.
            /// </summary>
            public static implicit operator PersIntHeadingLinkRow(PersIntHeadingLinkRowIdxBase pThis)
            {
                // Any exception thrown while loading surfaces from the assignment itself, since
                // the conversion does the load.
                return pThis.ToPersIntHeadingLinkRow();
            }

            /// <summary>
            /// The same applies to collections: assigning an index to a PersIntHeadingLinkRows
            /// variable builds the collection from this index and calls RowsLoad with no handler
            /// factory.
            /// </summary>
            public static implicit operator PersIntHeadingLinkRows(PersIntHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToPersIntHeadingLinkRows();
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="privDefaultConstructor"]/summary/*'></include>
            protected PersIntHeadingLinkRowIdxBase()
                : base(TablesInfo.GetPersIntHeadingLinkTableInfo())
            {
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useInheritedProperty"]/summary/*'></include>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public PersIntHeadingLinkTableInfo PersIntHeadingLinkTableInfo => TableInfo;


            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="ToTableRowDescription"]/summary/*'></include>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntHeadingLinkRow> ToPersIntHeadingLinkRowAsync(CancellationToken cancellationToken = default)
                => await ToPersIntHeadingLinkRowAsync(null, cancellationToken);

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customizeTableRowFromRankHandler"]/summary/*'></include>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntHeadingLinkRow> ToPersIntHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory gets this index as its single constructor argument, so the new row
                // takes its table info from the index. The cast throws InvalidCastException if the
                // factory returns some other type.
                var row = (PersIntHeadingLinkRow)ClassFactory.Create(typeof(PersIntHeadingLinkRow), new object[] { this });

                // Loading runs only after construction. handler is null when this is reached
                // through the parameterless overload.
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="ToTableRowsDescription"]/summary/*'></include>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntHeadingLinkRows> ToPersIntHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
                => await ToPersIntHeadingLinkRowsAsync(null, cancellationToken);

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customizeTableRowsFromRankHandler"]/summary/*'></include>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntHeadingLinkRows> ToPersIntHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Unlike the single-row path, the collection is built with new rather than through
                // ClassFactory, and it receives this index directly.
                var rows = new PersIntHeadingLinkRows(this);

                // tableRowHandlerFactory is null when called from the parameterless overload.
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                // The collection comes back after RowsLoadAsync has completed, so callers get it
                // already loaded.
                return rows;
            }


            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="ToTableRowDescription"]/summary/*'></include>
            public PersIntHeadingLinkRow ToPersIntHeadingLinkRow()
                => ToPersIntHeadingLinkRow(null);

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customizeTableRowFromRankHandler"]/summary/*'></include>
            public PersIntHeadingLinkRow ToPersIntHeadingLinkRow(ITableRowLoadHandler handler)
            {
                // Synchronous twin of the async row path: same factory call with this index, then
                // RowLoad instead of RowLoadAsync. A change to one path belongs in the other as
                // well.
                var row = (PersIntHeadingLinkRow)ClassFactory.Create(typeof(PersIntHeadingLinkRow), new object[] { this });

                row.RowLoad(handler);

                return row;
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="ToTableRowsDescription"]/summary/*'></include>
            public PersIntHeadingLinkRows ToPersIntHeadingLinkRows()
                => ToPersIntHeadingLinkRows(null);

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customizeTableRowsFromRankHandler"]/summary/*'></include>
            public PersIntHeadingLinkRows ToPersIntHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous twin of the async collection path, again built with new and loaded
                // by RowsLoad.
                var rows = new PersIntHeadingLinkRows(this);

                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }
        #endregion

        #region PersIntHeadingLinkRow index public abstract class

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="IdxDescription"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useIdxBaseClass"]/summary/*'></include>
        [ExcludeFromCodeCoverage]
        public abstract class PersIntHeadingLinkRowIdx : PersIntHeadingLinkRowIdxBase
        {
            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="privDefaultConstructor"]/summary/*'></include>
            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="noUseClass"]/summary/*'></include>
            protected PersIntHeadingLinkRowIdx()
            {
            }
        }
        #endregion

        #region PersIntHeadingLinkRow.IdxPersintheadinglinkId public class
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="IdxDescription"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useIdxClass"]/summary/*'></include>
        [ExcludeFromCodeCoverage]
        public class IdxPersintheadinglinkId : PersIntHeadingLinkRowIdx
        {
            /// <summary>
            /// Key captured by the constructor and never reassigned afterwards. InnerRestriction
            /// uses it as the equality parameter on the key column, and UpdateRow copies it into
            /// the row's current key field.
            /// </summary>
            private int _persintheadinglinkId;

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customizeTableRow"]/summary/*'></include>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PersIntHeadingLinkRow)baseRow)._currentPersintheadinglinkId = _persintheadinglinkId;
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setCustomRestriction"]/summary/*'></include>
            protected override Restriction InnerRestriction
                => TableInfo.PersintheadinglinkId.Equal(S.Parameter(_persintheadinglinkId));

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="IdxPersintheadinglinkIdConstructor"]/summary/*'></include>
            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useKeyInRestriction"]/summary/*'></include>
            public IdxPersintheadinglinkId(int persintheadinglinkId)
            {
                // No other member writes the stored key, so one instance always targets the same
                // id; searching for another id needs a new index.
                _persintheadinglinkId = (int)persintheadinglinkId;
            }
        }
        #endregion


        #region PersIntHeadingLinkRow.CustomSearch public class
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="IdxDescription"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useIdxClass"]/summary/*'></include>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PersIntHeadingLinkRowIdx
        {
            /// <summary>
            /// Starts as null and stays null until the Restriction setter, RestrictionAnd or
            /// RestrictionOr supplies a value. InnerRestriction passes it on unchanged.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and never replaced; the OrderBy property hands out
            /// this same instance, so ordering changes made through it apply to this search.
            /// </summary>
            private OrderBy _orderBy;

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="privDefaultConstructor"]/summary/*'></include>
            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useCustomClass"]/summary/*'></include>
            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customSearchConstructorDescription"]/summary/*'></include>
            public CustomSearch()
            {
                // The ordering object comes from PrivateSelect at construction, so each
                // CustomSearch has its own instance and two searches do not share ordering.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="customizeTableRow"]/summary/*'></include>
            public override void UpdateRow(TableRowBase row)
            {
            }


            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setCustomRestriction"]/summary/*'></include>
            protected override Restriction InnerRestriction
                => _restriction;

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setCustomOrderBy"]/summary/*'></include>
            protected override OrderBy InnerOrderBy
                => _orderBy;

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propDescription"]/summary/*'></include>
            public Restriction Restriction
            {
                // Returns whatever has been combined so far, or null if nothing has been added.
                get { return _restriction; }
                // Assigning replaces everything built up by RestrictionAnd or RestrictionOr;
                // assigning null clears it, so the next combine call starts fresh.
                set { _restriction = value; }
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propDescription"]/summary/*'></include>
            public OrderBy OrderBy
                => _orderBy;


            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="resetRestrictionAnd"]/summary/*'></include>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply adopts rightHandSide; later calls wrap the existing
                // restriction, so terms combine in call order. For example, RestrictionAnd(a),
                // then RestrictionOr(b), then RestrictionAnd(c) yields (a Or b) And c, not a Or (b
                // And c).
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }

            /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="resetRestrictionOr"]/summary/*'></include>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd. Mixing the two methods groups terms
                // strictly left to right, so callers needing other grouping must build it first
                // and pass it in as one restriction.
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion


        #region Private variables declaration
        /// <summary>
        /// Set in the constructor and replaced in OnLoad with the table info the reader was read
        /// with. The column lookups, the primary key field and the TableInfo property all go
        /// through it.
        /// </summary>
        private PersIntHeadingLinkTableInfo _tableInfo;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field PersintheadinglinkId as it is currently saved in the database.</summary>
        protected int _persistedPersintheadinglinkId;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field PersIntId as it is currently saved in the database.</summary>
        protected int _persistedPersIntId;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field HeadingId as it is currently saved in the database.</summary>
        protected int _persistedHeadingId;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field Registered as it is currently saved in the database.</summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field RegisteredAssociateId as it is currently saved in the database.</summary>
        protected int _persistedRegisteredAssociateId;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field Updated as it is currently saved in the database.</summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field UpdatedAssociateId as it is currently saved in the database.</summary>
        protected int _persistedUpdatedAssociateId;

        ///<summary>Variable initialized to persisted value later on. Represents the value of field UpdatedCount as it is currently saved in the database.</summary>
        protected short _persistedUpdatedCount;


        ///<summary>Variable holding the current value of field PersintheadinglinkId.</summary>
        protected int _currentPersintheadinglinkId;

        ///<summary>Variable holding the current value of field PersIntId.</summary>
        protected int _currentPersIntId;

        ///<summary>Variable holding the current value of field HeadingId.</summary>
        protected int _currentHeadingId;

        ///<summary>Variable holding the current value of field Registered.</summary>
        protected DateTime _currentRegistered = DateTime.MinValue;

        ///<summary>Variable holding the current value of field RegisteredAssociateId.</summary>
        protected int _currentRegisteredAssociateId;

        ///<summary>Variable holding the current value of field Updated.</summary>
        protected DateTime _currentUpdated = DateTime.MinValue;

        ///<summary>Variable holding the current value of field UpdatedAssociateId.</summary>
        protected int _currentUpdatedAssociateId;

        ///<summary>Variable holding the current value of field UpdatedCount.</summary>
        protected short _currentUpdatedCount;

        #endregion

        #region PersIntHeadingLinkRow Indexer property

        /// <summary>Get/set the value of a field in the row.</summary>
        /// <value>The value of the field.</value>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched case-insensitively with underscores removed, so
                // "PersInt_Id", "persintid" and "PERSINTID" all reach the same case. A null name
                // throws NullReferenceException at ToLowerInvariant, and an unknown name throws
                // ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The getter returns current, possibly edited values, boxed;
                    // GetPersistedFieldValue gives the stored ones.
                    case "persintheadinglinkid": return PersintheadinglinkId;
                    case "persintid": return PersIntId;
                    case "headingid": return HeadingId;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The setter goes through the typed properties using unboxing casts, so the boxed
                // value must be of exactly the column type. this["HeadingId"] = 7 works, while a
                // boxed 7L throws InvalidCastException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // Within this class the current key is written only by SetRowAsNew, Reset,
                    // SetPrimaryKey, Validate and IdxPersintheadinglinkId.UpdateRow, never by
                    // name.
                    case "persintheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "persintid": PersIntId = (int)value; break;
                    case "headingid": HeadingId = (int)value; break;
                    // Registered and Updated need a boxed DateTime; a string or a DateTimeOffset
                    // is not converted and throws.
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    // UpdatedCount is a short column, so a boxed int such as 3 throws here; the
                    // caller must box (short)3.
                    case "updatedcount": UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        #endregion

        #region ICsEntity Members

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setRowValue"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useSchemaDoc"]/summary/*'></include>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation, the same casts and the same refusal of the key as
            // the indexer setter; keep the two switches in step when columns change.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "persintheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "persintid": PersIntId = (int)value; break;
                case "headingid": HeadingId = (int)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getPersistedFieldValue"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getFieldPersistedValueRemark"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useSchemaDoc"]/summary/*'></include>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are reported only for fields of this table. A saved row needs the
            // field's parent to equal this row's TableInfo, while a new row accepts any table info
            // that IsSameTable matches. Fields of other tables yield null rather than an
            // exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Matching uses field.Name with the same lower-casing and underscore removal as
                // the indexer.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each column is gated by its read right from _sentries. Without that right
                    // the column type's zero value comes back (0, (short)0 or DateTime.MinValue),
                    // which looks the same as a stored zero; IsPersistedFieldValueKnown tells the
                    // two apart.
                    case "persintheadinglinkid": return _sentries.FieldRight(_tableInfo.PersintheadinglinkId).CanDo(EFieldRight.Read) ? _persistedPersintheadinglinkId : 0;
                    case "persintid": return _sentries.FieldRight(_tableInfo.PersIntId).CanDo(EFieldRight.Read) ? _persistedPersIntId : 0;
                    case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    // The (short)0 keeps the boxed type the same as in the readable case, so a
                    // caller unboxing to short does not fail on a denied read.
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else return null;
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="isPersistedFieldValueKnown"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="isFieldPersistedValueKnownRemark"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useSchemaDoc"]/summary/*'></include>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Applies the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields they cover.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Here "known" means readable: the answer is the read right alone, whether or
                    // not the row has ever been loaded.
                    case "persintheadinglinkid": return _sentries.FieldRight(_tableInfo.PersintheadinglinkId).CanDo(EFieldRight.Read);
                    case "persintid": return _sentries.FieldRight(_tableInfo.PersIntId).CanDo(EFieldRight.Read);
                    case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    // An unrecognised name falls through to false instead of throwing, whereas
                    // GetPersistedFieldValue throws ArgumentException for the same name.
                    default: break;
                }
            }
            return false;
        }

        #endregion

        #region RowBase override
        /// <summary>Create and return an instance of the associated TableInfo class.</summary>
        /// <returns>A TableInfo instance object.</returns>
        public override TableInfo TableInfo => _tableInfo;

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="tableInfoProp"]/summary/*'></include>
        public PersIntHeadingLinkTableInfo PersIntHeadingLinkTableInfo => _tableInfo;

        #endregion

        #region Row Constructors
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="privRowConstructor"]/summary/*'></include>
        protected internal PersIntHeadingLinkRow(PersIntHeadingLinkRowIdxBase idx) : base(idx)
        {
            // A row built from an index shares the index's table info; with a null idx it falls
            // back to the one from TablesInfo. OnLoad may replace either later.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetPersIntHeadingLinkTableInfo();
        }

        #endregion

        #region Static constructors

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="createNewRow"]/summary/*'></include>
        public static PersIntHeadingLinkRow CreateNew()
        {
            // Built through ClassFactory rather than new, so the concrete type is up to the
            // factory; the cast throws if it is not a PersIntHeadingLinkRow.
            return (PersIntHeadingLinkRow)ClassFactory.Create(typeof(PersIntHeadingLinkRow));
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="createExistingRow"]/summary/*'></include>
        public static PersIntHeadingLinkRow GetFromReader(SoDataReader reader, PersIntHeadingLinkTableInfo tableInfo)
        {
            var row = CreateNew();

            // When the reader has no value in this table's key column the row is not loaded, so
            // the caller gets the row exactly as CreateNew returned it rather than null or an
            // exception.
            if (reader[tableInfo.PersintheadinglinkId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getCustomSearchRow"]/summary/*'></include>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PersIntHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
            => await query.ToPersIntHeadingLinkRowAsync(cancellationToken);

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getRowUsingIndex"]/summary/*'></include>
        public static async Task<PersIntHeadingLinkRow> GetFromIdxPersintheadinglinkIdAsync(int persintheadinglinkId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index whose restriction is an equality on the key column; for id
            // 1234 the search is PersintheadinglinkId equal to 1234.
            var index = new IdxPersintheadinglinkId(persintheadinglinkId);
            // Loads with no handler through the async index path, so the same factory and
            // RowLoadAsync steps apply.
            return await index.ToPersIntHeadingLinkRowAsync(cancellationToken);
        }
        #endregion

        #region Row methods

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setDefaults"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setDefaultsRemark"]/summary/*'></include>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
            => await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="toString"]/summary/*'></include>
        public override string ToString()
        {
            // For example, a loaded row with key 42 and an edited HeadingId gives
            // "PersIntHeadingLink [Dirty] (42) " with a trailing space. After SetRowAsNew it gives
            // "PersIntHeadingLink [New] [Dirty] (-1) ".
            string retVal = "PersIntHeadingLink ";
            if (IsNew) retVal += "[New] ";
            if (IsDirty) retVal += "[Dirty] ";
            retVal += "(" + PersintheadinglinkId.ToString() + ") ";
            return retVal;
        }

        #endregion

        #region Methods and Properties used by category 'Master'.

        /// <summary>Will return the value to be used as the WHERE clause parameter in UPDATE and DELETE commands.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentPersintheadinglinkId));

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getPKColumnName"]/summary/*'></include>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.PersintheadinglinkId;

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="isNew"]/summary/*'></include>
        public override bool IsNew => (_persistedPersintheadinglinkId == 0);

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setAsNewRowMethod"]/summary/*'></include>
        public override void SetRowAsNew()
        {
            // IsNew reads only the persisted key, so zeroing it is what makes the row count as
            // new; the other persisted fields keep their values.
            _persistedPersintheadinglinkId = 0;  //The PK is a value whose source is assigned by the database and is not known until the row has been saved once.
            // InnerFieldValuePairs then sends -1 as the key value in the insert pairs unless
            // SetPrimaryKey has replaced it.
            _currentPersintheadinglinkId = -1;    //Set the current PK to something else than the persisted PK to make sure that the row is marked as dirty.
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="isDirty"]/summary/*'></include>
        public override bool IsDirty
            => ((_currentPersintheadinglinkId != _persistedPersintheadinglinkId) || 
                    (_currentPersIntId != _persistedPersIntId) || 
                    (_currentHeadingId != _persistedHeadingId) || 
                    (_currentRegistered != _persistedRegistered) || 
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || 
                    (_currentUpdated != _persistedUpdated) || 
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || 
                    (_currentUpdatedCount != _persistedUpdatedCount));

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getFieldValuePairsForSQL"]/summary/*'></include>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();

                // A new row gets every column, changed or not, so an insert always carries all
                // eight values, including the current key.
                if (IsNew)
                {
                    pairs[_tableInfo.PersintheadinglinkId] = S.Parameter(_currentPersintheadinglinkId);
                    pairs[_tableInfo.PersIntId] = S.Parameter(_currentPersIntId);
                    pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // The UpdatedCount parameter is built with an extra true argument, both here
                    // and in the update branch.
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update needs the current and persisted keys to match, since the current
                    // key supplies the WHERE value. If the current key was altered, for instance
                    // by SetPrimaryKey or Validate, building the pairs throws
                    // SoIllegalOperationException and no update is prepared.
                    if (_currentPersintheadinglinkId != _persistedPersintheadinglinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. PersIntHeadingLink.PersintheadinglinkId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns are added. A row loaded with HeadingId 5 that then gets
                    // HeadingId 7 produces just HeadingId = 7, and a clean row produces an empty
                    // collection.
                    if (_currentPersIntId != _persistedPersIntId) pairs[_tableInfo.PersIntId] = S.Parameter(_currentPersIntId);
                    if (_currentHeadingId != _persistedHeadingId) pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered) pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                // The key column is never in the update pairs; it identifies the row only through
                // InnerPrimaryKeyValue.
                return pairs;
            }
        }
        #endregion

         
        #region Methods and Properties used by category 'Fields'.

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="readOnlyPropertyDescription"]/summary/*'></include>
        public virtual int PersintheadinglinkId
        {
            // No setter exists; the key can be read here, but changes go only through the paths
            // listed in the indexer setter.
            get { return _currentPersintheadinglinkId; }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual int PersIntId
        {
            get { return _currentPersIntId; }
            set
            {
                // Assigning an equal value is a no-op. Dirtiness is decided later by comparing
                // with the persisted value, so setting a field back to its loaded value makes the
                // row clean again.
                if (_currentPersIntId != value)
                {
                    _currentPersIntId = value;
                }
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual int HeadingId
        {
            get { return _currentHeadingId; }
            set
            {
                // Same pattern as PersIntId; no range or reference check happens at set time, only
                // later in Validate.
                if (_currentHeadingId != value)
                {
                    _currentHeadingId = value;
                }
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // not a change, here or in IsDirty.
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                // Same pattern; a value of 0 is stored like any other and is only checked in
                // Validate.
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                // Same tick comparison as Registered; nothing in this class sets Updated
                // automatically on save.
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                // Same pattern as the other id setters.
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="propValueDescription"]/summary/*'></include>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                // Setting UpdatedCount marks the row dirty like any other column; this class never
                // increments it itself.
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion


        #region Methods and Properties used by category 'LoadSave'.

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="protectedReset"]/summary/*'></include>
        protected override void Reset()
        {
            // Copies every persisted value over the current one, discarding edits and leaving
            // IsDirty false. After SetRowAsNew this also sets the current key back from -1 to 0.
            _currentPersintheadinglinkId = _persistedPersintheadinglinkId;
            _currentPersIntId = _persistedPersIntId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getDataFromReader"]/summary/*'></include>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast needs the passed table info to be a PersIntHeadingLinkTableInfo; otherwise
            // InvalidCastException is thrown before any column is read.
            _tableInfo = (PersIntHeadingLinkTableInfo)tableInfo;
            
            // The unboxing casts need the reader to return each column as exactly int, DateTime or
            // short. Any other boxed type or a null throws, and the persisted fields assigned
            // before that column stay overwritten.
            _persistedPersintheadinglinkId = (int)reader[_tableInfo.PersintheadinglinkId];
            _persistedPersIntId = (int)reader[_tableInfo.PersIntId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Must run after every persisted field is filled, so the current values mirror the
            // loaded data and the row starts clean.
            Reset();
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="setPrimaryKey"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="primaryKeyWarningDescription"]/summary/*'></include>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key stays as it was until OnSavedAsync
            // copies it, so IsNew keeps its old answer until then.
            _currentPersintheadinglinkId = (int)primaryKey;
        }

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="onSaveMethodDescription"]/summary/*'></include>
        protected override async Task OnSaveAsync(BatchSave batchSave)
            => await base.OnSaveAsync(batchSave);

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="afterSaveMethodDescription"]/summary/*'></include>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied, so the edits stay pending and IsDirty is still true.
            if (bSucceeded)
            {
                // Only inserts and updates refresh the persisted copy; other SQL types leave it
                // alone. After an insert with current key 1234, the persisted key becomes 1234 and
                // IsNew turns false.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    //Assign the current column data to the persisted variables now!
                    _persistedPersintheadinglinkId = _currentPersintheadinglinkId;
                    _persistedPersIntId = _currentPersIntId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    
                }
            }

            // The base handler runs last and whatever the outcome, so on success it already sees
            // the refreshed persisted values.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion

        #region An implementation of IValidatable

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="validateDocumentation"]/summary/*'></include>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can both check it and
            // overwrite it, the key included. A changed key on a saved row makes
            // InnerFieldValuePairs throw on the next update.
            rowValidator.ValidateField(ref _currentPersintheadinglinkId, _tableInfo.PersintheadinglinkId);
            rowValidator.ValidateField(ref _currentPersIntId, _tableInfo.PersIntId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            // Validate touches only the current fields; the persisted copies and IsNew are
            // unaffected by validation.
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion
        
        #region Custom search
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="getCustomSearchRow"]/summary/*'></include>
        public static PersIntHeadingLinkRow GetFromCustomSearch(CustomSearch query)
            => query.ToPersIntHeadingLinkRow();

        #endregion
    }

    #endregion

    #region PersIntHeadingLinkRecordData public struct class

    /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="RecordStruct"]/summary/*'></include>
    [ExcludeFromCodeCoverage]
    public class PersIntHeadingLinkRecordData
    {
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public int PersintheadinglinkId;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public int PersIntId;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public int HeadingId;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public DateTime Registered = DateTime.MinValue;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public int RegisteredAssociateId;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public DateTime Updated = DateTime.MinValue;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public int UpdatedAssociateId;
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructFieldDescription"]/summary/*'></include>
        public short UpdatedCount;

        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="recordStructDefaultConstructor"]/summary/*'></include>
        /// <include file='CodeLibraryDoc.xml' path='codelibrary/description[@name="useSchemaDoc"]/summary/*'></include>
        public PersIntHeadingLinkRecordData()
        {
        }
    }
    #endregion
}
