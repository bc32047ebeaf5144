using System.Collections.Generic;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
	/// <summary>
	/// Tells subscribers of changes to the rows of a table: the pre-change handlers run before the
	/// statement is executed, the post-change handlers once it is committed. One instance serves a
	/// database; when it is made, every soft trigger plugin (<see cref="ISoftTriggerPlugin"/>) is
	/// given it to subscribe. The query processor plugin SoftTriggerInterceptor fires the handlers.
	/// </summary>
	[SoInject("Database")]
	public class SoftTrigger
	{
		/// <summary>
		/// A change of one row: the table, the kind of statement, the row's primary key, the single
		/// save that changes it and the command it came from.
		/// </summary>
		public delegate void OnChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommand);

		private readonly object _lock = new object();
		private readonly Dictionary<int, OnChange> _preChange = new Dictionary<int, OnChange>();
		private readonly Dictionary<int, OnChange> _postChange = new Dictionary<int, OnChange>();

		public SoftTrigger()
		{
			// Through the service provider, which gives the plug-ins their constructor's services (the webhook plug-in's manager and logger).
			var plugins = ClassFactory.ServiceProvider != null ? PluginFactory.Create<ISoftTriggerPlugin>(ClassFactory.ServiceProvider) : PluginFactory.Create<ISoftTriggerPlugin>();
			foreach (ISoftTriggerPlugin plugin in plugins)
				plugin.Initialize(this);
		}

		public void SubscribeOnPreChange(int tableNumber, OnChange handler)
		{
			Subscribe(_preChange, tableNumber, handler);
		}

		public void SubscribeOnPreChange(string tableName, OnChange handler)
		{
			Subscribe(_preChange, TableNumberOf(tableName), handler);
		}

		public void SubscribeOnPostChange(int tableNumber, OnChange handler)
		{
			Subscribe(_postChange, tableNumber, handler);
		}

		public void SubscribeOnPostChange(string tableName, OnChange handler)
		{
			Subscribe(_postChange, TableNumberOf(tableName), handler);
		}

		public void UnsubscribeOnPostChange(int tableNumber, OnChange handler)
		{
			Unsubscribe(_postChange, tableNumber, handler);
		}

		public void UnsubscribeOnPostChange(string tableName, OnChange handler)
		{
			Unsubscribe(_postChange, TableNumberOf(tableName), handler);
		}

		internal void FirePreChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommand)
		{
			Handler(_preChange, table.TableNumber)?.Invoke(table, sqlType, primaryKey, save, orgSqlCommand);
		}

		internal void FirePostChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommand)
		{
			Handler(_postChange, table.TableNumber)?.Invoke(table, sqlType, primaryKey, save, orgSqlCommand);
		}

		private static int TableNumberOf(string tableName)
		{
			return QuadaDor.GetCurrent().Dictionary[tableName].TableNumber;
		}

		private void Subscribe(Dictionary<int, OnChange> handlers, int tableNumber, OnChange handler)
		{
			lock (_lock)
			{
				handlers.TryGetValue(tableNumber, out OnChange current);
				handlers[tableNumber] = current + handler;
			}
		}

		private void Unsubscribe(Dictionary<int, OnChange> handlers, int tableNumber, OnChange handler)
		{
			lock (_lock)
			{
				if (!handlers.TryGetValue(tableNumber, out OnChange current))
					return;
				current -= handler;
				if (current == null)
					handlers.Remove(tableNumber);
				else
					handlers[tableNumber] = current;
			}
		}

		private OnChange Handler(Dictionary<int, OnChange> handlers, int tableNumber)
		{
			lock (_lock)
			{
				handlers.TryGetValue(tableNumber, out OnChange handler);
				return handler;
			}
		}
	}
}
