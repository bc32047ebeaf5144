// Stand-in for an ERP system's quote connector, the plug-in a quote connection names (outside code: each ERP brings its
// own; no ERP system can be had here). It is the quote connector plug-in "ErpQuoteConnector", in an assembly loaded as
// the <Factory><DynamicLoad> section loads one (ClassFactory.LoadAssembly). Its ERP is the product register it keeps in
// memory: a product key gives one quote line of that product. Prices, discounts and validation are the connector base
// class's local calculation; it places no order and keeps no addresses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ErpQuoteConnector
{
    [QuoteConnector("ErpQuoteConnector")]
    public class ErpQuoteConnector : QuoteConnectorBase
    {
        private static readonly ProductInfo[] Products =
        {
            new ProductInfo { ERPProductKey = "TORSK-10", Name = "Torsk, 10 kg", Code = "TORSK-10", QuantityUnit = "kasse", UnitCost = 450, UnitListPrice = 600 },
            new ProductInfo { ERPProductKey = "SEI-10", Name = "Sei, 10 kg", Code = "SEI-10", QuantityUnit = "kasse", UnitCost = 300, UnitListPrice = 420 },
        };

        public override PluginResponseInfo InitializeConnection(QuoteConnectionInfo connectionData, UserInfo user, bool isOnTravel,
            Dictionary<string, string> connectionConfigFields, IProductRegisterCache productRegister)
        {
            return new PluginResponseInfo { IsOk = true };
        }

        public override bool CanProvideCapability(string capabilityName)
        {
            return false;
        }

        public override void OnAfterSaveQuote(QuoteAlternativeContextInfo context)
        {
        }

        public override void OnBeforeDeleteQuote(QuoteInfo quote, ISaleInfo sale, IContactInfo contact)
        {
        }

        public override ProductInfo[] FindProduct(QuoteAlternativeContextInfo context, string currencyCode, string userinput, string priceListKey)
        {
            return Products.Where(p => p.Name.IndexOf(userinput ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
        }

        public override ProductInfo GetProduct(QuoteAlternativeContextInfo context, string erpProductKey)
        {
            return Products.FirstOrDefault(p => p.ERPProductKey == erpProductKey);
        }

        public override ProductInfo[] GetProducts(QuoteAlternativeContextInfo context, string[] erpProductKeys)
        {
            return erpProductKeys.Select(key => GetProduct(context, key)).Where(p => p != null).ToArray();
        }

        public override QuoteLineInfo[] GetQuoteLinesFromProduct(QuoteAlternativeContextInfo context, string erpProductKey)
        {
            ProductInfo product = GetProduct(context, erpProductKey);
            if (product == null)
                return new QuoteLineInfo[0];
            var line = new QuoteLineInfo
            {
                ERPProductKey = product.ERPProductKey, Name = product.Name, Code = product.Code, QuantityUnit = product.QuantityUnit,
                UnitCost = product.UnitCost, UnitListPrice = product.UnitListPrice, Quantity = 1,
            };
            return new[] { QuoteCalculation.CalculateValues(line) };
        }
    }
}
