/*
 * Saves a quote version and, when the save moves it under a different quote, reads the row back so
 * that its sentries can be recalculated.
 */
using System;
using System.Diagnostics.CodeAnalysis;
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
using ZenreTix.CRM.Rows.Implementation;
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

public class QuoteVersionRowImplementation : QuoteVersionRow {
    protected internal QuoteVersionRowImplementation(QuoteVersionRowIdxBase idx) : base(idx) { }

    public override async Task SaveAsync() {
        // Captured before base.SaveAsync, so the decision reflects the values the row held when
        // the save began, whatever the base save does to them.
        var isChangingQuoteId = _currentQuoteId != _persistedQuoteId;
        await base.SaveAsync();
        // The readback is keyed by the version's own id and happens only when the quote id differs
        // from the persisted one.
        if (isChangingQuoteId) { await this.ReadbackRowForSentryRecalculations<IdxQuoteVersionId>(new IdxQuoteVersionId(_currentQuoteVersionId)); }
    }
}
