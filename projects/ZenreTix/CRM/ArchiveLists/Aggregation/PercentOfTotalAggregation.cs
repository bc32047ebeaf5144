/*
 * Expresses a group's sum as a percentage of a parent instance's sum. AddItem accumulates,
 * SetOutsideValue links the parent that holds the total, and GetAggregatedValue divides one by the
 * other. When no parent is linked, the result is 100.
 */
using System;
using ZenreTix.Analytics.Entities;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
	[AggregationPlugin("Percent")]
	public class PercentOfTotalAggregation : AggregationPluginBase, IAggregationTwoPassPlugin
	{
		public const string PluginName = "Percent";

		private double _theSum;
		private bool _atLeastOneDouble = false;

		private double _lastItem;
		private PercentOfTotalAggregation _parentInstance;

		public override ArchiveColumnData AddItem(ArchiveColumnData item)
		{
			// The flag is overwritten on each call, so it follows the last item only.
			_lastItem = item.GetNumericValue(out _atLeastOneDouble);

			_theSum += _lastItem;

			return item;
		}

		public override ArchiveColumnData GetAggregatedValue()
		{
			double tempResult = 100;  // default value if something is wrong
			if (_parentInstance != null)
			{
				// For example, a group sum of 25 against a parent sum of 200 gives 12.5.
				tempResult = (_theSum / _parentInstance._theSum) * 100;
			}

			if (_atLeastOneDouble)
			{
                return new ArchiveColumnData(CultureDataFormatter.EncodeDouble(tempResult)).SetRawValue(tempResult);
			}
			else
			{
                return new ArchiveColumnData(CultureDataFormatter.EncodeInt((int)tempResult)).SetRawValue((int)tempResult);
			}
		}

		public override String ToString()
		{
			return $"{PluginName}: {_theSum:N0}";
		}

		public void SetOutsideValue(IAggregationTwoPassPlugin parentInstance)
		{
			// Passing an instance of any other type leaves the parent null, so the result falls
			// back to 100.
			_parentInstance = parentInstance as PercentOfTotalAggregation;
		}

		/// <summary>
		/// The new instance's sum starts from the last added item, not the running total, and no
		/// parent link is carried over.
		/// </summary>
		public IAggregationTwoPassPlugin Clone()
		{
			PercentOfTotalAggregation p = new PercentOfTotalAggregation();
			p._theSum = _lastItem;
			p._atLeastOneDouble = _atLeastOneDouble;

			return p;
		}
	}
}
