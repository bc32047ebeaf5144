/*
 * A 4-byte sequential native C++ value type whose copy construction and destruction take pointers
 * and pass them straight to Module1.dp and Module1.dq.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

#pragma warning disable 109

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal unsafe struct SString
{
    [SpecialName]
    public static unsafe void CopyConstruct(SString* target, SString* source)
    {
        Module1.dp(target, source);
    }

    [SpecialName]
    public static unsafe void Destruct(SString* target)
    {
        Module1.dq(target);
    }
}
