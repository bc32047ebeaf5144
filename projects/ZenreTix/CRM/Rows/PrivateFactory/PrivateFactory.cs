/*
 * Each class below builds one row type or row-collection type from a requested constructor
 * signature, and its ClassFactory attribute names the type it builds. Single-row factories match
 * on the declared argument types. They accept one argument assignable to the row's IdxBase type,
 * or no arguments. Collection factories match on the runtime argument values. They accept an Idx
 * with a load-handler factory or null, an Idx alone, or no arguments. Both kinds pass null as the
 * index for an empty signature and return null for any other shape; the classes hold no fields, so
 * they share no state and need no call order.
 */
namespace ZenreTix.CRM.Rows.PrivateFactory;

/// <summary>
/// ExcludeFromCodeCoverage, repeated on every factory here, keeps the class out of code coverage
/// measurement.
/// </summary>
[Factory.ClassFactory (typeof (DocTmplGroupLinkRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateDocTmplGroupLinkRowFactory : Factory.IPrivateFactory
{
	/// <summary>
	/// Explicit interface implementation, so Create can be called only through an IPrivateFactory
	/// reference; it tries each accepted signature in turn and falls back to null.
	/// </summary>
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Tests the declared type, not the value: types [a subclass of DocTmplGroupLinkRowIdxBase]
		// pass even when constructorArguments[0] is null, and the cast then hands null on to the
		// constructor.
		if (constructorArgumentTypes.Length == 1 && typeof (DocTmplGroupLinkRow.DocTmplGroupLinkRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new DocTmplGroupLinkRow ((DocTmplGroupLinkRow.DocTmplGroupLinkRowIdxBase)constructorArguments[0]);
		// An empty signature is served by passing null as the index.
		if (constructorArgumentTypes.Length == 0)
			return new DocTmplGroupLinkRow(null);

		// Reached for any other shape, such as one argument declared as string or two arguments of
		// any types.
		return null;
	}
}

[Factory.ClassFactory(typeof(DocTmplHeadingLinkRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateDocTmplHeadingLinkRowsFactory : Factory.IPrivateFactory
{
	/// <summary>
	/// Tries index plus load-handler factory, then index alone, then an empty signature; the first
	/// two need different lengths, so their order cannot change the result.
	/// </summary>
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// The is test is false for null, so a null first argument fails here and in the
		// one-argument branch, and the call ends at the final return null unless the types array
		// is empty.
		if (constructorArguments.Length == 2 && constructorArguments[0] is DocTmplHeadingLinkRows.DocTmplHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			// The as cast cannot give null here because the is test above already matched this
			// value.
			DocTmplHeadingLinkRows.DocTmplHeadingLinkRowsIdx Idx = constructorArguments[0] as DocTmplHeadingLinkRows.DocTmplHeadingLinkRowsIdx;
			// Gives null when the second argument is null, and that null is handed on unchanged.
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			// Within this factory only this branch passes a load-handler factory on, and the
			// collection comes from the index's own conversion method rather than a constructor.
			return Idx.ToDocTmplHeadingLinkRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is DocTmplHeadingLinkRows.DocTmplHeadingLinkRowsIdx)
			return new DocTmplHeadingLinkRows(constructorArguments[0] as DocTmplHeadingLinkRows.DocTmplHeadingLinkRowsIdx);

		// This check reads constructorArgumentTypes while the branches above read
		// constructorArguments; with both arrays empty it builds the collection over a null index.
		if (constructorArgumentTypes.Length == 0)
			return new DocTmplHeadingLinkRows(null);

		// Reached for arguments such as [idx, "x"], where the second value is neither null nor a
		// load-handler factory.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(DocTmplHeadingLinkRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateDocTmplHeadingLinkRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: types [typeof(DocTmplHeadingLinkRowIdxBase)] with arguments [idx] give new
		// DocTmplHeadingLinkRow(idx); a type derived from that base also passes IsAssignableFrom.
		if (constructorArgumentTypes.Length == 1 && typeof (DocTmplHeadingLinkRow.DocTmplHeadingLinkRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new DocTmplHeadingLinkRow ((DocTmplHeadingLinkRow.DocTmplHeadingLinkRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new DocTmplHeadingLinkRow(null);

		// One argument whose declared type is not an index subtype ends here, since the
		// empty-signature test needs length zero.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(DocumentRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateDocumentRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		if (constructorArguments.Length == 2 && constructorArguments[0] is DocumentRows.DocumentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			DocumentRows.DocumentRowsIdx Idx = constructorArguments[0] as DocumentRows.DocumentRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			// Whatever the index's conversion returns leaves Create as is, with no further check.
			return Idx.ToDocumentRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is DocumentRows.DocumentRowsIdx)
			return new DocumentRows(constructorArguments[0] as DocumentRows.DocumentRowsIdx);

		// Both value tests fail whenever constructorArguments is empty, so an empty call with an
		// empty types array arrives here.
		if (constructorArgumentTypes.Length == 0)
			return new DocumentRows(null);

		// Also reached with three or more arguments, since no branch accepts that length.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(DocumentRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateDocumentRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Both branches construct Implementation.DocumentRowImplementation, and the argument is
		// still cast to DocumentRow.DocumentRowIdxBase, so that constructor takes a value of the
		// base index type.
		if (constructorArgumentTypes.Length == 1 && typeof (DocumentRow.DocumentRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new ZenreTix.CRM.Rows.Implementation.DocumentRowImplementation ((DocumentRow.DocumentRowIdxBase)constructorArguments[0]);
		// The empty signature likewise yields DocumentRowImplementation with a null index.
		if (constructorArgumentTypes.Length == 0)
			return new ZenreTix.CRM.Rows.Implementation.DocumentRowImplementation(null);

		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EabEntryRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEabEntryRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// The second test accepts null as well as a load-handler factory; a second argument of any
		// other type sends the call past both value branches.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EabEntryRows.EabEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EabEntryRows.EabEntryRowsIdx Idx = constructorArguments[0] as EabEntryRows.EabEntryRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			// Example: [eabEntryRowsIdx, handlerFactory] gives
			// eabEntryRowsIdx.ToEabEntryRows(handlerFactory).
			return Idx.ToEabEntryRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EabEntryRows.EabEntryRowsIdx)
			return new EabEntryRows(constructorArguments[0] as EabEntryRows.EabEntryRowsIdx);

		// Runs after the value branches fail, e.g. for constructorArguments [] with
		// constructorArgumentTypes [].
		if (constructorArgumentTypes.Length == 0)
			return new EabEntryRows(null);

		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EabEntryRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEabEntryRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// If constructorArgumentTypes declares an index type but constructorArguments[0] holds an
		// unrelated object, the explicit cast throws InvalidCastException instead of returning
		// null.
		if (constructorArgumentTypes.Length == 1 && typeof (EabEntryRow.EabEntryRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EabEntryRow ((EabEntryRow.EabEntryRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EabEntryRow(null);

		// Returned for a one-element types array naming an unrelated type, or for two or more
		// arguments.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EabFolderRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEabFolderRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [eabFolderRowsIdx] alone fails this length-2 test and is built by the
		// constructor in the next branch, without a load-handler factory.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EabFolderRows.EabFolderRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EabFolderRows.EabFolderRowsIdx Idx = constructorArguments[0] as EabFolderRows.EabFolderRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEabFolderRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EabFolderRows.EabFolderRowsIdx)
			return new EabFolderRows(constructorArguments[0] as EabFolderRows.EabFolderRowsIdx);

		if (constructorArgumentTypes.Length == 0)
			return new EabFolderRows(null);

		// Returned when the arguments fit none of the three accepted shapes.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EabFolderRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEabFolderRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Only the declared type is tested, so an index subclass is accepted and passed on as
		// EabFolderRowIdxBase.
		if (constructorArgumentTypes.Length == 1 && typeof (EabFolderRow.EabFolderRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EabFolderRow ((EabFolderRow.EabFolderRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EabFolderRow(null);

		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjCategoryRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjCategoryRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Length is tested first and && short-circuits, so constructorArguments[1] is never read
		// from a shorter array.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjCategoryRows.EjCategoryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjCategoryRows.EjCategoryRowsIdx Idx = constructorArguments[0] as EjCategoryRows.EjCategoryRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjCategoryRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjCategoryRows.EjCategoryRowsIdx)
			return new EjCategoryRows(constructorArguments[0] as EjCategoryRows.EjCategoryRowsIdx);

		// Example: no arguments at all give new EjCategoryRows(null).
		if (constructorArgumentTypes.Length == 0)
			return new EjCategoryRows(null);

		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjCategoryRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjCategoryRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// The && short-circuits, so constructorArgumentTypes[0] is read only when the array has
		// exactly one element.
		if (constructorArgumentTypes.Length == 1 && typeof (EjCategoryRow.EjCategoryRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjCategoryRow ((EjCategoryRow.EjCategoryRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjCategoryRow(null);

		// A call with types [typeof(int)] fails the assignability test and lands here.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjCategoryGroupLinkRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjCategoryGroupLinkRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [idx, null] with idx an EjCategoryGroupLinkRowsIdx gives
		// idx.ToEjCategoryGroupLinkRows(null).
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx Idx = constructorArguments[0] as EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjCategoryGroupLinkRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx)
			return new EjCategoryGroupLinkRows(constructorArguments[0] as EjCategoryGroupLinkRows.EjCategoryGroupLinkRowsIdx);

		// An empty types array reaches this branch only after both value tests have failed.
		if (constructorArgumentTypes.Length == 0)
			return new EjCategoryGroupLinkRows(null);

		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjCategoryGroupLinkRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjCategoryGroupLinkRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: types [typeof(EjCategoryGroupLinkRowIdxBase)] with [idx] give new
		// EjCategoryGroupLinkRow(idx).
		if (constructorArgumentTypes.Length == 1 && typeof (EjCategoryGroupLinkRow.EjCategoryGroupLinkRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjCategoryGroupLinkRow ((EjCategoryGroupLinkRow.EjCategoryGroupLinkRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjCategoryGroupLinkRow(null);

		// Two declared argument types, whatever they are, end here.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjMessageRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjMessageRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// A load-handler factory in the first position and an index in the second fails this test;
		// argument order is fixed.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjMessageRows.EjMessageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjMessageRows.EjMessageRowsIdx Idx = constructorArguments[0] as EjMessageRows.EjMessageRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			// The load-handler factory, or null, goes to the index's conversion method and not to
			// any constructor.
			return Idx.ToEjMessageRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjMessageRows.EjMessageRowsIdx)
			return new EjMessageRows(constructorArguments[0] as EjMessageRows.EjMessageRowsIdx);

		if (constructorArgumentTypes.Length == 0)
			return new EjMessageRows(null);

		// Returned, for example, for [idx, idx], since the second value is not a load-handler
		// factory.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjMessageRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjMessageRowFactory : Factory.IPrivateFactory
{
	/// <summary>
	/// Registered for EjMessageRow and builds EjMessageRow itself; the document
	/// row factory builds its implementation type.
	/// </summary>
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// A null index declared with the EjMessageRowIdxBase type still passes this test and is
		// handed to the constructor.
		if (constructorArgumentTypes.Length == 1 && typeof (EjMessageRow.EjMessageRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjMessageRow ((EjMessageRow.EjMessageRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjMessageRow (null);

		// Returned when one declared type is not an EjMessageRowIdxBase subtype, or when two or
		// more types are given.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjpackageRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjpackageRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [ejpackageRowsIdx, null] passes, since the null second argument is allowed by
		// the explicit == null term.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjpackageRows.EjpackageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjpackageRows.EjpackageRowsIdx Idx = constructorArguments[0] as EjpackageRows.EjpackageRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			// Here the result comes from ToEjpackageRows on the index, not from new EjpackageRows.
			return Idx.ToEjpackageRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjpackageRows.EjpackageRowsIdx)
			return new EjpackageRows(constructorArguments[0] as EjpackageRows.EjpackageRowsIdx);

		if (constructorArgumentTypes.Length == 0)
			return new EjpackageRows(null);

		// Also reached for [null, null], because a null first value fails both is tests.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjpackageRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjpackageRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: types [typeof(EjpackageRowIdxBase)] with [idx] give new EjpackageRow(idx).
		if (constructorArgumentTypes.Length == 1 && typeof (EjpackageRow.EjpackageRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjpackageRow ((EjpackageRow.EjpackageRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjpackageRow(null);

		// Returned for any declared type outside the EjpackageRowIdxBase hierarchy.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjpackageItemRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjpackageItemRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [ejpackageItemRowsIdx, handlerFactory] goes on to
		// ToEjpackageItemRows(handlerFactory).
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjpackageItemRows.EjpackageItemRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjpackageItemRows.EjpackageItemRowsIdx Idx = constructorArguments[0] as EjpackageItemRows.EjpackageItemRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjpackageItemRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjpackageItemRows.EjpackageItemRowsIdx)
			return new EjpackageItemRows(constructorArguments[0] as EjpackageItemRows.EjpackageItemRowsIdx);

		// An empty types array yields new EjpackageItemRows(null).
		if (constructorArgumentTypes.Length == 0)
			return new EjpackageItemRows(null);

		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjpackageItemRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjpackageItemRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Declared-type test: a null argument declared as an EjpackageItemRowIdxBase subtype is
		// accepted and passed on as null.
		if (constructorArgumentTypes.Length == 1 && typeof (EjpackageItemRow.EjpackageItemRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjpackageItemRow ((EjpackageItemRow.EjpackageItemRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjpackageItemRow(null);

		// Returned for one argument of an unrelated declared type.
		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjRoleRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjRoleRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// The index must be an EjRoleRowsIdx value; a load-handler factory without an index is not
		// accepted.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjRoleRows.EjRoleRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjRoleRows.EjRoleRowsIdx Idx = constructorArguments[0] as EjRoleRows.EjRoleRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjRoleRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjRoleRows.EjRoleRowsIdx)
			return new EjRoleRows(constructorArguments[0] as EjRoleRows.EjRoleRowsIdx);

		if (constructorArgumentTypes.Length == 0)
			return new EjRoleRows(null);

		// Reached for one argument that is not an EjRoleRowsIdx, e.g. [null] or ["x"].
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjRoleRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjRoleRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: types [typeof(EjRoleRowIdxBase)] with [idx] give new EjRoleRow(idx).
		if (constructorArgumentTypes.Length == 1 && typeof (EjRoleRow.EjRoleRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjRoleRow ((EjRoleRow.EjRoleRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjRoleRow(null);

		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjscriptRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjscriptRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [ejscriptRowsIdx] skips this branch and goes to the constructor in the
		// one-argument branch.
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjscriptRows.EjscriptRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjscriptRows.EjscriptRowsIdx Idx = constructorArguments[0] as EjscriptRows.EjscriptRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjscriptRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjscriptRows.EjscriptRowsIdx)
			return new EjscriptRows(constructorArguments[0] as EjscriptRows.EjscriptRowsIdx);

		if (constructorArgumentTypes.Length == 0)
			return new EjscriptRows(null);

		// Returned when none of the three value shapes matches.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjscriptRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjscriptRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// The explicit cast needs constructorArguments[0] to be an EjscriptRowIdxBase or null at
		// run time.
		if (constructorArgumentTypes.Length == 1 && typeof (EjscriptRow.EjscriptRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjscriptRow ((EjscriptRow.EjscriptRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjscriptRow(null);

		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjscriptDebugRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjscriptDebugRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [ejscriptDebugRowsIdx, null] ends in ToEjscriptDebugRows(null).
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjscriptDebugRows.EjscriptDebugRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjscriptDebugRows.EjscriptDebugRowsIdx Idx = constructorArguments[0] as EjscriptDebugRows.EjscriptDebugRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjscriptDebugRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjscriptDebugRows.EjscriptDebugRowsIdx)
			return new EjscriptDebugRows(constructorArguments[0] as EjscriptDebugRows.EjscriptDebugRowsIdx);

		if (constructorArgumentTypes.Length == 0)
			return new EjscriptDebugRows(null);

		// Two arguments whose second value is not a load-handler factory or null end here.
		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjscriptDebugRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjscriptDebugRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// An index subtype passes IsAssignableFrom and is upcast to EjscriptDebugRowIdxBase for
		// the constructor.
		if (constructorArgumentTypes.Length == 1 && typeof (EjscriptDebugRow.EjscriptDebugRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjscriptDebugRow ((EjscriptDebugRow.EjscriptDebugRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjscriptDebugRow(null);

		return null;
	}
}

[Factory.ClassFactoryAttribute(typeof(EjselectionRows))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjselectionRowsFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: [ejselectionRowsIdx, handlerFactory] gives
		// ejselectionRowsIdx.ToEjselectionRows(handlerFactory).
		if (constructorArguments.Length == 2 && constructorArguments[0] is EjselectionRows.EjselectionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) 
		{
			EjselectionRows.EjselectionRowsIdx Idx = constructorArguments[0] as EjselectionRows.EjselectionRowsIdx;
			ITableRowLoadHandlerFactory LoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

			return Idx.ToEjselectionRows(LoadHandlerFactory);
		}
		else if (constructorArguments.Length == 1 && constructorArguments[0] is EjselectionRows.EjselectionRowsIdx)
			return new EjselectionRows(constructorArguments[0] as EjselectionRows.EjselectionRowsIdx);

		// An empty call builds the collection over a null index.
		if (constructorArgumentTypes.Length == 0)
			return new EjselectionRows(null);

		return null;
	}
}


[Factory.ClassFactoryAttribute(typeof(EjselectionRow))]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class PrivateEjselectionRowFactory : Factory.IPrivateFactory
{
	object Factory.IPrivateFactory.Create (System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
	{
		// Example: types [typeof(EjselectionRowIdxBase)] with [idx] give new EjselectionRow(idx);
		// types [] give new EjselectionRow(null).
		if (constructorArgumentTypes.Length == 1 && typeof (EjselectionRow.EjselectionRowIdxBase).IsAssignableFrom (constructorArgumentTypes[0]))
			return new EjselectionRow ((EjselectionRow.EjselectionRowIdxBase)constructorArguments[0]);
		if (constructorArgumentTypes.Length == 0)
			return new EjselectionRow(null);

		// Returned for one argument of an unrelated declared type, or for two or more arguments.
		return null;
	}
}
