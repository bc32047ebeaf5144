using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Services
{

	/// <summary>
	///
	/// TypicalSearch
	/// 
	/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
	///   
	/// This is a class generated from the DoddleOutput.xsl stylesheet.
	/// Any changes made to this file manually will be lost next time the file is regenerated.
	/// 
	/// </summary>

	[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public class TypicalSearch : Carrier{
		/// <summary>
		/// RestrictionGroups starts as an empty array, so a fresh instance prints a length of 0,
		/// not null.
		/// </summary>
		public TypicalSearch() {}


		//
		// RestrictionGroups property
		//
		[DataMember]
		public virtual ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] RestrictionGroups {get; set;} = new ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[0];

		//
		// TypicalSearchId property
		//
		[DataMember]
		public virtual int TypicalSearchId {get; set;}

		//
		// Title property
		//
		[DataMember]
		public virtual string Title {get; set;}

		//
		// Tooltip property
		//
		[DataMember]
		public virtual string Tooltip {get; set;}

		//
		// EntityName property
		//
		[DataMember]
		public virtual string EntityName
		{ 
			get; set;
		}
		//
		// IsEntityDefault property
		//
		[DataMember]
		public virtual short IsEntityDefault {get; set;}

		//
		// IncludePerson property
		//
		[DataMember]
		public virtual short IncludePerson {
			get; set;
		}
		//
		// Source property
		//
		[DataMember]
		public virtual string Source
		{ 
			get; set;
		}
		//
		// VersionNumber property
		//
		[DataMember]
		public virtual int VersionNumber {get; set;}


		/// <summary>
		/// Returns a string with the content of the carrier.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString() {
			return ToString("");
		}

		/// <summary>
		/// Returns a string with the content of the carrier.
		/// </summary>
		/// <param name="prefix">Prefix to print first</param>
		/// <returns>string</returns>
		public string ToString(string prefix) {
			// IsEntityDefault and IncludePerson are shorts, so they print as numbers rather than
			// True or False.
			StringBuilder str = new StringBuilder();

			// The order printed differs from the order of declaration: RestrictionGroups is
			// written last even though it is declared first.
			str.Append(prefix + "TypicalSearchId = " + this.TypicalSearchId.ToString() + " \n");
			if(this.Title != null) {
				str.Append(prefix + "Title = " + this.Title.ToString() + " \n");
			}
			else {
				str.Append(prefix + "Title = null \n");
			}

			if(this.Tooltip != null) {
				str.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
			}
			else {
				str.Append(prefix + "Tooltip = null \n");
			}

			if(this.EntityName != null) {
				str.Append(prefix + "EntityName = " + this.EntityName.ToString() + " \n");
			}
			else {
				str.Append(prefix + "EntityName = null \n");
			}
			str.Append(prefix + "IsEntityDefault = " + this.IsEntityDefault.ToString() + " \n");
			str.Append(prefix + "IncludePerson = " + this.IncludePerson.ToString() + " \n");
			if(this.Source != null) {
				str.Append(prefix + "Source = " + this.Source.ToString() + " \n");
			}
			else {
				str.Append(prefix + "Source = null \n");
			}
			str.Append(prefix + "VersionNumber = " + this.VersionNumber.ToString() + " \n");

			// A null array is still possible after a setter call or deserialization, and it prints
			// as "RestrictionGroups = null" with no space before the newline.
			if(this.RestrictionGroups != null) {
				str.Append(prefix + "RestrictionGroups (Length = " + this.RestrictionGroups.Length + "): \n");
				for(int i = 0; i < this.RestrictionGroups.Length; ++i) {
					str.Append(prefix + "  RestrictionGroups[" + i + "]: \n");
					// Each element's ToString(prefix) is called with the prefix plus two spaces
					// and a tab, so nested lines sit one level deeper; a null element in the array
					// throws here.
					str.Append(this.RestrictionGroups[i].ToString(prefix + "  \t"));
				}
			}
			else {
				str.Append(prefix + "RestrictionGroups = null\n");
			}

			return str.ToString();
		}

	};

}
