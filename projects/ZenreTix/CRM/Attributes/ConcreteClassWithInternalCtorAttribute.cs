using System;

namespace ZenreTix.CRM.Attributes
{
    /// <summary>
    /// Marks a concrete index class of an entity whose base is built only through an internal constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ConcreteClassWithInternalCtorAttribute : Attribute
    {
    }
}
