/*
 * Extends the shared field description with the settings of a relation field: an integer default
 * value, a target table and label, a drop-down flag and a list name. Its ToString(prefix) prints
 * the base lines first and then these five, all under the same prefix.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [DataContractAttribute (Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable()]
    public partial class FieldInfoRelation : FieldInfoBase
	{
		#region Constructor
		public FieldInfoRelation()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual int DefaultValue { get; set; }

		[DataMember()]
		public virtual string TargetTable { get; set; }

		[DataMember()]
		public virtual string TargetLabel { get; set; }

		[DataMember()]
		public virtual bool UseDropDown { get; set; }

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

			// Passing the same prefix keeps base and subclass lines at one indentation level, so
			// the caller sees one flat block.
			sb.Append (base.ToString (prefix));

			// DefaultValue is an int, so an unset value prints as 0 rather than null.
			sb.Append (prefix + "DefaultValue = " + DefaultValue.ToString() + " \n");
			if (TargetTable != null) {
				sb.Append (prefix + "TargetTable = " + TargetTable.ToString() + " \n");
			} else {
				sb.Append (prefix + "TargetTable = null \n");
			}
			if (TargetLabel != null) {
				sb.Append (prefix + "TargetLabel = " + TargetLabel.ToString() + " \n");
			} else {
				sb.Append (prefix + "TargetLabel = null \n");
			}
			// UseDropDown prints as True or False.
			sb.Append (prefix + "UseDropDown = " + UseDropDown.ToString() + " \n");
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
