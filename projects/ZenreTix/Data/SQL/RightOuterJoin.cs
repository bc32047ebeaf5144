namespace ZenreTix.Data.SQL
{
	/// <summary>
	/// Dette objektet brukes når vi vil lage en spørring hvor hovedspørringen bruker
	/// express left / right / full outer joins.
	/// </summary>
	public sealed class RightOuterJoin : JoinCompare
	{

		/// <summary>
		/// Lager en ny right outer join basert på den gitte sammenligningen.
		/// </summary>
		public RightOuterJoin(Equal comp) : base (comp)
		{}

		/// <summary>
		/// Bygger en right outer join med en eventuell kvalifisering.
		/// </summary>
		public RightOuterJoin(Equal comp, Restriction res) : base(comp, res)
		{}

		internal LeftOuterJoin ConvertToLeftOuterJoin()
		{
			// Swaps the two sides of the equal and keeps the same extra restriction, so A RIGHT
			// JOIN B becomes B LEFT JOIN A.
			return new LeftOuterJoin(Compare.Right.Equal(Compare.Left), this.Restriction);
		}

		public override object Clone()
		{
			// Deep copy: both the compare and any restriction are cloned, so the copy shares no
			// restriction objects with the original.
			if (base.Restriction != null)
			{
				return new RightOuterJoin((Equal)base.Compare.Clone(),(Restriction)base.Restriction.Clone());
			}
			return new RightOuterJoin((Equal)base.Compare.Clone());
		}

		/// <summary>
		/// ToString method for debugging purposes.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			if (base.Restriction != null)
				return string.Format("RIGHT OUTER JOIN {0} ON ({1})", Compare.ToString(), Restriction.ToString());
			return string.Format("RIGHT OUTER JOIN {0}", Compare.ToString());
		}
	}
}
