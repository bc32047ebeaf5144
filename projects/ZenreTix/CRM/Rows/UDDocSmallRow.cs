/*
 * Holds one record of a table as two parallel sets of values: the persisted values last read from
 * the database and the current values a caller edits. The record has an Int32 key, sixty Int32
 * columns, forty string columns and ten Double columns. Rows are produced by the nested indexer
 * classes. IdxUddocsmallId looks a row up by key, and CustomSearch takes any restriction and
 * ordering; both create the row through ClassFactory and run RowLoad or RowLoadAsync, and OnLoad
 * fills the persisted values and calls Reset to copy them into the current ones. Setters touch
 * only current values. IsDirty and InnerFieldValuePairs compare the two sets to decide what an
 * insert or update sends, and OnSavedAsync copies current into persisted after a successful save.
 * Reads of persisted values through GetPersistedFieldValue are filtered by the per-field read
 * right that _sentries reports.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// UDDocSmallRow class is used to insert, update and delete UDDocSmall table records in the database. Usually you work
    /// with these objects returned from one of the UDDocSmallRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class UDDocSmallRow : TableRowBase
    {
#region Fields
        // Couple the row to the tableinfo class
        UDDocSmallTableInfo _tableInfo;

        // Persisted values
        protected Int32 _persistedUddocsmallId;
        /// <summary>
        /// Persisted integer columns are written only by OnLoad and by OnSavedAsync after a
        /// successful save; of the persisted fields, SetRowAsNew touches only the key. They start
        /// at 0, which matches the current defaults, so an untouched field never counts as a
        /// change.
        /// </summary>
        protected Int32 _persistedLong01;
        protected Int32 _persistedLong02;
        protected Int32 _persistedLong03;
        protected Int32 _persistedLong04;
        protected Int32 _persistedLong05;
        protected Int32 _persistedLong06;
        protected Int32 _persistedLong07;
        protected Int32 _persistedLong08;
        protected Int32 _persistedLong09;
        protected Int32 _persistedLong10;
        protected Int32 _persistedLong11;
        protected Int32 _persistedLong12;
        protected Int32 _persistedLong13;
        protected Int32 _persistedLong14;
        protected Int32 _persistedLong15;
        protected Int32 _persistedLong16;
        protected Int32 _persistedLong17;
        protected Int32 _persistedLong18;
        protected Int32 _persistedLong19;
        protected Int32 _persistedLong20;
        protected Int32 _persistedLong21;
        protected Int32 _persistedLong22;
        protected Int32 _persistedLong23;
        protected Int32 _persistedLong24;
        protected Int32 _persistedLong25;
        protected Int32 _persistedLong26;
        protected Int32 _persistedLong27;
        protected Int32 _persistedLong28;
        protected Int32 _persistedLong29;
        protected Int32 _persistedLong30;
        protected Int32 _persistedLong31;
        protected Int32 _persistedLong32;
        protected Int32 _persistedLong33;
        protected Int32 _persistedLong34;
        protected Int32 _persistedLong35;
        protected Int32 _persistedLong36;
        protected Int32 _persistedLong37;
        protected Int32 _persistedLong38;
        protected Int32 _persistedLong39;
        protected Int32 _persistedLong40;
        protected Int32 _persistedLong41;
        protected Int32 _persistedLong42;
        protected Int32 _persistedLong43;
        protected Int32 _persistedLong44;
        protected Int32 _persistedLong45;
        protected Int32 _persistedLong46;
        protected Int32 _persistedLong47;
        protected Int32 _persistedLong48;
        protected Int32 _persistedLong49;
        protected Int32 _persistedLong50;
        protected Int32 _persistedLong51;
        protected Int32 _persistedLong52;
        protected Int32 _persistedLong53;
        protected Int32 _persistedLong54;
        protected Int32 _persistedLong55;
        protected Int32 _persistedLong56;
        protected Int32 _persistedLong57;
        protected Int32 _persistedLong58;
        protected Int32 _persistedLong59;
        protected Int32 _persistedLong60;
        /// <summary>
        /// Persisted strings start as string.Empty rather than null, so on a row that was never
        /// loaded they compare equal by value with the current strings, and IsDirty is false for
        /// them.
        /// </summary>
        protected string _persistedString01 = string.Empty;
        protected string _persistedString02 = string.Empty;
        protected string _persistedString03 = string.Empty;
        protected string _persistedString04 = string.Empty;
        protected string _persistedString05 = string.Empty;
        protected string _persistedString06 = string.Empty;
        protected string _persistedString07 = string.Empty;
        protected string _persistedString08 = string.Empty;
        protected string _persistedString09 = string.Empty;
        protected string _persistedString10 = string.Empty;
        protected string _persistedString11 = string.Empty;
        protected string _persistedString12 = string.Empty;
        protected string _persistedString13 = string.Empty;
        protected string _persistedString14 = string.Empty;
        protected string _persistedString15 = string.Empty;
        protected string _persistedString16 = string.Empty;
        protected string _persistedString17 = string.Empty;
        protected string _persistedString18 = string.Empty;
        protected string _persistedString19 = string.Empty;
        protected string _persistedString20 = string.Empty;
        protected string _persistedString21 = string.Empty;
        protected string _persistedString22 = string.Empty;
        protected string _persistedString23 = string.Empty;
        protected string _persistedString24 = string.Empty;
        protected string _persistedString25 = string.Empty;
        protected string _persistedString26 = string.Empty;
        protected string _persistedString27 = string.Empty;
        protected string _persistedString28 = string.Empty;
        protected string _persistedString29 = string.Empty;
        protected string _persistedString30 = string.Empty;
        protected string _persistedString31 = string.Empty;
        protected string _persistedString32 = string.Empty;
        protected string _persistedString33 = string.Empty;
        protected string _persistedString34 = string.Empty;
        protected string _persistedString35 = string.Empty;
        protected string _persistedString36 = string.Empty;
        protected string _persistedString37 = string.Empty;
        protected string _persistedString38 = string.Empty;
        protected string _persistedString39 = string.Empty;
        protected string _persistedString40 = string.Empty;
        /// <summary>
        /// Persisted doubles start at 0.0, equal to the current defaults, so an unloaded row shows
        /// no double changes.
        /// </summary>
        protected Double _persistedDouble01;
        protected Double _persistedDouble02;
        protected Double _persistedDouble03;
        protected Double _persistedDouble04;
        protected Double _persistedDouble05;
        protected Double _persistedDouble06;
        protected Double _persistedDouble07;
        protected Double _persistedDouble08;
        protected Double _persistedDouble09;
        protected Double _persistedDouble10;

        // Current values
        protected Int32 _currentUddocsmallId;
        /// <summary>
        /// Current integer values are what the properties, both name-based setters and Validate (by
        /// ref) change, and they are what InnerFieldValuePairs sends on insert or update.
        /// </summary>
        protected Int32 _currentLong01;
        protected Int32 _currentLong02;
        protected Int32 _currentLong03;
        protected Int32 _currentLong04;
        protected Int32 _currentLong05;
        protected Int32 _currentLong06;
        protected Int32 _currentLong07;
        protected Int32 _currentLong08;
        protected Int32 _currentLong09;
        protected Int32 _currentLong10;
        protected Int32 _currentLong11;
        protected Int32 _currentLong12;
        protected Int32 _currentLong13;
        protected Int32 _currentLong14;
        protected Int32 _currentLong15;
        protected Int32 _currentLong16;
        protected Int32 _currentLong17;
        protected Int32 _currentLong18;
        protected Int32 _currentLong19;
        protected Int32 _currentLong20;
        protected Int32 _currentLong21;
        protected Int32 _currentLong22;
        protected Int32 _currentLong23;
        protected Int32 _currentLong24;
        protected Int32 _currentLong25;
        protected Int32 _currentLong26;
        protected Int32 _currentLong27;
        protected Int32 _currentLong28;
        protected Int32 _currentLong29;
        protected Int32 _currentLong30;
        protected Int32 _currentLong31;
        protected Int32 _currentLong32;
        protected Int32 _currentLong33;
        protected Int32 _currentLong34;
        protected Int32 _currentLong35;
        protected Int32 _currentLong36;
        protected Int32 _currentLong37;
        protected Int32 _currentLong38;
        protected Int32 _currentLong39;
        protected Int32 _currentLong40;
        protected Int32 _currentLong41;
        protected Int32 _currentLong42;
        protected Int32 _currentLong43;
        protected Int32 _currentLong44;
        protected Int32 _currentLong45;
        protected Int32 _currentLong46;
        protected Int32 _currentLong47;
        protected Int32 _currentLong48;
        protected Int32 _currentLong49;
        protected Int32 _currentLong50;
        protected Int32 _currentLong51;
        protected Int32 _currentLong52;
        protected Int32 _currentLong53;
        protected Int32 _currentLong54;
        protected Int32 _currentLong55;
        protected Int32 _currentLong56;
        protected Int32 _currentLong57;
        protected Int32 _currentLong58;
        protected Int32 _currentLong59;
        protected Int32 _currentLong60;
        /// <summary>
        /// Current strings start empty to match the persisted defaults; they can later hold null
        /// when null is assigned or loaded.
        /// </summary>
        protected string _currentString01 = string.Empty;
        protected string _currentString02 = string.Empty;
        protected string _currentString03 = string.Empty;
        protected string _currentString04 = string.Empty;
        protected string _currentString05 = string.Empty;
        protected string _currentString06 = string.Empty;
        protected string _currentString07 = string.Empty;
        protected string _currentString08 = string.Empty;
        protected string _currentString09 = string.Empty;
        protected string _currentString10 = string.Empty;
        protected string _currentString11 = string.Empty;
        protected string _currentString12 = string.Empty;
        protected string _currentString13 = string.Empty;
        protected string _currentString14 = string.Empty;
        protected string _currentString15 = string.Empty;
        protected string _currentString16 = string.Empty;
        protected string _currentString17 = string.Empty;
        protected string _currentString18 = string.Empty;
        protected string _currentString19 = string.Empty;
        protected string _currentString20 = string.Empty;
        protected string _currentString21 = string.Empty;
        protected string _currentString22 = string.Empty;
        protected string _currentString23 = string.Empty;
        protected string _currentString24 = string.Empty;
        protected string _currentString25 = string.Empty;
        protected string _currentString26 = string.Empty;
        protected string _currentString27 = string.Empty;
        protected string _currentString28 = string.Empty;
        protected string _currentString29 = string.Empty;
        protected string _currentString30 = string.Empty;
        protected string _currentString31 = string.Empty;
        protected string _currentString32 = string.Empty;
        protected string _currentString33 = string.Empty;
        protected string _currentString34 = string.Empty;
        protected string _currentString35 = string.Empty;
        protected string _currentString36 = string.Empty;
        protected string _currentString37 = string.Empty;
        protected string _currentString38 = string.Empty;
        protected string _currentString39 = string.Empty;
        protected string _currentString40 = string.Empty;
        /// <summary>
        /// Current doubles start at 0.0; they are compared with the persisted ones using ==, so any
        /// NaN here keeps the row dirty.
        /// </summary>
        protected Double _currentDouble01;
        protected Double _currentDouble02;
        protected Double _currentDouble03;
        protected Double _currentDouble04;
        protected Double _currentDouble05;
        protected Double _currentDouble06;
        protected Double _currentDouble07;
        protected Double _currentDouble08;
        protected Double _currentDouble09;
        protected Double _currentDouble10;


#endregion

#region Class RowIdx

        /// <summary>
        /// Indexer for UDDocSmall table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDDocSmallRowIdxBase : IdxBase<UDDocSmallTableInfo>
        {
            /// <summary>
            /// This conversion runs the query synchronously, so assigning an indexer to a
            /// UDDocSmallRow variable performs a database round trip inside what looks like a plain
            /// assignment.
            /// </summary>
            public static implicit operator UDDocSmallRow(UDDocSmallRowIdxBase pThis)
            {
                // A null indexer reaches this call and throws NullReferenceException instead of
                // converting to a null row.
                return pThis.ToUDDocSmallRow();
            }

            /// <summary>
            /// Converting to the collection type loads every matching record through
            /// ToUDDocSmallRows, again synchronously.
            /// </summary>
            public static implicit operator UDDocSmallRows(UDDocSmallRowIdxBase pThis)
            {
                // As with the row conversion, a null indexer throws here.
                return pThis.ToUDDocSmallRows();
            }

            /// <summary>
            /// An internal constructor used by the Idx factories to create a new instance of the <see cref="UDDocSmallRowIdx"/>.
            /// </summary>
            protected UDDocSmallRowIdxBase()
                : base(TablesInfo.GetUDDocSmallTableInfo())
            {
            }

            /// <summary>
            /// Returns the table info for the underlying table.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDDocSmallTableInfo UDDocSmallTableInfo
            {
                // Kept for callers that still use this name; it hands back the same object as the
                // inherited TableInfo.
                get
                {
                    // This compiles without a cast, so the inherited TableInfo is already typed as
                    // UDDocSmallTableInfo through IdxBase<UDDocSmallTableInfo>.
                    return TableInfo;
                }
            }
            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRow.
            /// </summary>
            /// <param name="cancellationToken">The cancellation token to cancel the query.</param>
            /// <returns>A loaded UDDocSmallRow having started out from this query.</returns>
            public async Task<UDDocSmallRow> ToUDDocSmallRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing null means no load handler is attached to the row; the token is
                // forwarded unchanged so cancellation still reaches the query.
                return await ToUDDocSmallRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRow.
            /// </summary>
            /// <param name="handler">The handler that will be added to the row.</param>
            /// <param name="cancellationToken">The cancellation token to cancel the query.</param>
            /// <returns>A loaded UDDocSmallRow having started out from this query.</returns>
            public async Task<UDDocSmallRow> ToUDDocSmallRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created through ClassFactory with this indexer as its constructor
                // argument, so any registered subclass of UDDocSmallRow is what gets returned.
                UDDocSmallRow row = (UDDocSmallRow)ClassFactory.Create(typeof(UDDocSmallRow), new object[] { this });
                // After loading, the row holds the first matching record; when there is no match
                // it stays a new row.
                await row.RowLoadAsync(handler, cancellationToken);

                // The caller can tell a miss from a hit by checking IsNew on the returned row,
                // since a missed lookup leaves the persisted key at 0.
                return row;
            }

            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRows.
            /// </summary>
            /// <param name="cancellationToken">The cancellation token to cancel the query.</param>
            /// <returns>A loaded UDDocSmallRows having started out from this query.</returns>
            public async Task<UDDocSmallRows> ToUDDocSmallRowsAsync(CancellationToken cancellationToken = default)
            {
                // A null factory means no handlers are created for the loaded rows; the token is
                // passed straight through.
                return await ToUDDocSmallRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory that is used to create handlers for bound rows.</param>
            /// <param name="cancellationToken">The cancellation token to cancel the query.</param>
            /// <returns>A loaded UDDocSmallRows having started out from this query.</returns>
            public async Task<UDDocSmallRows> ToUDDocSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The rows collection is created directly, not through ClassFactory.
                UDDocSmallRows rows = new UDDocSmallRows(this);
                // The query runs once here; every matching record is bound into the collection
                // before the task completes.
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                // The collection is returned even when empty; an empty result is not signalled by
                // null.
                return rows;
            }            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRow.
            /// </summary>
            /// <returns>A loaded UDDocSmallRow having started out from this query.</returns>
            public UDDocSmallRow ToUDDocSmallRow()
            {
                // Synchronous counterpart of ToUDDocSmallRowAsync with no handler; it blocks the
                // calling thread for the query.
                return ToUDDocSmallRow(null);
            }

            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRow.
            /// </summary>
            /// <param name="handler">The handler that will be added to the row.</param>
            /// <returns>A loaded UDDocSmallRow having started out from this query.</returns>
            public UDDocSmallRow ToUDDocSmallRow(ITableRowLoadHandler handler)
            {
                // This mirrors the async path: the row is built with this indexer as its only
                // constructor argument, so its table info and the indexer's are the same instance.
                UDDocSmallRow row = (UDDocSmallRow)ClassFactory.Create(typeof(UDDocSmallRow), new object[] { this });
                // RowLoad blocks until the query completes; keep this path and the async path in
                // step when changing either.
                row.RowLoad(handler);

                // As in the async path, a miss still returns a row object, never null.
                return row;
            }

            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRows.
            /// </summary>
            /// <returns>A loaded UDDocSmallRows having started out from this query.</returns>
            public UDDocSmallRows ToUDDocSmallRows()
            {
                // Passes a null handler factory, so loaded rows get no per-row handlers.
                return ToUDDocSmallRows(null);
            }

            /// <summary>
            /// Executes the query and loads the result into a new instance of UDDocSmallRows.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory that is used to create handlers for bound rows.</param>
            /// <returns>A loaded UDDocSmallRows having started out from this query.</returns>
            public UDDocSmallRows ToUDDocSmallRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The collection takes this indexer so it can run the same restriction and
                // ordering when loading.
                UDDocSmallRows rows = new UDDocSmallRows(this);
                // Loading is synchronous and reads all matches before returning.
                rows.RowsLoad(tableRowHandlerFactory);

                // Returns the filled collection, which may hold zero rows.
                return rows;
            }

        }
        /// <summary>
        /// Select indexer for UDDocSmall table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDDocSmallRowIdx : UDDocSmallRowIdxBase
        {
            /// <summary>
            /// An internal constructor used by the Idx factories to create a new instance of the <see cref="UDDocSmallRowIdx"/>.
            /// </summary>
            protected UDDocSmallRowIdx()
            {
            }
        }
#endregion

#region Constructors and factory methods
        /// <summary>
        /// Creates a new row bound to the given indexer, or to the default table info when no indexer is given.
        /// </summary>
        /// <param name="idx">The indexer the row is created from</param>
        protected internal UDDocSmallRow(UDDocSmallRowIdxBase idx)
            : base(idx)
        {
            // A null indexer falls back to the shared table info, which is how CreateNew builds a
            // row that is not bound to a query.
            if (idx != null)
            {
                // Taking the indexer's own table info instance matters because
                // GetPersistedFieldValue compares field parents by reference for loaded rows;
                // fields from this indexer then match the row.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // The shared table info from TablesInfo is used, so field infos obtained from the
                // same call match this row by reference.
                _tableInfo = TablesInfo.GetUDDocSmallTableInfo();
            }
        }

        /// <summary>
        /// Creates a new, empty UDDocSmallRow.
        /// </summary>
        /// <returns>A new row</returns>
        public static UDDocSmallRow CreateNew()
        {
            // No constructor arguments are passed here, unlike the indexer path, which passes the
            // indexer itself.
            return (UDDocSmallRow)ClassFactory.Create(typeof(UDDocSmallRow));
        }

        /// <summary>
        /// Creates a new row and loads it from the current record of the reader, if that record holds a primary key.
        /// </summary>
        /// <param name="reader">SoDataReader with the database record</param>
        /// <param name="tableInfo">The database table info</param>
        /// <returns>The row</returns>
        public static UDDocSmallRow GetFromReader(SoDataReader reader, UDDocSmallTableInfo tableInfo)
        {
            // The new row starts with its own table info; if it is loaded, OnLoad replaces that
            // table info with the tableInfo argument.
            UDDocSmallRow row = CreateNew();
            // The key column is checked for null before loading; when it is null the row stays new
            // with default values and no exception is raised.
            if (reader[tableInfo.UddocsmallId] != null)
            {
                // The tableInfo argument must be the one whose field infos the reader's columns
                // were selected with, because each column is looked up by those field infos.
                row.Load(reader, tableInfo);
            }
            // The row is returned in both branches, so a caller cannot get null from this method.
            return row;
        }

        /// <summary>
        /// Loads a row from a custom search.
        /// </summary>
        /// <param name="query">The custom search</param>
        /// <param name="cancellationToken">The cancellation token to cancel the query.</param>
        /// <returns>The loaded row</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDDocSmallRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The row returned is the first match of the search, or a new row when nothing
            // matches.
            return await query.ToUDDocSmallRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads a row from a custom search.
        /// </summary>
        /// <param name="query">The custom search</param>
        /// <returns>The loaded row</returns>
        public static UDDocSmallRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous form of GetFromCustomSearchAsync; a search with no restriction returns
            // the first record the query yields.
            return query.ToUDDocSmallRow();
        }

        /// <summary>
        /// Loads a row by its primary key.
        /// </summary>
        /// <param name="uddocsmallId">The primary key</param>
        /// <param name="cancellationToken">The cancellation token to cancel the query.</param>
        /// <returns>The loaded row</returns>
        public static async Task<UDDocSmallRow> GetFromIdxUddocsmallIdAsync(Int32 uddocsmallId, CancellationToken cancellationToken = default)
        {
            // The key is not checked; 0 or a negative value is queried like any other and normally
            // finds nothing.
            IdxUddocsmallId idx = new IdxUddocsmallId(uddocsmallId);
            // The lookup runs through an IdxUddocsmallId indexer, so a missing key gives a new row
            // that already carries the requested key.
            return await idx.ToUDDocSmallRowAsync(cancellationToken);
        }
#endregion

#region Properties
        /// <summary>
        /// Gets and sets the value of the indexed field. The field name is name of the database table where '_' are removed and fist character in every new word
        /// is made upper cased. If you are used to Hungarian notation where the first character in the field name indicate the data type, then you may prefer to use
        /// indexed properties instead.
        /// </summary>
        /// <param name="fieldName">The ZenreTix database table field name</param>
        /// <returns>The table field value</returns>
        /// <exchange>The set accessor will not accept assignment of the primary key of the table. A SoException will be thrown.</exchange>
        /// <exception cref="ArgumentException">fieldName is unknown.</exception>
        /// <exception cref="SoException">if an attempt is made to set the value for a primary key.</exception>
        public override object this[string fieldName]
        {
            // Names are lowered with the invariant culture and stripped of underscores before
            // matching, so "Long_01", "LONG01" and "long01" all reach the long01 case; a null
            // fieldName throws NullReferenceException before the switch.
            get
            {                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key comes from the current value, so after SetRowAsNew this returns -1
                    // until a key is set.
                    case "uddocsmallid": return UddocsmallId;
                    // Integer columns come back boxed as Int32; a caller must unbox them as int,
                    // since unboxing as long throws.
                    case "long01": return this.Long01;
                    case "long02": return this.Long02;
                    case "long03": return this.Long03;
                    case "long04": return this.Long04;
                    case "long05": return this.Long05;
                    case "long06": return this.Long06;
                    case "long07": return this.Long07;
                    case "long08": return this.Long08;
                    case "long09": return this.Long09;
                    case "long10": return this.Long10;
                    case "long11": return this.Long11;
                    case "long12": return this.Long12;
                    case "long13": return this.Long13;
                    case "long14": return this.Long14;
                    case "long15": return this.Long15;
                    case "long16": return this.Long16;
                    case "long17": return this.Long17;
                    case "long18": return this.Long18;
                    case "long19": return this.Long19;
                    case "long20": return this.Long20;
                    case "long21": return this.Long21;
                    case "long22": return this.Long22;
                    case "long23": return this.Long23;
                    case "long24": return this.Long24;
                    case "long25": return this.Long25;
                    case "long26": return this.Long26;
                    case "long27": return this.Long27;
                    case "long28": return this.Long28;
                    case "long29": return this.Long29;
                    case "long30": return this.Long30;
                    case "long31": return this.Long31;
                    case "long32": return this.Long32;
                    case "long33": return this.Long33;
                    case "long34": return this.Long34;
                    case "long35": return this.Long35;
                    case "long36": return this.Long36;
                    case "long37": return this.Long37;
                    case "long38": return this.Long38;
                    case "long39": return this.Long39;
                    case "long40": return this.Long40;
                    case "long41": return this.Long41;
                    case "long42": return this.Long42;
                    case "long43": return this.Long43;
                    case "long44": return this.Long44;
                    case "long45": return this.Long45;
                    case "long46": return this.Long46;
                    case "long47": return this.Long47;
                    case "long48": return this.Long48;
                    case "long49": return this.Long49;
                    case "long50": return this.Long50;
                    case "long51": return this.Long51;
                    case "long52": return this.Long52;
                    case "long53": return this.Long53;
                    case "long54": return this.Long54;
                    case "long55": return this.Long55;
                    case "long56": return this.Long56;
                    case "long57": return this.Long57;
                    case "long58": return this.Long58;
                    case "long59": return this.Long59;
                    // long60 is the last integer name; long61 or long00 fall through to the
                    // ArgumentException below.
                    case "long60": return this.Long60;
                    // String columns are returned as stored and can be null when a null was loaded
                    // or assigned.
                    case "string01": return String01;
                    case "string02": return String02;
                    case "string03": return String03;
                    case "string04": return String04;
                    case "string05": return String05;
                    case "string06": return String06;
                    case "string07": return String07;
                    case "string08": return String08;
                    case "string09": return String09;
                    case "string10": return String10;
                    case "string11": return String11;
                    case "string12": return String12;
                    case "string13": return String13;
                    case "string14": return String14;
                    case "string15": return String15;
                    case "string16": return String16;
                    case "string17": return String17;
                    case "string18": return String18;
                    case "string19": return String19;
                    case "string20": return String20;
                    case "string21": return String21;
                    case "string22": return String22;
                    case "string23": return String23;
                    case "string24": return String24;
                    case "string25": return String25;
                    case "string26": return String26;
                    case "string27": return String27;
                    case "string28": return String28;
                    case "string29": return String29;
                    case "string30": return String30;
                    case "string31": return String31;
                    case "string32": return String32;
                    case "string33": return String33;
                    case "string34": return String34;
                    case "string35": return String35;
                    case "string36": return String36;
                    case "string37": return String37;
                    case "string38": return String38;
                    case "string39": return String39;
                    // string40 is the last string name; higher numbers are unknown and throw.
                    case "string40": return String40;
                    // Double columns come back boxed as double.
                    case "double01": return Double01;
                    case "double02": return Double02;
                    case "double03": return Double03;
                    case "double04": return Double04;
                    case "double05": return Double05;
                    case "double06": return Double06;
                    case "double07": return Double07;
                    case "double08": return Double08;
                    case "double09": return Double09;
                    // double10 is the last double name; anything after it in the numbering is
                    // rejected.
                    case "double10": return Double10;
                }
                // Any name not listed in the switch above throws an exception; no null is
                // returned.
                throw new ArgumentException("Unknown field: " + fieldName);
            }            set
            {                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key can be changed only through SetPrimaryKey or a key indexer's
                    // UpdateRow, so the key check in InternalSetValue cannot be bypassed through
                    // the indexer.
                    case "uddocsmallid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "long01":
                        // The unboxing cast requires a boxed Int32; a boxed long or short throws
                        // InvalidCastException, and null throws NullReferenceException.
                        this.Long01 = (Int32)value;
                        // Each case ends with break, so exactly one property is written per call.
                        break;
                    // Same unboxing rule as long01: only a boxed Int32 is accepted.
                    case "long02":
                        this.Long02 = (Int32)value;
                        break;
                    case "long03":
                        this.Long03 = (Int32)value;
                        break;
                    case "long04":
                        this.Long04 = (Int32)value;
                        break;
                    case "long05":
                        this.Long05 = (Int32)value;
                        break;
                    case "long06":
                        this.Long06 = (Int32)value;
                        break;
                    case "long07":
                        this.Long07 = (Int32)value;
                        break;
                    case "long08":
                        this.Long08 = (Int32)value;
                        break;
                    case "long09":
                        this.Long09 = (Int32)value;
                        break;
                    case "long10":
                        this.Long10 = (Int32)value;
                        break;
                    case "long11":
                        this.Long11 = (Int32)value;
                        break;
                    case "long12":
                        this.Long12 = (Int32)value;
                        break;
                    case "long13":
                        this.Long13 = (Int32)value;
                        break;
                    case "long14":
                        this.Long14 = (Int32)value;
                        break;
                    case "long15":
                        this.Long15 = (Int32)value;
                        break;
                    case "long16":
                        this.Long16 = (Int32)value;
                        break;
                    case "long17":
                        this.Long17 = (Int32)value;
                        break;
                    case "long18":
                        this.Long18 = (Int32)value;
                        break;
                    case "long19":
                        this.Long19 = (Int32)value;
                        break;
                    case "long20":
                        this.Long20 = (Int32)value;
                        break;
                    case "long21":
                        this.Long21 = (Int32)value;
                        break;
                    case "long22":
                        this.Long22 = (Int32)value;
                        break;
                    case "long23":
                        this.Long23 = (Int32)value;
                        break;
                    case "long24":
                        this.Long24 = (Int32)value;
                        break;
                    case "long25":
                        this.Long25 = (Int32)value;
                        break;
                    case "long26":
                        this.Long26 = (Int32)value;
                        break;
                    case "long27":
                        this.Long27 = (Int32)value;
                        break;
                    case "long28":
                        this.Long28 = (Int32)value;
                        break;
                    case "long29":
                        this.Long29 = (Int32)value;
                        break;
                    case "long30":
                        this.Long30 = (Int32)value;
                        break;
                    case "long31":
                        this.Long31 = (Int32)value;
                        break;
                    case "long32":
                        this.Long32 = (Int32)value;
                        break;
                    case "long33":
                        this.Long33 = (Int32)value;
                        break;
                    case "long34":
                        this.Long34 = (Int32)value;
                        break;
                    case "long35":
                        this.Long35 = (Int32)value;
                        break;
                    case "long36":
                        this.Long36 = (Int32)value;
                        break;
                    case "long37":
                        this.Long37 = (Int32)value;
                        break;
                    case "long38":
                        this.Long38 = (Int32)value;
                        break;
                    case "long39":
                        this.Long39 = (Int32)value;
                        break;
                    case "long40":
                        this.Long40 = (Int32)value;
                        break;
                    case "long41":
                        this.Long41 = (Int32)value;
                        break;
                    case "long42":
                        this.Long42 = (Int32)value;
                        break;
                    case "long43":
                        this.Long43 = (Int32)value;
                        break;
                    case "long44":
                        this.Long44 = (Int32)value;
                        break;
                    case "long45":
                        this.Long45 = (Int32)value;
                        break;
                    case "long46":
                        this.Long46 = (Int32)value;
                        break;
                    case "long47":
                        this.Long47 = (Int32)value;
                        break;
                    case "long48":
                        this.Long48 = (Int32)value;
                        break;
                    case "long49":
                        this.Long49 = (Int32)value;
                        break;
                    case "long50":
                        this.Long50 = (Int32)value;
                        break;
                    case "long51":
                        this.Long51 = (Int32)value;
                        break;
                    case "long52":
                        this.Long52 = (Int32)value;
                        break;
                    case "long53":
                        this.Long53 = (Int32)value;
                        break;
                    case "long54":
                        this.Long54 = (Int32)value;
                        break;
                    case "long55":
                        this.Long55 = (Int32)value;
                        break;
                    case "long56":
                        this.Long56 = (Int32)value;
                        break;
                    case "long57":
                        this.Long57 = (Int32)value;
                        break;
                    case "long58":
                        this.Long58 = (Int32)value;
                        break;
                    case "long59":
                        this.Long59 = (Int32)value;
                        break;
                    case "long60":
                        this.Long60 = (Int32)value;
                        // long60 is the last integer column the setter accepts.
                        break;
                    // From here the cases assign strings; a value of another type, such as a boxed
                    // int, throws InvalidCastException.
                    case "string01":
                        // A null value casts successfully and stores null, which is then saved as
                        // is.
                        this.String01 = (string)value;
                        break;
                    case "string02":
                        this.String02 = (string)value;
                        break;
                    case "string03":
                        this.String03 = (string)value;
                        break;
                    case "string04":
                        this.String04 = (string)value;
                        break;
                    case "string05":
                        this.String05 = (string)value;
                        break;
                    case "string06":
                        this.String06 = (string)value;
                        break;
                    case "string07":
                        this.String07 = (string)value;
                        break;
                    case "string08":
                        this.String08 = (string)value;
                        break;
                    case "string09":
                        this.String09 = (string)value;
                        break;
                    case "string10":
                        this.String10 = (string)value;
                        break;
                    case "string11":
                        this.String11 = (string)value;
                        break;
                    case "string12":
                        this.String12 = (string)value;
                        break;
                    case "string13":
                        this.String13 = (string)value;
                        break;
                    case "string14":
                        this.String14 = (string)value;
                        break;
                    case "string15":
                        this.String15 = (string)value;
                        break;
                    case "string16":
                        this.String16 = (string)value;
                        break;
                    case "string17":
                        this.String17 = (string)value;
                        break;
                    case "string18":
                        this.String18 = (string)value;
                        break;
                    case "string19":
                        this.String19 = (string)value;
                        break;
                    case "string20":
                        this.String20 = (string)value;
                        break;
                    case "string21":
                        this.String21 = (string)value;
                        break;
                    case "string22":
                        this.String22 = (string)value;
                        break;
                    case "string23":
                        this.String23 = (string)value;
                        break;
                    case "string24":
                        this.String24 = (string)value;
                        break;
                    case "string25":
                        this.String25 = (string)value;
                        break;
                    case "string26":
                        this.String26 = (string)value;
                        break;
                    case "string27":
                        this.String27 = (string)value;
                        break;
                    case "string28":
                        this.String28 = (string)value;
                        break;
                    case "string29":
                        this.String29 = (string)value;
                        break;
                    case "string30":
                        this.String30 = (string)value;
                        break;
                    case "string31":
                        this.String31 = (string)value;
                        break;
                    case "string32":
                        this.String32 = (string)value;
                        break;
                    case "string33":
                        this.String33 = (string)value;
                        break;
                    case "string34":
                        this.String34 = (string)value;
                        break;
                    case "string35":
                        this.String35 = (string)value;
                        break;
                    case "string36":
                        this.String36 = (string)value;
                        break;
                    case "string37":
                        this.String37 = (string)value;
                        break;
                    case "string38":
                        this.String38 = (string)value;
                        break;
                    case "string39":
                        this.String39 = (string)value;
                        break;
                    case "string40":
                        this.String40 = (string)value;
                        break;
                    // From here the cases assign doubles.
                    case "double01":
                        // The unboxing cast requires a boxed double; a boxed int, float or decimal
                        // throws.
                        this.Double01 = (double)value;
                        break;
                    case "double02":
                        this.Double02 = (double)value;
                        break;
                    case "double03":
                        this.Double03 = (double)value;
                        break;
                    case "double04":
                        this.Double04 = (double)value;
                        break;
                    case "double05":
                        this.Double05 = (double)value;
                        break;
                    case "double06":
                        this.Double06 = (double)value;
                        break;
                    case "double07":
                        this.Double07 = (double)value;
                        break;
                    case "double08":
                        this.Double08 = (double)value;
                        break;
                    case "double09":
                        this.Double09 = (double)value;
                        break;
                    case "double10":
                        this.Double10 = (double)value;
                        break;
                    // An unknown name throws before anything is written, so the row is left
                    // unchanged.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Used to inject field values into the object.
        /// </summary>
        /// <param name="fieldName">Field name</param>
        /// <param name="value">Field value</param>
        /// <exception cref="ArgumentException"> fieldName is unknown.</exception>
        /// <exception cref="SoException"> if an attempt is made to set the value for a primary key.</exception>
        protected override void InternalSetValue(string fieldName, Object value)
        {            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // InternalSetValue follows the same rules as the indexer setter, so injected
                // values cannot set the key either.
                case "uddocsmallid": throw new SoException("It is not possible assign a value to the primary key.", true);
                // This switch must list the same names and casts as the indexer setter; a column
                // added to one and not the other would be settable by one path only.
                case "long01":
                    this.Long01 = (Int32)value;
                    break;
                case "long02":
                    this.Long02 = (Int32)value;
                    break;
                case "long03":
                    this.Long03 = (Int32)value;
                    break;
                case "long04":
                    this.Long04 = (Int32)value;
                    break;
                case "long05":
                    this.Long05 = (Int32)value;
                    break;
                case "long06":
                    this.Long06 = (Int32)value;
                    break;
                case "long07":
                    this.Long07 = (Int32)value;
                    break;
                case "long08":
                    this.Long08 = (Int32)value;
                    break;
                case "long09":
                    this.Long09 = (Int32)value;
                    break;
                case "long10":
                    this.Long10 = (Int32)value;
                    break;
                case "long11":
                    this.Long11 = (Int32)value;
                    break;
                case "long12":
                    this.Long12 = (Int32)value;
                    break;
                case "long13":
                    this.Long13 = (Int32)value;
                    break;
                case "long14":
                    this.Long14 = (Int32)value;
                    break;
                case "long15":
                    this.Long15 = (Int32)value;
                    break;
                case "long16":
                    this.Long16 = (Int32)value;
                    break;
                case "long17":
                    this.Long17 = (Int32)value;
                    break;
                case "long18":
                    this.Long18 = (Int32)value;
                    break;
                case "long19":
                    this.Long19 = (Int32)value;
                    break;
                case "long20":
                    this.Long20 = (Int32)value;
                    break;
                case "long21":
                    this.Long21 = (Int32)value;
                    break;
                case "long22":
                    this.Long22 = (Int32)value;
                    break;
                case "long23":
                    this.Long23 = (Int32)value;
                    break;
                case "long24":
                    this.Long24 = (Int32)value;
                    break;
                case "long25":
                    this.Long25 = (Int32)value;
                    break;
                case "long26":
                    this.Long26 = (Int32)value;
                    break;
                case "long27":
                    this.Long27 = (Int32)value;
                    break;
                case "long28":
                    this.Long28 = (Int32)value;
                    break;
                case "long29":
                    this.Long29 = (Int32)value;
                    break;
                case "long30":
                    this.Long30 = (Int32)value;
                    break;
                case "long31":
                    this.Long31 = (Int32)value;
                    break;
                case "long32":
                    this.Long32 = (Int32)value;
                    break;
                case "long33":
                    this.Long33 = (Int32)value;
                    break;
                case "long34":
                    this.Long34 = (Int32)value;
                    break;
                case "long35":
                    this.Long35 = (Int32)value;
                    break;
                case "long36":
                    this.Long36 = (Int32)value;
                    break;
                case "long37":
                    this.Long37 = (Int32)value;
                    break;
                case "long38":
                    this.Long38 = (Int32)value;
                    break;
                case "long39":
                    this.Long39 = (Int32)value;
                    break;
                case "long40":
                    this.Long40 = (Int32)value;
                    break;
                case "long41":
                    this.Long41 = (Int32)value;
                    break;
                case "long42":
                    this.Long42 = (Int32)value;
                    break;
                case "long43":
                    this.Long43 = (Int32)value;
                    break;
                case "long44":
                    this.Long44 = (Int32)value;
                    break;
                case "long45":
                    this.Long45 = (Int32)value;
                    break;
                case "long46":
                    this.Long46 = (Int32)value;
                    break;
                case "long47":
                    this.Long47 = (Int32)value;
                    break;
                case "long48":
                    this.Long48 = (Int32)value;
                    break;
                case "long49":
                    this.Long49 = (Int32)value;
                    break;
                case "long50":
                    this.Long50 = (Int32)value;
                    break;
                case "long51":
                    this.Long51 = (Int32)value;
                    break;
                case "long52":
                    this.Long52 = (Int32)value;
                    break;
                case "long53":
                    this.Long53 = (Int32)value;
                    break;
                case "long54":
                    this.Long54 = (Int32)value;
                    break;
                case "long55":
                    this.Long55 = (Int32)value;
                    break;
                case "long56":
                    this.Long56 = (Int32)value;
                    break;
                case "long57":
                    this.Long57 = (Int32)value;
                    break;
                case "long58":
                    this.Long58 = (Int32)value;
                    break;
                case "long59":
                    this.Long59 = (Int32)value;
                    break;
                case "long60":
                    this.Long60 = (Int32)value;
                    break;
                // String injection accepts null and stores it, the same as the indexer setter.
                case "string01":
                    this.String01 = (string)value;
                    break;
                case "string02":
                    this.String02 = (string)value;
                    break;
                case "string03":
                    this.String03 = (string)value;
                    break;
                case "string04":
                    this.String04 = (string)value;
                    break;
                case "string05":
                    this.String05 = (string)value;
                    break;
                case "string06":
                    this.String06 = (string)value;
                    break;
                case "string07":
                    this.String07 = (string)value;
                    break;
                case "string08":
                    this.String08 = (string)value;
                    break;
                case "string09":
                    this.String09 = (string)value;
                    break;
                case "string10":
                    this.String10 = (string)value;
                    break;
                case "string11":
                    this.String11 = (string)value;
                    break;
                case "string12":
                    this.String12 = (string)value;
                    break;
                case "string13":
                    this.String13 = (string)value;
                    break;
                case "string14":
                    this.String14 = (string)value;
                    break;
                case "string15":
                    this.String15 = (string)value;
                    break;
                case "string16":
                    this.String16 = (string)value;
                    break;
                case "string17":
                    this.String17 = (string)value;
                    break;
                case "string18":
                    this.String18 = (string)value;
                    break;
                case "string19":
                    this.String19 = (string)value;
                    break;
                case "string20":
                    this.String20 = (string)value;
                    break;
                case "string21":
                    this.String21 = (string)value;
                    break;
                case "string22":
                    this.String22 = (string)value;
                    break;
                case "string23":
                    this.String23 = (string)value;
                    break;
                case "string24":
                    this.String24 = (string)value;
                    break;
                case "string25":
                    this.String25 = (string)value;
                    break;
                case "string26":
                    this.String26 = (string)value;
                    break;
                case "string27":
                    this.String27 = (string)value;
                    break;
                case "string28":
                    this.String28 = (string)value;
                    break;
                case "string29":
                    this.String29 = (string)value;
                    break;
                case "string30":
                    this.String30 = (string)value;
                    break;
                case "string31":
                    this.String31 = (string)value;
                    break;
                case "string32":
                    this.String32 = (string)value;
                    break;
                case "string33":
                    this.String33 = (string)value;
                    break;
                case "string34":
                    this.String34 = (string)value;
                    break;
                case "string35":
                    this.String35 = (string)value;
                    break;
                case "string36":
                    this.String36 = (string)value;
                    break;
                case "string37":
                    this.String37 = (string)value;
                    break;
                case "string38":
                    this.String38 = (string)value;
                    break;
                case "string39":
                    this.String39 = (string)value;
                    break;
                case "string40":
                    this.String40 = (string)value;
                    break;
                // Double injection needs a boxed double, the same unboxing rule as the indexer
                // setter.
                case "double01":
                    this.Double01 = (double)value;
                    break;
                case "double02":
                    this.Double02 = (double)value;
                    break;
                case "double03":
                    this.Double03 = (double)value;
                    break;
                case "double04":
                    this.Double04 = (double)value;
                    break;
                case "double05":
                    this.Double05 = (double)value;
                    break;
                case "double06":
                    this.Double06 = (double)value;
                    break;
                case "double07":
                    this.Double07 = (double)value;
                    break;
                case "double08":
                    this.Double08 = (double)value;
                    break;
                case "double09":
                    this.Double09 = (double)value;
                    break;
                case "double10":
                    this.Double10 = (double)value;
                    break;
                // An unknown injected name throws without changing any field.
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Retreives persisted field values. Field values can be persisted or current. This method only
        /// retreives persisted values.
        /// </summary>
        /// <param name="field">The database field</param>
        /// <returns>The database table value</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Field infos are compared by reference for a loaded row, but by table identity for a
            // new row, so a field from another instance of the same table matches only while the
            // row is new.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                // The name comes from the FieldInfo, not from caller text, but it is normalized
                // the same way as in the indexer so both lookups share one naming rule.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // When the user lacks read rights, 0, an empty string or 0.0 is returned in
                    // place of the stored value, so a hidden value cannot be told apart from a
                    // stored zero or empty value.
                    case "uddocsmallid": return _sentries.FieldRight(_tableInfo.UddocsmallId).CanDo(EFieldRight.Read) ? _persistedUddocsmallId : (int)0;
                    // Every integer column is gated the same way as the key: read right gives the
                    // stored value, no read right gives boxed 0.
                    case "long01": return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read) ? _persistedLong01 : (int)0;
                    case "long02": return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read) ? _persistedLong02 : (int)0;
                    case "long03": return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read) ? _persistedLong03 : (int)0;
                    case "long04": return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read) ? _persistedLong04 : (int)0;
                    case "long05": return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read) ? _persistedLong05 : (int)0;
                    case "long06": return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read) ? _persistedLong06 : (int)0;
                    case "long07": return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read) ? _persistedLong07 : (int)0;
                    case "long08": return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read) ? _persistedLong08 : (int)0;
                    case "long09": return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read) ? _persistedLong09 : (int)0;
                    case "long10": return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read) ? _persistedLong10 : (int)0;
                    case "long11": return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read) ? _persistedLong11 : (int)0;
                    case "long12": return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read) ? _persistedLong12 : (int)0;
                    case "long13": return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read) ? _persistedLong13 : (int)0;
                    case "long14": return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read) ? _persistedLong14 : (int)0;
                    case "long15": return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read) ? _persistedLong15 : (int)0;
                    case "long16": return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read) ? _persistedLong16 : (int)0;
                    case "long17": return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read) ? _persistedLong17 : (int)0;
                    case "long18": return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read) ? _persistedLong18 : (int)0;
                    case "long19": return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read) ? _persistedLong19 : (int)0;
                    case "long20": return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read) ? _persistedLong20 : (int)0;
                    case "long21": return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read) ? _persistedLong21 : (int)0;
                    case "long22": return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read) ? _persistedLong22 : (int)0;
                    case "long23": return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read) ? _persistedLong23 : (int)0;
                    case "long24": return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read) ? _persistedLong24 : (int)0;
                    case "long25": return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read) ? _persistedLong25 : (int)0;
                    case "long26": return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read) ? _persistedLong26 : (int)0;
                    case "long27": return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read) ? _persistedLong27 : (int)0;
                    case "long28": return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read) ? _persistedLong28 : (int)0;
                    case "long29": return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read) ? _persistedLong29 : (int)0;
                    case "long30": return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read) ? _persistedLong30 : (int)0;
                    case "long31": return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read) ? _persistedLong31 : (int)0;
                    case "long32": return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read) ? _persistedLong32 : (int)0;
                    case "long33": return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read) ? _persistedLong33 : (int)0;
                    case "long34": return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read) ? _persistedLong34 : (int)0;
                    case "long35": return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read) ? _persistedLong35 : (int)0;
                    case "long36": return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read) ? _persistedLong36 : (int)0;
                    case "long37": return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read) ? _persistedLong37 : (int)0;
                    case "long38": return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read) ? _persistedLong38 : (int)0;
                    case "long39": return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read) ? _persistedLong39 : (int)0;
                    case "long40": return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read) ? _persistedLong40 : (int)0;
                    case "long41": return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read) ? _persistedLong41 : (int)0;
                    case "long42": return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read) ? _persistedLong42 : (int)0;
                    case "long43": return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read) ? _persistedLong43 : (int)0;
                    case "long44": return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read) ? _persistedLong44 : (int)0;
                    case "long45": return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read) ? _persistedLong45 : (int)0;
                    case "long46": return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read) ? _persistedLong46 : (int)0;
                    case "long47": return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read) ? _persistedLong47 : (int)0;
                    case "long48": return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read) ? _persistedLong48 : (int)0;
                    case "long49": return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read) ? _persistedLong49 : (int)0;
                    case "long50": return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read) ? _persistedLong50 : (int)0;
                    case "long51": return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read) ? _persistedLong51 : (int)0;
                    case "long52": return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read) ? _persistedLong52 : (int)0;
                    case "long53": return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read) ? _persistedLong53 : (int)0;
                    case "long54": return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read) ? _persistedLong54 : (int)0;
                    case "long55": return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read) ? _persistedLong55 : (int)0;
                    case "long56": return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read) ? _persistedLong56 : (int)0;
                    case "long57": return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read) ? _persistedLong57 : (int)0;
                    case "long58": return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read) ? _persistedLong58 : (int)0;
                    case "long59": return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read) ? _persistedLong59 : (int)0;
                    case "long60": return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read) ? _persistedLong60 : (int)0;
                    // Hidden strings come back as string.Empty; a readable column that holds null
                    // comes back as null, so empty and null tell different stories.
                    case "string01": return _sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read) ? _persistedString01 : string.Empty;
                    case "string02": return _sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read) ? _persistedString02 : string.Empty;
                    case "string03": return _sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read) ? _persistedString03 : string.Empty;
                    case "string04": return _sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read) ? _persistedString04 : string.Empty;
                    case "string05": return _sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read) ? _persistedString05 : string.Empty;
                    case "string06": return _sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read) ? _persistedString06 : string.Empty;
                    case "string07": return _sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read) ? _persistedString07 : string.Empty;
                    case "string08": return _sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read) ? _persistedString08 : string.Empty;
                    case "string09": return _sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read) ? _persistedString09 : string.Empty;
                    case "string10": return _sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read) ? _persistedString10 : string.Empty;
                    case "string11": return _sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read) ? _persistedString11 : string.Empty;
                    case "string12": return _sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read) ? _persistedString12 : string.Empty;
                    case "string13": return _sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read) ? _persistedString13 : string.Empty;
                    case "string14": return _sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read) ? _persistedString14 : string.Empty;
                    case "string15": return _sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read) ? _persistedString15 : string.Empty;
                    case "string16": return _sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read) ? _persistedString16 : string.Empty;
                    case "string17": return _sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read) ? _persistedString17 : string.Empty;
                    case "string18": return _sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read) ? _persistedString18 : string.Empty;
                    case "string19": return _sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read) ? _persistedString19 : string.Empty;
                    case "string20": return _sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read) ? _persistedString20 : string.Empty;
                    case "string21": return _sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read) ? _persistedString21 : string.Empty;
                    case "string22": return _sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read) ? _persistedString22 : string.Empty;
                    case "string23": return _sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read) ? _persistedString23 : string.Empty;
                    case "string24": return _sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read) ? _persistedString24 : string.Empty;
                    case "string25": return _sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read) ? _persistedString25 : string.Empty;
                    case "string26": return _sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read) ? _persistedString26 : string.Empty;
                    case "string27": return _sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read) ? _persistedString27 : string.Empty;
                    case "string28": return _sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read) ? _persistedString28 : string.Empty;
                    case "string29": return _sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read) ? _persistedString29 : string.Empty;
                    case "string30": return _sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read) ? _persistedString30 : string.Empty;
                    case "string31": return _sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read) ? _persistedString31 : string.Empty;
                    case "string32": return _sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read) ? _persistedString32 : string.Empty;
                    case "string33": return _sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read) ? _persistedString33 : string.Empty;
                    case "string34": return _sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read) ? _persistedString34 : string.Empty;
                    case "string35": return _sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read) ? _persistedString35 : string.Empty;
                    case "string36": return _sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read) ? _persistedString36 : string.Empty;
                    case "string37": return _sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read) ? _persistedString37 : string.Empty;
                    case "string38": return _sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read) ? _persistedString38 : string.Empty;
                    case "string39": return _sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read) ? _persistedString39 : string.Empty;
                    case "string40": return _sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read) ? _persistedString40 : string.Empty;
                    // Hidden doubles come back as boxed 0.0, which cannot be told apart from a
                    // stored zero.
                    case "double01": return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read) ? _persistedDouble01 : (double)0;
                    case "double02": return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read) ? _persistedDouble02 : (double)0;
                    case "double03": return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read) ? _persistedDouble03 : (double)0;
                    case "double04": return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read) ? _persistedDouble04 : (double)0;
                    case "double05": return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read) ? _persistedDouble05 : (double)0;
                    case "double06": return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read) ? _persistedDouble06 : (double)0;
                    case "double07": return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read) ? _persistedDouble07 : (double)0;
                    case "double08": return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read) ? _persistedDouble08 : (double)0;
                    case "double09": return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read) ? _persistedDouble09 : (double)0;
                    // double10 is the last case; a name from this table outside the listed set
                    // reaches the throw below.
                    case "double10": return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read) ? _persistedDouble10 : (double)0;
                }
                // Reached only when the field belongs to this table but its name matches no case.
                throw new ArgumentException("Unknown field: " + field.Name);
            }
            // A field from another table returns null and does not throw.
            return null;
        }

        /// <summary>
        /// Used to determine if a particular field value is valid. If it is not, this means
        /// a SQL query has to be executed. In general however this is so rare that it should
        /// always return true. Use this to improve performance efficiency.
        /// </summary>
        /// <param name="field">The database field</param>
        /// <returns>True if it is safe to retrieve the persisted field value</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table match as GetPersistedFieldValue, so a field is known only
            // when it belongs to this table and the user may read it.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                // The cases here must match those in GetPersistedFieldValue, so a field reported
                // as known can always be read there without the unknown-field exception.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // The result is just the read right, so the same field can be known for one
                    // user and unknown for another.
                    case "uddocsmallid": return _sentries.FieldRight(_tableInfo.UddocsmallId).CanDo(EFieldRight.Read);
                    case "long01": return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read);
                    case "long02": return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read);
                    case "long03": return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read);
                    case "long04": return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read);
                    case "long05": return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read);
                    case "long06": return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read);
                    case "long07": return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read);
                    case "long08": return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read);
                    case "long09": return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read);
                    case "long10": return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read);
                    case "long11": return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read);
                    case "long12": return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read);
                    case "long13": return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read);
                    case "long14": return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read);
                    case "long15": return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read);
                    case "long16": return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read);
                    case "long17": return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read);
                    case "long18": return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read);
                    case "long19": return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read);
                    case "long20": return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read);
                    case "long21": return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read);
                    case "long22": return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read);
                    case "long23": return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read);
                    case "long24": return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read);
                    case "long25": return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read);
                    case "long26": return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read);
                    case "long27": return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read);
                    case "long28": return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read);
                    case "long29": return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read);
                    case "long30": return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read);
                    case "long31": return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read);
                    case "long32": return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read);
                    case "long33": return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read);
                    case "long34": return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read);
                    case "long35": return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read);
                    case "long36": return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read);
                    case "long37": return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read);
                    case "long38": return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read);
                    case "long39": return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read);
                    case "long40": return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read);
                    case "long41": return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read);
                    case "long42": return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read);
                    case "long43": return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read);
                    case "long44": return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read);
                    case "long45": return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read);
                    case "long46": return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read);
                    case "long47": return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read);
                    case "long48": return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read);
                    case "long49": return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read);
                    case "long50": return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read);
                    case "long51": return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read);
                    case "long52": return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read);
                    case "long53": return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read);
                    case "long54": return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read);
                    case "long55": return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read);
                    case "long56": return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read);
                    case "long57": return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read);
                    case "long58": return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read);
                    case "long59": return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read);
                    case "long60": return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read);
                    // String columns use the same read-right test as the integer ones.
                    case "string01": return _sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read);
                    case "string02": return _sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read);
                    case "string03": return _sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read);
                    case "string04": return _sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read);
                    case "string05": return _sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read);
                    case "string06": return _sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read);
                    case "string07": return _sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read);
                    case "string08": return _sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read);
                    case "string09": return _sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read);
                    case "string10": return _sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read);
                    case "string11": return _sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read);
                    case "string12": return _sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read);
                    case "string13": return _sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read);
                    case "string14": return _sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read);
                    case "string15": return _sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read);
                    case "string16": return _sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read);
                    case "string17": return _sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read);
                    case "string18": return _sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read);
                    case "string19": return _sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read);
                    case "string20": return _sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read);
                    case "string21": return _sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read);
                    case "string22": return _sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read);
                    case "string23": return _sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read);
                    case "string24": return _sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read);
                    case "string25": return _sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read);
                    case "string26": return _sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read);
                    case "string27": return _sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read);
                    case "string28": return _sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read);
                    case "string29": return _sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read);
                    case "string30": return _sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read);
                    case "string31": return _sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read);
                    case "string32": return _sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read);
                    case "string33": return _sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read);
                    case "string34": return _sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read);
                    case "string35": return _sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read);
                    case "string36": return _sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read);
                    case "string37": return _sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read);
                    case "string38": return _sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read);
                    case "string39": return _sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read);
                    case "string40": return _sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read);
                    // Double columns use the same test; no column here is reported as known
                    // without checking its right.
                    case "double01": return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read);
                    case "double02": return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read);
                    case "double03": return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read);
                    case "double04": return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read);
                    case "double05": return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read);
                    case "double06": return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read);
                    case "double07": return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read);
                    case "double08": return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read);
                    case "double09": return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read);
                    case "double10": return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read);
                }
            }
            // A field from another table is reported as unknown; unlike GetPersistedFieldValue, an
            // unmatched name here does not throw.
            return false;
        }

        /// <summary>
        /// Gets the table info object of the row.
        /// </summary>
        public override TableInfo TableInfo
        {
            // This returns whatever _tableInfo holds now, which OnLoad may have replaced with the
            // reader's table info.
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the UDDocSmallTableInfo table info object.
        /// </summary>
        public UDDocSmallTableInfo UDDocSmallTableInfo
        {
            // Same object as TableInfo, typed so callers can reach the column field infos without
            // a cast.
            get { return _tableInfo; }
        }
#endregion

        /// <summary>
        /// Sets default values on unchanged fields.
        /// </summary>
        /// <param name="strategy">The defaulter strategy to use</param>
        /// <param name="cancellationToken"></param>
        /// <returns>An awaitable task.</returns>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // RowDefaulter chooses which fields get default values, using the given strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

#region ToString
        /// <summary>
        /// Dumps the content of the object for debugging purposes
        /// </summary>
        /// <returns>The table in human readable format</returns>
        public override string ToString()
        {
            // Built by repeated concatenation; it serves for debugging and is not parsed anywhere
            // in this class.
            string result;
            // Every dump starts with the table name and a space.
            result = "UDDocSmall ";
            // [New] appears while the persisted key is 0, following IsNew.
            if (IsNew) result = result + "[New] ";
            // [Dirty] appears when any current value differs from its persisted value, following
            // IsDirty.
            if (IsDirty) result = result + "[Dirty] ";

            // Worked example: after SetRowAsNew with String01 set to "abc", the result is
            // "UDDocSmall [New] [Dirty] (-1) abc, ".
            result = result + "(" +  UddocsmallId.ToString() + ") " ;

            // Only String01 through String40 appear in the dump; the integer and decimal fields
            // are left out. Since this compares by reference value, a null string is appended as
            // nothing, followed by ", ".
            if (_currentString01 != string.Empty) result = result + _currentString01 + ", ";
            if (_currentString02 != string.Empty) result = result + _currentString02 + ", ";
            if (_currentString03 != string.Empty) result = result + _currentString03 + ", ";
            if (_currentString04 != string.Empty) result = result + _currentString04 + ", ";
            if (_currentString05 != string.Empty) result = result + _currentString05 + ", ";
            if (_currentString06 != string.Empty) result = result + _currentString06 + ", ";
            if (_currentString07 != string.Empty) result = result + _currentString07 + ", ";
            if (_currentString08 != string.Empty) result = result + _currentString08 + ", ";
            if (_currentString09 != string.Empty) result = result + _currentString09 + ", ";
            if (_currentString10 != string.Empty) result = result + _currentString10 + ", ";
            if (_currentString11 != string.Empty) result = result + _currentString11 + ", ";
            if (_currentString12 != string.Empty) result = result + _currentString12 + ", ";
            if (_currentString13 != string.Empty) result = result + _currentString13 + ", ";
            if (_currentString14 != string.Empty) result = result + _currentString14 + ", ";
            if (_currentString15 != string.Empty) result = result + _currentString15 + ", ";
            if (_currentString16 != string.Empty) result = result + _currentString16 + ", ";
            if (_currentString17 != string.Empty) result = result + _currentString17 + ", ";
            if (_currentString18 != string.Empty) result = result + _currentString18 + ", ";
            if (_currentString19 != string.Empty) result = result + _currentString19 + ", ";
            if (_currentString20 != string.Empty) result = result + _currentString20 + ", ";
            if (_currentString21 != string.Empty) result = result + _currentString21 + ", ";
            if (_currentString22 != string.Empty) result = result + _currentString22 + ", ";
            if (_currentString23 != string.Empty) result = result + _currentString23 + ", ";
            if (_currentString24 != string.Empty) result = result + _currentString24 + ", ";
            if (_currentString25 != string.Empty) result = result + _currentString25 + ", ";
            if (_currentString26 != string.Empty) result = result + _currentString26 + ", ";
            if (_currentString27 != string.Empty) result = result + _currentString27 + ", ";
            if (_currentString28 != string.Empty) result = result + _currentString28 + ", ";
            if (_currentString29 != string.Empty) result = result + _currentString29 + ", ";
            if (_currentString30 != string.Empty) result = result + _currentString30 + ", ";
            if (_currentString31 != string.Empty) result = result + _currentString31 + ", ";
            if (_currentString32 != string.Empty) result = result + _currentString32 + ", ";
            if (_currentString33 != string.Empty) result = result + _currentString33 + ", ";
            if (_currentString34 != string.Empty) result = result + _currentString34 + ", ";
            if (_currentString35 != string.Empty) result = result + _currentString35 + ", ";
            if (_currentString36 != string.Empty) result = result + _currentString36 + ", ";
            if (_currentString37 != string.Empty) result = result + _currentString37 + ", ";
            if (_currentString38 != string.Empty) result = result + _currentString38 + ", ";
            if (_currentString39 != string.Empty) result = result + _currentString39 + ", ";
            if (_currentString40 != string.Empty) result = result + _currentString40 + ", ";
            // The trailing ", " after the last string is not trimmed.
            return result;
        }
#endregion

#region Database actions
        /// <summary>
        /// Returns the primary key as a parameter object useful for queries
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // The key parameter is built from the current value and not the persisted one, so
            // after SetPrimaryKey it holds the new key.
            get { return S.Parameter(Convert.ToInt32(_currentUddocsmallId)); }
        }

        /// <summary>
        /// Returns the primary key field info
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            // The key field info comes from the current _tableInfo, so it follows any replacement
            // made by OnLoad.
            get { return _tableInfo.UddocsmallId; }
        }

        /// <summary>
        /// Is the row a New row?
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new only while the persisted key is 0, so a loaded record whose key
            // column holds 0 is also treated as new and saved as an insert.
            get { return _persistedUddocsmallId == 0; }
        }
        /// <summary>
        /// Sets the row as New row.
        /// </summary>
        /// <remarks>Override this one if your row does not have a numeric primary key.</remarks>
        public override void SetRowAsNew()
        {
            // Persisted key 0 makes IsNew true; current key -1 makes it differ from the persisted
            // key, so IsDirty is true even when no other field has changed.
            _persistedUddocsmallId = 0;
            // The -1 stays in the current key until SetPrimaryKey or a key indexer replaces it; on
            // an insert it is passed as the key parameter in InnerFieldValuePairs.
            _currentUddocsmallId = -1;
        }

        /// <summary>
        /// Is the row dirty, e.g. should it be saved to the database?
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A row is dirty when any current value differs from its persisted value, the key
                // included; so after SetRowAsNew it is dirty because -1 is not 0.
                return !(_currentUddocsmallId == _persistedUddocsmallId 
                    && _currentLong01 == _persistedLong01
                    && _currentLong02 == _persistedLong02
                    && _currentLong03 == _persistedLong03
                    && _currentLong04 == _persistedLong04
                    && _currentLong05 == _persistedLong05
                    && _currentLong06 == _persistedLong06
                    && _currentLong07 == _persistedLong07
                    && _currentLong08 == _persistedLong08
                    && _currentLong09 == _persistedLong09
                    && _currentLong10 == _persistedLong10
                    && _currentLong11 == _persistedLong11
                    && _currentLong12 == _persistedLong12
                    && _currentLong13 == _persistedLong13
                    && _currentLong14 == _persistedLong14
                    && _currentLong15 == _persistedLong15
                    && _currentLong16 == _persistedLong16
                    && _currentLong17 == _persistedLong17
                    && _currentLong18 == _persistedLong18
                    && _currentLong19 == _persistedLong19
                    && _currentLong20 == _persistedLong20
                    && _currentLong21 == _persistedLong21
                    && _currentLong22 == _persistedLong22
                    && _currentLong23 == _persistedLong23
                    && _currentLong24 == _persistedLong24
                    && _currentLong25 == _persistedLong25
                    && _currentLong26 == _persistedLong26
                    && _currentLong27 == _persistedLong27
                    && _currentLong28 == _persistedLong28
                    && _currentLong29 == _persistedLong29
                    && _currentLong30 == _persistedLong30
                    && _currentLong31 == _persistedLong31
                    && _currentLong32 == _persistedLong32
                    && _currentLong33 == _persistedLong33
                    && _currentLong34 == _persistedLong34
                    && _currentLong35 == _persistedLong35
                    && _currentLong36 == _persistedLong36
                    && _currentLong37 == _persistedLong37
                    && _currentLong38 == _persistedLong38
                    && _currentLong39 == _persistedLong39
                    && _currentLong40 == _persistedLong40
                    && _currentLong41 == _persistedLong41
                    && _currentLong42 == _persistedLong42
                    && _currentLong43 == _persistedLong43
                    && _currentLong44 == _persistedLong44
                    && _currentLong45 == _persistedLong45
                    && _currentLong46 == _persistedLong46
                    && _currentLong47 == _persistedLong47
                    && _currentLong48 == _persistedLong48
                    && _currentLong49 == _persistedLong49
                    && _currentLong50 == _persistedLong50
                    && _currentLong51 == _persistedLong51
                    && _currentLong52 == _persistedLong52
                    && _currentLong53 == _persistedLong53
                    && _currentLong54 == _persistedLong54
                    && _currentLong55 == _persistedLong55
                    && _currentLong56 == _persistedLong56
                    && _currentLong57 == _persistedLong57
                    && _currentLong58 == _persistedLong58
                    && _currentLong59 == _persistedLong59
                    && _currentLong60 == _persistedLong60
                    && _currentString01 == _persistedString01
                    && _currentString02 == _persistedString02
                    && _currentString03 == _persistedString03
                    && _currentString04 == _persistedString04
                    && _currentString05 == _persistedString05
                    && _currentString06 == _persistedString06
                    && _currentString07 == _persistedString07
                    && _currentString08 == _persistedString08
                    && _currentString09 == _persistedString09
                    && _currentString10 == _persistedString10
                    && _currentString11 == _persistedString11
                    && _currentString12 == _persistedString12
                    && _currentString13 == _persistedString13
                    && _currentString14 == _persistedString14
                    && _currentString15 == _persistedString15
                    && _currentString16 == _persistedString16
                    && _currentString17 == _persistedString17
                    && _currentString18 == _persistedString18
                    && _currentString19 == _persistedString19
                    && _currentString20 == _persistedString20
                    && _currentString21 == _persistedString21
                    && _currentString22 == _persistedString22
                    && _currentString23 == _persistedString23
                    && _currentString24 == _persistedString24
                    && _currentString25 == _persistedString25
                    && _currentString26 == _persistedString26
                    && _currentString27 == _persistedString27
                    && _currentString28 == _persistedString28
                    && _currentString29 == _persistedString29
                    && _currentString30 == _persistedString30
                    && _currentString31 == _persistedString31
                    && _currentString32 == _persistedString32
                    && _currentString33 == _persistedString33
                    && _currentString34 == _persistedString34
                    && _currentString35 == _persistedString35
                    && _currentString36 == _persistedString36
                    && _currentString37 == _persistedString37
                    && _currentString38 == _persistedString38
                    && _currentString39 == _persistedString39
                    && _currentString40 == _persistedString40
                    && _currentDouble01 == _persistedDouble01
                    && _currentDouble02 == _persistedDouble02
                    && _currentDouble03 == _persistedDouble03
                    && _currentDouble04 == _persistedDouble04
                    && _currentDouble05 == _persistedDouble05
                    && _currentDouble06 == _persistedDouble06
                    && _currentDouble07 == _persistedDouble07
                    && _currentDouble08 == _persistedDouble08
                    && _currentDouble09 == _persistedDouble09
                    && _currentDouble10 == _persistedDouble10);
            }
        }

        /// <summary>
        /// Gets the data for the row as an array of SQL commands (field value pairs)
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            // A new collection is built on every read, so the result reflects the values at that
            // moment and nothing is cached between calls.
            get
            {
                // Columns are added by field info, and each field info comes from _tableInfo.
                ArgumentParameterCollection fields = new ArgumentParameterCollection();
                // An insert sends every column, including unchanged ones and the current key.
                if (this.IsNew)
                {
                    fields[_tableInfo.UddocsmallId] = S.Parameter(_currentUddocsmallId);
                    // Integer, string and double columns follow in declaration order; every one is
                    // sent even when it still holds its default.
                    fields[_tableInfo.Long01] = S.Parameter(_currentLong01);
                    fields[_tableInfo.Long02] = S.Parameter(_currentLong02);
                    fields[_tableInfo.Long03] = S.Parameter(_currentLong03);
                    fields[_tableInfo.Long04] = S.Parameter(_currentLong04);
                    fields[_tableInfo.Long05] = S.Parameter(_currentLong05);
                    fields[_tableInfo.Long06] = S.Parameter(_currentLong06);
                    fields[_tableInfo.Long07] = S.Parameter(_currentLong07);
                    fields[_tableInfo.Long08] = S.Parameter(_currentLong08);
                    fields[_tableInfo.Long09] = S.Parameter(_currentLong09);
                    fields[_tableInfo.Long10] = S.Parameter(_currentLong10);
                    fields[_tableInfo.Long11] = S.Parameter(_currentLong11);
                    fields[_tableInfo.Long12] = S.Parameter(_currentLong12);
                    fields[_tableInfo.Long13] = S.Parameter(_currentLong13);
                    fields[_tableInfo.Long14] = S.Parameter(_currentLong14);
                    fields[_tableInfo.Long15] = S.Parameter(_currentLong15);
                    fields[_tableInfo.Long16] = S.Parameter(_currentLong16);
                    fields[_tableInfo.Long17] = S.Parameter(_currentLong17);
                    fields[_tableInfo.Long18] = S.Parameter(_currentLong18);
                    fields[_tableInfo.Long19] = S.Parameter(_currentLong19);
                    fields[_tableInfo.Long20] = S.Parameter(_currentLong20);
                    fields[_tableInfo.Long21] = S.Parameter(_currentLong21);
                    fields[_tableInfo.Long22] = S.Parameter(_currentLong22);
                    fields[_tableInfo.Long23] = S.Parameter(_currentLong23);
                    fields[_tableInfo.Long24] = S.Parameter(_currentLong24);
                    fields[_tableInfo.Long25] = S.Parameter(_currentLong25);
                    fields[_tableInfo.Long26] = S.Parameter(_currentLong26);
                    fields[_tableInfo.Long27] = S.Parameter(_currentLong27);
                    fields[_tableInfo.Long28] = S.Parameter(_currentLong28);
                    fields[_tableInfo.Long29] = S.Parameter(_currentLong29);
                    fields[_tableInfo.Long30] = S.Parameter(_currentLong30);
                    fields[_tableInfo.Long31] = S.Parameter(_currentLong31);
                    fields[_tableInfo.Long32] = S.Parameter(_currentLong32);
                    fields[_tableInfo.Long33] = S.Parameter(_currentLong33);
                    fields[_tableInfo.Long34] = S.Parameter(_currentLong34);
                    fields[_tableInfo.Long35] = S.Parameter(_currentLong35);
                    fields[_tableInfo.Long36] = S.Parameter(_currentLong36);
                    fields[_tableInfo.Long37] = S.Parameter(_currentLong37);
                    fields[_tableInfo.Long38] = S.Parameter(_currentLong38);
                    fields[_tableInfo.Long39] = S.Parameter(_currentLong39);
                    fields[_tableInfo.Long40] = S.Parameter(_currentLong40);
                    fields[_tableInfo.Long41] = S.Parameter(_currentLong41);
                    fields[_tableInfo.Long42] = S.Parameter(_currentLong42);
                    fields[_tableInfo.Long43] = S.Parameter(_currentLong43);
                    fields[_tableInfo.Long44] = S.Parameter(_currentLong44);
                    fields[_tableInfo.Long45] = S.Parameter(_currentLong45);
                    fields[_tableInfo.Long46] = S.Parameter(_currentLong46);
                    fields[_tableInfo.Long47] = S.Parameter(_currentLong47);
                    fields[_tableInfo.Long48] = S.Parameter(_currentLong48);
                    fields[_tableInfo.Long49] = S.Parameter(_currentLong49);
                    fields[_tableInfo.Long50] = S.Parameter(_currentLong50);
                    fields[_tableInfo.Long51] = S.Parameter(_currentLong51);
                    fields[_tableInfo.Long52] = S.Parameter(_currentLong52);
                    fields[_tableInfo.Long53] = S.Parameter(_currentLong53);
                    fields[_tableInfo.Long54] = S.Parameter(_currentLong54);
                    fields[_tableInfo.Long55] = S.Parameter(_currentLong55);
                    fields[_tableInfo.Long56] = S.Parameter(_currentLong56);
                    fields[_tableInfo.Long57] = S.Parameter(_currentLong57);
                    fields[_tableInfo.Long58] = S.Parameter(_currentLong58);
                    fields[_tableInfo.Long59] = S.Parameter(_currentLong59);
                    fields[_tableInfo.Long60] = S.Parameter(_currentLong60);
                    // Current strings are passed as they stand, so a null set earlier goes into
                    // the insert as null and an untouched one as an empty string.
                    fields[_tableInfo.String01] = S.Parameter(_currentString01);
                    fields[_tableInfo.String02] = S.Parameter(_currentString02);
                    fields[_tableInfo.String03] = S.Parameter(_currentString03);
                    fields[_tableInfo.String04] = S.Parameter(_currentString04);
                    fields[_tableInfo.String05] = S.Parameter(_currentString05);
                    fields[_tableInfo.String06] = S.Parameter(_currentString06);
                    fields[_tableInfo.String07] = S.Parameter(_currentString07);
                    fields[_tableInfo.String08] = S.Parameter(_currentString08);
                    fields[_tableInfo.String09] = S.Parameter(_currentString09);
                    fields[_tableInfo.String10] = S.Parameter(_currentString10);
                    fields[_tableInfo.String11] = S.Parameter(_currentString11);
                    fields[_tableInfo.String12] = S.Parameter(_currentString12);
                    fields[_tableInfo.String13] = S.Parameter(_currentString13);
                    fields[_tableInfo.String14] = S.Parameter(_currentString14);
                    fields[_tableInfo.String15] = S.Parameter(_currentString15);
                    fields[_tableInfo.String16] = S.Parameter(_currentString16);
                    fields[_tableInfo.String17] = S.Parameter(_currentString17);
                    fields[_tableInfo.String18] = S.Parameter(_currentString18);
                    fields[_tableInfo.String19] = S.Parameter(_currentString19);
                    fields[_tableInfo.String20] = S.Parameter(_currentString20);
                    fields[_tableInfo.String21] = S.Parameter(_currentString21);
                    fields[_tableInfo.String22] = S.Parameter(_currentString22);
                    fields[_tableInfo.String23] = S.Parameter(_currentString23);
                    fields[_tableInfo.String24] = S.Parameter(_currentString24);
                    fields[_tableInfo.String25] = S.Parameter(_currentString25);
                    fields[_tableInfo.String26] = S.Parameter(_currentString26);
                    fields[_tableInfo.String27] = S.Parameter(_currentString27);
                    fields[_tableInfo.String28] = S.Parameter(_currentString28);
                    fields[_tableInfo.String29] = S.Parameter(_currentString29);
                    fields[_tableInfo.String30] = S.Parameter(_currentString30);
                    fields[_tableInfo.String31] = S.Parameter(_currentString31);
                    fields[_tableInfo.String32] = S.Parameter(_currentString32);
                    fields[_tableInfo.String33] = S.Parameter(_currentString33);
                    fields[_tableInfo.String34] = S.Parameter(_currentString34);
                    fields[_tableInfo.String35] = S.Parameter(_currentString35);
                    fields[_tableInfo.String36] = S.Parameter(_currentString36);
                    fields[_tableInfo.String37] = S.Parameter(_currentString37);
                    fields[_tableInfo.String38] = S.Parameter(_currentString38);
                    fields[_tableInfo.String39] = S.Parameter(_currentString39);
                    fields[_tableInfo.String40] = S.Parameter(_currentString40);
                    // Doubles are sent as they stand, including 0.0 for columns never set.
                    fields[_tableInfo.Double01] = S.Parameter(_currentDouble01);
                    fields[_tableInfo.Double02] = S.Parameter(_currentDouble02);
                    fields[_tableInfo.Double03] = S.Parameter(_currentDouble03);
                    fields[_tableInfo.Double04] = S.Parameter(_currentDouble04);
                    fields[_tableInfo.Double05] = S.Parameter(_currentDouble05);
                    fields[_tableInfo.Double06] = S.Parameter(_currentDouble06);
                    fields[_tableInfo.Double07] = S.Parameter(_currentDouble07);
                    fields[_tableInfo.Double08] = S.Parameter(_currentDouble08);
                    fields[_tableInfo.Double09] = S.Parameter(_currentDouble09);
                    fields[_tableInfo.Double10] = S.Parameter(_currentDouble10);
                }
                else
                {
                    // An update locates the record by its persisted key, so a current key that
                    // differs would send the changed values to a different record; this throws
                    // before any parameter is built.
                    if (_currentUddocsmallId != _persistedUddocsmallId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDDocSmall.UddocsmallId) should be the same for an SQL UPDATE command!", true);
                    // Only fields whose current value differs from the persisted value are added,
                    // so an update with no changes yields an empty collection.
                    if (_currentLong01 != _persistedLong01)
                        fields[_tableInfo.Long01] = S.Parameter(_currentLong01);
                    if (_currentLong02 != _persistedLong02)
                        fields[_tableInfo.Long02] = S.Parameter(_currentLong02);
                    if (_currentLong03 != _persistedLong03)
                        fields[_tableInfo.Long03] = S.Parameter(_currentLong03);
                    if (_currentLong04 != _persistedLong04)
                        fields[_tableInfo.Long04] = S.Parameter(_currentLong04);
                    if (_currentLong05 != _persistedLong05)
                        fields[_tableInfo.Long05] = S.Parameter(_currentLong05);
                    if (_currentLong06 != _persistedLong06)
                        fields[_tableInfo.Long06] = S.Parameter(_currentLong06);
                    if (_currentLong07 != _persistedLong07)
                        fields[_tableInfo.Long07] = S.Parameter(_currentLong07);
                    if (_currentLong08 != _persistedLong08)
                        fields[_tableInfo.Long08] = S.Parameter(_currentLong08);
                    if (_currentLong09 != _persistedLong09)
                        fields[_tableInfo.Long09] = S.Parameter(_currentLong09);
                    if (_currentLong10 != _persistedLong10)
                        fields[_tableInfo.Long10] = S.Parameter(_currentLong10);
                    if (_currentLong11 != _persistedLong11)
                        fields[_tableInfo.Long11] = S.Parameter(_currentLong11);
                    if (_currentLong12 != _persistedLong12)
                        fields[_tableInfo.Long12] = S.Parameter(_currentLong12);
                    if (_currentLong13 != _persistedLong13)
                        fields[_tableInfo.Long13] = S.Parameter(_currentLong13);
                    if (_currentLong14 != _persistedLong14)
                        fields[_tableInfo.Long14] = S.Parameter(_currentLong14);
                    if (_currentLong15 != _persistedLong15)
                        fields[_tableInfo.Long15] = S.Parameter(_currentLong15);
                    if (_currentLong16 != _persistedLong16)
                        fields[_tableInfo.Long16] = S.Parameter(_currentLong16);
                    if (_currentLong17 != _persistedLong17)
                        fields[_tableInfo.Long17] = S.Parameter(_currentLong17);
                    if (_currentLong18 != _persistedLong18)
                        fields[_tableInfo.Long18] = S.Parameter(_currentLong18);
                    if (_currentLong19 != _persistedLong19)
                        fields[_tableInfo.Long19] = S.Parameter(_currentLong19);
                    if (_currentLong20 != _persistedLong20)
                        fields[_tableInfo.Long20] = S.Parameter(_currentLong20);
                    if (_currentLong21 != _persistedLong21)
                        fields[_tableInfo.Long21] = S.Parameter(_currentLong21);
                    if (_currentLong22 != _persistedLong22)
                        fields[_tableInfo.Long22] = S.Parameter(_currentLong22);
                    if (_currentLong23 != _persistedLong23)
                        fields[_tableInfo.Long23] = S.Parameter(_currentLong23);
                    if (_currentLong24 != _persistedLong24)
                        fields[_tableInfo.Long24] = S.Parameter(_currentLong24);
                    if (_currentLong25 != _persistedLong25)
                        fields[_tableInfo.Long25] = S.Parameter(_currentLong25);
                    if (_currentLong26 != _persistedLong26)
                        fields[_tableInfo.Long26] = S.Parameter(_currentLong26);
                    if (_currentLong27 != _persistedLong27)
                        fields[_tableInfo.Long27] = S.Parameter(_currentLong27);
                    if (_currentLong28 != _persistedLong28)
                        fields[_tableInfo.Long28] = S.Parameter(_currentLong28);
                    if (_currentLong29 != _persistedLong29)
                        fields[_tableInfo.Long29] = S.Parameter(_currentLong29);
                    if (_currentLong30 != _persistedLong30)
                        fields[_tableInfo.Long30] = S.Parameter(_currentLong30);
                    if (_currentLong31 != _persistedLong31)
                        fields[_tableInfo.Long31] = S.Parameter(_currentLong31);
                    if (_currentLong32 != _persistedLong32)
                        fields[_tableInfo.Long32] = S.Parameter(_currentLong32);
                    if (_currentLong33 != _persistedLong33)
                        fields[_tableInfo.Long33] = S.Parameter(_currentLong33);
                    if (_currentLong34 != _persistedLong34)
                        fields[_tableInfo.Long34] = S.Parameter(_currentLong34);
                    if (_currentLong35 != _persistedLong35)
                        fields[_tableInfo.Long35] = S.Parameter(_currentLong35);
                    if (_currentLong36 != _persistedLong36)
                        fields[_tableInfo.Long36] = S.Parameter(_currentLong36);
                    if (_currentLong37 != _persistedLong37)
                        fields[_tableInfo.Long37] = S.Parameter(_currentLong37);
                    if (_currentLong38 != _persistedLong38)
                        fields[_tableInfo.Long38] = S.Parameter(_currentLong38);
                    if (_currentLong39 != _persistedLong39)
                        fields[_tableInfo.Long39] = S.Parameter(_currentLong39);
                    if (_currentLong40 != _persistedLong40)
                        fields[_tableInfo.Long40] = S.Parameter(_currentLong40);
                    if (_currentLong41 != _persistedLong41)
                        fields[_tableInfo.Long41] = S.Parameter(_currentLong41);
                    if (_currentLong42 != _persistedLong42)
                        fields[_tableInfo.Long42] = S.Parameter(_currentLong42);
                    if (_currentLong43 != _persistedLong43)
                        fields[_tableInfo.Long43] = S.Parameter(_currentLong43);
                    if (_currentLong44 != _persistedLong44)
                        fields[_tableInfo.Long44] = S.Parameter(_currentLong44);
                    if (_currentLong45 != _persistedLong45)
                        fields[_tableInfo.Long45] = S.Parameter(_currentLong45);
                    if (_currentLong46 != _persistedLong46)
                        fields[_tableInfo.Long46] = S.Parameter(_currentLong46);
                    if (_currentLong47 != _persistedLong47)
                        fields[_tableInfo.Long47] = S.Parameter(_currentLong47);
                    if (_currentLong48 != _persistedLong48)
                        fields[_tableInfo.Long48] = S.Parameter(_currentLong48);
                    if (_currentLong49 != _persistedLong49)
                        fields[_tableInfo.Long49] = S.Parameter(_currentLong49);
                    if (_currentLong50 != _persistedLong50)
                        fields[_tableInfo.Long50] = S.Parameter(_currentLong50);
                    if (_currentLong51 != _persistedLong51)
                        fields[_tableInfo.Long51] = S.Parameter(_currentLong51);
                    if (_currentLong52 != _persistedLong52)
                        fields[_tableInfo.Long52] = S.Parameter(_currentLong52);
                    if (_currentLong53 != _persistedLong53)
                        fields[_tableInfo.Long53] = S.Parameter(_currentLong53);
                    if (_currentLong54 != _persistedLong54)
                        fields[_tableInfo.Long54] = S.Parameter(_currentLong54);
                    if (_currentLong55 != _persistedLong55)
                        fields[_tableInfo.Long55] = S.Parameter(_currentLong55);
                    if (_currentLong56 != _persistedLong56)
                        fields[_tableInfo.Long56] = S.Parameter(_currentLong56);
                    if (_currentLong57 != _persistedLong57)
                        fields[_tableInfo.Long57] = S.Parameter(_currentLong57);
                    if (_currentLong58 != _persistedLong58)
                        fields[_tableInfo.Long58] = S.Parameter(_currentLong58);
                    if (_currentLong59 != _persistedLong59)
                        fields[_tableInfo.Long59] = S.Parameter(_currentLong59);
                    if (_currentLong60 != _persistedLong60)
                        fields[_tableInfo.Long60] = S.Parameter(_currentLong60);
                    // Strings are compared by value; a loaded null with a current empty string
                    // counts as a change, so that column is included in the update.
                    if (_currentString01 != _persistedString01)
                        fields[_tableInfo.String01] = S.Parameter(_currentString01);
                    if (_currentString02 != _persistedString02)
                        fields[_tableInfo.String02] = S.Parameter(_currentString02);
                    if (_currentString03 != _persistedString03)
                        fields[_tableInfo.String03] = S.Parameter(_currentString03);
                    if (_currentString04 != _persistedString04)
                        fields[_tableInfo.String04] = S.Parameter(_currentString04);
                    if (_currentString05 != _persistedString05)
                        fields[_tableInfo.String05] = S.Parameter(_currentString05);
                    if (_currentString06 != _persistedString06)
                        fields[_tableInfo.String06] = S.Parameter(_currentString06);
                    if (_currentString07 != _persistedString07)
                        fields[_tableInfo.String07] = S.Parameter(_currentString07);
                    if (_currentString08 != _persistedString08)
                        fields[_tableInfo.String08] = S.Parameter(_currentString08);
                    if (_currentString09 != _persistedString09)
                        fields[_tableInfo.String09] = S.Parameter(_currentString09);
                    if (_currentString10 != _persistedString10)
                        fields[_tableInfo.String10] = S.Parameter(_currentString10);
                    if (_currentString11 != _persistedString11)
                        fields[_tableInfo.String11] = S.Parameter(_currentString11);
                    if (_currentString12 != _persistedString12)
                        fields[_tableInfo.String12] = S.Parameter(_currentString12);
                    if (_currentString13 != _persistedString13)
                        fields[_tableInfo.String13] = S.Parameter(_currentString13);
                    if (_currentString14 != _persistedString14)
                        fields[_tableInfo.String14] = S.Parameter(_currentString14);
                    if (_currentString15 != _persistedString15)
                        fields[_tableInfo.String15] = S.Parameter(_currentString15);
                    if (_currentString16 != _persistedString16)
                        fields[_tableInfo.String16] = S.Parameter(_currentString16);
                    if (_currentString17 != _persistedString17)
                        fields[_tableInfo.String17] = S.Parameter(_currentString17);
                    if (_currentString18 != _persistedString18)
                        fields[_tableInfo.String18] = S.Parameter(_currentString18);
                    if (_currentString19 != _persistedString19)
                        fields[_tableInfo.String19] = S.Parameter(_currentString19);
                    if (_currentString20 != _persistedString20)
                        fields[_tableInfo.String20] = S.Parameter(_currentString20);
                    if (_currentString21 != _persistedString21)
                        fields[_tableInfo.String21] = S.Parameter(_currentString21);
                    if (_currentString22 != _persistedString22)
                        fields[_tableInfo.String22] = S.Parameter(_currentString22);
                    if (_currentString23 != _persistedString23)
                        fields[_tableInfo.String23] = S.Parameter(_currentString23);
                    if (_currentString24 != _persistedString24)
                        fields[_tableInfo.String24] = S.Parameter(_currentString24);
                    if (_currentString25 != _persistedString25)
                        fields[_tableInfo.String25] = S.Parameter(_currentString25);
                    if (_currentString26 != _persistedString26)
                        fields[_tableInfo.String26] = S.Parameter(_currentString26);
                    if (_currentString27 != _persistedString27)
                        fields[_tableInfo.String27] = S.Parameter(_currentString27);
                    if (_currentString28 != _persistedString28)
                        fields[_tableInfo.String28] = S.Parameter(_currentString28);
                    if (_currentString29 != _persistedString29)
                        fields[_tableInfo.String29] = S.Parameter(_currentString29);
                    if (_currentString30 != _persistedString30)
                        fields[_tableInfo.String30] = S.Parameter(_currentString30);
                    if (_currentString31 != _persistedString31)
                        fields[_tableInfo.String31] = S.Parameter(_currentString31);
                    if (_currentString32 != _persistedString32)
                        fields[_tableInfo.String32] = S.Parameter(_currentString32);
                    if (_currentString33 != _persistedString33)
                        fields[_tableInfo.String33] = S.Parameter(_currentString33);
                    if (_currentString34 != _persistedString34)
                        fields[_tableInfo.String34] = S.Parameter(_currentString34);
                    if (_currentString35 != _persistedString35)
                        fields[_tableInfo.String35] = S.Parameter(_currentString35);
                    if (_currentString36 != _persistedString36)
                        fields[_tableInfo.String36] = S.Parameter(_currentString36);
                    if (_currentString37 != _persistedString37)
                        fields[_tableInfo.String37] = S.Parameter(_currentString37);
                    if (_currentString38 != _persistedString38)
                        fields[_tableInfo.String38] = S.Parameter(_currentString38);
                    if (_currentString39 != _persistedString39)
                        fields[_tableInfo.String39] = S.Parameter(_currentString39);
                    if (_currentString40 != _persistedString40)
                        fields[_tableInfo.String40] = S.Parameter(_currentString40);
                    // Doubles use !=; a NaN current value is always included, because NaN never
                    // equals the persisted value.
                    if (_currentDouble01 != _persistedDouble01)
                        fields[_tableInfo.Double01] = S.Parameter(_currentDouble01);
                    if (_currentDouble02 != _persistedDouble02)
                        fields[_tableInfo.Double02] = S.Parameter(_currentDouble02);
                    if (_currentDouble03 != _persistedDouble03)
                        fields[_tableInfo.Double03] = S.Parameter(_currentDouble03);
                    if (_currentDouble04 != _persistedDouble04)
                        fields[_tableInfo.Double04] = S.Parameter(_currentDouble04);
                    if (_currentDouble05 != _persistedDouble05)
                        fields[_tableInfo.Double05] = S.Parameter(_currentDouble05);
                    if (_currentDouble06 != _persistedDouble06)
                        fields[_tableInfo.Double06] = S.Parameter(_currentDouble06);
                    if (_currentDouble07 != _persistedDouble07)
                        fields[_tableInfo.Double07] = S.Parameter(_currentDouble07);
                    if (_currentDouble08 != _persistedDouble08)
                        fields[_tableInfo.Double08] = S.Parameter(_currentDouble08);
                    if (_currentDouble09 != _persistedDouble09)
                        fields[_tableInfo.Double09] = S.Parameter(_currentDouble09);
                    if (_currentDouble10 != _persistedDouble10)
                        fields[_tableInfo.Double10] = S.Parameter(_currentDouble10);
                }
                // The same collection object serves both branches, so a caller cannot tell insert
                // from update by its type.
                return fields;
            }
        }
#endregion

#region Public properties
        /// <summary>
        /// Gets the current primary key as an integer.
        /// </summary>
        public virtual Int32 UddocsmallId
        {
            // Only a getter is declared, so the key cannot be assigned through this property; it
            // returns -1 after SetRowAsNew until a key is set.
            get { return _currentUddocsmallId; }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long01
        {
            get { 
                // Returns the current value, which can differ from what is stored until the row is
                // saved or Reset.
                return _currentLong01;
            }
            set {
                // Assigning an equal value writes nothing; dirtiness is still worked out by
                // comparing with the persisted value, so setting a field back to its loaded value
                // clears its change.
                if(_currentLong01 != value)
                {
                    _currentLong01 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long02
        {
            get { 
                return _currentLong02;
            }
            set {
                // Same write-if-different rule as Long01.
                if(_currentLong02 != value)
                {
                    _currentLong02 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long03
        {
            get { 
                return _currentLong03;
            }
            set {
                if(_currentLong03 != value)
                {
                    _currentLong03 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long04
        {
            get { 
                return _currentLong04;
            }
            set {
                if(_currentLong04 != value)
                {
                    _currentLong04 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long05
        {
            get { 
                return _currentLong05;
            }
            set {
                if(_currentLong05 != value)
                {
                    _currentLong05 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long06
        {
            get { 
                return _currentLong06;
            }
            set {
                if(_currentLong06 != value)
                {
                    _currentLong06 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long07
        {
            get { 
                return _currentLong07;
            }
            set {
                if(_currentLong07 != value)
                {
                    _currentLong07 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long08
        {
            get { 
                return _currentLong08;
            }
            set {
                if(_currentLong08 != value)
                {
                    _currentLong08 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long09
        {
            get { 
                return _currentLong09;
            }
            set {
                if(_currentLong09 != value)
                {
                    _currentLong09 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long10
        {
            get { 
                return _currentLong10;
            }
            set {
                if(_currentLong10 != value)
                {
                    _currentLong10 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long11
        {
            get { 
                return _currentLong11;
            }
            set {
                if(_currentLong11 != value)
                {
                    _currentLong11 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long12
        {
            get { 
                return _currentLong12;
            }
            set {
                if(_currentLong12 != value)
                {
                    _currentLong12 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long13
        {
            get { 
                return _currentLong13;
            }
            set {
                if(_currentLong13 != value)
                {
                    _currentLong13 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long14
        {
            get { 
                return _currentLong14;
            }
            set {
                if(_currentLong14 != value)
                {
                    _currentLong14 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long15
        {
            get { 
                return _currentLong15;
            }
            set {
                if(_currentLong15 != value)
                {
                    _currentLong15 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long16
        {
            get { 
                return _currentLong16;
            }
            set {
                if(_currentLong16 != value)
                {
                    _currentLong16 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long17
        {
            get { 
                return _currentLong17;
            }
            set {
                if(_currentLong17 != value)
                {
                    _currentLong17 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long18
        {
            get { 
                return _currentLong18;
            }
            set {
                if(_currentLong18 != value)
                {
                    _currentLong18 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long19
        {
            get { 
                return _currentLong19;
            }
            set {
                if(_currentLong19 != value)
                {
                    _currentLong19 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long20
        {
            get { 
                return _currentLong20;
            }
            set {
                if(_currentLong20 != value)
                {
                    _currentLong20 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long21
        {
            get { 
                return _currentLong21;
            }
            set {
                if(_currentLong21 != value)
                {
                    _currentLong21 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long22
        {
            get { 
                return _currentLong22;
            }
            set {
                if(_currentLong22 != value)
                {
                    _currentLong22 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long23
        {
            get { 
                return _currentLong23;
            }
            set {
                if(_currentLong23 != value)
                {
                    _currentLong23 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long24
        {
            get { 
                return _currentLong24;
            }
            set {
                if(_currentLong24 != value)
                {
                    _currentLong24 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long25
        {
            get { 
                return _currentLong25;
            }
            set {
                if(_currentLong25 != value)
                {
                    _currentLong25 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long26
        {
            get { 
                return _currentLong26;
            }
            set {
                if(_currentLong26 != value)
                {
                    _currentLong26 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long27
        {
            get { 
                return _currentLong27;
            }
            set {
                if(_currentLong27 != value)
                {
                    _currentLong27 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long28
        {
            get { 
                return _currentLong28;
            }
            set {
                if(_currentLong28 != value)
                {
                    _currentLong28 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long29
        {
            get { 
                return _currentLong29;
            }
            set {
                if(_currentLong29 != value)
                {
                    _currentLong29 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long30
        {
            get { 
                return _currentLong30;
            }
            set {
                if(_currentLong30 != value)
                {
                    _currentLong30 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long31
        {
            get { 
                return _currentLong31;
            }
            set {
                if(_currentLong31 != value)
                {
                    _currentLong31 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long32
        {
            get { 
                return _currentLong32;
            }
            set {
                if(_currentLong32 != value)
                {
                    _currentLong32 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long33
        {
            get { 
                return _currentLong33;
            }
            set {
                if(_currentLong33 != value)
                {
                    _currentLong33 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long34
        {
            get { 
                return _currentLong34;
            }
            set {
                if(_currentLong34 != value)
                {
                    _currentLong34 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long35
        {
            get { 
                return _currentLong35;
            }
            set {
                if(_currentLong35 != value)
                {
                    _currentLong35 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long36
        {
            get { 
                return _currentLong36;
            }
            set {
                if(_currentLong36 != value)
                {
                    _currentLong36 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long37
        {
            get { 
                return _currentLong37;
            }
            set {
                if(_currentLong37 != value)
                {
                    _currentLong37 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long38
        {
            get { 
                return _currentLong38;
            }
            set {
                if(_currentLong38 != value)
                {
                    _currentLong38 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long39
        {
            get { 
                return _currentLong39;
            }
            set {
                if(_currentLong39 != value)
                {
                    _currentLong39 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long40
        {
            get { 
                return _currentLong40;
            }
            set {
                if(_currentLong40 != value)
                {
                    _currentLong40 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long41
        {
            get { 
                return _currentLong41;
            }
            set {
                if(_currentLong41 != value)
                {
                    _currentLong41 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long42
        {
            get { 
                return _currentLong42;
            }
            set {
                if(_currentLong42 != value)
                {
                    _currentLong42 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long43
        {
            get { 
                return _currentLong43;
            }
            set {
                if(_currentLong43 != value)
                {
                    _currentLong43 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long44
        {
            get { 
                return _currentLong44;
            }
            set {
                if(_currentLong44 != value)
                {
                    _currentLong44 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long45
        {
            get { 
                return _currentLong45;
            }
            set {
                if(_currentLong45 != value)
                {
                    _currentLong45 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long46
        {
            get { 
                return _currentLong46;
            }
            set {
                if(_currentLong46 != value)
                {
                    _currentLong46 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long47
        {
            get { 
                return _currentLong47;
            }
            set {
                if(_currentLong47 != value)
                {
                    _currentLong47 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long48
        {
            get { 
                return _currentLong48;
            }
            set {
                if(_currentLong48 != value)
                {
                    _currentLong48 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long49
        {
            get { 
                return _currentLong49;
            }
            set {
                if(_currentLong49 != value)
                {
                    _currentLong49 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long50
        {
            get { 
                return _currentLong50;
            }
            set {
                if(_currentLong50 != value)
                {
                    _currentLong50 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long51
        {
            get { 
                return _currentLong51;
            }
            set {
                if(_currentLong51 != value)
                {
                    _currentLong51 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long52
        {
            get { 
                return _currentLong52;
            }
            set {
                if(_currentLong52 != value)
                {
                    _currentLong52 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long53
        {
            get { 
                return _currentLong53;
            }
            set {
                if(_currentLong53 != value)
                {
                    _currentLong53 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long54
        {
            get { 
                return _currentLong54;
            }
            set {
                if(_currentLong54 != value)
                {
                    _currentLong54 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long55
        {
            get { 
                return _currentLong55;
            }
            set {
                if(_currentLong55 != value)
                {
                    _currentLong55 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long56
        {
            get { 
                return _currentLong56;
            }
            set {
                if(_currentLong56 != value)
                {
                    _currentLong56 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long57
        {
            get { 
                return _currentLong57;
            }
            set {
                if(_currentLong57 != value)
                {
                    _currentLong57 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long58
        {
            get { 
                return _currentLong58;
            }
            set {
                if(_currentLong58 != value)
                {
                    _currentLong58 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long59
        {
            get { 
                return _currentLong59;
            }
            set {
                if(_currentLong59 != value)
                {
                    _currentLong59 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Int32 value
        /// </summary>
        public virtual Int32 Long60
        {
            // Long60 is the last integer column; its setter follows the same rule as the others.
            get { 
                return _currentLong60;
            }
            set {
                if(_currentLong60 != value)
                {
                    _currentLong60 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String01
        {
            get { 
                // Can return null if null was assigned or loaded into this column.
                return _currentString01;
            }
            set {
                // The comparison uses string value equality, so setting an equal but separate
                // string is not written.
                if(_currentString01 != value)
                {
                    _currentString01 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String02
        {
            get { 
                return _currentString02;
            }
            set {
                // Same value-equality check as String01.
                if(_currentString02 != value)
                {
                    _currentString02 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String03
        {
            get { 
                return _currentString03;
            }
            set {
                if(_currentString03 != value)
                {
                    _currentString03 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String04
        {
            get { 
                return _currentString04;
            }
            set {
                if(_currentString04 != value)
                {
                    _currentString04 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String05
        {
            get { 
                return _currentString05;
            }
            set {
                if(_currentString05 != value)
                {
                    _currentString05 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String06
        {
            get { 
                return _currentString06;
            }
            set {
                if(_currentString06 != value)
                {
                    _currentString06 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String07
        {
            get { 
                return _currentString07;
            }
            set {
                if(_currentString07 != value)
                {
                    _currentString07 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String08
        {
            get { 
                return _currentString08;
            }
            set {
                if(_currentString08 != value)
                {
                    _currentString08 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String09
        {
            get { 
                return _currentString09;
            }
            set {
                if(_currentString09 != value)
                {
                    _currentString09 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String10
        {
            get { 
                return _currentString10;
            }
            set {
                if(_currentString10 != value)
                {
                    _currentString10 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String11
        {
            get { 
                return _currentString11;
            }
            set {
                if(_currentString11 != value)
                {
                    _currentString11 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String12
        {
            get { 
                return _currentString12;
            }
            set {
                if(_currentString12 != value)
                {
                    _currentString12 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String13
        {
            get { 
                return _currentString13;
            }
            set {
                if(_currentString13 != value)
                {
                    _currentString13 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String14
        {
            get { 
                return _currentString14;
            }
            set {
                if(_currentString14 != value)
                {
                    _currentString14 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String15
        {
            get { 
                return _currentString15;
            }
            set {
                if(_currentString15 != value)
                {
                    _currentString15 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String16
        {
            get { 
                return _currentString16;
            }
            set {
                if(_currentString16 != value)
                {
                    _currentString16 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String17
        {
            get { 
                return _currentString17;
            }
            set {
                if(_currentString17 != value)
                {
                    _currentString17 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String18
        {
            get { 
                return _currentString18;
            }
            set {
                if(_currentString18 != value)
                {
                    _currentString18 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String19
        {
            get { 
                return _currentString19;
            }
            set {
                if(_currentString19 != value)
                {
                    _currentString19 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String20
        {
            get { 
                return _currentString20;
            }
            set {
                if(_currentString20 != value)
                {
                    _currentString20 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String21
        {
            get { 
                return _currentString21;
            }
            set {
                if(_currentString21 != value)
                {
                    _currentString21 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String22
        {
            get { 
                return _currentString22;
            }
            set {
                if(_currentString22 != value)
                {
                    _currentString22 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String23
        {
            get { 
                return _currentString23;
            }
            set {
                if(_currentString23 != value)
                {
                    _currentString23 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String24
        {
            get { 
                return _currentString24;
            }
            set {
                if(_currentString24 != value)
                {
                    _currentString24 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String25
        {
            get { 
                return _currentString25;
            }
            set {
                if(_currentString25 != value)
                {
                    _currentString25 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String26
        {
            get { 
                return _currentString26;
            }
            set {
                if(_currentString26 != value)
                {
                    _currentString26 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String27
        {
            get { 
                return _currentString27;
            }
            set {
                if(_currentString27 != value)
                {
                    _currentString27 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String28
        {
            get { 
                return _currentString28;
            }
            set {
                if(_currentString28 != value)
                {
                    _currentString28 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String29
        {
            get { 
                return _currentString29;
            }
            set {
                if(_currentString29 != value)
                {
                    _currentString29 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String30
        {
            get { 
                return _currentString30;
            }
            set {
                if(_currentString30 != value)
                {
                    _currentString30 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String31
        {
            get { 
                return _currentString31;
            }
            set {
                if(_currentString31 != value)
                {
                    _currentString31 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String32
        {
            get { 
                return _currentString32;
            }
            set {
                if(_currentString32 != value)
                {
                    _currentString32 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String33
        {
            get { 
                return _currentString33;
            }
            set {
                if(_currentString33 != value)
                {
                    _currentString33 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String34
        {
            get { 
                return _currentString34;
            }
            set {
                if(_currentString34 != value)
                {
                    _currentString34 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String35
        {
            get { 
                return _currentString35;
            }
            set {
                if(_currentString35 != value)
                {
                    _currentString35 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String36
        {
            get { 
                return _currentString36;
            }
            set {
                if(_currentString36 != value)
                {
                    _currentString36 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String37
        {
            get { 
                return _currentString37;
            }
            set {
                if(_currentString37 != value)
                {
                    _currentString37 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String38
        {
            get { 
                return _currentString38;
            }
            set {
                if(_currentString38 != value)
                {
                    _currentString38 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String39
        {
            get { 
                return _currentString39;
            }
            set {
                if(_currentString39 != value)
                {
                    _currentString39 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current string value
        /// </summary>
        public virtual string String40
        {
            get { 
                return _currentString40;
            }
            set {
                if(_currentString40 != value)
                {
                    _currentString40 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double01
        {
            get { 
                // Returns the current double, not the persisted one.
                return _currentDouble01;
            }
            set {
                // Since NaN is never equal to itself, assigning NaN always writes, and a field
                // holding NaN always reads as dirty.
                if(_currentDouble01 != value)
                {
                    _currentDouble01 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double02
        {
            get { 
                return _currentDouble02;
            }
            set {
                // Same rule as Double01, including its NaN behavior.
                if(_currentDouble02 != value)
                {
                    _currentDouble02 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double03
        {
            get { 
                return _currentDouble03;
            }
            set {
                if(_currentDouble03 != value)
                {
                    _currentDouble03 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double04
        {
            get { 
                return _currentDouble04;
            }
            set {
                if(_currentDouble04 != value)
                {
                    _currentDouble04 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double05
        {
            get { 
                return _currentDouble05;
            }
            set {
                if(_currentDouble05 != value)
                {
                    _currentDouble05 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double06
        {
            get { 
                return _currentDouble06;
            }
            set {
                if(_currentDouble06 != value)
                {
                    _currentDouble06 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double07
        {
            get { 
                return _currentDouble07;
            }
            set {
                if(_currentDouble07 != value)
                {
                    _currentDouble07 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double08
        {
            get { 
                return _currentDouble08;
            }
            set {
                if(_currentDouble08 != value)
                {
                    _currentDouble08 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double09
        {
            get { 
                return _currentDouble09;
            }
            set {
                if(_currentDouble09 != value)
                {
                    _currentDouble09 = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets the current Double value
        /// </summary>
        public virtual Double Double10
        {
            get { 
                return _currentDouble10;
            }
            set {
                if(_currentDouble10 != value)
                {
                    _currentDouble10 = value;
                }
            }
        }
#endregion

#region Protected methods
        /// <summary>
        /// Resets any changes done to the row
        /// </summary>
        protected override void Reset()
        {
            // The key is restored too, so after SetRowAsNew (persisted 0, current -1) Reset sets
            // the current key back to 0 and IsDirty becomes false.
            _currentUddocsmallId = _persistedUddocsmallId;
            _currentLong01 = _persistedLong01;
            _currentLong02 = _persistedLong02;
            _currentLong03 = _persistedLong03;
            _currentLong04 = _persistedLong04;
            _currentLong05 = _persistedLong05;
            _currentLong06 = _persistedLong06;
            _currentLong07 = _persistedLong07;
            _currentLong08 = _persistedLong08;
            _currentLong09 = _persistedLong09;
            _currentLong10 = _persistedLong10;
            _currentLong11 = _persistedLong11;
            _currentLong12 = _persistedLong12;
            _currentLong13 = _persistedLong13;
            _currentLong14 = _persistedLong14;
            _currentLong15 = _persistedLong15;
            _currentLong16 = _persistedLong16;
            _currentLong17 = _persistedLong17;
            _currentLong18 = _persistedLong18;
            _currentLong19 = _persistedLong19;
            _currentLong20 = _persistedLong20;
            _currentLong21 = _persistedLong21;
            _currentLong22 = _persistedLong22;
            _currentLong23 = _persistedLong23;
            _currentLong24 = _persistedLong24;
            _currentLong25 = _persistedLong25;
            _currentLong26 = _persistedLong26;
            _currentLong27 = _persistedLong27;
            _currentLong28 = _persistedLong28;
            _currentLong29 = _persistedLong29;
            _currentLong30 = _persistedLong30;
            _currentLong31 = _persistedLong31;
            _currentLong32 = _persistedLong32;
            _currentLong33 = _persistedLong33;
            _currentLong34 = _persistedLong34;
            _currentLong35 = _persistedLong35;
            _currentLong36 = _persistedLong36;
            _currentLong37 = _persistedLong37;
            _currentLong38 = _persistedLong38;
            _currentLong39 = _persistedLong39;
            _currentLong40 = _persistedLong40;
            _currentLong41 = _persistedLong41;
            _currentLong42 = _persistedLong42;
            _currentLong43 = _persistedLong43;
            _currentLong44 = _persistedLong44;
            _currentLong45 = _persistedLong45;
            _currentLong46 = _persistedLong46;
            _currentLong47 = _persistedLong47;
            _currentLong48 = _persistedLong48;
            _currentLong49 = _persistedLong49;
            _currentLong50 = _persistedLong50;
            _currentLong51 = _persistedLong51;
            _currentLong52 = _persistedLong52;
            _currentLong53 = _persistedLong53;
            _currentLong54 = _persistedLong54;
            _currentLong55 = _persistedLong55;
            _currentLong56 = _persistedLong56;
            _currentLong57 = _persistedLong57;
            _currentLong58 = _persistedLong58;
            _currentLong59 = _persistedLong59;
            _currentLong60 = _persistedLong60;
            // Strings are assigned by reference; since strings are immutable, current and
            // persisted can share the same object.
            _currentString01 = _persistedString01;
            _currentString02 = _persistedString02;
            _currentString03 = _persistedString03;
            _currentString04 = _persistedString04;
            _currentString05 = _persistedString05;
            _currentString06 = _persistedString06;
            _currentString07 = _persistedString07;
            _currentString08 = _persistedString08;
            _currentString09 = _persistedString09;
            _currentString10 = _persistedString10;
            _currentString11 = _persistedString11;
            _currentString12 = _persistedString12;
            _currentString13 = _persistedString13;
            _currentString14 = _persistedString14;
            _currentString15 = _persistedString15;
            _currentString16 = _persistedString16;
            _currentString17 = _persistedString17;
            _currentString18 = _persistedString18;
            _currentString19 = _persistedString19;
            _currentString20 = _persistedString20;
            _currentString21 = _persistedString21;
            _currentString22 = _persistedString22;
            _currentString23 = _persistedString23;
            _currentString24 = _persistedString24;
            _currentString25 = _persistedString25;
            _currentString26 = _persistedString26;
            _currentString27 = _persistedString27;
            _currentString28 = _persistedString28;
            _currentString29 = _persistedString29;
            _currentString30 = _persistedString30;
            _currentString31 = _persistedString31;
            _currentString32 = _persistedString32;
            _currentString33 = _persistedString33;
            _currentString34 = _persistedString34;
            _currentString35 = _persistedString35;
            _currentString36 = _persistedString36;
            _currentString37 = _persistedString37;
            _currentString38 = _persistedString38;
            _currentString39 = _persistedString39;
            _currentString40 = _persistedString40;
            // Doubles are restored last, which completes the copy; after this call every current
            // value equals its persisted value.
            _currentDouble01 = _persistedDouble01;
            _currentDouble02 = _persistedDouble02;
            _currentDouble03 = _persistedDouble03;
            _currentDouble04 = _persistedDouble04;
            _currentDouble05 = _persistedDouble05;
            _currentDouble06 = _persistedDouble06;
            _currentDouble07 = _persistedDouble07;
            _currentDouble08 = _persistedDouble08;
            _currentDouble09 = _persistedDouble09;
            _currentDouble10 = _persistedDouble10;
        }

        /// <summary>
        /// Loads the given database record
        /// </summary>
        /// <param name="reader">SoDataReader with the database record</param>
        /// <param name="tableInfo">The database table info</param>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one set in the constructor, so later field
            // lookups use the instance the reader was built for; the cast throws if it is not a
            // UDDocSmallTableInfo.
            _tableInfo = (UDDocSmallTableInfo)tableInfo;

            // Each direct cast throws when the column value does not have exactly that type, so a
            // null or differently typed column stops the load partway and leaves the earlier
            // fields already overwritten.
            _persistedUddocsmallId = (Int32)reader[_tableInfo.UddocsmallId];
            // The integer columns are read in declaration order; a failing cast on any of them
            // stops the load at that column.
            _persistedLong01 = (Int32)reader[_tableInfo.Long01];
            _persistedLong02 = (Int32)reader[_tableInfo.Long02];
            _persistedLong03 = (Int32)reader[_tableInfo.Long03];
            _persistedLong04 = (Int32)reader[_tableInfo.Long04];
            _persistedLong05 = (Int32)reader[_tableInfo.Long05];
            _persistedLong06 = (Int32)reader[_tableInfo.Long06];
            _persistedLong07 = (Int32)reader[_tableInfo.Long07];
            _persistedLong08 = (Int32)reader[_tableInfo.Long08];
            _persistedLong09 = (Int32)reader[_tableInfo.Long09];
            _persistedLong10 = (Int32)reader[_tableInfo.Long10];
            _persistedLong11 = (Int32)reader[_tableInfo.Long11];
            _persistedLong12 = (Int32)reader[_tableInfo.Long12];
            _persistedLong13 = (Int32)reader[_tableInfo.Long13];
            _persistedLong14 = (Int32)reader[_tableInfo.Long14];
            _persistedLong15 = (Int32)reader[_tableInfo.Long15];
            _persistedLong16 = (Int32)reader[_tableInfo.Long16];
            _persistedLong17 = (Int32)reader[_tableInfo.Long17];
            _persistedLong18 = (Int32)reader[_tableInfo.Long18];
            _persistedLong19 = (Int32)reader[_tableInfo.Long19];
            _persistedLong20 = (Int32)reader[_tableInfo.Long20];
            _persistedLong21 = (Int32)reader[_tableInfo.Long21];
            _persistedLong22 = (Int32)reader[_tableInfo.Long22];
            _persistedLong23 = (Int32)reader[_tableInfo.Long23];
            _persistedLong24 = (Int32)reader[_tableInfo.Long24];
            _persistedLong25 = (Int32)reader[_tableInfo.Long25];
            _persistedLong26 = (Int32)reader[_tableInfo.Long26];
            _persistedLong27 = (Int32)reader[_tableInfo.Long27];
            _persistedLong28 = (Int32)reader[_tableInfo.Long28];
            _persistedLong29 = (Int32)reader[_tableInfo.Long29];
            _persistedLong30 = (Int32)reader[_tableInfo.Long30];
            _persistedLong31 = (Int32)reader[_tableInfo.Long31];
            _persistedLong32 = (Int32)reader[_tableInfo.Long32];
            _persistedLong33 = (Int32)reader[_tableInfo.Long33];
            _persistedLong34 = (Int32)reader[_tableInfo.Long34];
            _persistedLong35 = (Int32)reader[_tableInfo.Long35];
            _persistedLong36 = (Int32)reader[_tableInfo.Long36];
            _persistedLong37 = (Int32)reader[_tableInfo.Long37];
            _persistedLong38 = (Int32)reader[_tableInfo.Long38];
            _persistedLong39 = (Int32)reader[_tableInfo.Long39];
            _persistedLong40 = (Int32)reader[_tableInfo.Long40];
            _persistedLong41 = (Int32)reader[_tableInfo.Long41];
            _persistedLong42 = (Int32)reader[_tableInfo.Long42];
            _persistedLong43 = (Int32)reader[_tableInfo.Long43];
            _persistedLong44 = (Int32)reader[_tableInfo.Long44];
            _persistedLong45 = (Int32)reader[_tableInfo.Long45];
            _persistedLong46 = (Int32)reader[_tableInfo.Long46];
            _persistedLong47 = (Int32)reader[_tableInfo.Long47];
            _persistedLong48 = (Int32)reader[_tableInfo.Long48];
            _persistedLong49 = (Int32)reader[_tableInfo.Long49];
            _persistedLong50 = (Int32)reader[_tableInfo.Long50];
            _persistedLong51 = (Int32)reader[_tableInfo.Long51];
            _persistedLong52 = (Int32)reader[_tableInfo.Long52];
            _persistedLong53 = (Int32)reader[_tableInfo.Long53];
            _persistedLong54 = (Int32)reader[_tableInfo.Long54];
            _persistedLong55 = (Int32)reader[_tableInfo.Long55];
            _persistedLong56 = (Int32)reader[_tableInfo.Long56];
            _persistedLong57 = (Int32)reader[_tableInfo.Long57];
            _persistedLong58 = (Int32)reader[_tableInfo.Long58];
            _persistedLong59 = (Int32)reader[_tableInfo.Long59];
            _persistedLong60 = (Int32)reader[_tableInfo.Long60];
            // A null column value casts to a null string, which then differs from the empty-string
            // defaults when compared.
            _persistedString01 = (string)reader[_tableInfo.String01];
            _persistedString02 = (string)reader[_tableInfo.String02];
            _persistedString03 = (string)reader[_tableInfo.String03];
            _persistedString04 = (string)reader[_tableInfo.String04];
            _persistedString05 = (string)reader[_tableInfo.String05];
            _persistedString06 = (string)reader[_tableInfo.String06];
            _persistedString07 = (string)reader[_tableInfo.String07];
            _persistedString08 = (string)reader[_tableInfo.String08];
            _persistedString09 = (string)reader[_tableInfo.String09];
            _persistedString10 = (string)reader[_tableInfo.String10];
            _persistedString11 = (string)reader[_tableInfo.String11];
            _persistedString12 = (string)reader[_tableInfo.String12];
            _persistedString13 = (string)reader[_tableInfo.String13];
            _persistedString14 = (string)reader[_tableInfo.String14];
            _persistedString15 = (string)reader[_tableInfo.String15];
            _persistedString16 = (string)reader[_tableInfo.String16];
            _persistedString17 = (string)reader[_tableInfo.String17];
            _persistedString18 = (string)reader[_tableInfo.String18];
            _persistedString19 = (string)reader[_tableInfo.String19];
            _persistedString20 = (string)reader[_tableInfo.String20];
            _persistedString21 = (string)reader[_tableInfo.String21];
            _persistedString22 = (string)reader[_tableInfo.String22];
            _persistedString23 = (string)reader[_tableInfo.String23];
            _persistedString24 = (string)reader[_tableInfo.String24];
            _persistedString25 = (string)reader[_tableInfo.String25];
            _persistedString26 = (string)reader[_tableInfo.String26];
            _persistedString27 = (string)reader[_tableInfo.String27];
            _persistedString28 = (string)reader[_tableInfo.String28];
            _persistedString29 = (string)reader[_tableInfo.String29];
            _persistedString30 = (string)reader[_tableInfo.String30];
            _persistedString31 = (string)reader[_tableInfo.String31];
            _persistedString32 = (string)reader[_tableInfo.String32];
            _persistedString33 = (string)reader[_tableInfo.String33];
            _persistedString34 = (string)reader[_tableInfo.String34];
            _persistedString35 = (string)reader[_tableInfo.String35];
            _persistedString36 = (string)reader[_tableInfo.String36];
            _persistedString37 = (string)reader[_tableInfo.String37];
            _persistedString38 = (string)reader[_tableInfo.String38];
            _persistedString39 = (string)reader[_tableInfo.String39];
            _persistedString40 = (string)reader[_tableInfo.String40];
            // A null or non-Double column value stops the load here with an exception.
            _persistedDouble01 = (Double)reader[_tableInfo.Double01];
            _persistedDouble02 = (Double)reader[_tableInfo.Double02];
            _persistedDouble03 = (Double)reader[_tableInfo.Double03];
            _persistedDouble04 = (Double)reader[_tableInfo.Double04];
            _persistedDouble05 = (Double)reader[_tableInfo.Double05];
            _persistedDouble06 = (Double)reader[_tableInfo.Double06];
            _persistedDouble07 = (Double)reader[_tableInfo.Double07];
            _persistedDouble08 = (Double)reader[_tableInfo.Double08];
            _persistedDouble09 = (Double)reader[_tableInfo.Double09];
            _persistedDouble10 = (Double)reader[_tableInfo.Double10];

            // Reset copies the freshly read persisted values into the current values, so a
            // just-loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Set the primary key value into the object. Internal do not use.
        /// </summary>
        /// <param name="primaryKey">New value for the primary key</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key stays at its value until a successful
            // save copies it over.
            _currentUddocsmallId = primaryKey;
        }
        /// <summary>
        /// Fires just before Save is called.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base behavior; it forwards batchSave unchanged.
            await base.OnSaveAsync(batchSave);
        }
        /// <summary>
        /// Fires once Save has respectively succeeded or failed. Resets state to 'not dirty ' when succeeded.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // When the save fails, the persisted values are kept, so the row stays dirty and the
            // unsaved changes remain in the current values.
            if (bSucceeded)
            {
                // The current values become the persisted values only when SqlType is unset or an
                // update; for any other SqlType the persisted values are left unchanged, so
                // IsDirty stays true after the save.
                if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
                {
                    // The key is copied too. Example: an insert with current key 123 makes the
                    // persisted key 123, so IsNew turns false; if the current key is still -1, the
                    // persisted key becomes -1, which also makes IsNew false.
                    _persistedUddocsmallId = _currentUddocsmallId;
                    _persistedLong01 = _currentLong01;
                    _persistedLong02 = _currentLong02;
                    _persistedLong03 = _currentLong03;
                    _persistedLong04 = _currentLong04;
                    _persistedLong05 = _currentLong05;
                    _persistedLong06 = _currentLong06;
                    _persistedLong07 = _currentLong07;
                    _persistedLong08 = _currentLong08;
                    _persistedLong09 = _currentLong09;
                    _persistedLong10 = _currentLong10;
                    _persistedLong11 = _currentLong11;
                    _persistedLong12 = _currentLong12;
                    _persistedLong13 = _currentLong13;
                    _persistedLong14 = _currentLong14;
                    _persistedLong15 = _currentLong15;
                    _persistedLong16 = _currentLong16;
                    _persistedLong17 = _currentLong17;
                    _persistedLong18 = _currentLong18;
                    _persistedLong19 = _currentLong19;
                    _persistedLong20 = _currentLong20;
                    _persistedLong21 = _currentLong21;
                    _persistedLong22 = _currentLong22;
                    _persistedLong23 = _currentLong23;
                    _persistedLong24 = _currentLong24;
                    _persistedLong25 = _currentLong25;
                    _persistedLong26 = _currentLong26;
                    _persistedLong27 = _currentLong27;
                    _persistedLong28 = _currentLong28;
                    _persistedLong29 = _currentLong29;
                    _persistedLong30 = _currentLong30;
                    _persistedLong31 = _currentLong31;
                    _persistedLong32 = _currentLong32;
                    _persistedLong33 = _currentLong33;
                    _persistedLong34 = _currentLong34;
                    _persistedLong35 = _currentLong35;
                    _persistedLong36 = _currentLong36;
                    _persistedLong37 = _currentLong37;
                    _persistedLong38 = _currentLong38;
                    _persistedLong39 = _currentLong39;
                    _persistedLong40 = _currentLong40;
                    _persistedLong41 = _currentLong41;
                    _persistedLong42 = _currentLong42;
                    _persistedLong43 = _currentLong43;
                    _persistedLong44 = _currentLong44;
                    _persistedLong45 = _currentLong45;
                    _persistedLong46 = _currentLong46;
                    _persistedLong47 = _currentLong47;
                    _persistedLong48 = _currentLong48;
                    _persistedLong49 = _currentLong49;
                    _persistedLong50 = _currentLong50;
                    _persistedLong51 = _currentLong51;
                    _persistedLong52 = _currentLong52;
                    _persistedLong53 = _currentLong53;
                    _persistedLong54 = _currentLong54;
                    _persistedLong55 = _currentLong55;
                    _persistedLong56 = _currentLong56;
                    _persistedLong57 = _currentLong57;
                    _persistedLong58 = _currentLong58;
                    _persistedLong59 = _currentLong59;
                    _persistedLong60 = _currentLong60;
                    // String references are copied as they are, so a null current string becomes a
                    // null persisted string.
                    _persistedString01 = _currentString01;
                    _persistedString02 = _currentString02;
                    _persistedString03 = _currentString03;
                    _persistedString04 = _currentString04;
                    _persistedString05 = _currentString05;
                    _persistedString06 = _currentString06;
                    _persistedString07 = _currentString07;
                    _persistedString08 = _currentString08;
                    _persistedString09 = _currentString09;
                    _persistedString10 = _currentString10;
                    _persistedString11 = _currentString11;
                    _persistedString12 = _currentString12;
                    _persistedString13 = _currentString13;
                    _persistedString14 = _currentString14;
                    _persistedString15 = _currentString15;
                    _persistedString16 = _currentString16;
                    _persistedString17 = _currentString17;
                    _persistedString18 = _currentString18;
                    _persistedString19 = _currentString19;
                    _persistedString20 = _currentString20;
                    _persistedString21 = _currentString21;
                    _persistedString22 = _currentString22;
                    _persistedString23 = _currentString23;
                    _persistedString24 = _currentString24;
                    _persistedString25 = _currentString25;
                    _persistedString26 = _currentString26;
                    _persistedString27 = _currentString27;
                    _persistedString28 = _currentString28;
                    _persistedString29 = _currentString29;
                    _persistedString30 = _currentString30;
                    _persistedString31 = _currentString31;
                    _persistedString32 = _currentString32;
                    _persistedString33 = _currentString33;
                    _persistedString34 = _currentString34;
                    _persistedString35 = _currentString35;
                    _persistedString36 = _currentString36;
                    _persistedString37 = _currentString37;
                    _persistedString38 = _currentString38;
                    _persistedString39 = _currentString39;
                    _persistedString40 = _currentString40;
                    // Doubles are copied last; after this block IsDirty is false unless a double
                    // holds NaN.
                    _persistedDouble01 = _currentDouble01;
                    _persistedDouble02 = _currentDouble02;
                    _persistedDouble03 = _currentDouble03;
                    _persistedDouble04 = _currentDouble04;
                    _persistedDouble05 = _currentDouble05;
                    _persistedDouble06 = _currentDouble06;
                    _persistedDouble07 = _currentDouble07;
                    _persistedDouble08 = _currentDouble08;
                    _persistedDouble09 = _currentDouble09;
                    _persistedDouble10 = _currentDouble10;
                }
            }
            // The base call comes after the persisted values are copied, so the base sees the
            // saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the content of the row.
        /// </summary>
        /// <param name="rowValidator"></param>
        public override void Validate(RowValidator rowValidator)
        {            rowValidator.ValidateField(ref _currentUddocsmallId, _tableInfo.UddocsmallId);
            // Each current value is passed by ref, so the validator can rewrite it; any rewrite
            // then shows in IsDirty and in the saved parameters. The key is validated the same
            // way.
            rowValidator.ValidateField(ref _currentLong01, _tableInfo.Long01);
            rowValidator.ValidateField(ref _currentLong02, _tableInfo.Long02);
            rowValidator.ValidateField(ref _currentLong03, _tableInfo.Long03);
            rowValidator.ValidateField(ref _currentLong04, _tableInfo.Long04);
            rowValidator.ValidateField(ref _currentLong05, _tableInfo.Long05);
            rowValidator.ValidateField(ref _currentLong06, _tableInfo.Long06);
            rowValidator.ValidateField(ref _currentLong07, _tableInfo.Long07);
            rowValidator.ValidateField(ref _currentLong08, _tableInfo.Long08);
            rowValidator.ValidateField(ref _currentLong09, _tableInfo.Long09);
            rowValidator.ValidateField(ref _currentLong10, _tableInfo.Long10);
            rowValidator.ValidateField(ref _currentLong11, _tableInfo.Long11);
            rowValidator.ValidateField(ref _currentLong12, _tableInfo.Long12);
            rowValidator.ValidateField(ref _currentLong13, _tableInfo.Long13);
            rowValidator.ValidateField(ref _currentLong14, _tableInfo.Long14);
            rowValidator.ValidateField(ref _currentLong15, _tableInfo.Long15);
            rowValidator.ValidateField(ref _currentLong16, _tableInfo.Long16);
            rowValidator.ValidateField(ref _currentLong17, _tableInfo.Long17);
            rowValidator.ValidateField(ref _currentLong18, _tableInfo.Long18);
            rowValidator.ValidateField(ref _currentLong19, _tableInfo.Long19);
            rowValidator.ValidateField(ref _currentLong20, _tableInfo.Long20);
            rowValidator.ValidateField(ref _currentLong21, _tableInfo.Long21);
            rowValidator.ValidateField(ref _currentLong22, _tableInfo.Long22);
            rowValidator.ValidateField(ref _currentLong23, _tableInfo.Long23);
            rowValidator.ValidateField(ref _currentLong24, _tableInfo.Long24);
            rowValidator.ValidateField(ref _currentLong25, _tableInfo.Long25);
            rowValidator.ValidateField(ref _currentLong26, _tableInfo.Long26);
            rowValidator.ValidateField(ref _currentLong27, _tableInfo.Long27);
            rowValidator.ValidateField(ref _currentLong28, _tableInfo.Long28);
            rowValidator.ValidateField(ref _currentLong29, _tableInfo.Long29);
            rowValidator.ValidateField(ref _currentLong30, _tableInfo.Long30);
            rowValidator.ValidateField(ref _currentLong31, _tableInfo.Long31);
            rowValidator.ValidateField(ref _currentLong32, _tableInfo.Long32);
            rowValidator.ValidateField(ref _currentLong33, _tableInfo.Long33);
            rowValidator.ValidateField(ref _currentLong34, _tableInfo.Long34);
            rowValidator.ValidateField(ref _currentLong35, _tableInfo.Long35);
            rowValidator.ValidateField(ref _currentLong36, _tableInfo.Long36);
            rowValidator.ValidateField(ref _currentLong37, _tableInfo.Long37);
            rowValidator.ValidateField(ref _currentLong38, _tableInfo.Long38);
            rowValidator.ValidateField(ref _currentLong39, _tableInfo.Long39);
            rowValidator.ValidateField(ref _currentLong40, _tableInfo.Long40);
            rowValidator.ValidateField(ref _currentLong41, _tableInfo.Long41);
            rowValidator.ValidateField(ref _currentLong42, _tableInfo.Long42);
            rowValidator.ValidateField(ref _currentLong43, _tableInfo.Long43);
            rowValidator.ValidateField(ref _currentLong44, _tableInfo.Long44);
            rowValidator.ValidateField(ref _currentLong45, _tableInfo.Long45);
            rowValidator.ValidateField(ref _currentLong46, _tableInfo.Long46);
            rowValidator.ValidateField(ref _currentLong47, _tableInfo.Long47);
            rowValidator.ValidateField(ref _currentLong48, _tableInfo.Long48);
            rowValidator.ValidateField(ref _currentLong49, _tableInfo.Long49);
            rowValidator.ValidateField(ref _currentLong50, _tableInfo.Long50);
            rowValidator.ValidateField(ref _currentLong51, _tableInfo.Long51);
            rowValidator.ValidateField(ref _currentLong52, _tableInfo.Long52);
            rowValidator.ValidateField(ref _currentLong53, _tableInfo.Long53);
            rowValidator.ValidateField(ref _currentLong54, _tableInfo.Long54);
            rowValidator.ValidateField(ref _currentLong55, _tableInfo.Long55);
            rowValidator.ValidateField(ref _currentLong56, _tableInfo.Long56);
            rowValidator.ValidateField(ref _currentLong57, _tableInfo.Long57);
            rowValidator.ValidateField(ref _currentLong58, _tableInfo.Long58);
            rowValidator.ValidateField(ref _currentLong59, _tableInfo.Long59);
            rowValidator.ValidateField(ref _currentLong60, _tableInfo.Long60);
            // Strings are validated by ref as well, so a validator can replace null or empty
            // values before saving.
            rowValidator.ValidateField(ref _currentString01, _tableInfo.String01);
            rowValidator.ValidateField(ref _currentString02, _tableInfo.String02);
            rowValidator.ValidateField(ref _currentString03, _tableInfo.String03);
            rowValidator.ValidateField(ref _currentString04, _tableInfo.String04);
            rowValidator.ValidateField(ref _currentString05, _tableInfo.String05);
            rowValidator.ValidateField(ref _currentString06, _tableInfo.String06);
            rowValidator.ValidateField(ref _currentString07, _tableInfo.String07);
            rowValidator.ValidateField(ref _currentString08, _tableInfo.String08);
            rowValidator.ValidateField(ref _currentString09, _tableInfo.String09);
            rowValidator.ValidateField(ref _currentString10, _tableInfo.String10);
            rowValidator.ValidateField(ref _currentString11, _tableInfo.String11);
            rowValidator.ValidateField(ref _currentString12, _tableInfo.String12);
            rowValidator.ValidateField(ref _currentString13, _tableInfo.String13);
            rowValidator.ValidateField(ref _currentString14, _tableInfo.String14);
            rowValidator.ValidateField(ref _currentString15, _tableInfo.String15);
            rowValidator.ValidateField(ref _currentString16, _tableInfo.String16);
            rowValidator.ValidateField(ref _currentString17, _tableInfo.String17);
            rowValidator.ValidateField(ref _currentString18, _tableInfo.String18);
            rowValidator.ValidateField(ref _currentString19, _tableInfo.String19);
            rowValidator.ValidateField(ref _currentString20, _tableInfo.String20);
            rowValidator.ValidateField(ref _currentString21, _tableInfo.String21);
            rowValidator.ValidateField(ref _currentString22, _tableInfo.String22);
            rowValidator.ValidateField(ref _currentString23, _tableInfo.String23);
            rowValidator.ValidateField(ref _currentString24, _tableInfo.String24);
            rowValidator.ValidateField(ref _currentString25, _tableInfo.String25);
            rowValidator.ValidateField(ref _currentString26, _tableInfo.String26);
            rowValidator.ValidateField(ref _currentString27, _tableInfo.String27);
            rowValidator.ValidateField(ref _currentString28, _tableInfo.String28);
            rowValidator.ValidateField(ref _currentString29, _tableInfo.String29);
            rowValidator.ValidateField(ref _currentString30, _tableInfo.String30);
            rowValidator.ValidateField(ref _currentString31, _tableInfo.String31);
            rowValidator.ValidateField(ref _currentString32, _tableInfo.String32);
            rowValidator.ValidateField(ref _currentString33, _tableInfo.String33);
            rowValidator.ValidateField(ref _currentString34, _tableInfo.String34);
            rowValidator.ValidateField(ref _currentString35, _tableInfo.String35);
            rowValidator.ValidateField(ref _currentString36, _tableInfo.String36);
            rowValidator.ValidateField(ref _currentString37, _tableInfo.String37);
            rowValidator.ValidateField(ref _currentString38, _tableInfo.String38);
            rowValidator.ValidateField(ref _currentString39, _tableInfo.String39);
            rowValidator.ValidateField(ref _currentString40, _tableInfo.String40);
            // Double columns are validated last, in declaration order like the rest.
            rowValidator.ValidateField(ref _currentDouble01, _tableInfo.Double01);
            rowValidator.ValidateField(ref _currentDouble02, _tableInfo.Double02);
            rowValidator.ValidateField(ref _currentDouble03, _tableInfo.Double03);
            rowValidator.ValidateField(ref _currentDouble04, _tableInfo.Double04);
            rowValidator.ValidateField(ref _currentDouble05, _tableInfo.Double05);
            rowValidator.ValidateField(ref _currentDouble06, _tableInfo.Double06);
            rowValidator.ValidateField(ref _currentDouble07, _tableInfo.Double07);
            rowValidator.ValidateField(ref _currentDouble08, _tableInfo.Double08);
            rowValidator.ValidateField(ref _currentDouble09, _tableInfo.Double09);
            rowValidator.ValidateField(ref _currentDouble10, _tableInfo.Double10);
        }
#endregion

#region Subclass IdxSpecializations
        /// <summary>
        /// Indexer for UDDocSmall table primary key
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxUddocsmallId : UDDocSmallRowIdx
        {
            /// <summary>
            /// Set once by the constructor and not changed afterwards; both the restriction and
            /// UpdateRow read it.
            /// </summary>
            int _uddocsmallId;

            /// <summary>
            /// Creates a new instance of the indexer.
            /// </summary>
            /// <param name="uddocsmallId"></param>
            public IdxUddocsmallId(Int32 uddocsmallId)
            {
                // No range check is made, so any Int32 is accepted as the lookup key.
                _uddocsmallId = uddocsmallId;
            }              
            
            /// <summary>
            /// Updates the old row with the primary key in the query.
            /// </summary>
            /// <param name="baseRow">The row to be updated</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDDocSmallRow)baseRow)._currentUddocsmallId = _uddocsmallId;
            }    
            
            /// <summary>
            /// Returns the restriction for the generate SQL statement.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The query matches exactly one key value, passed as a parameter.
                get { return TableInfo.UddocsmallId.Equal(S.Parameter(_uddocsmallId)); }    
            }
        }
#endregion

#region Subclass CustomSearch
        /// <summary>
        /// Custom search for UDDocSmall table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDDocSmallRowIdx
        {
            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and never replaced, since OrderBy has no setter.
            /// </summary>
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes an instance of this indexer class
            /// </summary>
            public CustomSearch()
            {
                // The order-by object is created once here and handed out through OrderBy, so
                // callers add sort terms to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
  
            /// <summary>
            /// Updates the old row with the primary key of a specific query
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }            
            
            
            /// <summary>
            /// Null means no restriction was added, so the query matches every row in the table.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The stored restriction is returned as is, including null.
                    return _restriction;
                }
            }           
            /// <summary>
            /// Returns the same object that OrderBy exposes, so sort terms added through OrderBy
            /// apply the next time this search runs.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    // No copy is made, so later changes to the order-by object also affect later
                    // executions.
                    return _orderBy;
                }
            }            
            
            /// <summary>
            /// Gets and sets the restriction of the indexer
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    // Returns the combined restriction built so far, or null when none has been
                    // added.
                    return _restriction;
                }
                set
                {
                    // Assigning replaces everything built by RestrictionAnd or RestrictionOr;
                    // assigning null removes all filtering.
                    _restriction = value;
                }
            }
            
            /// <summary>
            /// Gets the order by clause.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    // There is no setter, so callers change the ordering only by editing this
                    // object.
                    return _orderBy;
                }
            }

            /// <summary>
            /// Appends a new restriction using 'And'. If there are already restrictions, the new restiction
            /// is linked to using 'And'. The new restriction goes on the right hand side.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is stored as given; each later one is joined to everything
                // collected so far, so for calls A, B, C with And the result is ((A And B) And C).
                if (_restriction == null)
                {
                    // A null argument on an empty search leaves the restriction null, so the
                    // search still matches every row.
                    _restriction = rightHandSide;
                } else
                {
                    // The existing restriction goes on the left and the new one on the right.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Appends a new restriction using 'Or'. If there are already restrictions, the new restiction
            /// is linked to using 'Or'. The new restriction goes on the right hand side.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same first-restriction rule as RestrictionAnd, so the first call with either
                // method just stores its argument.
                if (_restriction == null)
                {
                    // An Or call on an empty search stores the argument without any Or node.
                    _restriction = rightHandSide;
                } else
                {
                    // Or joins everything collected so far, so A.And(B) followed by Or(C) gives
                    // ((A And B) Or C), not A And (B Or C).
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion

}
}
