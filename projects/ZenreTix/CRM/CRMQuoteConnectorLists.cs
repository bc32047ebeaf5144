namespace ZenreTix.CRM
{
    /// <summary>
    /// Names of the lookup lists a quote connector is asked for through GetQuoteList; the values
    /// are the keys passed over the wire, so renaming one breaks existing connectors.
    /// </summary>
    public static class CRMQuoteConnectorLists
    {
        // product categories
        public const string ProductCategory = "productcategory";

        // product families
        public const string ProductFamily = "productfamily";

        // product types
        public const string ProductType = "producttype";

        // payment terms
        public const string PaymentTerms = "paymentterms";

        // payment type
        public const string PaymentType = "paymenttype";

        // the shipping terms
        public const string DeliveryTerms = "deliveryterms";

        // shipping type
        public const string DeliveryType = "deliverytype";
    }
}
