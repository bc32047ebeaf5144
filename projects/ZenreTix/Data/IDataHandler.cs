using System;
using System.Collections.Generic;
using System.Xml;

using ZenreTix.Cache;
using ZenreTix.Services;

namespace ZenreTix.Data
{
	/// <summary>
	/// Loads, saves and validates data for one primary current, set up from an XML config node.
	/// </summary>
	public interface IDataHandler
	{
		/// <summary>
		/// Initialize the class
		/// </summary>
		/// <param name="config">The configuration of the DataHandler.</param>
		void Initialize(XmlNode config, String id);

		/// <summary>
		/// The ID of the IDataHandler instance, as configured in the preferences.
		/// </summary>
		String Id { get; }

		/// <summary>
		/// The datacarriers collection.
		/// </summary>
		Dictionary<String, Object> DataCarriers { get; }

		/// <summary>
		/// Clear data.
		/// </summary>
		void Clear();

		/// <summary>
		/// Create data.
		/// </summary>
		void New();

		/// <summary>
		/// Create and give a name to the carrier
		/// </summary>
		/// <param name="carrierId"></param>
		void New(String carrierId);

		/// <summary>
		/// Load data based on the attached current.
		/// </summary>
		void Load(String carrierId);

		/// <summary>
		/// Save data.
		/// </summary>
		/// <returns></returns>
		Object Save();

		/// <summary>
		/// Delete data.
		/// </summary>
		/// <returns></returns>
		void Delete();

		/// <summary>
		/// This method is called after the user has changed data and before it is verified.
		/// </summary>
		/// <returns></returns>
		void OnBeforeDataBind();

		/// <summary>
		/// This method is called after all data have been bound to dataset, and before validation.
		/// </summary>
		/// <returns></returns>
		void OnBeforeValidate();

		/// <summary>
		/// Checks that all mandatory fields are filled in correctly.
		/// </summary>
		/// <param name="reason">The reason for a failed check</param>
		/// <returns>True if the check passed, otherwise false</returns>
		bool CheckMandatoryData(out String reason);

		/// <summary>
		/// The Primary Current handled by this DataHandler instance
		/// </summary>
		string PrimaryCurrent { get; }


		/// <summary>
		/// The Primary Current Item
		/// </summary>
		HistoryItem CurrentHistoryItem { get; set; }

		/// <summary>
		/// Determines whether or not this DataHandler has data hydrated
		/// </summary>
		Boolean HasLoaded { get; set; }

		/// <summary>
		/// Determines whether or not this DataHandler has active data, but is not synced yet
		/// </summary>
		Boolean IsNew { get; set; }

		/// <summary>
		/// Determines whether or not this DataHandler should expose the List&lt;carrierId, Object>
		/// to the JavaScript Client API through its DataMessageModule. 
		/// This is false by default, because a normal page usually does not handle >1 object
		/// at a time. Selection is a special framed screen that handles a dictionary of
		/// contact, person etc. to make it easier to do active/passive selection.
		/// </summary>
		Boolean ExposeToClient { get; set; }

		/// <summary>
		/// Keyed by carrier id, following DataCarriers.
		/// </summary>
		Dictionary<String, SoStateObjectInfo> DataCarriersToExpose { get; set; }
	}
}
