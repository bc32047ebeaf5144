#region Using

using ZenreTix.FeatureToggles;

using System;

using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.SoEntity;
using ZenreTix.Util;
using ZenreTix.Util.Logging;

#endregion Using

namespace ZenreTix.CRM.ArchiveLists
{
    #region Provider (subfolder of 'Archive/')

    #region class LinksProvider

    /// <summary>
    /// Provides links of all types that match the given restriction.
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class LinksProvider : TypedMultiQueryProviderBase<ArchiveRow>, IArchiveLinksProvider
    {
        /// <summary>
        /// Name of the channel
        /// </summary>
        public const string ProviderName = "Links";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourceAppointmentRestrictionId = "sourceAppointmentRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourceDocumentRestrictionId = "sourceDocumentRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourceSaleRestrictionId = "sourceSaleRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourceProjectRestrictionId = "sourceProjectRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourcePersonRestrictionId = "sourcePersonRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourceContactRestrictionId = "sourceContactRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnSourceSelectionRestrictionId = "sourceSelectionRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationAppointmentRestrictionId = "destinationAppointmentRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationDocumentRestrictionId = "destinationDocumentRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationSaleRestrictionId = "destinationSaleRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationProjectRestrictionId = "destinationProjectRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationURLRestrictionId = "destinationURLRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationPersonRestrictionId = "destinationPersonRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationContactRestrictionId = "destinationContactRestrictionId";

        /// <summary>
        /// Column name, used internally
        /// </summary>
        public const string ColumnDestinationSelectionRestrictionId = "destinationSelectionRestrictionId";

        /// <summary>
        /// The references are kept so SetRestriction can tell, by identity, which link kinds are
        /// still in Providers after dropping.
        /// </summary>
        private IArchiveProvider _appointmentProvider;
        private IArchiveProvider _saleProvider;
        private IArchiveProvider _documentProvider;
        private IArchiveProvider _projectProvider;
        private IArchiveProvider _urlProvider;
        private IArchiveProvider _personProvider;
        private IArchiveProvider _contactProvider;
        private IArchiveProvider _selectionProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public LinksProvider()
        {
            _appointmentProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksAppointments"));

            // Without the sale licence no sales sub-provider is created, and sale links are never
            // listed.
            if (ZenreTix.SoContext.CurrentPrincipal.HasLicense("zenretix.sale"))
                _saleProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksSales"));

            // Without the project licence no project sub-provider is created, and project links
            // are never listed.
            if (ZenreTix.SoContext.CurrentPrincipal.HasLicense("zenretix.project"))
                _projectProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksProject"));

            _documentProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksDocuments"));
            _urlProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksURL"));
            _personProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksPerson"));
            _contactProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksContact"));
            _selectionProvider = AddSubProvider<IArchiveProvider>(ArchiveProviderFactory.Create("LinksSelection"));

            // A sub-provider does not have to accept every restriction, because each one handles a
            // single link kind and restrictions aimed at other kinds are expected.
            RestrictionRequiresAll = false;
        }

        /// <summary>
        /// Sets the restrictions for this provider, overriding base provider to be able to
        /// drop providers that do not support the given restriction while failing if all providers were dropped
        /// </summary>
        /// <param name="restrictions">The restrictions to search for.</param>
        /// <returns></returns>
        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // This already removes sub-providers from Providers before the check below, so the
            // instance is changed even when the check throws.
            bool result = SetRestrictionAndDropUnrestrictedProviders(restrictions);

            // Sale and project fields stay null without their licence and are never in Providers,
            // so they count as dropped here. The check only passes when at least one created
            // sub-provider survived the drop, that is, when some source or destination restriction
            // matched one of them.
            if (Providers.IndexOf(_appointmentProvider) == -1 && Providers.IndexOf(_saleProvider) == -1 && Providers.IndexOf(_documentProvider) == -1 && Providers.IndexOf(_projectProvider) == -1 && Providers.IndexOf(_personProvider) == -1 && Providers.IndexOf(_contactProvider) == -1 && Providers.IndexOf(_selectionProvider) == -1 && Providers.IndexOf(_urlProvider) == -1)
                throw new SoIllegalOperationException("The Links provider should be used with either source or destination restrictions. \n\t" + ParameterBuilder.FormatObjects("\n\t", restrictions));

            // The result of setting the restriction is passed on unchanged once at least one
            // sub-provider remains.
            return result;
        }

        void IArchiveLinksProvider.SetAdditionalLinks(int[] documentIds, int[] saleIds, int[] appointmentIds, int[] projectIds)
        {
            throw new NotSupportedException();
        }
    }
    #endregion class LinksProvider

    #endregion Provider (subfolder of 'Archive/')
}
