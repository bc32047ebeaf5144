using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util.Logging;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// TableRowsBase Specialist for the table PDAlink
	/// </summary>
	public class PDALinkRows : TableRowsBase
	{
	    /// <INTERNAL/>
        internal PDALinkRows(
			PDALinkRow.PDALinkRowIdxBase idx
		) : base (idx)
		{
			// empty
		}

        /// <INTERNAL/>
        internal PDALinkRows(
			PDALinkRow.PDALinkRowIdxBase idx,
			ITableRowLoadHandlerFactory tableRowHandlerFactory
		) : this (idx)
		{
			// A collection built with a handler factory loads its rows here, straight away in the
			// constructor. The other constructor leaves the collection unloaded.
			RowsLoad (tableRowHandlerFactory);
		}

        /// <summary>
        /// Creates an empty set that can contain any number of PDALinkRow's
        /// </summary>
		/// <returns>Returns an empty PDALinkRows</returns>
		public static PDALinkRows CreateNew()
		{
			return (PDALinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(PDALinkRows));
		}

		/// <summary>
			/// Creates a empty set of PDALinkRow's based on a custom search.
			/// You can restrict and sort the set afterwards
			/// </summary>
			/// <param name="query">A CustomSearch encapsulates a custom build search</param>
			/// <returns>Returns a PDALinkRows</returns>
			public static PDALinkRows GetFromCustomSearch(CustomSearch query)
			{
				// The inner cast picks the conversion that PDALinkRowIdxBase defines to reach a
				// rows collection. The contents come from that conversion, not from anything in
				// this method.
				return (PDALinkRows)(PDALinkRow.PDALinkRowIdxBase)query;
			}

			/// <summary>
			/// Creates a set of PDALinkRow's based on the indexlookup AssociateId. A set contains all rows where the field in the PDALink table matches the search criteria.
		/// </summary>
		/// <param name="associateId" type="System.Int32"></param>
		/// <returns>Returns a PDALinkRows</returns>
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#", Justification = "This allows safer regeneration of code. There is no known performance impact as the switch only occurs on reference types and not on values.")]
		public static PDALinkRows GetFromIdxAssociateId(int associateId)
			{
				// This goes through the same index-to-rows conversion as GetFromCustomSearch, here
				// with an AssociateId equality index.
				return (PDALinkRows)(PDALinkRow.PDALinkRowIdxBase)new IdxAssociateId(associateId);
			}

			/// <summary>
			/// Creates a set of PDALinkRow's based on the indexlookup SelectionId. A set contains all rows where the field in the PDALink table matches the search criteria.
		/// </summary>
		/// <param name="selectionId" type="System.Int32"></param>
		/// <returns>Returns a PDALinkRows</returns>
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#", Justification = "This allows safer regeneration of code. There is no known performance impact as the switch only occurs on reference types and not on values.")]
		public static PDALinkRows GetFromIdxSelectionId(int selectionId)
			{
				// This goes through the same index-to-rows conversion, here with a SelectionId
				// equality index.
				return (PDALinkRows)(PDALinkRow.PDALinkRowIdxBase)new IdxSelectionId(selectionId);
			}

			/// <summary>
			/// Creates a set of PDALinkRow's based on the indexlookup PdaId. A set contains all rows where the field in the PDALink table matches the search criteria.
		/// </summary>
		/// <param name="pdaId" type="System.String"></param>
		/// <returns>Returns a PDALinkRows</returns>
		public static PDALinkRows GetFromIdxPdaId(string pdaId)
			{
				// The one-argument IdxPdaId uses StringSearchType.Exact. Build an IdxPdaId with a
				// search type yourself to get a prefix, suffix or contains lookup.
				return (PDALinkRows)(PDALinkRow.PDALinkRowIdxBase)new IdxPdaId(pdaId);
			}


						/// <summary>
			/// Creates a set of PDALinkRow's from all rows of the dataimplementors resultset
			/// </summary>
			/// 
			/// <param name="reader">A reader returned by a dataimplementor</param>
			///
			/// <param name="tableInfo"><collection name="FromReaderTableInfos"><item>PDALink</item></collection></param>
			///
			/// <returns>Returns a PDALinkRows</returns>
			public static PDALinkRows GetFromReader(ZenreTix.Data.SoDataReader reader, PDALinkTableInfo tableInfo)
			{
				PDALinkRows retRows = CreateNew();

				// Reads until the reader runs out, so an empty result set gives an empty
				// collection. The reader is not closed here; that stays with the caller.
				while(reader.Read())
					retRows.Add(PDALinkRow.GetFromReader(reader, tableInfo));

				return retRows;
			}

		/// <summary>
		/// Gets a PDALink at the specified position.
		/// </summary>
		public PDALinkRow this[int index]
		{
			get { return (PDALinkRow)_innerList[index]; }
		}

		/// <summary>
		/// Adds PDALinkRow based on TableInfo
		/// </summary>
		public int Add(PDALinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a new PDALink
		/// </summary>
		public PDALinkRow AddNew()
		{
			// CreateChild presets the indexed columns before the row is added, so a new row
			// already matches this collection's index.
			PDALinkRow newRow = (PDALinkRow)CreateChild ();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes a PDALinkRow
		/// </summary>
		public void Remove(PDALinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new PDALinkRow and Sets up any columns that depends on indexes
		/// </summary>
		/// <returns></returns>
		protected override  TableRowBase CreateChild ()
		{
			PDALinkRow retRow = (PDALinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PDALinkRow));

			// Set any columns that this collection indexes on
			if (_idx != null)
			{
				// preserve the sentries when updating the index to avoid a DatabaseUpdate
				ZenreTix.CRM.Security.SentryCollection cache = RemoveSentriesFrom (retRow);
				_idx.UpdateRow(retRow);
				retRow.Sentries.Add(cache);
			}

			return retRow;
		}

		/// <summary>
		/// Return a PDALinkRow array.
		/// </summary>
		/// <returns>A new array with the content of the collection</returns>
		public PDALinkRow[] ToArray()
		{
			// This returns a fresh typed array. Changing that array does not change the
			// collection.
			return (PDALinkRow[])_innerList.ToArray(typeof(PDALinkRow));
		}


		/// <summary>
		/// This is the base class for rows collection indexes
		/// </summary>
		public abstract class PDALinkRowsIdx : PDALinkRow.PDALinkRowIdxBase{}

	


		/// <summary>
				/// This encapsulates a selection over the indexed field AssociateId in the PDALink.
			/// Use this class if you want to change the index value. It is alot faster than using a customsearch
		/// </summary>
		public sealed class IdxAssociateId : PDALinkRows.PDALinkRowsIdx
			{
				private int _associateId;

				/// <summary>
				/// Constructs a new AssociateId index lookup on PDALink
				/// </summary>
				/// <param name="associateId" type="System.Int32"></param>
				public IdxAssociateId(int associateId)
				{
					_associateId = associateId;
				}


						/// <summary>
				/// Represents the indexed AssociateId field in the database
				/// </summary>
				[SuppressMessage("Microsoft.Design", "CA1062:Validate public method arguments", Justification = "This allows safer regeneration of code. There is no known performance impact as the switch only occurs on reference types and not on values.")]
				public int AssociateId
				{
					get
					{
						return _associateId;
					}
					set
					{
						// The new value is stored before OnIndexChanged runs, so any refresh
						// triggered there sees the new AssociateId.
						_associateId = value;

						// update Rows that correspond to the Idx
						OnIndexChanged ();
					}
				}


				/// <summary>
				/// Sets up any fields that should be updated before loading the row
				/// </summary>
				public override void UpdateRow(TableRowBase row)
				{
					PDALinkRow castRow = (PDALinkRow)row;
					// The index value is copied into the row so it satisfies the same equality
					// restriction the collection loads with.
					castRow.AssociateId = _associateId;
				}

				/// <summary>
				/// Builds up the restriction that matches the row collection
				/// </summary>
				protected override ZenreTix.Data.SQL.Restriction InnerRestriction
				{
					get
					{
						ZenreTix.Data.SQL.Restriction retVal = null;
						// The value is sent as a parameter rather than as text in the SQL.
						retVal = TableInfo.AssociateId.Equal (ZenreTix.Data.S.Parameter(_associateId));
						return retVal;
					}
				}
			}





			/// <summary>
				/// This encapsulates a selection over the indexed field SelectionId in the PDALink.
			/// Use this class if you want to change the index value. It is alot faster than using a customsearch
		/// </summary>
		public sealed class IdxSelectionId : PDALinkRows.PDALinkRowsIdx
			{
				private int _selectionId;

				/// <summary>
				/// Constructs a new SelectionId index lookup on PDALink
				/// </summary>
				/// <param name="selectionId" type="System.Int32"></param>
				public IdxSelectionId(int selectionId)
				{
					_selectionId = selectionId;
				}


						/// <summary>
				/// Represents the indexed SelectionId field in the database
				/// </summary>
				[SuppressMessage("Microsoft.Design", "CA1062:Validate public method arguments", Justification = "This allows safer regeneration of code. There is no known performance impact as the switch only occurs on reference types and not on values.")]
				public int SelectionId
				{
					get
					{
						return _selectionId;
					}
					set
					{
						// The new value is stored before OnIndexChanged runs, so any refresh
						// triggered there sees the new SelectionId.
						_selectionId = value;

						// update Rows that correspond to the Idx
						OnIndexChanged ();
					}
				}


				/// <summary>
				/// Sets up any fields that should be updated before loading the row
				/// </summary>
				public override void UpdateRow(TableRowBase row)
				{
					PDALinkRow castRow = (PDALinkRow)row;
					castRow.SelectionId = _selectionId;
				}

				/// <summary>
				/// Builds up the restriction that matches the row collection
				/// </summary>
				protected override ZenreTix.Data.SQL.Restriction InnerRestriction
				{
					get
					{
						ZenreTix.Data.SQL.Restriction retVal = null;
						retVal = TableInfo.SelectionId.Equal (ZenreTix.Data.S.Parameter(_selectionId));
						return retVal;
					}
				}
			}





			/// <summary>
				/// This encapsulates a selection over the indexed field PdaId in the PDALink.
			/// Use this class if you want to change the index value. It is alot faster than using a customsearch
		/// </summary>
		public sealed class IdxPdaId : PDALinkRows.PDALinkRowsIdx
			{
				private string _pdaId;
				private StringSearchType _pdaIdSearchType = StringSearchType.Exact;

				/// <summary>
				/// Constructs a new PdaId index lookup on PDALink
				/// </summary>
				/// <param name="pdaId" type="System.String"></param>
				public IdxPdaId(string pdaId)
				{
					_pdaId = pdaId;
				}

				/// <summary>
				/// Constructs a new PdaId index lookup on PDALink
				/// </summary>
				/// <param name="pdaId" type="System.String"></param>
				/// <param name="pdaIdSearchType" type="StringSearchType"/>
				public IdxPdaId(string pdaId, StringSearchType pdaIdSearchType)
				{
					_pdaId = pdaId;
					_pdaIdSearchType = pdaIdSearchType;
				}


						/// <summary>
				/// Represents the indexed PdaId field in the database
				/// </summary>
				public string PdaId
				{
					get
					{
						return _pdaId;
					}
					set
					{
						// The new value is stored before OnIndexChanged runs. Changing PdaId keeps
						// the search type chosen in the constructor.
						_pdaId = value;

						// update Rows that correspond to the Idx
						OnIndexChanged ();
					}
				}


				/// <summary>
				/// Sets up any fields that should be updated before loading the row
				/// </summary>
				public override void UpdateRow(TableRowBase row)
				{
					PDALinkRow castRow = (PDALinkRow)row;
					// Only an exact match gives a full device id to preset; with StartsWith,
					// EndsWith or Contains the value is just a fragment, so new rows keep their
					// own PdaId.
					if( _pdaIdSearchType == StringSearchType.Exact)
						castRow.PdaId = _pdaId;
				}

				/// <summary>
				/// Builds up the restriction that matches the row collection
				/// </summary>
				protected override ZenreTix.Data.SQL.Restriction InnerRestriction
				{
					get
					{
						ZenreTix.Data.SQL.Restriction retVal = null;
						switch (_pdaIdSearchType)
						{
							case StringSearchType.BeginsWith:
								// Example: "AB" becomes "AB%" and matches "AB12". A null _pdaId
								// concatenates as an empty string, so the pattern is just "%".
								retVal = TableInfo.PdaId.Like (ZenreTix.Data.S.Parameter(_pdaId + "%"));
								break;
							case StringSearchType.EndsWith:
								// Example: "12" becomes "%12" and matches "AB12".
								retVal = TableInfo.PdaId.Like (ZenreTix.Data.S.Parameter("%" + _pdaId));
								break;
							case StringSearchType.Contains:
								// Example: "B1" becomes "%B1%" and matches "AB12".
								retVal = TableInfo.PdaId.Like (ZenreTix.Data.S.Parameter("%" + _pdaId + "%"));
								break;
							default:
								// Equals still goes through LIKE with no wildcards added, so any %
								// or _ already in the value is passed on and acts as a pattern
								// character.
								retVal = TableInfo.PdaId.Like (ZenreTix.Data.S.Parameter(_pdaId));
								break;
						}
						return retVal;
					}
				}
			}



			/// <summary>
			/// A CustomSearch object encapsulates a Restriction
		/// </summary>
		public sealed class CustomSearch : PDALinkRows.PDALinkRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;


			/// <summary>
			/// Constructs a new CustomSearch
			/// </summary>
			public CustomSearch ()
			{
				// The ordering object is created up front and has no setter, so OrderBy is never
				// null and callers add sort terms to this same instance.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy ();
			}

			/// <summary>
			/// Sets up any fields that should be updated before loading the row
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// no-op
			}

			/// <summary>
			/// Builds up the restriction that matches the row collection
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// This stays null until Restriction is set or RestrictionAnd/RestrictionOr is
					// called.
					return _restriction;
				}
			}

			/// <summary>
			/// Builds up the ordering
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Sets or returns a Restriction
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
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
			/// Contains information on how to order the output
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Appends a condition with AND
			/// </summary>
			public void RestrictionAnd (Restriction rightHandSide)
			{
				// On the first call there is nothing to combine with, so the condition is taken as
				// is. Later calls wrap the whole accumulated condition, in call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And (rightHandSide);
			}

			/// <summary>
			/// Appends an alternative to the condition with OR
			/// </summary>
			public void RestrictionOr (Restriction rightHandSide)
			{
				// Same as RestrictionAnd: the first call just stores the condition, and later
				// calls combine it with everything gathered so far.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or (rightHandSide);
			}
		}
   }
}
