using System.Collections.Generic;

namespace ZenreTix.Data.Dictionary
{
    /// <summary>
    /// Represents a relation (i.e. a PK-FK mapping) in the database.
    /// </summary>
    /// <remarks> SoRelations are always observed between to SoFields, and an optional set of SoRelationDetails </remarks>
    public sealed class SoRelation
    {
        /// <summary>
        /// A relation is always held as a pair of fields, one primary key and one foreign key, plus
        /// optional extra equality details.
        /// </summary>
        private readonly SoField _foreignKey;
        private readonly SoField _primaryKey;
        private readonly SoRelationDetail[] _details;

        /// <summary>
        /// Constructs a new SoRelation object
        /// </summary>
        /// <param name="foreignKey"> the field that acts as foreign key </param>
        /// <param name="primaryKey"> the field that acts as the primary key </param>
        /// <param name="details"> a set of details; these generate the 'and x = 4, y = 26' part of any relation query </param>
        internal SoRelation(SoField foreignKey, SoField primaryKey, params SoRelationDetail[] details)
        {
            _foreignKey = foreignKey;
            _primaryKey = primaryKey;
            // The array is stored as passed; with params it is empty rather than null when no
            // details are given.
            _details = details;
        }

        #region Getters
        public SoField ForeignKey { get { return _foreignKey; } }
        public SoField PrimaryKey { get { return _primaryKey; } }

        /// <summary> Returns true if there are additional join/union details associated with this relation </summary>
        public bool HasDetails { get { return _details != null && _details.Length > 0; } }

        /// <summary>
        /// iterator returning detail objects if they exist
        /// </summary>
        /// <returns> iterator over available detail objects </returns>
        public IEnumerable<SoRelationDetail> GetDetails()
        {
            // Throws if _details is null; check HasDetails first when the array may have been
            // passed as null.
            foreach (var detail in _details)
                yield return detail;
        }
        #endregion

        /// <summary>
        /// Renders the relation as SQL-like text, for example "pk = fk AND field = 4".
        /// </summary>
        public override string ToString()
        {
            string relString = _primaryKey.ToString() + " = " + _foreignKey.ToString();

            if (HasDetails)
            {
                foreach (SoRelationDetail detail in _details)
                    relString += " AND " + detail.ToString();
            }
            return relString;
        }
    }
}
