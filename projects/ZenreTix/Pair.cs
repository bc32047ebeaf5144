namespace ZenreTix
{
    using System;

    /// <summary>
    /// Represents a pair of values.
    /// </summary>
    /// <typeparam name="TFirst">Type used for the first value.</typeparam>
    /// <typeparam name="TSecond">Type used for the second value.</typeparam>
    public class Pair<TFirst, TSecond>
    {
        /// <summary>
        /// Gets or sets the first value in the pair.
        /// </summary>
        public TFirst First;

        /// <summary>
        /// Gets or sets the second value in the pair.
        /// </summary>
        public TSecond Second;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pair{TFirst, TSecond}"/> class with the specified values.
        /// </summary>
        /// <param name="first">First value of the pair.</param>
        /// <param name="second">Second value of the pair.</param>
        public Pair(TFirst first, TSecond second)
        {
            // Values are stored as given; null is allowed for reference types.
            this.First = first;
            this.Second = second;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pair{TFirst, TSecond}"/> class.
        /// </summary>
        public Pair()
        {
        }
    }
}
