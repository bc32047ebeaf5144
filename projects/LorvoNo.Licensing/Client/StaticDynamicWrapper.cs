using System;
using System.Dynamic;
using System.Reflection;

namespace LorvoNo.Licensing.Client
{
    /// <summary>
    /// Reaches the static members of a type that is only known at run time (the platform client
    /// loads the CRM assemblies by name), so they can be called through <c>dynamic</c>:
    /// <c>((dynamic)new StaticDynamicWrapper(type)).GetCurrent()</c> calls <c>type.GetCurrent()</c>.
    /// </summary>
    public class StaticDynamicWrapper : DynamicObject
    {
        private const BindingFlags StaticMembers = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        private readonly Type type;

        public StaticDynamicWrapper(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            this.type = type;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            PropertyInfo property = type.GetProperty(binder.Name, StaticMembers);
            if (property != null)
            {
                result = property.GetValue(null, null);
                return true;
            }
            FieldInfo field = type.GetField(binder.Name, StaticMembers);
            if (field != null)
            {
                result = field.GetValue(null);
                return true;
            }
            result = null;
            return false;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            PropertyInfo property = type.GetProperty(binder.Name, StaticMembers);
            if (property != null)
            {
                property.SetValue(null, value, null);
                return true;
            }
            FieldInfo field = type.GetField(binder.Name, StaticMembers);
            if (field != null)
            {
                field.SetValue(null, value);
                return true;
            }
            return false;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            // The overload is chosen by the run-time types of the arguments, as the type itself would.
            result = type.InvokeMember(binder.Name, BindingFlags.InvokeMethod | StaticMembers, null, null, args);
            return true;
        }
    }
}
