/*
 * Converts values between the ZenreTix.CRM, ZenreTix.CRM.Security and ZenreTix.Exceptions types
 * and their same-named counterparts in this namespace, in both directions, through ToServices86
 * and FromServices86 extension overloads. Dictionary types are rebuilt entry by entry by four
 * generic helpers that take a per-value delegate, and these hand each value to the converter class
 * for its type or to an overload further down this class. Carrier conversion fills an existing
 * target and reaches the rights and field property overloads. Most overloads map a null source to
 * null, with two exceptions: the jagged array helper, which requires non-null input, and the time
 * zone dictionary, whose FromServices86 returns an empty dictionary for null.
 */
using System;
using System.Text;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Exceptions;

#pragma warning disable CS1587 // XML comment is not placed on a valid language element
#pragma warning disable CS0419 // Ambiguous reference in cref attribute

namespace ZenreTix.Services86.Converters
{
	#region Delegated types

	/// <summary>
	/// This class contains explicit converter methods for all ZenreTix.Services 
	/// classes that are passed by value. ZenreTix.Services.Versioned has corresponding
	/// classes that are passed by value to ZenreTix.Services messages and can be converted
	/// manually by setting the individual properties of the class.
	/// <para>
	/// All classes in the converter are declared public static and all methods are
	/// declared public. This makes it possible to use individual converter classes
	/// in other client code if this is needed.
	/// </para>
	/// </summary>
	public static class CustomConverters
	{
		/// <summary>
		/// Strings need no conversion, so the same reference comes back and null stays null.
		/// </summary>
		public static string ToServices86(this string source) { return source; }

		public static string FromServices86(this string source) { return source; }

		/// <summary>
		/// The caller's array is returned as is, not copied, so a later change to either side is
		/// seen by the other.
		/// </summary>
		public static string[] ToServices86(this string[] source)
		{
			return source;
		}

		public static string[] FromServices86(this string[] source)
		{
			return source;
		}

		/// <summary>
		/// Writes into a target the caller has already created instead of making a new one. Both
		/// source and target are dereferenced, so both must be non-null.
		/// </summary>
		public static void ToServices86(this ZenreTix.CRM.Services.Carrier source, Carrier target)
		{
			target.TableRight = source.TableRight.ToServices86();
			target.FieldProperties = source.FieldProperties.ToServices86();
		}

		/// <summary>
		/// Carries the same two members back, through the matching FromServices86 overloads.
		/// TableRight passes through the null-preserving overload below.
		/// </summary>
		public static void FromServices86(this Carrier source, ZenreTix.CRM.Services.Carrier target)
		{
			target.TableRight = source.TableRight.FromServices86();
			target.FieldProperties = source.FieldProperties.FromServices86();
		}

		/// <summary>
		/// A new dictionary is built. Keys and string values are shared with the source, not
		/// cloned. A null source gives null.
		/// </summary>
		public static StringDictionary ToServices86(this ZenreTix.CRM.Services.StringDictionary source)
		{
			return source.Convert<ZenreTix.CRM.Services.StringDictionary, StringDictionary, string, string>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		public static ZenreTix.CRM.Services.StringDictionary FromServices86(this StringDictionary source)
		{
			return source.Convert<StringDictionary, ZenreTix.CRM.Services.StringDictionary, string, string>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		/// <summary>
		/// Same as the string-keyed version, but for int keys, through ConvertInt.
		/// </summary>
		public static IntStringDictionary ToServices86(this ZenreTix.CRM.Services.IntStringDictionary source)
		{
			return source.ConvertInt<ZenreTix.CRM.Services.IntStringDictionary, IntStringDictionary, string, string>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		public static ZenreTix.CRM.Services.IntStringDictionary FromServices86(this IntStringDictionary source)
		{
			return source.ConvertInt<IntStringDictionary, ZenreTix.CRM.Services.IntStringDictionary, string, string>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		/// <summary>
		/// Only the dictionary is new. Each object value is the same reference in both
		/// dictionaries, so a change to a mutable value shows in both.
		/// </summary>
		public static StringObjectDictionary ToServices86(this ZenreTix.CRM.Services.StringObjectDictionary source)
		{
			return source.Convert<ZenreTix.CRM.Services.StringObjectDictionary, StringObjectDictionary, object, object>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		public static ZenreTix.CRM.Services.StringObjectDictionary FromServices86(this StringObjectDictionary source)
		{
			return source.Convert<StringObjectDictionary, ZenreTix.CRM.Services.StringObjectDictionary, object, object>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		/// <summary>
		/// Exception parameters are string pairs and pass through unchanged into a new dictionary.
		/// </summary>
		public static SoExceptionInfoParameters ToServices86(this ZenreTix.Exceptions.SoExceptionInfoParameters source)
		{
			return source.Convert<ZenreTix.Exceptions.SoExceptionInfoParameters, SoExceptionInfoParameters, string, string>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		public static ZenreTix.Exceptions.SoExceptionInfoParameters FromServices86(this SoExceptionInfoParameters source)
		{
			return source.Convert<SoExceptionInfoParameters, ZenreTix.Exceptions.SoExceptionInfoParameters, string, string>((sourceValue) =>
			{
				return sourceValue;
			});
		}

		/// <summary>
		/// Each value goes through the FieldProperty overload below, so a null value stays null
		/// under its key.
		/// </summary>
		public static FieldPropertyDictionary ToServices86(this ZenreTix.CRM.Security.FieldPropertyDictionary source)
		{
			return source.Convert<ZenreTix.CRM.Security.FieldPropertyDictionary, FieldPropertyDictionary, ZenreTix.CRM.Security.FieldProperty, FieldProperty>((sourceValue) =>
			{
				return sourceValue.ToServices86();
			});
		}

		public static ZenreTix.CRM.Security.FieldPropertyDictionary FromServices86(this FieldPropertyDictionary source)
		{
			return source.Convert<FieldPropertyDictionary, ZenreTix.CRM.Security.FieldPropertyDictionary, FieldProperty, ZenreTix.CRM.Security.FieldProperty>((sourceValue) =>
			{
				return sourceValue.FromServices86();
			});
		}

		/// <summary>
		/// Values are converted one at a time by FieldMetadataConverter.
		/// </summary>
		public static FieldMetadataDictionary ToServices86(this ZenreTix.CRM.Services.FieldMetadataDictionary source)
		{
			return source.Convert<ZenreTix.CRM.Services.FieldMetadataDictionary, FieldMetadataDictionary, ZenreTix.CRM.Services.FieldMetadata, FieldMetadata>((sourceValue) =>
			{
				return FieldMetadataConverter.ToServices86(sourceValue);
			});
		}

		public static ZenreTix.CRM.Services.FieldMetadataDictionary FromServices86(this FieldMetadataDictionary source)
		{
			return source.Convert<FieldMetadataDictionary, ZenreTix.CRM.Services.FieldMetadataDictionary, FieldMetadata, ZenreTix.CRM.Services.FieldMetadata>((sourceValue) =>
			{
				return FieldMetadataConverter.FromServices86(sourceValue);
			});
		}

		/// <summary>
		/// Values are converted one at a time by ArchiveColumnDataConverter.
		/// </summary>
		public static ColumnDataDictionary ToServices86(this ZenreTix.CRM.Services.ColumnDataDictionary source)
		{
			return source.Convert<ZenreTix.CRM.Services.ColumnDataDictionary, ColumnDataDictionary, ZenreTix.CRM.ArchiveLists.ArchiveColumnData, ArchiveColumnData>((sourceValue) =>
			{
				return ArchiveColumnDataConverter.ToServices86(sourceValue);
			});
		}

		public static ZenreTix.CRM.Services.ColumnDataDictionary FromServices86(this ColumnDataDictionary source)
		{
			return source.Convert<ColumnDataDictionary, ZenreTix.CRM.Services.ColumnDataDictionary, ArchiveColumnData, ZenreTix.CRM.ArchiveLists.ArchiveColumnData>((sourceValue) =>
			{
				return ArchiveColumnDataConverter.FromServices86(sourceValue);
			});
		}

		/// <summary>
		/// The source is a SortedDictionary keyed by DateTime and the result is a plain Dictionary.
		/// A null source gives null.
		/// </summary>
		public static TimeZoneRuleDictionary ToServices86(this ZenreTix.CRM.TimeZoneRuleDictionary source)
		{
			return source.ConvertFromSorted<ZenreTix.CRM.TimeZoneRuleDictionary, TimeZoneRuleDictionary, DateTime, ZenreTix.CRM.TimeZoneRule, TimeZoneRule>((sourceValue) => TimeZoneRuleConverter.ToServices86(sourceValue));
		}

		/// <summary>
		/// Unlike the other direction, a null source yields an empty sorted dictionary rather than
		/// null, so callers on the ZenreTix.CRM side always get an instance.
		/// </summary>
		public static ZenreTix.CRM.TimeZoneRuleDictionary FromServices86(this TimeZoneRuleDictionary source)
		{
			return source.ConvertToSorted<TimeZoneRuleDictionary, ZenreTix.CRM.TimeZoneRuleDictionary, DateTime, TimeZoneRule, ZenreTix.CRM.TimeZoneRule>((sourceValue) => TimeZoneRuleConverter.FromServices86(sourceValue))
				?? new ZenreTix.CRM.TimeZoneRuleDictionary();
		}

		/// <summary>
		/// A null source returns default(TTarget), which is null for these class types. Each key is
		/// read from the source, and its value is looked up and converted. Because the indexer
		/// assigns rather than adds, no key can cause a duplicate-key exception.
		/// </summary>
		public static TTarget Convert<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
			where TSource : System.Collections.Generic.Dictionary<string, TSourceValue>
			where TTarget : System.Collections.Generic.Dictionary<string, TTargetValue>, new()
		{
			if (source == null)
				return default(TTarget);

			TTarget target = new TTarget();
			foreach (string key in source.Keys)
				target[key] = convertValue(source[key]);

			return target;
		}

		/// <summary>
		/// Same steps as Convert, for dictionaries keyed by int.
		/// </summary>
		public static TTarget ConvertInt<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
		   where TSource : System.Collections.Generic.Dictionary<int, TSourceValue>
		   where TTarget : System.Collections.Generic.Dictionary<int, TTargetValue>, new()
		{
			if (source == null)
				return default(TTarget);

			TTarget target = new TTarget();
			foreach (int key in source.Keys)
				target[key] = convertValue(source[key]);

			return target;
		}

		/// <summary>
		/// Entries come from an unsorted source, and the SortedDictionary target keeps them in key
		/// order. For example, keys inserted as 2024-03 and then 2023-10 are enumerated back as
		/// 2023-10 first.
		/// </summary>
		public static TTarget ConvertToSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
			where TSource : System.Collections.Generic.Dictionary<TKey, TSourceValue>
			where TTarget : System.Collections.Generic.SortedDictionary<TKey, TTargetValue>, new()
		{
			if (source == null)
				return default(TTarget);

			TTarget target = new TTarget();
			foreach (var key in source.Keys)
				target[key] = convertValue(source[key]);

			return target;
		}

		/// <summary>
		/// The source yields its keys in ascending order, and the result is an ordinary Dictionary
		/// keyed the same way.
		/// </summary>
		public static TTarget ConvertFromSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
			where TSource : System.Collections.Generic.SortedDictionary<TKey, TSourceValue>
			where TTarget : System.Collections.Generic.Dictionary<TKey, TTargetValue>, new()
		{
			if (source == null)
				return default(TTarget);

			TTarget target = new TTarget();
			foreach (var key in source.Keys)
				target[key] = convertValue(source[key]);

			return target;
		}

		/// <summary>
		/// Each element of each inner array is converted by LocalizedFieldConverter. Note that the
		/// helper's type arguments are given target first.
		/// </summary>
		public static LocalizedField[][] ToServices86(this ZenreTix.CRM.Services.LocalizedField[][] source)
		{
			return Convert<LocalizedField, ZenreTix.CRM.Services.LocalizedField>(source,
				(item) => LocalizedFieldConverter.ToServices86(item));
		}

		public static ZenreTix.CRM.Services.LocalizedField[][] FromServices86(this LocalizedField[][] source)
		{
			return Convert<ZenreTix.CRM.Services.LocalizedField, LocalizedField>(source,
				(item) => LocalizedFieldConverter.FromServices86(item));
		}

		/// <summary>
		/// Each element of each inner array is converted by DataRightConverter.
		/// </summary>
		public static DataRight[][] ToServices86(this ZenreTix.CRM.Services.DataRight[][] source)
		{
			return Convert<DataRight, ZenreTix.CRM.Services.DataRight>(source,
				(item) => DataRightConverter.ToServices86(item));
		}

		public static ZenreTix.CRM.Services.DataRight[][] FromServices86(this DataRight[][] source)
		{
			return Convert<ZenreTix.CRM.Services.DataRight, DataRight>(source,
				(item) => DataRightConverter.FromServices86(item));
		}

		/// <summary>
		/// The type parameters are ordered target then source, the reverse of the dictionary
		/// helpers. The source and every row must be non-null, since their Length is read without a
		/// check.
		/// </summary>
		public static TTarget[][] Convert<TTarget, TSource>(TSource[][] source, Func<TSource, TTarget> convert)
		{
			TTarget[][] retVal = new TTarget[source.Length][];
			for (int nX = 0; nX < source.Length; nX++)
			{
				// Each row is sized on its own, so a ragged source such as [[a, b], [c]] becomes
				// two rows of lengths 2 and 1.
				retVal[nX] = new TTarget[source[nX].Length];
				for (int nY = 0; nY < source[nX].Length; nY++)
				{
					retVal[nX][nY] = convert(source[nX][nY]);
				}
			}

			return retVal;
		}


		/// <summary>
		/// The mask goes through its own ToServices86 overload, and the reason text is copied as
		/// is.
		/// </summary>
		public static TableRight ToServices86(this ZenreTix.CRM.Security.TableRight source)
		{
			if (source == null)
				return null;
			else
				return new TableRight() { Mask = source.Mask.ToServices86(), Reason = source.Reason };
		}

		/// <summary>
		/// Rebuilt through the constructor from the converted mask and the same reason.
		/// </summary>
		public static ZenreTix.CRM.Security.TableRight FromServices86(this TableRight source)
		{
			if (source == null)
				return null;
			else
				return new ZenreTix.CRM.Security.TableRight(source.Mask.FromServices86(), source.Reason);
		}

		/// <summary>
		/// A null array gives null. Each null element becomes null through the single-value
		/// overload.
		/// </summary>
		public static TableRight[] ToServices86(this ZenreTix.CRM.Security.TableRight[] source)
		{
			if (source == null)
				return null;
			TableRight[] convertedArray = new TableRight[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}

		public static ZenreTix.CRM.Security.TableRight[] FromServices86(this TableRight[] source)
		{
			if (source == null)
				return null;
			ZenreTix.CRM.Security.TableRight[] convertedArray = new ZenreTix.CRM.Security.TableRight[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}

		/// <summary>
		/// The mask is converted and the reason copied, the same way as for TableRight.
		/// </summary>
		public static FieldRight ToServices86(this ZenreTix.CRM.Security.FieldRight source)
		{
			if (source == null)
				return null;
			else
				return new FieldRight() { Mask = source.Mask.ToServices86(), Reason = source.Reason };
		}

		/// <summary>
		/// The result is obtained from RightsFactory.Get with the converted mask and reason, not
		/// constructed here, so the instance returned is whatever that factory supplies.
		/// </summary>
		public static ZenreTix.CRM.Security.FieldRight FromServices86(this FieldRight source)
		{
			if (source == null)
				return null;
			else
				return RightsFactory.Get(source.Mask.FromServices86(), source.Reason);
		}

		/// <summary>
		/// A null array gives null, and null elements stay null.
		/// </summary>
		public static FieldRight[] ToServices86(this ZenreTix.CRM.Security.FieldRight[] source)
		{
			if (source == null)
				return null;
			FieldRight[] convertedArray = new FieldRight[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}

		/// <summary>
		/// Each element is resolved through RightsFactory.Get by the single-value overload.
		/// </summary>
		public static ZenreTix.CRM.Security.FieldRight[] FromServices86(this FieldRight[] source)
		{
			if (source == null)
				return null;
			ZenreTix.CRM.Security.FieldRight[] convertedArray = new ZenreTix.CRM.Security.FieldRight[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}

		/// <summary>
		/// The Type is sent as its ToString() text, which is the namespace-qualified name without
		/// the assembly, for example "System.String". A null FieldType or FieldRight stays null.
		/// </summary>
		public static FieldProperty ToServices86(this ZenreTix.CRM.Security.FieldProperty source)
		{
			if (source == null)
				return null;
			else
				return new FieldProperty() { FieldRight = source.FieldRight.ToServices86(), FieldType = source.FieldType != null ? source.FieldType.ToString() : null, FieldLength = source.FieldLength };
		}

		public static ZenreTix.CRM.Security.FieldProperty FromServices86(this FieldProperty source)
		{
			if (source == null)
				return null;
			else
			{
				// A name that cannot be resolved returns a null Type rather than throwing, and
				// case is ignored. Because the name carries no assembly, only the calling assembly
				// and the core library are searched, so "System.String" round-trips while a type
				// from another assembly comes back null.
				Type fieldType = source.FieldType != null ? Type.GetType(source.FieldType, false, true) : null;
				// A null FieldRight stays null through its overload above.
				return new ZenreTix.CRM.Security.FieldProperty(source.FieldRight.FromServices86(), fieldType, source.FieldLength);
			}
		}

		/// <summary>
		/// A null array gives null, and each null element stays null.
		/// </summary>
		public static FieldProperty[] ToServices86(this ZenreTix.CRM.Security.FieldProperty[] source)
		{
			if (source == null)
				return null;
			FieldProperty[] convertedArray = new FieldProperty[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}

		/// <summary>
		/// The same per-element steps in reverse, so any FieldType the lookup above cannot resolve
		/// becomes null in the result.
		/// </summary>
		public static ZenreTix.CRM.Security.FieldProperty[] FromServices86(this FieldProperty[] source)
		{
			if (source == null)
				return null;
			ZenreTix.CRM.Security.FieldProperty[] convertedArray = new ZenreTix.CRM.Security.FieldProperty[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
	#endregion
}
