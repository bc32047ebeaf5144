/*
 * Base for persist facades backed by a collection: the facade's items are the collection itself,
 * enumerated through the subclass's non-generic enumerator and cast to INestedPersist.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZenreTix.Data
{
    public abstract class NestedCollectionPersist : NestedPersistFacade, IEnumerable<INestedPersist>
    {
        public override bool IsDeleted
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        protected override IEnumerable<INestedPersist> GetFacadingItems()
        {
            return this;
        }

        IEnumerator<INestedPersist> IEnumerable<INestedPersist>.GetEnumerator()
        {
            var en = GetEnumerator();
            // Elements are cast one at a time as enumeration proceeds, so an element that is not
            // an INestedPersist throws InvalidCastException only when it is reached.
            while (en.MoveNext())
                yield return (INestedPersist)en.Current;
        }

        public abstract IEnumerator GetEnumerator();

        public abstract int Count { get; }
    }
}
