using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Security {
    /// <summary>
    /// Identifies a field and the rights on that field
    /// </summary>
    [DataContract( Namespace = "http://www.crmvendor.example/ws/crm/NetServer/7.1.1000.0")]
    [Flags()]
    public enum EFieldRight
    {
        /// <summary>
        /// No rights; this field is not available to the user (i.e. not in views, cannot filter/order by this field, etc)
        /// </summary>
        [EnumMember]
        None = 0x0000,

        /// <summary>
        /// Field can be seen by the user
        /// </summary>
        [EnumMember]
        Read = 0x0001,

        /// <summary>
        /// Field can be edited by the user
        /// </summary>
        [EnumMember]
        Write = 0x0002,

        /// <summary>
        /// Field can be seen and edited by the user
        /// </summary>
        Update = Read | Write,

        /// <summary>
        /// Unused
        /// </summary>
        [EnumMember]
        Unused1 = 0x0004,

        /// <summary>
        /// Unused
        /// </summary>
        [EnumMember]
        Unused2 = 0x0008,

        /// <summary>
        /// Unused
        /// </summary>
        [EnumMember]
        Unused3 = 0x0010,

        /// <summary>
        /// Unused
        /// </summary>
        [EnumMember]
        Unused4 = 0x0020,

        /// <summary>
        /// (EXPERIMENTAL) The field is flagged mandatory in this category
        /// </summary>
        [EnumMember]
        UIHintMandatory = 0x0040,

        /// <summary>
        /// (EXPERIMENTAL) The field is flagged readonly in this category
        /// </summary>
        [EnumMember]
        UIHintReadOnly  = 0x0080,

        /// <summary>
        /// Synonym for Update
        /// </summary>
        FULL = Update,

        /// <summary>
        /// (EXPERIMENTAL) Mask for both UI hints
        /// </summary>
        UIHints = UIHintMandatory | UIHintReadOnly,
    }

    /// <summary>
    /// Identifies a table and the rights on that table.  Underlying table for Archive, Contact, and Project entities.
    /// </summary>
    [Flags, DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/7.1.1000.0")]
    public enum ETableRight
    {
        /// <summary>
        /// User has no rights on this table; no entities in this table should be visible to the user
        /// </summary>
        [EnumMember]
        None     =  0x0,

        /// <summary>
        /// User can view/select entities in this table
        /// </summary>
        [EnumMember]
        Select   =  0x1,

        /// <summary>
        /// User can update entities in this table
        /// </summary>
        [EnumMember]
        Update   =  0x2,

        /// <summary>
        /// User can create new entities in this table
        /// </summary>
        [EnumMember]
        Insert   =  0x4,

        /// <summary>
        /// User can delete entities in this table
        /// </summary>
        [EnumMember]
        Delete   =  0x8,

        /// <summary>
        /// This rights mask requires filtering; the user does not have full rights on the table and needs filtering before displaying information
        /// </summary>
        [EnumMember]
        Filtering = 0x10,

        /// <summary>
        /// Restricted update rights; the user has the right to update but might not have Insert and Delete rights
        /// </summary>
        [EnumMember]
        RestrictedUpdate = 0x20,

        /// <summary>
        /// Unused right
        /// </summary>
        [EnumMember]
        Unused1  =  0x40,

        /// <summary>
        /// Rights not initialized
        /// </summary>
        [EnumMember]
        Uninitialized = 0x80,

        /// <summary>
        /// User has full rights on this entity (Select, Update, Insert, Delete)
        /// </summary>
        FULL     = Select | Update | Insert | Delete,

        /// <summary>
        /// Update, Insert, Restricted Update
        /// </summary>
        WRITE    = Update | Insert | RestrictedUpdate,

        /// <summary>
        /// Update, Restricted Update
        /// </summary>
        URU      = Update | RestrictedUpdate,

        /// <summary>
        /// Select, Update, Delete
        /// </summary>
        UDR      = Select | Update | Delete,

        /// <summary>
        /// Update, Read
        /// </summary>
        UR       = Select | Update,

        /// <summary>
        /// Update, Read, Insert
        /// </summary>
        URI      = Select | Update | Insert,

        /// <summary>
        /// User only has read rights
        /// </summary>
        R        = Select,

        /// <summary>
        /// Read, Insert
        /// </summary>
        RI       = Select | Insert,

        /// <summary>
        /// Read, Filtering
        /// </summary>
        RF       = Select | Filtering,

        /// <summary>
        /// Filtering
        /// </summary>
        F        = Filtering,

        /// <summary>
        /// Filtering, Insert
        /// </summary>
        FI       = Insert | Filtering,

        // The names the sentries and rights callers use for the same masks.

        Read     = Select,

        ReadAll  = Select,

        Create   = Insert,

        AllRights = FULL,

        All      = FULL,

        Full     = FULL,
    }
}
