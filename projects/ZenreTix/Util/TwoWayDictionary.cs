using System.Collections.Generic;

namespace ZenreTix.Util
{
    /// <summary>
    /// A one-to-one map that is looked up from either side: left keys to right values and right
    /// values back to left keys.
    /// </summary>
    public class TwoWayDictionary<TLeft, TRight>
    {
        private readonly Dictionary<TLeft, TRight> _leftToRight;
        private readonly Dictionary<TRight, TLeft> _rightToLeft;

        public TwoWayDictionary()
            : this(0)
        {
        }

        public TwoWayDictionary(int capacity, IEqualityComparer<TLeft> leftComparer = null)
            : this(capacity, leftComparer, null)
        {
        }

        public TwoWayDictionary(int capacity, IEqualityComparer<TLeft> leftComparer, IEqualityComparer<TRight> rightComparer)
        {
            _leftToRight = new Dictionary<TLeft, TRight>(capacity, leftComparer ?? EqualityComparer<TLeft>.Default);
            _rightToLeft = new Dictionary<TRight, TLeft>(capacity, rightComparer ?? EqualityComparer<TRight>.Default);
        }

        public int Count => _leftToRight.Count;

        public IEnumerable<TLeft> LeftKeys => _leftToRight.Keys;

        /// <summary>
        /// The pairs, left key to right value.
        /// </summary>
        public IEnumerable<KeyValuePair<TLeft, TRight>> Values => _leftToRight;

        /// <summary>
        /// Adds a pair; throws when either side is already there.
        /// </summary>
        public void Add(TLeft left, TRight right)
        {
            _leftToRight.Add(left, right);
            try
            {
                _rightToLeft.Add(right, left);
            }
            catch
            {
                _leftToRight.Remove(left);
                throw;
            }
        }

        public bool LeftContainsKey(TLeft left) => _leftToRight.ContainsKey(left);

        /// <summary>
        /// The right value paired with <paramref name="left"/>, as a dictionary's indexer.
        /// </summary>
        public TRight this[TLeft left] => _leftToRight[left];

        public bool LeftTryGetValue(TLeft left, out TRight right) => _leftToRight.TryGetValue(left, out right);

        public bool TryGetValue(TLeft left, out TRight right) => LeftTryGetValue(left, out right);

        public bool RightTryGetValue(TRight right, out TLeft left) => _rightToLeft.TryGetValue(right, out left);

        public TLeft RightGetValue(TRight right) => _rightToLeft[right];

        /// <summary>
        /// Removes the pair whose right value is <paramref name="right"/>.
        /// </summary>
        public bool RightRemove(TRight right)
        {
            if (!_rightToLeft.TryGetValue(right, out var left))
                return false;
            _rightToLeft.Remove(right);
            _leftToRight.Remove(left);
            return true;
        }
    }
}
