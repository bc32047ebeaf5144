/*
 * Data contract bundling a source text, an encoding and a culture name with a set of integer ids
 * (contact, person, project, selection, appointment, document, sale, quote line and quote
 * alternative), a product key, custom tags held as a jagged string array, and an optional
 * DocumentEntity. The class only carries these values. ToString(prefix) renders each value on a
 * prefixed line and nests the DocumentEntity one tab deeper.
 */
using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
	[DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	[Serializable]
	public class TemplateVariablesParameters : Carrier
	{
		public TemplateVariablesParameters()
        {}
       
		// DataMembers

		[DataMember]
		public virtual string SourceInput { get; set; }

		[DataMember]
		public virtual GeneratorEncoding Encoding { get; set; }

		[DataMember]
		public virtual string CultureName { get; set; }

		/// <summary>
		/// Each id is a non-nullable Int32, so any id the caller leaves unset stays 0.
		/// </summary>
		[DataMember]
		public virtual Int32 ContactId { get; set; }

		[DataMember]
		public virtual Int32 PersonId { get; set; }

		[DataMember]
		public virtual Int32 ProjectId { get; set; }

		[DataMember]
		public virtual Int32 SelectionId { get; set; }

		[DataMember]
		public virtual Int32 AppointmentId { get; set; }

		[DataMember]
		public virtual Int32 DocumentId { get; set; }

		[DataMember]
		public virtual Int32 SaleId { get; set; }

		[DataMember]
		public virtual Int32 QuoteLineId { get; set; }

		[DataMember]
		public virtual Int32 QuoteAlternativeId { get; set; }

		[DataMember]
		public virtual string ProductKey { get; set; }

		/// <summary>
		/// CustomTags is an array of string arrays; this class does not check the length or content
		/// of the inner arrays.
		/// </summary>
		[DataMember]
		public virtual string[][] CustomTags { get; set; }

		[DataMember]
		public virtual DocumentEntity DocumentEntity { get; set; }



		public override string ToString()
		{            
			return ToString("");
		}

		public String ToString(string prefix)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			if (this.SourceInput != null)
				result.Append(prefix + "SourceInput = " + this.SourceInput.ToString() + " \n");
			else
				result.Append(prefix + "SourceInput = null \n");

			result.Append(prefix + "Encoding = " + this.Encoding.ToString() + " \n");

			if (this.CultureName != null)
				result.Append(prefix + "CultureName = " + this.CultureName.ToString() + " \n");
			else
				result.Append(prefix + "CultureName = null \n");

			result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
			result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
			result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
			result.Append(prefix + "SelectionId = " + this.SelectionId.ToString() + " \n");
			result.Append(prefix + "AppointmentId = " + this.AppointmentId.ToString() + " \n");
			result.Append(prefix + "DocumentId = " + this.DocumentId.ToString() + " \n");
			result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
			result.Append(prefix + "QuoteLineId = " + this.QuoteLineId.ToString() + " \n");
			result.Append(prefix + "QuoteAlternativeId = " + this.QuoteAlternativeId.ToString() + " \n");

			if (this.ProductKey != null)
				result.Append(prefix + "ProductKey = " + this.ProductKey.ToString() + " \n");
			else
				result.Append(prefix + "ProductKey = null \n");

			// Calling ToString() on the jagged array returns its type name, "System.String[][]",
			// so the dump shows that rather than the tags themselves.
			if (this.CustomTags != null)
				result.Append(prefix + "CustomTags = " + this.CustomTags.ToString() + " \n");
			else
				result.Append(prefix + "CustomTags = null \n");

			if (this.DocumentEntity != null)
			{
				result.Append(prefix + "DocumentEntity: \n");
				// DocumentEntity.ToString(string) receives the prefix plus a tab, so the nested
				// document's lines are indented under "DocumentEntity:".
				result.Append(this.DocumentEntity.ToString(prefix + "\t"));
			}
			else
				result.Append(prefix + "DocumentEntity = null \n");

			return result.ToString();
		}
	}
}
