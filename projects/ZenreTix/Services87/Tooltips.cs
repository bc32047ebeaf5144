using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Carrier for Tooltips2 items that are serializable as well as JSON and XML
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class Tooltips: Carrier
	{
		#region CONSTRUCTORS
		/// <summary>
		/// Not run when the serializer rebuilds an instance, so initialisation belongs elsewhere.
		/// </summary>
		public Tooltips()
		{
		}
		#endregion CONSTRUCTORS
	}
}
