/*
 * Maps the names of generic MDO list tables to one cache object per table, each holding id, name,
 * tooltip, rank and deleted flag per row. Every table has a sealed-off subclass that only closes
 * MDOListTableCacheTypedBase over that table's TableInfo type. MDOListTableCaches takes a
 * TableInfo, an SoTable or a plain name, always reduces it to a lowercased name, and asks the
 * ICacheManager from ClassFactory for the matching subclass. Callers then read rows through the
 * lookups of MDOListTableCacheBase, which work on two dictionaries that derived types must fill
 * first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// Caching for generic MDO list tables.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableAmountClassCache : MDOListTableCacheTypedBase<AmountClassTableInfo>
    {
        /// <summary>
        /// The constructor only chains to the base constructor; the typed base does all the work
        /// for AmountClassTableInfo. GetCacheForTable reaches this class for any name that
        /// lowercases to "amountclass". The same pattern holds for every class below, so a new list
        /// table needs both a class here and a case in the switch, otherwise its name falls through
        /// to the exception.
        /// </summary>
        public MDOListTableAmountClassCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "associate", e.g. "Associate" or "ASSOCIATE", after invariant
    /// lowercasing.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableAssociateCache : MDOListTableCacheTypedBase<AssociateTableInfo>
    {
        public MDOListTableAssociateCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "business"; closes the typed base over BusinessTableInfo.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableBusinessCache : MDOListTableCacheTypedBase<BusinessTableInfo>
    {
        public MDOListTableBusinessCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "category". This is separate from the "productcategory" case, because
    /// the switch compares whole strings.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableCategoryCache : MDOListTableCacheTypedBase<CategoryTableInfo>
    {
        public MDOListTableCategoryCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "comptr".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableComptrCache : MDOListTableCacheTypedBase<ComptrTableInfo>
    {
        public MDOListTableComptrCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "contint".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableContIntCache : MDOListTableCacheTypedBase<ContIntTableInfo>
    {
        public MDOListTableContIntCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "country"; closes the typed base over CountryTableInfo.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableCountryCache : MDOListTableCacheTypedBase<CountryTableInfo>
    {
        public MDOListTableCountryCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableCreditedCache : MDOListTableCacheTypedBase<CreditedTableInfo>
    {
        public MDOListTableCreditedCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "currency".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableCurrencyCache : MDOListTableCacheTypedBase<CurrencyTableInfo>
    {
        public MDOListTableCurrencyCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "deliveryterms". "deliverytype" maps to the next class, so the two
    /// names stay apart even though they share a prefix.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableDeliveryTermsCache : MDOListTableCacheTypedBase<DeliveryTermsTableInfo>
    {
        public MDOListTableDeliveryTermsCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableDeliveryTypeCache : MDOListTableCacheTypedBase<DeliveryTypeTableInfo>
    {
        public MDOListTableDeliveryTypeCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "doctmpl".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableDocTmplCache : MDOListTableCacheTypedBase<DocTmplTableInfo>
    {
        public MDOListTableDocTmplCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableExtAppCache : MDOListTableCacheTypedBase<ExtAppTableInfo>
    {
        public MDOListTableExtAppCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableIntentCache : MDOListTableCacheTypedBase<IntentTableInfo>
    {
        public MDOListTableIntentCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "mrmrs".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableMrMrsCache : MDOListTableCacheTypedBase<MrMrsTableInfo>
    {
        public MDOListTableMrMrsCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "paymentterms", which is kept separate from "paymenttype" just below.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePaymentTermsCache : MDOListTableCacheTypedBase<PaymentTermsTableInfo>
    {
        public MDOListTablePaymentTermsCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePaymentTypeCache : MDOListTableCacheTypedBase<PaymentTypeTableInfo>
    {
        public MDOListTablePaymentTypeCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePersIntCache : MDOListTableCacheTypedBase<PersIntTableInfo>
    {
        public MDOListTablePersIntCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePersPosCache : MDOListTableCacheTypedBase<PersPosTableInfo>
    {
        public MDOListTablePersPosCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "pmembtype"; a table named "PMembType" lowercases to exactly this key.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePMembTypeCache : MDOListTableCacheTypedBase<PMembTypeTableInfo>
    {
        public MDOListTablePMembTypeCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePriceUnitCache : MDOListTableCacheTypedBase<PriceUnitTableInfo>
    {
        public MDOListTablePriceUnitCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTablePriorityCache : MDOListTableCacheTypedBase<PriorityTableInfo>
    {
        public MDOListTablePriorityCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "prob".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableProbCache : MDOListTableCacheTypedBase<ProbTableInfo>
    {
        public MDOListTableProbCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "productcategory". The three product caches that follow each have their
    /// own key and their own TableInfo type.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableProductCategoryCache : MDOListTableCacheTypedBase<ProductCategoryTableInfo>
    {
        public MDOListTableProductCategoryCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableProductFamilyCache : MDOListTableCacheTypedBase<ProductFamilyTableInfo>
    {
        public MDOListTableProductFamilyCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableProductTypeCache : MDOListTableCacheTypedBase<ProductTypeTableInfo>
    {
        public MDOListTableProductTypeCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableProjStatusCache : MDOListTableCacheTypedBase<ProjStatusTableInfo>
    {
        public MDOListTableProjStatusCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableProjTypeCache : MDOListTableCacheTypedBase<ProjTypeTableInfo>
    {
        public MDOListTableProjTypeCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "quoteapprreason", while "quotedenyreason" goes to the next class.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableQuoteApprReasonCache : MDOListTableCacheTypedBase<QuoteApprReasonTableInfo>
    {
        public MDOListTableQuoteApprReasonCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableQuoteDenyReasonCache : MDOListTableCacheTypedBase<QuoteDenyReasonTableInfo>
    {
        public MDOListTableQuoteDenyReasonCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached only for the exact name "reason". Because the case labels are whole strings,
    /// "reasonsold" and "reasonstalled" never land here.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableReasonCache : MDOListTableCacheTypedBase<ReasonTableInfo>
    {
        public MDOListTableReasonCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableReasonSoldCache : MDOListTableCacheTypedBase<ReasonSoldTableInfo>
    {
        public MDOListTableReasonSoldCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableReasonStalledCache : MDOListTableCacheTypedBase<ReasonStalledTableInfo>
    {
        public MDOListTableReasonStalledCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableRejectReasonCache : MDOListTableCacheTypedBase<RejectReasonTableInfo>
    {
        public MDOListTableRejectReasonCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "relationdefinition"; closes the typed base over
    /// RelationDefinitionTableInfo.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableRelationDefinitionCache : MDOListTableCacheTypedBase<RelationDefinitionTableInfo>
    {
        public MDOListTableRelationDefinitionCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for "saletype" only; "saletypecat" has its own class next.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableSaleTypeCache : MDOListTableCacheTypedBase<SaleTypeTableInfo>
    {
        public MDOListTableSaleTypeCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableSaleTypeCatCache : MDOListTableCacheTypedBase<SaleTypeCatTableInfo>
    {
        public MDOListTableSaleTypeCatCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableSalutationCache : MDOListTableCacheTypedBase<SalutationTableInfo>
    {
        public MDOListTableSalutationCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableSearchCatCache : MDOListTableCacheTypedBase<SearchCatTableInfo>
    {
        public MDOListTableSearchCatCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableSourceCache : MDOListTableCacheTypedBase<SourceTableInfo>
    {
        public MDOListTableSourceCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableStakeholderRoleCache : MDOListTableCacheTypedBase<StakeholderRoleTableInfo>
    {
        public MDOListTableStakeholderRoleCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableSubscriptionUnitCache : MDOListTableCacheTypedBase<SubscriptionUnitTableInfo>
    {
        public MDOListTableSubscriptionUnitCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "tags".
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableTagsCache : MDOListTableCacheTypedBase<TagsTableInfo>
    {
        public MDOListTableTagsCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for "task" only; "taskmenu" maps to the next class.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableTaskCache : MDOListTableCacheTypedBase<TaskTableInfo>
    {
        public MDOListTableTaskCache()
            : base()
        {
        }
    }

    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableTaskMenuCache : MDOListTableCacheTypedBase<TaskMenuTableInfo>
    {
        public MDOListTableTaskMenuCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Reached for the name "udlist". This is the last class the switch can return.
    /// </summary>
    [CacheV2(0)]
    [ExcludeFromCodeCoverage]
    public class MDOListTableUDListCache : MDOListTableCacheTypedBase<UDListTableInfo>
    {
        public MDOListTableUDListCache()
            : base()
        {
        }
    }

    /// <summary>
    /// Retrieve a cache for a table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class MDOListTableCaches
    {
        /// <summary>
        /// Get a cache for the generic MDO list table described by <paramref name="table"/>.
        /// </summary>
        public static MDOListTableCacheBase GetCacheForTable(TableInfo table)
        {
            // Passes on the table's Definition, so all three overloads end in the string version,
            // and the table name alone decides the result.
            return GetCacheForTable(table.Definition);
        }

        /// <summary>
        /// Get a cache for the generic MDO list table described by <paramref name="table"/>.
        /// </summary>
        public static MDOListTableCacheBase GetCacheForTable(SoTable table)
        {
            // Uses only the Name; for example, a table named "PaymentType" is matched below as
            // "paymenttype".
            return GetCacheForTable(table.Name);
        }

        /// <summary>
        /// Get a cache for the generic MDO list table with the specified name.
        /// </summary>
        public static MDOListTableCacheBase GetCacheForTable(string tableName)
        {
            // Invariant lowercasing makes the match case-insensitive and independent of the
            // current culture. A null name throws NullReferenceException here, before it can reach
            // the default case.
            switch (tableName.ToLowerInvariant())
            {
                case "amountclass":
                    // Each case resolves ICacheManager from ClassFactory again and asks it for the
                    // subclass through GetOrCreate. The return type is the common base, so callers
                    // only see the lookups in MDOListTableCacheBase.
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableAmountClassCache>();

                case "associate":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableAssociateCache>();

                case "business":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableBusinessCache>();

                case "category":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableCategoryCache>();

                case "comptr":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableComptrCache>();

                case "contint":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableContIntCache>();

                case "country":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableCountryCache>();

                case "credited":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableCreditedCache>();

                case "currency":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableCurrencyCache>();

                case "deliveryterms":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableDeliveryTermsCache>();

                case "deliverytype":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableDeliveryTypeCache>();

                case "doctmpl":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableDocTmplCache>();

                case "extapp":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableExtAppCache>();

                case "intent":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableIntentCache>();

                case "mrmrs":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableMrMrsCache>();

                case "paymentterms":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePaymentTermsCache>();

                case "paymenttype":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePaymentTypeCache>();

                case "persint":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePersIntCache>();

                case "perspos":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePersPosCache>();

                case "pmembtype":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePMembTypeCache>();

                case "priceunit":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePriceUnitCache>();

                case "priority":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTablePriorityCache>();

                case "prob":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableProbCache>();

                case "productcategory":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableProductCategoryCache>();

                case "productfamily":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableProductFamilyCache>();

                case "producttype":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableProductTypeCache>();

                case "projstatus":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableProjStatusCache>();

                case "projtype":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableProjTypeCache>();

                case "quoteapprreason":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableQuoteApprReasonCache>();

                case "quotedenyreason":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableQuoteDenyReasonCache>();

                case "reason":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableReasonCache>();

                case "reasonsold":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableReasonSoldCache>();

                case "reasonstalled":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableReasonStalledCache>();

                case "rejectreason":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableRejectReasonCache>();

                case "relationdefinition":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableRelationDefinitionCache>();

                case "saletype":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableSaleTypeCache>();

                case "saletypecat":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableSaleTypeCatCache>();

                case "salutation":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableSalutationCache>();

                case "searchcat":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableSearchCatCache>();

                case "source":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableSourceCache>();

                case "stakeholderrole":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableStakeholderRoleCache>();

                case "subscriptionunit":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableSubscriptionUnitCache>();

                case "tags":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableTagsCache>();

                case "task":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableTaskCache>();

                case "taskmenu":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableTaskMenuCache>();

                case "udlist":
                    return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<MDOListTableUDListCache>();

                default:
                    // The message uses the name as passed in, not the lowercased one; "Foo"
                    // produces "Foo is not an MDO list table and there is no cache for it".
                    throw new SoIllegalOperationException(tableName + " is not an MDO list table and there is no cache for it", true);
            }
        }
    }

    /// <summary>
    /// This cache holds ID/Name for the known tables of MDO type list (ex AmountClass, PaymentType, Country etc).
    /// This cache is best used as underlying for an MDO list table cache, for that use the <see cref="MDOListTableCacheTypedBase{TTableDef}"/> class.
    /// </summary>
    public abstract class MDOListTableCacheBase : CacheBaseV2
    {
        /// <summary>
        /// Holds one row of a list table. The setters are internal, so code outside this assembly
        /// can read the values but not change them.
        /// </summary>
        public sealed class MDOCacheElement
        {
            public int Id { get; internal set; }
            public string Name { get; internal set; }
            public string Tooltip { get; internal set; }
            public int Rank { get; internal set; }
            public bool IsDeleted { get; internal set; }
        }

        /// <summary>
        /// Rows keyed by Id. Nothing in this class creates or fills this dictionary, so a derived
        /// type must set it before any lookup; otherwise GetItemById and GetAllItems throw
        /// NullReferenceException.
        /// </summary>
        protected Dictionary<int, MDOCacheElement> _elementsById;
        /// <summary>
        /// Rows keyed by Name, used only by GetItemByName. How names are compared depends on the
        /// comparer given where the dictionary is created.
        /// </summary>
        protected Dictionary<string, MDOCacheElement> _elementsByName;

        /// <summary>
        /// Get an item from the cache by its id.
        /// </summary>
        public MDOCacheElement GetItemById(int id)
        {
            MDOCacheElement element;
            // On a miss, TryGetValue leaves element null, so an unknown id returns null rather
            // than throwing.
            _elementsById.TryGetValue(id, out element);
            return element;
        }

        /// <summary>
        /// Get an item from the cache by its name.
        /// </summary>
        public MDOCacheElement GetItemByName(string name)
        {
            // The null check comes first because Dictionary throws ArgumentNullException for a
            // null key; a null or unknown name returns null.
            if (name != null && _elementsByName.TryGetValue(name, out MDOCacheElement element))
            {
                return element;
            }

            return null;
        }

        /// <summary>
        /// Get a name from the cache, or an empty string if there is none.
        /// </summary>
        public string GetNameById(int id)
        {
            var item = GetItemById(id);
            if (item != null)
            {
                // A row whose Name is null and a missing row both give string.Empty, so this
                // method never returns null; for example, an id absent from the cache yields "".
                if (string.IsNullOrEmpty(item.Name))
                    return string.Empty;

                return item.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get all items from the cache.
        /// </summary>
        public IEnumerable<MDOCacheElement> GetAllItems()
        {
            // Returns the live Values collection of the id dictionary rather than a copy. It also
            // includes rows with IsDeleted set, and it makes no promise about order.
            return _elementsById.Values;
        }
    }
}
