using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Derive from this base class to implement your own query provider.
	/// Provides infrastructure for SetDesiredEntities and GetAvailableEntities
	/// </summary>
	public abstract class EntityFilteredQueryProviderBase<RowType, InnerProvider> : BufferedQueryProviderBase<RowType, InnerProvider> where RowType : ArchiveRow, new() where InnerProvider : IArchiveProvider, new()
	{
		// required by ArchiveProvider template
		EntityFilteredQueryProviderBase() : base()
		{
			_entityHelper = new EntityHelper();
		}
		#region Overrides

		/// <summary>
		/// Sets the names of the entities you want to have returned
		/// </summary>
		/// <param name="entities">The names of the wanted entities</param>
		public override void SetDesiredEntities(params string[] entities)
		{
			// required, and can potentially have changed, so it's better to
			// re-issue the call --- in case subsequent calls are issued to us
			// or supporting class
			base.SetDesiredEntities(entities);
			// The base and the helper each keep their own selection, so both must be updated.
			_entityHelper.SetDesiredEntities(entities);
		}

		/// <summary>
		/// Returns a list of available entities
		/// </summary>
		/// <returns></returns>
		public override List<ArchiveRowTypeInfo> GetAvailableEntities()
		{
			List<ArchiveRowTypeInfo> supported = base.GetAvailableEntities();
			string[] ourEntities = _entityHelper.DesiredEntities;
			for (int i = 0; i < ourEntities.Length; i++)
			{
				// the predicate captures a local copy of the entity name
				String localEntity = ourEntities[i];
				// Matching ignores case, so the base's entry wins over the helper's entry of the
				// same name.
				ArchiveRowTypeInfo baseEntity = supported.Find(delegate(ArchiveRowTypeInfo info) { return StringComparer.OrdinalIgnoreCase.Equals(info.Name, localEntity); });
				if (baseEntity == null)
					supported.Add(_entityHelper.GetEntity(ourEntities[i]));
			}
			return supported;
		}
		#endregion
	}
}
