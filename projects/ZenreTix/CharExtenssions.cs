/*
 * Lets any char be tested for being a digit with extension syntax.
 */
using System.Runtime.CompilerServices;

public static class CharExtenssions
{
    /// <summary>
    /// Forwards to char.IsDigit, so Unicode decimal digits beyond ASCII 0-9 also return true.
    /// </summary>
    public static bool IsDigit(this char theChar) => char.IsDigit(theChar);
}
