/*
 * Says which total, discount or earning value is overridden, as held in
 * ICalculationTarget.UserValueOverride.
 */
namespace ZenreTix.CRM
{
    public enum ValueOverrideInfo
    {
        None,
        OverrideTotal,
        OverrideDiscountPercent,
        OverrideDiscountAmount,
        OverrideEarningPercent,
        OverrideEarningAmount
    }
}
