/*
 * Builds OLE field, subject and view row objects and their collections on request, with one
 * IPrivateFactory per type, each tagged with ClassFactory naming the type it produces. Collection
 * factories choose a constructor from the runtime values in constructorArguments: an index plus an
 * optional load-handler factory, an index alone, or nothing. Single-row factories instead check
 * the declared types in constructorArgumentTypes, so a null index value still matches when its
 * declared type fits. Every Create returns null when no shape matches, rather than throwing.
 */
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	using System;

	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using ZenreTix.Util;

	using ZenreTix.CRM.Rows;
    
	/// <summary>
	/// Collection factory for OLEFieldRows; the text, subject and view collection factories below
	/// follow the same three-step dispatch, each with its own index types.
	/// </summary>
	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEFieldRows ) )]
	public class PrivateOLEFieldRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Shapes are tried in order: two arguments, then one argument, then zero declared types.
		/// Arguments (idx, null) take the first branch and pass a null handler factory. Arguments
		/// (idx, "x") fail the inner check, are not of length 1, and end at return null unless
		/// constructorArgumentTypes is empty.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The index must be the collection's own OLEFieldRowsIdx, so a null or differently
			// typed index skips both index branches. The cast below relies on that index being
			// usable as the row-level OLEFieldRowIdxBase.
			if (constructorArguments.Length == 2 && constructorArguments[0] is OLEFieldRows.OLEFieldRowsIdx)
			{
				// A null second argument is accepted, and the as-cast then hands null to the
				// constructor, so the load handler is optional.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) 
				{
					return new OLEFieldRows((OLEFieldRow.OLEFieldRowIdxBase)((constructorArguments[0] as OLEFieldRows.OLEFieldRowsIdx)), constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
			}
			if ( constructorArguments.Length == 1 && constructorArguments[0] is OLEFieldRows.OLEFieldRowsIdx)
			{
				return new OLEFieldRows((OLEFieldRow.OLEFieldRowIdxBase)(constructorArguments[0] as OLEFieldRows.OLEFieldRowsIdx));
			} 
			// This branch tests the declared types rather than the values, so an empty argument
			// array with non-empty declared types still returns null.
			if ( constructorArgumentTypes.Length == 0)
			{
				// With no arguments, the collection is built with a null index.
				return new OLEFieldRows(null);
			}
			return null;
		}
	}

	/// <summary>
	/// Row factory: dispatch here is on declared types, so a derived index type also matches
	/// through IsAssignableFrom. The subject, text and view row factories below work the same way.
	/// </summary>
	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEFieldRow ) )]
	public class PrivateOLEFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Only the declared type is checked, so a null value declared as an OLEFieldRowIdxBase
			// subtype passes and reaches the constructor as null. constructorArguments must hold
			// at least one element here.
			if ( constructorArgumentTypes.Length == 1 && typeof(OLEFieldRow.OLEFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new OLEFieldRow((OLEFieldRow.OLEFieldRowIdxBase)(constructorArguments[0]));
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new OLEFieldRow(null);
			}
			// Any other shape, such as two declared types, yields null.
			return null;
		}
	}

	/// <summary>
	/// Same dispatch as the OLEFieldRows factory, keyed on OLEFieldTextRowsIdx.
	/// </summary>
	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEFieldTextRows ) )]
	public class PrivateOLEFieldTextRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is OLEFieldTextRows.OLEFieldTextRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) 
				{
					return new OLEFieldTextRows((OLEFieldTextRow.OLEFieldTextRowIdxBase)((constructorArguments[0] as OLEFieldTextRows.OLEFieldTextRowsIdx)), constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
			}
			if ( constructorArguments.Length == 1 && constructorArguments[0] is OLEFieldTextRows.OLEFieldTextRowsIdx)
			{
				return new OLEFieldTextRows((OLEFieldTextRow.OLEFieldTextRowIdxBase)(constructorArguments[0] as OLEFieldTextRows.OLEFieldTextRowsIdx));
			} 
			if ( constructorArgumentTypes.Length == 0)
			{
				return new OLEFieldTextRows(null);
			}
			return null;
		}
	}

	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEFieldTextRow ) )]
	public class PrivateOLEFieldTextRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if ( constructorArgumentTypes.Length == 1 && typeof(OLEFieldTextRow.OLEFieldTextRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new OLEFieldTextRow((OLEFieldTextRow.OLEFieldTextRowIdxBase)(constructorArguments[0]));
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new OLEFieldTextRow(null);
			}
			return null;
		}
	}

	/// <summary>
	/// Subject collection factory; a two-argument call whose second value is neither null nor a
	/// load-handler factory falls through to null.
	/// </summary>
	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLESubjectRows ) )]
	public class PrivateOLESubjectRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is OLESubjectRows.OLESubjectRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) 
				{
					return new OLESubjectRows((OLESubjectRow.OLESubjectRowIdxBase)((constructorArguments[0] as OLESubjectRows.OLESubjectRowsIdx)), constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
			}
			if ( constructorArguments.Length == 1 && constructorArguments[0] is OLESubjectRows.OLESubjectRowsIdx)
			{
				return new OLESubjectRows((OLESubjectRow.OLESubjectRowIdxBase)(constructorArguments[0] as OLESubjectRows.OLESubjectRowsIdx));
			} 
			if ( constructorArgumentTypes.Length == 0)
			{
				return new OLESubjectRows(null);
			}
			return null;
		}
	}

	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLESubjectRow ) )]
	public class PrivateOLESubjectRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if ( constructorArgumentTypes.Length == 1 && typeof(OLESubjectRow.OLESubjectRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new OLESubjectRow((OLESubjectRow.OLESubjectRowIdxBase)(constructorArguments[0]));
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new OLESubjectRow(null);
			}
			return null;
		}
	}

	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLESubjectTextRows ) )]
	public class PrivateOLESubjectTextRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is OLESubjectTextRows.OLESubjectTextRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) 
				{
					return new OLESubjectTextRows((OLESubjectTextRow.OLESubjectTextRowIdxBase)((constructorArguments[0] as OLESubjectTextRows.OLESubjectTextRowsIdx)), constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
			}
			if ( constructorArguments.Length == 1 && constructorArguments[0] is OLESubjectTextRows.OLESubjectTextRowsIdx)
			{
				return new OLESubjectTextRows((OLESubjectTextRow.OLESubjectTextRowIdxBase)(constructorArguments[0] as OLESubjectTextRows.OLESubjectTextRowsIdx));
			} 
			if ( constructorArgumentTypes.Length == 0)
			{
				return new OLESubjectTextRows(null);
			}
			return null;
		}
	}

	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLESubjectTextRow ) )]
	public class PrivateOLESubjectTextRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if ( constructorArgumentTypes.Length == 1 && typeof(OLESubjectTextRow.OLESubjectTextRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new OLESubjectTextRow((OLESubjectTextRow.OLESubjectTextRowIdxBase)(constructorArguments[0]));
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new OLESubjectTextRow(null);
			}
			return null;
		}
	}

	/// <summary>
	/// View collection factory, using the same dispatch keyed on OLEViewRowsIdx.
	/// </summary>
	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEViewRows ) )]
	public class PrivateOLEViewRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is OLEViewRows.OLEViewRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) 
				{
					return new OLEViewRows((OLEViewRow.OLEViewRowIdxBase)((constructorArguments[0] as OLEViewRows.OLEViewRowsIdx)), constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
			}
			if ( constructorArguments.Length == 1 && constructorArguments[0] is OLEViewRows.OLEViewRowsIdx)
			{
				return new OLEViewRows((OLEViewRow.OLEViewRowIdxBase)(constructorArguments[0] as OLEViewRows.OLEViewRowsIdx));
			} 
			if ( constructorArgumentTypes.Length == 0)
			{
				return new OLEViewRows(null);
			}
			return null;
		}
	}

	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEViewRow ) )]
	public class PrivateOLEViewRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if ( constructorArgumentTypes.Length == 1 && typeof(OLEViewRow.OLEViewRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new OLEViewRow((OLEViewRow.OLEViewRowIdxBase)(constructorArguments[0]));
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new OLEViewRow(null);
			}
			return null;
		}
	}

	/// <summary>
	/// View text collection factory, using the same dispatch keyed on OLEViewTextRowsIdx cast to
	/// OLEViewTextRowIdxBase.
	/// </summary>
	[ClassFactory( typeof( ZenreTix.CRM.Rows.OLEViewTextRows ) )]
	public class PrivateOLEViewTextRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is OLEViewTextRows.OLEViewTextRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) 
				{
					return new OLEViewTextRows((OLEViewTextRow.OLEViewTextRowIdxBase)((constructorArguments[0] as OLEViewTextRows.OLEViewTextRowsIdx)), constructorArguments[1] as ITableRowLoadHandlerFactory);
				}
			}
			if ( constructorArguments.Length == 1 && constructorArguments[0] is OLEViewTextRows.OLEViewTextRowsIdx)
			{
				return new OLEViewTextRows((OLEViewTextRow.OLEViewTextRowIdxBase)(constructorArguments[0] as OLEViewTextRows.OLEViewTextRowsIdx));
			} 
			if ( constructorArgumentTypes.Length == 0)
			{
				return new OLEViewTextRows(null);
			}
			return null;
		}
	}
}
