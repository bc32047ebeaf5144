namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Dynamic;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Services;
	using ZenreTix.Factory;

	public partial class RecordLinkRow
	{
		/// <summary>
		/// <para>The base class for RecordLinkRowIdx classes - this base class is used as parameter in the RecordLinkRow constructor
		/// Each method that returns a row, has a corresponding Idx class.
		/// For instance, if we have the method RecordLinkRow GetRecordLinkRow(RecordLinkRow.IdxRecordlinkId idx) in a datasource,
		/// we call the method by creating an instance of the IdxRecordlinkId class e.g. datasource.GetRecordLinkRow(new RecordLinkRow.IdxRecordlinkId(myRecordlinkId))</para> 
		/// </summary>
		public abstract class RecordLinkRowIdxBase : IdxBase<RecordLinkTableInfo>
		{
			#region Constructor

			/// <summary>
			/// Each idx is bound to the shared table info, and a row built from it takes that same
			/// instance.
			/// </summary>
			protected RecordLinkRowIdxBase() : base(TablesInfo.GetRecordLinkTableInfo())
			{
			}

			#endregion

			#region Properties

			[Obsolete("Use the inherited TableInfo property instead.")]
			public RecordLinkTableInfo RecordLinkTableInfo
			{
				get { return TableInfo; }
			}
			#endregion

			#region ToRecordLinkRow()

			/// <summary>
			/// Creates a RecordLinkRow instance for this idx through the class factory
			/// </summary>
			/// <returns>A new RecordLinkRow instance</returns>
			public RecordLinkRow ToRecordLinkRow()
			{
				return ToRecordLinkRow(null);
			}

			/// <summary>
			/// Creates a RecordLinkRow instance for this idx through the class factory
			/// and loads it with the given ITableRowLoadHandler
			/// </summary>
			/// <returns>A new RecordLinkRow instance</returns>
			public RecordLinkRow ToRecordLinkRow(ITableRowLoadHandler handler)
			{
				// We utilize the ClassFactory.Create to ensure that it is possible to use a
				// custom datasource with RecordLinkRow.GetFromIdxRecordlinkId
				RecordLinkRow pThis = (RecordLinkRow)ClassFactory.Create(typeof(RecordLinkRow), new object[]{this});
				// The row is built through the class factory, so a registered factory can supply
				// another row type; RowLoad then fills it using the idx.
				pThis.RowLoad(handler);
				return pThis;
			}

			/// <summary>
			/// Converts a RecordLinkRowIdxBase instance to a RecordLinkRow instance (by calling ToRecordLinkRow())
			/// </summary>
			/// <returns>A new RecordLinkRow instance</returns>
			public static implicit operator RecordLinkRow(RecordLinkRowIdxBase pThis)
			{
				// Implicit conversion runs a database load, so a plain assignment of an idx to a
				// row variable does a query.
				return pThis.ToRecordLinkRow();
			}

			#endregion
			#region RecordLinkRows ToRecordLinkRows()

			public RecordLinkRows ToRecordLinkRows()
			{
				return ToRecordLinkRows(null);
			}

			public RecordLinkRows ToRecordLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// We utilize the ClassFactory.Create to ensure that it is possible to use a
				// custom datasource with RecordLinkRows.GetFromIdxRecordlinkId
				RecordLinkRows pThis = (RecordLinkRows)ClassFactory.Create(typeof(RecordLinkRows), new object[]{this, tableRowHandlerFactory});
				return pThis;
			}

			public static implicit operator RecordLinkRows(RecordLinkRowIdxBase pThis)
			{
				return pThis.ToRecordLinkRows();
			}


			#endregion
		}

		#region RecordLinkRowIdx

		/// <summary>
		/// <para>An abstract class from which other RecordLinkRowIdx classes are inherited - the base class is used as parameter in the RecordLinkRow constructor
		/// Each method that returns a row, has a corresponding Idx class.</para>
		/// <para>For instance, if we have the method RecordLinkRow GetRecordLinkRow(RecordLinkRow.IdxRecordlinkId idx) in a datasource,
		/// we call the method by creating an instance of the IdxRecordlinkId class e.g. datasource.GetRecordLinkRow(new RecordLinkRow.IdxRecordlinkId(myRecordlinkId))</para> 
		/// </summary>	
		public abstract class RecordLinkRowIdx : RecordLinkRowIdxBase
		{
		}
		#endregion
		#region CustomSearch

		public sealed class CustomSearch : RecordLinkRowIdx
		{
			#region Private fields

			private Restriction _restriction;
			private OrderBy _orderBy;

			#endregion

			#region Constructor

			public CustomSearch()
			{
				// OrderBy starts with an empty order and has no setter, so callers add orderings
				// to this same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#endregion

			#region Public interface

			#region Properties
			/// <summary>
			/// Does nothing, so a search leaves the current key of the row untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			protected override Restriction InnerRestriction
			{
				// This stays null until set; a null restriction is handed to the query as it is.
				get { return _restriction; }		
			}
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }		
			}
			
			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			#endregion
			
			#region RestrictionAnd
			/// <summary>
			/// If the restriction is already set, it ands the new restriction with the existing
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just takes the given restriction, so an initial And or Or has
				// nothing to combine with.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			#endregion

			#region RestrictionOr
			/// <summary>
			/// If the restriction is already set, it ors the new restriction with the existing
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			#endregion
			#endregion

		}
		#endregion

		#region IdxRecordlinkId

		/// <summary>
		/// <para>The IdxRecordlinkId class is used to tell a datasource to return a row based on a Recordlink ID, 
		/// by passing an instance of this class to a method with the following signature:</para>
		/// <para> RecordLinkRow GetRecordLinkRow(RecordLinkRow.IdxRecordlinkId idx) </para>
		/// </summary>	

		public class IdxRecordlinkId : RecordLinkRowIdx
		{
			#region Private fields

			private Int32 _recordlinkId;

			#endregion

			
			#region Constructor
			public IdxRecordlinkId(Int32 recordlinkId)
			{
				this._recordlinkId = recordlinkId;
			}
			#endregion
			#region Public interface
			public override void UpdateRow(TableRowBase row)
			{
				RecordLinkRow recordLinkRow = (RecordLinkRow) row;

				// Puts the searched key into the current value before loading, while the persisted
				// key stays 0 until the load.
				recordLinkRow._currentRecordlinkId = _recordlinkId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches exactly one key value; a key of 0 is still sent as a parameter.
					return TableInfo.RecordlinkId.Equal(S.Parameter(this._recordlinkId));
				}
			}
			#endregion
		}
		#endregion
	}
}
