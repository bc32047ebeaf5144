/*
 * Wraps another archive provider and computes grouping, subtotals and grand totals on the client
 * side from the column specifications the caller requests. SetDesiredColumns, SetOrderBy and
 * SetPagingInfo only store their arguments. GetRows then parses the specs into levels and sends
 * grouping-first ordering and the plain column names to the wrapped provider before streaming its
 * rows back. Each row is first checked against every level's GroupBy columns to emit footer and
 * header rows for groups that close or open, and is then fed to the per-level aggregators to build
 * the detail row. After the last row, the remaining footers and an optional grand total row are
 * emitted, while restrictions, entities, readers and result information pass straight through to
 * the wrapped provider.
 */
#region using statements

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.ArchiveLists.Aggregation;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Util;

#endregion

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// IArchiveProvider wrapper that does the aggregation (GROUP BY) at client-side.
	/// </summary>
	[ArchiveProvider("AggregationWrapper", int.MaxValue / 2)]
	[NoAggregation()]
	public class AggregationProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
	{
		#region private fields
		/// <summary>
		/// Registered aggregation plugins keyed by their exact Name; a spec's function name must
		/// match one of these keys to be treated as an aggregation rather than a plain column.
		/// </summary>
		private Dictionary<string, PluginInfo> _aggregators;
		/// <summary>
		/// Raw column specifications as received, including modifiers; they accumulate across
		/// SetDesiredColumns calls.
		/// </summary>
		private List<string> _desiredColumnsFromClient = new List<string>(25);
		/// <summary>
		/// Sort keys derived from GroupBy columns, outermost level first; sent to the wrapped
		/// provider ahead of the client's own ordering so rows of one group arrive together.
		/// </summary>
		private List<ArchiveOrderByInfo> _orderByFromGrouping = new List<ArchiveOrderByInfo>();
		private List<ArchiveOrderByInfo> _orderByFromClient = new List<ArchiveOrderByInfo>();
		/// <summary>
		/// One list of specs per level: index 0 is the grand-total level and each higher index
		/// holds one GroupBy level in ascending level-number order; every list carries a copy of
		/// every spec, each with its own aggregator instance.
		/// </summary>
		private List<List<AggregationInfo>> _aggregations = new List<List<AggregationInfo>>();
		/// <summary>
		/// Plain column names requested from the wrapped provider, one per spec (the first
		/// ';'-separated part).
		/// </summary>
		private string[] _desiredColumnsToProvider;
		/// <summary>
		/// Client paging is only applied in the pass-through case of GetRows; grouped output reads
		/// every row.
		/// </summary>
		private int _pageSizeFromClient;
		private int _pageNumberFromClient;
		private IArchiveProvider _dataProvider;
		#endregion
		#region Public constants

		/// <summary>
		/// The name of this provider.
		/// </summary>
		public const string ProviderName = "AggregationWrapper";
		/// <summary>
		/// Instructs the provider to display a grand total line in addition to the results.
		/// </summary>
		public const string GrandTotalOption = "GrandTotal";

		/// <summary>
		/// A value column name modifier (used like <code>amount(SUM(HideDetail))</code>) that instructs the
		/// provider not to display the original values in the detail rows.
		/// </summary>
		public const string HideDetailModifier = "HideDetail";
		/// <summary>
		/// A name modifier (used like <code>name(GroupBy(Header))</code>) that instructs the
		/// provider to display display a header row with group by fields.
		/// </summary>
		public const string ShowHeaderModifier = "Header";
		/// <summary>
		/// A name modifier (used like <code>name(GroupBy(Footer))</code>) that instructs the
		/// provider to display display a total row for the group by level.
		/// </summary>
		public const string ShowFooterModifier = "Footer";

		/// <summary>
		/// The value of the RowType property of a ArchiveRow that represents a header row output
		/// by the provider.
		/// </summary>
		public const string HeaderRowType = "header";
		/// <summary>
		/// The value of the RowType property of a ArchiveRow that represents a footer row output
		/// by the provider.
		/// </summary>
		public const string FooterRowType = "footer";
		/// <summary>
		/// The value of the RowType property of a ArchiveRow that represents a grand total row output
		/// by the provider.
		/// </summary>
		public const string GrandTotalRowType = "grandtotal";

		#endregion

		public AggregationProvider(IArchiveProvider dataProvider)
		{
            this._dataProvider = dataProvider;
			// ToDictionary throws if two plugins share a name.
			_aggregators = PluginFactory.GetPluginInfo(typeof(IAggregationPlugin)).ToDictionary(p => p.Name);
		}


		#region IArchiveProvider Members
		/// <summary>
		/// Gets the rows.
		/// </summary>
		/// <param name="options">The options.</param>
		/// <returns></returns>
		public IEnumerable<ArchiveRow> GetRows(string options)
		{
			// GetRows is an iterator, so this setup and the calls below run on the first MoveNext,
			// not when GetRows is called.
			AnalyzeColumnSpecifications();
			_dataProvider.SetOrderBy(
				_orderByFromGrouping.Union(_orderByFromClient).ToArray());
			_dataProvider.SetDesiredColumns(_desiredColumnsToProvider);

			// Pass-through when there is a single level (no GroupBy columns) and no spec names a
			// known aggregator; the wrapped provider's rows and paging are then used unchanged.
			if (_aggregations.Count == 1 && !_aggregations[0].Any(a => !a.IsDetail))
			{
				_dataProvider.SetPagingInfo(_pageSizeFromClient, _pageNumberFromClient);
				foreach (ArchiveRow archiveRow in _dataProvider.GetRows(options))
				{
					yield return archiveRow;
				}
			}
			else
			{
				// Groups and totals need the whole ordered result, so paging is disabled and every
				// row is read.
				_dataProvider.SetPagingInfo(int.MaxValue, 0);
				bool grandTotal = options.GetNamedBoolValue(GrandTotalOption);

				bool firstRow = true;
				// Specs copied in AnalyzeColumnSpecifications have no Implementation yet; this
				// creates a fresh aggregator for every non-detail spec before any AddItem call.
				foreach (var specs in _aggregations)
					foreach (var spec in specs.Where(a => !a.IsDetail))
						spec.Reset();

                // Kept outside the loop so the trailing footers can take group values from the
                // last row; it stays null when there are no rows.
                ArchiveRow rawRow = null;
                using (IEnumerator<ArchiveRow> enumerator = _dataProvider.GetRows(options).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        rawRow = enumerator.Current;
                        ArchiveRow clientDetailRow = new ArchiveRow();
                        clientDetailRow.PopulateFromBase(rawRow, false);
                        // Group changes are handled before the detail row, so a closing group's
                        // footer is built from aggregates that do not yet include this row, and
                        // the reset aggregators then receive it as the first row of the new group.
                        foreach (ArchiveRow header in HandleGroupBy(rawRow, firstRow))
                        {
                            yield return header;
                        }
                        // Rows whose every column ended up blank, for example all values hidden by
                        // HideDetail, are not returned.
                        if (HandleDetailRow(rawRow, clientDetailRow))
                        {
                            yield return clientDetailRow;
                        }

                        firstRow = false;
                    }
                }
				// Closes every open group from the deepest level up, then emits the grand total
				// for level 0 only when the option is set. Example: with three levels and no
				// GrandTotal, levels 2 and 1 each get a footer if one of their specs has the
				// Footer modifier, and the loop stops at 0.
				if (grandTotal || _aggregations.Count != 1)
					for (int level = _aggregations.Count - 1; level >= 0; level--)
					{
						if (!grandTotal && level == 0) break;
						string rowType = level == 0 ? GrandTotalRowType : FooterRowType + ":" + level;
						if (!(level == 0 || _aggregations[level].Any(a => a.HasModifier(ShowFooterModifier))))
							continue;
						yield return GenerateHeaderFooter(_aggregations[level], rawRow, rowType);
					}
			}
		}

        /// <summary>
        /// Sequential row keys for generated header and footer rows; the counter is a field, so it
        /// keeps advancing across GetRows calls on the same instance.
        /// </summary>
        private int _headerFooterPk = int.MinValue+1;

        /// <summary>
        /// Builds the client detail row and feeds the row's values to every level's aggregators;
        /// since each level holds a copy of each client column, a later level's value overwrites an
        /// earlier one under the same key. Returns whether any column received a visible value.
        /// </summary>
        private bool HandleDetailRow(ArchiveRow rawRow, ArchiveRow clientDetailRow)
        {
            bool hasDetailData = false;
            foreach (var specs in _aggregations)
            {
                foreach (var spec in specs)
                {
                    if (spec.IsDetail)
                    {
                        // Detail specs look up the raw row by their client name, so only plain
                        // columns whose client and provider names are the same get copied.
                        if (rawRow.ColumnData.ContainsKey(spec.ClientColumn))
                        {
                            clientDetailRow.ColumnData[spec.ClientColumn] = rawRow.ColumnData[spec.ClientColumn];
                            hasDetailData = true;
                        }
                    }
                    else
                    {
                        ArchiveColumnData rawColumnData;
                        
                        // A missing or null raw value is shown blank and is not fed to the
                        // aggregator.
                        if (!rawRow.ColumnData.TryGetValue(spec.DataProviderColumn[0], out rawColumnData) || rawColumnData == null)
                            clientDetailRow.ColumnData[spec.ClientColumn] = _blankData;
                        else
                        {
                            // GroupBy values were already fed to their aggregator in
                            // HandleGroupBy, so here they are shown raw; other aggregators receive
                            // the value, and the result they return becomes the cell.
                            var aggregatedData = spec.IsGroupBy ? rawColumnData : spec.Implementation.AddItem(rawColumnData);
                            if (spec.HasModifier(HideDetailModifier))
                            {
                                clientDetailRow.ColumnData[spec.ClientColumn] = _blankData;
                            }
                            else
                            {
                                clientDetailRow.ColumnData[spec.ClientColumn] = aggregatedData;
                                hasDetailData = true;
                            }
                        }
                    }
                }
            }
            return hasDetailData;
        }

        /// <summary>
        /// For each level, detects whether its GroupBy columns changed value on this row and
        /// collects footer rows for the groups that closed and header rows for the groups that
        /// open. Footers are yielded innermost level first, then headers outermost first, so the
        /// output nests.
        /// </summary>
        private IEnumerable<ArchiveRow> HandleGroupBy(ArchiveRow rawRow, bool firstRow)
        {
            ArchiveRow header = new ArchiveRow();
            bool changedStatus = false;
            bool showHeader = false;
            bool showFooter = false;
            List<ArchiveRow> headers = new List<ArchiveRow>();
            List<ArchiveRow> footers = new List<ArchiveRow>();

            // for each level
            int level = 0;
            foreach (var specs in _aggregations)
            {
                changedStatus = false;
                showHeader = false;
                showFooter = false;
                header = new ArchiveRow();
                foreach (var spec in specs.Where(a => a.IsGroupBy))
                {
                    ArchiveColumnData rawColumnData;
                    // A missing, null or null-display value is not fed to the aggregator and
                    // cannot signal a group change.
                    if (rawRow.ColumnData.TryGetValue(spec.DataProviderColumn[0], out rawColumnData) && rawColumnData != null && rawColumnData.DisplayValue != null)
                    {
                        // The value AddItem returns is kept in header, which supplies the footer's
                        // group values, while the raw row supplies the new header's values.
                        var aggregatedData = spec.Implementation.AddItem(rawColumnData);
                        header.ColumnData[spec.DataProviderColumn[0]] = aggregatedData;

                        if (aggregatedData != null && aggregatedData.DisplayValue != null)
                        {
                            // A change is signalled when the returned DisplayValue differs from
                            // the raw one; once set for a level it stays set, so later GroupBy
                            // specs in that level also contribute their Header and Footer
                            // modifiers.
                            if (aggregatedData.DisplayValue != rawColumnData.DisplayValue)
                                changedStatus = true;
                            if (changedStatus)
                            {
                                showHeader |= spec.HasModifier(ShowHeaderModifier);
                                showFooter |= spec.HasModifier(ShowFooterModifier);
                            }
                        }
                    }
                }

                // handle stuff going out of scope while we are sorting on something else. showFooter is
                // set if GroupBy column out of scope exists. no need to do anything if its not the first time
                if (changedStatus)
                {
                    // No footer on the first row, since no group has been closed yet.
                    if (showFooter && !firstRow) footers.Add(GenerateHeaderFooter(specs, header, FooterRowType + ":" + level.ToString()));
                    // Restarts the level's aggregates for the new group; level 0 never holds a
                    // GroupBy spec, so it is never reset here and accumulates the grand total.
                    foreach (var spec in specs.Where(a => !a.IsGroupBy))
                        spec.Reset();
                    if (showHeader)
                    {
                        headers.Add(GenerateHeaderFooter(specs, rawRow, HeaderRowType + ":" + level.ToString()));
                    }
                }
                level++;
            }
            foreach( var footer in footers.Reverse<ArchiveRow>()){
                yield return footer;
            }
            
            foreach (var newrow in headers) {
                yield return newrow;
            }
        }

	    /// <summary>
	    /// Builds a header, footer or grand-total row for one level: GroupBy cells come from
	    /// groupByColumnValues, aggregate cells from the current aggregator result except on header
	    /// rows, and every other cell is blank.
	    /// </summary>
	    private ArchiveRow GenerateHeaderFooter(List<AggregationInfo> level, ArchiveRow groupByColumnValues, string rowType)
		{
	        // The grand-total row always gets the key int.MaxValue; RowType and StyleHint carry
	        // the level suffix, such as "footer:2".
	        ArchiveRow h1 = new ArchiveRow
	            {
		            RowType = rowType, 
		            RowKey = rowType == GrandTotalRowType ? int.MaxValue : _headerFooterPk++, 
		            RowRight = RightsFactory.Get(ETableRight.Select, ""), 
		            StyleHint = rowType,				
					ColumnData = new Dictionary<string, ArchiveColumnData>()
	            };
	    	foreach (var aspec in level)
			{
				var output = _blankData; //dummy value
				// With a null groupByColumnValues (no rows were read), GroupBy cells stay blank.
				if (aspec.IsGroupBy && groupByColumnValues != null)
					output = groupByColumnValues.ColumnData[aspec.DataProviderColumn[0]];
				else if (!aspec.IsDetail && !rowType.StartsWith(HeaderRowType, StringComparison.Ordinal))
					output = aspec.Implementation.GetAggregatedValue();
				h1.ColumnData[aspec.ClientColumn] = output;
			}
			return h1;
		}

		/// <summary>
		/// One shared instance is placed in every blank cell.
		/// </summary>
		private ArchiveColumnData _blankData = new ArchiveColumnData(string.Empty);
		/// <summary>
		/// One parsed column specification: the client-facing spec string, the provider column or
		/// columns it reads, its plugin and modifiers, and the aggregator instance for one level. A
		/// spec with no plugin is a plain detail column.
		/// </summary>
		private class AggregationInfo
		{
			public PluginInfo Plugin { get; set; }
			public string ClientColumn { get; set; }
			/// <summary>
			/// For a GroupBy, the second ';'-separated part, if present, is used only as the sort
			/// key.
			/// </summary>
			public string[] DataProviderColumn { get; set; }

			public string[] Modifiers
			{
				get { return _modifiers.Keys.ToArray(); }
				// Adds to the existing set without clearing it; duplicates collapse because names
				// compare case-insensitively.
				set
				{
					foreach (string m in value)
						_modifiers[m] = null;
				}
			}
			public bool HasModifier(string modifier) { return _modifiers.ContainsKey(modifier); }

			private int? _levelModifier = null;
			/// <summary>
			/// The first modifier that parses as an integer, otherwise 0, cached after the first
			/// read. Example: modifiers "Footer" and "2" give level 2.
			/// </summary>
			public int LevelModifier
			{
				get
				{
					if (!_levelModifier.HasValue)
					{
						int i;
						foreach (string m in Modifiers)
						{
							if (int.TryParse(m, out i))
							{
								_levelModifier = i;
								break;
							}
						}
					}
					if (!_levelModifier.HasValue)
						_levelModifier = 0;
					return _levelModifier.Value;
				}
			}
			private string _outputColumn;
			/// <summary>
			/// The text after a modifier starting with "as " in any case, so "as Total" gives
			/// "Total"; otherwise the client column.
			/// </summary>
			public string OutputColumn
			{
				get
				{
					if (_outputColumn == null)
						_outputColumn = (from m in _modifiers.Keys
										 where m.ToLowerInvariant().StartsWith("as ")
										 select m.Substring(3)).FirstOrDefault() ?? ClientColumn;

					return _outputColumn;
				}
			}

			private Dictionary<string, object> _modifiers = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
			public IAggregationPlugin Implementation { get; set; }
			/// <summary>
			/// The name comparison is exact and case-sensitive.
			/// </summary>
			public bool IsGroupBy { get { return Plugin != null && Plugin.Name == "GroupBy"; } }
			public bool IsDetail { get { return Plugin == null; } }
			/// <summary>
			/// Replaces the aggregator with a new plugin instance, discarding any accumulated
			/// state.
			/// </summary>
			public void Reset()
			{
				if (!IsDetail)
					Implementation = PluginFactory.Create<IAggregationPlugin>(Plugin).First();
			}
			/// <summary>
			/// The same spec without a plugin, so it shows the raw value; used for GroupBy columns
			/// on levels other than their own.
			/// </summary>
			public AggregationInfo CopyAsDetail()
			{
				return new AggregationInfo()
				{
					ClientColumn = ClientColumn,
					DataProviderColumn = DataProviderColumn,
					Modifiers = this.Modifiers
				};
			}
			/// <summary>
			/// Copies the spec without an aggregator, so Reset must run before the copy is used.
			/// </summary>
			public AggregationInfo CopySpecification()
			{
				return new AggregationInfo()
				{
					ClientColumn = ClientColumn,
					DataProviderColumn = DataProviderColumn,
					Modifiers = this.Modifiers,
					Plugin = this.Plugin,
					Implementation = null
				};
			}

			public override string ToString()
			{
				return ClientColumn;
			}
		}

		#endregion


		#region IArchiveProviderHasRows Members
		/// <summary>
		/// Gets the reader.
		/// </summary>
		/// <param name="options">The options.</param>
		/// <returns></returns>
		public IDataReader GetReader(string options)
		{
			return _dataProvider.GetReader(options);
		}

		/// <summary>
		/// Gets the result information.
		/// </summary>
		/// <returns></returns>
		public ArchiveResultInformation GetResultInformation()
		{
			return _dataProvider.GetResultInformation();
		}

		/// <summary>
		/// Closes this instance.
		/// </summary>
		public void Close()
		{
			_dataProvider.Close();
		}

		/// <summary>
		/// Sets the paging info.
		/// </summary>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="pageNumber">The page number.</param>
		public void SetPagingInfo(int pageSize, int pageNumber)
		{
			// Stored only; GetRows either forwards these values or replaces them with a full read.
			_pageSizeFromClient = pageSize;
			_pageNumberFromClient = pageNumber;
		}

		#endregion

		#region IArchiveProviderHasColumns Members
		/// <summary>
		/// Gets the available columns.
		/// </summary>
		/// <returns></returns>
		public List<ArchiveColumnInfo> GetAvailableColumns()
		{
			return _dataProvider.GetAvailableColumns();
		}

		/// <summary>
		/// Sets the desired columns.
		/// </summary>
		/// <param name="columnIds">The column ids.</param>
		public void SetDesiredColumns(params string[] columnIds)
		{
			// Appends, keeping specs from earlier calls.
			_desiredColumnsFromClient.AddRange(columnIds);
		}

		/// <summary>
		/// Parses the column specifications.
		/// </summary>
		private void AnalyzeColumnSpecifications()
		{
			// Turns the client's specs into per-level spec lists, grouping sort keys and the
			// column list for the wrapped provider.
			List<AggregationInfo> parsedColumns = new List<AggregationInfo>(25);
			foreach (string columnSpec in _desiredColumnsFromClient)
			{
				PluginInfo p = null;
				AggregationInfo spec = new AggregationInfo() { ClientColumn = columnSpec, DataProviderColumn = new string[] { columnSpec } };
				string type, column;
				string[] details;
				// A spec is an aggregation only if it parses as a parenthesized call whose name is
				// a registered plugin; otherwise it is a plain column whose client and provider
				// names are both the full spec.
				if (columnSpec.ParseParenthesized(out type, out column, out details) && _aggregators.TryGetValue(type, out p))
				{
					spec.Plugin = p;
					spec.DataProviderColumn = column.Split(';');
					spec.Modifiers = details;
				}
				parsedColumns.Add(spec);
			}

			_desiredColumnsToProvider = parsedColumns.Select(a => a.DataProviderColumn[0]).ToArray();
			{
				// Keys are the distinct GroupBy level numbers, sorted ascending.
				SortedDictionary<int, int> levels = new SortedDictionary<int, int>();
				foreach (var aspec in parsedColumns.Where(a => a.IsGroupBy))
					levels[aspec.LevelModifier] = 0;
				// The extra key -1 sorts first and becomes the grand-total level at index 0; Add
				// throws if a GroupBy already uses level -1. Example: GroupBy specs at levels 0
				// and 2 give keys -1, 0 and 2, and so three lists.
				levels.Add(-1, 0);
				_aggregations = Enumerable.Range(0, levels.Count).Select(i => new List<AggregationInfo>(parsedColumns.Count)).ToList();
				int specIndex = 0;
				foreach (var level in levels)
				{
					foreach (var aspec in parsedColumns)
					{
						// Non-GroupBy specs are copied to every level so that each level keeps its
						// own running aggregate.
						if (!aspec.IsGroupBy)
							_aggregations[specIndex].Add(aspec.CopySpecification());
						else if (aspec.LevelModifier == level.Key)
						{
							_aggregations[specIndex].Add(aspec.CopySpecification());
							// Example: a GroupBy reading "name;sortkey" is displayed from name but
							// sorted by sortkey.
							int order = aspec.DataProviderColumn.Length == 1 ? 0 : 1;
							_orderByFromGrouping.Add(new ArchiveOrderByInfo(aspec.DataProviderColumn[order]));
						}
						else
							_aggregations[specIndex].Add(aspec.CopyAsDetail());
					}
					specIndex++;
				}
			}
		}

		/// <summary>
		/// Sets the order by.
		/// </summary>
		/// <param name="orderBy">The order by.</param>
		public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
		{
			// Kept until GetRows, where it is sent after the grouping sort keys.
			_orderByFromClient.AddRange(orderBy);
		}

		/// <summary>
		/// Sets the restriction.
		/// </summary>
		/// <param name="restrictions">The restrictions.</param>
		/// <returns></returns>
		public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			return _dataProvider.SetRestriction(restrictions);
		}

		#endregion

		#region IArchiveProviderHasEntities Members
		/// <summary>
		/// Gets the available entities.
		/// </summary>
		/// <returns></returns>
		public List<ArchiveRowTypeInfo> GetAvailableEntities()
		{
			return _dataProvider.GetAvailableEntities();
		}

		/// <summary>
		/// Sets the desired entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		public void SetDesiredEntities(params string[] entities)
		{
			_dataProvider.SetDesiredEntities(entities);
		}
		#endregion
    }
}
