/*
 * Builds CRM row objects through IPrivateFactory, with one stateless factory class per target
 * type, alternating between collection types (the ...Rows classes) and single-row types (the
 * ...Row classes). Each Create call receives parallel arrays of declared constructor argument
 * types and argument values, and picks a construction path by their count and kind. A call that
 * matches no path returns null instead of throwing. Collection factories test the runtime values:
 * an index plus a load-handler factory is forwarded to the index's own conversion method, an index
 * alone goes to the constructor, and no declared types gives an instance built from null.
 * Single-row factories test the declared types instead, and pass the first value, cast to the
 * row's index base type, to the constructor.
 */
using System;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    #region CopilotDataSourceSettingRows
    /// <summary>
    /// The ClassFactory attribute carries the same type that every non-null result of Create below
    /// has, and ExcludeFromCodeCoverage keeps this class out of coverage results.
    /// </summary>
    [ClassFactory(typeof(CopilotDataSourceSettingRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCopilotDataSourceSettingRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Implemented explicitly, so callers reach Create only through an IPrivateFactory
        /// reference. Both arrays must be non-null, because the first Length read throws
        /// NullReferenceException otherwise.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CopilotDataSourceSettingRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // Matching is on runtime values, not declared types. The first value must be a
            // non-null index, since `is` is false for null. The second value is also accepted when
            // null, because the explicit null test admits what `is` alone would reject. Example:
            // values {idx, null} enter here, while {idx, "text"} fail and, with two types
            // declared, end at the final return null.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CopilotDataSourceSettingRows.CopilotDataSourceSettingRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                // This `as` cannot yield null, because the condition above already proved the
                // type; it only narrows the object reference.
                CopilotDataSourceSettingRows.CopilotDataSourceSettingRowsIdx idx = constructorArguments[0] as CopilotDataSourceSettingRows.CopilotDataSourceSettingRowsIdx;
                // When the second value was null, `as` yields null, so tableLoadHandlerFactory may
                // be null going into the conversion below.
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // Construction is handed to the index object itself, so what happens with a null
                // handler factory is decided by ToCopilotDataSourceSettingRows, not here.
                return idx.ToCopilotDataSourceSettingRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CopilotDataSourceSettingRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CopilotDataSourceSettingRows.CopilotDataSourceSettingRowsIdx)
            {
                // Reached only with exactly one non-null index value. A single null value fails
                // the `is` test and, since one type is declared, ends at the final return null.
                return new CopilotDataSourceSettingRows(constructorArguments[0] as CopilotDataSourceSettingRows.CopilotDataSourceSettingRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CopilotDataSourceSettingRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // Chosen by the count of declared types, not of values. With no types declared,
                // the constructor gets null in place of an index.
                return new CopilotDataSourceSettingRows(null);
            }
            #endregion

            // Means no branch matched, for example three arguments or a first value of another
            // type. The caller gets null, not an exception.
            return null;
        }
    }
    #endregion
    #region CopilotDataSourceSettingRow
    /// <summary>
    /// As with the collection factory, the attribute's type is the type of every non-null result of
    /// this Create.
    /// </summary>
    [ClassFactory(typeof(CopilotDataSourceSettingRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCopilotDataSourceSettingRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Unlike the collection factories, the branch here is picked from the declared types, so
        /// the value itself is never type-tested before the cast.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // IsAssignableFrom accepts the index base type and any type derived from it. For
            // example, a declared CopilotDataSourceSettingRowIdxBase or a subclass passes, but a
            // declared typeof(object) does not, even when the value itself would cast.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CopilotDataSourceSettingRow.CopilotDataSourceSettingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                // The cast relies on constructorArguments matching the declared types. A null
                // value passes through as null, a value of another type raises
                // InvalidCastException, and an empty values array raises IndexOutOfRangeException.
                return new CopilotDataSourceSettingRow((CopilotDataSourceSettingRow.CopilotDataSourceSettingRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CopilotDataSourceSettingRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // With no declared types, the row is built from a null index, which is the same
                // constructor call the branch above makes when its single value is null.
                return new CopilotDataSourceSettingRow(null);
            }
            #endregion
            // Reached for two or more declared types, or for one type outside the index hierarchy.
            return null;
        }
    }
    #endregion
    #region CounterValueRows
    [ClassFactory(typeof(CounterValueRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCounterValueRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Returns a CounterValueRows for three argument shapes; a null result means none of them
        /// matched.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CounterValueRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // Both values are tested at runtime. A second value that is neither null nor an
            // ITableRowLoadHandlerFactory sends the call past this branch, and with two types
            // declared it returns null.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CounterValueRows.CounterValueRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CounterValueRows.CounterValueRowsIdx idx = constructorArguments[0] as CounterValueRows.CounterValueRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // The result is whatever ToCounterValueRows builds from the index and the handler
                // factory; this branch adds nothing of its own.
                return idx.ToCounterValueRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CounterValueRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CounterValueRows.CounterValueRowsIdx)
            {
                return new CounterValueRows(constructorArguments[0] as CounterValueRows.CounterValueRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CounterValueRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // Example: constructorArgumentTypes {} with constructorArguments {} lands here and
                // yields CounterValueRows built from null.
                return new CounterValueRows(null);
            }
            #endregion

            return null;
        }
    }
    #endregion
    #region CounterValueRow
    [ClassFactory(typeof(CounterValueRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCounterValueRowFactory : IPrivateFactory
    {
        /// <summary>
        /// The shape test reads the types array only; the values array is read once, at the cast.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // Exactly one declared type is required, and CounterValueRowIdxBase itself or any
            // subclass of it matches.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CounterValueRow.CounterValueRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                // A null constructorArguments[0] reaches the constructor as null, because casting
                // null to a reference type succeeds.
                return new CounterValueRow((CounterValueRow.CounterValueRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CounterValueRow
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CounterValueRow(null);
            }
            #endregion
            // Null is the answer for every declared-type shape other than the two handled above.
            return null;
        }
    }
    #endregion
    #region CountryRows
    [ClassFactory(typeof(CountryRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCountryRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Only the first matching branch runs. The two value-based branches exclude each other by
        /// length, and the type-count branch is tried last.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CountryRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // The length is tested first, and && stops at the first false test, so the index reads
            // to its right never run past the end of a shorter array.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CountryRows.CountryRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CountryRows.CountryRowsIdx idx = constructorArguments[0] as CountryRows.CountryRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // Delegating keeps the rule for building CountryRows from an index plus a handler
                // factory inside the index type.
                return idx.ToCountryRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CountryRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CountryRows.CountryRowsIdx)
            {
                // The `as` repeats the `is` test just made and cannot yield null, so the
                // constructor always gets a real index on this path.
                return new CountryRows(constructorArguments[0] as CountryRows.CountryRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CountryRows
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CountryRows(null);
            }
            #endregion

            // Example: constructorArguments {"x"} with one declared type matches nothing and ends
            // here.
            return null;
        }
    }
    #endregion
    #region CountryRow
    [ClassFactory(typeof(CountryRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCountryRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Results come from two shapes only: one declared type in the CountryRowIdxBase hierarchy,
        /// or no declared types.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // Example: types {typeof(CountryRowIdxBase)} with values {someIdx} enters here and
            // produces a CountryRow built from someIdx.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CountryRow.CountryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CountryRow((CountryRow.CountryRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CountryRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty types array skips the branch above without reading any value, and ends
                // here.
                return new CountryRow(null);
            }
            #endregion
            return null;
        }
    }
    #endregion
    #region CountryGroupLinkRows
    [ClassFactory(typeof(CountryGroupLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCountryGroupLinkRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// The type parameter plays no part in the choice; only the two arrays do.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CountryGroupLinkRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // The null allowance covers the second slot only. A null first value fails the index
            // test, so a handler factory never reaches this branch without an index.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CountryGroupLinkRows.CountryGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CountryGroupLinkRows.CountryGroupLinkRowsIdx idx = constructorArguments[0] as CountryGroupLinkRows.CountryGroupLinkRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // A null handler factory is passed through unchanged, so ToCountryGroupLinkRows
                // receives null as its argument.
                return idx.ToCountryGroupLinkRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CountryGroupLinkRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CountryGroupLinkRows.CountryGroupLinkRowsIdx)
            {
                return new CountryGroupLinkRows(constructorArguments[0] as CountryGroupLinkRows.CountryGroupLinkRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CountryGroupLinkRows
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CountryGroupLinkRows(null);
            }
            #endregion

            // Example: types {A, B} with values {idx, "text"} fails every test and returns null.
            return null;
        }
    }
    #endregion
    #region CountryGroupLinkRow
    [ClassFactory(typeof(CountryGroupLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCountryGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // Because the test uses declared types, a caller that declares
            // CountryGroupLinkRowIdxBase but passes an unrelated object gets InvalidCastException
            // at the cast instead of a null result.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CountryGroupLinkRow.CountryGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CountryGroupLinkRow((CountryGroupLinkRow.CountryGroupLinkRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CountryGroupLinkRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // This produces the same object as the branch above would with a null value.
                return new CountryGroupLinkRow(null);
            }
            #endregion
            // Reached when more than one type is declared or the single type is unrelated to the
            // index base.
            return null;
        }
    }
    #endregion
    #region CountryHeadingLinkRows
    [ClassFactory(typeof(CountryHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCountryHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CountryHeadingLinkRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // Example: values {headingIdx, handlerFactory} pass, while values {headingIdx,
            // handlerFactory, extra} fail the length test and, with three declared types, return
            // null.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CountryHeadingLinkRows.CountryHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CountryHeadingLinkRows.CountryHeadingLinkRowsIdx idx = constructorArguments[0] as CountryHeadingLinkRows.CountryHeadingLinkRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // The handler factory is passed on untouched, whether or not it is null.
                return idx.ToCountryHeadingLinkRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CountryHeadingLinkRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CountryHeadingLinkRows.CountryHeadingLinkRowsIdx)
            {
                // The single index value is the constructor's only input; no handler factory takes
                // part on this path.
                return new CountryHeadingLinkRows(constructorArguments[0] as CountryHeadingLinkRows.CountryHeadingLinkRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CountryHeadingLinkRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty values array together with a non-empty types array also skips this
                // branch, because the test reads the types array.
                return new CountryHeadingLinkRows(null);
            }
            #endregion

            return null;
        }
    }
    #endregion
    #region CountryHeadingLinkRow
    [ClassFactory(typeof(CountryHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCountryHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // The length is tested before the index read, so an empty types array never throws
            // here and falls to the next branch.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CountryHeadingLinkRow.CountryHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                // The cast target is the base type, so any derived index instance arrives at the
                // constructor as CountryHeadingLinkRowIdxBase.
                return new CountryHeadingLinkRow((CountryHeadingLinkRow.CountryHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CountryHeadingLinkRow
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CountryHeadingLinkRow(null);
            }
            #endregion
            // Null here means the declared types do not describe a CountryHeadingLinkRow
            // construction.
            return null;
        }
    }
    #endregion
    #region CredentialsRows
    [ClassFactory(typeof(CredentialsRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCredentialsRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// No fields are kept, so each call either builds a new object, delegates, or returns null,
        /// and no call depends on an earlier one.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CredentialsRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // An index of the right type with a second value of any other type, such as a string,
            // matches neither this branch nor the single-value one.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CredentialsRows.CredentialsRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                // Both `as` casts mirror the tests just made: the first is never null, and the
                // second is null only when a null handler was supplied.
                CredentialsRows.CredentialsRowsIdx idx = constructorArguments[0] as CredentialsRows.CredentialsRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // The returned CredentialsRows comes from ToCredentialsRows, not from a
                // constructor call in this factory.
                return idx.ToCredentialsRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CredentialsRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CredentialsRows.CredentialsRowsIdx)
            {
                return new CredentialsRows(constructorArguments[0] as CredentialsRows.CredentialsRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CredentialsRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // An instance with no index comes only from this branch, because the single-value
                // branch refuses a null value.
                return new CredentialsRows(null);
            }
            #endregion

            return null;
        }
    }
    #endregion
    #region CredentialsRow
    [ClassFactory(typeof(CredentialsRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCredentialsRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // The value's runtime type is not checked here; only the declared type has to derive
            // from CredentialsRowIdxBase.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CredentialsRow.CredentialsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CredentialsRow((CredentialsRow.CredentialsRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CredentialsRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // Example: types {} with values {} gives new CredentialsRow(null).
                return new CredentialsRow(null);
            }
            #endregion
            return null;
        }
    }
    #endregion
    #region CreditedRows
    [ClassFactory(typeof(CreditedRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCreditedRowsFactory : IPrivateFactory
    {
        /// <summary>
        /// Of the three paths, only the first hands off to the index type; the other two call the
        /// CreditedRows constructor directly.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CreditedRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // The first value must be a CreditedRowsIdx instance or a subclass of it, since `is`
            // accepts derived types.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CreditedRows.CreditedRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CreditedRows.CreditedRowsIdx idx = constructorArguments[0] as CreditedRows.CreditedRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // Values {idx, handler} reach ToCreditedRows with both references as given.
                return idx.ToCreditedRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CreditedRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CreditedRows.CreditedRowsIdx)
            {
                return new CreditedRows(constructorArguments[0] as CreditedRows.CreditedRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CreditedRows
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CreditedRows(null);
            }
            #endregion

            // The caller gets null for every shape not listed above, including a single null
            // value.
            return null;
        }
    }
    #endregion
    #region CreditedRow
    [ClassFactory(typeof(CreditedRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCreditedRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // A declared type equal to CreditedRowIdxBase, or any subclass of it, passes; a
            // declared type that is a base of CreditedRowIdxBase does not.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CreditedRow.CreditedRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CreditedRow((CreditedRow.CreditedRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CreditedRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // No value is read on this path, so the values array may be empty.
                return new CreditedRow(null);
            }
            #endregion
            return null;
        }
    }
    #endregion
    #region CreditedGroupLinkRows
    [ClassFactory(typeof(CreditedGroupLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCreditedGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CreditedGroupLinkRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // Two values are needed even when no handler factory is wanted; in that case null
            // fills the second slot.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CreditedGroupLinkRows.CreditedGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CreditedGroupLinkRows.CreditedGroupLinkRowsIdx idx = constructorArguments[0] as CreditedGroupLinkRows.CreditedGroupLinkRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // ToCreditedGroupLinkRows receives the handler factory as is, null included.
                return idx.ToCreditedGroupLinkRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CreditedGroupLinkRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CreditedGroupLinkRows.CreditedGroupLinkRowsIdx)
            {
                // One non-null CreditedGroupLinkRowsIdx is required; anything else in a single
                // slot falls through.
                return new CreditedGroupLinkRows(constructorArguments[0] as CreditedGroupLinkRows.CreditedGroupLinkRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CreditedGroupLinkRows
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CreditedGroupLinkRows(null);
            }
            #endregion

            // Example: a single null value with one declared type returns null here.
            return null;
        }
    }
    #endregion
    #region CreditedGroupLinkRow
    [ClassFactory(typeof(CreditedGroupLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCreditedGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // One declared type in the CreditedGroupLinkRowIdxBase hierarchy is required, whatever
            // the value's actual runtime type is.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CreditedGroupLinkRow.CreditedGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CreditedGroupLinkRow((CreditedGroupLinkRow.CreditedGroupLinkRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CreditedGroupLinkRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // Equivalent to the branch above with a null value; both call the constructor with
                // null.
                return new CreditedGroupLinkRow(null);
            }
            #endregion
            return null;
        }
    }
    #endregion
    #region CreditedHeadingLinkRows
    [ClassFactory(typeof(CreditedHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCreditedHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CreditedHeadingLinkRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // For example, values {idx, null} enter here, while values {null, handler} do not,
            // because the first slot rejects null.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CreditedHeadingLinkRows.CreditedHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CreditedHeadingLinkRows.CreditedHeadingLinkRowsIdx idx = constructorArguments[0] as CreditedHeadingLinkRows.CreditedHeadingLinkRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // The factory returns the conversion's result directly and does not check it for
                // null.
                return idx.ToCreditedHeadingLinkRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CreditedHeadingLinkRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CreditedHeadingLinkRows.CreditedHeadingLinkRowsIdx)
            {
                return new CreditedHeadingLinkRows(constructorArguments[0] as CreditedHeadingLinkRows.CreditedHeadingLinkRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CreditedHeadingLinkRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // Only an empty types array selects this branch, whatever the values array holds.
                return new CreditedHeadingLinkRows(null);
            }
            #endregion

            return null;
        }
    }
    #endregion
    #region CreditedHeadingLinkRow
    [ClassFactory(typeof(CreditedHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCreditedHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // For example, types {typeof(CreditedHeadingLinkRowIdxBase)} with values {someIdx}
            // passes, and types {typeof(string)} falls through.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CreditedHeadingLinkRow.CreditedHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CreditedHeadingLinkRow((CreditedHeadingLinkRow.CreditedHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CreditedHeadingLinkRow
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CreditedHeadingLinkRow(null);
            }
            #endregion
            // Two or more declared types also end here, because the first test needs exactly one.
            return null;
        }
    }
    #endregion
    #region CurrencyRows
    [ClassFactory(typeof(CurrencyRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCurrencyRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CurrencyRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // The same two-value rule as the other collection factories applies: a non-null
            // CurrencyRowsIdx first, and a handler factory or null second.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CurrencyRows.CurrencyRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CurrencyRows.CurrencyRowsIdx idx = constructorArguments[0] as CurrencyRows.CurrencyRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // The conversion method on the index decides how the handler factory is used.
                return idx.ToCurrencyRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CurrencyRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CurrencyRows.CurrencyRowsIdx)
            {
                return new CurrencyRows(constructorArguments[0] as CurrencyRows.CurrencyRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CurrencyRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // Reached with zero declared types; CurrencyRows then gets null in place of an
                // index.
                return new CurrencyRows(null);
            }
            #endregion

            return null;
        }
    }
    #endregion
    #region CurrencyRow
    [ClassFactory(typeof(CurrencyRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCurrencyRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // The declared type is checked against CurrencyRowIdxBase; the cast below then trusts
            // the value to match it.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CurrencyRow.CurrencyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CurrencyRow((CurrencyRow.CurrencyRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CurrencyRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // An empty types array means the constructor is given null.
                return new CurrencyRow(null);
            }
            #endregion
            return null;
        }
    }
    #endregion
    #region CurrencyGroupLinkRows
    [ClassFactory(typeof(CurrencyGroupLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCurrencyGroupLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CurrencyGroupLinkRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // For example, values {idx, null} enter here and values {idx} go to the next branch.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx idx = constructorArguments[0] as CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // Both inputs of ToCurrencyGroupLinkRows come from the arrays unchanged.
                return idx.ToCurrencyGroupLinkRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CurrencyGroupLinkRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx)
            {
                return new CurrencyGroupLinkRows(constructorArguments[0] as CurrencyGroupLinkRows.CurrencyGroupLinkRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CurrencyGroupLinkRows
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CurrencyGroupLinkRows(null);
            }
            #endregion

            // Null is returned when neither the value shapes nor an empty types array matched.
            return null;
        }
    }
    #endregion
    #region CurrencyGroupLinkRow
    [ClassFactory(typeof(CurrencyGroupLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCurrencyGroupLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // Exactly one declared type deriving from CurrencyGroupLinkRowIdxBase selects this
            // branch.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CurrencyGroupLinkRow.CurrencyGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                // A value whose type does not match the declared type throws InvalidCastException
                // here rather than returning null.
                return new CurrencyGroupLinkRow((CurrencyGroupLinkRow.CurrencyGroupLinkRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CurrencyGroupLinkRow
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CurrencyGroupLinkRow(null);
            }
            #endregion
            return null;
        }
    }
    #endregion
    #region CurrencyHeadingLinkRows
    [ClassFactory(typeof(CurrencyHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCurrencyHeadingLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CurrencyHeadingLinkRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // A three-value call fails here and again at the single-value test, then returns null
            // unless no types were declared.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx idx = constructorArguments[0] as CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // ToCurrencyHeadingLinkRows receives the handler factory exactly as it was
                // supplied.
                return idx.ToCurrencyHeadingLinkRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CurrencyHeadingLinkRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx)
            {
                return new CurrencyHeadingLinkRows(constructorArguments[0] as CurrencyHeadingLinkRows.CurrencyHeadingLinkRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CurrencyHeadingLinkRows
            else if (constructorArgumentTypes.Length == 0)
            {
                // Only an empty types array reaches this branch.
                return new CurrencyHeadingLinkRows(null);
            }
            #endregion

            return null;
        }
    }
    #endregion
    #region CurrencyHeadingLinkRow
    [ClassFactory(typeof(CurrencyHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCurrencyHeadingLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // For example, types {typeof(CurrencyHeadingLinkRowIdxBase)} with values {null} enters
            // here and builds a row from null.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CurrencyHeadingLinkRow.CurrencyHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CurrencyHeadingLinkRow((CurrencyHeadingLinkRow.CurrencyHeadingLinkRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CurrencyHeadingLinkRow
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CurrencyHeadingLinkRow(null);
            }
            #endregion
            // Null covers every declared-type shape other than one index type or none.
            return null;
        }
    }
    #endregion
    #region CustCategoryRows
    [ClassFactory(typeof(CustCategoryRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateCustCategoryRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Use CustCategoryRowsIdx with SqlTable as constructor to lazy loaded (IMP:No load is made to database)
            // For example, values {idx, handler} enter here, and values {handler, idx} fail the
            // first-slot test.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is CustCategoryRows.CustCategoryRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                #region Define and Cast constructorParameters

                CustCategoryRows.CustCategoryRowsIdx idx = constructorArguments[0] as CustCategoryRows.CustCategoryRowsIdx;
                ITableRowLoadHandlerFactory tableLoadHandlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;

                #endregion

                // The returned object comes from the index's conversion, with the handler factory
                // passed along unchanged, null included.
                return idx.ToCustCategoryRows(tableLoadHandlerFactory);
            }
            #endregion
            #region Use CustCategoryRowsIdx as constructor to lazy loaded
            else if (
               constructorArguments.Length == 1 &&
               constructorArguments[0] is CustCategoryRows.CustCategoryRowsIdx)
            {
                // Only a single non-null CustCategoryRowsIdx value reaches this constructor call.
                return new CustCategoryRows(constructorArguments[0] as CustCategoryRows.CustCategoryRowsIdx);
            }
            #endregion
            #region Not using constructor to make empty CustCategoryRows
            else if (constructorArgumentTypes.Length == 0)
            {
                return new CustCategoryRows(null);
            }
            #endregion

            // This is the last fallback; a null result means no shape matched.
            return null;
        }
    }
    #endregion
    #region CustCategoryRow
    [ClassFactory(typeof(CustCategoryRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateCustCategoryRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            #region Proper constructor
            // The type test uses the declared type only; the value is first touched by the cast
            // below.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(CustCategoryRow.CustCategoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new CustCategoryRow((CustCategoryRow.CustCategoryRowIdxBase)constructorArguments[0]);
            }
            #endregion
            #region Not using constructor to make empty CustCategoryRow
            else if (constructorArgumentTypes.Length == 0)
            {
                // No value is read here, so an empty values array is fine when no types are
                // declared.
                return new CustCategoryRow(null);
            }
            #endregion
            // Null is returned for any other declared-type shape, such as two declared types.
            return null;
        }
    }
    #endregion
}
