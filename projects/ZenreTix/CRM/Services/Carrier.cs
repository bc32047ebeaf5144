using System;
using System.Runtime.Serialization;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Attributes;

using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Services
{
	/// <summary>Base carrier holding the access rights to the row and its field properties.</summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public class Carrier
	{
		/// <summary>
		/// Null until assigned or supplied by a message.
		/// </summary>
		private TableRight _TableRight;

		/// <summary>
		/// Only constructed objects start with an empty dictionary; data contract deserialization
		/// skips field initializers, so a message without this member leaves it null.
		/// </summary>
		private FieldPropertyDictionary _fieldProperties = new FieldPropertyDictionary();

	
		/// <summary>Default constructor</summary>
		public Carrier() {}

		
		/// <summary>The access rights to the row</summary>
		[DataMember]
		virtual public TableRight TableRight {
			get {
				return _TableRight; 
			}
			set {
				_TableRight = value; 
			}
		}
		
		/// <summary>
		/// A dictionary with information about red and black fields.
		/// </summary>
		[DataMember]
		virtual public FieldPropertyDictionary FieldProperties {
			get {
				return _fieldProperties; 
			}
			set {
				_fieldProperties = value; 
			}
		}
	}	
}
