using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'SaintAgent' service.
	///   <para>This service provides entry points to handle status monitors.</para>
	/// </summary>
	public class SaintAgent : AgentBase<ZenreTix.CRM.Services.ISaintAgent>, ISaintAgent
	{
		/// <summary>Create default status monitor, populated with values from the StatusMonitor.DefaultXXX properties.</summary>
		/// <returns>The fully populated default status monitor.</returns> 
		public StatusMonitor CreateDefaultStatusMonitor()
		{
			// The default comes from the inner agent and is converted, so any field the converter
			// does not map is lost before the caller sees it.
			return StatusMonitorConverter.ToServices86(InnerAgent.CreateDefaultStatusMonitor());
		}

		/// <summary>Saves a status monitor. Will not recalculate the monitor values.</summary>
		/// <returns>The saved status monitor.</returns> 
		/// <param name="statusMonitor">The status monitor to save.</param> 
		public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
		{
			// The monitor is converted in, saved, and the saved result converted back, so callers
			// should use the returned object rather than the one they passed in.
			return StatusMonitorConverter.ToServices86(InnerAgent.SaveStatusMonitor(StatusMonitorConverter.FromServices86(statusMonitor)));
		}

		/// <summary>Create default period settings, populated with values from the StatusMonitorPeriods.DefaultXXX properties.</summary>
		/// <returns>The fully populated default status monitor periods.</returns> 
		public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
		{
			return StatusMonitorPeriodsConverter.ToServices86(InnerAgent.CreateDefaultStatusMonitorPeriods());
		}

		/// <summary>Saves the status monitor periods.</summary>
		/// <returns>The saved status monitor periods.</returns> 
		/// <param name="statusMonitorPeriods">The status monitor periods to save.</param> 
		public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
		{
			// Converted both ways like the other saves; the returned periods are the stored ones,
			// not the argument.
			return StatusMonitorPeriodsConverter.ToServices86(InnerAgent.SaveStatusMonitorPeriods(StatusMonitorPeriodsConverter.FromServices86(statusMonitorPeriods)));
		}

		/// <summary>Create default monitor saint configuration, populated with values from the SaintConfiguration.DefaultXXX properties.</summary>
		/// <returns>The fully populated default status monitor saint configuration.</returns> 
		public SaintConfiguration CreateDefaultSaintConfiguration()
		{
			return SaintConfigurationConverter.ToServices86(InnerAgent.CreateDefaultSaintConfiguration());
		}

		/// <summary>Save a status monitor saint configuration.</summary>
		/// <returns>The saved status monitor saint configuration.</returns> 
		/// <param name="saintConfiguration">The saint configuration to save.</param> 
		public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
		{
			// The configuration makes a full round trip through the converter, so fields without a
			// mapping do not survive the save.
			return SaintConfigurationConverter.ToServices86(InnerAgent.SaveSaintConfiguration(SaintConfigurationConverter.FromServices86(saintConfiguration)));
		}

		/// <summary>Gets a list of status monitors.</summary>
		/// <returns>The status monitors.</returns> 
		/// <param name="id">The element id.</param> 
		/// <param name="type">The monitored element type.</param> 
		public StatusMonitor[] GetStatusMonitors(int id, string type)
		{
			// Both the id and the type string are passed through unchecked; the array converter
			// maps each element of the returned list.
			return StatusMonitorConverter.ToServices86(InnerAgent.GetStatusMonitors(id, type));
		}

		/// <summary>Gets a status monitor.</summary>
		/// <returns>The status monitor.</returns> 
		/// <param name="id">The id.</param> 
		public StatusMonitor GetStatusMonitor(int id)
		{
			return StatusMonitorConverter.ToServices86(InnerAgent.GetStatusMonitor(id));
		}

		/// <summary>Recalculate all status monitors.</summary>
		/// <returns>All information about the batch operation.</returns> 
		/// <param name="runAsBatch">True to run as a batch operation.</param> 
		public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
		{
			// The runAsBatch flag is forwarded as is; the returned task info is converted
			// whichever mode was chosen.
			return BatchTaskInfoConverter.ToServices86(InnerAgent.RegenerateStatusMonitors(runAsBatch));
		}

		/// <summary>Set a running number on one or more element types</summary>
		/// <param name="type">The target element type.</param> 
		/// <param name="itemsIds">The element ids in the given rank.</param> 
		public void SetRankOnStatusMonitors(string type, int[] itemsIds)
		{
			// The ids are passed in their given order, which is the rank being set, so reordering
			// the array changes the result.
			InnerAgent.SetRankOnStatusMonitors(type, itemsIds);
		}

		/// <summary>Recalculate on the status monitor based on id</summary>
		/// <param name="statusMonitorId">The status monitor id.</param> 
		public void RegenerateStatusMonitor(int statusMonitorId)
		{
			// Nothing is returned, so a caller cannot tell here whether the monitor existed.
			InnerAgent.RegenerateStatusMonitor(statusMonitorId);
		}

		/// <summary>Recalculate counters.</summary>
		/// <returns>All information about the batch operation.</returns> 
		/// <param name="runAsBatch">True to run as a batch operation.</param> 
		public BatchTaskInfo RegenerateCounters(bool runAsBatch)
		{
			// Same pattern as RegenerateStatusMonitors: the flag goes straight through and the
			// batch info is converted back.
			return BatchTaskInfoConverter.ToServices86(InnerAgent.RegenerateCounters(runAsBatch));
		}

		/// <summary>Returns the status monitor periods.</summary>
		/// <returns>The status monitor periods.</returns>
		public StatusMonitorPeriods GetStatusMonitorPeriods()
		{
			return StatusMonitorPeriodsConverter.ToServices86(InnerAgent.GetStatusMonitorPeriods());
		}

		/// <summary>Gets the status monitor saint configurations.</summary>
		/// <returns>The status monitor saint configurations.</returns>
		public SaintConfiguration[] GetSaintConfigurations()
		{
			// Every configuration in the returned array goes through the converter.
			return SaintConfigurationConverter.ToServices86(InnerAgent.GetSaintConfigurations());
		}

	}
}
