namespace ZenreTix.Services86
{
    [Agent("Tooltips Agent", "Interface for the Tooltips Agent. Tooltip system, hint to text transformation")]
    public interface ITooltipsAgent : IAgent
    {
        string GetTooltip(string tooltipHint);
    }
}
