/*
 * Builds CRM row objects and row collections for a factory layer: each class carries a
 * ClassFactory attribute naming the type it produces and implements IPrivateFactory.Create, which
 * picks a constructor from the arguments it is handed. Collection factories (the ones producing a
 * Rows type) test the runtime values in constructorArguments. They either hand an index object
 * plus an optional ITableRowLoadHandlerFactory to the index's own To...Rows method, or pass the
 * index straight to the constructor. Single-row factories test the declared types in
 * constructorArgumentTypes instead. Every Create returns null when no pattern matches, so the
 * caller has to handle a null result.
 */
using ZenreTix.Diagnostics;
using System;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// Maps three argument shapes onto PMembTypeHeadingLinkRows: index plus handler factory, index
    /// alone, or nothing. Branch order matters because the two-argument test must run before the
    /// one-argument test.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PMembTypeHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePMembTypeHeadingLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         /// <summary>
         /// Collection dispatch reads constructorArguments for the first two branches but
         /// constructorArgumentTypes for the empty case. A caller passing arrays of different
         /// lengths can therefore land in an unexpected branch or get null.
         /// </summary>
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The is-test is false for a null value, so a null index never takes this path or the
            // next one. For example, a single null argument skips both branches, fails the
            // zero-length type check, and yields null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is PMembTypeHeadingLinkRows.PMembTypeHeadingLinkRowsIdx) {
                // A second argument of any other type leaves this block without returning. Length
                // is still 2, so the one-argument branch cannot match, and the call ends in null
                // unless constructorArgumentTypes happens to be empty.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // The as-cast turns an explicit null second argument into a null handler
                    // factory. The index's ToPMembTypeHeadingLinkRows method then receives null
                    // rather than the call being rejected.
                    return (constructorArguments[0] as PMembTypeHeadingLinkRows.PMembTypeHeadingLinkRowsIdx).ToPMembTypeHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            // This branch is reached only when exactly one argument is supplied and it is a
            // non-null PMembTypeHeadingLinkRowsIdx.
            if (constructorArguments.Length == 1 && constructorArguments[0] is PMembTypeHeadingLinkRows.PMembTypeHeadingLinkRowsIdx) { 
                return new PMembTypeHeadingLinkRows(constructorArguments[0] as PMembTypeHeadingLinkRows.PMembTypeHeadingLinkRowsIdx);
            }
            // An empty declared-type list means a parameterless request, answered by passing a
            // null index to the collection constructor.
            if (constructorArgumentTypes.Length == 0) {
                return new PMembTypeHeadingLinkRows(null);
            }
            // Null signals that this factory does not recognise the argument shape, for example
            // three arguments, or a first argument of the wrong index type.
            return null;
        }
    }

    /// <summary>
    /// Row factory for PMembTypeHeadingLinkRow. Unlike the collection factories above, it never
    /// looks at a load handler factory.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PMembTypeHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePMembTypeHeadingLinkRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The match is decided on the declared parameter type, so any subclass of
            // PMembTypeHeadingLinkRowIdxBase qualifies. A declared type of exactly that base class
            // also passes.
            if (constructorArgumentTypes.Length == 1 && typeof(PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The explicit cast runs on the actual value. A null value cast succeeds and
                // produces a row with a null index, the same result as the empty case. A value
                // whose runtime type does not fit the declared base throws InvalidCastException
                // here.
                return new PMembTypeHeadingLinkRow((PMembTypeHeadingLinkRow.PMembTypeHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            // No declared parameters yields a row built with a null index.
            if (constructorArgumentTypes.Length == 0) {
                return new PMembTypeHeadingLinkRow(null);
            }
            // Reached for two or more declared types, or for a single declared type outside the
            // PMembTypeHeadingLinkRowIdxBase hierarchy.
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PrefDescRows, using the same three-way dispatch on
    /// constructorArguments values and then on the declared type count.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PrefDescRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePrefDescRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The first argument must be a non-null PrefDescRowsIdx before the second argument is
            // examined at all.
            if (constructorArguments.Length == 2 && constructorArguments[0] is PrefDescRows.PrefDescRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Hands the handler factory, or null when the caller passed null explicitly,
                    // to the index's ToPrefDescRows method and returns whatever that call
                    // produces.
                    return (constructorArguments[0] as PrefDescRows.PrefDescRowsIdx).ToPrefDescRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PrefDescRows.PrefDescRowsIdx) { 
                return new PrefDescRows(constructorArguments[0] as PrefDescRows.PrefDescRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Zero declared types gives a PrefDescRows built with a null index.
                return new PrefDescRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PrefDescRow, keyed on the declared type of a single argument rather than its
    /// value.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PrefDescRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePrefDescRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Accepts a declared type derived from PrefDescRowIdxBase. The value is then cast, so
            // the two arrays must agree or the cast throws.
            if (constructorArgumentTypes.Length == 1 && typeof(PrefDescRow.PrefDescRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PrefDescRow((PrefDescRow.PrefDescRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PrefDescRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PrefDescLineRows. The order of checks is the same: index plus
    /// handler, index alone, then the empty case.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PrefDescLineRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePrefDescLineRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PrefDescLineRows.PrefDescLineRowsIdx) {
                // A null second argument is accepted alongside a real ITableRowLoadHandlerFactory.
                // Any other object drops through and the method ends with null.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    return (constructorArguments[0] as PrefDescLineRows.PrefDescLineRowsIdx).ToPrefDescLineRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PrefDescLineRows.PrefDescLineRowsIdx) { 
                // A lone PrefDescLineRowsIdx goes directly to the constructor, with no handler
                // factory involved.
                return new PrefDescLineRows(constructorArguments[0] as PrefDescLineRows.PrefDescLineRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PrefDescLineRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PrefDescLineRow. Both one-argument and zero-argument requests end in the
    /// PrefDescLineRow constructor.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PrefDescLineRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePrefDescLineRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The assignability test on constructorArgumentTypes[0] lets a caller declare the base
            // index type while passing null, which still yields a row.
            if (constructorArgumentTypes.Length == 1 && typeof(PrefDescLineRow.PrefDescLineRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PrefDescLineRow((PrefDescLineRow.PrefDescLineRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PrefDescLineRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PreferenceRows, following the same dispatch order as the other
    /// collection factories in this namespace.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PreferenceRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePreferenceRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PreferenceRows.PreferenceRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Delegates to PreferenceRowsIdx.ToPreferenceRows with the optional handler
                    // factory, so the index object decides how the collection is built in this
                    // case.
                    return (constructorArguments[0] as PreferenceRows.PreferenceRowsIdx).ToPreferenceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PreferenceRows.PreferenceRowsIdx) { 
                return new PreferenceRows(constructorArguments[0] as PreferenceRows.PreferenceRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // The empty case gives a PreferenceRows created with a null index.
                return new PreferenceRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PreferenceRow. A declared PreferenceRowIdxBase-compatible type selects the
    /// index constructor.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PreferenceRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePreferenceRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PreferenceRow.PreferenceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PreferenceRow((PreferenceRow.PreferenceRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PreferenceRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriceListRows. Its dispatch is the same as the other collection
    /// factories, even though its row counterpart below returns a different class.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceListRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceListRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriceListRows.PriceListRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Two arguments, a PriceListRowsIdx and a handler factory or null, are routed
                    // through ToPriceListRows on the index.
                    return (constructorArguments[0] as PriceListRows.PriceListRowsIdx).ToPriceListRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriceListRows.PriceListRowsIdx) { 
                return new PriceListRows(constructorArguments[0] as PriceListRows.PriceListRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceListRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The only factory here that does not return an object of the class named in its attribute.
    /// Both successful branches build Implementation.PriceListRowImplementation.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceListRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceListRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PriceListRow.PriceListRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The PriceListRowIdxBase-compatible argument is cast and passed to the
                // PriceListRowImplementation constructor instead of the PriceListRow constructor.
                return new Implementation.PriceListRowImplementation((PriceListRow.PriceListRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                // A parameterless request also yields a PriceListRowImplementation with a null
                // index, keeping both successful paths on the same class.
                return new Implementation.PriceListRowImplementation(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriceUnitRows, with value-based checks on constructorArguments for
    /// the index and handler cases.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceUnitRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceUnitRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriceUnitRows.PriceUnitRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // ToPriceUnitRows receives a null handler factory when the caller passed null
                    // as the second argument.
                    return (constructorArguments[0] as PriceUnitRows.PriceUnitRowsIdx).ToPriceUnitRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriceUnitRows.PriceUnitRowsIdx) { 
                return new PriceUnitRows(constructorArguments[0] as PriceUnitRows.PriceUnitRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceUnitRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PriceUnitRow. One declared PriceUnitRowIdxBase-compatible type or no
    /// arguments at all are the only accepted shapes.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceUnitRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceUnitRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PriceUnitRow.PriceUnitRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PriceUnitRow((PriceUnitRow.PriceUnitRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceUnitRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriceUnitGroupLinkRows. A non-null PriceUnitGroupLinkRowsIdx is
    /// required for either argument-carrying branch.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceUnitGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceUnitGroupLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriceUnitGroupLinkRows.PriceUnitGroupLinkRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Delegates the two-argument case to
                    // PriceUnitGroupLinkRowsIdx.ToPriceUnitGroupLinkRows.
                    return (constructorArguments[0] as PriceUnitGroupLinkRows.PriceUnitGroupLinkRowsIdx).ToPriceUnitGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriceUnitGroupLinkRows.PriceUnitGroupLinkRowsIdx) { 
                return new PriceUnitGroupLinkRows(constructorArguments[0] as PriceUnitGroupLinkRows.PriceUnitGroupLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceUnitGroupLinkRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PriceUnitGroupLinkRow, matched on the declared argument type.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceUnitGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceUnitGroupLinkRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // A single declared type outside the PriceUnitGroupLinkRowIdxBase hierarchy fails this
            // test and, having length one, ends in null.
            if (constructorArgumentTypes.Length == 1 && typeof(PriceUnitGroupLinkRow.PriceUnitGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PriceUnitGroupLinkRow((PriceUnitGroupLinkRow.PriceUnitGroupLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceUnitGroupLinkRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriceUnitHeadingLinkRows, following the index-plus-handler,
    /// index-only, empty order.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceUnitHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceUnitHeadingLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriceUnitHeadingLinkRows.PriceUnitHeadingLinkRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // The handler factory passes through unchanged, or as null, to
                    // ToPriceUnitHeadingLinkRows on the index.
                    return (constructorArguments[0] as PriceUnitHeadingLinkRows.PriceUnitHeadingLinkRowsIdx).ToPriceUnitHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriceUnitHeadingLinkRows.PriceUnitHeadingLinkRowsIdx) { 
                return new PriceUnitHeadingLinkRows(constructorArguments[0] as PriceUnitHeadingLinkRows.PriceUnitHeadingLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceUnitHeadingLinkRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PriceUnitHeadingLinkRow, choosing between the index constructor and a null
    /// index.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriceUnitHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriceUnitHeadingLinkRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PriceUnitHeadingLinkRow.PriceUnitHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PriceUnitHeadingLinkRow((PriceUnitHeadingLinkRow.PriceUnitHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriceUnitHeadingLinkRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriorityRows. A PriorityRowsIdx first argument is the key for both
    /// argument-carrying branches.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriorityRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriorityRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriorityRows.PriorityRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Delegates the index-plus-handler case to PriorityRowsIdx.ToPriorityRows.
                    return (constructorArguments[0] as PriorityRows.PriorityRowsIdx).ToPriorityRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriorityRows.PriorityRowsIdx) { 
                return new PriorityRows(constructorArguments[0] as PriorityRows.PriorityRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriorityRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PriorityRow. The declared type picks the branch, and the value is then cast
    /// to PriorityRowIdxBase.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriorityRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriorityRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PriorityRow.PriorityRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PriorityRow((PriorityRow.PriorityRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriorityRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriorityGroupLinkRows with the same three-step dispatch.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriorityGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriorityGroupLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriorityGroupLinkRows.PriorityGroupLinkRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Routes an index plus an optional handler factory through
                    // ToPriorityGroupLinkRows.
                    return (constructorArguments[0] as PriorityGroupLinkRows.PriorityGroupLinkRowsIdx).ToPriorityGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriorityGroupLinkRows.PriorityGroupLinkRowsIdx) { 
                return new PriorityGroupLinkRows(constructorArguments[0] as PriorityGroupLinkRows.PriorityGroupLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriorityGroupLinkRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PriorityGroupLinkRow, accepting one PriorityGroupLinkRowIdxBase-compatible
    /// declared type or none.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriorityGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriorityGroupLinkRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PriorityGroupLinkRow.PriorityGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PriorityGroupLinkRow((PriorityGroupLinkRow.PriorityGroupLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriorityGroupLinkRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for PriorityHeadingLinkRows. Value tests on constructorArguments decide
    /// the first two branches.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriorityHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriorityHeadingLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is PriorityHeadingLinkRows.PriorityHeadingLinkRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // ToPriorityHeadingLinkRows on the index builds the collection when a handler
                    // factory or null accompanies it.
                    return (constructorArguments[0] as PriorityHeadingLinkRows.PriorityHeadingLinkRowsIdx).ToPriorityHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is PriorityHeadingLinkRows.PriorityHeadingLinkRowsIdx) { 
                return new PriorityHeadingLinkRows(constructorArguments[0] as PriorityHeadingLinkRows.PriorityHeadingLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriorityHeadingLinkRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for PriorityHeadingLinkRow. A null index value still produces a row when its
    /// declared type qualifies.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(PriorityHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivatePriorityHeadingLinkRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(PriorityHeadingLinkRow.PriorityHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new PriorityHeadingLinkRow((PriorityHeadingLinkRow.PriorityHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new PriorityHeadingLinkRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for ProbRows. A non-null ProbRowsIdx is needed unless the call declares
    /// no arguments.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(ProbRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateProbRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProbRows.ProbRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // Delegates the two-argument case to ProbRowsIdx.ToProbRows with the optional
                    // handler factory.
                    return (constructorArguments[0] as ProbRows.ProbRowsIdx).ToProbRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is ProbRows.ProbRowsIdx) { 
                return new ProbRows(constructorArguments[0] as ProbRows.ProbRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ProbRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for ProbRow, choosing its constructor from the declared type of a single
    /// argument.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(ProbRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateProbRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(ProbRow.ProbRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new ProbRow((ProbRow.ProbRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ProbRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Collection factory for ProbGroupLinkRows, the last collection type in this set, with the
    /// same dispatch order.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(ProbGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateProbGroupLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProbGroupLinkRows.ProbGroupLinkRowsIdx) {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1]==null) {
                    // The index-plus-handler case is built by
                    // ProbGroupLinkRowsIdx.ToProbGroupLinkRows rather than by a constructor.
                    return (constructorArguments[0] as ProbGroupLinkRows.ProbGroupLinkRowsIdx).ToProbGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
                }
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is ProbGroupLinkRows.ProbGroupLinkRowsIdx) { 
                return new ProbGroupLinkRows(constructorArguments[0] as ProbGroupLinkRows.ProbGroupLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // The parameterless case gives ProbGroupLinkRows a null index.
                return new ProbGroupLinkRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Row factory for ProbGroupLinkRow. Two or more declared types, or one outside
    /// ProbGroupLinkRowIdxBase, return null.
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(ProbGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateProbGroupLinkRowFactory : ZenreTix.Factory.IPrivateFactory
    {   
         object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Assignability lets any ProbGroupLinkRowIdxBase subclass through. The following cast
            // needs the actual value to match, or to be null.
            if (constructorArgumentTypes.Length == 1 && typeof(ProbGroupLinkRow.ProbGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new ProbGroupLinkRow((ProbGroupLinkRow.ProbGroupLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ProbGroupLinkRow(null);
            }
            return null;
        }
    }
}
