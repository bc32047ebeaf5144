/*
 * Builds CRM row objects and row collections from an argument list chosen at run time, with one
 * IPrivateFactory class per target type. Each Create call checks the arguments it is given, builds
 * the object for the first argument shape it recognises, and returns null when no shape fits. The
 * collection factories (the plural "Rows" types) accept an index plus an optional load-handler
 * factory, an index alone, or nothing. The single-row factories accept one argument whose declared
 * type derives from that row's IdxBase, or nothing. The classes share no fields and keep no state
 * between calls.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {

    /// <summary>
    /// ClassFactory names SearchCatRow, the type this Create builds. ExcludeFromCodeCoverage, which
    /// every factory here carries, keeps the class out of code coverage results.
    /// </summary>
    [ClassFactory(typeof(SearchCatRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCatRowFactory : IPrivateFactory {

        /// <summary>
        /// Single-row factories choose the branch from constructorArgumentTypes, the declared
        /// types, and not from the runtime types of the argument values.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // IsAssignableFrom accepts SearchCatRowIdxBase itself or any type derived from it.
            // Because the test reads the declared type, a null value in constructorArguments[0]
            // still passes here and reaches the constructor as null.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCatRow.SearchCatRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The cast succeeds for null. For a non-null value that is not a
                // SearchCatRowIdxBase it throws InvalidCastException instead of falling through to
                // the null return.
                return new SearchCatRow((SearchCatRow.SearchCatRowIdxBase)constructorArguments[0]);
            }
            // An empty declared-type list counts as a parameterless request. It is served by the
            // same constructor, given a null index.
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCatRow(null);
            }
            // Any other shape returns null instead of throwing, for example two declared types, or
            // one declared type unrelated to SearchCatRowIdxBase.
            return null;
        }

    }

    /// <summary>
    /// Collection factories test the argument values with "is", so each argument's runtime type
    /// picks the branch. The single-row factories test the declared types instead.
    /// </summary>
    [ClassFactory(typeof(SearchCatGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCatGroupLinkRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The two-argument form is tried first. Its second slot may hold a load-handler
            // factory or null, and the explicit null test is needed because "is" is false for
            // null. Example: {idx, null} passes this test, and the "as" below then gives a null
            // loader.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SearchCatGroupLinkRows.SearchCatGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // This "as" cannot yield null, because the "is" test above has already proved the
                // type of slot 0.
                SearchCatGroupLinkRows.SearchCatGroupLinkRowsIdx idx = constructorArguments[0] as SearchCatGroupLinkRows.SearchCatGroupLinkRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // When two arguments are given, the index's ToSearchCatGroupLinkRows builds the
                // collection instead of a constructor, and it receives the loader, which may be
                // null.
                return idx.ToSearchCatGroupLinkRows(loader);
            }
            // A single argument must be a non-null index. The argument list {null} fails this
            // test, because "is" rejects null.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SearchCatGroupLinkRows.SearchCatGroupLinkRowsIdx) {
                // don't specify default loader!
                return new SearchCatGroupLinkRows(constructorArguments[0] as SearchCatGroupLinkRows.SearchCatGroupLinkRowsIdx);
            }
            // This test reads constructorArgumentTypes, while the two tests above read
            // constructorArguments, so the parameterless case needs an empty declared-type list.
            // Example: {null} with one declared type fails all three tests and returns null.
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCatGroupLinkRows(null);
            }
            // Null here means no recognised shape, for example three arguments, or one argument
            // that is not a SearchCatGroupLinkRowsIdx.
            return null;
        }
    }

    [ClassFactory(typeof(SearchCatGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCatGroupLinkRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Example: with declared types {D}, where D derives from SearchCatGroupLinkRowIdxBase,
            // the test is true and slot 0 is passed on as the base type. With {typeof(string)} it
            // is false and control falls to the length-0 test.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCatGroupLinkRow.SearchCatGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SearchCatGroupLinkRow((SearchCatGroupLinkRow.SearchCatGroupLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Gives the same constructor a null index, so the parameterless and one-argument
                // requests share one code path.
                return new SearchCatGroupLinkRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SearchCatHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCatHeadingLinkRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Example: {idx, loaderFactory} goes to ToSearchCatHeadingLinkRows(loaderFactory). The
            // list {idx, "x"} fails here because a string is neither a load-handler factory nor
            // null. With two declared types it also fails the two tests below and returns null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SearchCatHeadingLinkRows.SearchCatHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SearchCatHeadingLinkRows.SearchCatHeadingLinkRowsIdx idx = constructorArguments[0] as SearchCatHeadingLinkRows.SearchCatHeadingLinkRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToSearchCatHeadingLinkRows(loader);
            }
            // The one-argument path calls the constructor directly and never calls
            // ToSearchCatHeadingLinkRows, so the constructor receives only the index.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SearchCatHeadingLinkRows.SearchCatHeadingLinkRowsIdx) {
                // don't specify default loader!
                return new SearchCatHeadingLinkRows(constructorArguments[0] as SearchCatHeadingLinkRows.SearchCatHeadingLinkRowsIdx);
            }
            // This test is reached only when neither argument-value shape matched.
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCatHeadingLinkRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SearchCatHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCatHeadingLinkRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Only exactly one declared type is accepted. Single-row factories have no second slot
            // for a load-handler factory, so any extra argument leads to the null return.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCatHeadingLinkRow.SearchCatHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SearchCatHeadingLinkRow((SearchCatHeadingLinkRow.SearchCatHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Shares the null-index constructor with the branch above. If a null index needs
                // different handling, change it in the row's constructor, not here.
                return new SearchCatHeadingLinkRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SearchCriteriaRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriteriaRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Slot 0 accepts any object whose runtime type is SearchCriteriaRowsIdx or a type
            // derived from it, because "is" matches subclasses.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SearchCriteriaRows.SearchCriteriaRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SearchCriteriaRows.SearchCriteriaRowsIdx idx = constructorArguments[0] as SearchCriteriaRows.SearchCriteriaRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The factory returns the result of ToSearchCriteriaRows as it is, with no checks
                // of its own on the returned object.
                return idx.ToSearchCriteriaRows(loader);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is SearchCriteriaRows.SearchCriteriaRowsIdx) {
                // don't specify default loader!
                return new SearchCriteriaRows(constructorArguments[0] as SearchCriteriaRows.SearchCriteriaRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCriteriaRows(null);
            }
            return null;
        }
    }

    /// <summary>
    /// Unlike the other single-row factories, Create here builds SearchCriteriaRowImplementation,
    /// from the Implementation namespace, and not the type named in its ClassFactory attribute.
    /// </summary>
    [ClassFactory(typeof(SearchCriteriaRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriteriaRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The declared-type test still uses SearchCriteriaRowIdxBase, so the accepted argument
            // shapes match the other row factories even though a different class is constructed.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCriteriaRow.SearchCriteriaRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new ZenreTix.CRM.Rows.Implementation.SearchCriteriaRowImplementation((SearchCriteriaRow.SearchCriteriaRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                // The cast gives null the static type SearchCriteriaRowIdxBase. The call therefore
                // binds to the constructor that takes that type, whatever other reference-typed
                // overloads the implementation class has.
                return new ZenreTix.CRM.Rows.Implementation.SearchCriteriaRowImplementation((SearchCriteriaRow.SearchCriteriaRowIdxBase)null);
            }
            // Null again means no recognised shape. The implementation class is built only in the
            // two branches above.
            return null;
        }
    }

    [ClassFactory(typeof(SearchCriteriaGroupRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriteriaGroupRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The argument count must be exactly 2. A three-element list whose first entry is a
            // SearchCriteriaGroupRowsIdx matches no branch and returns null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SearchCriteriaGroupRows.SearchCriteriaGroupRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SearchCriteriaGroupRows.SearchCriteriaGroupRowsIdx idx = constructorArguments[0] as SearchCriteriaGroupRows.SearchCriteriaGroupRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The loader variable is null both when slot 1 held null and when it held a value
                // that "as" could not convert. Only the null case can reach this line, because of
                // the test above.
                return idx.ToSearchCriteriaGroupRows(loader);
            }
            // A single SearchCriteriaGroupRowsIdx is passed straight to the constructor, with no
            // conversion through the index.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SearchCriteriaGroupRows.SearchCriteriaGroupRowsIdx) {
                // don't specify default loader!
                return new SearchCriteriaGroupRows(constructorArguments[0] as SearchCriteriaGroupRows.SearchCriteriaGroupRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCriteriaGroupRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SearchCriteriaGroupRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriteriaGroupRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // This indexes constructorArguments[0] after checking only the length of
            // constructorArgumentTypes. Callers must pass both arrays with matching lengths, or
            // the access throws IndexOutOfRangeException.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCriteriaGroupRow.SearchCriteriaGroupRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SearchCriteriaGroupRow((SearchCriteriaGroupRow.SearchCriteriaGroupRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCriteriaGroupRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SearchCriterionRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriterionRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch as the other collection factories, with
            // SearchCriterionRowsIdx as the index type and ToSearchCriterionRows as the builder.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SearchCriterionRows.SearchCriterionRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SearchCriterionRows.SearchCriterionRowsIdx idx = constructorArguments[0] as SearchCriterionRows.SearchCriterionRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToSearchCriterionRows(loader);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is SearchCriterionRows.SearchCriterionRowsIdx) {
                // don't specify default loader!
                return new SearchCriterionRows(constructorArguments[0] as SearchCriterionRows.SearchCriterionRowsIdx);
            }
            // Example: Create(t, new Type[0], new object[0]) fails both value tests, which need
            // lengths 2 and 1, then passes this test and returns new SearchCriterionRows(null).
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCriterionRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SearchCriterionRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriterionRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // A declared type of SearchCriterionRowIdxBase or any subclass passes. An interface or
            // unrelated base type in that slot does not, even if the runtime value would fit.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCriterionRow.SearchCriterionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SearchCriterionRow((SearchCriterionRow.SearchCriterionRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCriterionRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SearchCriterionValueRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriterionValueRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // A null in slot 0 makes this test false even when the loader slot is valid, so {null,
            // loaderFactory} returns null and never reaches ToSearchCriterionValueRows.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SearchCriterionValueRows.SearchCriterionValueRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SearchCriterionValueRows.SearchCriterionValueRowsIdx idx = constructorArguments[0] as SearchCriterionValueRows.SearchCriterionValueRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToSearchCriterionValueRows(loader);
            }
            // The one-argument branch leaves out the loader. This shape cannot pass a null loader
            // explicitly; {idx, null} uses the two-argument branch above instead.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SearchCriterionValueRows.SearchCriterionValueRowsIdx) {
                // don't specify default loader!
                return new SearchCriterionValueRows(constructorArguments[0] as SearchCriterionValueRows.SearchCriterionValueRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SearchCriterionValueRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SearchCriterionValueRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSearchCriterionValueRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with SearchCriterionValueRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(SearchCriterionValueRow.SearchCriterionValueRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SearchCriterionValueRow((SearchCriterionValueRow.SearchCriterionValueRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                // The parameterless request gives an index-less SearchCriterionValueRow through
                // the constructor that takes the index.
                return new SearchCriterionValueRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SelectionRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSelectionRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Both value tests are made before any cast, so a wrong argument type ends in the null
            // return and never raises a cast exception. The single-row factories differ here.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SelectionRows.SelectionRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SelectionRows.SelectionRowsIdx idx = constructorArguments[0] as SelectionRows.SelectionRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The index object builds the SelectionRows when a two-argument request is made.
                return idx.ToSelectionRows(loader);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is SelectionRows.SelectionRowsIdx) {
                // don't specify default loader!
                return new SelectionRows(constructorArguments[0] as SelectionRows.SelectionRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // The empty declared-type case goes to the same constructor as the one-index case,
                // with null as its argument.
                return new SelectionRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SelectionRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSelectionRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with SelectionRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(SelectionRow.SelectionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SelectionRow((SelectionRow.SelectionRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SelectionRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SelectionMemberRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSelectionMemberRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch, with SelectionMemberRowsIdx and ToSelectionMemberRows.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SelectionMemberRows.SelectionMemberRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SelectionMemberRows.SelectionMemberRowsIdx idx = constructorArguments[0] as SelectionMemberRows.SelectionMemberRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToSelectionMemberRows(loader);
            }
            // If slot 0 holds a SelectionMemberRowsIdx but the list has two entries, this branch
            // cannot match, so a second argument that is neither a loader nor null gives null.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SelectionMemberRows.SelectionMemberRowsIdx) {
                // don't specify default loader!
                return new SelectionMemberRows(constructorArguments[0] as SelectionMemberRows.SelectionMemberRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SelectionMemberRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SelectionMemberRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSelectionMemberRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with SelectionMemberRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(SelectionMemberRow.SelectionMemberRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SelectionMemberRow((SelectionMemberRow.SelectionMemberRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SelectionMemberRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SequenceRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSequenceRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch, with SequenceRowsIdx and ToSequenceRows.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SequenceRows.SequenceRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SequenceRows.SequenceRowsIdx idx = constructorArguments[0] as SequenceRows.SequenceRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToSequenceRows(loader);
            }
            // The index alone goes straight to the SequenceRows constructor, without a loader.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SequenceRows.SequenceRowsIdx) {
                // don't specify default loader!
                return new SequenceRows(constructorArguments[0] as SequenceRows.SequenceRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SequenceRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SequenceRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSequenceRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with SequenceRowIdxBase. A null value with a matching
            // declared type reaches the constructor as null.
            if (constructorArgumentTypes.Length == 1 && typeof(SequenceRow.SequenceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SequenceRow((SequenceRow.SequenceRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SequenceRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(ServiceAuthRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateServiceAuthRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch, with ServiceAuthRowsIdx and ToServiceAuthRows.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ServiceAuthRows.ServiceAuthRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                ServiceAuthRows.ServiceAuthRowsIdx idx = constructorArguments[0] as ServiceAuthRows.ServiceAuthRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToServiceAuthRows(loader);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is ServiceAuthRows.ServiceAuthRowsIdx) {
                // don't specify default loader!
                return new ServiceAuthRows(constructorArguments[0] as ServiceAuthRows.ServiceAuthRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Example: a call with no arguments and an empty declared-type list gives new
                // ServiceAuthRows(null).
                return new ServiceAuthRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(ServiceAuthRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateServiceAuthRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with ServiceAuthRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(ServiceAuthRow.ServiceAuthRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new ServiceAuthRow((ServiceAuthRow.ServiceAuthRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ServiceAuthRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(SessionObjectRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSessionObjectRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch, with SessionObjectRowsIdx and ToSessionObjectRows.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SessionObjectRows.SessionObjectRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                SessionObjectRows.SessionObjectRowsIdx idx = constructorArguments[0] as SessionObjectRows.SessionObjectRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToSessionObjectRows(loader);
            }
            // The one-argument test repeats the runtime type check, so a subclass of
            // SessionObjectRowsIdx is accepted here too.
            if (constructorArguments.Length == 1 && constructorArguments[0] is SessionObjectRows.SessionObjectRowsIdx) {
                // don't specify default loader!
                return new SessionObjectRows(constructorArguments[0] as SessionObjectRows.SessionObjectRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SessionObjectRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(SessionObjectRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateSessionObjectRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with SessionObjectRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(SessionObjectRow.SessionObjectRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new SessionObjectRow((SessionObjectRow.SessionObjectRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new SessionObjectRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(ShipmentTypeRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateShipmentTypeRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch, with ShipmentTypeRowsIdx and ToShipmentTypeRows.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ShipmentTypeRows.ShipmentTypeRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                ShipmentTypeRows.ShipmentTypeRowsIdx idx = constructorArguments[0] as ShipmentTypeRows.ShipmentTypeRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToShipmentTypeRows(loader);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is ShipmentTypeRows.ShipmentTypeRowsIdx) {
                // don't specify default loader!
                return new ShipmentTypeRows(constructorArguments[0] as ShipmentTypeRows.ShipmentTypeRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ShipmentTypeRows(null);
            }
            return null;
        }
    }

    [ClassFactory(typeof(ShipmentTypeRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateShipmentTypeRowFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same declared-type dispatch, with ShipmentTypeRowIdxBase. As in every row factory,
            // the cast throws InvalidCastException if the value in slot 0 does not fit.
            if (constructorArgumentTypes.Length == 1 && typeof(ShipmentTypeRow.ShipmentTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new ShipmentTypeRow((ShipmentTypeRow.ShipmentTypeRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ShipmentTypeRow(null);
            }
            return null;
        }

    }

    [ClassFactory(typeof(ShipmentTypeReservationRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateShipmentTypeReservationRowsFactory : IPrivateFactory {

        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Same three-way dispatch, with ShipmentTypeReservationRowsIdx and
            // ToShipmentTypeReservationRows. It is the only factory here with no matching
            // single-row factory for the same prefix.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ShipmentTypeReservationRows.ShipmentTypeReservationRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                ShipmentTypeReservationRows.ShipmentTypeReservationRowsIdx idx = constructorArguments[0] as ShipmentTypeReservationRows.ShipmentTypeReservationRowsIdx;
                ITableRowLoadHandlerFactory loader = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return idx.ToShipmentTypeReservationRows(loader);
            }
            // The index alone goes straight to the ShipmentTypeReservationRows constructor,
            // without a loader.
            if (constructorArguments.Length == 1 && constructorArguments[0] is ShipmentTypeReservationRows.ShipmentTypeReservationRowsIdx) {
                // don't specify default loader!
                return new ShipmentTypeReservationRows(constructorArguments[0] as ShipmentTypeReservationRows.ShipmentTypeReservationRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new ShipmentTypeReservationRows(null);
            }
            // Reached for any unrecognised shape, for example a non-empty declared-type list whose
            // values match neither index form.
            return null;
        }
    }

}
