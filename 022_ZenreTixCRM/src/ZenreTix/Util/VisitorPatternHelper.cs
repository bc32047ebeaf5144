using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace ZenreTix.Util
{
	/// <summary>
	/// Dispatches a node to the visitor method named by a prefix and the node's type name: with the
	/// prefix "Visit", an And node goes to VisitAnd(And). Where the node's own type has no method,
	/// its base types are tried. The tolerant visit returns default(T) for a null node or a node no
	/// method takes.
	/// </summary>
	public class VisitorPatternHelper<T>
	{
		private readonly string _methodPrefix;
		private readonly object _visitor;
		private readonly ConcurrentDictionary<Type, MethodInfo> _methods = new ConcurrentDictionary<Type, MethodInfo>();

		public VisitorPatternHelper(string methodPrefix, object visitor)
		{
			_methodPrefix = methodPrefix;
			_visitor = visitor;
		}

		public T InvokeTolerantVisitor(object node)
		{
			if (node == null)
				return default(T);

			MethodInfo method = _methods.GetOrAdd(node.GetType(), FindMethod);
			if (method == null)
				return default(T);

			try
			{
				return (T)method.Invoke(_visitor, new[] { node });
			}
			catch (TargetInvocationException e) when (e.InnerException != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		private MethodInfo FindMethod(Type nodeType)
		{
			for (Type type = nodeType; type != null; type = type.BaseType)
			{
				MethodInfo method = _visitor.GetType().GetMethod(_methodPrefix + type.Name,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { type }, null);
				if (method != null && typeof(T).IsAssignableFrom(method.ReturnType))
					return method;
			}
			return null;
		}
	}
}
