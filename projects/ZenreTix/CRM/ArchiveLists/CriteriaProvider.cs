using System;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Provides data for the Criteria list
	/// </summary>
	[ArchiveProvider("Criteria")]
	public class CriteriaProvider : InMemoryProviderBase<ArchiveCriteriaRow>
	{
		/// <summary>
		/// Name is "Criteria"
		/// </summary>
		public const string ProviderName = "Criteria";

		/// <summary>
		/// only known entityname type is "criteria"
		/// </summary>
		public const string EntityName = "criteria";
		private ArchiveRestrictionInfo[] _sourceData;

		#region The columns

		/// <summary>
		/// column info. Display value is the complex name of the restriction, tooltip is the restriction as text
		/// </summary>
		protected ArchiveColumnInfo _colKey = new ArchiveColumnInfo("key",
									   "[SR_CRITERION_KEY]", "[SR_CRITERION_KEY_TOOLTIP]",
									   Constants.DisplayTypes.String, true, false, "10%");

		/// <summary>
		/// column info. Value is boolean instances isActive
		/// </summary>
		protected ArchiveColumnInfo _colActive = new ArchiveColumnInfo("active",
									   "[SR_CRITERION_ACTIVE]", "[SR_CRITERION_ACTIVE_TOOLTIP]",
									   Constants.DisplayTypes.Bool, true, true, "4c");

		/// <summary>
		/// Column info. Display value is the column icon
		/// </summary>
		protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon",
									 "[SR_CRITERION_ICON]", "[SR_CRITERION_ICON_TOOLTIP]",
									 Constants.DisplayTypes.Icon, true, true, "3c");

		/// <summary>
		/// Column info. Display value is the column name, the tooltip also holds ColumnInfo.DisplayTooltip.
		/// </summary>
		protected ArchiveColumnInfo _colCriterion = new ArchiveColumnInfo("criterion",
										  "[SR_CRITERION_NAME]", "[SR_CRITERION_NAME_TOOLTIP]",
										  Constants.DisplayTypes.String, true, true, "35%");

		/// <summary>
		/// Column info. The display value is the display name of the operator, or the operator itself if it is unknown
		/// </summary>
		protected ArchiveColumnInfo _colOperator = new ArchiveColumnInfo("operator",
										 "[SR_CRITERION_OPERATOR]", "[SR_CRITERION_OPERATOR_TOOLTIP]",
										 Constants.DisplayTypes.String, true, true, "15%");

		/// <summary>
		/// Column info. The display value is the concatenation of the restriction's display values
		/// </summary>
		protected ArchiveColumnInfo _colValue = new ArchiveColumnInfo("value",
									  "[SR_CRITERION_VALUE]", "[SR_CRITERION_VALUE_TOOLTIP]",
									  Constants.DisplayTypes.String, true, true, "50%");

		#endregion

		internal CriteriaProvider()
		{
			EntityHelper.AddAvailableEntities(new ArchiveRowTypeInfo(EntityName, EntityName, false));
			this._colActive.HeadingIconHint = "blank";
			this._colIcon.HeadingIconHint = "blank";
		}

		/// <summary>
		/// View the set of restrictions as the set of rows of this archive provider
		/// </summary>
		/// <param name="restrictions">The restrictions</param>
		/// <returns>true</returns>
		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			// The restrictions themselves are the rows of this list, one row per restriction.
			_sourceData = restrictions;
			return true;
		}

		/// <summary>
		/// Gets the actual data after sourcing and filtering, but before sorting the field values are formatted to strings, the icons set and the hints populated.
		/// </summary>
		/// <returns></returns>
		protected override List<ArchiveCriteriaRow> GetResultData()
		{
			// The message names SetDataSource, but the data is supplied through SetRestriction.
			if (_sourceData == null)
				throw new SoIllegalOperationException("You must call SetDataSource with a non-null ArchiveRestrictionInfo array before attempting to get rows");
            var result = new List<ArchiveCriteriaRow>(_sourceData.Length);

            var counter = 1;
			foreach (ArchiveRestrictionInfo restriction in _sourceData)
			{
				var title = restriction.GetComplexName();
				// A restriction without a unique hash gets a negative key from its position, so it
				// cannot collide with a real hash; the third such row gets -3.
				ArchiveCriteriaRow row = new ArchiveCriteriaRow(EntityName, (restriction.UniqueHash == 0) ? -counter : restriction.UniqueHash);

				// Set the key
				row.AddOverlappingColumn(_colKey.Name, title, restriction.ToString());

				// Set whether it is active
				string act = CollectionOps.IsNullOrEmpty(restriction.Values) ? "edit" : "toggle";
				string linkhint = string.Format("nav={0}ActiveCriterion&criterionKey={1}&uniqueHash={2}", act, title, restriction.UniqueHash);
				row.AddOverlappingColumn(_colActive.Name, restriction.IsActive ? "true" : "false", "[SR_CRIT_ACTIVE_TOOLTIP]", linkhint).SetRawValue(restriction.IsActive);

				// Set the criteria icon
				row.AddOverlappingColumn(_colIcon.Name, restriction.ColumnInfo.IconHint);

				// Set the criteria name
				var colname = restriction.ColumnInfo.DisplayName;
				if (restriction.SubRestrictions != null)
				{
					// Display values of sub-restrictions must be populated before they are read
					// below.
					RestrictionOperations.PopulateDisplayValues(restriction.SubRestrictions);
					
					var outerparams = new ParameterBuilder("; ");
					foreach (ArchiveRestrictionInfo innerrestriction in restriction.SubRestrictions)
					{
						var ps = new ParameterBuilder(", ");
						ps.AddRange(innerrestriction.DisplayValues);
						outerparams.Add(string.Concat(innerrestriction.ColumnInfo.DisplayName, ": ", ps.ToString()));
					}
					// Example: "Company; Category: A, B; Status: Open".
					colname = string.Concat(colname, "; ", outerparams.ToString());
				}

				var coltooltip = colname;
				// The tooltip adds the column's own tooltip only when it differs from the name.
				if (!string.IsNullOrEmpty(restriction.ColumnInfo.DisplayTooltip) && colname != restriction.ColumnInfo.DisplayTooltip)
					coltooltip = coltooltip + "<br/>" + restriction.ColumnInfo.DisplayTooltip;

				row.AddOverlappingColumn(_colCriterion.Name, colname, coltooltip);

				// Set the operator
				RestrictionOperations.OperatorInfo operatorinfo = RestrictionOperations.GetOperatorInfo(restriction.Operator, restriction.ColumnInfo.RestrictionType);
				// An unknown operator is shown as its raw operator string.
				row.AddOverlappingColumn(_colOperator.Name, (operatorinfo != null) ? operatorinfo._displayName : restriction.Operator);

				// Set the criteria value
				RestrictionOperations.PopulateCalculatedRestrictionValues(restriction);
				RestrictionOperations.PopulateDisplayValues(restriction);
				string displayvalue = restriction.GetConcatenatedDisplayValue();
				// Each "; " separator becomes a line break in the tooltip.
				string tooltipvalue = displayvalue.Replace("; ", "<br/>");

				row.AddOverlappingColumn(_colValue.Name, displayvalue, tooltipvalue);

				row.AddLinkHint(String.Format("nav=criterion&criterionKey={0}&isActive={1}&uniqueHash={2}", title, restriction.IsActive.ToString().ToLowerInvariant(), restriction.UniqueHash));

				row.AddStyleHint(restriction.IsActive ? "active" : "inactive");

				result.Add(row);
                counter++;
			}

			return result;
		}

        /// <summary>
        /// Returns the rows of this provider as criteria rows.
        /// </summary>
        /// <param name="options">Options is the same as the options argument to GetReader, so you can give it the empty string to get results from page 1</param>
        /// <returns>Matching Rows</returns>
        public IEnumerable<ArchiveCriteriaRow> GetRows(string options)
        {
            // The base class produces criteria rows from GetResultData, so the cast holds.
            foreach (var row in GetBaseRows(options))
            {
                yield return (ArchiveCriteriaRow) row;
            }
        }

        private IEnumerable<ArchiveRow> GetBaseRows(string options)
        {
            return base.GetRows(options);
        }

        /// <summary>
        /// Gets the names of the standard columns defined in list development guide
        /// </summary>
        /// <returns>Standard columns names for a CriteriaProvider result set</returns>
        public string[] GetStandardColumnNames()
		{
			return TypedProviderHelper<ArchiveCriteriaRow>.GetStandardColumnNames();
		}

		/// <summary>
		/// Same as SetDesiredColumns.
		/// Instances will add the standard archive columns so if you are not sure of the standard columns, then simply call this with the desired columns.
		/// </summary>
		/// <param name="additionalColumns">The column names</param>
		public void SetAdditionalColumns(params string[] additionalColumns)
		{
			SetDesiredColumns(TypedProviderHelper<ArchiveCriteriaRow>.AdjustDesiredColumns(additionalColumns));
		}

		protected override bool BaseClassShouldFilterColumns
		{
			get
			{
				return true;
			}
		}

		protected override bool BaseClassShouldFilterEntities
		{
			get
			{
				return true;
			}
		}

		protected override bool BaseClassShouldPage
		{
			get
			{
				return true;
			}
		}

		protected override bool BaseClassShouldSort
		{
			get
			{
				return false;
			}
		}
	}
}
