namespace ZenreTix.Data.SQL
{
	/// <summary>
    /// Base class for Restrictions ("restriction.code.cs").
    /// </summary>
    /// <example>
    /// This example demonstrates how to use the restriction class
    /// <code>
    /// 
    /// FieldInfo pf,ff,pk;
    /// ff = (FieldInfo)Person.ID; -- Foreign Key
    /// pf = (FieldInfo)Contact.PersonID; -- Primary Key
    /// Equal newCompare = new Equal(pk,ff);
    /// InnerJoin newJoin = new InnerJoin(newCompare);
    /// RelationInfo newRelInfo = new RelationInfo(Person,newCompare,newJoin);
    /// 
    /// </code>
    /// </example>
    public abstract class Restriction : QueryElement
    {
        /// <summary>
        /// Parameterless base constructor for the concrete restriction types.
        /// </summary>
        public Restriction()
        {
        }

        /// <summary>
        /// a &amp; b is a.And(b); a | b is a.Or(b).
        /// </summary>
        public static And operator &(Restriction left, Restriction right) { return left.And(right); }
        public static Or operator |(Restriction left, Restriction right) { return left.Or(right); }

        /// <summary>
        /// Generates a restriction for two restrictions, allows for And concatenation.
        /// </summary>
        /// <example>
        /// Creating a StringCompare and finding everyone with the PersonCategory name &quot;Kunde&quot; and &quot;Customer&quot;
        /// <code>
        /// FieldInfo name = (FieldInfo)PersonCategory.Name;
        /// StringCompare customerName = new ZenreTix.Data.SQL.StringCompare(name, &quot;Customer&quot;);
        /// StringCompare kundeName = new ZenreTix.Data.SQL.StringCompare(name, &quot;Kunde&quot;);
        /// UniqueQuery query = new UniqueQuery(Person, new ReturnFieldsCollection(Person.All));
        /// query.Restriction = customerName.And(kundeName);
        /// </code>
        /// </example>
        public virtual And And(Restriction expression)
        {
            return new And(this, expression);
        }
        /// <summary>
        /// Generates a restriction for two restrictions, allows for Or concatenation.
        /// </summary>
        /// <example>
        /// Creating a StringCompare and finding everyone with the PersonCategory name &quot;Kunde&quot; or &quot;Customer&quot;
        /// <code>
        /// FieldInfo name = (FieldInfo)PersonCategory.Name;
        /// StringCompare customerName = new ZenreTix.Data.SQL.StringCompare(name, &quot;Customer&quot;);
        /// StringCompare kundeName = new ZenreTix.Data.SQL.StringCompare(name, &quot;Kunde&quot;);
        /// UniqueQuery query = new UniqueQuery(Person, new ReturnFieldsCollection(Person.All));
        /// query.Restriction = customerName.Or(kundeName);
        /// </code>
        /// </example>
        public virtual Or Or(Restriction expression)
        {
            return new Or(this, expression);
        }

		/// <summary>
		/// Generates a restriction for two restrictions, allows for And concatenation
		/// as a static method in case either or both of the restrictions to be applied
		/// are null.
		/// </summary>
		/// <param name="left">The left hand side of the and</param>
		/// <param name="right">The right hand side of the and</param>
		/// <returns>null if both restrictions are null, otherwise the one that is not null or the one which is a real left.And(right)</returns>
		public static Restriction RestrictionAnd( Restriction left, Restriction right )
		{
			// Null stands for "no restriction". Callers can fold optional conditions together
			// without checking them first. For example, RestrictionAnd(null, a) returns a itself,
			// not a new And.
			if( left == null && right == null )
				return null;

			if( left == null )
				return right;

			if( right == null )
				return left;

			return left.And( right );
		}


		/// <summary>
		/// Generates a restriction for two restrictions, allows for Or concatenation
		/// as a static method in case either or both of the restrictions to be applied
		/// are null.
		/// </summary>
		/// <param name="left">The left hand side of the or</param>
		/// <param name="right">The right hand side of the or</param>
		/// <returns>null if both restrictions are null, otherwise the one that is not null or the one which is a real left.Or(right)</returns>
		public static Restriction RestrictionOr( Restriction left, Restriction right )
		{
			// Same null handling as RestrictionAnd: a single non-null side is returned unchanged,
			// and two nulls give null.
			if( left == null && right == null )
				return null;

			if( left == null )
				return right;

			if( right == null )
				return left;

			return left.Or( right );
		}
	}
}
