using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Marks a class that the class factory creates, and names the instance container
    /// (<see cref="InstanceContainers"/>) that holds its instances.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class SoInjectAttribute : Attribute
    {
        public SoInjectAttribute(string instanceContainer = InstanceContainers.Context)
        {
            InstanceContainer = instanceContainer;
        }

        /// <summary>
        /// Name of the instance container that holds the instances of the class.
        /// </summary>
        public string InstanceContainer { get; private set; }
    }

    /// <summary>
    /// Marks the constructors that the class factory may use; the others are then ignored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class SoInjectConstructorAttribute : Attribute
    {
    }
}
