/*
 * Gathers and runs custom commands contributed by plugins for a given entity type. Every plugin
 * instance the factory creates for TPluginType is queried in factory order. Commands from all
 * plugins are merged. Execution stops at the first plugin that returns a non-null result.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.CustomCommands
{
	public static class CustomCommandManager
	{
		public static CustomCommand[] GetCommands<TPluginType, TEntity>(TEntity entity)
			where TPluginType : ICustomCommandPlugin<TEntity>
		{
			// The typed range variable casts each created object, so an object not of TPluginType
			// throws InvalidCastException.
			IEnumerable<TPluginType> pluginTypes =
                from TPluginType plugin in PluginFactory.Create(typeof(TPluginType))
                select plugin;
			List<CustomCommand> customCommands = new List<CustomCommand>();
			foreach (TPluginType pluginType in pluginTypes)
			{
				CustomCommand[] commands = pluginType.GetCommands(entity);
				// Plugins that return null contribute nothing instead of failing the merge.
				if (commands != null)
				{
					customCommands.AddRange(commands);
				}
			}
			return customCommands.ToArray();
		}

        public static CommandResult ExecuteCommand<TPluginType, TEntity>(string commandName, CommandActionResult actionResult, TEntity entity) 
            where TPluginType : ICustomCommandPlugin<TEntity>
        {
            IEnumerable<TPluginType> pluginTypes =
                from TPluginType plugin in PluginFactory.Create(typeof(TPluginType))
                select plugin;
            foreach (TPluginType pluginType in pluginTypes)
            {
                CommandResult commandResult = pluginType.ExecuteCommand(commandName, actionResult, entity);
                // A null result means the plugin did not handle this command name, so the next
                // plugin is tried. If no plugin handles it, null is returned.
                if (commandResult != null)
                {
                    return commandResult;
                }
            }
            return null;
        }
    }
}
