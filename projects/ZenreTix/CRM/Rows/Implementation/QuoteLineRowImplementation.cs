/*
 * Saves a quote line and reads it back for sentry recalculation when the save moves the line to
 * another quote alternative. It also hands parent sentry lookups to the line's quote line sentry.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CentralServices.Data.Capabilities;
using ZenreTix.CentralServices.Globalization.Formatting;
using ZenreTix.CentralServices.OData;
using ZenreTix.CentralServices.OData.Model;
using ZenreTix.CentralServices.OData.Model.EntityBase;
using ZenreTix.Configuration;
using ZenreTix.CRM.AppStore;
using ZenreTix.CRM.Commands;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Persistence;
using ZenreTix.CRM.Quote.Models;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.SoDataCompression;
using ZenreTix.CRM.Utilities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.FeatureToggles;
using ZenreTix.Globalization;
using ZenreTix.Licensing.LicenseDefinition;

// ReSharper disable CheckNamespace
namespace ZenreTix.CRM.Rows.Implementation;

public class QuoteLineRowImplementation : QuoteLineRow {
    protected internal QuoteLineRowImplementation(QuoteLineRowIdxBase idx) : base(idx) { }

    public override async Task SaveAsync() {
        // Detected before base.SaveAsync, so the comparison uses the values the row held when the
        // save began.
        var isChangingQuoteAlternativeId = _currentQuoteAlternativeId != _persistedQuoteAlternativeId;
        await base.SaveAsync();
        // The readback is keyed by the line's own id and is skipped when the alternative id is
        // unchanged.
        if (isChangingQuoteAlternativeId) { await this.ReadbackRowForSentryRecalculations<IdxQuoteLineId>(new IdxQuoteLineId(_currentQuoteLineId)); }
    }

    /// <summary>
    /// Only the first QuoteLineSentry in Sentries receives the lookup. When the row has no such
    /// sentry, the null-conditional call does nothing, and the base implementation is not invoked
    /// either way.
    /// </summary>
    [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "No need to dispose this object since it's already stored in a list and the list itself hasn't been disposed yet")]
    public override void SetParentSentryLookups(ISoDataLookup lookup) {
        Sentries.OfType<QuoteLineSentry>().FirstOrDefault()?.SetParentSentryLookups(lookup);
    }
}
