using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace ZenreTix.Util
{
    /// <summary>
    /// Dispatches a node to the target's method named prefix + the node's type name (for example
    /// "Visit" + "And" gives VisitAnd), taking one parameter and returning <typeparamref name="TResult"/>.
    /// Public and private instance methods are found; a node's base types are tried when its own
    /// type has no method.
    /// </summary>
    public class VisitorPatternHelper<TResult>
    {
        private readonly string _methodPrefix;
        private readonly object _target;
        private readonly ConcurrentDictionary<Type, MethodInfo> _methods = new ConcurrentDictionary<Type, MethodInfo>();

        public VisitorPatternHelper(string methodPrefix, object target)
        {
            _methodPrefix = methodPrefix;
            _target = target;
        }

        /// <summary>
        /// Calls the method for the node's type. A null node, or a node no method is written for,
        /// gives default(TResult) instead of an error.
        /// </summary>
        public TResult InvokeTolerantVisitor(object node)
        {
            if (node == null)
                return default(TResult);

            MethodInfo method = _methods.GetOrAdd(node.GetType(), FindMethod);
            if (method == null)
                return default(TResult);

            try
            {
                return (TResult)method.Invoke(_target, new[] { node });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private MethodInfo FindMethod(Type nodeType)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (Type type = nodeType; type != null; type = type.BaseType)
            {
                MethodInfo method = _target.GetType().GetMethod(_methodPrefix + type.Name, flags, null, new[] { type }, null);
                if (method != null && typeof(TResult).IsAssignableFrom(method.ReturnType))
                    return method;
            }
            return null;
        }
    }
}
