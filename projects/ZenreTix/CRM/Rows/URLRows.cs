using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using ZenreTix.Data.AsyncEnumerable;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class URLRows : TableRowsBase
	{
        internal URLRows(URLRow.URLRowIdxBase idx): base(idx)
			{
			}

        /// <summary>
        /// Performs the specified action on each row in the collection.
        /// </summary>
        /// <param name="whatToDo">The action to perform on each row</param>
        public void ForEach(Action<URLRow> whatToDo)
        {
            // The action must not add or remove rows in this collection while the loop runs.
            foreach (URLRow tr in _innerList)
            {
                whatToDo(tr);
            }
        }

        /// <summary>
        /// Searches for the first URL that matches the conditions defined by the specified predicate, and returns it.
        /// </summary>
        /// <param name="condition">The predicate that is called for the rows in the collection until it returns true.</param>
        /// <returns>The first row that matches the condition, or null if none does</returns>
        public URLRow Find(Predicate<URLRow> condition)
        {
            // Rows are tested in list order and the loop stops at the first match, so later rows
            // are never passed to the condition.
            foreach (URLRow tr in _innerList)
            {
                if (condition(tr))
                {
                    return tr;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection holding the same row objects, not copies; an empty result
        /// is an empty collection, never null.
        /// </summary>
        public URLRows FindAll(Predicate<URLRow> condition)
        {
            URLRows result = CreateNew();
            foreach (URLRow tr in _innerList)
            {
                if (condition(tr))
                {
                    result.Add(tr);
                }
            }
            return result;
        }

		public static URLRows CreateNew()
		{
            // Built through the class factory rather than with new, so a registered subclass can
            // be returned instead; the cast fails if the factory returns another type.
            return (URLRows)ZenreTix.Factory.ClassFactory.Create(typeof(URLRows));
		}

        /// <summary>
        /// Gets a collection of objects of type URLRows from database by only using the
        /// information in the query.
        /// </summary>
        public static async Task<URLRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToURLRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxContactId">IdxContactId</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
        {
            return await new IdxContactId(contactId).ToURLRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxPersonId">IdxPersonId</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
        {
            return await new IdxPersonId(personId).ToURLRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxProjectId">IdxProjectId</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxProjectIdAsync(int projectId, CancellationToken cancellationToken = default)
        {
            return await new IdxProjectId(projectId).ToURLRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxReservedId1">IdxReservedId1</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxReservedId1Async(int reservedId1, CancellationToken cancellationToken = default)
        {
            return await new IdxReservedId1(reservedId1).ToURLRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxReservedId2">IdxReservedId2</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxReservedId2Async(int reservedId2, CancellationToken cancellationToken = default)
        {
            return await new IdxReservedId2(reservedId2).ToURLRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxUrlAddress">IdxUrlAddress</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxUrlAddressAsync(string urlAddress, CancellationToken cancellationToken = default)
        {
            return await new IdxUrlAddress(urlAddress).ToURLRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// Gets a collection of objects of type URLRows from database, using the data in the 
        /// <see cref = "IdxRank">IdxRank</see>.
        /// </summary>
        public static async Task<URLRows> GetFromIdxRankAsync(short rank, CancellationToken cancellationToken = default)
        {
            return await new IdxRank(rank).ToURLRowsAsync(cancellationToken);
        }

        ///  <summary>
        /// Reads all remaining rows from the reader and returns them as a new collection.
        /// </summary>
        public static async Task<URLRows> GetFromReaderAsync(SoDataReader reader, URLTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            URLRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                // Rows are read from the reader's current position to its end; rows already read
                // are not included, and an empty reader gives an empty collection.
                result.Add(URLRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

		public new URLRow this[int index]
		{
			get
			{
				return (URLRow)_innerList[index];
			}
		}

		///  <summary>
		/// Adds a row to the collection. If the row already is in the collection, it will be 
		/// added a second time.
		/// </summary>
		public int Add(URLRow row)
		{
			return base.Add(row);
		}
		///  <summary>
		/// Adds a range of rows to the collection. 
		/// </summary>
		public URLRows AddRange(IEnumerable<URLRow> rows)
		{
            // Each row is added whether or not it is already present, so duplicates stay; the same
            // collection is returned so calls can be chained.
            foreach (URLRow row in rows)
            {
                base.Add(row);
            }
            return this;
		}


		///  <summary>
		/// Creates a new row, adds it to the collection and returns it.
		/// </summary>
		public URLRow AddNew()
		{
            // CreateChild fills in the index's key values before the row is added.
            URLRow result = (URLRow)CreateChild();
            base.Add(result);

			return result;
		}

		public void Remove(URLRow row)
		{
			base.Remove(row);
		}


        protected override TableRowBase CreateChild()
        {
            URLRow row = (URLRow)ZenreTix.Factory.ClassFactory.Create(typeof(URLRow));
            // Without an index the row is returned as the factory made it, with no owner or key
            // values filled in.
            if (_idx != null)
            {
                // The sentries are taken off the new row before the index writes its key values
                // into it and put back afterwards, so that setting those fields is not blocked or
                // checked by them.
                Security.SentryCollection ownerSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(ownerSentries);
            }
            return row;
        }

		/// <summary>
		/// Converts the collection to an array of rows.
		/// </summary>		
		public new URLRow[] ToArray()
		{
			// Fails with a cast error if the list holds anything that is not a URLRow.
			return (URLRow[])_innerList.ToArray(typeof(URLRow));
		}

		/// <summary>
		/// Shows a truncated list of the content in this collection.
		/// </summary>		
		public override string ToString()
		{
			StringBuilder res = new StringBuilder();
			res.AppendFormat("{0} :", Count);
			// At most the first five rows are printed; with 7 rows the output is "7 :", five rows
			// and a closing "...".
			for (int x = 0; x < Math.Min(5, Count); x++)
			{
				res.AppendFormat("{0}{1}", Environment.NewLine, this[x].ToString());
			}
			// The "..." line marks that rows were left out, and appears only when there are more
			// than five.
			if (Count > 5) { res.AppendFormat("{0}...", Environment.NewLine); }
			return res.ToString();
		}


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class URLRowsIdx : URLRow.URLRowIdxBase
        {
            protected URLRowsIdx() { }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxContactId : URLRowsIdx
        {
            private Int32 _contactId;

			public IdxContactId(Int32 contactId)
			{
                _contactId = contactId;
			}

			public Int32 ContactId
			{
				get { return _contactId; }
				set
				{
                    _contactId = value;
                    // OnIndexChanged tells the base index that its key has changed. The same
                    // applies to every key setter below.
                    OnIndexChanged();
				}
			}


            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                // Copies the search key into a new row so that a row added to a list loaded by
                // contact id carries that contact id.
                row.ContactId = _contactId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ContactId.Equal(S.Parameter(_contactId));
                }
            }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxPersonId : URLRowsIdx
        {
            private Int32 _personId;

            public IdxPersonId(Int32 personId)
			{
                _personId = personId;
			}

            public Int32 PersonId
			{
				get { return _personId; }
				set
				{
                    _personId = value;
                    OnIndexChanged();
				}
			}


            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                row.PersonId = _personId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.PersonId.Equal(S.Parameter(_personId));
                }
            }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxProjectId : URLRowsIdx
        {
            private Int32 _projectId;

            public IdxProjectId(Int32 projectId)
			{
                _projectId = projectId;
			}

            public Int32 ProjectId
			{
				get { return _projectId; }
				set
				{
                    _projectId = value;
                    OnIndexChanged();
				}
			}


            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                row.ProjectId = _projectId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ProjectId.Equal(S.Parameter(_projectId));
                }
            }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxReservedId1 : URLRowsIdx
        {
            private Int32 _reservedId1;

            public IdxReservedId1(Int32 reservedId1)
			{
                _reservedId1 = reservedId1;
			}

            public Int32 ReservedId1
			{
				get { return _reservedId1; }
				set
				{
                    _reservedId1 = value;
                    OnIndexChanged();
				}
			}


            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                row.ReservedId1 = _reservedId1;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReservedId1.Equal(S.Parameter(_reservedId1));
                }
            }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxReservedId2 : URLRowsIdx
        {
            private Int32 _reservedId2;

            public IdxReservedId2(Int32 reservedId2)
			{
                _reservedId2 = reservedId2;
			}

            public Int32 ReservedId2
			{
				get { return _reservedId2; }
				set
				{
                    _reservedId2 = value;
                    OnIndexChanged();
				}
			}


            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                row.ReservedId2 = _reservedId2;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReservedId2.Equal(S.Parameter(_reservedId2));
                }
            }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxUrlAddress : URLRowsIdx
        {
            private String _urlAddress;

            private StringSearchType _urlAddressSearchType;

            public IdxUrlAddress(String urlAddress)
            {
                _urlAddress = urlAddress;
            }

            /// <summary>
            /// The one-argument constructor leaves the search type at the enum's default value, so
            /// which match it performs depends on that value; any type not listed in the switch
            /// falls to the default branch.
            /// </summary>
            public IdxUrlAddress(String urlAddress, StringSearchType urlAddressSearchType)
            {
                _urlAddress = urlAddress;
                _urlAddressSearchType = urlAddressSearchType;
            }

            public String UrlAddress
            {
                get { return _urlAddress; }
                set
                {
                    _urlAddress = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                // Only a complete match names one exact address, so only then is it copied into a
                // new row; for prefix, suffix or partial searches the new row's address is left as
                // it is.
                if (_urlAddressSearchType == StringSearchType.Exact)
                {
                    row.UrlAddress = _urlAddress;
                }
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction res = null;
                    switch (_urlAddressSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            res = TableInfo.UrlAddress.Like(S.Parameter(_urlAddress + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            res = TableInfo.UrlAddress.Like(S.Parameter("%" + _urlAddress));
                            break;
                        case StringSearchType.Contains:
                            res = TableInfo.UrlAddress.Like(S.Parameter("%" + _urlAddress + "%"));
                            break;
                        default:
                            // The default branch still uses Like, not Equal, so wildcard
                            // characters in the address are matched as patterns even for a
                            // complete match.
                            res = TableInfo.UrlAddress.Like(S.Parameter(_urlAddress));
                            break;
                    }
                    return res;
                }
            }
        }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxRank : URLRowsIdx
        {
			private Int16 _rank;

			public IdxRank(Int16 rank)
			{
				_rank = rank;
			}


			public Int16 Rank
			{
				get { return _rank; }
				set
				{
					_rank = value;
					OnIndexChanged();
				}
			}

            public override void UpdateRow(TableRowBase baseRow)
            {
                URLRow row = (URLRow)baseRow;
                row.Rank = _rank;
			}

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
                    // The second argument to Parameter is set only for the rank key; its meaning
                    // comes from S.Parameter.
                    return TableInfo.Rank.Equal(S.Parameter(_rank, true));
				}
			}
		}


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : URLRowsIdx
        {
			private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
			{
				// The order is created empty here and has no setter, so callers add sort columns
				// to this one instance.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// A custom search has no single key to copy, so rows created through it get no values
            /// from the search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
			{
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Null until Restriction is set or RestrictionAnd or RestrictionOr is called;
					// what a null restriction selects is decided by the base index.
					return _restriction;
				}
			}

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// A restriction for finding rows in the database. Setting this property
			/// will replace the default row restriction.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				// Unlike the other index keys, this setter does not call OnIndexChanged.
				set { _restriction = value; }
			}

			/// <summary>
			/// The ordering used when finding rows in the database.
			/// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Sets the Restriction property by 'and'-ing a value to the right hand side of the
			/// restriction property. Convenient for concatenating search criteria.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first criterion becomes the whole restriction, so a chain of calls needs no
				// starting value; each later one is joined on the right.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Sets the Restriction property by 'or'-ing a value to the right hand side of the
			/// restriction property. Convenient for concatenating search criteria.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Calls are joined in order with no grouping added: And(a), Or(b), And(c)
					// builds ((a OR b) AND c).
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}

	}
}
