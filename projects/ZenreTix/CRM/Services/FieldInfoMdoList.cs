using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoMdoList : FieldInfoBase
	{
		#region Constructor
		public FieldInfoMdoList()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual int DefaultValue { get; set; }

		[DataMember()]
		public virtual string MdoListName { get; set; }

#pragma warning restore
		#endregion

		#region ToString
		/// <summary>
		/// Returns a string representation of the current object
		/// </summary>
		public override string ToString()
		{
			return ToString ("");
		}

		/// <summary>
		/// Returns a string representation of the current object, using the prefix string in front of each line of text
		/// </summary>
		public override string ToString (string prefix)
		{
			StringBuilder sb = new StringBuilder ();

			// Base lines first, then the integer default, then the list name or "= null".
			sb.Append (base.ToString (prefix));

			sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			if (MdoListName != null) {
				sb.Append (prefix + "MdoListName = " + MdoListName.ToString() + " \n");
			} else {
				sb.Append (prefix + "MdoListName = null \n");
			}

			return sb.ToString ();
		}

		#endregion
	}
}
