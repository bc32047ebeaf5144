/*
 * Relationship cardinalities with explicit values; Unknown is zero, the enum default.
 */
using System.Collections.Generic;

namespace ZenreTix.Data.Dictionary
{
    public enum SoRelationCardinality
    {
        Unknown = 0,
        OneToOne = 1,
        OneToMany = 2
    }
}
