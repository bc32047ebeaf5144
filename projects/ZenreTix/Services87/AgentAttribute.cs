/*
 * Attribute for classes or interfaces that holds a name and description; null constructor
 * arguments become empty strings, so the base getters never return null.
 */
using System;

namespace ZenreTix.Services87
{
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Interface)]
	public class AgentAttribute : Attribute
	{
		string _name  = "";
		string _description = "";

		public AgentAttribute(string name, string description)
		{
			_name = name ?? "";
			_description = description ?? "";
		}

		public virtual string Name
		{
			get{return _name;}
		}

		public virtual string Description
		{
			get{return _description;}
		}
	}
}
