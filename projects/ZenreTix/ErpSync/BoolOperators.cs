/*
 * Operator strings for ERP sync comparisons; only equality is defined.
 */
namespace ZenreTix.ErpSync
{
    public static class BoolOperators
    {
        public const string EQUALS = "=";
    }
}
