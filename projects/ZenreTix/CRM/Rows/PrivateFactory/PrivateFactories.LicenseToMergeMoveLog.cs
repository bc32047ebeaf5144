/*
 * Creates table row objects and row collections for a class-factory mechanism, choosing how to
 * build each one from the shape of the arguments it is handed. Every class here carries a
 * ClassFactory attribute naming the type it produces, and implements IPrivateFactory.Create. The
 * collection factories accept three shapes: an index together with an ITableRowLoadHandlerFactory
 * or null, the index alone, or nothing. The first shape is passed to a conversion method on the
 * index, and the other two go to the constructor. The single-row factories accept one argument
 * declared as the row's index base type, or nothing, and any other shape makes Create return null
 * instead of throwing.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LicenseAssocLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLicenseAssocLinkRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Picks one of three routes to a LicenseAssocLinkRows from the count and runtime types of
        /// constructorArguments, and consults constructorArgumentTypes only for the parameterless
        /// case.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two-value shape needs this collection's own nested index first, and a load
            // handler factory or null second. Because `is` is false for null, a null index never
            // matches here. For example, [idx, null] matches, while [idx, "text"] fails the second
            // test and drops to the checks below.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LicenseAssocLinkRows.LicenseAssocLinkRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The `is` test above already proved the type, so this `as` only re-types the
                // reference and cannot produce null here.
                var idx = constructorArguments[0] as LicenseAssocLinkRows.LicenseAssocLinkRowsIdx;
                // When the second value is null, `as` yields null, and the conversion below then
                // receives no load handler factory at all.
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // This conversion method on the index is the only route in this factory that
                // passes a load handler factory along. The constructor routes below never receive
                // one.
                return idx.ToLicenseAssocLinkRows(rowLoadHandlerFactory);
            }

            // Single-value route: the index alone goes to the constructor. A lone null fails the
            // `is` test, and then reaches the parameterless branch only if
            // constructorArgumentTypes is empty; otherwise it ends at return null.
            if (constructorArguments.Length == 1 && constructorArguments[0] is LicenseAssocLinkRows.LicenseAssocLinkRowsIdx)
            {
                // The `is` test guarantees a non-null index, so the constructor here always gets a
                // real index, unlike the null passed in the parameterless branch.
                return new LicenseAssocLinkRows(constructorArguments[0] as LicenseAssocLinkRows.LicenseAssocLinkRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // The parameterless request is tested on constructorArgumentTypes, not on
                // constructorArguments, so the two arrays must describe the same call. It is
                // answered by passing a null index to the same constructor.
                return new LicenseAssocLinkRows(null);
            }
            // Any other shape ends here with null rather than an exception. Examples are three
            // values, or two values where the first is not this collection's index.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LicenseAssocLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLicenseAssocLinkRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Unlike the collection factory above, this one decides from declared argument types
        /// rather than from runtime values, and it never looks for a load handler factory.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // IsAssignableFrom accepts the index base itself or any subtype, so a declared type of
            // a derived index matches. The value is not checked before the cast: a null value
            // reaches the constructor as null, while a value of an unrelated type throws
            // InvalidCastException. constructorArguments must hold at least one element.
            if (constructorArgumentTypes.Length == 1 && typeof(LicenseAssocLinkRow.LicenseAssocLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LicenseAssocLinkRow((LicenseAssocLinkRow.LicenseAssocLinkRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LicenseAssocLinkRow(null);

            // Two or more declared types, or a single declared type outside the index base
            // hierarchy, end here with null.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LicenseSatlLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLicenseSatlLinkRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Follows the same three routes, in the same order, as the LicenseAssocLinkRows factory,
        /// but produces LicenseSatlLinkRows. Its first two tests read constructorArguments and its
        /// last reads constructorArgumentTypes.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only LicenseSatlLinkRows.LicenseSatlLinkRowsIdx passes this test. An index nested in
            // another collection type fails it and, with two values, leads to null at the end.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LicenseSatlLinkRows.LicenseSatlLinkRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LicenseSatlLinkRows.LicenseSatlLinkRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The index chooses how the collection is built from the handler factory, which
                // may be null.
                return idx.ToLicenseSatlLinkRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LicenseSatlLinkRows.LicenseSatlLinkRowsIdx)
            {
                // This branch needs exactly one value, so a single index followed by a trailing
                // null is handled by the two-value branch above instead.
                return new LicenseSatlLinkRows(constructorArguments[0] as LicenseSatlLinkRows.LicenseSatlLinkRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no declared argument types, the collection is built around a null index.
                return new LicenseSatlLinkRows(null);
            }
            // Reached, for example, by [index, someObject] where someObject is neither a load
            // handler factory nor null.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LicenseSatlLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLicenseSatlLinkRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LicenseSatlLinkRow from one argument declared as its index base, or from no
        /// arguments.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only the count and declared type in constructorArgumentTypes are tested. The value
            // at constructorArguments[0] must therefore be null or an instance of the index base,
            // or the cast throws.
            if (constructorArgumentTypes.Length == 1 && typeof(LicenseSatlLinkRow.LicenseSatlLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LicenseSatlLinkRow((LicenseSatlLinkRow.LicenseSatlLinkRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LicenseSatlLinkRow(null);

            // Returns null for any declared type list other than empty or one index base type.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LocaleTextRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLocaleTextRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds LocaleTextRows through the same three-way choice, and the two-value check runs
        /// before the one-value check.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // For example, [localeIdx, handlerFactory] takes this branch, while [localeIdx] fails
            // the length test and moves on to the next check.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LocaleTextRows.LocaleTextRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LocaleTextRows.LocaleTextRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The null-or-factory second value reaches the conversion method unchanged.
                return idx.ToLocaleTextRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LocaleTextRows.LocaleTextRowsIdx)
            {
                // The index was already type-checked by `is`, so this `as` never yields null.
                return new LocaleTextRows(constructorArguments[0] as LocaleTextRows.LocaleTextRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // A default LocaleTextRows is simply one built with a null index.
                return new LocaleTextRows(null);
            }
            // A two-value call with a null first value ends here, because the `is` test is false
            // for null.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LocaleTextRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLocaleTextRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LocaleTextRow, deciding from constructorArgumentTypes alone.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // For example, declared types [typeof(LocaleTextRow.LocaleTextRowIdxBase)] with values
            // [null] build a row with a null index. That is the same constructor call the
            // zero-type branch makes.
            if (constructorArgumentTypes.Length == 1 && typeof(LocaleTextRow.LocaleTextRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LocaleTextRow((LocaleTextRow.LocaleTextRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LocaleTextRow(null);

            // Any declared list of length two or more lands here.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LockingRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLockingRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds LockingRows through the same routes. Only the first route can attach a load
        /// handler factory.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Both conditions must hold. A LockingRowsIdx paired with anything other than a load
            // handler factory or null skips this branch, and then fails the one-value check as
            // well.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LockingRows.LockingRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LockingRows.LockingRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The conversion method on the index, not a constructor, produces the result here.
                return idx.ToLockingRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LockingRows.LockingRowsIdx)
            {
                // A single LockingRowsIdx goes straight to the constructor, with no load handler
                // factory involved.
                return new LockingRows(constructorArguments[0] as LockingRows.LockingRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // The zero-type branch and the null index it passes give the default collection.
                return new LockingRows(null);
            }
            // Null tells the caller that this factory could not match the argument shape.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LockingRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLockingRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LockingRow from an index base argument or from nothing.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A declared subtype of LockingRow.LockingRowIdxBase is accepted, because
            // IsAssignableFrom checks the whole hierarchy.
            if (constructorArgumentTypes.Length == 1 && typeof(LockingRow.LockingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LockingRow((LockingRow.LockingRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LockingRow(null);

            // Unmatched declared types yield null.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LogDebugRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLogDebugRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds LogDebugRows using the same ordered checks as the other collection factories in
        /// this file.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Length is tested before any element is read, so indexing [0] and [1] stays in range.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LogDebugRows.LogDebugRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LogDebugRows.LogDebugRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // A null rowLoadHandlerFactory is a valid input to this call, since the test above
                // admits null explicitly.
                return idx.ToLogDebugRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LogDebugRows.LogDebugRowsIdx)
            {
                // Reached only with exactly one non-null LogDebugRowsIdx.
                return new LogDebugRows(constructorArguments[0] as LogDebugRows.LogDebugRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Parameterless construction passes null as the index.
                return new LogDebugRows(null);
            }
            // Shapes that match none of the three routes return null.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LogDebugRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLogDebugRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LogDebugRow, testing declared types rather than runtime values.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The cast relies on the declared type matching the actual value, and a null value
            // passes through as a null index.
            if (constructorArgumentTypes.Length == 1 && typeof(LogDebugRow.LogDebugRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LogDebugRow((LogDebugRow.LogDebugRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LogDebugRow(null);

            // Null for any other declared shape.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LogEventsRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLogEventsRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds LogEventsRows from an index plus a load handler factory slot, an index alone, or
        /// nothing.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The second value may be null, but it is never type-checked beyond
            // ITableRowLoadHandlerFactory.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LogEventsRows.LogEventsRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LogEventsRows.LogEventsRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The result comes from the index's conversion method, so this route does not call
                // new here.
                return idx.ToLogEventsRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LogEventsRows.LogEventsRowsIdx)
            {
                // The constructor receives the type-checked index.
                return new LogEventsRows(constructorArguments[0] as LogEventsRows.LogEventsRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty declared type list gives a collection built with a null index.
                return new LogEventsRows(null);
            }
            // Null for anything else.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LogEventsRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLogEventsRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LogEventsRow from one declared index base argument or from none.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Declared type count must be exactly one, and that type must be
            // LogEventsRow.LogEventsRowIdxBase or derived from it.
            if (constructorArgumentTypes.Length == 1 && typeof(LogEventsRow.LogEventsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LogEventsRow((LogEventsRow.LogEventsRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LogEventsRow(null);

            // Null when neither shape matches.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LoginRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLoginRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds LoginRows, with the two-value route tried first.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A LoginRowsIdx with a load handler factory or null matches here. A null first value
            // does not.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LoginRows.LoginRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LoginRows.LoginRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The handler factory, possibly null, is forwarded to the index's conversion
                // method.
                return idx.ToLoginRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LoginRows.LoginRowsIdx)
            {
                // A single index reaches the constructor directly.
                return new LoginRows(constructorArguments[0] as LoginRows.LoginRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // No declared types means a LoginRows with a null index.
                return new LoginRows(null);
            }
            // Unmatched shapes return null.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LoginRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLoginRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LoginRow from the declared argument types.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The value is cast without an `is` check, so a mismatched value throws, while null
            // passes through.
            if (constructorArgumentTypes.Length == 1 && typeof(LoginRow.LoginRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LoginRow((LoginRow.LoginRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LoginRow(null);

            // Null when the declared types fit neither shape.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LoginCustomerRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLoginCustomerRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds LoginCustomerRows by the same ordered routes.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only LoginCustomerRows.LoginCustomerRowsIdx qualifies as the first value. A
            // LoginRowsIdx, for example, fails here.
            if (constructorArguments.Length == 2 && constructorArguments[0] is LoginCustomerRows.LoginCustomerRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as LoginCustomerRows.LoginCustomerRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The conversion method receives the handler factory or null.
                return idx.ToLoginCustomerRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is LoginCustomerRows.LoginCustomerRowsIdx)
            {
                // Single-index route to the constructor.
                return new LoginCustomerRows(constructorArguments[0] as LoginCustomerRows.LoginCustomerRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Default construction with a null index.
                return new LoginCustomerRows(null);
            }
            // Null for any other argument shape.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(LoginCustomerRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateLoginCustomerRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a LoginCustomerRow from an index base argument or none.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // IsAssignableFrom admits the base or any subtype of
            // LoginCustomerRow.LoginCustomerRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(LoginCustomerRow.LoginCustomerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new LoginCustomerRow((LoginCustomerRow.LoginCustomerRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new LoginCustomerRow(null);

            // Null otherwise.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailAliasRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailAliasRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds MailAliasRows with the three-way choice shared by the collection factories here.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // [aliasIdx, null] and [aliasIdx, handlerFactory] both pass this test, and [null,
            // handlerFactory] does not.
            if (constructorArguments.Length == 2 && constructorArguments[0] is MailAliasRows.MailAliasRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as MailAliasRows.MailAliasRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The load handler factory reaches the result only through this call.
                return idx.ToMailAliasRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MailAliasRows.MailAliasRowsIdx)
            {
                // A lone index goes to the constructor.
                return new MailAliasRows(constructorArguments[0] as MailAliasRows.MailAliasRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // A null index gives the default collection.
                return new MailAliasRows(null);
            }
            // Null for unmatched shapes.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailAliasRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailAliasRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a MailAliasRow from declared argument types.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A null value declared as the index base reaches the constructor as null.
            if (constructorArgumentTypes.Length == 1 && typeof(MailAliasRow.MailAliasRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new MailAliasRow((MailAliasRow.MailAliasRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new MailAliasRow(null);

            // Null for other declared shapes.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailBlockRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailBlockRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds MailBlockRows through the same routes.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Both positions are checked before either value is used.
            if (constructorArguments.Length == 2 && constructorArguments[0] is MailBlockRows.MailBlockRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as MailBlockRows.MailBlockRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // Forwards the possibly null handler factory to the index's conversion method.
                return idx.ToMailBlockRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MailBlockRows.MailBlockRowsIdx)
            {
                // The index alone builds the collection.
                return new MailBlockRows(constructorArguments[0] as MailBlockRows.MailBlockRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Default build with a null index.
                return new MailBlockRows(null);
            }
            // Null when nothing matches.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailBlockRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailBlockRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a MailBlockRow from one declared index base argument or from none.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The value must be null or a MailBlockRow.MailBlockRowIdxBase, or the cast throws.
            if (constructorArgumentTypes.Length == 1 && typeof(MailBlockRow.MailBlockRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new MailBlockRow((MailBlockRow.MailBlockRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new MailBlockRow(null);

            // Null for other declared type lists.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailInFilterRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailInFilterRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds MailInFilterRows with the same ordered checks.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The first value must be a non-null MailInFilterRowsIdx, and the second must be a
            // handler factory or null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is MailInFilterRows.MailInFilterRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as MailInFilterRows.MailInFilterRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // Conversion through the index carries the handler factory.
                return idx.ToMailInFilterRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MailInFilterRows.MailInFilterRowsIdx)
            {
                // The single-index constructor route.
                return new MailInFilterRows(constructorArguments[0] as MailInFilterRows.MailInFilterRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // The null-index default.
                return new MailInFilterRows(null);
            }
            // Null for any other shape.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailInFilterRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailInFilterRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a MailInFilterRow from declared types.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Subtypes of the index base are accepted, and null passes the cast.
            if (constructorArgumentTypes.Length == 1 && typeof(MailInFilterRow.MailInFilterRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new MailInFilterRow((MailInFilterRow.MailInFilterRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new MailInFilterRow(null);

            // Null otherwise.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailingDomainsRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailingDomainsRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds MailingDomainsRows by the same three routes.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Exactly two values are required, with the index first.
            if (constructorArguments.Length == 2 && constructorArguments[0] is MailingDomainsRows.MailingDomainsRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as MailingDomainsRows.MailingDomainsRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The handler factory, possibly null, goes to the index's conversion method.
                return idx.ToMailingDomainsRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MailingDomainsRows.MailingDomainsRowsIdx)
            {
                // One index goes to the constructor.
                return new MailingDomainsRows(constructorArguments[0] as MailingDomainsRows.MailingDomainsRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Null index for the parameterless case.
                return new MailingDomainsRows(null);
            }
            // Null for unmatched shapes.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailingDomainsRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailingDomainsRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a MailingDomainsRow from one declared index base argument or from none.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only the declared type is tested before the cast.
            if (constructorArgumentTypes.Length == 1 && typeof(MailingDomainsRow.MailingDomainsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new MailingDomainsRow((MailingDomainsRow.MailingDomainsRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new MailingDomainsRow(null);

            // Null for other declared shapes.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailInUidlRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailInUidlRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds MailInUidlRows by the same ordered routes.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A null first value fails the `is` test, so the call falls through to the later
            // checks.
            if (constructorArguments.Length == 2 && constructorArguments[0] is MailInUidlRows.MailInUidlRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as MailInUidlRows.MailInUidlRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // The index's conversion method builds the result with the handler factory.
                return idx.ToMailInUidlRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MailInUidlRows.MailInUidlRowsIdx)
            {
                // The single-index constructor route.
                return new MailInUidlRows(constructorArguments[0] as MailInUidlRows.MailInUidlRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Default collection with a null index.
                return new MailInUidlRows(null);
            }
            // Null for unmatched shapes.
            return null;
        }
    }
    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MailInUidlRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMailInUidlRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds a MailInUidlRow from declared argument types.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // One declared index base type is required. The value is cast as is, so null becomes a
            // null index.
            if (constructorArgumentTypes.Length == 1 && typeof(MailInUidlRow.MailInUidlRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new MailInUidlRow((MailInUidlRow.MailInUidlRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new MailInUidlRow(null);

            // Null for other declared type lists.
            return null;
        }
    }

    /// <summary>
    /// Class for general use when no supporting TableRowLoadHandler has been created.
    /// </summary>
    [ClassFactory(typeof(MergeMoveLogRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateMergeMoveLogRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Builds MergeMoveLogRows. It has no single-row counterpart in this file.
        /// </summary>
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The index must be a MergeMoveLogRowsIdx, and the second value a handler factory or
            // null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is MergeMoveLogRows.MergeMoveLogRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                var idx = constructorArguments[0] as MergeMoveLogRows.MergeMoveLogRowsIdx;
                var rowLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                // Delegates to the index's conversion method, passing the handler factory.
                return idx.ToMergeMoveLogRows(rowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MergeMoveLogRows.MergeMoveLogRowsIdx)
            {
                // The single-index constructor route.
                return new MergeMoveLogRows(constructorArguments[0] as MergeMoveLogRows.MergeMoveLogRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // Default build with a null index.
                return new MergeMoveLogRows(null);
            }
            // Null when no route matches.
            return null;
        }
    }
}
