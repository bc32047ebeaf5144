/*
 * Describes one custom field's definition as a data contract: its type, names, label and
 * description, visibility and validation flags, rank and template variable name. It is the base
 * for the FieldInfo classes, which add type-specific default values and settings. Each subclass
 * override of the virtual ToString(prefix) calls this version first and then appends its own
 * lines, so the shared lines always come before the specific ones.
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
    public partial class FieldInfoBase
	{
		#region Constructor
		public FieldInfoBase()
		{
		}
		#endregion

		#region Public properties
#pragma warning disable
		[DataMember()]
		public virtual CustomFieldType FieldType { get; set; }

		[DataMember()]
		public virtual string FieldName { get; set; }

		[DataMember()]
		public virtual string DisplayName { get; set; }

		[DataMember()]
		public virtual string Description { get; set; }

		[DataMember()]
		public virtual string ShortLabel { get; set; }

		[DataMember()]
		public virtual bool HideLabel { get; set; }

		[DataMember()]
		public virtual bool HideField { get; set; }

		[DataMember()]
		public virtual bool IsIndexed { get; set; }

		[DataMember()]
		public virtual bool IsMandatory { get; set; }

		[DataMember()]
		public virtual bool IsReadOnly { get; set; }

		[DataMember()]
		public virtual bool IsExternal { get; set; }

		[DataMember()]
		public virtual int Rank { get; set; }

		[DataMember()]
		public virtual string TemplateVariableName { get; set; }

#pragma warning restore
		#endregion

		#region ToString
		/// <summary>
		/// Returns a string representation of the current object
		/// </summary>
		public override string ToString()
		{
			// ToString(prefix) is virtual, so on a subclass instance this call reaches the
			// override and includes the subclass's lines as well.
			return ToString ("");
		}

		/// <summary>
		/// Returns a string representation of the current object, using the prefix string in front of each line of text
		/// </summary>
		public virtual string ToString (string prefix)
		{
			// Appends thirteen lines in declaration order. String properties print null when unset
			// and booleans print True or False. For a mandatory field with rank 3, the lines
			// include IsMandatory = True and Rank = 3.
			StringBuilder sb = new StringBuilder ();

			// FieldType is a value type, so it needs no null check; it prints as its member name.
			sb.Append (prefix + "FieldType = " + FieldType.ToString() + " \n");
			if (FieldName != null) {
				sb.Append (prefix + "FieldName = " + FieldName.ToString() + " \n");
			} else {
				sb.Append (prefix + "FieldName = null \n");
			}
			if (DisplayName != null) {
				sb.Append (prefix + "DisplayName = " + DisplayName.ToString() + " \n");
			} else {
				sb.Append (prefix + "DisplayName = null \n");
			}
			if (Description != null) {
				sb.Append (prefix + "Description = " + Description.ToString() + " \n");
			} else {
				sb.Append (prefix + "Description = null \n");
			}
			if (ShortLabel != null) {
				sb.Append (prefix + "ShortLabel = " + ShortLabel.ToString() + " \n");
			} else {
				sb.Append (prefix + "ShortLabel = null \n");
			}
			sb.Append (prefix + "HideLabel = " + HideLabel.ToString() + " \n");
			sb.Append (prefix + "HideField = " + HideField.ToString() + " \n");
			sb.Append (prefix + "IsIndexed = " + IsIndexed.ToString() + " \n");
			sb.Append (prefix + "IsMandatory = " + IsMandatory.ToString() + " \n");
			sb.Append (prefix + "IsReadOnly = " + IsReadOnly.ToString() + " \n");
			sb.Append (prefix + "IsExternal = " + IsExternal.ToString() + " \n");
			sb.Append (prefix + "Rank = " + Rank.ToString() + " \n");
			if (TemplateVariableName != null) {
				sb.Append (prefix + "TemplateVariableName = " + TemplateVariableName.ToString() + " \n");
			} else {
				sb.Append (prefix + "TemplateVariableName = null \n");
			}

			return sb.ToString ();
		}

		#endregion
	}
}
