using System;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Marks the plugin that tells the owner of the rows of one table (<see cref="IFreetextIndexOwnerPlugin"/>);
    /// the table is named by its dictionary name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class FreetextIndexOwnerPluginAttribute : PluginAttribute
    {
        public FreetextIndexOwnerPluginAttribute(string tableName)
            : base(tableName, typeof(IFreetextIndexOwnerPlugin))
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }
}
