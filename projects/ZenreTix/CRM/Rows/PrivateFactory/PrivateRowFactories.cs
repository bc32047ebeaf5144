/*
 * Supplies construction routines for CRM row and row-collection types, with one IPrivateFactory
 * per type and a ClassFactory attribute naming the type each one builds. Every Create call matches
 * the supplied arguments against a fixed set of shapes, builds an object for the first shape that
 * fits, and returns null if none fits. Collection factories test the argument values: an index
 * plus an optional load handler factory goes through the index's conversion method, an index alone
 * goes to the constructor, and an empty type list gives a collection with a null index. Single-row
 * factories test the declared argument types with IsAssignableFrom instead of the values. The
 * factories share no state, so calls are independent and can come in any order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Factory;
using ZenreTix.Security;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// ExcludeFromCodeCoverage keeps coverage tools from counting this class. ClassFactory pairs it
    /// with ProbHeadingLinkRows, which every successful branch below either constructs or obtains
    /// from the index object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProbHeadingLinkRows))]
    public class PrivateProbHeadingLinkRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Tries three argument shapes in order: index plus load handler factory, index alone, then
        /// no arguments at all. The first two checks read constructorArguments (the values), while
        /// the last reads constructorArgumentTypes (the declared types). A caller must therefore
        /// keep both arrays consistent for the intended branch to be taken.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The explicit null alternative is needed because `is` is false for a null reference.
            // Without it, {idx, null} would skip this branch, fail the one-argument check, and,
            // with two declared types, end at return null. Since `is` also accepts subclasses, an
            // index derived from ProbHeadingLinkRowsIdx qualifies here too.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProbHeadingLinkRows.ProbHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // When the second value is null, the interface cast simply yields null, so
                // ToProbHeadingLinkRows receives a null handler factory. In this shape the
                // collection comes from the index's own conversion method, not from a constructor.
                return ((ProbHeadingLinkRows.ProbHeadingLinkRowsIdx)constructorArguments[0]).ToProbHeadingLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProbHeadingLinkRows.ProbHeadingLinkRowsIdx)
            {
                // A single null value fails the `is` test and falls through to the later check,
                // which matches only an empty type list. So {null} with one declared type returns
                // null rather than a collection with a null index.
                return new ProbHeadingLinkRows((ProbHeadingLinkRows.ProbHeadingLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Reached only when no argument types are declared. The collection is then built
                // with a null index.
                return new ProbHeadingLinkRows(null);
            }
            // Any other shape, such as three arguments or a first value that is not the index
            // type, yields null instead of an exception.
            return null;
        }
    }

    /// <summary>
    /// ClassFactory pairs this factory with the single-row type ProbHeadingLinkRow, which is what
    /// both of its branches construct.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProbHeadingLinkRow))]
    public class PrivateProbHeadingLinkRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Unlike the collection factories, this one decides from the declared types alone and does
        /// not test the runtime values.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // IsAssignableFrom is true for ProbHeadingLinkRowIdxBase itself and for any type
            // derived from it. For example, a declared type that derives from the base passes even
            // if the matching value is null.
            if (constructorArgumentTypes.Length == 1 && typeof(ProbHeadingLinkRow.ProbHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                // If the value is null, the cast yields a null reference, so the result matches
                // the parameterless branch below.
                return new ProbHeadingLinkRow((ProbHeadingLinkRow.ProbHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty type list builds a row with no index. The constructorArguments array is
                // not read in this case.
                return new ProbHeadingLinkRow(null);
            }
            // Returned for two or more declared types, or for one declared type unrelated to
            // ProbHeadingLinkRowIdxBase.
            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductRows, using the same three argument shapes, in the same order,
    /// as the ProbHeadingLinkRows factory above.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductRows))]
    public class PrivateProductRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A value of null in the second position is accepted explicitly, because `is
            // ITableRowLoadHandlerFactory` is false for null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductRows.ProductRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // ToProductRows on the index supplies the collection, with the handler factory
                // passed through as given, including null.
                return ((ProductRows.ProductRowsIdx)constructorArguments[0]).ToProductRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductRows.ProductRowsIdx)
            {
                // Requires exactly one non-null ProductRowsIdx value. The declared type list is
                // not consulted here.
                return new ProductRows((ProductRows.ProductRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Chosen only when no argument types are declared, which gives a collection with a
                // null index.
                return new ProductRows(null);
            }

            // Every unmatched shape falls through to null.
            return null;
        }
    }
    
    /// <summary>
    /// ClassFactory registers this factory against ProductRow, but both branches return
    /// ProductRowImplementation. Callers therefore receive that concrete class wherever a
    /// ProductRow is requested through this factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductRow))]
    public class PrivateProductRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Uses the declared-type test like the other single-row factories, but the object it
        /// builds comes from the ZenreTix.CRM.Rows.Implementation namespace.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Passes when the one declared type is ProductRowIdxBase or derives from it. The value
            // itself is only cast afterwards.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductRow.ProductRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                // The index value is cast to ProductRowIdxBase and handed to the implementation
                // class's constructor.
                return new ProductRowImplementation((ProductRow.ProductRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty type list gives an implementation instance with a null index.
                return new ProductRowImplementation(null);
            }

            // Anything other than zero declared types, or one compatible declared type, yields
            // null.
            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductCategoryRows with the same value-based checks as the other
    /// collection factories in this file.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductCategoryRows))]
    public class PrivateProductCategoryRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Both values are tested: the first must be a ProductCategoryRowsIdx instance, and the
            // second must be a handler factory or null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductCategoryRows.ProductCategoryRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The index object builds the collection itself through ToProductCategoryRows,
                // receiving the handler factory or null.
                return ((ProductCategoryRows.ProductCategoryRowsIdx)constructorArguments[0]).ToProductCategoryRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductCategoryRows.ProductCategoryRowsIdx)
            {
                // A lone index value goes straight to the ProductCategoryRows constructor.
                return new ProductCategoryRows((ProductCategoryRows.ProductCategoryRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // This empty-type-list case is the only path that builds the collection with a
                // null index.
                return new ProductCategoryRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductCategoryRow. It accepts one argument whose declared type fits
    /// ProductCategoryRowIdxBase, or no arguments.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductCategoryRow))]
    public class PrivateProductCategoryRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The check is on the declared type, so the value at position zero is trusted to match
            // it when the cast runs.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductCategoryRow.ProductCategoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductCategoryRow((ProductCategoryRow.ProductCategoryRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no declared types, the row is built with a null index.
                return new ProductCategoryRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductCategoryGroupLinkRows following the shared three-shape order.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductCategoryGroupLinkRows))]
    public class PrivateProductCategoryGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // For example, {idx, handlerFactory} and {idx, null} both match here, while {idx}
            // skips ahead because its length is 1.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductCategoryGroupLinkRows.ProductCategoryGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The conversion method on the index returns the collection, so no constructor is
                // called on this path.
                return ((ProductCategoryGroupLinkRows.ProductCategoryGroupLinkRowsIdx)constructorArguments[0]).ToProductCategoryGroupLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductCategoryGroupLinkRows.ProductCategoryGroupLinkRowsIdx)
            {
                // The single-index constructor path, reached only when exactly one value is
                // supplied and it is a ProductCategoryGroupLinkRowsIdx.
                return new ProductCategoryGroupLinkRows((ProductCategoryGroupLinkRows.ProductCategoryGroupLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductCategoryGroupLinkRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductCategoryGroupLinkRow, selecting its branch from declared
    /// types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductCategoryGroupLinkRow))]
    public class PrivateProductCategoryGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Any declared type derived from ProductCategoryGroupLinkRowIdxBase matches, not only
            // the base type itself.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductCategoryGroupLinkRow.ProductCategoryGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductCategoryGroupLinkRow((ProductCategoryGroupLinkRow.ProductCategoryGroupLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // The parameterless shape gives a row with a null index.
                return new ProductCategoryGroupLinkRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductCategoryHeadingLinkRows with the same argument handling as the
    /// other collection factories.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductCategoryHeadingLinkRows))]
    public class PrivateProductCategoryHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two-value shape is tested first; the branches cannot overlap anyway, because
            // each requires a different argument count.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductCategoryHeadingLinkRows.ProductCategoryHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // Delegates to ToProductCategoryHeadingLinkRows on the index, forwarding the
                // handler factory unchanged.
                return ((ProductCategoryHeadingLinkRows.ProductCategoryHeadingLinkRowsIdx)constructorArguments[0]).ToProductCategoryHeadingLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductCategoryHeadingLinkRows.ProductCategoryHeadingLinkRowsIdx)
            {
                return new ProductCategoryHeadingLinkRows((ProductCategoryHeadingLinkRows.ProductCategoryHeadingLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductCategoryHeadingLinkRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductCategoryHeadingLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductCategoryHeadingLinkRow))]
    public class PrivateProductCategoryHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One declared type compatible with ProductCategoryHeadingLinkRowIdxBase selects the
            // index constructor.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductCategoryHeadingLinkRow.ProductCategoryHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductCategoryHeadingLinkRow((ProductCategoryHeadingLinkRow.ProductCategoryHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductCategoryHeadingLinkRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductFamilyRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductFamilyRows))]
    public class PrivateProductFamilyRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // For example, {idx, 5} fails here because an integer is neither a handler factory nor
            // null. With two declared types, it then ends at return null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductFamilyRows.ProductFamilyRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // ToProductFamilyRows on the index produces the collection.
                return ((ProductFamilyRows.ProductFamilyRowsIdx)constructorArguments[0]).ToProductFamilyRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductFamilyRows.ProductFamilyRowsIdx)
            {
                return new ProductFamilyRows((ProductFamilyRows.ProductFamilyRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductFamilyRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductFamilyRow, based on the declared argument types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductFamilyRow))]
    public class PrivateProductFamilyRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches one declared type that is ProductFamilyRowIdxBase or derives from it.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductFamilyRow.ProductFamilyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductFamilyRow((ProductFamilyRow.ProductFamilyRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductFamilyRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductFamilyGroupLinkRows with the shared three-shape matching.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductFamilyGroupLinkRows))]
    public class PrivateProductFamilyGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Both the index type and the handler factory, or null, must be present as values for
            // the conversion path.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductFamilyGroupLinkRows.ProductFamilyGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The index's ToProductFamilyGroupLinkRows method builds the collection, receiving
                // the handler factory as supplied.
                return ((ProductFamilyGroupLinkRows.ProductFamilyGroupLinkRowsIdx)constructorArguments[0]).ToProductFamilyGroupLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductFamilyGroupLinkRows.ProductFamilyGroupLinkRowsIdx)
            {
                return new ProductFamilyGroupLinkRows((ProductFamilyGroupLinkRows.ProductFamilyGroupLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductFamilyGroupLinkRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductFamilyGroupLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductFamilyGroupLinkRow))]
    public class PrivateProductFamilyGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The declared-type check accepts ProductFamilyGroupLinkRowIdxBase and any subclass of
            // it.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductFamilyGroupLinkRow((ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductFamilyGroupLinkRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductFamilyHeadingLinkRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductFamilyHeadingLinkRows))]
    public class PrivateProductFamilyHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two-value conversion shape, with a null handler factory allowed explicitly.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductFamilyHeadingLinkRows.ProductFamilyHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The collection comes from ToProductFamilyHeadingLinkRows on the index rather
                // than from a constructor.
                return ((ProductFamilyHeadingLinkRows.ProductFamilyHeadingLinkRowsIdx)constructorArguments[0]).ToProductFamilyHeadingLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductFamilyHeadingLinkRows.ProductFamilyHeadingLinkRowsIdx)
            {
                return new ProductFamilyHeadingLinkRows((ProductFamilyHeadingLinkRows.ProductFamilyHeadingLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductFamilyHeadingLinkRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductFamilyHeadingLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductFamilyHeadingLinkRow))]
    public class PrivateProductFamilyHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One declared type assignable to ProductFamilyHeadingLinkRowIdxBase selects the index
            // constructor.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductFamilyHeadingLinkRow.ProductFamilyHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductFamilyHeadingLinkRow((ProductFamilyHeadingLinkRow.ProductFamilyHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductFamilyHeadingLinkRow(null);
            }

            return null;
        }
    }

    /// <summary>
    /// Collection factory for ProductTypeRows with the same ordered shape checks.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductTypeRows))]
    public class PrivateProductTypeRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The index value must be a ProductTypeRowsIdx or a subclass of it, and the second
            // value must be a handler factory or null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductTypeRows.ProductTypeRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // ToProductTypeRows on the index supplies the collection.
                return ((ProductTypeRows.ProductTypeRowsIdx)constructorArguments[0]).ToProductTypeRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductTypeRows.ProductTypeRowsIdx)
            {
                return new ProductTypeRows((ProductTypeRows.ProductTypeRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductTypeRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductTypeRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductTypeRow))]
    public class PrivateProductTypeRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Decides from the one declared type's compatibility with ProductTypeRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductTypeRow.ProductTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductTypeRow((ProductTypeRow.ProductTypeRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductTypeRow(null);
            }

            return null;
        }
    }

    /// <summary>
    /// Collection factory for ProductTypeGroupLinkRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductTypeGroupLinkRows))]
    public class PrivateProductTypeGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches {index, handler factory} or {index, null} by value.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The conversion method on the index builds the collection with the given handler
                // factory.
                return ((ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx)constructorArguments[0]).ToProductTypeGroupLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx)
            {
                return new ProductTypeGroupLinkRows((ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductTypeGroupLinkRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductTypeGroupLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductTypeGroupLinkRow))]
    public class PrivateProductTypeGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Accepts one declared type that is ProductTypeGroupLinkRowIdxBase or derived from it.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductTypeGroupLinkRow.ProductTypeGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductTypeGroupLinkRow((ProductTypeGroupLinkRow.ProductTypeGroupLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductTypeGroupLinkRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProductTypeHeadingLinkRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductTypeHeadingLinkRows))]
    public class PrivateProductTypeHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The value-based two-argument test, with null allowed in the second position.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductTypeHeadingLinkRows.ProductTypeHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // ToProductTypeHeadingLinkRows on the index builds the result.
                return ((ProductTypeHeadingLinkRows.ProductTypeHeadingLinkRowsIdx)constructorArguments[0]).ToProductTypeHeadingLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductTypeHeadingLinkRows.ProductTypeHeadingLinkRowsIdx)
            {
                return new ProductTypeHeadingLinkRows((ProductTypeHeadingLinkRows.ProductTypeHeadingLinkRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductTypeHeadingLinkRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductTypeHeadingLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductTypeHeadingLinkRow))]
    public class PrivateProductTypeHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One declared type compatible with ProductTypeHeadingLinkRowIdxBase selects the index
            // constructor.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductTypeHeadingLinkRow.ProductTypeHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductTypeHeadingLinkRow((ProductTypeHeadingLinkRow.ProductTypeHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductTypeHeadingLinkRow(null);
            }

            return null;
        }
    }

    /// <summary>
    /// Collection factory for ProductVersionRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductVersionRows))]
    public class PrivateProductVersionRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The index plus handler factory shape, where the handler factory may be null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProductVersionRows.ProductVersionRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // ToProductVersionRows on the index supplies the collection.
                return ((ProductVersionRows.ProductVersionRowsIdx)constructorArguments[0]).ToProductVersionRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProductVersionRows.ProductVersionRowsIdx)
            {
                return new ProductVersionRows((ProductVersionRows.ProductVersionRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductVersionRows(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Single-row factory for ProductVersionRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProductVersionRow))]
    public class PrivateProductVersionRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The check is on the declared type, so a derived index type is accepted as well.
            if (constructorArgumentTypes.Length == 1 && typeof(ProductVersionRow.ProductVersionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProductVersionRow((ProductVersionRow.ProductVersionRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new ProductVersionRow(null);
            }

            return null;
        }
    }
    
    /// <summary>
    /// Collection factory for ProfileRows, following the same three-shape order as every other
    /// collection factory here.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ClassFactory(typeof(ProfileRows))]
    public class PrivateProfileRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches exactly two values: a ProfileRowsIdx, then a handler factory or null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ProfileRows.ProfileRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // ToProfileRows on the index produces the collection, with the handler factory
                // forwarded as given.
                return ((ProfileRows.ProfileRowsIdx)constructorArguments[0]).ToProfileRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is ProfileRows.ProfileRowsIdx)
            {
                // The lone-index shape goes directly to the ProfileRows constructor.
                return new ProfileRows((ProfileRows.ProfileRowsIdx)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // No declared argument types gives a ProfileRows with a null index.
                return new ProfileRows(null);
            }

            // Unmatched shapes return null, the same outcome as in every other factory in this
            // file.
            return null;
        }
    }
}
