using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ZenreTix.Util
{
	/// <summary>
	/// Recursively applies an action stored for a mapped type. Targets the public
	/// properties and fields of the object.
	/// Mainly used to preprocess objects for proper encryption marshalling.
	/// If you Marshal an object, only primitives and publically accessible elements
	/// are marshalled. The rest is absent on the other side. This is a one-directional
	/// process: we only ever need to encrypt one way.
	/// </summary>
	public static class StructurePatchingHelper
	{
		private static readonly Attribute[] _noDecorations = new Attribute[0];

		// Objects currently being walked on this thread, outermost first.
		[ThreadStatic]
		private static List<object> _walking;

		/// <summary>
		/// Returns the replacement value. Decorations are the attributes of the member that holds
		/// the value, and propertyName is that member's name, or "root" for the top object.
		/// </summary>
		public delegate object TypeAction(object value, Attribute[] decorations, string propertyName);

		public static void ApplyActions(object root, Dictionary<Type, TypeAction> actions, Action<object> overwriteValue)
		{
			ApplyActions(root, _noDecorations, "root", actions, overwriteValue);
		}

		public static void ApplyActions(object element, Attribute[] decorations, string name, Dictionary<Type, TypeAction> actions, Action<object> overwriteValue)
		{
			if (element == null)
			{
				return;
			}
			decorations = decorations ?? _noDecorations;

			Type type = element.GetType();

			// Only an exact runtime type match counts. A matched value is replaced whole and is
			// not walked further, so its own members are never visited.
			if (actions.TryGetValue(type, out TypeAction foundAction))
			{
				object after = foundAction.Invoke(element, decorations, name);

				// The root overload passes no write-back callback, so it throws only when the root
				// object itself has a mapped type.
				if (overwriteValue == null)
				{
					throw new ArgumentNullException(
						nameof(overwriteValue),
						string.Format("No value-patching operation was supplied for {0} {1}", type, element));
				}

				overwriteValue(after);

				return;
			}

			if (type.IsArray)
			{
				Array arrayVal = element as Array;

				// Patch each array item.
				for (int i = 0; i < arrayVal.Length; i++)
				{
					// Items get the array's decorations and name. The callback runs before the
					// loop moves on, so the captured index is still this item's index.
					ApplyActions(
						arrayVal.GetValue(i),
						decorations,
						name,
						actions,
						(object av) => arrayVal.SetValue(av, i));
				}

				return;
			}

			if (TypeHelper.IsDictionary(type, out var _, out var _))
			{
				if (!(element is IDictionary dictVal) || dictVal == null)
				{
					return;
				}

				// Replacements are collected first and written after the loop, because assigning
				// into a dictionary while enumerating its Keys breaks the enumeration.
				var changes = new List<(object Key, object Value)>();

				foreach (object key in dictVal.Keys)
				{
					// cannot patch null values in dictionaries
					if (dictVal[key] == null)
					{
						continue;
					}

					ApplyActions(
						dictVal[key],
						decorations,
						name,
						actions,
						(object dv) => changes.Add((key, dv)));
				}

				foreach ((object key, object value) in changes)
				{
					dictVal[key] = value;
				}

				return;
			}

			// Value types with no mapped action, such as structs, are not walked.
			if (type.IsClass)
			{
				// do not patch stream that needs to be read later
				// we don't want to consume the source stream
				if (element is Stream)
				{
					return;
				}

				// An object already being walked higher up is a back-reference; it is not walked again.
				_walking = _walking ?? new List<object>();
				if (_walking.Any(o => ReferenceEquals(o, element)))
				{
					return;
				}

				_walking.Add(element);
				try
				{
					// Patch each public property.
					foreach (var propertyItem in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
						.Where(p => p.CanWrite && p.CanRead && (p.GetIndexParameters()?.Length ?? 0) == 0)
						.Select(p => new
						{
							Property = p,
							Decorations = p
								.GetCustomAttributes(false)
								.Where(a => typeof(Attribute).IsAssignableFrom(a.GetType()))
								.Select(a => (Attribute)a)
								.ToArray()
						})
						.ToList())
					{
						object propertyValue = propertyItem.Property.GetValue(element);

						// cannot patch null values
						if (propertyValue == null || propertyItem.Property.PropertyType.Name == "Byte[]")
						{
							continue;
						}

						ApplyActions(
							propertyValue,
							propertyItem.Decorations,
							propertyItem.Property.Name,
							actions,
							v => propertyItem.Property.SetValue(element, v));
					}

					// Patch each public field
#pragma warning disable CA1806 // Do not ignore method results
					foreach (var memberItem in type.GetFields()
						.Where(p => p.IsPublic && !p.IsStatic)
						.Select(p => new
						{
							Field = p,
							Decorations = p
								.GetCustomAttributes(false)
								.Where(a => typeof(Attribute).IsAssignableFrom(a.GetType()))
								.Select(a => (Attribute)a)
								.ToArray()
						})
						.ToList())
#pragma warning restore CA1806 // Do not ignore method results
					{
						object memberValue = memberItem.Field.GetValue(element);

						if (memberValue == null)
						{
							continue;
						}

						ApplyActions(
							memberValue,
							memberItem.Decorations,
							memberItem.Field.Name,
							actions,
							v => memberItem.Field.SetValue(element, v));
					}
				}
				finally
				{
					_walking.RemoveAt(_walking.Count - 1);
				}
			}
		}
	}
}
