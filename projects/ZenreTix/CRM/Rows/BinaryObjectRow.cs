using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Logging;
using ZenreTix.Text.RegularExpressions;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using ZenreTix.Text;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Summary for BinaryObject.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class BinaryObjectRow : TableRowBase
	{
		/// <summary>
		/// Gets or sets the indexed column specified by the field name.
		/// </summary>
		/// <remarks>Intended for advanced users only!</remarks>
		/// <exception cref="ArgumentException">If the column doesn't exist.</exception>
		/// <exception cref="InvalidCastException">If the sent value is of the wrong type.</exception>
		public override object this [string fieldName]
		{
			get
			{
				// Names are matched after lowercasing and removing underscores, so
				// "binary_object_id", "BinaryObjectId" and "BINARYOBJECTID" all reach the same
				// case. Two names that differ only in case or underscores can never be told apart
				// here.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "binaryobjectid": return this.BinaryObjectId;
					case "conceptualtype": return this.ConceptualType;
					case "mimetype": return this.MimeType;
					case "description": return this.Description;
					case "originalsize": return this.OriginalSize;
					case "blobsize": return this.BlobSize;
					case "iszipped": return this.IsZipped;
					case "isencrypted": return this.IsEncrypted;
					case "extrainfo": return this.ExtraInfo;
					case "binarydata": return this.BinaryData;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
				}
				// Any name that matches no case falls through the switch and ends here. Callers
				// get an exception, never a null for an unknown field.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				// This uses the same normalisation as the getter, so any name the getter accepts
				// is also accepted here.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key is read-only through the indexer. A row gets its key only
					// from loading, an index or SetPrimaryKey.
					case "binaryobjectid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// These are unboxing casts, so the boxed value must be exactly the column's
					// type. A boxed int sent for a short or uint column throws
					// InvalidCastException rather than converting.
					case "conceptualtype": this.ConceptualType = (string)value; break;
					case "mimetype": this.MimeType = (string)value; break;
					case "description": this.Description = (string)value; break;
					case "originalsize": this.OriginalSize = (uint)value; break;
					case "blobsize": this.BlobSize = (uint)value; break;
					case "iszipped": this.IsZipped = (short)value; break;
					case "isencrypted": this.IsEncrypted = (short)value; break;
					case "extrainfo": this.ExtraInfo = (string)value; break;
					// BinaryData only takes a Stream. A byte array passed here fails the cast.
					case "binarydata": this.BinaryData = (Stream)value; break;
					case "registered": this.Registered = (DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
					case "updated": this.Updated = (DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
					case "updatedcount": this.UpdatedCount = (short)value; break;
					// Every assignment goes through the public property, so the write-right check
					// and the unchanged-value shortcut still apply.
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Assigns a new value to an indexed column specified by the field name.
		/// </summary>
		/// <remarks>
		/// This overload can be used when the value type is unknown.
		/// </remarks>
		/// <exception cref="ArgumentException">If the column doesn't exist.</exception>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This matches the indexer setter case for case. A field added to one switch must be
			// added to the other, or the two paths will disagree.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// This refuses the primary key for the same reason as the indexer setter.
				case "binaryobjectid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "conceptualtype": this.ConceptualType = (string)value; break;
				case "mimetype": this.MimeType = (string)value; break;
				case "description": this.Description = (string)value; break;
				case "originalsize": this.OriginalSize = (uint)value; break;
				case "blobsize": this.BlobSize = (uint)value; break;
				case "iszipped": this.IsZipped = (short)value; break;
				case "isencrypted": this.IsEncrypted = (short)value; break;
				case "extrainfo": this.ExtraInfo = (string)value; break;
				case "binarydata": this.BinaryData = (Stream)value; break;
				case "registered": this.Registered = (DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
				case "updated": this.Updated = (DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
				case "updatedcount": this.UpdatedCount = (short)value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		// Until the next commit, especially when adding mandatory fields,
		// this method needs to access private fields and therefore needs
		// to be inside the class.
		/// <summary>
		/// Gets the last saved value for the column specified by the field.
		/// </summary>
		/// <exception cref="ArgumentException">If the column doesn't exist.</exception>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||. A saved row needs the very same TableInfo instance, while
			// a new row only needs IsSameTable to hold. A field of another table therefore skips
			// the switch and gets null.
			if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Each field is shown only if the caller has read right on it. Otherwise the
					// type's default is returned (0, empty string, MinValue or null), which cannot
					// be told apart from a stored default.
					case "binaryobjectid": return _sentries.FieldRight(_tableInfo.BinaryObjectId).CanDo(EFieldRight.Read) ? _persistedBinaryObjectId : 0;
					case "conceptualtype": return _sentries.FieldRight(_tableInfo.ConceptualType).CanDo(EFieldRight.Read) ? _persistedConceptualType : string.Empty;
					case "mimetype": return _sentries.FieldRight(_tableInfo.MimeType).CanDo(EFieldRight.Read) ? _persistedMimeType : string.Empty;
					case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "originalsize": return _sentries.FieldRight(_tableInfo.OriginalSize).CanDo(EFieldRight.Read) ? _persistedOriginalSize : 0;
					case "blobsize": return _sentries.FieldRight(_tableInfo.BlobSize).CanDo(EFieldRight.Read) ? _persistedBlobSize : 0;
					case "iszipped": return _sentries.FieldRight(_tableInfo.IsZipped).CanDo(EFieldRight.Read) ? _persistedIsZipped : (short)0;
					case "isencrypted": return _sentries.FieldRight(_tableInfo.IsEncrypted).CanDo(EFieldRight.Read) ? _persistedIsEncrypted : (short)0;
					case "extrainfo": return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? _persistedExtraInfo : string.Empty;
					case "binarydata": return _sentries.FieldRight(_tableInfo.BinaryData).CanDo(EFieldRight.Read) ? _persistedBinaryData : null;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				}
				// A field of this table whose name matches no case throws, while a field of
				// another table returns null below.
				throw new ArgumentException("Unknown field: " + field.Name);
			}

			// This null means "not this table", not a stored null.
			return null;
		}

		/// <summary>
		/// Determines whether the persisted value is known for the column specified by the field.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The table test is the same as in GetPersistedFieldValue, so the two methods agree on
			// which fields they cover.
			if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// "Known" here means the caller may read the field. It does not mean a value
					// was loaded. A new row still reports true for readable fields.
					case "binaryobjectid": return _sentries.FieldRight(_tableInfo.BinaryObjectId).CanDo(EFieldRight.Read);
					case "conceptualtype": return _sentries.FieldRight(_tableInfo.ConceptualType).CanDo(EFieldRight.Read);
					case "mimetype": return _sentries.FieldRight(_tableInfo.MimeType).CanDo(EFieldRight.Read);
					case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "originalsize": return _sentries.FieldRight(_tableInfo.OriginalSize).CanDo(EFieldRight.Read);
					case "blobsize": return _sentries.FieldRight(_tableInfo.BlobSize).CanDo(EFieldRight.Read);
					case "iszipped": return _sentries.FieldRight(_tableInfo.IsZipped).CanDo(EFieldRight.Read);
					case "isencrypted": return _sentries.FieldRight(_tableInfo.IsEncrypted).CanDo(EFieldRight.Read);
					case "extrainfo": return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
					case "binarydata": return _sentries.FieldRight(_tableInfo.BinaryData).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// This covers fields of other tables and unknown names. Unlike GetPersistedFieldValue,
			// an unknown name gives false instead of throwing.
			return false;
		}

		private BinaryObjectTableInfo _tableInfo;

		// Values and states from last save
		/// <summary>
		/// Mutable primary key field
		/// </summary>
		protected int _persistedBinaryObjectId;
		/// <summary>
		/// The 4 highest bits is the ConceptualType and the lower 28 bits is
		/// reference to a real identifiable row.
		/// </summary>
		protected string _persistedConceptualType = string.Empty;
		/// <summary>
		/// [200..200]
		/// </summary>
		protected string _persistedMimeType = string.Empty;
		/// <summary>
		/// [0..32768] DEFAULT [-1]
		/// A description of this item
		/// </summary>
		protected string _persistedDescription = string.Empty;
		/// <summary>
		/// Original size in bytes of this binary object.
		/// If binary object is compressed with zlib this value says how large
		/// the decompressed buffer should be.
		/// </summary>
		protected uint _persistedOriginalSize = 0;
		/// <summary>
		/// Size of the binary object in the BLOB. This does not include size of the row
		/// but just the raw BLOB for this binary object.
		/// </summary>
		protected uint _persistedBlobSize = 0;
		/// <summary>
		/// Says whether the data was zipped using the zlib library. In that case
		/// (1 == IsZipped) false otherwise, we need to unzip the data to get the correct
		/// BLOB data. Since this is TINYINT it is treated as short
		/// </summary>
		protected short _persistedIsZipped = 0;
		/// <summary>
		/// If 1 it means that the binary object should be encrypted using our encryption
		/// algorithm. This is rarely used but can be used in HTML handling mainly
		/// </summary>
		protected short _persistedIsEncrypted = 0;
		/// <summary>
		/// A description of this item as free format, dunno if this is used at all
		/// </summary>
		protected string _persistedExtraInfo = string.Empty;
		/// <summary>
		/// Binary data is [IN] : a Stream object containing the binary data
		/// or a byte[] containing the binary data.
		/// </summary>
		protected Stream _persistedBinaryData = null;
		/// <summary>
		/// When the object was registered
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		/// <summary>
		/// Who registered the object
		/// </summary>
		protected int _persistedRegisteredAssociateId = 0;
		/// <summary>
		/// When the object was updated
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;
		/// <summary>
		/// Who updated the object
		/// </summary>
		protected int _persistedUpdatedAssociateId = 0;
		/// <summary>
		/// How many times this object has been updated.
		/// </summary>
		protected short _persistedUpdatedCount = 0;

		// Current field values
		/// <summary>
		/// Mutable primary key field
		/// </summary>
		protected int _currentBinaryObjectId = 0;
		/// <summary>
		/// The 4 highest bits is the ConceptualType and the lower 28 bits is
		/// reference to a real identifiable row.
		/// </summary>
		protected string _currentConceptualType = string.Empty;
		/// <summary>
		/// [200..200]
		/// </summary>
		protected string _currentMimeType = string.Empty;
		/// <summary>
		/// [0..32768] DEFAULT [-1]
		/// A description of this item
		/// </summary>
		protected string _currentDescription = string.Empty;
		/// <summary>
		/// Original size in bytes of this binary object.
		/// If binary object is compressed with zlib this value says how large
		/// the decompressed buffer should be.
		/// </summary>
		protected uint _currentOriginalSize = 0;
		/// <summary>
		/// Size of the binary object in the BLOB. This does not include size of the row
		/// but just the raw BLOB for this binary object.
		/// </summary>
		protected uint _currentBlobSize = 0;
		/// <summary>
		/// Says whether the data was zipped using the zlib library. In that case
		/// (1 == IsZipped) false otherwise, we need to unzip the data to get the correct
		/// BLOB data. Since this is TINYINT it is treated as short
		/// </summary>
		protected short _currentIsZipped = 0;
		/// <summary>
		/// If 1 it means that the binary object should be encrypted using our encryption
		/// algorithm. This is rarely used but can be used in HTML handling mainly
		/// </summary>
		protected short _currentIsEncrypted = 0;
		/// <summary>
		/// A description of this item as free format, dunno if this is used at all
		/// </summary>
		protected string _currentExtraInfo = string.Empty;
		/// <summary>
		/// Binary data is [IN] : a Stream object containing the binary data
		/// or a byte[] containing the binary data.
		/// </summary>
		protected Stream _currentBinaryData = null;
		/// <summary>
		/// When the object was registered
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;
		/// <summary>
		/// Who registered the object
		/// </summary>
		protected int _currentRegisteredAssociateId = 0;
		/// <summary>
		/// When the object was updated
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;
		/// <summary>
		/// Who updated the object
		/// </summary>
		protected int _currentUpdatedAssociateId = 0;
		/// <summary>
		/// How many times this object has been updated.
		/// </summary>
		protected short _currentUpdatedCount = 0;

		/// <summary>
		/// Internal constructor
		/// </summary>
		protected internal BinaryObjectRow(BinaryObjectRow.BinaryObjectRowIdxBase idx) : base(idx)
		{
            // A row built from an index takes that index's table info, so any alias it carries is
            // kept. Without an index, the default table info is used.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
				_tableInfo = ZenreTix.Data.TablesInfo.GetBinaryObjectTableInfo();
            }

            // One sentry is created and added per row. Every read and write check on the
            // properties goes through _sentries.
            Sentry s = Sentry.CreateSentry(_tableInfo);
			_sentries.Add(s);
		}

		/// <summary>
		/// Insert a new BinaryObject object
		/// </summary>
		/// <returns>A BinaryObjectRow object</returns>
		public static BinaryObjectRow CreateNew()
		{
			// The row is created through ClassFactory rather than with new, so whatever
			// ClassFactory.Create returns for this type is what callers receive.
			BinaryObjectRow row = (BinaryObjectRow)ClassFactory.Create(typeof(BinaryObjectRow));
			// The row is added to its own sentries' lookup before it is handed out.
			row.Sentries.AddLookup(row);
			return row;
		}

		/// <summary>
		/// Gets a BinaryObject object with default values.
		/// </summary>
		/// <remarks>The caller is responsible for disposing the reader.</remarks>
		/// <returns>A BinaryObjectRow object</returns>
		public static BinaryObjectRow GetFromReader(SoDataReader reader, BinaryObjectTableInfo tableInfo)
		{
			BinaryObjectRow binaryObjectRow = BinaryObjectRow.CreateNew();
            // A null key column means the reader produced no row for this table, so the row keeps
            // its defaults and stays new.
            if (reader[tableInfo.BinaryObjectId] != null)
            {
				// The caller still owns the reader. Load only reads the current record.
				binaryObjectRow.Load(reader, tableInfo);
            }

			return binaryObjectRow;
		}

		/// <summary>
		/// <para>
		/// Executes a query and stores the first row (if any) in the 
		/// returned row object. If no row matches the query the object is 
		/// initialized with default values.
		/// </para>
		/// <para>
		/// If the query is composed by composition of restrictions using the
		/// logical operator OR the execution engine will try to utilize indexes for
		/// the query and then combine the ID's and perform a composed fetch on
		/// the resulting table/ID's
		/// </para>
		/// </summary>
		/// <param name="query">PrivateSelect object describing the query.</param>
		/// <returns>A BinaryObjectRow with values from the query performed</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<BinaryObjectRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// When nothing matches, the result is a row with default values rather than null.
			return await query.ToBinaryObjectRowAsync(cancellationToken);
		}

		/// <summary>
		/// Fetches the BinaryObject row with the specified primary key. If no row
		/// matches, the object is initialized with default values.
		/// </summary>
		/// <param name="binaryObjectId">The primary key of the row to fetch.</param>
		/// <returns>A BinaryObjectRow with values from the database</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<BinaryObjectRow> GetFromIdxBinaryObjectIdAsync(int binaryObjectId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The key is sent as a parameter of an equality restriction. A key with no match
			// yields a default, new row.
			BinaryObjectRow.IdxBinaryObjectId idx = new BinaryObjectRow.IdxBinaryObjectId(binaryObjectId);
			return await idx.ToBinaryObjectRowAsync(cancellationToken);
		}

		/// <summary>
		/// <literal>IdxBase</literal> subclass for primary key index.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract partial class BinaryObjectRowIdxBase : IdxBase<BinaryObjectTableInfo>
		{
			/// <summary>
			/// Constructor 
			/// </summary>
			protected BinaryObjectRowIdxBase() : base(TablesInfo.GetBinaryObjectTableInfo()) { }



			/// <summary>
			/// This is kept only for callers of the old name and returns the same object as
			/// TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public BinaryObjectTableInfo BinaryObjectTableInfo { get { return this.TableInfo as BinaryObjectTableInfo; } }

			/// <summary>
			/// Returns a <code>BinaryObjectRow</code> object corresponding to this
			/// index without notifications.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BinaryObjectRow> ToBinaryObjectRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// This passes a null handler, which means no load notifications are sent.
				return await this.ToBinaryObjectRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Returns a <code>BinaryObjectRow</code> object corresponding to this
			/// index.
			///
			/// <param name="handler">The notification handler responding
			/// to this operations notifications.</param>
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BinaryObjectRow> ToBinaryObjectRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index is passed to the constructor, so the row takes its table info from the
				// index before the load runs.
				BinaryObjectRow row = (BinaryObjectRow)ClassFactory.Create(typeof(BinaryObjectRow), new object[] { this });
				// The row is returned even when the load finds nothing. Check IsNew to tell
				// whether a record was found.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Returns a <code>BinaryObjectRows</code> object corresponding to this
			/// index without notifications.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BinaryObjectRows> ToBinaryObjectRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToBinaryObjectRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Returns a <code>BinaryObjectRows</code> object corresponding to this
			/// index.
			///
			/// <param name="tableRowHandlerFactory">Specifies the factory used 
			/// to handle the incoming rows</param>
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BinaryObjectRows> ToBinaryObjectRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index, so its restriction and ordering drive
				// the fetch.
				BinaryObjectRows rows = new BinaryObjectRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// Shared base class for BinaryObject indexes.
		///
		/// The index kinds supported are:
		/// - Primary key index IdxBinaryObjectId
		/// </summary>
		// This inner class is needed to simplify code
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class BinaryObjectRowIdx : BinaryObjectRowIdxBase
		{
			/// <summary>
			/// Internal constructor.
			/// </summary>
			protected BinaryObjectRowIdx()
			{
			}
		}

		/// <summary>
		/// Primary key variant of <code>BinaryObjectRow.IdxBase</code>. This
		/// class wraps
		/// a value which makes it possible to create row objects directly from
		/// the index value, without querying the database.
		/// </summary>
		// and this for primary key
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxBinaryObjectId : BinaryObjectRowIdx
		{
			/// <summary>
			/// The key value is captured when the index is created. Later changes to the caller's
			/// variable have no effect.
			/// </summary>
			private int _binaryObjectId;

			/// <summary>
			/// Constructor 
			/// </summary>
			/// <param name="binaryObjectId"></param>
			public IdxBinaryObjectId(int binaryObjectId)
			{
				_binaryObjectId = binaryObjectId;
			}

			/// <summary>
			/// Do not call this method directly. This method is internal and is needed
			/// by the TableRowBase class.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((BinaryObjectRow)baseRow)._currentBinaryObjectId = _binaryObjectId;
			}

			// Restrictions

			/// <summary>
			/// Specifies that the BinaryObjectId column must be equal to the specified value.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The key is bound as a parameter, not written into the SQL text.
					return this.TableInfo.BinaryObjectId.Equal(S.Parameter(_binaryObjectId));
				}
			}
		}

		/// <summary>
		/// Index for BinaryObjects based on a custom restriction and
		/// order by clause.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : BinaryObjectRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructs an empty CustomQuery object suitable for generating
			/// performing complex fetches.
			/// </summary>
			public CustomSearch()
			{
				// The order-by starts empty and is never replaced. Callers append rules to the
				// instance returned by OrderBy.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Do not call this method. This method is internal and is needed
			/// by the TableRowBase class.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Applies if <c>this.Restriction</c> is not extended.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// This is null until a restriction is added or set.
					return _restriction;
				}
			}

			/// <summary>
			/// Adds the specified restriction to any existing restrictions
			/// using the AND logical operator:
			/// <example>
			/// SomeRow.CustomSearch mySearch = new MyCustomSearch();
			/// mySearch.RestrictionAnd(new TheColumn.Equal(1));
			/// mySearch.RestrictionAnd(new OtherTable.OtherColumn.Like(BinaryObjectTable.SomeOtherColumn, new Filter.Any()));
			/// BinaryObjectRows rows = mySearch.ToBinaryObjectRows();
			/// </example>
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as it is. Each later call combines the whole
				// accumulated restriction with the new one. For example, RestrictionAnd(a),
				// RestrictionAnd(b), RestrictionOr(c) combines a with b first, then that result
				// with c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds the specified restriction to any existing restrictions
			/// using the OR logical operator:
			/// 
			/// <example>
			/// SomeRow.CustomSearch mySearch = new MyCustomSearch();
			/// mySearch.RestrictionAnd(new TheColumn.Equal(1));
			/// mySearch.RestrictionAnd(new OtherTable.OtherColumn.Like(BinaryObjectTable.SomeOtherColumn, new Filter.Any()));
			/// BinaryObjectRows rows = mySearch.ToBinaryObjectRows();
			/// </example>
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The OR is applied to everything added so far, not only to the last restriction.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			/// <summary>
			/// Sets or gets the restriction to be used for the fetch
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// Assigning here discards all restrictions added through RestrictionAnd and
					// RestrictionOr. Null clears them.
					_restriction = value;
				}
			}



			/// <summary>
			/// Returns the OrderBy object which can be appended with new
			/// ordering rules before the fetch.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					// This property has no setter. Ordering is changed by mutating the returned
					// object.
					return _orderBy;
				}
			}

			/// <summary>
			/// Overriden in subclasses to specify the order by for the BinaryObject.OrderBy
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
		}

		/// <summary>
		/// Returns the SoTableInfo instance for the BinaryObject database table.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			// The table info can be replaced when a row is loaded, so it may be a different
			// instance from the one chosen in the constructor.
			get { return _tableInfo; }
		}

		public BinaryObjectTableInfo BinaryObjectTableInfo
		{
			get { return _tableInfo; }
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Default values come from RowDefaulter according to the strategy given.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a text string describing some of the data in the BinaryObject object.
		/// </summary>
		public override string ToString()
		{
			string s;
			// This reads the private fields directly, so the text is built without read-right
			// checks.
			s = "BinaryObject ";
			if (this.IsNew)
				s += "[New] ";
			if (this.IsDirty)
				s += "[Dirty] ";

			s += "(" + this.BinaryObjectId.ToString() + ") ";
			// Empty string fields are left out. Any non-empty part leaves a trailing ", ".
			if (_currentConceptualType != string.Empty)
				s += _currentConceptualType + ", ";
			if (_currentMimeType != string.Empty)
				s += _currentMimeType + ", ";
			if (_currentDescription != string.Empty)
				s += _currentDescription + ", ";
			if (_currentExtraInfo != string.Empty)
				s += _currentExtraInfo + ", ";

			return s;
		}

		/// <summary>
		/// Returns the current value for the primary key field.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The current key is used here, so after SetRowAsNew this is -1.
			get { return S.Parameter(Convert.ToInt32(_currentBinaryObjectId)); }
		}

		/// <summary>
		/// Returns the FieldInfo object for the primary key field.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.BinaryObjectId; }
		}

		/// <summary>
		/// Returns whether this instance of a BinaryObjectRow object represents a new row.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// The row counts as new exactly when the persisted key is 0. This holds whatever
				// the current key is.
				return _persistedBinaryObjectId == 0;
			}
		}
	  
		/// <summary>
		/// Method to set the row as new
		/// </summary>
		public override void SetRowAsNew()
		{
			// Write right on the key is demanded first, so a caller without it throws before any
			// field changes.
			_sentries.FieldRight(_tableInfo.BinaryObjectId).DemandRight(EFieldRight.Write);
			// Setting the persisted key to 0 makes IsNew true.
			_persistedBinaryObjectId = 0;
			// The current key becomes -1, so it differs from the persisted 0 and the row reads as
			// dirty.
			_currentBinaryObjectId = -1;
		}

		/// <summary>
		/// Returns whether this BinaryObject row is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Strings are compared by value, but BinaryData is a Stream and is compared by
				// reference. Changing the contents of the same stream does not make the row dirty,
				// while assigning a different stream does.
				return _currentBinaryObjectId != _persistedBinaryObjectId
					|| _currentConceptualType != _persistedConceptualType
					|| _currentMimeType != _persistedMimeType
					|| _currentDescription != _persistedDescription
					|| _currentOriginalSize != _persistedOriginalSize
					|| _currentBlobSize != _persistedBlobSize
					|| _currentIsZipped != _persistedIsZipped
					|| _currentIsEncrypted != _persistedIsEncrypted
					|| _currentExtraInfo != _persistedExtraInfo
					|| _currentBinaryData != _persistedBinaryData
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Returns an ArgumentParameterCollection with the current field/value pairs in this
		/// BinaryObject row. If the row is an existing one, only fields that has been updated
		/// is returned.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argParams = new ArgumentParameterCollection();
				// A new row sends every column, including unchanged defaults and the current key.
				if (this.IsNew) // Then add all fields
				{
					argParams[_tableInfo.BinaryObjectId] = S.Parameter(_currentBinaryObjectId);
					argParams[_tableInfo.ConceptualType] = S.Parameter(_currentConceptualType);
					argParams[_tableInfo.MimeType] = S.Parameter(_currentMimeType);
					argParams[_tableInfo.Description] = S.Parameter(_currentDescription);
					argParams[_tableInfo.OriginalSize] = S.Parameter(_currentOriginalSize);
					argParams[_tableInfo.BlobSize] = S.Parameter(_currentBlobSize);
					argParams[_tableInfo.IsZipped] = S.Parameter(_currentIsZipped, true);
					argParams[_tableInfo.IsEncrypted] = S.Parameter(_currentIsEncrypted, true);
					argParams[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
					argParams[_tableInfo.BinaryData] = S.Parameter(_currentBinaryData);
					argParams[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argParams[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argParams[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argParams[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argParams[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else // Only update
				{
					// An update is keyed on the persisted id, so a changed current key would point
					// the update at a different row. It is refused instead.
					if (_currentBinaryObjectId != _persistedBinaryObjectId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. BinaryObject.BinaryObjectId) should be the same for an SQL UPDATE command!", true);

					// Only columns whose current value differs from the persisted one are sent. If
					// nothing changed, the collection is empty.
					if (_currentConceptualType != _persistedConceptualType)
						argParams[_tableInfo.ConceptualType] = S.Parameter(_currentConceptualType);

					if (_currentMimeType != _persistedMimeType)
						argParams[_tableInfo.MimeType] = S.Parameter(_currentMimeType);

					if (_currentDescription != _persistedDescription)
						argParams[_tableInfo.Description] = S.Parameter(_currentDescription);

					if (_currentOriginalSize != _persistedOriginalSize)
						argParams[_tableInfo.OriginalSize] = S.Parameter(_currentOriginalSize);

					if (_currentBlobSize != _persistedBlobSize)
						argParams[_tableInfo.BlobSize] = S.Parameter(_currentBlobSize);

					if (_currentIsZipped != _persistedIsZipped)
						argParams[_tableInfo.IsZipped] = S.Parameter(_currentIsZipped, true);

					if (_currentIsEncrypted != _persistedIsEncrypted)
						argParams[_tableInfo.IsEncrypted] = S.Parameter(_currentIsEncrypted, true);

					if (_currentExtraInfo != _persistedExtraInfo)
						argParams[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);

					// The stream is sent only when a different instance was assigned, because the
					// comparison is by reference.
					if (_currentBinaryData != _persistedBinaryData)
						argParams[_tableInfo.BinaryData] = S.Parameter(_currentBinaryData);

					if (_currentRegistered != _persistedRegistered)
						argParams[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argParams[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if (_currentUpdated != _persistedUpdated)
						argParams[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argParams[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if (_currentUpdatedCount != _persistedUpdatedCount)
						argParams[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				}
				return argParams;
			}
		}

		/// <summary>
		/// Returns the value of the BinaryObjectId field in the binary_object row.
		/// </summary>
		public virtual int BinaryObjectId
		{
			// The key has no public setter. It changes only through loading, an index,
			// SetPrimaryKey or SetRowAsNew.
			get { return _currentBinaryObjectId; }
		}

		/// <summary>
		/// <para>
		/// Gets or sets the value of the ConceptualType field in the binary_object row.
		/// Type [200..200]
		/// </para>
		/// <para>
		/// The 4 highest bits is the ConceptualType and the lower 28 bits is
		/// reference to a real identifiable row.
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual string ConceptualType
		{
			get
			{
				// While saving, the read check is skipped, so the save sees the real value even
				// when the caller may not read it. Otherwise an unreadable field returns an empty
				// string, and that empty string does not mean the stored value is empty.
				return IsSaving || _sentries.FieldRight(_tableInfo.ConceptualType).CanDo(EFieldRight.Read)
					? _currentConceptualType
					: string.Empty;
			}
			set
			{
				// Write right is demanded only when the value actually changes. Assigning the
				// current value again never throws, even without write right.
				if (_currentConceptualType != value)
				{
					// The check comes before the assignment, so a refused write leaves the field
					// unchanged.
					_sentries.FieldRight(_tableInfo.ConceptualType).DemandRight(EFieldRight.Write);

					_currentConceptualType = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the MimeType field in the binary_object row.
		/// Type [200..200]
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual string MimeType
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.MimeType).CanDo(EFieldRight.Read)
					? _currentMimeType
					: string.Empty;
			}
			set
			{
				if (_currentMimeType != value)
				{
					_sentries.FieldRight(_tableInfo.MimeType).DemandRight(EFieldRight.Write);

					_currentMimeType = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the Description field in the binary_object row.
		/// Type [0..32768] DEFAULT [-1]
		/// </para>
		/// <para>
		/// A description of this item
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual string Description
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read)
					? _currentDescription
					: string.Empty;
			}
			set
			{
				if (_currentDescription != value)
				{
					_sentries.FieldRight(_tableInfo.Description).DemandRight(EFieldRight.Write);

					_currentDescription = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the OriginalSize field in the binary_object row.
		/// </para>
		/// <para>
		/// Original size in bytes of this binary object.
		/// If binary object is compressed with zlib this value says how large
		/// the decompressed buffer should be.
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual uint OriginalSize
		{
			get
			{
				// For numeric fields, an unreadable value gives 0, which cannot be told apart from
				// a stored 0.
				return IsSaving || _sentries.FieldRight(_tableInfo.OriginalSize).CanDo(EFieldRight.Read)
					? _currentOriginalSize
					: 0;
			}
			set
			{
				if (_currentOriginalSize != value)
				{
					_sentries.FieldRight(_tableInfo.OriginalSize).DemandRight(EFieldRight.Write);

					_currentOriginalSize = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the BlobSize field in the binary_object row.
		/// </para>
		/// <para>
		/// Size of the binary object in the BLOB. This does not include size of the row
		/// but just the raw BLOB for this binary object.
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual uint BlobSize
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.BlobSize).CanDo(EFieldRight.Read)
					? _currentBlobSize
					: 0;
			}
			set
			{
				if (_currentBlobSize != value)
				{
					_sentries.FieldRight(_tableInfo.BlobSize).DemandRight(EFieldRight.Write);

					_currentBlobSize = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the IsZipped field in the binary_object row.
		/// </para>
		/// <para>
		/// Says whether the data was zipped using the zlib library. In that case
		/// (1 == IsZipped) false otherwise, we need to unzip the data to get the correct
		/// BLOB data. Since this is TINYINT it is treated as short
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual short IsZipped
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.IsZipped).CanDo(EFieldRight.Read)
					? _currentIsZipped
					: (short)0;
			}
			set
			{
				if (_currentIsZipped != value)
				{
					_sentries.FieldRight(_tableInfo.IsZipped).DemandRight(EFieldRight.Write);

					_currentIsZipped = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the IsEncrypted field in the binary_object row.
		/// </para>
		/// <para>
		/// If 1 it means that the binary object should be encrypted using our encryption
		/// algorithm. This is rarely used but can be used in HTML handling mainly
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual short IsEncrypted
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.IsEncrypted).CanDo(EFieldRight.Read)
					? _currentIsEncrypted
					: (short)0;
			}
			set
			{
				if (_currentIsEncrypted != value)
				{
					_sentries.FieldRight(_tableInfo.IsEncrypted).DemandRight(EFieldRight.Write);

					_currentIsEncrypted = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the ExtraInfo field in the binary_object row.
		/// Type [0..32768] DEFAULT [-1]
		/// </para>
		/// <para>
		/// A description of this item as free format, dunno if this is used at all
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual string ExtraInfo
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read)
					? _currentExtraInfo
					: string.Empty;
			}
			set
			{
				if (_currentExtraInfo != value)
				{
					_sentries.FieldRight(_tableInfo.ExtraInfo).DemandRight(EFieldRight.Write);

					_currentExtraInfo = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the BinaryData field in the binary_object row.
		/// </para>
		/// <para>
		/// Binary data is [IN] : a Stream object containing the binary data
		/// or a byte[] containing the binary data.
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual Stream BinaryData
		{
			get
			{
				// Without read right this returns null, so callers must handle a null stream even
				// when data is stored.
				return IsSaving || _sentries.FieldRight(_tableInfo.BinaryData).CanDo(EFieldRight.Read)
					? _currentBinaryData
					: null;
			}
			set
			{
				// This compares by reference. Setting the same stream instance is a no-op and
				// needs no write right.
				if (_currentBinaryData != value)
				{
					_sentries.FieldRight(_tableInfo.BinaryData).DemandRight(EFieldRight.Write);

					_currentBinaryData = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the Registered field in the binary_object row.
		/// </para>
		/// <para>
		/// When the object was registered
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual DateTime Registered
		{
			get
			{
				// An unreadable date returns DateTime.MinValue.
				return IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
					? _currentRegistered
					: DateTime.MinValue;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);

					_currentRegistered = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the RegisteredAssociateId field in the binary_object row.
		/// </para>
		/// <para>
		/// Who registered the object
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
					? _currentRegisteredAssociateId
					: 0;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);

					_currentRegisteredAssociateId = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the Updated field in the binary_object row.
		/// </para>
		/// <para>
		/// When the object was updated
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual DateTime Updated
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
					? _currentUpdated
					: DateTime.MinValue;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);

					_currentUpdated = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the UpdatedAssociateId field in the binary_object row.
		/// </para>
		/// <para>
		/// Who updated the object
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
					? _currentUpdatedAssociateId
					: 0;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);

					_currentUpdatedAssociateId = value;
                }
            }
        }

		/// <summary>
		/// <para>
		/// Gets or sets the value of the UpdatedCount field in the binary_object row.
		/// </para>
		/// <para>
		/// How many times this object has been updated.
		/// </para>
		/// </summary>
		/// <exception>
		/// Any of the validation restrictions in the Scope Workbench may throw an exception.
		/// </exception>
		public virtual short UpdatedCount
		{
			get
			{
				return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
					? _currentUpdatedCount
					: (short)0;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);

					_currentUpdatedCount = value;
                }
            }
        }
		
		/// <summary>
		/// Resets the current values to match the persisted values of this BinaryObject row.
		/// </summary>
		protected override void Reset()
		{
			// This copies persisted values straight into the fields with no right checks.
			// Afterwards IsDirty is false.
			_currentBinaryObjectId = _persistedBinaryObjectId;
			_currentConceptualType = _persistedConceptualType;
			_currentMimeType = _persistedMimeType;
			_currentDescription = _persistedDescription;
			_currentOriginalSize = _persistedOriginalSize;
			_currentBlobSize = _persistedBlobSize;
			_currentIsZipped = _persistedIsZipped;
			_currentIsEncrypted = _persistedIsEncrypted;
			_currentExtraInfo = _persistedExtraInfo;
			_currentBinaryData = _persistedBinaryData;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Loads values from a database select into the BinaryObject object. Will
		/// also trigger any loading triggers in this and any associated 
		/// BinaryObjectMappers.
		/// </summary>
		/// <param name="reader">The SoDataReader yielding a database row with the columns specified in the tableInfo argument.</param>
		/// <param name="tableInfo">The table info describing the table represented in the database by the BinaryObject row</param>
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// The table info comes from the reader's query and replaces the one set at
			// construction, so later field lookups use it.
			_tableInfo = (BinaryObjectTableInfo)tableInfo;

			// These are unboxing casts, so each reader value must have exactly the column's type.
			// A null for a value-type column throws.
			_persistedBinaryObjectId = (int)reader[_tableInfo.BinaryObjectId];
			_persistedConceptualType = (string)reader[_tableInfo.ConceptualType];
			_persistedMimeType = (string)reader[_tableInfo.MimeType];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedOriginalSize = (uint)reader[_tableInfo.OriginalSize];
			_persistedBlobSize = (uint)reader[_tableInfo.BlobSize];
			_persistedIsZipped = (short)reader[_tableInfo.IsZipped];
			_persistedIsEncrypted = (short)reader[_tableInfo.IsEncrypted];
			_persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
			// The persisted and current values end up holding the same Stream instance. Reading
			// from it through one also moves the position seen by the other.
			_persistedBinaryData = (Stream)reader[_tableInfo.BinaryData];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Current values are copied from the just-loaded persisted ones, so a freshly loaded
			// row is clean.
			this.Reset();
		}

		/// <summary>
		/// Sets the current value of the primary key field.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The persisted key changes only after a successful
			// insert or update in OnSavedAsync.
			_currentBinaryObjectId = primaryKey;
		}

		/// <summary>
		/// A callback method which is called before SoTechnology.Save is executed. 
		/// All validation should take place here.
		/// </summary>
		/// <param name="batchSave">The BatchSave object. This object can be used to append
		/// arbitrary SQL commands after any commands generated by SoTechnology.Save.</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// A callback method which is called after the call to SoTechnology.Save
		/// has occurred. This method resets the persisted values to the current ones if
		/// the SoTechnology.Save operation was successful.
		/// </summary>
		/// <param name="bSucceeded">Says whether the SoTechnology.Save operation was successful 
		/// (has effect on the database).</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		 {
			if (bSucceeded)
			{
				// Persisted values are copied only after a successful insert or update. After any
				// other statement or a failure, the row keeps its dirty state.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					// Copying the key makes IsNew false after the first successful insert, so the
					// next save becomes an update.
					_persistedBinaryObjectId = _currentBinaryObjectId;
					_persistedConceptualType = _currentConceptualType;
					_persistedMimeType = _currentMimeType;
					_persistedDescription = _currentDescription;
					_persistedOriginalSize = _currentOriginalSize;
					_persistedBlobSize = _currentBlobSize;
					_persistedIsZipped = _currentIsZipped;
					_persistedIsEncrypted = _currentIsEncrypted;
					_persistedExtraInfo = _currentExtraInfo;
					_persistedBinaryData = _currentBinaryData;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base class runs after the persisted values are updated, so anything it triggers
			// sees a clean row.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validates all row fields using the RowValidator
		/// </summary>
		/// <param name="rowValidator"></param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can replace the current values
			// themselves, not just inspect them.
			rowValidator.ValidateField(ref _currentBinaryObjectId, _tableInfo.BinaryObjectId);
			rowValidator.ValidateField(ref _currentConceptualType, _tableInfo.ConceptualType);
			rowValidator.ValidateField(ref _currentMimeType, _tableInfo.MimeType);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentOriginalSize, _tableInfo.OriginalSize);
			rowValidator.ValidateField(ref _currentBlobSize, _tableInfo.BlobSize);
			rowValidator.ValidateField(ref _currentIsZipped, _tableInfo.IsZipped);
			rowValidator.ValidateField(ref _currentIsEncrypted, _tableInfo.IsEncrypted);
			rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
			// Validation works on the raw fields, bypassing the property read and write checks.
			rowValidator.ValidateField(ref _currentBinaryData, _tableInfo.BinaryData);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

	}
}
