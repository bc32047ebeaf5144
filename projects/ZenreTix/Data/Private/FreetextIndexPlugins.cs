using System;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Flags: values are distinct powers of two so functions can be combined, and All must name
    /// every member.
    /// </summary>
    [Flags]
    public enum DbAutoFunction
    {
        /// <summary>
        /// Each new member needs the next free power of two and must also be added to All.
        /// </summary>
        RegisteredUpdated = 1,
        FreetextIndex = 2,
        InvalidateSaint = 4,
        Soundex = 8,
        TravelTransactionLog = 16,
        All = RegisteredUpdated | FreetextIndex | InvalidateSaint | Soundex | TravelTransactionLog,
    }


    /// <summary>
    /// Interface for classes which will return the correct owner for an element which the IFreetextIndexerPlugin
    /// can index.
    /// 
    /// For instance, a text element could return the entity it belongs to (say, an action or e-mail)
    /// </summary>
    internal interface IFreetextIndexOwnerPlugin : IPlugin
    {
        /// <summary>
        /// Will be called when the program detects that mass updating/inserting will occur,
        /// to prepare the plugin
        /// </summary>
        void BeginMassMode();

        /// <summary>
        /// Resolves the owning entity of an indexed row; results come back through the out
        /// parameters.
        /// </summary>
        void GetRealOwner(ArgumentParameterCollection sourceData, TableInfo sourceTable, int sourceId, out TableInfo ownerTable, out int ownerId);
    }

    /// <summary>
    /// Interface for classes which store the words indexed for a row.
    /// </summary>
    internal interface IFreetextIndexerPlugin : IPlugin
    {
        /// <summary>
        /// words holds the index terms for the source row, stored against its owner and contact.
        /// </summary>
        Task SaveIndexDataAsync(TableInfo sourceTable, int sourceId, TableInfo ownerTable, int ownerId, int contactId, string[] words);
    }

    /// <summary>
    /// Interface for indexers that are told when mass indexing begins and ends.
    /// </summary>
    internal interface IFreetextMassmodeIndexerPlugin : IFreetextIndexerPlugin
    {
        /// <summary>
        /// Begin and End bracket a mass indexing run and are expected to be called as a pair.
        /// </summary>
        void Begin();

        void End();
    }

    /// <summary>
    /// Interface for classes which could miss previously indexd data.
    /// This is intended only for use from inside the Freetextor, and should not be used in anything else.
    /// </summary>
    internal interface IFreetextIndexerIncrementalPlugin : IFreetextIndexerPlugin
    {
        /// <summary>
        /// Removes what was indexed for one source row before it is indexed again.
        /// </summary>
        Task DeleteIndexDataAsync(TableInfo sourceTable, int sourceId);
    }
}
