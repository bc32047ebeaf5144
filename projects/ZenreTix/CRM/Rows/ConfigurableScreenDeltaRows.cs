/*
 * A typed collection of ConfigurableScreenDelta rows on top of TableRowsBase, together with the
 * index classes that decide which rows a query loads. A collection is made through ClassFactory
 * and is filled either from a data reader or by running an index (IdxRecipeId or CustomSearch)
 * through ToConfigurableScreenDeltaRowsAsync. Once filled, it offers typed add, remove, find and
 * indexing over the base's inner list. When the base holds an index in _idx, each row made by
 * AddNew is first stamped by that index's UpdateRow, with the row's sentries detached while this
 * happens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	#region ConfigurableScreenDeltaRows class

	[ExcludeFromCodeCoverage]
    public partial class ConfigurableScreenDeltaRows : TableRowsBase
	{
		#region constructors

		/// <summary>
		/// The index is handed to the base. CreateChild later checks _idx, and only stamps new rows
		/// when it is non-null.
		/// </summary>
		internal ConfigurableScreenDeltaRows(ConfigurableScreenDeltaRow.ConfigurableScreenDeltaRowIdxBase idx) : base(idx) {}

		#endregion

		#region public static methods to create new instances

        /// <summary>
        /// Goes through ClassFactory instead of the constructor. The as cast yields null, not an
        /// exception, if the factory returns another type.
        /// </summary>
        public static ConfigurableScreenDeltaRows CreateNew()
        {
			return ClassFactory.Create(typeof(ConfigurableScreenDeltaRows)) as ConfigurableScreenDeltaRows;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ConfigurableScreenDeltaRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToConfigurableScreenDeltaRowsAsync(cancellationToken) as ConfigurableScreenDeltaRows;
        }

        
		/// <summary>
		/// The one-argument IdxRecipeId constructor keeps the Exact search type, so this loads rows
		/// whose RecipeId matches recipeId with no wildcards added.
		/// </summary>
		public static async Task<ConfigurableScreenDeltaRows> GetFromIdxRecipeIdAsync(string recipeId, CancellationToken cancellationToken = default) {
			return await new IdxRecipeId(recipeId).ToConfigurableScreenDeltaRowsAsync(cancellationToken) as ConfigurableScreenDeltaRows;
		}


		#endregion

		#region public static methods to get from reader

		public static async Task<ConfigurableScreenDeltaRows> GetFromReaderAsync(SoDataReader reader, ConfigurableScreenDeltaTableInfo tableInfo, CancellationToken cancellationToken = default) {
			ConfigurableScreenDeltaRows result = CreateNew();

			// ReadAsync advances before each row is read, so the reader must sit before its first
			// row and its columns must fit tableInfo. An empty reader gives an empty collection,
			// not null.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(ConfigurableScreenDeltaRow.GetFromReader(reader, tableInfo));
			return result;
		}

		#endregion

		#region "self-implemented" members

		public void ForEach(Action<ConfigurableScreenDeltaRow> whatToDo)
        {
            foreach (ConfigurableScreenDeltaRow row in _innerList)
            	whatToDo(row);
        }

		/// <summary>
		/// Returns the first match in list order, or null when no row matches.
		/// </summary>
		public ConfigurableScreenDeltaRow Find(Predicate<ConfigurableScreenDeltaRow> condition)
        {
            foreach (ConfigurableScreenDeltaRow row in _innerList)
                if (condition(row))
                   return row;

            return null;
        }

        /// <summary>
        /// The same row objects are added to the new collection, so changes made through the result
        /// show up in this collection's rows.
        /// </summary>
        public ConfigurableScreenDeltaRows FindAll(Predicate<ConfigurableScreenDeltaRow> condition)
        {
            ConfigurableScreenDeltaRows rows = ConfigurableScreenDeltaRows.CreateNew();

            foreach (ConfigurableScreenDeltaRow row in _innerList)
                if (condition(row))
                    rows.Add(row);

            return rows;
        }

		#endregion

		#region class ConfigurableScreenDeltaRowsIdx

		[ExcludeFromCodeCoverage]
		public abstract class ConfigurableScreenDeltaRowsIdx : ConfigurableScreenDeltaRow.ConfigurableScreenDeltaRowIdxBase {}

		#endregion

		#region index IdxRecipeId

		[ExcludeFromCodeCoverage]
        public sealed class IdxRecipeId : ConfigurableScreenDeltaRowsIdx
		{
            private string _recipeId;
            /// <summary>
            /// Exact is kept when only the recipe id is given.
            /// </summary>
            private StringSearchType _recipeIdSearchType = StringSearchType.Exact;

			public IdxRecipeId(string recipeId)
			{
				_recipeId = recipeId;
			}

			public IdxRecipeId(string recipeId, StringSearchType recipeIdSearchType)
			{
				_recipeId = recipeId;
				_recipeIdSearchType = recipeIdSearchType;
			}

			public string RecipeId
			{
				get { return _recipeId; }
				// Setting through the property calls OnIndexChanged; assigning _recipeId directly
				// would skip that call.
				set { _recipeId = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ConfigurableScreenDeltaRow row = baseRow as ConfigurableScreenDeltaRow;

                // Only an exact search names a single value, so only then is it copied onto new
                // rows. BeginsWith, EndsWith and Contains leave the row's RecipeId as it was.
                if (_recipeIdSearchType == StringSearchType.Exact)
                    row.RecipeId = _recipeId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					// Builds the LIKE pattern from the search type: "abc" becomes "abc%" for
					// BeginsWith, "%abc" for EndsWith and "%abc%" for Contains.
					switch(_recipeIdSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.RecipeId.Like(S.Parameter(_recipeId + "%"));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.RecipeId.Like(S.Parameter("%" + _recipeId));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.RecipeId.Like(S.Parameter("%" + _recipeId + "%"));
							break;
						default:
							// Exact lands here, as a LIKE on the bare value.
							restriction = TableInfo.RecipeId.Like(S.Parameter(_recipeId));
							break;
					}

					return restriction;
				}
			}
		}

		#endregion

        #region CustomSearch

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConfigurableScreenDeltaRows.ConfigurableScreenDeltaRowsIdx
        {
            /// <summary>
            /// Stays null until set or combined, and InnerRestriction then returns null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and has no setter, so callers add sort terms to
                // this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();                
            }

            /// <summary>
            /// Does nothing, so rows created under a custom search keep their defaults.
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
            /// The first call just takes rightHandSide. Later calls combine the existing
            /// restriction with the new one in call order: A, then B, gives A.And(B).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion


		#region "base" methods

        public ConfigurableScreenDeltaRow this[int index]
        {
            get { return (ConfigurableScreenDeltaRow)_innerList[index]; }
        }


        public int Add(ConfigurableScreenDeltaRow row)
        {
			return base.Add(row);
        }

		public ConfigurableScreenDeltaRows AddRange(IEnumerable<ConfigurableScreenDeltaRow> rows)
        {
            foreach (ConfigurableScreenDeltaRow row in rows)
            	this.Add(row);
            return this;
        }

        public ConfigurableScreenDeltaRow AddNew()
        {
			// CreateChild runs before Add, so the row already carries the index values when it
			// joins the list.
			ConfigurableScreenDeltaRow row = (ConfigurableScreenDeltaRow)this.CreateChild();
			this.Add(row);
			return row;
        }

        public void Remove(ConfigurableScreenDeltaRow row)
        {
			base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
			ConfigurableScreenDeltaRow row = ClassFactory.Create(typeof(ConfigurableScreenDeltaRow)) as ConfigurableScreenDeltaRow;
			if (_idx != null)
			{
				// The row's sentries are removed before UpdateRow sets its fields and added back
				// after, so those assignments run with the sentries detached.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
        }

        public ConfigurableScreenDeltaRow[] ToArray()
        {
            // Returns a new array. The rows in it are the same objects, but adding to or removing
            // from the array leaves the collection unchanged.
            return (ConfigurableScreenDeltaRow[])_innerList.ToArray(typeof(ConfigurableScreenDeltaRow));
        }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Shows the count, then at most five rows on their own lines, then a "..." line if
            // there are more. For example, eight rows yield "8 :", five row lines and "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

		#endregion
    }

    #endregion
}
