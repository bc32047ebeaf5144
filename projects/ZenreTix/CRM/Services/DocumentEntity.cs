/*
 * Holds one document record as a serializable data contract. It covers identity, authorship and
 * timestamps, text fields, and references to a template, person, associate, contact, project and
 * sale. It also carries user-defined, extra and custom field dictionaries plus publishing and
 * visibility settings, and it implements a set of carrier interfaces. Collections get empty
 * starting values from the constructor and from field initializers. ToString(prefix) walks the
 * members in a fixed order, null-checks references and arrays, and recurses into nested objects
 * with a deeper prefix to build an indented dump.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Documents;

namespace ZenreTix.CRM.Services {
	/// <summary>
	/// Properties representing a number of Documents in the CRM-database.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public partial class DocumentEntity : Carrier, IActivityEntityCarrier, IRelationEntityCarrier, ILinksContainerEntityCarrier, IProjectRelationEntityCarrier, IContactPersonRelationEntityCarrier, IEntityCarrier, IUdefFieldCarrier, IExtraFieldCarrier, IPublishedCarrier, IVisibleForCarrier
	{

		/// <exclude />
		[DataMember]
		public virtual Link[] Links
		{
			get;
			set;
		}

		/// <exclude />
		public DocumentEntity()
		{
			// Only Links is set here; the dictionaries and VisibleFor get their empty values from
			// field initializers. DataContractSerializer runs neither the constructor nor the
			// initializers, so a deserialized entity whose message lacks these members holds null.
			Links = new Link[] { };
		}

		/// <summary>
		/// Primarykey
		/// </summary>
		[DataMember]
		public virtual int DocumentId
		{
			// Plain int, so an entity that was never assigned an id reports 0, both here and in
			// the dump.
			get;
			set;
		}

		/// <summary>
		/// Who updated the Document.
		/// </summary>
		[DataMember]
		public virtual Associate UpdatedBy
		{
			get;
			set;
		}

		/// <summary>
		/// Who created the Document.
		/// </summary>
		[DataMember]
		public virtual Associate CreatedBy
		{
			get;
			set;
		}

		/// <summary>
		/// Attention
		/// </summary>
		[DataMember]
		public virtual String Attention
		{
			get;
			set;
		}

		/// <summary>
		/// Document Header
		/// </summary>
		[DataMember]
		public virtual String Header
		{
			get;
			set;
		}

		/// <summary>
		/// Document Name
		/// </summary>
		[DataMember]
		public virtual String Name
		{
			get;
			set;
		}

		/// <summary>
		/// Our reference.
		/// </summary>
		[DataMember]
		public virtual String OurRef
		{
			get;
			set;
		}

		/// <summary>
		/// Your reference
		/// </summary>
		[DataMember]
		public virtual String YourRef
		{
			get;
			set;
		}

		/// <summary>
		/// CreatedDate
		/// </summary>
		[DataMember]
		public virtual DateTime CreatedDate
		{
			// Holds DateTime.MinValue until assigned, and the dump prints that value as is; the
			// same applies to UpdatedDate and Date.
			get;
			set;
		}

		/// <summary>
		/// UpdatedDate
		/// </summary>
		[DataMember]
		public virtual DateTime UpdatedDate
		{
			get;
			set;
		}

		/// <summary>
		/// Description
		/// </summary>
		[DataMember]
		public virtual String Description
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to DocumentTemplate
		/// </summary>
		[DataMember]
		public virtual DocumentTemplate DocumentTemplate
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Person
		/// </summary>
		[DataMember]
		public virtual Person Person
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Associate
		/// </summary>
		[DataMember]
		public virtual Associate Associate
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Contact
		/// </summary>
		[DataMember]
		public virtual Contact Contact
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Project
		/// </summary>
		[DataMember]
		public virtual Project Project
		{
			get;
			set;
		}

		/// <summary>
		/// Date of the Document
		/// </summary>
		[DataMember]
		public virtual DateTime Date
		{
			get;
			set;
		}

		/// <summary>
		/// External reference
		/// </summary>
		[DataMember]
		public virtual String ExternalRef
		{
			get;
			set;
		}

		/// <summary>
		/// Completed
		/// </summary>
		[DataMember]
		public virtual ActivityStatus Completed
		{
			get;
			set;
		}

		/// <summary>
		/// Number of ActiveLinks
		/// </summary>
		[DataMember]
		public virtual Int32 ActiveLinks
		{
			get;
			set;
		}

		/// <summary>
		/// Type
		/// </summary>
		[DataMember]
		public virtual AppointmentType Type
		{
			get;
			set;
		}

		/// <summary>
		/// LockSemantics
		/// </summary>
		[DataMember]
		public virtual DocumentLockSemantics LockSemantics
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Sale
		/// </summary>
		[DataMember]
		public virtual Sale Sale
		{
			get;
			set;
		}

		/// <summary>
		/// Suggested document identity, can be different from DocumentId if producer uses -1
		/// </summary>
		[DataMember]
		public virtual Int32 SuggestedDocumentId
		{
			get;
			set;
		}

		/// <summary>
		/// Snum
		/// </summary>
		[DataMember]
		public virtual Int32 Snum
		{
			get;
			set;
		}

		/// <summary>
		/// The inline initializer lets UserDefinedFields be used on a new instance without a null
		/// check. The setter stores whatever it is given, null included, and replaces the whole
		/// dictionary rather than merging into it.
		/// </summary>
		StringDictionary _UserDefinedFields = new StringDictionary();

		/// <exclude />
		[DataMember]
		public StringDictionary UserDefinedFields
		{
			get { return _UserDefinedFields; }
			set { _UserDefinedFields = value; }
		}

		/// <summary>
		/// A dictionary separate from the user-defined fields, with the same replace-on-set
		/// behaviour.
		/// </summary>
		StringDictionary _ExtraFields = new StringDictionary();

		/// <exclude />
		[DataMember]
		public StringDictionary ExtraFields
		{
			get { return _ExtraFields; }
			set { _ExtraFields = value; }
		}

		/// <summary>
		/// A third dictionary, independent of the two above, also replaced wholesale by its setter.
		/// </summary>
		StringDictionary _CustomFields = new StringDictionary();

		/// <exclude />
		[DataMember]
		public StringDictionary CustomFields
		{
			get { return _CustomFields; }
			set { _CustomFields = value; }
		}

		/// <exclude />
		DateTime _PublishEventDate;
		/// <summary>
		/// The publishing members keep their values in explicit backing fields; an unset date field
		/// holds DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime PublishEventDate { get { return _PublishEventDate; } set { _PublishEventDate = value; } }
		/// <exclude />
		DateTime _PublishTo;
		[DataMember]
		public DateTime PublishTo { get { return _PublishTo; } set { _PublishTo = value; } }
		/// <exclude />
		DateTime _PublishFrom;
		[DataMember]
		public DateTime PublishFrom { get { return _PublishFrom; } set { _PublishFrom = value; } }
		/// <exclude />
		bool _IsPublished;
		/// <summary>
		/// False until set.
		/// </summary>
		[DataMember]
		public bool IsPublished { get { return _IsPublished; } set { _IsPublished = value; } }
		/// <exclude />
		VisibleFor[] _VisibleFor = new VisibleFor[] { };
		/// <summary>
		/// Starts as an empty array like the other collections. The dump below leaves out
		/// VisibleFor, the publishing members and the three field dictionaries, so inspect these
		/// directly when debugging.
		/// </summary>
		[DataMember]
		public VisibleFor[] VisibleFor { get { return _VisibleFor; } set { _VisibleFor = value; } }

		/// <exclude />
		public override string ToString()
		{
			// With an empty prefix, top-level lines are unindented and nested objects start one
			// tab in.
			return ToString("");
		}

		public string ToString(string prefix)
		{
			// Output order follows the statements below, not the order of declaration: DocumentId
			// comes first, Links comes after Type, and LockSemantics, Sale, SuggestedDocumentId
			// and Snum come last. Each scalar line has the form prefix + name + " = " + value + "
			// \n".
			StringBuilder builder = new StringBuilder();
			builder.Append(prefix);
			builder.Append("DocumentId = " + DocumentId.ToString() + " \n");
			// If the reference is present, the dump writes a "Name: " header and then the object's
			// own dump at prefix plus a tab; if absent, a single "Name = null " line. For prefix
			// "\t", a present UpdatedBy yields "\tUpdatedBy: " followed by its lines at "\t\t".
			if (UpdatedBy != null)
			{
				builder.Append(prefix);
				builder.Append("UpdatedBy: \n");
				builder.Append(UpdatedBy.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("UpdatedBy = null \n");
			}
			if (CreatedBy != null)
			{
				builder.Append(prefix);
				builder.Append("CreatedBy: \n");
				builder.Append(CreatedBy.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("CreatedBy = null \n");
			}
			// A string member prints its value directly and a null one prints "null", so an empty
			// string and null look different in the dump.
			if (Attention != null)
				builder.Append(prefix + "Attention = " + Attention.ToString() + " \n");
			else
				builder.Append(prefix + "Attention = null \n");
			if (Header != null)
				builder.Append(prefix + "Header = " + Header.ToString() + " \n");
			else
				builder.Append(prefix + "Header = null \n");
			if (Name != null)
				builder.Append(prefix + "Name = " + Name.ToString() + " \n");
			else
				builder.Append(prefix + "Name = null \n");
			if (OurRef != null)
				builder.Append(prefix + "OurRef = " + OurRef.ToString() + " \n");
			else
				builder.Append(prefix + "OurRef = null \n");
			if (YourRef != null)
				builder.Append(prefix + "YourRef = " + YourRef.ToString() + " \n");
			else
				builder.Append(prefix + "YourRef = null \n");
			// Dates are formatted by DateTime.ToString(), which follows the current thread
			// culture.
			builder.Append(prefix + "CreatedDate = " + CreatedDate.ToString() + " \n");
			builder.Append(prefix + "UpdatedDate = " + UpdatedDate.ToString() + " \n");
			if (Description != null)
				builder.Append(prefix + "Description = " + Description.ToString() + " \n");
			else
				builder.Append(prefix + "Description = null \n");
			// this. makes it explicit that the property, not the type with the same name, is being
			// read; Person, Associate, Contact, Project and Sale follow the same pattern.
			if (this.DocumentTemplate != null)
			{
				builder.Append(prefix);
				builder.Append("DocumentTemplate: \n");
				builder.Append(this.DocumentTemplate.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("DocumentTemplate = null \n");
			}
			if (this.Person != null)
			{
				builder.Append(prefix);
				builder.Append("Person: \n");
				builder.Append(this.Person.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Person = null \n");
			}
			if (this.Associate != null)
			{
				builder.Append(prefix);
				builder.Append("Associate: \n");
				builder.Append(this.Associate.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Associate = null \n");
			}
			if (this.Contact != null)
			{
				builder.Append(prefix);
				builder.Append("Contact: \n");
				builder.Append(this.Contact.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Contact = null \n");
			}
			if (this.Project != null)
			{
				builder.Append(prefix);
				builder.Append("Project: \n");
				builder.Append(this.Project.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Project = null \n");
			}
			builder.Append(prefix + "Date = " + Date.ToString() + " \n");
			if (ExternalRef != null)
				builder.Append(prefix + "ExternalRef = " + ExternalRef.ToString() + " \n");
			else
				builder.Append(prefix + "ExternalRef = null \n");
			// Completed, Type and LockSemantics are printed through their own ToString without a
			// null check.
			builder.Append(prefix + "Completed = " + Completed.ToString() + " \n");
			builder.Append(prefix + "ActiveLinks = " + ActiveLinks.ToString() + " \n");
			builder.Append(prefix + "Type = " + Type.ToString() + " \n");
			// A Length header comes first. Then each element gets an index header at prefix plus
			// two spaces and its own dump at prefix plus two spaces and a tab. Elements are not
			// null-checked, and a null array prints "Links = null" with no space before the
			// newline.
			if (Links != null)
			{
				builder.Append(prefix + "Links (Length = " + Links.Length.ToString() + "): \n");
				for (Int32 i0 = 0; i0 < Links.Length; i0++)
				{
					builder.Append(prefix + "  Links[" + i0.ToString() + "]: \n");
					builder.Append(Links[i0].ToString(prefix + "  \t"));
				}
			}
			else
				builder.Append(prefix + "Links = null\n");
			builder.Append(prefix + "LockSemantics = " + LockSemantics.ToString() + " \n");
			if (this.Sale != null)
			{
				builder.Append(prefix);
				builder.Append("Sale: \n");
				builder.Append(this.Sale.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Sale = null \n");
			}
			builder.Append(prefix + "SuggestedDocumentId = " + SuggestedDocumentId.ToString() + " \n");
			builder.Append(prefix + "Snum = " + Snum.ToString() + " \n");
			return builder.ToString();
		}
	}
}
