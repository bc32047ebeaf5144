/*
 * Groups several INestedPersist items so they act as one through NestedPersistFacade, which gets
 * the list from GetFacadingItems. The delete flags are combined across all items. Items are kept
 * in the order added, and duplicates are kept.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Data
{
    public class MultiSave : NestedPersistFacade
    {
        readonly List<INestedPersist> _items = new List<INestedPersist>();

        public MultiSave(IEnumerable<INestedPersist> items)
        {
            _items.AddRange(items);
        }

        public MultiSave(INestedPersist item)
        {
            _items.Add(item);
        }

        public MultiSave()
        {
        }

        public void AddRange(IEnumerable<INestedPersist> items)
        {
            _items.AddRange(items);
        }

        public void Add(params INestedPersist[] items)
        {
            _items.AddRange(items);
        }

        protected override IEnumerable<INestedPersist> GetFacadingItems()
        {
            return _items;
        }

        public override bool IsDeleted
        {
            // All is true on an empty list, so an empty MultiSave reports itself as deleted.
            get { return _items.All(i => i.IsDeleted); }
        }

        public override bool IsMarkedForDelete
        {
            get { return _items.All(i => i.IsMarkedForDelete); }
            // Setting the flag pushes the same value onto every item.
            set { _items.ForEach(i => i.IsMarkedForDelete = value); }
        }
    }
}
