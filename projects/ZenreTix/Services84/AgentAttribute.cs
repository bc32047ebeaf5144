using System;

namespace ZenreTix.Services84 { 
	#if !__NOATTRIBUTES__
	[AttributeUsage((AttributeTargets.Class | AttributeTargets.Interface))]
	#endif
	public class AgentAttribute : System.Attribute {
		private string _name = "";
		private string _description = "";
		public AgentAttribute(string name, string description) {
			_name = name;
			_description = description;
		}
		public virtual string Name {
			get {
				return _name;
			}
		}

		public virtual string Description {
			get {
				return _description;
			}
		}
	}
}
