/*
 * Extension methods on double that treat NaN and double.MinValue as markers for a value that is
 * not filled in.
 */
using System;

namespace ZenreTix.Util
{
    public static class doubleExtensions
    {
        public static bool IsNaN(this double me)
        {
            return double.IsNaN(me);
        }
        public static bool IsMinValue(this double me)
        {
            // Because double.Epsilon is the smallest positive double, this holds only when the
            // difference is exactly zero, that is, when me equals double.MinValue.
            return Math.Abs(me - double.MinValue) < double.Epsilon;
        }
        public static bool IsFilledIn(this double me)
        {
            return !me.IsMinValue() && !me.IsNaN();
        }
    }
}
