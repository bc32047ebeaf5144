/*
 * Defines two serializable data carriers for audience layouts. AudienceLayoutEntity holds one
 * layout with its id, two string fields and creation and update stamps. AudienceConfigParameter
 * holds one named string value tied to a layout through AudienceLayoutId. Both derive from Carrier
 * and mark every property as a DataMember for data-contract serialization. Each has a
 * ToString(prefix) that writes one "Name = value \n" line per property, prefixing every line so
 * nested output can be indented, and a parameterless ToString that calls it with an empty prefix.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// This class is an AudienceLayout entity
    /// carrier of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class AudienceLayoutEntity: Carrier
	{

		#region constructor

		public AudienceLayoutEntity() { }

		#endregion
		#region properties

		/// <summary>AudienceLayoutId</summary>
		[ DataMember ]
		public virtual System.Int32 AudienceLayoutId { get; set; }

		/// <summary>InstanceLayout</summary>
		[ DataMember ]
		public virtual System.String InstanceLayout { get; set; }

		/// <summary>InstanceName</summary>
		[ DataMember ]
		public virtual System.String InstanceName { get; set; }

		/// <summary>CreatedDate</summary>
		[ DataMember ]
		public virtual System.DateTime CreatedDate { get; set; }

		/// <summary>UpdatedDate</summary>
		[ DataMember ]
		public virtual System.DateTime UpdatedDate { get; set; }

		/// <summary>CreatedBy</summary>
		[ DataMember ]
		public virtual ZenreTix.CRM.Services.Associate CreatedBy { get; set; }

		/// <summary>UpdatedBy</summary>
		[ DataMember ]
		public virtual ZenreTix.CRM.Services.Associate UpdatedBy { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Reference-typed properties are null-checked before their ToString is called and print "=
		/// null" instead. The int id and the DateTime stamps print directly, with DateTime
		/// formatted in the current culture.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "AudienceLayoutId = "+ AudienceLayoutId.ToString() +" \n");
			if ( InstanceLayout != null )
			{
				strBuilder.Append(prefix + "InstanceLayout = "+ InstanceLayout.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "InstanceLayout = null \n"); 
			}
			if ( InstanceName != null )
			{
				strBuilder.Append(prefix + "InstanceName = "+ InstanceName.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "InstanceName = null \n"); 
			}
			strBuilder.Append(prefix + "CreatedDate = "+ CreatedDate.ToString() +" \n");
			strBuilder.Append(prefix + "UpdatedDate = "+ UpdatedDate.ToString() +" \n");
			// The cast to object makes this a reference null check that bypasses any == operator
			// Associate may overload. A non-null Associate is printed as a header line followed by
			// its own ToString output with one extra tab of prefix, so with prefix "" its lines
			// start with "\t".
			if ( (object)CreatedBy != null )
			{
				strBuilder.Append(prefix + "CreatedBy: \n");
				strBuilder.Append(CreatedBy.ToString(prefix + "\t"));
			}
			else
			{
				strBuilder.Append(prefix + "CreatedBy = null \n"); 
			}
			if ( (object)UpdatedBy != null )
			{
				strBuilder.Append(prefix + "UpdatedBy: \n");
				strBuilder.Append(UpdatedBy.ToString(prefix + "\t"));
			}
			else
			{
				strBuilder.Append(prefix + "UpdatedBy = null \n"); 
			}
			return strBuilder.ToString();
		}

		#endregion

	}


    /// <summary>
    /// This class is an Audience ConfigParameter
    /// carrier of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class AudienceConfigParameter: Carrier
	{

		#region constructor

		public AudienceConfigParameter() { }

		#endregion
		#region properties

		/// <summary>AudienceLayoutId</summary>
		[ DataMember ]
		public virtual System.Int32 AudienceLayoutId { get; set; }

		/// <summary>Name</summary>
		[ DataMember ]
		public virtual System.String Name { get; set; }

		/// <summary>Value</summary>
		[ DataMember ]
		public virtual System.String Value { get; set; }

		/// <summary>CreatedDate</summary>
		[ DataMember ]
		public virtual System.DateTime CreatedDate { get; set; }

		/// <summary>UpdatedDate</summary>
		[ DataMember ]
		public virtual System.DateTime UpdatedDate { get; set; }

		/// <summary>CreatedBy</summary>
		[ DataMember ]
		public virtual System.String CreatedBy { get; set; }

		/// <summary>UpdatedBy</summary>
		[ DataMember ]
		public virtual System.String UpdatedBy { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// The layout matches AudienceLayoutEntity.ToString(prefix), except that CreatedBy and
		/// UpdatedBy are strings here. They therefore print inline as "CreatedBy = text" rather
		/// than as an indented nested block.
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "AudienceLayoutId = "+ AudienceLayoutId.ToString() +" \n");
			if ( Name != null )
			{
				strBuilder.Append(prefix + "Name = "+ Name.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Name = null \n"); 
			}
			if ( Value != null )
			{
				strBuilder.Append(prefix + "Value = "+ Value.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "Value = null \n"); 
			}
			strBuilder.Append(prefix + "CreatedDate = "+ CreatedDate.ToString() +" \n");
			strBuilder.Append(prefix + "UpdatedDate = "+ UpdatedDate.ToString() +" \n");
			if ( CreatedBy != null )
			{
				strBuilder.Append(prefix + "CreatedBy = "+ CreatedBy.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "CreatedBy = null \n"); 
			}
			if ( UpdatedBy != null )
			{
				strBuilder.Append(prefix + "UpdatedBy = "+ UpdatedBy.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "UpdatedBy = null \n"); 
			}
			return strBuilder.ToString();
		}

		#endregion

	}


}
