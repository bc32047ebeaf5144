/*
 * Converts between SoResource objects and ResourceEntity values for create, read, save and delete,
 * with ResourceEntityHelper doing the field copying in both directions. Save rejects a name that
 * the duplicate checker finds already present, and Delete only marks the resource as deleted.
 */
using System;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Administration;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

public class ResourceEntityImplementation
{
	public static ResourceEntity CreateDefault()
	{
		return new ResourceEntity
		{
			Deleted = false
		};
	}

	public static ResourceEntity GetFromId(int resourceEntityId)
	{
		return SoResource.GetFromId(resourceEntityId).GetResourceEntity();
	}

	public static ResourceEntity Save(ResourceEntity resourceEntity)
	{
		// A ResourceId of 0 means a new resource; any other id loads the existing one.
		SoResource soResource = ((resourceEntity.ResourceId != 0) ? SoResource.GetFromId(resourceEntity.ResourceId) : SoResource.CreateNew());
		// The check uses the "name" field of the associate table and passes the entity's own id;
		// it runs before any field is copied, so a rejected save leaves soResource untouched and
		// unsaved.
		if (SoDuplicateChecker.CheckIfFieldHasValue(ZenreTix.Data.TablesInfo.GetAssociateTableInfo().FindField("name"), resourceEntity.Name, resourceEntity.ResourceId))
		{
			throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
		}
		resourceEntity.UpdateSoResource(soResource);
		soResource.Save();
		return soResource.GetResourceEntity();
	}

	/// <summary>
	/// Sets Deleted and saves rather than removing the record, so GetFromId can still load it.
	/// </summary>
	public static void Delete(int resourceEntityId)
	{
		SoResource fromId = SoResource.GetFromId(resourceEntityId);
		fromId.Deleted = true;
		fromId.Save();
	}
}
public static class ResourceEntityHelper
{
	/// <summary>
	/// The stored IsLocation and Deleted values go through Convert.ToBoolean, so any nonzero value
	/// reads as true.
	/// </summary>
	public static ResourceEntity GetResourceEntity(this SoResource resource)
	{
		return new ResourceEntity
		{
			ResourceId = resource.ResourceId,
			Name = resource.Name,
			Tooltip = resource.Tooltip,
			IsLocation = Convert.ToBoolean(resource.IsLocation),
			LocationAddress = resource.LocationAddress,
			Deleted = Convert.ToBoolean(resource.Deleted)
		};
	}

	public static void UpdateSoResource(this ResourceEntity resourceEntity, SoResource resource)
	{
		resource.Name = resourceEntity.Name;
		resource.Tooltip = resourceEntity.Tooltip;
		resource.IsLocation = resourceEntity.IsLocation;
		resource.LocationAddress = resourceEntity.LocationAddress;
		resource.Deleted = resourceEntity.Deleted;
	}
}
