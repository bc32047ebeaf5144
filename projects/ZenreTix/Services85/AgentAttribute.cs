/*
 * Attribute for classes and interfaces that exposes a name and a description through virtual
 * read-only properties, which subclasses can override.
 */
using System;

namespace ZenreTix.Services85
{
    /// <summary>
    /// AllowMultiple keeps its default, so a type can carry this attribute at most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class AgentAttribute : Attribute
    {
        private string _name = "";
        private string _description = "";

        public AgentAttribute(string name, string description)
        {
        }

        public virtual string Name
        {
            get { return _name; }
        }

        public virtual string Description
        {
            get { return _description; }
        }
    }
}
