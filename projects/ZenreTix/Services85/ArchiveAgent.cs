/*
 * Exposes archive (list) queries through the Services85 types by forwarding each call to an inner
 * CRM.Services archive agent. Arguments of Services85 types are converted with the matching
 * converter's FromServices85 before the call, and results are converted back with ToServices85.
 * Strings, ints and int or string arrays pass through unchanged. The class holds no state of its
 * own: paging, sorting and filtering are all decided by the inner agent, so every overload differs
 * only in which inner method it reaches and which values it converts.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
	/// <summary>
	/// AgentBase is given the fully qualified CRM.Services interface, so InnerAgent is typed to
	/// that interface whatever other same-named types are in scope; every method here reads
	/// InnerAgent from the base class.
	/// </summary>
	public class ArchiveAgent : AgentBase<ZenreTix.CRM.Services.IArchiveAgent>, IArchiveAgent, IAgent
	{
		/// <summary>
		/// The default result is built by the inner agent and only converted here, so any defaults
		/// it carries come from the inner implementation.
		/// </summary>
		public ArchiveListResult CreateDefaultArchiveListResult()
		{
			return ArchiveListResultConverter.ToServices85(base.InnerAgent.CreateDefaultArchiveListResult());
		}
		public ActivityFilter GetActivityFilter()
		{
			return ActivityFilterConverter.ToServices85(base.InnerAgent.GetActivityFilter());
		}
		/// <summary>
		/// The filter goes through FromServices85 before it is stored. A later GetActivityFilter
		/// sends it back through ToServices85, so a round trip crosses both converters and keeps
		/// only what they map.
		/// </summary>
		public void SetActivityFilter(ActivityFilter activityFilter)
		{
			base.InnerAgent.SetActivityFilter(ActivityFilterConverter.FromServices85(activityFilter));
		}
		/// <summary>
		/// Returns the inner agent's array reference as is, with no conversion or copy made in this
		/// method.
		/// </summary>
		public int[] GetGroupAssociateIds(int[] groupIds)
		{
			return base.InnerAgent.GetGroupAssociateIds(groupIds);
		}
		public ArchiveConfiguration GetArchiveConfiguration(String guiName, String providerName)
		{
			return ArchiveConfigurationConverter.ToServices85(base.InnerAgent.GetArchiveConfiguration(guiName, providerName));
		}
		/// <summary>
		/// The WithContext overloads match their plain counterparts but also pass a context string
		/// through to the inner agent unchanged, always as the last argument.
		/// </summary>
		public ArchiveConfiguration GetArchiveConfigurationWithContext(String guiName, String providerName, String context)
		{
			return ArchiveConfigurationConverter.ToServices85(base.InnerAgent.GetArchiveConfigurationWithContext(guiName, providerName, context));
		}
		public void SetColumnWidths(String guiName, String[] columnWidths)
		{
			base.InnerAgent.SetColumnWidths(guiName, columnWidths);
		}
		public void SetChosenEntities(String guiName, String providerName, String[] entities)
		{
			base.InnerAgent.SetChosenEntities(guiName, providerName, entities);
		}
		public void SetChosenColumns(String guiName, String providerName, String[] chosenColumns)
		{
			base.InnerAgent.SetChosenColumns(guiName, providerName, chosenColumns);
		}
		/// <summary>
		/// Both the sort-order array and the restriction array are converted before the call, while
		/// columns, entities, page and pageSize are forwarded untouched. No range check is made
		/// here, so a zero or negative page or pageSize reaches the inner agent as given.
		/// </summary>
		public ArchiveListItem[] GetArchiveListByColumns(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, int page, int pageSize)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveListByColumns(providerName, columns, ArchiveOrderByInfoConverter.FromServices85(sortOrder), ArchiveRestrictionInfoConverter.FromServices85(restriction), entities, page, pageSize));
		}
		public ArchiveListItem[] GetArchiveListByColumnsWithContext(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, int page, int pageSize, String context)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveListByColumnsWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices85(sortOrder), ArchiveRestrictionInfoConverter.FromServices85(restriction), entities, page, pageSize, context));
		}
		public ArchiveListItem[] GetArchiveList(String guiName, String providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, int page, int pageSize)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveList(guiName, providerName, ArchiveOrderByInfoConverter.FromServices85(sortOrder), ArchiveRestrictionInfoConverter.FromServices85(restriction), entities, page, pageSize));
		}
		public ArchiveListItem[] GetArchiveListWithContext(String guiName, String providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, int page, int pageSize, String context)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveListWithContext(guiName, providerName, ArchiveOrderByInfoConverter.FromServices85(sortOrder), ArchiveRestrictionInfoConverter.FromServices85(restriction), entities, page, pageSize, context));
		}
		/// <summary>
		/// The WithHeader variants return a single ArchiveListResult, converted with
		/// ArchiveListResultConverter, instead of an ArchiveListItem array; options is passed
		/// through as a raw string.
		/// </summary>
		public ArchiveListResult GetArchiveListByColumnsWithHeader(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, int page, int pageSize, String options)
		{
			return ArchiveListResultConverter.ToServices85(base.InnerAgent.GetArchiveListByColumnsWithHeader(providerName, columns, ArchiveOrderByInfoConverter.FromServices85(sortOrder), ArchiveRestrictionInfoConverter.FromServices85(restriction), entities, page, pageSize, options));
		}
		/// <summary>
		/// Like GetGroupAssociateIds, the provider names are passed back without any conversion.
		/// </summary>
		public System.String[] GetProviderNames()
		{
			return base.InnerAgent.GetProviderNames();
		}
		public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(String providerName, String[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, String[] entities, int page, int pageSize, String options, String context)
		{
			return ArchiveListResultConverter.ToServices85(base.InnerAgent.GetArchiveListByColumnsWithHeaderWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices85(sortOrder), ArchiveRestrictionInfoConverter.FromServices85(restriction), entities, page, pageSize, options, context));
		}
		public ArchiveColumnInfo[] GetAvailableColumns(String providerName, String context)
		{
			return ArchiveColumnInfoConverter.ToServices85(base.InnerAgent.GetAvailableColumns(providerName, context));
		}
		public MDOListItem[] GetAvailableEntities(String providerName, String context)
		{
			return MDOListItemConverter.ToServices85(base.InnerAgent.GetAvailableEntities(providerName, context));
		}
		/// <summary>
		/// The overloads ending in 2 take sort order, restrictions, columns and entities as single
		/// strings. These are forwarded without parsing or conversion, so only the returned items
		/// go through a converter.
		/// </summary>
		public ArchiveListItem[] GetArchiveListByColumns2(String providerName, String columns, String sortOrder, String restrictions, String entities, int page, int pageSize)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveListByColumns2(providerName, columns, sortOrder, restrictions, entities, page, pageSize));
		}
		public ArchiveListItem[] GetArchiveListByColumnsWithContext2(String providerName, String columns, String sortOrder, String restriction, String entities, int page, int pageSize, String context)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveListByColumnsWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, context));
		}
		public ArchiveListItem[] GetArchiveList2(String guiName, String providerName, String sortOrder, String restriction, String entities, int page, int pageSize)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveList2(guiName, providerName, sortOrder, restriction, entities, page, pageSize));
		}
		public ArchiveListItem[] GetArchiveListWithContext2(String guiName, String providerName, String sortOrder, String restriction, String entities, int page, int pageSize, String context)
		{
			return ArchiveListItemConverter.ToServices85(base.InnerAgent.GetArchiveListWithContext2(guiName, providerName, sortOrder, restriction, entities, page, pageSize, context));
		}
		public ArchiveListResult GetArchiveListByColumnsWithHeader2(String providerName, String columns, String sortOrder, String restriction, String entities, int page, int pageSize, String options)
		{
			return ArchiveListResultConverter.ToServices85(base.InnerAgent.GetArchiveListByColumnsWithHeader2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options));
		}
		public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(String providerName, String columns, String sortOrder, String restriction, String entities, int page, int pageSize, String options, String context)
		{
			return ArchiveListResultConverter.ToServices85(base.InnerAgent.GetArchiveListByColumnsWithHeaderWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context));
		}
	}
}
