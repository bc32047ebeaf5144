/*
 * Describes the "hotlist" table for query building, with three integer columns: its own id,
 * user_id and ticket_id. The constructor builds and registers the descriptors, and Definition
 * caches the dictionary entry for "hotlist" from QuadaDor.GetCurrent() on first read. Two inner
 * joins link user_id to ejuser's EjuserId and ticket_id to ticket's TicketId. Used together on a
 * hotlist row with user_id 4 and ticket_id 9, the joins reach the ejuser row with id 4 and the
 * ticket row with id 9.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Internal;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    ///   <para>Class that provides runtime access to the database table "hotlist".
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [DatabaseTable("hotlist")]
    public class HotlistTableInfo : TableInfo
    {
        /// <summary>
        ///   <para>Name in the database of the table "hotlist", through the constant field DictionaryTableName.
        /// </summary>
        public const string DictionaryTableName = "hotlist";
        /// <summary>
        ///   <para>Database table number of "hotlist".</para>
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads go through Definition, so the first read triggers the lookup.
            get
            {
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        ///   <para>The runtime definition of the table.</para>
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Obsolete with error set to true, so references fail to compile; it queries the
            // dictionary on every read.
            get
            {
                return QuadaDor.GetCurrent().Dictionary["hotlist"];
            }
        }
        /// <summary>
        ///   <para>The dictionary definition of the table.</para>
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The cache is set once and never reset here, so later reads skip the dictionary.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary["hotlist"];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Per-instance lock target for Definition.
        /// </summary>
        object _defLock = new object();
        SoTable _definition = null;
        /// <summary>
        /// The column "id" is exposed as HotlistId.
        /// </summary>
        [DatabaseField("id")]
        readonly Int32FieldInfo _hotlistId;
        /// <summary>
        /// user_id and ticket_id are the join columns for ejuser and ticket.
        /// </summary>
        [DatabaseField("user_id")]
        readonly Int32FieldInfo _userId;
        [DatabaseField("ticket_id")]
        readonly Int32FieldInfo _ticketId;
        /// <summary>
        /// Internal; the three readonly descriptors must be created here, and they are registered
        /// only after all of them exist, since the array reads the fields.
        /// </summary>
        internal HotlistTableInfo()
            : base("hotlist")
        {
            // All three columns use FieldDataType.Integer.
            this._hotlistId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            this._userId = new Int32FieldInfo(this, FieldDataType.Integer, "user_id");
            this._ticketId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_id");
            this.RegisterFields(new FieldInfo[] {
                    this._hotlistId,
                    this._userId,
                    this._ticketId});
        }
        /// <summary>
        ///   <para>Access to the database field "id" in the database table "hotlist" through the property HotlistId.</para>
        /// </summary>
        public Int32FieldInfo HotlistId { get { return _hotlistId; } }
        /// <summary>
        ///   <para>Access to the database field "user_id" in the database table "hotlist" through the property UserId.</para>
        /// </summary>
        public Int32FieldInfo UserId { get { return _userId; } }
        /// <summary>
        ///   <para>Access to the database field "ticket_id" in the database table "hotlist" through the property TicketId.</para>
        /// </summary>
        public Int32FieldInfo TicketId { get { return _ticketId; } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "ejuser" through the column "user_id" field "id".</para>
        /// </summary>
        public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser { get { EjuserTableInfo tbl = TablesInfo.GetEjuserTableInfo(); return new TargetedInnerJoin<EjuserTableInfo>(this.UserId.Equal(tbl.EjuserId)); } }
        /// <summary>
        ///   <para>Predefined join (JOIN with explicit cross product conditions). Use this when you want to join with table "ticket" through the column "ticket_id" field "id".</para>
        /// </summary>
        public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket { get { TicketTableInfo tbl = TablesInfo.GetTicketTableInfo(); return new TargetedInnerJoin<TicketTableInfo>(this.TicketId.Equal(tbl.TicketId)); } }
    }
}
