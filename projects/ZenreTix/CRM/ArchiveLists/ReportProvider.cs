/*
 * Turns the search criteria of one report into archive column infos, so a report's criteria can be
 * listed like any archive's columns. The report id arrives as a string in the constructor and is
 * parsed only in GetAvailableColumns. That method creates a ReportCriteriaHelper through
 * ClassFactory and converts each criterion with CriteriaToArchiveColumn. The one entity is named
 * after the provider, and GetReader hands this provider to a wrapper instead of throwing itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Reports only which criteria a report offers; every row, restriction, paging or ordering call
    /// throws.
    /// </summary>
    [ArchiveProvider(ProviderName, ArchiveCachingStyle.Default)]
    public class ReportProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
    {
        public const string ProviderName = "ReportProvider";

        public const string ReportIdDelimiter = ":";

        /// <summary>
        /// Kept exactly as passed; null or non-numeric text is accepted here and only rejected when
        /// columns are requested.
        /// </summary>
        private string _id;
        private SORCriteriaTableInfo _criteriaInfo;

        /// <summary>
        /// The id is kept as a string and parsed only when the columns are asked for.
        /// </summary>
        public ReportProvider(string id)
        {
            _id = id;
            _criteriaInfo = new SORCriteriaTableInfo();
        }

        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            // Int32.TryParse accepts surrounding spaces and a sign, so " 42 " gives 42, while
            // "42:1" or null fails and throws.
            int reportId;
            // A non-numeric id fails here, not when the provider is built.
            if (!Int32.TryParse(_id, out reportId))
            {
                throw new SoException("The report ID for ReportProvider archive provider is not an int");
            }

            // Each criterion becomes a column, so one report's criteria show up as this provider's
            // column list.
            return (ClassFactory.Create<ReportCriteriaHelper>().GetAvailableCriteria(reportId, false)).ConvertAll<ArchiveColumnInfo>(CriteriaToArchiveColumn);
        }

        /// <summary>
        /// Copies each criterion field by field, in the argument order the column constructor
        /// expects; the criterion name becomes the column name.
        /// </summary>
        private ArchiveColumnInfo CriteriaToArchiveColumn(CriteriaInfo info)
        {
            return new ArchiveColumnInfo(info.Name, info.DisplayName, info.DisplayTooltip,
                info.DisplayType, info.CanOrderBy, info.IsVisible, info.Width, info.RestrictionType,
                info.RestrictionListName);
        }

        public List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            // A new list is built on each call, with ProviderName passed as both of its first two
            // arguments.
            return new List<ArchiveRowTypeInfo> { new ArchiveRowTypeInfo(ProviderName, ProviderName, false) };
        }

        public bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // Throws for any input, an empty array included, so this method never returns a value.
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. Therefor you are not able to set any restrictions");
        }

        /// <summary>
        /// The wrapper is given this provider, and GetRows throws, so reading rows through it is
        /// expected to fail.
        /// </summary>
        public virtual IDataReader GetReader(string options)
        {
            return new ProviderToReaderWrapper(this, options);
        }

        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to get rows from this provider, only columns");
        }

        public ArchiveResultInformation GetResultInformation()
        {
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to get rows from this provider, only columns");
        }

        /// <summary>
        /// Close throws as well, so code that closes every provider after use has to skip or catch
        /// this one.
        /// </summary>
        public void Close()
        {
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to close it.");
        }

        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            // Any page size and page number, zero included, throw here.
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to set paging info on this provider.");
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
            // Called with no ids, it still throws.
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to set desired columns on this provider.");
        }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to set order by on this provider.");
        }

        /// <summary>
        /// Entities can't be narrowed; GetAvailableEntities is the only entity member that answers.
        /// </summary>
        public void SetDesiredEntities(params string[] entities)
        {
            throw new SoIllegalOperationException("ReportProvider is meant to be used as a provider for getting the available columns (criteria) for a given report. You are not able to set the desired enities.");
        }
    }
}
