namespace ZenreTix.Factory
{
    /// <summary>
    /// Implicit values 0 to 2 in declaration order.
    /// </summary>
    public enum FactoryPriority
    {
        High,
        Normal,
        PrivateGenerated,
    }
}
