using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ZenreTix.Services86
{
	/// <summary>
	/// Definition of a diary view shared between associates. DiaryViewId is assigned when the view
	/// is added, so it is zero on new entities before the add.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
	public class DiaryViewEntity : Carrier
	{
		/// <summary>
		/// Parameterless constructor kept for serialization.
		/// </summary>
		public DiaryViewEntity()
		{
		}

		/// <summary>
		/// Id of the entity, is created on add
		/// </summary>
		[DataMember(Order = 10)]
		public  System.Int32 DiaryViewId { get; set; }

		/// <summary>
		/// Name of the DiaryView
		/// </summary>
		[DataMember(Order = 11)]
		public  System.String Name { get; set; }

		/// <summary>
		/// Tooltip that explains what definition is used for
		/// </summary>
		[DataMember(Order = 12)]
		public  System.String Tooltip { get; set; }

		/// <summary>
		/// Number of visible columns in view
		/// </summary>
		[DataMember(Order = 13)]
		public  System.Int16 VisibleColumns { get; set; }

		/// <summary>
		/// Rank, used for sorting too
		/// </summary>
		[DataMember(Order = 14)]
		public  System.Int16 Rank { get; set; }

		/// <summary>
		/// Default assciateid for creating user
		/// </summary>
		[DataMember(Order = 15)]
		public  System.Int32 AssocId { get; set; }

		/// <summary>
		/// List of users who also will be using this diary view
		/// </summary>
		[DataMember(Order = 16)]
		public  SelectableMDOListItem[] AssociateList { get; set; }

		/// <summary>
		/// The timezone definition to use for this view
		/// </summary>
		[DataMember(Order = 17)]
		public  System.Int32 TzLocationId { get; set; }
	} // end class DiaryViewEntity
} // end namespace ZenreTix.Services86
