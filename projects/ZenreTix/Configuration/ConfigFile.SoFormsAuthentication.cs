/*
 * Exposes two collections, an ignore list of strings and a string-to-string page map, as read-only
 * static properties taken from ISoFormsAuthenticationConfiguration through ClassFactory. Only the
 * property is read-only: callers can still add or remove entries in the returned collections.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    [ExcludeFromCodeCoverage]
    public static class SoFormsAuthentication
    {
        #region IgnoreList ??= new List<string>()
        public static List<string> IgnoreList => ClassFactory.CreateRequired<ISoFormsAuthenticationConfiguration>().IgnoreList;
        #endregion //IgnoreList ??= new List<string>()

        #region Pages ??= new Dictionary<string,string>()
        public static Dictionary<string,string> Pages => ClassFactory.CreateRequired<ISoFormsAuthenticationConfiguration>().Pages;
        #endregion //Pages ??= new Dictionary<string,string>()
    }

}
