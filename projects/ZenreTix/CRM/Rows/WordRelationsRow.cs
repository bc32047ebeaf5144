using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using static ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class WordRelationsRecordData
{
     /// <summary>
     /// A key of 0 here matches the persisted key value that the row treats as new.
     /// </summary>
     public int WordRelationsId;

     public int Used;

     public short RelationOrigin;

     /// <summary>
     /// These -1 defaults match the row's initial EntryWordId and EntryId.
     /// </summary>
     public int EntryWordId = -1;

     public int EntryId = -1;

     public WordRelationsRecordData ()
     {
     }
}

/// <summary>
/// Either represents a rowdata or a search on the data table WordRelations.
/// </summary>
/// <remarks>
/// Some unique properties and methods has been defined by default, as well as static methods for creating and
/// fetching objects of type WordRelations.
/// </remarks>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class WordRelationsRow : TableRowBase
{
     /// <summary>
     /// The base class for all search specifications for WordRelations. The methods necessary to execute the search
     /// must be implemented in derived classes.
     /// </summary>
     [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
     public abstract partial class WordRelationsRowIdxBase : IdxBase<WordRelationsTableInfo>
     {
         public static implicit operator WordRelationsRow(WordRelationsRowIdxBase pThis)
         {
             return pThis.ToWordRelationsRow();
         }

         public static implicit operator WordRelationsRows(WordRelationsRowIdxBase pThis)
         {
             return pThis.ToWordRelationsRows();
         }

          /// <summary>
          /// Default constructor, implicitly initialises the search specification for the WordRelations data table.
          /// </summary>
          protected WordRelationsRowIdxBase () : base(TablesInfo.GetWordRelationsTableInfo())
          {
          }

          /// <summary>
          /// Returns the table info object containing the schema for the WordRelations data table.
          /// </summary>
          [Obsolete("Use the inherited TableInfo property instead.")] public WordRelationsTableInfo WordRelationsTableInfo { get { return TableInfo; } }
          
          /// <summary>
          /// Executes the query and creates a WordRelationsRow object populated with the data of the row found.
          /// </summary>
          /// <param name="cancellationToken">An optional cancellation token.</param>
          /// <returns>A WordRelationsRow object containing the data if a row is fetched.</returns>
          [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
          public async Task<WordRelationsRow> ToWordRelationsRowAsync (CancellationToken cancellationToken = default)
          {
               // A null handler leaves the loading behaviour to RowLoadAsync.
               return await ToWordRelationsRowAsync (null, cancellationToken).ConfigureAwait (false);
          }

          /// <summary>
          /// Executes the query and creates a WordRelationsRow object populated with the data of the row found.
          /// </summary>
          /// <param name="handler">Instance of a derivant from TableRowBase that handles row load.</param>
          /// <param name="cancellationToken">An optional cancellation token.</param>
          /// <returns>A data object of type WordRelationsRow loaded according to the selected restrictions.</returns>
          [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
          public async Task<WordRelationsRow> ToWordRelationsRowAsync (ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
          {
               // Passing this search to the row's constructor gives the row this search's table
               // info. RowLoadAsync then receives the row, together with the handler, which may be
               // null.
               WordRelationsRow row = (WordRelationsRow) ClassFactory.Create (typeof (WordRelationsRow), new object[] { this });
               await row.RowLoadAsync (handler, cancellationToken).ConfigureAwait (false);
               return row;
          }

          /// <summary>
          /// Executes the query and creates a fully populated WordRelationsRows object even if there are no rows to be
          /// retrieved (not null).
          /// </summary>
          /// <param name="cancellationToken">An optional cancellation token.</param>
          /// <returns>Returns a WordRelationsRows object containing all the rows fetched according to the selected
          /// restrictions if any are found, otherwise returns an empty WordRelationsRows.</returns>
          [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
          public async Task<WordRelationsRows> ToWordRelationsRowsAsync (CancellationToken cancellationToken = default)
          {
               // A null handler factory is passed on to RowsLoadAsync.
               return await ToWordRelationsRowsAsync (null, cancellationToken).ConfigureAwait (false);
          }

          /// <summary>
          /// Executes the query and creates a fully populated WordRelationsRows object even if there are no rows to be
          /// retrieved (not null).
          /// </summary>
          /// <param name="tableRowHandlerFactory">Instance of other side handler factory to use for resolving how the
          /// table object should be tied in with other side data. Typically used in Web sdk.</param>
          /// <param name="cancellationToken">An optional cancellation token.</param>
          /// <returns>Returns a WordRelationsRows object containing all the rows fetched according to the selected
          /// restrictions if any are found, otherwise returns an empty WordRelationsRows.</returns>
          [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
          public async Task<WordRelationsRows> ToWordRelationsRowsAsync (ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
          {
               // The collection is created before loading, so the caller gets an empty collection,
               // never null, when nothing matches.
               WordRelationsRows rows = new WordRelationsRows (this);
               await rows.RowsLoadAsync (tableRowHandlerFactory, cancellationToken).ConfigureAwait (false);
               return rows;
          }
     }

     /// <summary>
     /// Base class for the search specification for the WordRelations data table.
     /// </summary>
     [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
     public abstract class WordRelationsRowIdx : WordRelationsRowIdxBase
     {
     }

     /// <summary>
     /// A search specification class for the WordRelations used to restrict a search based on WordRelationsId. This
     /// search specification provides means for instructing the WordRelationsRow object to respond to the search results
     /// on how to load data into the TableRow object.
     /// </summary>
     [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
     public class IdxWordRelationsId : WordRelationsRowIdx
     {
          private int _wordRelationsId;

          /// <summary>
          /// Default constructor. This constructor saves away the WordRelationsId value to be used in the search
          /// against the data table.
          /// </summary>
          /// <param name="wordRelationsId">WordRelationsId value to be restricted to.</param>
          public IdxWordRelationsId (int wordRelationsId)
          {
               // The key is kept so that UpdateRow can write it into the row. A row that is not
               // found therefore still carries the requested key as its current value.
               _wordRelationsId = wordRelationsId;
          }

          /// <summary>
          /// This method enforces the implicit restriction on the search for rows. For this implementation the
          /// restriction is on the WordRelationsId value.
          /// </summary>
          /// <returns>Returns the implicit restriction to be used in a search related to WordRelationsId value.
          /// </returns>
          protected override Restriction InnerRestriction { get { return TableInfo.WordRelationsId.Equal (S.Parameter (_wordRelationsId)); } }

          /// <summary>
          /// Invoked on each incremental update to the row when the result set comes back from the database. This
          /// method alters the data that the fetched row gets as defined.
          /// </summary>
          /// <param name="baseRow">The underlying row object that should be updated from the search results.</param>
          public override void UpdateRow (TableRowBase baseRow)
          {
               ((WordRelationsRow) baseRow)._currentWordRelationsId = _wordRelationsId;
          }
     }

     /// <summary>
     /// A search specification class for the WordRelations table used to enable performing searches with custom
     /// relations. This search specification provides means for instructing the WordRelationsRow object to respond
     /// to the search results on how to load data into the TableRow object.
     /// </summary>
     [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
     public sealed class CustomSearch : WordRelationsRowIdx
     {
          private Restriction _restriction;
          private OrderBy _orderBy;

          /// <summary>
          /// Default constructor. Creates an empty order by.
          /// </summary>
          public CustomSearch ()
          {
               // The order by starts empty, so results keep the database order until columns are
               // added through OrderBy.
               _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy ();
          }

          /// <summary>
          /// This method enforces the implicit restriction on the search for rows. For this implementation the
          /// restriction is the custom restriction that has been set.
          /// </summary>
          /// <returns>Returns the implicit restriction to be used in the search.
          /// </returns>
          protected override Restriction InnerRestriction { get { return _restriction; } }

          /// <summary>
          /// This method defines the sorting order for the elements to be identified.
          /// </summary>
          /// <returns>Returns the sorting order to be used.</returns>
          protected override OrderBy InnerOrderBy { get { return _orderBy; } }

          /// <summary>
          /// Property for accessing and setting the restriction part of the select to be performed.
          /// </summary>
          public Restriction Restriction { get {return _restriction;} set { _restriction = value; } }

          /// <summary>
          /// Property for accessing the order by part of the select to be performed.
          /// </summary>
          public OrderBy OrderBy { get { return _orderBy; } }

          /// <summary>
          /// This method enables adding another restriction to the search criteria using the logic And operator.
          /// </summary>
          /// <param name="rightHandSide">Restriction to be added on the right of the current restriction with a logic And.</param>
          public void RestrictionAnd (Restriction rightHandSide)
          {
               // The first restriction becomes the whole condition, so a null start never gets
               // combined. Later calls wrap what is already there: RestrictionAnd(a),
               // RestrictionOr(b), RestrictionAnd(c) builds ((a Or b) And c).
               if (_restriction == null)
                    _restriction = rightHandSide;
               else
                    _restriction = _restriction.And (rightHandSide);
          }

          /// <summary>
          /// This method enables adding another restriction to the search criteria using the logic Or operator.
          /// </summary>
          /// <param name="rightHandSide">Restriction to be added on the right of the current restriction with a logic
          /// Or.</param>
          public void RestrictionOr (Restriction rightHandSide)
          {
               if (_restriction == null)
                    _restriction = rightHandSide;
               else
                    _restriction = _restriction.Or (rightHandSide);
          }

          /// <summary>
          /// Invoked on each incremental update to the row when the result set comes back from the database. This
          /// method alters the data that the fetched row gets as defined.
          /// </summary>
          /// <param name="row">The underlying row object that should be updated from the search results.</param>
          public override void UpdateRow (TableRowBase row)
          {
          }
     }

     /// <summary>
     /// Instantiates a new WordRelationsRow object based on the primary key. Performs a database query and fills the
     /// data into the returned object. If no entry is found corresponding to the primary key then a new object is
     /// created with this primary key.
     /// </summary>
     /// <param name="wordRelationsId">The primary key to search for.</param>
     /// <param name="cancellationToken">An optional cancellation token.</param>
     /// <returns>Returns a WordRelationsRow containing the data, either the existing data or if there is no data to be
     /// retrieved from the primary key it is a newly created object which have not been stored (but can be inserted on
     /// save namely Save, SaveAsync and SaveChanges and SaveChangesAsync).</returns>
     public static async Task<WordRelationsRow> GetFromIdxWordRelationsIdAsync (int wordRelationsId, CancellationToken cancellationToken = default)
     {
          IdxWordRelationsId idx = new IdxWordRelationsId (wordRelationsId);
          // The search always returns a row object, filled if found. Otherwise it is new but
          // already holds the requested key.
          return await idx.ToWordRelationsRowAsync (cancellationToken).ConfigureAwait (false);
     }

     /// <summary>
     /// Creates a new WordRelationsRow object. The data is not inserted in the database before the Save or SaveChanges
     /// is called.
     /// </summary>
     /// <returns>Returns the created WordRelationsRow object containing default data.</returns>
     public static WordRelationsRow CreateNew ()
     {
          // Without a search, the constructor picks the default table info and the key fields
          // start at 0. The row is therefore new and not dirty.
          return (WordRelationsRow) ClassFactory.Create (typeof (WordRelationsRow));
     }

     /// <summary>
     /// Instantiates an existing WordRelationsRow object based on the search specification. Performs a database query
     /// and fills the data into the returned object. The query is performed with the help of the query is allowed
     /// to modify the result in the WordRelationsRow (see CustomSearch class for details).
     /// </summary>
     /// <param name="query">The query specifying what to fetch and possibly modify.</param>
     /// <param name="cancellationToken">An optional cancellation token.</param>
     /// <returns>Returns a WordRelationsRow containing the data loaded according to the search.</returns>
     [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
     public static async Task<WordRelationsRow> GetFromCustomSearchAsync (CustomSearch query, CancellationToken cancellationToken = default)
     {
          return await query.ToWordRelationsRowAsync (cancellationToken).ConfigureAwait (false);
     }

     /// <summary>
     /// Instantiates a new WordRelationsRow object and fills it with the values from the rowdata. This method is also
     /// allowed to modify values about the WordRelationsRow object.
     /// </summary>
     /// <param name="reader">The reader containing the rowdata from the database that should be the base for the
     /// generated object.</param>
     /// <param name="tableInfo">A WordRelationsTableInfo object that describes how the rowdata from the reader should be
     /// interpreted.</param>
     /// <returns>Returns an instance of a WordRelationsRow containing the data from the rowdata.</returns>
     public static WordRelationsRow GetFromReader (SoDataReader reader, WordRelationsTableInfo tableInfo)
     {
          WordRelationsRow row = CreateNew ();
          // When the reader has no key value, Load is skipped. The row then keeps its creation
          // defaults and stays new.
          if (reader[tableInfo.WordRelationsId] != null)
               row.Load (reader, tableInfo);
          return row;
     }

     private WordRelationsTableInfo _tableInfo;
     protected int _persistedWordRelationsId;
     protected int _persistedEntryWordId  = -1;
     protected int _persistedEntryId  = -1;
     protected int _persistedUsed;
     protected short _persistedRelationOrigin;
     protected int _currentWordRelationsId;
     protected int _currentEntryWordId  = -1;
     protected int _currentEntryId  = -1;
     protected int _currentUsed;
     protected short _currentRelationOrigin;

     /// <summary>
     /// Standard indexer that allows accessing and modifying the value for a given field without working directly
     /// on the column.
     /// </summary>
     /// <remarks>
     /// The field name is allowed to be written in different ways like for instance with or without underscore, and in
     /// lower case as well as uppercase.
     /// Typically input for this indexer is an entry in an index or an element from a column to be fetched in a select
     /// statement. (Using an indexer with a string is natural for a record object for instance returned from an
     /// executed SQL statement.)
     /// </remarks>
     /// <param name="fieldName">Any variation of the field names for the element to be accessed or modified.</param>
     public override object this[string fieldName]
     {
          get
          {
               // Matching ignores case and underscores, so "Entry_Word_Id" and "ENTRYWORDID" both
               // become "entrywordid". "id" and "origin" are accepted as short names.
               switch (fieldName.ToLowerInvariant ().Replace ("_", ""))
               {
                    case "id":
                    case "wordrelationsid":
                         return WordRelationsId;

                    case "entrywordid":
                         return EntryWordId;

                    case "entryid":
                         return EntryId;

                    case "used":
                         return Used;

                    case "origin":
                    case "relationorigin":
                         return RelationOrigin;

                    default:
                         throw new ArgumentException ("Unknown field: " + fieldName);
               }
          }
          set
          {
               switch (fieldName.ToLowerInvariant ().Replace ("_", ""))
               {
                    case "id":
                    case "wordrelationsid":
                         // The key can only change through SetPrimaryKey or SetRowAsNew, never
                         // through field names.
                         throw new SoException ("It is not possible assign a value to the primary key.", true);

                    case "entrywordid":
                         // The boxed value must be exactly an int, and exactly a short for the
                         // origin; a boxed long or string throws InvalidCastException.
                         EntryWordId = (int) value;
                         break;

                    case "entryid":
                         EntryId = (int) value;
                         break;

                    case "used":
                         Used = (int) value;
                         break;

                    case "origin":
                    case "relationorigin":
                         RelationOrigin = (short) value;
                         break;

                    default:
                         throw new ArgumentException ("Unknown field: " + fieldName);
               }
          }
     }

     /// <summary>
     /// Standard indexer that allows accessing and modifying the value for a given field without working directly
     /// on the column.
     /// </summary>
     /// <remarks>
     /// The field name is allowed to be written in different ways like for instance with or without underscore, and in
     /// lower case as well as uppercase.
     /// </remarks>
     /// <param name="fieldName">Any variation of the field names for the element to be accessed or modified.</param>
     /// <param name="value">The value to assign for a given field name.</param>
     protected override void InternalSetValue (string fieldName, object value)
     {
          // This follows the same name rules and casts as the indexer setter, including the
          // refusal to set the key.
          switch (fieldName.ToLowerInvariant ().Replace ("_", ""))
          {
               case "id":
               case "wordrelationsid":
                    throw new SoException ("It is not possible assign a value to the primary key.", true);

               case "entrywordid":
                    EntryWordId = (int) value;
                    break;

               case "entryid":
                    EntryId = (int) value;
                    break;

               case "used":
                    Used = (int) value;
                    break;

               case "origin":
               case "relationorigin":
                    RelationOrigin = (short) value;
                    break;

               default:
                    throw new ArgumentException ("Unknown field: " + fieldName);
          }
     }

     /// <summary>
     /// When storing data to the database it is sometimes interesting to know what was fetched. Caching the value 
     /// then helps providing the function that asks for the persisted data while the property is altered.
     /// </summary>
     /// <param name="field">Field to find the persisted value for.</param>
     /// <returns>Returns the value for the provided field that was initially read into the entity.</returns>
     public override object GetPersistedFieldValue (FieldInfo field)
     {
          // A loaded row must share the very same table info object as the field. A new row only
          // needs the field to come from the same table, which lets fields from another table info
          // instance of this table match it.
          if (((object) field.Parent == (object) TableInfo && ! IsNew) || (field.Parent.IsSameTable (TableInfo) && IsNew))
          {
               switch (field.Name.ToLowerInvariant ().Replace ("_", ""))
               {
                    case "id":
                         // Without select rights, the field's default is returned instead of the
                         // persisted value: 0 for the key, Used and origin, and -1 for EntryWordId
                         // and EntryId, the same as the field initialisers.
                         return (_sentries.FieldRight(_tableInfo.WordRelationsId).CanDo(EFieldRight.Read)) ? _persistedWordRelationsId : 0;

                    case "entrywordid":
                         return (_sentries.FieldRight(_tableInfo.EntryWordId).CanDo(EFieldRight.Read)) ? _persistedEntryWordId : -1;

                    case "entryid":
                         return (_sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read)) ? _persistedEntryId : -1;

                    case "used":
                         return (_sentries.FieldRight(_tableInfo.Used).CanDo(EFieldRight.Read)) ? _persistedUsed : 0;

                    case "origin":
                         return (_sentries.FieldRight(_tableInfo.RelationOrigin).CanDo(EFieldRight.Read)) ? _persistedRelationOrigin : (short)0;

                    default:
                         throw new ArgumentException ("Unknown field: " + field.Name);
               }
          }
          // Fields from any other table yield null rather than throwing.
          return null;
     }

     /// <summary>
     /// Validates if it is possible to obtain the current value for some field only founded on the background
     /// field right setting defined for the field for the current user.
     /// </summary>
     /// <param name="field">Field to validate if it is possible to obtain the current value.</param>
     /// <returns>True if the field right have been given select privileges otherwise false.</returns>
     public override bool IsPersistedFieldValueKnown (FieldInfo field)
     {
          var _parent = field.Parent;
          // This uses the same table test as GetPersistedFieldValue. Any field outside these cases
          // reports false rather than throwing.
          if (((object) _parent == (object) TableInfo && ! IsNew) || (_parent.IsSameTable (TableInfo) && IsNew))
          {
               switch (field.Name.ToLowerInvariant ().Replace ("_", ""))
               {
                    case "id":
                         return (_sentries.FieldRight(_tableInfo.WordRelationsId).CanDo(EFieldRight.Read));

                    case "entrywordid":
                         return (_sentries.FieldRight(_tableInfo.EntryWordId).CanDo(EFieldRight.Read));

                    case "entryid":
                         return (_sentries.FieldRight(_tableInfo.EntryId).CanDo(EFieldRight.Read));

                    case "used":
                         return (_sentries.FieldRight(_tableInfo.Used).CanDo(EFieldRight.Read));

                    case "origin":
                         return (_sentries.FieldRight(_tableInfo.RelationOrigin).CanDo(EFieldRight.Read));
               }
          }
          return false;
     }

     /// <summary>
     /// Constructor for a WordRelationsRow data object that makes use of a search specification class.
     /// </summary>
     /// <param name="idx">The search specification that should be relayed to the query on the WordRelationsRow. This
     /// is allowed to be a null value, in case the table info object do not need to be transfered to the row object.</param>
     protected internal WordRelationsRow (WordRelationsRowIdxBase idx) : base(idx)
     {
          // With a null search, the row falls back to the table info returned by
          // TablesInfo.GetWordRelationsTableInfo.
          _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetWordRelationsTableInfo ();
     }

     /// <summary>
     /// Returns the table info object containing the schema for the WordRelations data table.
     /// </summary>
     public override TableInfo TableInfo { get { return _tableInfo; } }

     /// <summary>
     /// Returns the table info object containing the schema for the WordRelations data table.
     /// </summary>
     public WordRelationsTableInfo WordRelationsTableInfo { get { return _tableInfo; } }

     /// <summary>
     /// This methods enables to set the row with the defaults for the data defined by the TableInfo for the fields not
     /// yet altered in the TableRow.
     /// </summary>
     /// <param name="strategy">Indicates whether we should override already set values with default values or not as
     /// typically is the case for setting defaults for new rows compared to arbitrary row updates.</param>
     /// <param name="cancellationToken">Optional cancellation token.</param>
     public override async Task SetDefaultsAsync (DefaulterStrategy strategy, CancellationToken cancellationToken = default)
     {
          // Which fields get defaults, and whether values already set are overwritten, follows the
          // strategy given to RowDefaulter.
          await RowDefaulter.SetDefaultsAsync (this, strategy, cancellationToken).ConfigureAwait (false);
     }

     /// <summary>
     /// Prints out a string representation of the WordRelationsRow object, including which state it is in and what
     /// data it contains.
     /// </summary>
     public override string ToString ()
     {
          string result = "WordRelations ";
          if (IsNew)
               result += "[New] ";
          if (IsDirty)
               result += "[Dirty] ";
          // Only the state flags and the current key are shown, so a new row prints its key as 0
          // or -1.
          result += "(" + WordRelationsId + ") ";
          return result;
     }

     /// <summary>
     /// Property that returns the value of the primary key associated with the TableRow / the search specification.
     /// </summary>
     protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter (Convert.ToInt32 (_currentWordRelationsId)); } }

     /// <summary>
     /// Property that returns the table column associated with the primary key.
     /// </summary>
     protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.WordRelationsId; } }

     /// <summary>
     /// Boolean property that indicates whether the data provided is a newly created WordRelationsRow object (and
     /// therefore should be treated as an insert into the database) or an existing one (which should be updated in
     /// the database).
     /// </summary>
     public override bool IsNew { get { return _persistedWordRelationsId == 0; } }

     /// <summary>
     /// Sets the row as new even if the primary key or other fields that are not natural to alter does exist in the
     /// database.
     /// </summary>
     /// <remarks>
     /// Primary keys such as identity are always assumed to be new.
     /// </remarks>
     public override void SetRowAsNew ()
     {
          // A persisted key of 0 is what makes IsNew true. Setting the current key to -1 keeps it
          // different from the persisted 0, so IsDirty also becomes true and the row is treated as
          // an insert.
          _persistedWordRelationsId = 0;
          _currentWordRelationsId = -1;
     }

     /// <summary>
     /// Boolean property indicating whether the persisted data differs from the currently available values.
     /// </summary>
     public override bool IsDirty { get { return (_currentWordRelationsId != _persistedWordRelationsId || _currentEntryWordId != _persistedEntryWordId || _currentEntryId != _persistedEntryId || _currentUsed != _persistedUsed || _currentRelationOrigin != _persistedRelationOrigin); } }

     /// <summary>
     /// Returns the updated values for the WordRelations data table. The elements t that returns "elementary types"
     /// are converted into other wrapper types to be assigned the proper SQL Server type in the database.
     /// </summary>
     protected override ArgumentParameterCollection InnerFieldValuePairs
     {
          get
          {
               ArgumentParameterCollection _args = new ();

               if (IsNew)
               {
                    // An insert sends every column, including the current key. That key is -1
                    // after SetRowAsNew and 0 on a freshly created row, until SetPrimaryKey
                    // replaces it.
                    _args[_tableInfo.WordRelationsId] = S.Parameter(_currentWordRelationsId);
                    _args[_tableInfo.EntryWordId] = S.Parameter(_currentEntryWordId);
                    _args[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    _args[_tableInfo.Used] = S.Parameter(_currentUsed);
                    _args[_tableInfo.RelationOrigin] = S.Parameter(_currentRelationOrigin, true);
               }
               else
               {
                    // An UPDATE targets the row by its persisted key, so a key that differs from
                    // it would point the statement at another row. That case throws instead of
                    // building arguments.
                    if (_currentWordRelationsId != _persistedWordRelationsId) throw new SoIllegalOperationException ("The persisted and current primary key (e.g. WordRelations.WordRelationsId) should be the same for an SQL UPDATE command!", true);
                    // For an update, only the columns whose current value differs from the
                    // persisted one are sent. A row with no changes yields an empty collection.
                    if (_currentEntryWordId != _persistedEntryWordId) _args[_tableInfo.EntryWordId] = S.Parameter(_currentEntryWordId);
                    if (_currentEntryId != _persistedEntryId) _args[_tableInfo.EntryId] = S.Parameter(_currentEntryId);
                    if (_currentUsed != _persistedUsed) _args[_tableInfo.Used] = S.Parameter(_currentUsed);
                    if (_currentRelationOrigin != _persistedRelationOrigin) _args[_tableInfo.RelationOrigin] = S.Parameter(_currentRelationOrigin, true);
               }

               return _args;
          }
     }

     /// <summary>
     /// Property accessor for "WordRelationsId" in the data table WordRelations.
     /// </summary>
     public virtual int WordRelationsId { get { return _currentWordRelationsId; } }

     /// <summary>
     /// Property accessor for "EntryWordId" in the data table WordRelations.
     /// </summary>
     public virtual int EntryWordId { get { return _currentEntryWordId; } set { if (_currentEntryWordId != value) { _currentEntryWordId = value; } } }

     /// <summary>
     /// Property accessor for "EntryId" in the data table WordRelations.
     /// </summary>
     public virtual int EntryId { get { return _currentEntryId; } set { if (_currentEntryId != value) { _currentEntryId = value; } } }

     /// <summary>
     /// Property accessor for "Used" in the data table WordRelations.
     /// </summary>
     public virtual int Used { get { return _currentUsed; } set { if (_currentUsed != value) { _currentUsed = value; } } }

     /// <summary>
     /// Property accessor for "RelationOrigin" in the data table WordRelations.
     /// </summary>
     public virtual short RelationOrigin { get { return _currentRelationOrigin; } set { if (_currentRelationOrigin != value) { _currentRelationOrigin = value; } } }

     /// <summary>
     /// Resets the data to the persisted values.
     /// </summary>
     protected override void Reset ()
     {
          _currentWordRelationsId = _persistedWordRelationsId;
          _currentEntryWordId = _persistedEntryWordId;
          _currentEntryId = _persistedEntryId;
          _currentUsed = _persistedUsed;
          _currentRelationOrigin = _persistedRelationOrigin;
     }

     /// <summary>
     /// This method loads the data from the database into the WordRelationsRow object. This method is called after an
     /// instance has been created and the rowdata is fetched from the database. This method is automatically called from 
     /// the framework.
     /// </summary>
     /// <param name="reader">The reader object from which the data rowdata may be fetched.</param>
     /// <param name="tableInfo">The table info object defining the rowdata structure.</param>
     protected override void OnLoad (SoDataReader reader, TableInfo tableInfo)
     {
          // The table info passed by the framework replaces the one chosen in the constructor. It
          // must be a WordRelationsTableInfo, or the cast throws.
          _tableInfo = (WordRelationsTableInfo) tableInfo;
          // Each read unboxes to the exact column type. The RelationOrigin column must therefore
          // arrive as a short, and the others as int, or the cast throws.
          _persistedWordRelationsId = (int)reader [_tableInfo.WordRelationsId];
          _persistedEntryWordId = (int)reader [_tableInfo.EntryWordId];
          _persistedEntryId = (int)reader [_tableInfo.EntryId];
          _persistedUsed = (int)reader [_tableInfo.Used];
          _persistedRelationOrigin = (short)reader [_tableInfo.RelationOrigin];
          // Copying the persisted values into the current ones leaves a freshly loaded row with
          // IsDirty false.
          Reset ();
     }

     /// <summary>
     /// This method is automatically called from the framework to setup the primary key in case it is maintained by
     /// the FDK framework / engine and the TableRow is new.
     /// </summary>
     /// <param name="primaryKey">Always returns the value from the internal primary key field.</param>
     protected override void SetPrimaryKey (int primaryKey)
     {
          // Only the current key is set here. The persisted key follows it in OnSavedAsync, and
          // IsNew depends on that persisted key.
          _currentWordRelationsId = primaryKey;
     }

     /// <summary>
     /// This method is automatically called from the framework before a save operation is performed, that is the
     /// method is called just before an insert, a delete or an update. This method enables transforming values, that
     /// is changing values in a specified column, or performing other save operations that needs to be executed on
     /// behalf of the row. An example for such a save operation would be to update other tables, or ensuring compliance
     /// with 3tier by validating user rights against the data stored in the row.
     /// </summary>
     /// <param name="batchSave">Object that enables creating UPDATE, INSERT, or DELETE statements to be executed on the
     /// other tables in the database using the same connection or transaction. Doing this can help the update performance 
     /// significantly for stored procedures. As it operates close to the data, this might be the preferred location to
     /// add custom logic.</param>
     protected override async Task OnSaveAsync (BatchSave batchSave)
     {
          // No table-specific work runs before saving; everything is left to the base class.
          await base.OnSaveAsync (batchSave);
     }

     /// <summary>
     /// This method is automatically called from the framework after a save operation is performed, that is the
     /// method is called just after an insert, a delete or an update. This method enables performing operations that
     /// are possible to validate only by having performed a save to the database. An example of such a save operation
     /// would be to mark the updated elements as no longer new.
     /// </summary>
     /// <param name="bSucceeded">Boolean flag indicating whether the save operation succeeded or not.</param>
     protected override async Task OnSavedAsync (bool bSucceeded)
     {
          // Persisted values are copied from the current ones only when the save succeeded and its
          // SqlType is None or IsUpdate. After that, IsDirty is false until the next change. A
          // failed save, or any other SqlType, leaves the persisted values as they were.
          if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
          {
               _persistedWordRelationsId = _currentWordRelationsId;
               _persistedEntryWordId = _currentEntryWordId;
               _persistedEntryId = _currentEntryId;
               _persistedUsed = _currentUsed;
               _persistedRelationOrigin = _currentRelationOrigin;
          }
          await base.OnSavedAsync(bSucceeded);
     }

     /// <summary>
     /// Executes validation logic on the entity set using the specified rowValidator as strategy.
     /// </summary>
     /// <param name="rowValidator">Contains the logic for validating whether the values within the rows are valid in
     /// respect to the constraints of the underlying databases. This object contains information about the exact
     /// constraint, the field name and other useful information for compound validation.</param>
     public override void Validate (RowValidator rowValidator)
     {
          // The fields are passed by ref, so the validator can rewrite the current values before
          // they are saved. That may change IsDirty.
          rowValidator.ValidateField (ref _currentWordRelationsId, _tableInfo.WordRelationsId);
          rowValidator.ValidateField (ref _currentEntryWordId, _tableInfo.EntryWordId);
          rowValidator.ValidateField (ref _currentEntryId, _tableInfo.EntryId);
          rowValidator.ValidateField (ref _currentUsed, _tableInfo.Used);
          rowValidator.ValidateField (ref _currentRelationOrigin, _tableInfo.RelationOrigin);
     }
}
