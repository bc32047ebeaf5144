/*
 * Wraps a row index as an entity. The non-generic base declares the sentry-ignore members, so
 * entities can be used without their type arguments. The generic class forwards table info, join
 * restriction, return fields and all sentry-ignore calls to the wrapped index.
 */
using ZenreTix.Collections;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Entities
{
	public abstract class EntityIdxBase : ISentryIgnorable
    {
        public abstract ZenreTix.CRM.Security.IgnoreSentryCheck BeginIgnoreSentryCheck();

        public abstract void EndIgnoreSentryCheck();

        public abstract bool IsSentryIgnored { get; }
    }

    public abstract class EntityIdxBase<TTableInfo, TIdx> : EntityIdxBase
		where TTableInfo : TableInfo
		where TIdx : IdxBase<TTableInfo>
	{
		/// <summary>
		/// Set once in the constructor; since RowIdx is virtual, an override changes what every
		/// forwarding member uses.
		/// </summary>
		private readonly TIdx _idx;

        protected EntityIdxBase(TIdx idx)
		{
			_idx = idx;
		}

		public virtual TTableInfo TableInfo
		{
			get
			{
				return RowIdx.TableInfo;
			}
		}

		public virtual TIdx RowIdx
		{
			get
			{
				return _idx;
			}
		}

		public JoinRestriction JoinRestriction
		{
			get
			{
				return RowIdx.JoinRestriction;
			}
		}

		public ReturnFieldsCollection ReturnFields
		{
			get
			{
				return RowIdx.ReturnFields;
			}
		}

        public override IgnoreSentryCheck BeginIgnoreSentryCheck()
        {
            return RowIdx.BeginIgnoreSentryCheck();
        }

        public override void EndIgnoreSentryCheck()
        {
            RowIdx.EndIgnoreSentryCheck();
        }

        public override bool IsSentryIgnored
        {
            get { return RowIdx.IsSentryIgnored; }
        }
    }
}
