/*
 * Extension methods that draw non-negative integers from a RandomNumberGenerator, using four
 * random bytes per draw and narrowing them to a requested range.
 */
using System;
using System.Security.Cryptography;

namespace ZenreTix.Util;

/// <summary>
/// Adds extensions to RandomNumberGenerator to get crypto-secure pseudorandom numbers.
/// </summary>
public static class RandomNumberGeneratorExtensions
{
    public static int Next(this RandomNumberGenerator rnd)
    {
        byte[] buf = new byte[4];
        rnd.GetBytes(buf);

        // Masking with int.MaxValue clears the sign bit, so results range from 0 to int.MaxValue
        // inclusive.
        return int.MaxValue & (int)BitConverter.ToUInt32(buf, 0);
    }

    public static int Next(this RandomNumberGenerator rnd, int maxValue)
    {
        if (maxValue < 0)
        {
            throw new ArgumentOutOfRangeException(string.Format("maxValue({0}) is less than 0", maxValue));
        }
        if (maxValue == 0)
            return 0;
        // The result lies between 0 and maxValue - 1. A maxValue of 0 returns 0 without drawing
        // any bytes.
        return rnd.Next() % maxValue;
    }

    public static int Next(this RandomNumberGenerator rnd, int minValue, int maxValue)
    {
        if (minValue > maxValue)
        {
            throw new ArgumentOutOfRangeException(string.Format("minValue({0}) is greater than maxValue({1}).", minValue, maxValue));
        }
        // The upper bound is exclusive: minValue 5 and maxValue 10 give a range size of 5 and
        // results from 5 to 9. Equal bounds always return minValue.
        var rangeSize = maxValue - minValue;
        return rnd.Next(rangeSize) + minValue;
    }
}
