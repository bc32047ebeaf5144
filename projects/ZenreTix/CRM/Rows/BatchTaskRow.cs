using System;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.CDOptimizer;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Factory;
using SoData = ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Rows;
using ZenreTix.Extensions;

namespace ZenreTix.CRM.Rows
{

	/// <summary>
	/// Class representing a row in the BatchTask table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class BatchTaskRow : TableRowBase
	{

		/// <summary>
		/// Class to perform a selection, insert, update or delete of a row in the BatchTask table.<br/>
		/// Don't use the CustomSearch object in LINQ queries! This will cause 1+N queries<br/>
		/// For SELECT queries: use Async methods in favour of synchronous ones as the synchronous ones will be removed in a future version<br/>
		/// For INSERT, UPDATE, DELETE queries: ToBatchTaskRowAsync does not exist, use this with ITableRowLoadHandler for a row per row execution<br/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class BatchTaskRowIdxBase : IdxBase<BatchTaskTableInfo>
		{
			public static implicit operator BatchTaskRow(BatchTaskRowIdxBase pThis)
			{
			    return pThis.ToBatchTaskRow();
			}

			public static implicit operator BatchTaskRows(BatchTaskRowIdxBase pThis)
			{
			    return pThis.ToBatchTaskRows();
			}


			/// <summary>
			/// Initializes a new instance of the BatchTaskRowIdxBase class.
			/// </summary>
			protected BatchTaskRowIdxBase() : base(TablesInfo.GetBatchTaskTableInfo())
			{
			}

			/// <summary>
			/// Provides access to the table information
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public BatchTaskTableInfo BatchTaskTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			/// <summary>
			/// Change the select query or execute an INSERT, UPDATE or DELETE query with the specified callback<br/>
			/// In case of an INSERT, UPDATE or DELETE query, the loaded data isn't populated in the row
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BatchTaskRow> ToBatchTaskRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToBatchTaskRowAsync((ITableRowLoadHandler?)null, cancellationToken);
			}

			/// <summary>
			/// Change the select query or execute an INSERT, UPDATE or DELETE query with the specified callback<br/>
			/// In case of an INSERT, UPDATE or DELETE query, the loaded data isn't populated in the row
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BatchTaskRow> ToBatchTaskRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
			{
				// Created through ClassFactory with this index as argument, so a registered
				// subclass gets the query and the row loads from it.
				BatchTaskRow row = (BatchTaskRow)ClassFactory.Create(typeof(BatchTaskRow), new object[] { this });

				// With a handler the query may be an INSERT, UPDATE or DELETE, and then the
				// returned row holds no loaded data.
				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			/// <summary>
			/// Execute the select query<br/>
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BatchTaskRows> ToBatchTaskRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToBatchTaskRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
			}

			/// <summary>
			/// Execute the select query<br/>
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BatchTaskRows> ToBatchTaskRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				BatchTaskRows rows = new BatchTaskRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			/// <summary>
			/// Change the select query or execute an INSERT, UPDATE or DELETE query with the specified callback<br/>
			/// In case of an INSERT, UPDATE or DELETE query, the loaded data isn't populated in the row
			/// </summary>
			public BatchTaskRow ToBatchTaskRow()
			{
				return ToBatchTaskRow(null);
			}

			/// <summary>
			/// Change the select query or execute an INSERT, UPDATE or DELETE query with the specified callback<br/>
			/// In case of an INSERT, UPDATE or DELETE query, the loaded data isn't populated in the row
			/// </summary>
			public BatchTaskRow ToBatchTaskRow(ITableRowLoadHandler? handler)
			{
				BatchTaskRow row = (BatchTaskRow)ClassFactory.Create(typeof(BatchTaskRow), new object[] { this });

				row.RowLoad(handler);

				return row;
			}

			/// <summary>
			/// Execute the select query<br/>
			/// </summary>
			public BatchTaskRows ToBatchTaskRows()
			{
				return ToBatchTaskRows(null);
			}

			/// <summary>
			/// Execute the select query<br/>
			/// </summary>
			public BatchTaskRows ToBatchTaskRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				BatchTaskRows rows = new BatchTaskRows(this);

				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
		}

		/// <summary>
		/// Class to perform a selection, insert, update or delete of a row in the BatchTask table.<br/>
		/// Don't use the CustomSearch object in LINQ queries! This will cause 1+N queries<br/>
		/// For SELECT queries: use Async methods in the base class<br/>
		/// For INSERT, UPDATE, DELETE queries: the Async methods in the base class will not exist, use this synchronous version<br/>
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class BatchTaskRowIdx : BatchTaskRowIdxBase
		{

			/// <summary>
			/// Initializes a new instance of the BatchTaskRowIdx class.
			/// </summary>
			protected BatchTaskRowIdx()
			{
			}
		}

		/// <summary>
		/// Class to create an index on column BatchTaskId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxBatchTaskId : BatchTaskRowIdx
		{
			private int _batchTaskId;

			/// <summary>
			/// Initializes a new instance of the IdxBatchTaskId class.
			/// </summary>
			public IdxBatchTaskId(int batchTaskId) : base()
			{
				_batchTaskId = batchTaskId;
			}

			/// <summary>
			/// Update the specified row<br/>
			/// Should contain the same snippet of code as within the query execution, this is not by default as to increase performance
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((BatchTaskRow)baseRow)._currentBatchTaskId = _batchTaskId;
			}

			/// <summary>
			/// Returns a copy of the restrictions
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// A fresh restriction is built on each read, so the stored key is the only
					// state kept by this index.
					return TableInfo.BatchTaskId.Equal(S.Parameter(_batchTaskId));
				}
			}
		}

		/// <summary>
		/// Class to use a custom search to find rows in the BatchTask table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : BatchTaskRowIdx
		{
			private Restriction? _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new instance of the CustomSearch class.
			/// </summary>
			public CustomSearch() : base()
			{
				// The sort order starts empty and is changed through the OrderBy property, which
				// has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Update the specified row<br/>
			/// Should contain the same code as within the query execution, this is not by default as to increase performance
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns a copy of the restrictions
			/// </summary>
			protected override Restriction? InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// Returns a copy of the sorting order
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Returns or sets the restrictions part of the query
			/// </summary>
			public Restriction? Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}

			/// <summary>
			/// Returns the sorting order for the query
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Add a part to the restrictions of the query
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call sets the restriction; later calls combine with the whole existing
				// expression, so mixing And and Or groups left to right.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add a part to the restrictions of the query
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		private BatchTaskTableInfo _tableInfo;

		/// <summary>
		/// Property to get or set a column value by its name
		/// </summary>
		public override object? this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores removed, so
				// "Batch_Task_Id" and "batchtaskid" pick the same column.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "batchtaskid":
						return BatchTaskId;
					case "batchtaskdefinitionid":
						return BatchTaskDefinitionId;
					case "description":
						return Description;
					case "dbtag":
						return DbTag;
					case "state":
						return State;
					case "detailstable":
						return DetailsTable;
					case "detailsrecord":
						return DetailsRecord;
					case "request":
						return Request;
					case "response":
						return Response;
					case "startcount":
						return StartCount;
					case "laststarted":
						return LastStarted;
					case "progresspercent":
						return ProgressPercent;
					case "progressdescription":
						return ProgressDescription;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					case "filename":
						return FileName;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "batchtaskid":
						// The key is only set by loading, SetPrimaryKey or the index's UpdateRow,
						// never through the name-based setter.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "batchtaskdefinitionid":
						// The value is cast directly, so a boxed value of another numeric type
						// (for example an int for a short column) throws InvalidCastException, and
						// null throws for value-type columns.
						BatchTaskDefinitionId = (int)value;
						break;
					case "description":
						Description = (string)value;
						break;
					case "dbtag":
						DbTag = (string)value;
						break;
					case "state":
						State = (int)value;
						break;
					case "detailstable":
						DetailsTable = (short)value;
						break;
					case "detailsrecord":
						DetailsRecord = (int)value;
						break;
					case "request":
						Request = (string)value;
						break;
					case "response":
						Response = (string)value;
						break;
					case "startcount":
						StartCount = (int)value;
						break;
					case "laststarted":
						LastStarted = (DateTime)value;
						break;
					case "progresspercent":
						ProgressPercent = (short)value;
						break;
					case "progressdescription":
						ProgressDescription = (string)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					case "filename":
						FileName = (string)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Set the value of a column
		/// </summary>
		protected override void InternalSetValue(string fieldName, object? value)
		{
			// Same name matching and casts as the indexer setter; both must list the same columns.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "batchtaskid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "batchtaskdefinitionid":
					BatchTaskDefinitionId = (int)value;
					break;
				case "description":
					Description = (string)value;
					break;
				case "dbtag":
					DbTag = (string)value;
					break;
				case "state":
					State = (int)value;
					break;
				case "detailstable":
					DetailsTable = (short)value;
					break;
				case "detailsrecord":
					DetailsRecord = (int)value;
					break;
				case "request":
					Request = (string)value;
					break;
				case "response":
					Response = (string)value;
					break;
				case "startcount":
					StartCount = (int)value;
					break;
				case "laststarted":
					LastStarted = (DateTime)value;
					break;
				case "progresspercent":
					ProgressPercent = (short)value;
					break;
				case "progressdescription":
					ProgressDescription = (string)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				case "filename":
					FileName = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Return the original value from the column
		/// </summary>
		public override object? GetPersistedFieldValue(FieldInfo field)
		{
			// The persisted value is returned only when the field belongs to this exact table info
			// on a loaded row, or to the same table on a new row; any other field yields null.
			if (field.Parent == TableInfo && IsNew == false || ((field.Parent.IsSameTable(TableInfo)) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "batchtaskid":
						// Without read rights the type default is returned instead of the stored
						// value: 0 for numbers, string.Empty for text, DateTime.MinValue for
						// dates.
						return _sentries.FieldRight(_tableInfo.BatchTaskId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedBatchTaskId : 0;
					case "batchtaskdefinitionid":
						return _sentries.FieldRight(_tableInfo.BatchTaskDefinitionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedBatchTaskDefinitionId : 0;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "dbtag":
						return _sentries.FieldRight(_tableInfo.DbTag).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDbTag : string.Empty;
					case "state":
						return _sentries.FieldRight(_tableInfo.State).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedState : 0;
					case "detailstable":
						// The (short)0 cast keeps the boxed value a short, so callers that unbox
						// it as short do not throw.
						return _sentries.FieldRight(_tableInfo.DetailsTable).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDetailsTable : (short)0;
					case "detailsrecord":
						return _sentries.FieldRight(_tableInfo.DetailsRecord).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDetailsRecord : 0;
					case "request":
						return _sentries.FieldRight(_tableInfo.Request).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRequest : string.Empty;
					case "response":
						return _sentries.FieldRight(_tableInfo.Response).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedResponse : string.Empty;
					case "startcount":
						return _sentries.FieldRight(_tableInfo.StartCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedStartCount : 0;
					case "laststarted":
						return _sentries.FieldRight(_tableInfo.LastStarted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedLastStarted : DateTime.MinValue;
					case "progresspercent":
						return _sentries.FieldRight(_tableInfo.ProgressPercent).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedProgressPercent : (short)0;
					case "progressdescription":
						return _sentries.FieldRight(_tableInfo.ProgressDescription).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedProgressDescription : string.Empty;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "filename":
						return _sentries.FieldRight(_tableInfo.FileName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedFileName : string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Return an indicator if the original value is known for a column
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table and right checks as GetPersistedFieldValue, so a value counts as
			// known exactly when that method would return the stored value.
			if (field.Parent == TableInfo && IsNew == false || ((field.Parent.IsSameTable(TableInfo)) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "batchtaskid":
						return _sentries.FieldRight(_tableInfo.BatchTaskId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "batchtaskdefinitionid":
						return _sentries.FieldRight(_tableInfo.BatchTaskDefinitionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "dbtag":
						return _sentries.FieldRight(_tableInfo.DbTag).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "state":
						return _sentries.FieldRight(_tableInfo.State).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "detailstable":
						return _sentries.FieldRight(_tableInfo.DetailsTable).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "detailsrecord":
						return _sentries.FieldRight(_tableInfo.DetailsRecord).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "request":
						return _sentries.FieldRight(_tableInfo.Request).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "response":
						return _sentries.FieldRight(_tableInfo.Response).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "startcount":
						return _sentries.FieldRight(_tableInfo.StartCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "laststarted":
						return _sentries.FieldRight(_tableInfo.LastStarted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "progresspercent":
						return _sentries.FieldRight(_tableInfo.ProgressPercent).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "progressdescription":
						return _sentries.FieldRight(_tableInfo.ProgressDescription).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					case "filename":
						return _sentries.FieldRight(_tableInfo.FileName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
					default:
						// An unknown field name returns false here, whereas GetPersistedFieldValue
						// throws for it.
						break;
				}
			}
			return false;
		}

		#region Instance Variables

		/// <summary>
		/// Instance variable holding the persisted column BatchTaskId
		/// </summary>
		protected int _persistedBatchTaskId;

		/// <summary>
		/// Instance variable holding the persisted column BatchTaskDefinitionId
		/// </summary>
		protected int _persistedBatchTaskDefinitionId;

		/// <summary>
		/// Instance variable holding the persisted column Description
		/// </summary>
		protected string _persistedDescription = string.Empty;

		/// <summary>
		/// Instance variable holding the persisted column DbTag
		/// </summary>
		protected string _persistedDbTag = string.Empty;

		/// <summary>
		/// Instance variable holding the persisted column State
		/// </summary>
		protected int _persistedState;

		/// <summary>
		/// Instance variable holding the persisted column DetailsTable
		/// </summary>
		protected short _persistedDetailsTable;

		/// <summary>
		/// Instance variable holding the persisted column DetailsRecord
		/// </summary>
		protected int _persistedDetailsRecord;

		/// <summary>
		/// Instance variable holding the persisted column Request
		/// </summary>
		protected string _persistedRequest = string.Empty;

		/// <summary>
		/// Instance variable holding the persisted column Response
		/// </summary>
		protected string _persistedResponse = string.Empty;

		/// <summary>
		/// Instance variable holding the persisted column StartCount
		/// </summary>
		protected int _persistedStartCount;

		/// <summary>
		/// Instance variable holding the persisted column LastStarted
		/// </summary>
		protected DateTime _persistedLastStarted = DateTime.MinValue;

		/// <summary>
		/// Instance variable holding the persisted column ProgressPercent
		/// </summary>
		protected short _persistedProgressPercent;

		/// <summary>
		/// Instance variable holding the persisted column ProgressDescription
		/// </summary>
		protected string _persistedProgressDescription = string.Empty;

		/// <summary>
		/// Instance variable holding the persisted column Registered
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;

		/// <summary>
		/// Instance variable holding the persisted column RegisteredAssociateId
		/// </summary>
		protected int _persistedRegisteredAssociateId;

		/// <summary>
		/// Instance variable holding the persisted column Updated
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>
		/// Instance variable holding the persisted column UpdatedAssociateId
		/// </summary>
		protected int _persistedUpdatedAssociateId;

		/// <summary>
		/// Instance variable holding the persisted column UpdatedCount
		/// </summary>
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Instance variable holding the persisted column FileName
		/// </summary>
		protected string _persistedFileName = string.Empty;

		/// <summary>
		/// Instance variable holding the current column BatchTaskId
		/// </summary>
		protected int _currentBatchTaskId;

		/// <summary>
		/// Instance variable holding the current column BatchTaskDefinitionId
		/// </summary>
		protected int _currentBatchTaskDefinitionId;

		/// <summary>
		/// Instance variable holding the current column Description
		/// </summary>
		protected string _currentDescription = string.Empty;

		/// <summary>
		/// Instance variable holding the current column DbTag
		/// </summary>
		protected string _currentDbTag = string.Empty;

		/// <summary>
		/// Instance variable holding the current column State
		/// </summary>
		protected int _currentState;

		/// <summary>
		/// Instance variable holding the current column DetailsTable
		/// </summary>
		protected short _currentDetailsTable;

		/// <summary>
		/// Instance variable holding the current column DetailsRecord
		/// </summary>
		protected int _currentDetailsRecord;

		/// <summary>
		/// Instance variable holding the current column Request
		/// </summary>
		protected string _currentRequest = string.Empty;

		/// <summary>
		/// Instance variable holding the current column Response
		/// </summary>
		protected string _currentResponse = string.Empty;

		/// <summary>
		/// Instance variable holding the current column StartCount
		/// </summary>
		protected int _currentStartCount;

		/// <summary>
		/// Instance variable holding the current column LastStarted
		/// </summary>
		protected DateTime _currentLastStarted = DateTime.MinValue;

		/// <summary>
		/// Instance variable holding the current column ProgressPercent
		/// </summary>
		protected short _currentProgressPercent;

		/// <summary>
		/// Instance variable holding the current column ProgressDescription
		/// </summary>
		protected string _currentProgressDescription = string.Empty;

		/// <summary>
		/// Instance variable holding the current column Registered
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;

		/// <summary>
		/// Instance variable holding the current column RegisteredAssociateId
		/// </summary>
		protected int _currentRegisteredAssociateId;

		/// <summary>
		/// Instance variable holding the current column Updated
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// Instance variable holding the current column UpdatedAssociateId
		/// </summary>
		protected int _currentUpdatedAssociateId;

		/// <summary>
		/// Instance variable holding the current column UpdatedCount
		/// </summary>
		protected short _currentUpdatedCount;

		/// <summary>
		/// Instance variable holding the current column FileName
		/// </summary>
		protected string _currentFileName = string.Empty;

		#endregion

		/// <summary>
		/// Initializes a new instance of the BatchTaskRow class.
		/// </summary>
		protected internal BatchTaskRow(BatchTaskRowIdxBase idx) : base(idx)
		{
			// A null index falls back to the shared table info so a row made by CreateNew still
			// has column metadata.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetBatchTaskTableInfo();
		}

		/// <summary>
		/// Create an instance of the BatchTaskRow class
		/// </summary>
		public static BatchTaskRow CreateNew()
		{
			// Created through ClassFactory so a registered subclass can be returned instead of
			// BatchTaskRow.
			return (BatchTaskRow)ClassFactory.Create(typeof(BatchTaskRow));
		}

		/// <summary>
		/// Get an instance of the BatchTaskRow class
		/// </summary>
		public static BatchTaskRow GetFromReader(SoDataReader reader, BatchTaskTableInfo tableInfo)
		{
			BatchTaskRow row = CreateNew();

			// A null key column means the reader held no matching record, so an empty new row is
			// returned instead of one loaded with nulls.
			if (reader[tableInfo.BatchTaskId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// Get an instance of the BatchTaskRow class<br/>
		/// Allows you to do run the custom search in a threaded async fashion
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<BatchTaskRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToBatchTaskRowAsync(cancellationToken);
		}

		/// <summary>
		/// Get an instance of the BatchTaskRow class that represents the data
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<BatchTaskRow> GetFromIdxBatchTaskIdAsync(int batchTaskId, CancellationToken cancellationToken = default)
		{
			IdxBatchTaskId query = new IdxBatchTaskId(batchTaskId);

			return await query.ToBatchTaskRowAsync(cancellationToken);
		}

		/// <summary>
		/// Provides access to the table information
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Provides access to the table information
		/// </summary>
		public BatchTaskTableInfo BatchTaskTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Set the default values of the columns using the RowDefaulter
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a string representation of the BatchTask row, for example for debugging<br/>
		/// The string is built from the primary key and the non-empty text fields<br/>
		/// </summary>
		public override string ToString()
		{
			string result = "BatchTask ";

			if (IsNew)
				result += "[New] ";

			if (IsDirty)
				result += "[Dirty] ";

			// A new row shows its current key here, which is -1 after SetRowAsNew.
			result += "(" + BatchTaskId.ToString() + ") ";

			// Empty text fields are skipped, so the output lists only texts that have a value,
			// each followed by ", ".
			if (_currentDescription != string.Empty)
				result += _currentDescription + ", ";

			if (_currentDbTag != string.Empty)
				result += _currentDbTag + ", ";

			if (_currentRequest != string.Empty)
				result += _currentRequest + ", ";

			if (_currentResponse != string.Empty)
				result += _currentResponse + ", ";

			if (_currentProgressDescription != string.Empty)
				result += _currentProgressDescription + ", ";

			if (_currentFileName != string.Empty)
				result += _currentFileName + ", ";

			return result;
		}

		/// <summary>
		/// Get the value for the primary key
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Convert.ToInt32 on an int is a no-op; the key is sent as an int parameter.
				return S.Parameter(Convert.ToInt32(_currentBatchTaskId));
			}
		}

		/// <summary>
		/// Get the primary key at database level
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.BatchTaskId;
			}
		}

		/// <summary>
		/// Get an indicator whether this row is new and can't be loaded from the table
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly when the persisted key is zero, so a loaded row
				// whose key column holds 0 is treated as new and would be saved with an INSERT.
				return _persistedBatchTaskId == 0;
			}
		}

		/// <summary>
		/// Mark the row as new and not loaded from the table
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedBatchTaskId = 0;
			// The current key is set to -1 while the persisted key is 0, so IsDirty reports true
			// right away and InnerFieldValuePairs takes the INSERT branch with every column.
			_currentBatchTaskId = -1;
		}

		/// <summary>
		/// Get an indicator whether one of the columns has been changed
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Compares every current column to its persisted copy; strings compare by value,
				// so setting the same text again keeps the row clean.
				return (_currentBatchTaskId != _persistedBatchTaskId ||
				_currentBatchTaskDefinitionId != _persistedBatchTaskDefinitionId ||
				_currentDescription != _persistedDescription ||
				_currentDbTag != _persistedDbTag ||
				_currentState != _persistedState ||
				_currentDetailsTable != _persistedDetailsTable ||
				_currentDetailsRecord != _persistedDetailsRecord ||
				_currentRequest != _persistedRequest ||
				_currentResponse != _persistedResponse ||
				_currentStartCount != _persistedStartCount ||
				_currentLastStarted != _persistedLastStarted ||
				_currentProgressPercent != _persistedProgressPercent ||
				_currentProgressDescription != _persistedProgressDescription ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount ||
				_currentFileName != _persistedFileName);
			}
		}

		/// <summary>
		/// Return the field value pairs with the current values<br/>
		/// For an INSERT everything is returned, UPDATE everything that changed<br/>
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// All columns are updated
				if (IsNew)
				{
					// On INSERT every column is sent, including unchanged defaults, so the stored
					// record matches the in-memory row in full.
					fieldValuePairs[_tableInfo.BatchTaskId] = S.Parameter(_currentBatchTaskId);
					fieldValuePairs[_tableInfo.BatchTaskDefinitionId] = S.Parameter(_currentBatchTaskDefinitionId);
					fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					fieldValuePairs[_tableInfo.DbTag] = S.Parameter(_currentDbTag);
					fieldValuePairs[_tableInfo.State] = S.Parameter(_currentState);
					// The short columns (DetailsTable, ProgressPercent, UpdatedCount) are passed
					// with an extra true argument, which the int, string and DateTime columns
					// never get; keep it when adding or moving such columns.
					fieldValuePairs[_tableInfo.DetailsTable] = S.Parameter(_currentDetailsTable, true);
					fieldValuePairs[_tableInfo.DetailsRecord] = S.Parameter(_currentDetailsRecord);
					fieldValuePairs[_tableInfo.Request] = S.Parameter(_currentRequest);
					fieldValuePairs[_tableInfo.Response] = S.Parameter(_currentResponse);
					fieldValuePairs[_tableInfo.StartCount] = S.Parameter(_currentStartCount);
					fieldValuePairs[_tableInfo.LastStarted] = S.Parameter(_currentLastStarted);
					fieldValuePairs[_tableInfo.ProgressPercent] = S.Parameter(_currentProgressPercent, true);
					fieldValuePairs[_tableInfo.ProgressDescription] = S.Parameter(_currentProgressDescription);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					fieldValuePairs[_tableInfo.FileName] = S.Parameter(_currentFileName);
				}
				else // Only changed columns are updated
				{
					// An UPDATE is addressed by the key, so a current key that differs from the
					// persisted one is rejected here rather than writing changed columns to
					// another record.
					if (_currentBatchTaskId != _persistedBatchTaskId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. BatchTask.BatchTaskId) should be the same for an SQL UPDATE command!", true);
					}

					// Only columns whose current value differs from the persisted one are added,
					// so an unchanged row yields an empty collection.
					if (_currentBatchTaskDefinitionId != _persistedBatchTaskDefinitionId)
						fieldValuePairs[_tableInfo.BatchTaskDefinitionId] = S.Parameter(_currentBatchTaskDefinitionId);

					if (_currentDescription != _persistedDescription)
						fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);

					if (_currentDbTag != _persistedDbTag)
						fieldValuePairs[_tableInfo.DbTag] = S.Parameter(_currentDbTag);

					if (_currentState != _persistedState)
						fieldValuePairs[_tableInfo.State] = S.Parameter(_currentState);

					if (_currentDetailsTable != _persistedDetailsTable)
						fieldValuePairs[_tableInfo.DetailsTable] = S.Parameter(_currentDetailsTable, true);

					if (_currentDetailsRecord != _persistedDetailsRecord)
						fieldValuePairs[_tableInfo.DetailsRecord] = S.Parameter(_currentDetailsRecord);

					if (_currentRequest != _persistedRequest)
						fieldValuePairs[_tableInfo.Request] = S.Parameter(_currentRequest);

					if (_currentResponse != _persistedResponse)
						fieldValuePairs[_tableInfo.Response] = S.Parameter(_currentResponse);

					if (_currentStartCount != _persistedStartCount)
						fieldValuePairs[_tableInfo.StartCount] = S.Parameter(_currentStartCount);

					if (_currentLastStarted != _persistedLastStarted)
						fieldValuePairs[_tableInfo.LastStarted] = S.Parameter(_currentLastStarted);

					if (_currentProgressPercent != _persistedProgressPercent)
						fieldValuePairs[_tableInfo.ProgressPercent] = S.Parameter(_currentProgressPercent, true);

					if (_currentProgressDescription != _persistedProgressDescription)
						fieldValuePairs[_tableInfo.ProgressDescription] = S.Parameter(_currentProgressDescription);

					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

					if (_currentFileName != _persistedFileName)
						fieldValuePairs[_tableInfo.FileName] = S.Parameter(_currentFileName);
				}

				return fieldValuePairs;
			}
		}

		#region Public Properties

		/// <summary>
		/// Key Property refering to column: BatchTaskId
		/// </summary>
		public virtual int BatchTaskId
		{
			get
			{
				return _currentBatchTaskId;
			}
		}

		/// <summary>
		/// Property refering to column: BatchTaskDefinitionId
		/// </summary>
		public virtual int BatchTaskDefinitionId
		{
			get
			{
				return _currentBatchTaskDefinitionId;
			}
			set
			{
				// The setters only store the value; they do no validation or change tracking of
				// their own, since dirtiness is worked out by comparing with the persisted copy.
				if (_currentBatchTaskDefinitionId != value)
				{
					_currentBatchTaskDefinitionId = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: Description
		/// </summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if (_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: DbTag
		/// </summary>
		public virtual string DbTag
		{
			get
			{
				return _currentDbTag;
			}
			set
			{
				if (_currentDbTag != value)
				{
					_currentDbTag = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: State
		/// </summary>
		public virtual int State
		{
			get
			{
				return _currentState;
			}
			set
			{
				if (_currentState != value)
				{
					_currentState = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: DetailsTable
		/// </summary>
		public virtual short DetailsTable
		{
			get
			{
				return _currentDetailsTable;
			}
			set
			{
				if (_currentDetailsTable != value)
				{
					_currentDetailsTable = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: DetailsRecord
		/// </summary>
		public virtual int DetailsRecord
		{
			get
			{
				return _currentDetailsRecord;
			}
			set
			{
				if (_currentDetailsRecord != value)
				{
					_currentDetailsRecord = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: Request
		/// </summary>
		public virtual string Request
		{
			get
			{
				return _currentRequest;
			}
			set
			{
				if (_currentRequest != value)
				{
					_currentRequest = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: Response
		/// </summary>
		public virtual string Response
		{
			get
			{
				return _currentResponse;
			}
			set
			{
				if (_currentResponse != value)
				{
					_currentResponse = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: StartCount
		/// </summary>
		public virtual int StartCount
		{
			get
			{
				return _currentStartCount;
			}
			set
			{
				if (_currentStartCount != value)
				{
					_currentStartCount = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: LastStarted
		/// </summary>
		public virtual DateTime LastStarted
		{
			get
			{
				return _currentLastStarted;
			}
			set
			{
				if (_currentLastStarted != value)
				{
					_currentLastStarted = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: ProgressPercent
		/// </summary>
		public virtual short ProgressPercent
		{
			get
			{
				return _currentProgressPercent;
			}
			set
			{
				if (_currentProgressPercent != value)
				{
					_currentProgressPercent = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: ProgressDescription
		/// </summary>
		public virtual string ProgressDescription
		{
			get
			{
				return _currentProgressDescription;
			}
			set
			{
				if (_currentProgressDescription != value)
				{
					_currentProgressDescription = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: Registered
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: RegisteredAssociateId
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: Updated
		/// </summary>
		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: UpdatedAssociateId
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: UpdatedCount
		/// </summary>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Property refering to column: FileName
		/// </summary>
		public virtual string FileName
		{
			get
			{
				return _currentFileName;
			}
			set
			{
				if (_currentFileName != value)
				{
					_currentFileName = value;
				}
			}
		}

		#endregion

		/// <summary>
		/// Reset the current values to the persisted values
		/// </summary>
		protected override void Reset()
		{
			// Copies every persisted value back, discarding unsaved edits including a changed key.
			_currentBatchTaskId = _persistedBatchTaskId;
			_currentBatchTaskDefinitionId = _persistedBatchTaskDefinitionId;
			_currentDescription = _persistedDescription;
			_currentDbTag = _persistedDbTag;
			_currentState = _persistedState;
			_currentDetailsTable = _persistedDetailsTable;
			_currentDetailsRecord = _persistedDetailsRecord;
			_currentRequest = _persistedRequest;
			_currentResponse = _persistedResponse;
			_currentStartCount = _persistedStartCount;
			_currentLastStarted = _persistedLastStarted;
			_currentProgressPercent = _persistedProgressPercent;
			_currentProgressDescription = _persistedProgressDescription;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentFileName = _persistedFileName;
		}

		/// <summary>
		/// Load the row using the specified reader<br/>
		/// Loads all the columns of the table<br/>
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info from the reader replaces the one given at construction, so later
			// field lookups use the aliased table the query was built on.
			_tableInfo = (BatchTaskTableInfo)tableInfo;

			// Each column is cast straight from the reader, so a database null or a different
			// column type throws here.
			_persistedBatchTaskId = (int)reader[_tableInfo.BatchTaskId];
			_persistedBatchTaskDefinitionId = (int)reader[_tableInfo.BatchTaskDefinitionId];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedDbTag = (string)reader[_tableInfo.DbTag];
			_persistedState = (int)reader[_tableInfo.State];
			_persistedDetailsTable = (short)reader[_tableInfo.DetailsTable];
			_persistedDetailsRecord = (int)reader[_tableInfo.DetailsRecord];
			_persistedRequest = (string)reader[_tableInfo.Request];
			_persistedResponse = (string)reader[_tableInfo.Response];
			_persistedStartCount = (int)reader[_tableInfo.StartCount];
			_persistedLastStarted = (DateTime)reader[_tableInfo.LastStarted];
			_persistedProgressPercent = (short)reader[_tableInfo.ProgressPercent];
			_persistedProgressDescription = (string)reader[_tableInfo.ProgressDescription];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedFileName = (string)reader[_tableInfo.FileName];

			// Current values are copied from the persisted ones last, so a freshly loaded row is
			// not dirty.
			Reset();
		}

		/// <summary>
		/// Set the value of the primary key
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set, so until a successful save the row still counts as new
			// and stays dirty.
			_currentBatchTaskId = primaryKey;
		}

		/// <summary>
		/// The current values are saved in the database
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// The base implementation must run first, before any column-specific work added here.
			await base.OnSaveAsync(batchSave); // Note: base must be called first
		}

		/// <summary>
		/// To reset the current values, by using the persisted values, if the save was succesuful
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values are replaced only after a successful INSERT or UPDATE; after a
			// failure or a delete they remain as they were, so the row stays dirty and a retry
			// sends the same changes.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedBatchTaskId = _currentBatchTaskId;
					_persistedBatchTaskDefinitionId = _currentBatchTaskDefinitionId;
					_persistedDescription = _currentDescription;
					_persistedDbTag = _currentDbTag;
					_persistedState = _currentState;
					_persistedDetailsTable = _currentDetailsTable;
					_persistedDetailsRecord = _currentDetailsRecord;
					_persistedRequest = _currentRequest;
					_persistedResponse = _currentResponse;
					_persistedStartCount = _currentStartCount;
					_persistedLastStarted = _currentLastStarted;
					_persistedProgressPercent = _currentProgressPercent;
					_persistedProgressDescription = _currentProgressDescription;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedFileName = _currentFileName;

				}
			}
			// The base must run after the persisted values are updated, so anything it triggers
			// already sees a clean row.
			await base.OnSavedAsync(bSucceeded); // Note: base must be called last
		}

		/// <summary>
		/// Validate the current values of the columns
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference so the validator can replace the value, for
			// example trimming or clamping it, before it is saved.
			rowValidator.ValidateField(ref _currentBatchTaskId, _tableInfo.BatchTaskId);
			rowValidator.ValidateField(ref _currentBatchTaskDefinitionId, _tableInfo.BatchTaskDefinitionId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentDbTag, _tableInfo.DbTag);
			rowValidator.ValidateField(ref _currentState, _tableInfo.State);
			rowValidator.ValidateField(ref _currentDetailsTable, _tableInfo.DetailsTable);
			rowValidator.ValidateField(ref _currentDetailsRecord, _tableInfo.DetailsRecord);
			rowValidator.ValidateField(ref _currentRequest, _tableInfo.Request);
			rowValidator.ValidateField(ref _currentResponse, _tableInfo.Response);
			rowValidator.ValidateField(ref _currentStartCount, _tableInfo.StartCount);
			rowValidator.ValidateField(ref _currentLastStarted, _tableInfo.LastStarted);
			rowValidator.ValidateField(ref _currentProgressPercent, _tableInfo.ProgressPercent);
			rowValidator.ValidateField(ref _currentProgressDescription, _tableInfo.ProgressDescription);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentFileName, _tableInfo.FileName);
		}

		/// <summary>
		/// Get an instance of the BatchTaskRow class
		/// </summary>
		public static BatchTaskRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToBatchTaskRow();
		}
	}

}
