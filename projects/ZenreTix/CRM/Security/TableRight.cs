using System;
using System.Runtime.Serialization;

using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Description of the rights to a table or to one row of it: the table-level twin of
	/// <see cref="FieldRight"/>. Instances come from <see cref="RightsFactory"/>.
	/// </summary>
	[Serializable]
	[DataContract(Name = "TableRight", Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
	public sealed class TableRight : ItemRight, ICloneable
	{
		[DataMember(Name = "Mask")] private readonly ETableRight _mask;

		/// <summary>
		/// Creates a <code>TableRight</code> with no rights.
		/// </summary>
		public TableRight()
		{
			_mask = ETableRight.None;
		}

		public TableRight(ETableRight right)
		{
			_mask = right;
		}

		public TableRight(ETableRight right, string theReason)
		{
			_mask = right;
			_reason = theReason;
		}

		/// <summary>
		/// Gets the mask of granted rights.
		/// </summary>
		public ETableRight Mask
		{
			get { return _mask; }
		}

		/// <summary>
		/// True when select, update, insert and delete are all granted.
		/// </summary>
		public override bool HasAll
		{
			get { return (_mask & ETableRight.FULL) == ETableRight.FULL; }
		}

		/// <summary>
		/// A full right needs no reason (the factory shares one instance for it).
		/// </summary>
		protected override bool IgnoreReason
		{
			get { return _mask == ETableRight.FULL; }
		}

		public override bool HasNone
		{
			get { return _mask == ETableRight.None; }
		}

		/// <summary>
		/// "Is Active" means it has the Update flag
		/// </summary>
		public override bool IsActive
		{
			get { return (_mask & ETableRight.Update) == ETableRight.Update; }
		}

		public bool HasRead { get { return CanDo(ETableRight.Select); } }
		public bool HasUpdate { get { return CanDo(ETableRight.Update); } }
		public bool HasInsert { get { return CanDo(ETableRight.Insert); } }
		public bool HasDelete { get { return CanDo(ETableRight.Delete); } }

		/// <summary>
		/// True when any one of the requested bits is granted.
		/// </summary>
		public bool CanDo(ETableRight right)
		{
			return (right & _mask) != 0;
		}

		/// <summary>
		/// True when every requested bit is granted.
		/// </summary>
		public bool CanDoAll(ETableRight right)
		{
			return (right & _mask) == right;
		}

		/// <exception cref="SoSentryException">None of the demanded rights is granted.</exception>
		public void DemandRight(ETableRight right)
		{
			if (!CanDo(right))
				throw new SoSentryException("Sentry denies " + right.ToString() + " access: " + Reason);
		}

		/// <exception cref="SoSentryException">Not all of the demanded rights are granted.</exception>
		public void DemandAllRights(ETableRight right)
		{
			if (!CanDoAll(right))
				throw new SoSentryException("Sentry denies " + right.ToString() + " access: " + Reason);
		}

		/// <summary>
		/// The rights that both sides grant.
		/// </summary>
		public static TableRight operator &(TableRight t1, TableRight t2)
		{
			return RightsFactory.Get(t1._mask & t2._mask, JoinReasons(t1.Reason, t2.Reason));
		}

		/// <summary>
		/// The rights that either side grants.
		/// </summary>
		public static TableRight operator |(TableRight t1, TableRight t2)
		{
			return RightsFactory.Get(t1._mask | t2._mask, JoinReasons(t1.Reason, t2.Reason));
		}

		private static string JoinReasons(string r1, string r2)
		{
			if (string.IsNullOrEmpty(r2) || r1 == r2)
				return r1;
			if (string.IsNullOrEmpty(r1))
				return r2;
			return r1.EndsWith("\n") ? r1 + r2 : r1 + "\n" + r2;
		}

		/// <summary>
		/// True when only a filtered read is granted: Filtering without Select.
		/// </summary>
		public bool HasReadFiltered
		{
			get { return (_mask & ETableRight.RF) == ETableRight.Filtering; }
		}

		/// <summary>
		/// True when update or restricted update is granted.
		/// </summary>
		public bool IsUpdateRestricted
		{
			get { return CanUpdateSome(_mask); }
		}

		// Mask helpers the sentries use on a bare ETableRight.

		public static bool CanRead(ETableRight right)
		{
			return (right & ETableRight.Select) != 0;
		}

		public static bool CanUpdate(ETableRight right)
		{
			return (right & ETableRight.Update) != 0;
		}

		/// <summary>
		/// True when update or restricted update is granted.
		/// </summary>
		public static bool CanUpdateSome(ETableRight right)
		{
			return (right & ETableRight.URU) != 0;
		}

		public static bool CanInsert(ETableRight right)
		{
			return (right & ETableRight.Insert) != 0;
		}

		public static bool CanDelete(ETableRight right)
		{
			return (right & ETableRight.Delete) != 0;
		}

		public static ETableRight Add(ETableRight right, ETableRight added)
		{
			return right | added;
		}

		public static ETableRight Subtract(ETableRight right, ETableRight removed)
		{
			return right & ~removed;
		}

		public static ETableRight And(ETableRight right1, ETableRight right2)
		{
			return right1 & right2;
		}

		public static ETableRight Or(ETableRight right1, ETableRight right2)
		{
			return right1 | right2;
		}

		public override string ToString()
		{
			return _mask.ToString();
		}

		public object Clone()
		{
			return new TableRight(Mask, Reason);
		}
	}
}
