#region Using directives

using System;
using ZenreTix.Util;

#endregion Using directives

namespace ZenreTix.Diagnostics
{
	/// <summary>
	/// NB! Use strict lifetime management - ensure that a well-defined place in the application (or the library) 
	/// is responsible for calling Dispose(), so that values are not overwritten by a dispose call in the middle of 
	/// a request.  How to best ensure that this is done varies from situation to situation, but a proper strategy
	/// must be in place before adding a SoLogger.EnvironmentValues instance to shared code like BraviVan or 
	/// SODotNet.
	/// 
	/// Usage example during plugin instantiation:
	/// 
	///		this.EnvironmentValues = new EnvironmentValues (CrmProcessId, process);
	/// 
	/// At appropriate place in the "owner code":
	/// 
	///		this.EnvironmentValues.Dispose ();
	/// </summary>
	public sealed class EnvironmentValues : IDisposable
	{
		/// <summary>
		/// For keeping track of values, so that we can unset them upon dispose, and leave
		/// any "foreign" values in peace.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> _valuesSetByUs;
		private GetEnvironmentInfo _infoGetter;

		/// <summary>
		/// Registers with the global logger at once; until Dispose every environment-info request
		/// includes this value.
		/// </summary>
		internal EnvironmentValues (string name, string value)
		{
			_valuesSetByUs = new System.Collections.Generic.Dictionary<string, string>(1);
			_valuesSetByUs.Add (name, value);

			_infoGetter = new GetEnvironmentInfo(this.Logger_OnGetEnvironmentInfo);
			SoLogger.Logger.OnGetEnvironmentInfo += _infoGetter;
		}

		internal EnvironmentValues (string[] names, string[] values)
		{
			// Mismatched or empty arrays leave the dictionary null, but the handler is still
			// attached and then adds nothing.
			if (names != null && !names.IsNullOrEmpty() && values != null && !values.IsNullOrEmpty() && names.Length == values.Length)
			{
				_valuesSetByUs = new System.Collections.Generic.Dictionary<string, string> (names.Length);
				for (int i = 0; i < names.Length; i++)
				{
					// With duplicate names the last value wins.
					_valuesSetByUs[names[i]] = values[i];
				}
			}

			_infoGetter = new GetEnvironmentInfo (this.Logger_OnGetEnvironmentInfo);
			SoLogger.Logger.OnGetEnvironmentInfo += _infoGetter;
		}

		private void Logger_OnGetEnvironmentInfo (System.Collections.Specialized.NameValueCollection environmentInfo)
		{
			if (_valuesSetByUs == null)
			{
				return;
			}

			foreach (System.Collections.Generic.KeyValuePair<string, string> pair in _valuesSetByUs)
			{
				// NameValueCollection.Add appends, so a name another handler also adds gets both
				// values.
				environmentInfo.Add (pair.Key, pair.Value);
			}
		}

		public void Dispose ()
		{
			// Unsubscribing the stored delegate is what removes these values from later log
			// entries.
			ZenreTix.Diagnostics.SoLogger.Logger.OnGetEnvironmentInfo -= _infoGetter;
		}
	}
}
