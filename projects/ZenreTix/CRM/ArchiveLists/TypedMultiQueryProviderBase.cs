using System.Collections.Generic;
namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base class for typed MultiQueryProviders. 
    /// Use this for MultiQueryProviders with their own specific own ArchiveRow implementation.
    /// </summary>
    public abstract class TypedMultiQueryProviderBase<RowType> : MultiQueryProviderBase, IArchiveTypedProvider<RowType> where RowType : ArchiveRow, new()
    {
        /// <summary>
        /// Base constructor, rarely useful unless combined with the RegistedProvider-attribute
        /// </summary>
        protected TypedMultiQueryProviderBase() : base() { }

        /// <summary>
        /// Constructor that takes the name of a list of archiveproviderplugins,
        /// Can be used without the RegisteredProvider-attribute
        /// </summary>
        /// <param name="providerNames">All the archive provider names, normally a single prodiver, but MultiProviders can tap into the same data source. </param>
        protected TypedMultiQueryProviderBase(params string[] providerNames) : base(providerNames) { }

        /// <summary>
        /// Hides the base GetRows and casts each row. A provider that yields another ArchiveRow
        /// subtype makes the cast throw during enumeration.
        /// </summary>
        public new IEnumerable<RowType> GetRows(string options)
        {
            foreach (ArchiveRow typedRow in GetGenericRows(options))
            {
                yield return (RowType)typedRow;
            }
        }

        private IEnumerable<ArchiveRow> GetGenericRows(string options)
        {
            return base.GetRows(options);
        }

        public string[] GetStandardColumnNames()
        {
            return TypedProviderHelper<RowType>.GetStandardColumnNames();
        }

        /// <summary>
        /// The standard columns of RowType are always included, and the extra names are added after
        /// them without duplicates.
        /// </summary>
        public void SetAdditionalColumns(params string[] additionalColumns)
        {
            base.SetDesiredColumns(TypedProviderHelper<RowType>.AdjustDesiredColumns(additionalColumns));
        }
    }
}
