using System;

namespace ZenreTix.Security
{
    /// <summary>
    /// Tags a class with the guid of the access-control entry that covers it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, Inherited = false)]
    public sealed class AccessControlGuidAttribute : Attribute
    {
        public AccessControlGuidAttribute(string guid)
        {
            Guid = new Guid(guid);
        }

        public Guid Guid { get; }
    }
}
