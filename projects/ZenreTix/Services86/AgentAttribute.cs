/*
 * A marker attribute for classes and interfaces that exposes a name and a description through
 * read-only virtual properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86
{
	/// <summary>
	/// AgentAttributes
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class AgentAttribute : Attribute
    {
        /// <summary>
        /// Both backing fields start as empty strings and the constructor body leaves them
        /// untouched, so the getters return "" unless a subclass overrides the virtual properties.
        /// </summary>
        private string _name         = "";
        private string _description  = "";

        /// <summary>
        /// The name and description arguments are not stored anywhere in this body.
        /// </summary>
        public AgentAttribute(string name, string description)
        {
        }

        /// <summary>
        /// name
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        public virtual string Description
        {
            get
            {
                return _description;
            }
        }
    }
} // end namespace ZenreTix.Services86
