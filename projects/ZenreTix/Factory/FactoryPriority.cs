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

        // The names the factories use for the same levels: a High factory is asked before the
        // registered types, any other one after them.

        /// <summary>High: asked before the registered types.</summary>
        Override = High,
        /// <summary>High: asked before the registered types.</summary>
        Primary = High,
        /// <summary>Normal: asked after the registered types.</summary>
        Default = Normal,
        /// <summary>Normal: asked after the registered types.</summary>
        Secondary = Normal,
        /// <summary>Normal: asked after the registered types.</summary>
        Low = Normal,
        /// <summary>Normal: asked after the registered types.</summary>
        Base = Normal,
        /// <summary>Normal: asked after the registered types.</summary>
        Inner = Normal,
        /// <summary>A generated private factory.</summary>
        Private = PrivateGenerated,
    }
}
