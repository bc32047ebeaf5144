using System;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Encodes the possible types of SQL statements
    /// </summary>
    public enum SqlType
    {
        /// <summary>
        /// Insert statement
        /// </summary>
        IsInsert,
        /// <summary>
        /// Update statement
        /// </summary>
        IsUpdate,
        /// <summary>
        /// Delete statement
        /// </summary>
        IsDelete,
        /// <summary>
        /// Select statement
        /// </summary>
        IsSelect,
        /// <summary>
        /// Union statement
        /// </summary>
        IsUnion,
        /// <summary>
        /// Intersect statement
        /// </summary>
        IsIntersect,
        /// <summary>
        /// Difference statement (the name has change from MINUS as of SQL 92)
        /// </summary>
        IsDifference,
        /// <summary>
        /// Statement created using Select.Raw
        /// </summary>
        IsRaw,
        /// <summary>
        /// No type has been specified yet
        /// </summary>
        IsNoType,
        /// <summary>
        /// InsertFromSelect statement
        /// </summary>
        IsInsertFromSelect,
        /// <summary>
        /// Statement that calls a database function and returns its result
        /// </summary>
        IsFunction
    }



    /// <summary>
    /// Describes the join semantics
    /// </summary>
    public enum RelationType 
    {
        /// <summary>
        /// A basic restriction
        /// </summary>
        Restriction,    
        /// <summary>
        /// An innter join
        /// </summary>
        InnerJoin,      
        /// <summary>
        /// An left-outer join
        /// </summary>
        LeftOuterJoin,  
        /// <summary>
        /// A right-outer join
        /// </summary>
        RightOuterJoin  
    }

    /// <summary>
    /// Delegate used by Select.UpdateField
    /// </summary>
    public delegate void UpdateField(FieldInfo whichField, Parameter newValue);
}
