/*
 * Serializable state of one view inside a card: its id and protocol, a change flag, string
 * parameters, the names of triggering currents, primary currents and a current name.
 * SuperStateHelper.ViewDeepCopy rebuilds one through the two-argument constructor and copies the
 * parameters, triggers and primary currents into the new instance's own collections.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.Cache
{
	[Serializable]
	public class View
	{
		#region Private Variables
		string _id;
		string _soprotocol;
		bool _hasChanged;
		Dictionary<string, string> _params = new Dictionary<string, string>();
		List<string> _currentTriggers = new List<string>();
		List<string> _primaryCurrents = new List<string>();
		string _current = string.Empty;
		#endregion

		#region Constructors

		/// <summary>
		/// Leaves Id and SoProtocol null; the collections and Current still get their initial empty
		/// values.
		/// </summary>
		public View()
		{ }

		public View(string id, string soprotocol)
		{
			_id = id;
			_soprotocol = soprotocol;
		}

		#endregion

		#region Public Properties

		#region id
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}
		#endregion

		#region soprotocol
		public string SoProtocol
		{
			get { return _soprotocol; }
			set { _soprotocol = value; }
		}
		#endregion

		#region HasChanged
		public bool HasChanged
		{
			get { return _hasChanged; }
			set { _hasChanged = value; }
		}
		#endregion

		#region Params

		/// <summary>
		/// EmptyParametersCollection replaces this dictionary with a new empty one rather than
		/// clearing it.
		/// </summary>
		public Dictionary<string, string> Params
		{
			get { return _params; }
			set { _params = value; }
		}
		#endregion

		#region CurrentTriggers

		/// <summary>
		/// This is the list of Current triggers where
		/// this List contains the names of the Currents
		/// that triggered the last execution of this View
		/// </summary>
		public List<string> CurrentTriggers
		{
			get { return _currentTriggers; }
			set { _currentTriggers = value; }
		}

		#endregion

		#region PrimaryCurrents

		public List<string> PrimaryCurrents
		{
			get { return _primaryCurrents; }
			set { _primaryCurrents = value; }
		}

		#endregion

		#region Current
		public string Current
		{
			get { return _current; }
			set { _current = value; }
		}
		#endregion

		#endregion
	}
}
