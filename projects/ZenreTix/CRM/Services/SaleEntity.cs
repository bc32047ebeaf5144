/*
 * Holds one sale record as a serializable data contract. It covers amount, earnings, probability,
 * status and several dates, and references to an appointment, associates, contact, person and
 * project. It also references lookup values such as currency, competitor, rating, reason, source
 * and sale type. Links, stakeholders, three field dictionaries, and publishing and visibility
 * settings complete the record. The constructor and field initializers give each of these
 * collections an empty starting value. Callers and the serializer read and write the properties
 * directly. ToString(prefix) emits an indented dump with one value per line in a fixed order,
 * null-checking references and arrays and recursing into nested objects one level deeper each
 * time.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// Properties representing a number of Sale data objects in the CRM-database.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public partial class SaleEntity : Carrier, IRelationEntityCarrier, ILinksContainerEntityCarrier, IProjectRelationEntityCarrier, IContactPersonRelationEntityCarrier, IEntityCarrier, IUdefFieldCarrier, IExtraFieldCarrier, IPublishedCarrier, IVisibleForCarrier
	{

		/// <exclude />
		[DataMember]
		public virtual Link[] Links
		{
			get;
			set;
		}

		/// <exclude />
		[DataMember]
		public virtual SaleStakeholder[] SaleStakeholders
		{
			get;
			set;
		}

		/// <exclude />
		public SaleEntity()
		{
			// Both arrays start empty, so a new sale reports Length 0. DataContractSerializer
			// skips constructors and field initializers, so a deserialized sale whose message
			// lacks these members holds null; ToString handles that case.
			Links = new Link[] { };
			SaleStakeholders = new SaleStakeholder[] { };
		}

		/// <summary>
		/// Reference to Appointment
		/// </summary>
		[DataMember]
		public virtual Appointment Appointment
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
		/// Who updated the sale.
		/// </summary>
		[DataMember]
		public virtual Associate UpdatedBy
		{
			get;
			set;
		}

		/// <summary>
		/// Who created the sale.
		/// </summary>
		[DataMember]
		public virtual Associate CreatedBy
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
		/// Note for sale
		/// </summary>
		[DataMember]
		public virtual String SaleText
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
		/// Reference to Currency
		/// </summary>
		[DataMember]
		public virtual Currency Currency
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Competitor
		/// </summary>
		[DataMember]
		public virtual Competitor Competitor
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Credited
		/// </summary>
		[DataMember]
		public virtual Credited Credited
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Rating
		/// </summary>
		[DataMember]
		public virtual Rating Rating
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Reason
		/// </summary>
		[DataMember]
		public virtual Reason Reason
		{
			get;
			set;
		}

		/// <summary>
		/// Reference to Source
		/// </summary>
		[DataMember]
		public virtual Source Source
		{
			get;
			set;
		}

		/// <summary>
		/// Status
		/// </summary>
		[DataMember]
		public virtual SaleStatus Status
		{
			get;
			set;
		}

		/// <summary>
		/// Saledate
		/// </summary>
		[DataMember]
		public virtual DateTime Saledate
		{
			get;
			set;
		}

		/// <summary>
		/// Amount
		/// </summary>
		[DataMember]
		public virtual Double Amount
		{
			// Double, so the dump formats it with the current culture: 1234.5 prints as "1234.5"
			// where the decimal separator is a point and "1234,5" where it is a comma.
			get;
			set;
		}

		/// <summary>
		/// Primarykey for the Sale
		/// </summary>
		[DataMember]
		public virtual Int32 SaleId
		{
			// An unassigned sale reports 0 here and in the dump.
			get;
			set;
		}

		/// <summary>
		/// Earned value
		/// </summary>
		[DataMember]
		public virtual Double Earning
		{
			get;
			set;
		}

		/// <summary>
		/// Earned value (%)
		/// </summary>
		[DataMember]
		public virtual Double EarningPercent
		{
			get;
			set;
		}

		/// <summary>
		/// Name of sale.
		/// </summary>
		[DataMember]
		public virtual String Heading
		{
			get;
			set;
		}

		/// <summary>
		/// Sales number.
		/// </summary>
		[DataMember]
		public virtual String Number
		{
			// Kept as text, not as a number, so leading zeros or letters survive unchanged; null
			// prints as "Number = null ".
			get;
			set;
		}

		/// <summary>
		/// The probability that the sale in successful. A number between 0 and 100.
		/// </summary>
		[DataMember]
		public virtual Int16 Probability
		{
			// The auto-property stores any Int16 value as given, so the 0 to 100 range depends on
			// whoever assigns it.
			get;
			set;
		}

		/// <summary>
		/// CreatedDate
		/// </summary>
		[DataMember]
		public virtual DateTime CreatedDate
		{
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
		/// Status of accosiated to do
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
		/// Next duedate
		/// </summary>
		[DataMember]
		public virtual DateTime NextDueDate
		{
			// Holds DateTime.MinValue until assigned, like the other DateTime members here,
			// including ReopenDate.
			get;
			set;
		}

		/// <summary>
		/// Post it
		/// </summary>
		[DataMember]
		public virtual String Postit
		{
			get;
			set;
		}

		/// <summary>
		/// SaleType
		/// </summary>
		[DataMember]
		public virtual SaleType SaleType
		{
			get;
			set;
		}

		/// <summary>
		/// ReasonSold
		/// </summary>
		[DataMember]
		public virtual ReasonSold ReasonSold
		{
			get;
			set;
		}

		/// <summary>
		/// ReasonStalled
		/// </summary>
		[DataMember]
		public virtual ReasonStalled ReasonStalled
		{
			get;
			set;
		}

		/// <summary>
		/// When the sale is to be reopened
		/// </summary>
		[DataMember]
		public virtual DateTime ReopenDate
		{
			get;
			set;
		}

		/// <summary>
		/// Number of ActiveErpLinks
		/// </summary>
		[DataMember]
		public virtual Int32 ActiveErpLinks
		{
			get;
			set;
		}

		/// <exclude />
		StringDictionary _UserDefinedFields = new StringDictionary();
		/// <summary>
		/// The dictionary lives in a private field initialized inline, so it is usable on a new
		/// instance. The setter replaces it wholesale and accepts null.
		/// </summary>
		[DataMember]
		public StringDictionary UserDefinedFields { get { return _UserDefinedFields; } set { _UserDefinedFields = value; } }

		/// <exclude />
		StringDictionary _ExtraFields = new StringDictionary();
		/// <summary>
		/// A dictionary separate from UserDefinedFields, with the same replace-on-set behaviour.
		/// </summary>
		[DataMember]
		public StringDictionary ExtraFields { get { return _ExtraFields; } set { _ExtraFields = value; } }

		/// <exclude />
		StringDictionary _CustomFields = new StringDictionary();
		/// <summary>
		/// A third independent dictionary, also replaced wholesale by its setter.
		/// </summary>
		[DataMember]
		public StringDictionary CustomFields { get { return _CustomFields; } set { _CustomFields = value; } }

		/// <exclude />
		DateTime _PublishEventDate;
		/// <summary>
		/// The publishing members use explicit backing fields; unset dates are DateTime.MinValue
		/// and IsPublished is false.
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
		[DataMember]
		public bool IsPublished { get { return _IsPublished; } set { _IsPublished = value; } }
		/// <exclude />
		VisibleFor[] _VisibleFor = new VisibleFor[] { };
		/// <summary>
		/// Starts as an empty array. The dump below leaves out VisibleFor, the publishing members
		/// and the field dictionaries, so inspect them directly.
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
			// The sequence of statements fixes the output order, not the order of declaration.
			// Appointment comes first, then associates, contact, project, SaleText and person,
			// then the lookups, the scalars and Links. NextDueDate, Postit, the sale-type and
			// reason lookups, ReopenDate and SaleStakeholders follow, with ActiveErpLinks last.
			StringBuilder builder = new StringBuilder();
			// If the reference is present, the dump writes a "Name: " header and then the object's
			// dump one tab deeper; if absent, a single "Name = null " line. For prefix "", a
			// present Appointment prints "Appointment: " and then its lines prefixed with "\t".
			if (this.Appointment != null)
			{
				builder.Append(prefix);
				builder.Append("Appointment: \n");
				builder.Append(this.Appointment.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Appointment = null \n");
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
			if (SaleText != null)
				builder.Append(prefix + "SaleText = " + SaleText.ToString() + " \n");
			else
				builder.Append(prefix + "SaleText = null \n");
			// Person comes after SaleText, not next to Contact, so anything that parses or
			// compares dumps depends on this position.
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
			if (this.Currency != null)
			{
				builder.Append(prefix);
				builder.Append("Currency: \n");
				builder.Append(this.Currency.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Currency = null \n");
			}
			if (this.Competitor != null)
			{
				builder.Append(prefix);
				builder.Append("Competitor: \n");
				builder.Append(this.Competitor.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Competitor = null \n");
			}
			if (this.Credited != null)
			{
				builder.Append(prefix);
				builder.Append("Credited: \n");
				builder.Append(this.Credited.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Credited = null \n");
			}
			if (this.Rating != null)
			{
				builder.Append(prefix);
				builder.Append("Rating: \n");
				builder.Append(this.Rating.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Rating = null \n");
			}
			if (this.Reason != null)
			{
				builder.Append(prefix);
				builder.Append("Reason: \n");
				builder.Append(this.Reason.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Reason = null \n");
			}
			if (this.Source != null)
			{
				builder.Append(prefix);
				builder.Append("Source: \n");
				builder.Append(this.Source.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("Source = null \n");
			}
			// Status and the numeric values are printed without null checks. Saledate and the
			// doubles use the current culture's formatting.
			builder.Append(prefix + "Status = " + Status.ToString() + " \n");
			builder.Append(prefix + "Saledate = " + Saledate.ToString() + " \n");
			builder.Append(prefix + "Amount = " + Amount.ToString() + " \n");
			builder.Append(prefix + "SaleId = " + SaleId.ToString() + " \n");
			builder.Append(prefix + "Earning = " + Earning.ToString() + " \n");
			builder.Append(prefix + "EarningPercent = " + EarningPercent.ToString() + " \n");
			if (Heading != null)
				builder.Append(prefix + "Heading = " + Heading.ToString() + " \n");
			else
				builder.Append(prefix + "Heading = null \n");
			if (Number != null)
				builder.Append(prefix + "Number = " + Number.ToString() + " \n");
			else
				builder.Append(prefix + "Number = null \n");
			// Printed as the raw Int16 value, for example "Probability = 75 ".
			builder.Append(prefix + "Probability = " + Probability.ToString() + " \n");
			builder.Append(prefix + "CreatedDate = " + CreatedDate.ToString() + " \n");
			builder.Append(prefix + "UpdatedDate = " + UpdatedDate.ToString() + " \n");
			builder.Append(prefix + "Completed = " + Completed.ToString() + " \n");
			builder.Append(prefix + "ActiveLinks = " + ActiveLinks.ToString() + " \n");
			// With two links and prefix "", this writes "Links (Length = 2): " and then "
			// Links[0]: ", followed by the first link's dump at "  \t", then the same for index 1.
			// A null element throws NullReferenceException.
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
			builder.Append(prefix + "NextDueDate = " + NextDueDate.ToString() + " \n");
			if (Postit != null)
				builder.Append(prefix + "Postit = " + Postit.ToString() + " \n");
			else
				builder.Append(prefix + "Postit = null \n");
			// this. makes it explicit that the property, not the type of the same name, is read;
			// ReasonSold and ReasonStalled below follow the same pattern.
			if (this.SaleType != null)
			{
				builder.Append(prefix);
				builder.Append("SaleType: \n");
				builder.Append(this.SaleType.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("SaleType = null \n");
			}
			if (this.ReasonSold != null)
			{
				builder.Append(prefix);
				builder.Append("ReasonSold: \n");
				builder.Append(this.ReasonSold.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("ReasonSold = null \n");
			}
			if (this.ReasonStalled != null)
			{
				builder.Append(prefix);
				builder.Append("ReasonStalled: \n");
				builder.Append(this.ReasonStalled.ToString(prefix + "\t"));
			}
			else
			{
				builder.Append(prefix);
				builder.Append("ReasonStalled = null \n");
			}
			builder.Append(prefix + "ReopenDate = " + ReopenDate.ToString() + " \n");
			// Stakeholders use the same layout as Links. A null array prints "SaleStakeholders =
			// null" with no space before the newline, unlike the scalar lines.
			if (SaleStakeholders != null)
			{
				builder.Append(prefix + "SaleStakeholders (Length = " + SaleStakeholders.Length.ToString() + "): \n");
				for (Int32 i0 = 0; i0 < SaleStakeholders.Length; i0++)
				{
					builder.Append(prefix + "  SaleStakeholders[" + i0.ToString() + "]: \n");
					builder.Append(SaleStakeholders[i0].ToString(prefix + "  \t"));
				}
			}
			else
				builder.Append(prefix + "SaleStakeholders = null\n");
			// This is the last line of the dump, so the returned text ends with " \n".
			builder.Append(prefix + "ActiveErpLinks = " + ActiveErpLinks.ToString() + " \n");
			return builder.ToString();
		}
	}
}
