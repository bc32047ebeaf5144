/*
 * Builds row objects and row collections for a series of table types, with one creation routine
 * per type, each tied by the ClassFactory attribute to the type it builds. Each routine receives
 * the argument types and values meant for a constructor, matches them against a few fixed shapes
 * and returns a new object, or null when nothing matches. Collection routines accept an index
 * object, with or without an ITableRowLoadHandlerFactory; when one is given, the index's own
 * conversion method builds the collection. Single-row routines accept one argument whose declared
 * type derives from the row's index base class. With no arguments, both kinds build their object
 * around a null index.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{

    /// <summary>
    /// The attribute ties this routine to TabOrderRow. Create is implemented explicitly, so it can
    /// be called only through an IPrivateFactory reference and not through the class itself.
    /// </summary>
    [ClassFactory(typeof(TabOrderRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTabOrderRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Returns a TabOrderRow for an empty argument list, or for one argument declared as
        /// TabOrderRowIdxBase or a type derived from it. Every other shape returns null, including
        /// two arguments, or one argument of an unrelated type such as string.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The test reads the declared type in constructorArgumentTypes, not the runtime value.
            // A null value declared with a matching type therefore still takes this branch:
            // casting a null reference succeeds, and the row receives null. The value must be
            // convertible to TabOrderRowIdxBase, otherwise the cast throws InvalidCastException,
            // so the two arrays have to agree.
            if (constructorArgumentTypes.Length == 1 && typeof(TabOrderRow.TabOrderRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TabOrderRow((TabOrderRow.TabOrderRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty type array is enough to reach this branch. The value array is not read
                // here.
                return new TabOrderRow(null);
            }
            // Null tells the caller that this routine has no constructor for the given argument
            // shape.
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TagsRows collection. The Rows routines in this file
    /// differ from the single-row ones: they test runtime values instead of declared types, and
    /// they accept an extra load handler argument.
    /// </summary>
    [ClassFactory(typeof(TagsRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTagsRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Chooses among three shapes: index plus load handler factory, index alone, or no
        /// arguments. The first two are recognised by the count and runtime type of the values, the
        /// last by an empty type array.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A null first value never satisfies is. For (null, handlerFactory) this branch is
            // skipped, the one-value branch is skipped, and the empty-types test decides the
            // result from the length of constructorArgumentTypes.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TagsRows.TagsRowsIdx)
            {
                // The second value may be an ITableRowLoadHandlerFactory or null. Any other
                // object, for example (idx, "text"), leaves this inner block and ends at return
                // null. Once the outer test has matched, the else-if branches below are never
                // tried, so the index is not used alone either.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    // The is test above guarantees this as conversion gives a non-null index.
                    TagsRows.TagsRowsIdx objIdx = constructorArguments[0] as TagsRows.TagsRowsIdx;
                    // This is null exactly when the second value was null, and it is passed on as
                    // null in that case.
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Construction with a load handler factory is delegated to the index's
                    // ToTagsRows method, so whatever that method does with a null handler factory
                    // decides the result here.
                    return objIdx.ToTagsRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TagsRows.TagsRowsIdx)
            {
                // A single index value builds the collection directly through its constructor,
                // with no load handler factory involved.
                return new TagsRows(constructorArguments[0] as TagsRows.TagsRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no arguments the collection is built with a null index.
                return new TagsRows(null);
            }
            // Reached for unmatched shapes, such as three values or one value that is not a
            // TagsRowsIdx.
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TagsRow.
    /// </summary>
    [ClassFactory(typeof(TagsRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTagsRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // As with TabOrderRow, the match uses the declared type. A declared subclass of
            // TagsRowIdxBase passes IsAssignableFrom, and its value is cast to the base type
            // before the constructor is called.
            if (constructorArgumentTypes.Length == 1 && typeof(TagsRow.TagsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TagsRow((TagsRow.TagsRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no argument types, the row is built around a null index.
                return new TagsRow(null);
            }
            // Two or more arguments, or one argument whose declared type is outside the
            // TagsRowIdxBase hierarchy, fall through to null.
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TagsGroupLinkRows collection.
    /// </summary>
    [ClassFactory(typeof(TagsGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTagsGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Two values whose first is a TagsGroupLinkRowsIdx commit the method to this branch.
            // If the second value is neither null nor a handler factory, the result is null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TagsGroupLinkRows.TagsGroupLinkRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TagsGroupLinkRows.TagsGroupLinkRowsIdx objIdx = constructorArguments[0] as TagsGroupLinkRows.TagsGroupLinkRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // ToTagsGroupLinkRows on the index builds the collection with the given
                    // handler factory, or with null when (idx, null) was passed.
                    return objIdx.ToTagsGroupLinkRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TagsGroupLinkRows.TagsGroupLinkRowsIdx)
            {
                // One index value and no handler factory: the collection constructor takes the
                // index directly.
                return new TagsGroupLinkRows(constructorArguments[0] as TagsGroupLinkRows.TagsGroupLinkRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no arguments the collection is built with a null index.
                return new TagsGroupLinkRows(null);
            }
            // Any value count other than one or two, and any type array that is not empty, ends
            // here when the earlier tests fail.
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TagsGroupLinkRow.
    /// </summary>
    [ClassFactory(typeof(TagsGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTagsGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches exactly one declared argument type within the TagsGroupLinkRowIdxBase
            // hierarchy. Whether the value is null is not checked.
            if (constructorArgumentTypes.Length == 1 && typeof(TagsGroupLinkRow.TagsGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TagsGroupLinkRow((TagsGroupLinkRow.TagsGroupLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty type array yields a row around a null index.
                return new TagsGroupLinkRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TagsHeadingLinkRows collection.
    /// </summary>
    [ClassFactory(typeof(TagsHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTagsHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TagsHeadingLinkRows.TagsHeadingLinkRowsIdx)
            {
                // For (idx, null) this test passes through its second clause, and the index
                // converts itself with a null handler factory.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TagsHeadingLinkRows.TagsHeadingLinkRowsIdx objIdx = constructorArguments[0] as TagsHeadingLinkRows.TagsHeadingLinkRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The index's ToTagsHeadingLinkRows method does the construction in the
                    // two-argument case.
                    return objIdx.ToTagsHeadingLinkRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TagsHeadingLinkRows.TagsHeadingLinkRowsIdx)
            {
                return new TagsHeadingLinkRows(constructorArguments[0] as TagsHeadingLinkRows.TagsHeadingLinkRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Zero declared argument types give a collection built with a null index.
                return new TagsHeadingLinkRows(null);
            }
            // Null signals an unsupported argument shape to the caller.
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TagsHeadingLinkRow.
    /// </summary>
    [ClassFactory(typeof(TagsHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTagsHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Declared type, not runtime value, selects this branch. The cast below relies on the
            // value matching that declared type.
            if (constructorArgumentTypes.Length == 1 && typeof(TagsHeadingLinkRow.TagsHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TagsHeadingLinkRow((TagsHeadingLinkRow.TagsHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no arguments, the row is created with a null index.
                return new TagsHeadingLinkRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetAssignmentInfoRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetAssignmentInfoRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetAssignmentInfoRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Requires exactly two values with a TargetAssignmentInfoRowsIdx first. A subclass of
            // that index type also satisfies is.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetAssignmentInfoRows.TargetAssignmentInfoRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetAssignmentInfoRows.TargetAssignmentInfoRowsIdx objIdx = constructorArguments[0] as TargetAssignmentInfoRows.TargetAssignmentInfoRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The handler factory, possibly null, is forwarded to
                    // ToTargetAssignmentInfoRows, which builds the collection.
                    return objIdx.ToTargetAssignmentInfoRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetAssignmentInfoRows.TargetAssignmentInfoRowsIdx)
            {
                // A single index value goes straight to the collection constructor.
                return new TargetAssignmentInfoRows(constructorArguments[0] as TargetAssignmentInfoRows.TargetAssignmentInfoRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetAssignmentInfoRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetAssignmentInfoRow.
    /// </summary>
    [ClassFactory(typeof(TargetAssignmentInfoRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetAssignmentInfoRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches one declared type assignable to TargetAssignmentInfoRowIdxBase. Two declared
            // types skip this branch even if the first one matches.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetAssignmentInfoRow.TargetAssignmentInfoRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetAssignmentInfoRow((TargetAssignmentInfoRow.TargetAssignmentInfoRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetAssignmentInfoRow(null);
            }
            // Unmatched shapes return null rather than throwing.
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetAssignmentValueRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetAssignmentValueRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetAssignmentValueRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetAssignmentValueRows.TargetAssignmentValueRowsIdx)
            {
                // Only a handler factory or null is accepted as the second value. Anything else
                // makes the method return null, without trying the one-value form.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetAssignmentValueRows.TargetAssignmentValueRowsIdx objIdx = constructorArguments[0] as TargetAssignmentValueRows.TargetAssignmentValueRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The index converts itself into the collection through
                    // ToTargetAssignmentValueRows.
                    return objIdx.ToTargetAssignmentValueRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetAssignmentValueRows.TargetAssignmentValueRowsIdx)
            {
                return new TargetAssignmentValueRows(constructorArguments[0] as TargetAssignmentValueRows.TargetAssignmentValueRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty type array builds the collection around a null index.
                return new TargetAssignmentValueRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetAssignmentValueRow.
    /// </summary>
    [ClassFactory(typeof(TargetAssignmentValueRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetAssignmentValueRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One argument whose declared type is in the TargetAssignmentValueRowIdxBase
            // hierarchy. Its value is cast to that base type below.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetAssignmentValueRow.TargetAssignmentValueRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetAssignmentValueRow((TargetAssignmentValueRow.TargetAssignmentValueRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetAssignmentValueRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetChangeRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetChangeRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetChangeRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Values are tested at runtime here, so a null index never matches this branch.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetChangeRows.TargetChangeRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetChangeRows.TargetChangeRowsIdx objIdx = constructorArguments[0] as TargetChangeRows.TargetChangeRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // ToTargetChangeRows on the index builds the collection with the supplied
                    // handler factory.
                    return objIdx.ToTargetChangeRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetChangeRows.TargetChangeRowsIdx)
            {
                // A single TargetChangeRowsIdx value is passed directly to the collection
                // constructor.
                return new TargetChangeRows(constructorArguments[0] as TargetChangeRows.TargetChangeRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetChangeRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetChangeRow.
    /// </summary>
    [ClassFactory(typeof(TargetChangeRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetChangeRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The first declared type must derive from TargetChangeRowIdxBase, and there must be
            // exactly one.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetChangeRow.TargetChangeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetChangeRow((TargetChangeRow.TargetChangeRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // No argument types gives a row around a null index.
                return new TargetChangeRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetDimensionRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetDimensionRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetDimensionRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A two-value call with a TargetDimensionRowsIdx first enters here and cannot reach
            // the later branches.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetDimensionRows.TargetDimensionRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetDimensionRows.TargetDimensionRowsIdx objIdx = constructorArguments[0] as TargetDimensionRows.TargetDimensionRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Building with a handler factory is left to ToTargetDimensionRows on the
                    // index.
                    return objIdx.ToTargetDimensionRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetDimensionRows.TargetDimensionRowsIdx)
            {
                return new TargetDimensionRows(constructorArguments[0] as TargetDimensionRows.TargetDimensionRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Zero declared types build the collection with a null index.
                return new TargetDimensionRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetDimensionRow.
    /// </summary>
    [ClassFactory(typeof(TargetDimensionRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetDimensionRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The match depends on the declared type alone, and the value is cast to
            // TargetDimensionRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetDimensionRow.TargetDimensionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetDimensionRow((TargetDimensionRow.TargetDimensionRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetDimensionRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetGroupRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetGroupRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetGroupRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetGroupRows.TargetGroupRowsIdx)
            {
                // Accepts (idx, handlerFactory) and (idx, null). Any other second value ends at
                // the final return null.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetGroupRows.TargetGroupRowsIdx objIdx = constructorArguments[0] as TargetGroupRows.TargetGroupRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // ToTargetGroupRows performs the conversion from index to collection.
                    return objIdx.ToTargetGroupRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetGroupRows.TargetGroupRowsIdx)
            {
                // With one index value, the constructor is used directly.
                return new TargetGroupRows(constructorArguments[0] as TargetGroupRows.TargetGroupRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetGroupRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetGroupRow.
    /// </summary>
    [ClassFactory(typeof(TargetGroupRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetGroupRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One declared type assignable to TargetGroupRowIdxBase selects the index constructor.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetGroupRow.TargetGroupRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetGroupRow((TargetGroupRow.TargetGroupRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetGroupRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetPeriodRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetPeriodRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetPeriodRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Exactly two values with a TargetPeriodRowsIdx first. Three values, or two with a
            // null first, skip this branch.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetPeriodRows.TargetPeriodRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetPeriodRows.TargetPeriodRowsIdx objIdx = constructorArguments[0] as TargetPeriodRows.TargetPeriodRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The index's ToTargetPeriodRows builds the collection with the forwarded
                    // handler factory.
                    return objIdx.ToTargetPeriodRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetPeriodRows.TargetPeriodRowsIdx)
            {
                return new TargetPeriodRows(constructorArguments[0] as TargetPeriodRows.TargetPeriodRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // No declared argument types build the collection around a null index.
                return new TargetPeriodRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetPeriodRow.
    /// </summary>
    [ClassFactory(typeof(TargetPeriodRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetPeriodRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The declared type decides the branch. The value must be castable to
            // TargetPeriodRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetPeriodRow.TargetPeriodRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetPeriodRow((TargetPeriodRow.TargetPeriodRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetPeriodRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetRevisionRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetRevisionRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetRevisionRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetRevisionRows.TargetRevisionRowsIdx)
            {
                // The second value must be a handler factory or null. For example, (idx, 5)
                // returns null.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetRevisionRows.TargetRevisionRowsIdx objIdx = constructorArguments[0] as TargetRevisionRows.TargetRevisionRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // ToTargetRevisionRows on the index builds the collection.
                    return objIdx.ToTargetRevisionRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetRevisionRows.TargetRevisionRowsIdx)
            {
                // One index value builds the collection through its constructor.
                return new TargetRevisionRows(constructorArguments[0] as TargetRevisionRows.TargetRevisionRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetRevisionRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetRevisionRow.
    /// </summary>
    [ClassFactory(typeof(TargetRevisionRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetRevisionRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Exactly one declared type within the TargetRevisionRowIdxBase hierarchy selects this
            // branch.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetRevisionRow.TargetRevisionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetRevisionRow((TargetRevisionRow.TargetRevisionRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetRevisionRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TargetRevisionHistoryRows collection.
    /// </summary>
    [ClassFactory(typeof(TargetRevisionHistoryRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetRevisionHistoryRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A two-value call whose first value is a TargetRevisionHistoryRowsIdx is handled only
            // in this branch.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TargetRevisionHistoryRows.TargetRevisionHistoryRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TargetRevisionHistoryRows.TargetRevisionHistoryRowsIdx objIdx = constructorArguments[0] as TargetRevisionHistoryRows.TargetRevisionHistoryRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The collection comes from the index's ToTargetRevisionHistoryRows, with the
                    // handler factory or null.
                    return objIdx.ToTargetRevisionHistoryRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TargetRevisionHistoryRows.TargetRevisionHistoryRowsIdx)
            {
                return new TargetRevisionHistoryRows(constructorArguments[0] as TargetRevisionHistoryRows.TargetRevisionHistoryRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty type array gives a collection with a null index.
                return new TargetRevisionHistoryRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TargetRevisionHistoryRow.
    /// </summary>
    [ClassFactory(typeof(TargetRevisionHistoryRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTargetRevisionHistoryRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches one declared type assignable to TargetRevisionHistoryRowIdxBase. The value
            // is cast to that type.
            if (constructorArgumentTypes.Length == 1 && typeof(TargetRevisionHistoryRow.TargetRevisionHistoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetRevisionHistoryRow((TargetRevisionHistoryRow.TargetRevisionHistoryRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TargetRevisionHistoryRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TaskRows collection.
    /// </summary>
    [ClassFactory(typeof(TaskRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Requires two values with a TaskRowsIdx first. The is test rejects a null first
            // value.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TaskRows.TaskRowsIdx)
            {
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TaskRows.TaskRowsIdx objIdx = constructorArguments[0] as TaskRows.TaskRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // ToTaskRows on the index builds the collection with the forwarded handler
                    // factory.
                    return objIdx.ToTaskRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TaskRows.TaskRowsIdx)
            {
                // A single TaskRowsIdx value goes directly to the constructor.
                return new TaskRows(constructorArguments[0] as TaskRows.TaskRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TaskRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TaskRow.
    /// </summary>
    [ClassFactory(typeof(TaskRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The declared type must derive from TaskRowIdxBase, and exactly one type may be
            // given.
            if (constructorArgumentTypes.Length == 1 && typeof(TaskRow.TaskRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TaskRow((TaskRow.TaskRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TaskRow(null);
            }
            return null;
        }
    }

    /// <summary>
    /// The attribute ties this routine to the TaskGroupLinkRows collection.
    /// </summary>
    [ClassFactory(typeof(TaskGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TaskGroupLinkRows.TaskGroupLinkRowsIdx)
            {
                // Both (idx, handlerFactory) and (idx, null) pass. Any other second value leads to
                // return null.
                if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                {
                    TaskGroupLinkRows.TaskGroupLinkRowsIdx objIdx = constructorArguments[0] as TaskGroupLinkRows.TaskGroupLinkRowsIdx;
                    ITableRowLoadHandlerFactory loadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The index's ToTaskGroupLinkRows builds the collection.
                    return objIdx.ToTaskGroupLinkRows(loadHandlerFactory);
                }
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TaskGroupLinkRows.TaskGroupLinkRowsIdx)
            {
                return new TaskGroupLinkRows(constructorArguments[0] as TaskGroupLinkRows.TaskGroupLinkRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // No declared types build the collection around a null index.
                return new TaskGroupLinkRows(null);
            }
            return null;
        }
    }
    /// <summary>
    /// The attribute ties this routine to the single TaskGroupLinkRow.
    /// </summary>
    [ClassFactory(typeof(TaskGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One declared type in the TaskGroupLinkRowIdxBase hierarchy selects the index
            // constructor, and its value is cast to that base type.
            if (constructorArgumentTypes.Length == 1 && typeof(TaskGroupLinkRow.TaskGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TaskGroupLinkRow((TaskGroupLinkRow.TaskGroupLinkRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new TaskGroupLinkRow(null);
            }
            // Any other argument shape returns null to the caller.
            return null;
        }
    }
}
