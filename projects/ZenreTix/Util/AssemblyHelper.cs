using System;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Util
{
    /// <summary>
    /// Helper methods for checking Assembly information
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// Check whether the given assembly is a <see cref="T:.NET">.NET</see> System Assembly.
        /// <para>The following system assemblies are checked for:
        /// "mscorlib", "System.*", "Microsoft.*", "OzCode.*", "protobuf-net", "netstandard"
        /// plus all others are NOT a system assembly: "ZenreTix, "Microsoft.Extensions.*"</para>
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns>true if the given assembly seems to be a .NET System Assembly</returns>
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
        public static bool IsSystemAssembly( Assembly assembly )
        {
            // The check runs on FullName, which includes version, culture and key token, so
            // "System" matches a bare name or one followed by a comma, as in "System, Version=...";
            // other names match "System." only when followed by a dot.
            string fullName = assembly.FullName;

            // "Microsoft.Extensions." is excluded before "Microsoft." would match; "protobuf-net",
            // "netstandard" and "mscorlib" are prefix matches, so any name that starts with them
            // counts too.
            if( fullName.Equals( "System" ) || fullName.StartsWith( "System," ) ||
                fullName.StartsWith( "System." ) ||
                fullName.StartsWith( "OzCode." ) ||
                fullName.StartsWith( "protobuf-net" ) ||
				fullName.StartsWith( "netstandard" ) ||
				( fullName.StartsWith( "Microsoft." ) && !fullName.StartsWith( "Microsoft.Extensions." ) ) ||
                fullName.StartsWith( "mscorlib" ) )
            {
                return true;
            }

            return false;
        }
    }
}
