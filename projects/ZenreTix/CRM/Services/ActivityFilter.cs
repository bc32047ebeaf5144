/*
 * Holds the settings used to filter activities as a serializable data contract: three lists of
 * list items and a FromDate/ToDate range. The constructor gives each list an empty array.
 * ToString(prefix) renders every member as indented text with one value per line, recursing into
 * each list item with a deeper prefix.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Services;
using ZenreTix;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Services
{
	/// <summary>
	/// Information on Activities that is applicable to a Filter.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public partial class ActivityFilter : Carrier
	{

		/// <exclude />
		[DataMember]
		public virtual SelectableMDOListItem[] AssociateList
		{
			get;
			set;
		}

		/// <exclude />
		[DataMember]
		public virtual SelectableMDOListItem[] GroupList
		{
			get;
			set;
		}

		/// <exclude />
		[DataMember]
		public virtual MDOListItem[] FutureDateList
		{
			get;
			set;
		}

		/// <exclude />
		public ActivityFilter()
		{
			// A fresh filter reports Length 0 instead of null. DataContractSerializer creates
			// objects without running constructors, though, so a deserialized filter can still
			// hold null lists, and ToString checks for that.
			AssociateList = new SelectableMDOListItem[] { };
			GroupList = new SelectableMDOListItem[] { };
			FutureDateList = new MDOListItem[] { };
		}

		/// <summary>
		/// DateFilter
		/// </summary>
		[DataMember]
		public virtual DateTime FromDate
		{
			get;
			set;
		}

		/// <summary>
		/// DateFilter
		/// </summary>
		[DataMember]
		public virtual DateTime ToDate
		{
			get;
			set;
		}

		/// <exclude />
		public override string ToString()
		{
			// With an empty prefix, the top-level lines start unindented.
			return ToString("");
		}

		public string ToString(string prefix)
		{
			StringBuilder builder = new StringBuilder();
			// DateTime.ToString() uses the current culture, so the same filter can print
			// differently on different machines.
			builder.Append(prefix + "FromDate = " + FromDate.ToString() + " \n");
			builder.Append(prefix + "ToDate = " + ToDate.ToString() + " \n");
			if (AssociateList != null)
			{
				builder.Append(prefix + "AssociateList (Length = " + AssociateList.Length.ToString() + "): \n");
				// With prefix "" and one item, this writes "AssociateList (Length = 1): " and then
				// "  AssociateList[0]: ", followed by the item's own lines at prefix "  \t".
				// Elements are not null-checked, so a null entry throws NullReferenceException.
				for (Int32 i0 = 0; i0 < AssociateList.Length; i0++)
				{
					builder.Append(prefix + "  AssociateList[" + i0.ToString() + "]: \n");
					builder.Append(AssociateList[i0].ToString(prefix + "  \t"));
				}
			}
			else
				builder.Append(prefix + "AssociateList = null\n");
			if (GroupList != null)
			{
				builder.Append(prefix + "GroupList (Length = " + GroupList.Length.ToString() + "): \n");
				for (Int32 i0 = 0; i0 < GroupList.Length; i0++)
				{
					builder.Append(prefix + "  GroupList[" + i0.ToString() + "]: \n");
					builder.Append(GroupList[i0].ToString(prefix + "  \t"));
				}
			}
			else
				builder.Append(prefix + "GroupList = null\n");
			if (FutureDateList != null)
			{
				builder.Append(prefix + "FutureDateList (Length = " + FutureDateList.Length.ToString() + "): \n");
				for (Int32 i0 = 0; i0 < FutureDateList.Length; i0++)
				{
					builder.Append(prefix + "  FutureDateList[" + i0.ToString() + "]: \n");
					builder.Append(FutureDateList[i0].ToString(prefix + "  \t"));
				}
			}
			else
				builder.Append(prefix + "FutureDateList = null\n");
			return builder.ToString();
		}
	}
}
