using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Helper class for extenders to export entity lists and to identify
	/// which entities we want
	/// </summary>
	public class EntityHelper
	{
		#region Interface

		private Dictionary<string, EntityInfo> _entities = new Dictionary<string, EntityInfo>(1, StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Constructor
		/// </summary>
		public EntityHelper()
		{
		}

		/// <summary>
		/// Tells you how many are registered
		/// </summary>
		public int Count
		{
			get { return _entities.Count; }
		}

		/// <summary>
		/// Registers a known availabe entity.  Newly registered entities
		/// start out as desired.
		/// </summary>
		/// <param name="entities"></param>
		public void AddAvailableEntities(params ArchiveRowTypeInfo[] entities)
		{
			foreach (ArchiveRowTypeInfo info in entities)
			{
				// If a name is registered twice, the first registration is kept and later ones are
				// ignored.
				if (!_entities.ContainsKey(info.Name))
				{
					_entities.Add(info.Name, new EntityInfo(info));
				}
			}
		}

		/// <summary>
		/// Returns all the registered entities
		/// </summary>
		/// <returns></returns>
		public List<ArchiveRowTypeInfo> GetAvailableEntities()
		{
			List<ArchiveRowTypeInfo> items = new List<ArchiveRowTypeInfo>(_entities.Values.Count);
			foreach (EntityInfo info in _entities.Values)
			{
				items.Add(info.Info);
			}
			return items;
		}

		/// <summary>
		/// Sets which entities we do want.  Required entities are automatically
		/// included (this cannot be unset).  
		/// </summary>
		/// <param name="entities"></param>
		public void SetDesiredEntities(params string[] entities)
		{
			// Every flag is cleared first, so the call replaces the previous selection; names that
			// are not registered are ignored.
			foreach (EntityInfo extantEntity in _entities.Values)
				extantEntity.IsDesired = false;

			foreach (string wantedEntity in entities)
			{
				if (_entities.ContainsKey(wantedEntity))
				{
					_entities[wantedEntity].IsDesired = true;
				}
			}
		}

		/// <summary>
		/// Sets which entities are available by default.  The only difference between
		/// default and desired is that default is automatically prepended onto the
		/// user's selection, so that a view provider can enforce a base set of columns.
		/// </summary>
		/// <param name="entities">The entities to select</param>
		public void SetDefaultEntities(params string[] entities)
		{
			// Replaces the previous default set in the same way; names that are not registered are
			// ignored.
			foreach (EntityInfo extantEntity in _entities.Values)
				extantEntity.IsDefault = false;

			foreach (string wantedEntity in entities)
			{
				if (_entities.ContainsKey(wantedEntity))
				{
					_entities[wantedEntity].IsDefault = true;
				}
			}
		}

		/// <summary>
		/// Returns a list of which entities are desired
		/// </summary>
		public string[] DesiredEntities
		{
			get 
			{
				List<string> desired = new List<string>(_entities.Count);
				foreach (EntityInfo info in _entities.Values)
				{
					// An entity is returned if it was asked for, is not optional, or is a default.
					if (info.IsDesired || !info.Info.IsOptional || info.IsDefault)
						desired.Add(info.Info.Name);
				}
				return desired.ToArray();
			}
		}

		/// <summary>
		/// Is a specific entity available?
		/// </summary>
		/// <param name="entityName">Entity name</param>
		/// <returns></returns>
		public bool IsEntityDesired(string entityName)
		{
			EntityInfo info;
			if (!_entities.TryGetValue(entityName, out info))
				return false;
			return (info.IsDesired || !info.Info.IsOptional || info.IsDefault);
		}

		/// <summary>
		/// Is at least of the entities in the list desired?
		/// </summary>
		/// <param name="entities">The list to check</param>
		/// <returns></returns>
		public bool IsAtLeastOneEntityDesired(List<ArchiveRowTypeInfo> entities)
		{
			foreach (ArchiveRowTypeInfo info in entities)
			{
				if (IsEntityDesired(info.Name))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Are any of the extenders desired?
		/// </summary>
		/// <returns></returns>
		public bool IsAnyEntityDesired()
		{
			foreach (EntityInfo info in _entities.Values)
			{
				// Unlike IsEntityDesired, this does not count required entities; only desired or
				// default flags count here.
				if (info.IsDesired || info.IsDefault)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Maps a string to an actual entity name
		/// </summary>
		/// <param name="name">Entity to look for</param>
		/// <returns>Entity or null if not found</returns>
		public ArchiveRowTypeInfo GetEntity(string name)
		{
			EntityInfo info;
			if (_entities.TryGetValue(name, out info))
				return info.Info;
			return null;
		}
		#endregion
		#region Implementation

		// helper class for registering entities and their desired
		// state
		class EntityInfo
		{
			ArchiveRowTypeInfo _info;
			bool _isDesired;
			bool _isDefault;

			internal ArchiveRowTypeInfo Info { get { return _info; } set { _info = value; } }
			internal bool IsDesired { get { return _isDesired; } set { _isDesired = value; } }
			internal bool IsDefault { get { return _isDefault; } set { _isDefault = value; } }
			
			internal EntityInfo(ArchiveRowTypeInfo info)
			{
				_info = info;
				// New entities start as desired, so with no call to SetDesiredEntities everything
				// is returned.
				_isDesired = true;
				_isDefault = false;
			}
		}
		#endregion
	}
}
