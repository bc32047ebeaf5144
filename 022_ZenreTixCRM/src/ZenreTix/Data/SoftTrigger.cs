using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
	/// <summary>
	/// Tells subscribers of inserts, updates and deletes of rows, per table: before the statement
	/// runs (pre-change) and after it has run (post-change). One instance per database; the soft
	/// trigger plug-ins subscribe when it is created.
	/// </summary>
	[SoInject("Database")]
	public class SoftTrigger
	{
		/// <summary>
		/// A change of one row: the table, the kind of statement, the row's primary key, the save
		/// itself and the command it came in (e.g. a batch).
		/// </summary>
		public delegate void OnChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner);

		private readonly object _lock = new object();
		private readonly Dictionary<string, OnChange> _preChange = new Dictionary<string, OnChange>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, OnChange> _postChange = new Dictionary<string, OnChange>(StringComparer.OrdinalIgnoreCase);

		public SoftTrigger()
		{
			foreach (var plugin in PluginFactory.Create<ISoftTriggerPlugin>())
			{
				try
				{
					plugin.Initialize(this);
				}
				catch (Exception ex)
				{
					SoLogger.LogError<SoftTrigger>(ex, "Soft trigger plug-in {plugin} failed to initialize", plugin.GetType().Name);
				}
			}
		}

		public void SubscribeOnPreChange(string tableName, OnChange onChange) => Subscribe(_preChange, tableName, onChange);

		public void SubscribeOnPreChange(int tableNumber, OnChange onChange) => Subscribe(_preChange, TableName(tableNumber), onChange);

		public void UnsubscribeOnPreChange(string tableName, OnChange onChange) => Unsubscribe(_preChange, tableName, onChange);

		public void SubscribeOnPostChange(string tableName, OnChange onChange) => Subscribe(_postChange, tableName, onChange);

		public void SubscribeOnPostChange(int tableNumber, OnChange onChange) => Subscribe(_postChange, TableName(tableNumber), onChange);

		public void UnsubscribeOnPostChange(string tableName, OnChange onChange) => Unsubscribe(_postChange, tableName, onChange);

		public void UnsubscribeOnPostChange(int tableNumber, OnChange onChange) => Unsubscribe(_postChange, TableName(tableNumber), onChange);

		/// <summary>
		/// Called before <paramref name="save"/> runs.
		/// </summary>
		internal void RaisePreChange(PrivateSave save, SqlCommand orgSqlCommand) => Raise(_preChange, save, orgSqlCommand);

		/// <summary>
		/// Called after <paramref name="save"/> has run.
		/// </summary>
		internal void RaisePostChange(PrivateSave save, SqlCommand orgSqlCommand) => Raise(_postChange, save, orgSqlCommand);

		private static string TableName(int tableNumber) => QuadaDor.GetCurrent().Dictionary[tableNumber].DbName;

		private void Subscribe(Dictionary<string, OnChange> subscribers, string tableName, OnChange onChange)
		{
			lock (_lock)
			{
				subscribers.TryGetValue(tableName, out var current);
				subscribers[tableName] = current + onChange;
			}
		}

		private void Unsubscribe(Dictionary<string, OnChange> subscribers, string tableName, OnChange onChange)
		{
			lock (_lock)
			{
				if (subscribers.TryGetValue(tableName, out var current))
				{
					current -= onChange;
					if (current == null)
						subscribers.Remove(tableName);
					else
						subscribers[tableName] = current;
				}
			}
		}

		/// <summary>
		/// Each subscriber runs on its own; one that throws is logged and the others still run.
		/// </summary>
		private void Raise(Dictionary<string, OnChange> subscribers, PrivateSave save, SqlCommand orgSqlCommand)
		{
			var table = save.GetTableInfos().FirstOrDefault()?.Definition;
			if (table == null)
				return;

			OnChange handlers;
			lock (_lock)
			{
				if (!subscribers.TryGetValue(table.DbName, out handlers))
					return;
			}

			int primaryKey = Convert.ToInt32(save.InternalPrimaryKeyValue?.Value ?? 0);
			foreach (OnChange handler in handlers.GetInvocationList())
			{
				try
				{
					handler(table, save.SqlType, primaryKey, save, orgSqlCommand);
				}
				catch (Exception ex)
				{
					SoLogger.LogError<SoftTrigger>(ex, "Soft trigger subscriber failed for {table}", table.DbName);
				}
			}
		}
	}
}
