using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services87
{
	/// <summary>
	/// Carrier for mobile preview items that are serializable as well as JSON and XML
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class Previews: Carrier
	{
		#region CONSTRUCTORS

		/// <summary>
		/// DataContract deserialization does not run constructors, so nothing placed here would run
		/// for received instances.
		/// </summary>
		public Previews()
		{
		}
		#endregion CONSTRUCTORS
	}
}
