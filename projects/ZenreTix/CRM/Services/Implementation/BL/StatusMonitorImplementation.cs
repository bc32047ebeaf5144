using System;
using System.Collections.Generic;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.BatchProcessing;
using ZenreTix.CRM.BatchProcessing.Plugins;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL;

/// <summary>
/// Status monitors (StatusDef rows with their name, texts and picture); reading, saving and
/// regeneration go through StatusMonitorHelper, the batch runs through the batch plug-ins.
/// </summary>
public class StatusMonitorImplementation
{
	public static StatusMonitor CreateDefault()
	{
		// A new monitor is visual and waits for its first generation.
		return new StatusMonitor
		{
			IsVisual = true,
			NeedsUpdate = "1"
		};
	}

	public static StatusMonitor Save(StatusMonitor statusMonitor)
	{
		if ((object)statusMonitor == null)
		{
			throw new SoException("No status monitor supplied", true);
		}
		// The helper checks the admin rights, writes the definition, its texts and picture, and
		// flushes the caches.
		return StatusMonitorHelper.SaveStatusMonitor(statusMonitor);
	}

	/// <summary>
	/// With an owner id, the monitors that are signalled for that contact, person or project
	/// (type is the owner table name). With id 0, every monitor defined on that owner table
	/// that is not deleted, ordered by rank.
	/// </summary>
	public static StatusMonitor[] GetStatusMonitors(int id, string type)
	{
		SoTable ownerTable = GetOwnerTable(type);
		if (id != 0)
		{
			return StatusMonitorHelper.GetStatusMonitors(id, ownerTable.GetTableInfo());
		}
		StatusDefRows.CustomSearch customSearch = new StatusDefRows.CustomSearch();
		customSearch.Restriction = customSearch.TableInfo.OwnerTable.Equal(S.Parameter(ownerTable.TableNumber));
		customSearch.RestrictionAnd(customSearch.TableInfo.Deleted.Equal(S.Parameter(0)));
		customSearch.OrderBy.Add(customSearch.TableInfo.Rank);
		StatusDefRows fromCustomSearch = StatusDefRows.GetFromCustomSearch(customSearch);
		List<StatusMonitor> list = new List<StatusMonitor>();
		foreach (StatusDefRow item in (NestedCollectionPersist)fromCustomSearch)
		{
			StatusMonitor statusMonitor = StatusMonitorHelper.GetStatusMonitor(item.StatusDefId);
			if ((object)statusMonitor != null)
			{
				list.Add(statusMonitor);
			}
		}
		return list.ToArray();
	}

	public static StatusMonitor GetStatusMonitor(int id)
	{
		// Id 0 has no definition; the helper would refuse it.
		if (id == 0)
		{
			return null;
		}
		return StatusMonitorHelper.GetStatusMonitor(id);
	}

	/// <summary>
	/// Regenerates every status monitor: queued as a StatusMonitorRegenerateBatchPlugin task, or
	/// run at once. The returned task info carries the queued task's id, or the start and finish
	/// of the run.
	/// </summary>
	public static BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
	{
		CheckPermissions();
		BatchTaskInfo batchTaskInfo = new BatchTaskInfo();
		batchTaskInfo.Name = StatusMonitorRegenerateBatchPlugin.PluginName;
		batchTaskInfo.ProgressDescription = "Regenerate status monitors";
		if (runAsBatch)
		{
			batchTaskInfo.ProgressPercent = 1;
			batchTaskInfo.Id = BatchData.SaveBatchTaskInfo(batchTaskInfo, new StringDictionary());
			return batchTaskInfo;
		}
		batchTaskInfo.LastStarted = DateTime.Now;
		StatusMonitorHelper.RegenerateStatusMonitors();
		batchTaskInfo.ProgressPercent = 100;
		batchTaskInfo.Result = "Done";
		batchTaskInfo.State = BatchTaskState.Succeeded;
		return batchTaskInfo;
	}

	/// <summary>
	/// Gives the monitors of one owner table the ranks 1, 2, 3... in the order of the ids given.
	/// Ids of other tables, unknown ids and deleted monitors are skipped.
	/// </summary>
	public static void SetRankOnStatusMonitors(string type, int[] itemsIds)
	{
		CheckPermissions();
		SoTable ownerTable = GetOwnerTable(type);
		if (itemsIds == null)
		{
			return;
		}
		short rank = 0;
		foreach (int itemId in itemsIds)
		{
			StatusDefRow fromIdxStatusDefId = StatusDefRow.GetFromIdxStatusDefId(itemId);
			if (fromIdxStatusDefId.IsNew || fromIdxStatusDefId.Deleted != 0 || fromIdxStatusDefId.OwnerTable != ownerTable.TableNumber)
			{
				continue;
			}
			rank++;
			fromIdxStatusDefId.Rank = rank;
			fromIdxStatusDefId.Save();
		}
		StatusMonitorCache.Invalidate();
		StatusMonitorCache.GetCurrent().Flush();
		ArchiveProviderFactory.Flush();
	}

	public static void RegenerateStatusMonitor(int statusMonitorId)
	{
		CheckPermissions();
		StatusMonitorHelper.RegenerateStatusMonitor(statusMonitorId, null);
	}

	/// <summary>
	/// Regenerates the activity counters of contacts, persons and projects as a
	/// SaintRegenBatchPlugin task.
	/// </summary>
	public static BatchTaskInfo RegenerateCounters(bool runAsBatch)
	{
		CheckPermissions();
		if (!runAsBatch)
		{
			// The counters are rebuilt only by the batch plug-in; this version has no synchronous
			// counter regeneration.
			throw new SoException("Regenerating the counters synchronously is not supported in this version; call RegenerateCounters with runAsBatch = true", true);
		}
		BatchTaskInfo batchTaskInfo = new BatchTaskInfo();
		batchTaskInfo.Name = SaintRegenBatchPlugin.PluginName;
		batchTaskInfo.ProgressDescription = "Regenerate counters";
		batchTaskInfo.ProgressPercent = 1;
		batchTaskInfo.Id = BatchData.SaveBatchTaskInfo(batchTaskInfo, new StringDictionary());
		return batchTaskInfo;
	}

	private static SoTable GetOwnerTable(string type)
	{
		// Status monitors exist only for contact, person and project.
		string name = (type ?? string.Empty).Trim().ToLowerInvariant();
		if (name != "contact" && name != "person" && name != "project")
		{
			throw new SoException("Status monitor type is not supported: " + type, true);
		}
		return QuadaDor.GetCurrent().Dictionary[name];
	}

	private static void CheckPermissions()
	{
		FunctionRightCache current = FunctionRightCache.GetCurrent();
		// Either the specific admin right or the general admin right is enough.
		if (!current.HasFunctionRight("admin-saint-definition") && !current.HasFunctionRight("admin-all"))
		{
			throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
		}
	}
}
