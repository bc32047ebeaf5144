using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL;

/// <summary>
/// Reads, saves and deletes system events (the systemevent table) for the configuration agent.
/// </summary>
public class SystemEventEntityImplementation
{
	public static SystemEventEntity CreateDefault()
	{
		return new SystemEventEntity
		{
			Scope = SystemEventScope.Undefined,
			Registered = DateTime.Now
		};
	}

	public static SystemEventEntity GetFromId(int systemEventEntityId)
	{
		var row = new SystemEventRow.IdxSystemEventId(systemEventEntityId).ToSystemEventRow();
		return row.IsNew ? null : GetSystemEventEntity(row);
	}

	/// <summary>
	/// True when an event row with the given key exists, whatever its scope and owner.
	/// </summary>
	public static bool ExistsSystemEvent(string key)
	{
		var search = new SystemEventRow.CustomSearch();
		search.Restriction = search.TableInfo.Eventkey.Equal(S.Parameter(key));
		return !search.ToSystemEventRow().IsNew;
	}

	/// <summary>
	/// A zero id means a new event; any other id loads the existing row.
	/// </summary>
	public static SystemEventEntity Save(SystemEventEntity systemEventEntity)
	{
		var row = systemEventEntity.SystemEventId != 0
			? new SystemEventRow.IdxSystemEventId(systemEventEntity.SystemEventId).ToSystemEventRow()
			: SystemEventRow.CreateNew();
		row.Scope = (int)systemEventEntity.Scope;
		row.Eta = systemEventEntity.Eta;
		row.Eventkey = systemEventEntity.Eventkey;
		row.Eventmess = systemEventEntity.Eventmess;
		row.ExtraInfo = systemEventEntity.ExtraInfo;
		row.Owner = systemEventEntity.Owner;
		row.Save();
		return GetSystemEventEntity(row);
	}

	public static void Delete(int systemEventEntityId)
	{
		var row = new SystemEventRow.IdxSystemEventId(systemEventEntityId).ToSystemEventRow();
		if (!row.IsNew)
			row.Delete();
	}

	private static SystemEventEntity GetSystemEventEntity(SystemEventRow row)
	{
		return new SystemEventEntity
		{
			SystemEventId = row.SystemEventId,
			Scope = (SystemEventScope)row.Scope,
			Eta = row.Eta,
			Eventkey = row.Eventkey,
			Eventmess = row.Eventmess,
			ExtraInfo = row.ExtraInfo,
			Owner = row.Owner,
			UpdatedCount = row.UpdatedCount,
			Registered = row.Registered,
			ActivatedBy = row.RegisteredAssociateId != 0 ? AssociateImplementation.GetAssociate(row.RegisteredAssociateId) : null
		};
	}
}
