/*
 * Declares six tables with the fluent builder inherited from DictionaryStep, all within the single
 * Structure override of a dictionary step tagged as version 1 and Released. Each table chain
 * begins with CreateTable, and every later call appends to the table or the field most recently
 * added, so the order of calls inside a chain matters. All six tables share the same tail of
 * columns: name, status, reserved1, reserved2, an Integer rank, the registered and updated
 * timestamps, their foreign keys to associate, and a 2047-character description. Links between the
 * six tables are plain AddId columns named after another table's primary key; only the audit
 * columns use AddForeignKey.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace LorvoNo.DataDirector.UDT 
{
    #region Install dictionary

    /// <summary>
    /// <c>Step 1</c> - Install Dictionary
    /// </summary>
    [Dictionary("LorvoNo.DataDirector.UDT", 1, ReleaseState.Released)]
    public class InstallDictionaryStep : DictionaryStep
    {
        #region structure

        /// <summary>
        /// Builds the whole schema in one pass with no conditions or loops, so every table is
        /// always declared. To add a column to an existing table, insert it into that table's
        /// chain. Put any Legacy.SetFieldNames for a new field right after its Add call so it stays
        /// beside the field it names.
        /// </summary>
        public override void Structure()
        {
            // Apart from the shared columns, ibdd3crit carries ibdd3rule_id, type, tableid,
            // tablename, fieldid, fieldname and equalizer, and all of its strings are 254
            // characters long. The ibdd3rule_id column is added with AddId, not AddForeignKey, so
            // this chain declares no key constraint for it. The two datetime columns are created
            // with true as their last argument, the same argument the associate foreign keys
            // receive.
            CreateTable("ibdd3crit", "", false).
                Legacy.SetTableNames("ibdd3crit", "Ibdd3crit").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BasketView).
                TableProperties.Replication(ReplicationFlags.Host).
                Legacy.PrimaryKey("ibdd3crit_id").
                Legacy.SetFieldNames("ibdd3crit_id", "Ibdd3critId").
                Legacy.SetFieldNames("ibdd3crit_id", "Ibdd3critId").
                AddId("ibdd3rule_id", "").Legacy.SetFieldNames("ibdd3rule_id", "Ibdd3ruleId").
                AddId("type").
                AddId("tableid").
                AddString("tablename", "", 254).
                AddId("fieldid").
                AddString("fieldname", "", 254).    
                AddString("equalizer", "", 254).
                AddString("name", "", 254).
                AddId("status").
                AddId("reserved1").
                AddString("reserved2", "", 254).
                Legacy.AddField(DictFieldType.Integer, "rank").
                AddDateTime("registered", "", true).
                AddForeignKey("registered_associate_id", "", "associate", true).Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").
                AddDateTime("updated", "", true).
                AddForeignKey("updated_associate_id", "", "associate", true).Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId").
                AddString("description", "", 2047);

            // ibdd3rest has the same layout as ibdd3crit with two changes: it has no equalizer
            // column, and a mask Id column comes before type. It also points at ibdd3rule through
            // an ibdd3rule_id column added with AddId. Any change to one of these two tables needs
            // a matching check on the other, because they differ only in those columns.
            CreateTable("ibdd3rest", "", false).
                Legacy.SetTableNames("ibdd3rest", "Ibdd3rest").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BasketView).
                TableProperties.Replication(ReplicationFlags.Host).
                Legacy.PrimaryKey("ibdd3rest_id").
                Legacy.SetFieldNames("ibdd3rest_id", "Ibdd3restId").
                Legacy.SetFieldNames("ibdd3rest_id", "Ibdd3restId").
                AddId("ibdd3rule_id", "").Legacy.SetFieldNames("ibdd3rule_id", "Ibdd3ruleId").
                AddId("mask").
                AddId("type").
                AddId("tableid").
                AddString("tablename", "", 254).
                AddId("fieldid").
                AddString("fieldname", "", 254).
                AddString("name", "", 254).
                AddId("status").
                AddId("reserved1").
                AddString("reserved2", "", 254).
                Legacy.AddField(DictFieldType.Integer, "rank").
                AddDateTime("registered", "", true).
                AddForeignKey("registered_associate_id", "", "associate", true).Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").
                AddDateTime("updated", "", true).
                AddForeignKey("updated_associate_id", "", "associate", true).Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId").
                AddString("description", "", 2047);

            // ibdd3role is the only one of the six tables with no Id column naming another table,
            // so nothing in its chain depends on another table being declared first. Its columns
            // are just the primary key and the shared tail.
            CreateTable("ibdd3role", "", false).
                Legacy.SetTableNames("ibdd3role", "Ibdd3role").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BasketView).
                TableProperties.Replication(ReplicationFlags.Host).
                Legacy.PrimaryKey("ibdd3role_id").
                Legacy.SetFieldNames("ibdd3role_id", "Ibdd3roleId").
                Legacy.SetFieldNames("ibdd3role_id", "Ibdd3roleId").
                AddString("name", "", 254).
                AddId("status").
                AddId("reserved1").
                AddString("reserved2", "", 254).
                Legacy.AddField(DictFieldType.Integer, "rank").
                AddDateTime("registered", "", true).
                AddForeignKey("registered_associate_id", "", "associate", true).Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").
                AddDateTime("updated", "", true).
                AddForeignKey("updated_associate_id", "", "associate", true).Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId").
                AddString("description", "", 2047);

            // ibdd3rule holds an ibdd3role_id and a type Id, giving a chain of names from
            // ibdd3crit and ibdd3rest through ibdd3rule to ibdd3role.
            CreateTable("ibdd3rule", "", false).
                Legacy.SetTableNames("ibdd3rule", "Ibdd3rule").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BasketView).
                TableProperties.Replication(ReplicationFlags.Host).
                Legacy.PrimaryKey("ibdd3rule_id").
                Legacy.SetFieldNames("ibdd3rule_id", "Ibdd3ruleId").
                Legacy.SetFieldNames("ibdd3rule_id", "Ibdd3ruleId").
                AddId("ibdd3role_id", "").Legacy.SetFieldNames("ibdd3role_id", "Ibdd3roleId").
                AddId("type").
                AddString("name", "", 254).
                AddId("status").
                AddId("reserved1").
                AddString("reserved2", "", 254).
                Legacy.AddField(DictFieldType.Integer, "rank").
                AddDateTime("registered", "", true).
                AddForeignKey("registered_associate_id", "", "associate", true).Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").
                AddDateTime("updated", "", true).
                AddForeignKey("updated_associate_id", "", "associate", true).Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId").
                AddString("description", "", 2047);

            // ibdd3user stores associate_id as a plain AddId with a legacy field name of
            // AssociateId. The audit columns, by contrast, reach associate through AddForeignKey.
            // It also has a mask Id column, like ibdd3rest.
            CreateTable("ibdd3user", "", false).
                Legacy.SetTableNames("ibdd3user", "Ibdd3user").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BasketView).
                TableProperties.Replication(ReplicationFlags.Host).
                Legacy.PrimaryKey("ibdd3user_id").
                Legacy.SetFieldNames("ibdd3user_id", "Ibdd3userId").
                Legacy.SetFieldNames("ibdd3user_id", "Ibdd3userId").
                AddId("associate_id", "").Legacy.SetFieldNames("associate_id", "AssociateId").
                AddId("mask").
                AddString("name", "", 254).
                AddId("status").
                AddId("reserved1").
                AddString("reserved2", "", 254).
                Legacy.AddField(DictFieldType.Integer, "rank").
                AddDateTime("registered", "", true).
                AddForeignKey("registered_associate_id", "", "associate", true).Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").
                AddDateTime("updated", "", true).
                AddForeignKey("updated_associate_id", "", "associate", true).Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId").
                AddString("description", "", 2047);

            // ibdd3usro has two Id columns, ibdd3user_id and ibdd3role_id, one after the other,
            // which makes it the only table that refers to two of the other tables in this step.
            CreateTable("ibdd3usro", "", false).
                Legacy.SetTableNames("ibdd3usro", "Ibdd3usro").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.BasketView).
                TableProperties.Replication(ReplicationFlags.Host).
                Legacy.PrimaryKey("ibdd3usro_id").
                Legacy.SetFieldNames("ibdd3usro_id", "Ibdd3usroId").
                Legacy.SetFieldNames("ibdd3usro_id", "Ibdd3usroId").
                AddId("ibdd3user_id", "").Legacy.SetFieldNames("ibdd3user_id", "Ibdd3userId").
                AddId("ibdd3role_id", "").Legacy.SetFieldNames("ibdd3role_id", "Ibdd3roleId").
                AddString("name", "", 254).
                AddId("status").
                AddId("reserved1").
                AddString("reserved2", "", 254).
                Legacy.AddField(DictFieldType.Integer, "rank").
                AddDateTime("registered", "", true).
                AddForeignKey("registered_associate_id", "", "associate", true).Legacy.SetFieldNames("registered_associate_id", "RegisteredAssociateId").
                AddDateTime("updated", "", true).
                AddForeignKey("updated_associate_id", "", "associate", true).Legacy.SetFieldNames("updated_associate_id", "UpdatedAssociateId").
                AddString("description", "", 2047);
        }

        #endregion
    }


    #endregion
}
