using System;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using System.Linq;


namespace ZenreTix.CRM.ArchiveLists
{
    #region RestrictionStorageMappingProviderAttribute
    /// <summary>
    /// PluginAttribute for RestrictionStorageMappings
    /// </summary>
    class RestrictionStorageMappingProviderAttribute : ZenreTix.Factory.PrioritizedPluginAttribute
    {
        /// <summary>
        /// Creates a new instance of the RestrictionStorageMappingAttribute
        /// </summary>
        /// <param name="name">The name of the class as a fallback</param>
        public RestrictionStorageMappingProviderAttribute(string name)
            : base(name, typeof(IRestrictionStorageMappingConfiguration), Int32.MaxValue / 2)
        {
        }

        /// <summary>
        /// Creates a new instance of the RestrictionStorageMappingAttribute
        /// </summary>
        /// <param name="name">The name of the class as a fallback</param>
        /// <param name="priority">The priority of the plugin</param>
        public RestrictionStorageMappingProviderAttribute(string name, int priority)
            : base(name, typeof(IRestrictionStorageMappingConfiguration), priority)
        {
        }
    }
    #endregion

    #region RestrictionStoragePluginAttribute
    /// <summary>
    /// Used on classes that implements the IRestrictionStorage interface
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RestrictionStoragePluginAttribute : ZenreTix.Factory.PrioritizedPluginAttribute
    {

        /// <summary>
        /// Creates a new instance of the RestrictionStoragePluginAttribute
        /// </summary>
        /// <param name="name">The name of the class as a fallback</param>
        public RestrictionStoragePluginAttribute(string name)
            : base(name, typeof(IRestrictionStorage), Int32.MaxValue / 2)
        {
        }

        /// <summary>
        /// Creates a new instance of the RestrictionStoragePluginAttribute
        /// </summary>
        /// <param name="name">The name of the class as a fallback</param>
        /// <param name="priority">The priority for the storage plugin</param>
        public RestrictionStoragePluginAttribute(string name, int priority)
            : base(name, typeof(IRestrictionStorage), priority)
        {
        }
    }
    #endregion

    #region RestrictionStorageBase
    /// <summary>
    /// Base for restriction storages: the group and criteria operations throw
    /// NotImplementedException unless a subclass overrides them, and GetRestrictionGroups returns
    /// an empty array.
    /// </summary>
    public abstract class RestrictionStorageBase : IRestrictionStorage
    {
        public string Context { get; set; }

        /// <summary>
        /// Saves restrictions for a provider.
        /// </summary>
        /// <param name="providerName">Name of the archive provider.</param>
        /// <param name="storageKey">Key to where to save the restrictions, for example &quot;UserHomeKey=4&quot;.</param>
        /// <param name="restrictions">List of restrictions to save.</param>
        public abstract void SaveRestrictions(string providerName, string storageKey, params ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Gets restrictions for a provider.
        /// </summary>
        /// <param name="providerName">Name of the archive provider.</param>
        /// <param name="storageKey">Key to where to get the restrictions from, for example &quot;UserHomeKey=4&quot;.</param>
        /// <returns>Array of archive restrictions.</returns>
        public abstract ArchiveRestrictionInfo[] GetRestrictions(string providerName, string storageKey);

        /// <summary>
        /// Gets a list of columns handled by the storage.
        /// </summary>
        /// <param name="providerName">Name of the provider.</param>
        /// <returns>Array of strings with column names.</returns>
        public abstract string[] GetHandledColumns(string providerName);

        /// <summary>
        /// Gets list of restrictions for the provider.
        /// This method gets the restrctions by column name, and should fill inn defaults if the restriction has not been defined earlier.
        /// </summary>
        /// <param name="providerName">Name of the provider.</param>
        /// <param name="storageKey">Key to where to get the restrictions from, for example &quot;UserHomeKey=4&quot;.</param>
        /// <param name="columnNames">Array of column names that should get restrictions.</param>
        /// <returns>List of restrictions for the specified columnNames.</returns>
        public abstract ArchiveRestrictionInfo[] GetSpecifiedRestrictionsWithDefaults(string providerName, string storageKey, params string[] columnNames);

        /// <summary>
        /// Builds an inactive restriction with no display values for a column that has none saved,
        /// recursing once per sub-restriction name of a Saint column.
        /// </summary>
        protected ArchiveRestrictionInfo CreateDefaultRestrictionInfo(string providerName, ArchiveColumnInfo defaultColumn, string defaultRestrictionOperator)
        {
            // A null or empty operator means "use the first operator allowed for the column's
            // restriction type"; if that type has no operators, the operator stays empty.
            if (string.IsNullOrEmpty(defaultRestrictionOperator))
            {
                var operators = RestrictionOperations.GetOperatorsForType(defaultColumn.RestrictionType);
                defaultRestrictionOperator = operators.Length > 0 ? operators[0]._name : string.Empty;
            }

            var defaultRestriction = new ArchiveRestrictionInfo(defaultColumn, defaultRestrictionOperator);
            defaultRestriction.DisplayValues = new string[0];
            defaultRestriction.IsActive = false;
            // The result is discarded; the call is kept only for whatever effect it has on the
            // restriction object.
            defaultRestriction.GetUniqueRestrictionKey();
            // Type defaults are applied after IsActive and DisplayValues are set, so SetDefaults
            // can override them.
            RestrictionOperations.SetDefaults(defaultRestriction);

            //Fill in sub restrictions, if this is a Saint NaV column
            string[] subRestrictionNames = SaintRestrictionExtenderBase.GetSubRestrictionNames(defaultColumn.BaseName);
            // Only Saint columns have sub-restriction names; for a null or empty list,
            // SubRestrictions is left as the constructor set it.
            if (!CollectionOps.IsNullOrEmpty(subRestrictionNames))
            {
                ArchiveRestrictionInfo[] subRestrictions = new ArchiveRestrictionInfo[subRestrictionNames.Length];

                for (int subRestrictionCounter = 0; subRestrictionCounter < subRestrictionNames.Length; subRestrictionCounter++)
                {
                    // Each sub-restriction gets the first operator for its own type, because this
                    // overload passes an empty operator.
                    subRestrictions[subRestrictionCounter] = CreateDefaultRestrictionInfo(providerName, SaintRestrictionExtenderBase.GetSubRestrictionColumnInfo(subRestrictionNames[subRestrictionCounter]));
                }

                defaultRestriction.SubRestrictions = subRestrictions;
            }

            return defaultRestriction;
        }

        /// <summary>
        /// Convenience overload; the operator is picked from the column's restriction type.
        /// </summary>
        protected ArchiveRestrictionInfo CreateDefaultRestrictionInfo(string providerName, ArchiveColumnInfo defaultColumn)
        {
            return CreateDefaultRestrictionInfo(providerName, defaultColumn, String.Empty);
        }

        /// <summary>
        /// The key is parsed as "name=value" pairs joined by '&amp;'. It is zero when no
        /// well-formed pair has a nonzero value, so "UserHomeKey=0" and an empty key both count as
        /// zero. Pieces without exactly one '=' are ignored. A null key throws.
        /// </summary>
        protected bool IsStorageKeyZero(string storageKey)
        {
            string[] values = storageKey.Split('&');

            bool retVal = true;
            foreach (var value in values)
            {
                string[] slice = value.Split('=');
                if (slice.Length == 2 && CultureDataFormatter.ParseEncodedInt(slice[1]) != 0)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Like IsStorageKeyZero, but only positive values count, so "UserHomeKey=-1" gives true.
        /// </summary>
        protected bool IsStorageKeyNegativeOrZero(string storageKey)
        {
            string[] values = storageKey.Split('&');

            bool retVal = true;
            foreach (var value in values)
            {
                string[] slice = value.Split('=');
                if (slice.Length == 2 && CultureDataFormatter.ParseEncodedInt(slice[1]) > 0)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only columns marked CanRestrictBy are included, keyed by column name.
        /// </summary>
        protected static Dictionary<string, ArchiveColumnInfo> GetRestrictionColumns(string providerName, string context)
        {
            var columns = ArchiveProviderFactory.GetAvailableColumns(providerName, context);

            return ArchiveColumnInfoExtensions.ToNameDictionary(item => item.CanRestrictBy, columns);
        }

        protected bool IsSaintColumn(string columnName)
        {
            return SaintRestrictionExtenderBase.IsSaintColumn(columnName);
        }

        /// <summary>
        /// Maps a Saint column to its counter type and main type. Any column not listed throws, so
        /// a new Saint column must be added here.
        /// </summary>
        protected void MapSaintColumn(SaintRestrictionExtenderBase.Columns saintColumn, out SaintRestrictionExtenderBase.CounterType counterType, out SaintRestrictionExtenderBase.MainType mainType, out int skipValues)
        {
            switch (saintColumn)
            {
                case SaintRestrictionExtenderBase.Columns.NumberOfActivities:
                case SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivities:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod:
                case SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod2:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod2:
                case SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod3:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod3:
                    counterType = SaintRestrictionExtenderBase.CounterType.Number;
                    mainType = SaintRestrictionExtenderBase.MainType.Activity;
                    break;
                case SaintRestrictionExtenderBase.Columns.LastActivity:
                case SaintRestrictionExtenderBase.Columns.LastCompletedActivity:
                case SaintRestrictionExtenderBase.Columns.LastDoByActivity:
                    counterType = SaintRestrictionExtenderBase.CounterType.Date;
                    mainType = SaintRestrictionExtenderBase.MainType.Activity;
                    break;
                case SaintRestrictionExtenderBase.Columns.NumberOfSales:
                case SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSales:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod:
                case SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod2:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod2:
                case SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod3:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod3:

                    counterType = SaintRestrictionExtenderBase.CounterType.Number;
                    mainType = SaintRestrictionExtenderBase.MainType.Sale;
                    break;
                case SaintRestrictionExtenderBase.Columns.LastSale:
                case SaintRestrictionExtenderBase.Columns.LastCompletedSale:
                case SaintRestrictionExtenderBase.Columns.LastDoBySale:
                    counterType = SaintRestrictionExtenderBase.CounterType.Date;
                    mainType = SaintRestrictionExtenderBase.MainType.Sale;
                    break;
                case SaintRestrictionExtenderBase.Columns.NumberOfTickets:
                case SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTickets:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod:
                case SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod2:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod2:
                case SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod3:
                case SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod3:
                    counterType = SaintRestrictionExtenderBase.CounterType.Number;
                    mainType = SaintRestrictionExtenderBase.MainType.Ticket;
                    break;
                case SaintRestrictionExtenderBase.Columns.LastTicket:
                case SaintRestrictionExtenderBase.Columns.LastCompletedTicket:
                case SaintRestrictionExtenderBase.Columns.LastDoByTicket:
                    counterType = SaintRestrictionExtenderBase.CounterType.Date;
                    mainType = SaintRestrictionExtenderBase.MainType.Ticket;
                    break;
                case SaintRestrictionExtenderBase.Columns.SaintStatus:
                    counterType = SaintRestrictionExtenderBase.CounterType.Bool;
                    mainType = SaintRestrictionExtenderBase.MainType.Status;
                    break;
                default:
                    throw new SoIllegalOperationException(saintColumn.ToString() + " saint column type is not handled??");
            }

            // skipValues is 3 for Activity (type, direction, intention), 2 for Sale (status,
            // amount class) or Ticket (status, category), and 0 otherwise.
            skipValues = 0;
            if (mainType == SaintRestrictionExtenderBase.MainType.Activity)
            {
                skipValues = 3;
            }
            else if (mainType == SaintRestrictionExtenderBase.MainType.Sale)
            {
                skipValues = 2;
            }
            else if (mainType == SaintRestrictionExtenderBase.MainType.Ticket)
            {
                skipValues = 2;
            }
        }

        public virtual void SaveRestrictionGroup(string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup)
        {
            throw new NotImplementedException();
        }

        public virtual ArchiveRestrictionInfo[] GetRestrictionsForGroup(string providerName, string storageKey, int rank)
        {
            throw new NotImplementedException();
        }

        public virtual ArchiveRestrictionGroup GetRestrictionGroup(string providerName, string storageKey, int rank)
        {
            throw new NotImplementedException();
        }

        public virtual void DeleteRestrictionGroup(string providerName, string storageKey, int rank)
        {
            throw new NotImplementedException();
        }

        public virtual ArchiveRestrictionGroup[] GetRestrictionGroups(string providerName, string storageKey)
        {
            return new ArchiveRestrictionGroup[0];
        }

        public virtual void CopyCriteria(int sourceSearchCriteriaId, int ownerTable, int ownerId)
        {
            throw new NotImplementedException();
        }

        public virtual void DeleteCriteria(string providerName, string storageKey, int groupRank = 0)
        {
            throw new NotImplementedException();
        }
    }
    #endregion
}
