#region Using Directives

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

#endregion Using

namespace ZenreTix.Factory
{
    /// <summary>
    /// Structure used when automatically creating COM plugin instances.
    /// </summary>
    public static class ComPluginFactory
    {
        private static Dictionary<string, Type> _fromProgid;
        private static Dictionary<string, Type> _fromGuid;
        private static List<Type> _all;

        /// <summary>
        /// The maps are built before ClassFactory.Init runs, since that call may register types
        /// through Add.
        /// </summary>
        static ComPluginFactory()
        {
            _fromProgid = new Dictionary<string, Type>();
            _fromGuid = new Dictionary<string, Type>();
            _all = new List<Type>();

            ClassFactory.Init();
        }

        internal static void Add(Type type)
        {
            // One lock on the list guards both maps as well, so all three stay consistent.
            lock (_all)
            {
                _all.Add(type);

                // Add progid
                string progid = GetProgid(type);
                // The first type registered for a progid wins; later duplicates stay only in the
                // full list.
                if (!String.IsNullOrEmpty(progid) && !_fromProgid.ContainsKey(progid))
                {
                    _fromProgid[progid] = type;
                }

                // Add guid
                string guid = GetGuid(type);
                if (!string.IsNullOrEmpty(guid) && !_fromGuid.ContainsKey(guid))
                {
                    _fromGuid[guid] = type;
                }
            }
        }

        /// <summary>
        /// Falls back to the type's full name when no ProgId attribute is present; the result is
        /// lower-cased so lookups ignore case.
        /// </summary>
        internal static string GetProgid(Type type)
        {
            string progid = type.FullName;
            Type attributeType = typeof(ProgIdAttribute);
            object[] attribs = type.GetCustomAttributes(attributeType, false);
            if (attribs.Length > 0)
            {
                ProgIdAttribute progIdAttribute = attribs[0] as ProgIdAttribute;
                if (progIdAttribute != null)
                {
                    progid = progIdAttribute.Value ?? progid;
                }
            }

            return progid.ToLowerInvariant();
        }

        /// <summary>
        /// Returns null, not an empty string, when no Guid attribute gives a value.
        /// </summary>
        internal static string GetGuid(Type type)
        {
            string guid = null;

            Type attributeType = typeof(GuidAttribute);
            object[] attribs = type.GetCustomAttributes(attributeType, false);
            if (attribs.Length > 0)
            {
                GuidAttribute guidAttribute = attribs[0] as GuidAttribute;
                if (guidAttribute != null)
                {
                    guid = guidAttribute.Value;
                }
            }

            if (!String.IsNullOrEmpty(guid))
            {
                return guid.ToLowerInvariant();
            }

            return null;
        }

        /// <summary>
        /// Creates an instance of the class indicated by 'nameOrGuid'.
        /// 'nameOrGuid' is either a Type.FullName, or a guid.
        /// </summary>
        /// <param name="nameOrGuid">The full name or the COM guid of the type to be instantiated.</param>
        /// <returns></returns>
        public static object Create(string nameOrGuid)
        {
            // Keys are stored lower-case, so the lookup is lower-cased too; a null argument throws
            // here.
            nameOrGuid = nameOrGuid.ToLowerInvariant();

            Type type = null;

            // Progid is tried before guid, so a progid equal to some guid string takes precedence.
            _fromProgid.TryGetValue(nameOrGuid, out type);
            if (type == null)
            {
                _fromGuid.TryGetValue(nameOrGuid, out type);
            }

            // Create if found
            if (type != null)
            {
                // Only public parameterless constructors are used; otherwise null is returned, as
                // for an unknown name.
                ConstructorInfo ctor = type.GetConstructor(new Type[] { });
                if (ctor != null)
                {
                    return ctor.Invoke(null);
                }
            }

            return null;
        }

        /// <summary>
        /// Determines whether or not the specified type is a valid COM class type.
        /// A COM class type is determined by the presence of several attributes.
        /// </summary>
        /// <param name="type">Type to be evaluated.</param>
        /// <returns>
        /// True if the type is a valid COM class type.
        /// False otherwise.
        /// </returns>
        public static bool IsValidComClass(Type type)
        {
            object[] guidAttr = type.GetCustomAttributes(typeof(GuidAttribute), false);
            object[] coClassAttr = type.GetCustomAttributes(typeof(CoClassAttribute), false);
            object[] classInterfaceAttr = type.GetCustomAttributes(typeof(ClassInterfaceAttribute), false);
            object[] comVisibleAttr = type.GetCustomAttributes(typeof(ComVisibleAttribute), false);

            // Any one of the four attributes is enough; abstract types are excluded since they
            // cannot be instantiated.
            bool ok = guidAttr.Length > 0 || classInterfaceAttr.Length > 0 || coClassAttr.Length > 0 || comVisibleAttr.Length > 0;
            ok = ok && !type.IsAbstract;

            return ok;
        }
    }
}
