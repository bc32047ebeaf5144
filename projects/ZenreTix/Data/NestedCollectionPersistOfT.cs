/*
 * Typed collection over NestedCollectionPersist. Items are kept in a private list in the order
 * added, and the non-generic enumerator, the generic enumerator and Count all read that same list.
 */
using System.Collections;
using System.Collections.Generic;

namespace ZenreTix.Data {

public class NestedCollectionPersist<TNestedPersist> : NestedCollectionPersist, IEnumerable<TNestedPersist> where TNestedPersist : INestedPersist
{
    readonly List<TNestedPersist> _innerList = new List<TNestedPersist>();

    public override IEnumerator GetEnumerator()
    {
        return _innerList.GetEnumerator();
    }

    public override int Count { get { return _innerList.Count; } }

    public void Add(TNestedPersist item)
    {
        _innerList.Add(item);
    }


    //Explicit interface implementation
    IEnumerator<TNestedPersist> IEnumerable<TNestedPersist>.GetEnumerator()
    {
        // Returns the same list enumerator as the non-generic overrides, so typed and untyped
        // enumeration see the same order.
        return _innerList.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return _innerList.GetEnumerator();
    }
}
}
