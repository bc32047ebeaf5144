/*
 * Saves a quote alternative and, when the save moves it to a different quote version, reads the
 * row back so that its sentries can be recalculated.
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
using ZenreTix.CRM.Rows;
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

public class QuoteAlternativeRowImplementation : QuoteAlternativeRow {
    protected internal QuoteAlternativeRowImplementation(QuoteAlternativeRowIdxBase idx) : base(idx) { }

    public override async Task SaveAsync() {
        // The change is detected before base.SaveAsync runs, so the decision reflects the values
        // the row held when the save started.
        var isChangingQuoteVersionId = _currentQuoteVersionId != _persistedQuoteVersionId;
        await base.SaveAsync();
        // The readback is keyed by the alternative's own id. A save that leaves the quote version
        // id unchanged skips it, so plain edits cost no extra read.
        if (isChangingQuoteVersionId) { await this.ReadbackRowForSentryRecalculations<IdxQuoteAlternativeId>(new IdxQuoteAlternativeId(_currentQuoteAlternativeId)); }
    }
}
