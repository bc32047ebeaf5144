/*
 * Supplies construction for table-row collection types and single-row types through
 * IPrivateFactory classes, each tagged with a ClassFactory attribute that names the type it
 * builds. Collection factories choose a path from the runtime values in constructorArguments. An
 * index plus a load-handler factory (or null) is turned into rows by the index's own conversion
 * method, a lone index goes to the constructor, and an empty declared-type list yields an instance
 * with a null index. Single-row factories choose instead from the declared
 * constructorArgumentTypes, accepting any type assignable to the row's IdxBase. Every Create
 * returns null when no shape fits, and the classes hold no fields, so calls share no state.
 */
using ZenreTix.CRM.Database;
using System;
using System.Reflection;

namespace ZenreTix.CRM.Rows.PrivateFactory {
    #region Factories
    #region TaskHeadingLinkRows Factory
    /// <summary>
    /// Create a new `TaskHeadingLinkRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskHeadingLinkRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Tries three argument shapes in order and returns null for anything else. Both arrays
        /// must be non-null, because their Length is read directly. For example, arguments (idx,
        /// null) match the first branch and reach ToTaskHeadingLinkRows with a null handler. A
        /// single null argument with one declared type fails the `is` test of the second branch, is
        /// not caught by the empty-types fallback either, and ends in null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // The second slot may hold null as well as a handler factory, so callers can ask for
            // the conversion path without a handler. Any other object in that slot rejects this
            // branch, and with two arguments the later branches rarely match.
            if (constructorArguments.Length == 2 && constructorArguments[0] is TaskHeadingLinkRows.TaskHeadingLinkRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // The `is` test above makes the index cast non-null. The handler cast gives null
                // when the slot held null, and that null is passed straight on to the conversion.
                return (constructorArguments[0] as TaskHeadingLinkRows.TaskHeadingLinkRowsIdx).ToTaskHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            // The match is on the runtime value, so a null index does not count here; only an
            // actual TaskHeadingLinkRowsIdx instance reaches the constructor.
            if (constructorArguments.Length == 1 && constructorArguments[0] is TaskHeadingLinkRows.TaskHeadingLinkRowsIdx) {
                return new TaskHeadingLinkRows(constructorArguments[0] as TaskHeadingLinkRows.TaskHeadingLinkRowsIdx);
            }
            // This fallback reads the declared types, not the arguments. An empty type list
            // therefore builds a collection with a null index whenever neither check above
            // matched.
            if (constructorArgumentTypes.Length == 0) {
                return new TaskHeadingLinkRows(null);
            }
            // Null tells the caller there is no build path for the given shape, for example three
            // arguments, or one argument of another type.
            return null;
        }
    }
    #endregion
    #region TaskHeadingLinkRow Factory
    /// <summary>
    /// Create a new task heading link
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskHeadingLinkRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Single-row construction chooses by declared parameter type rather than by argument
        /// value, unlike the collection factory above. A declared type of TaskHeadingLinkRowIdxBase
        /// or any subclass passes, so a null argument declared with that type still builds a row
        /// whose index is null. constructorArguments is read at position 0 on the strength of the
        /// declared count, so the two arrays are expected to line up.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // Type.IsAssignableFrom returns false for a null entry, so a one-element type list
            // holding null falls through to the final null return.
            if (constructorArgumentTypes.Length == 1 && typeof(TaskHeadingLinkRow.TaskHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The `as` cast passes the argument on typed as the index base. If the runtime
                // object is not one, the row is built with null.
                return new TaskHeadingLinkRow(constructorArguments[0] as TaskHeadingLinkRow.TaskHeadingLinkRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                // With no declared types the row gets a null index, the same outcome as a declared
                // index type paired with a null argument.
                return new TaskHeadingLinkRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TaskMenuRows Factory
    /// <summary>
    /// Create a new `TaskMenuRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskMenuRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskMenuRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Uses the same three-branch selection as the other collection factories, keyed on
        /// TaskMenuRowsIdx. Two arguments go through ToTaskMenuRows, one goes to the constructor,
        /// and an empty declared-type list builds with null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TaskMenuRows.TaskMenuRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // Conversion is left to the index object, so whatever ToTaskMenuRows returns,
                // including its treatment of a null handler, is what the caller receives.
                return (constructorArguments[0] as TaskMenuRows.TaskMenuRowsIdx).ToTaskMenuRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TaskMenuRows.TaskMenuRowsIdx) {
                // A lone index always uses the constructor, never the conversion method, even
                // though no handler is supplied.
                return new TaskMenuRows(constructorArguments[0] as TaskMenuRows.TaskMenuRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TaskMenuRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TaskMenuRow Factory
    /// <summary>
    /// Create a new task menu line
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskMenuRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskMenuRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// A declared TaskMenuRowIdxBase, or a type derived from it, builds a TaskMenuRow from the
        /// first argument. Any other single type, or two or more types, returns null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TaskMenuRow.TaskMenuRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TaskMenuRow(constructorArguments[0] as TaskMenuRow.TaskMenuRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Reached only when no types are declared; the constructor then receives a null
                // index.
                return new TaskMenuRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TaskMenuGroupLinkRows Factory
    /// <summary>
    /// Create a new `TaskMenuGroupLinkRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskMenuGroupLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskMenuGroupLinkRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Collection factory for TaskMenuGroupLinkRows. The first argument must be an actual
        /// TaskMenuGroupLinkRowsIdx for either argument-based branch. For example, (idx, handler)
        /// goes to ToTaskMenuGroupLinkRows, (idx) goes to the constructor, and () with no declared
        /// types gives a null-index collection.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // The handler passed here is null both when the caller supplied null and when it
                // was left out of a two-element call.
                return (constructorArguments[0] as TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx).ToTaskMenuGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx) {
                return new TaskMenuGroupLinkRows(constructorArguments[0] as TaskMenuGroupLinkRows.TaskMenuGroupLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TaskMenuGroupLinkRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TaskMenuGroupLinkRow Factory
    /// <summary>
    /// Create a new task menu group link
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskMenuGroupLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskMenuGroupLinkRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Declared-type check for group link rows: the position-0 type must be assignable to
        /// TaskMenuGroupLinkRowIdxBase. The object at position 0 is then handed to the constructor
        /// through an `as` cast.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TaskMenuGroupLinkRow.TaskMenuGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TaskMenuGroupLinkRow(constructorArguments[0] as TaskMenuGroupLinkRow.TaskMenuGroupLinkRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TaskMenuGroupLinkRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TaskMenuHeadingLinkRows Factory
    /// <summary>
    /// Create a new `TaskMenuHeadingLinkRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskMenuHeadingLinkRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskMenuHeadingLinkRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// For TaskMenuHeadingLinkRows the checks run on values: length 2 with an index and a
        /// handler or null, then length 1 with an index. Only after both fail is the declared-type
        /// count consulted.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TaskMenuHeadingLinkRows.TaskMenuHeadingLinkRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                return (constructorArguments[0] as TaskMenuHeadingLinkRows.TaskMenuHeadingLinkRowsIdx).ToTaskMenuHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TaskMenuHeadingLinkRows.TaskMenuHeadingLinkRowsIdx) {
                return new TaskMenuHeadingLinkRows(constructorArguments[0] as TaskMenuHeadingLinkRows.TaskMenuHeadingLinkRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // An empty declared-type list yields a collection built with a null index rather
                // than null, so callers asking with no arguments always get an instance back.
                return new TaskMenuHeadingLinkRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TaskMenuHeadingLinkRow Factory
    /// <summary>
    /// Create a new task menu heading link
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TaskMenuHeadingLinkRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTaskMenuHeadingLinkRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Accepts exactly one declared type assignable to TaskMenuHeadingLinkRowIdxBase. The
        /// argument value itself is not tested, so a null declared as that type still produces a
        /// row.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TaskMenuHeadingLinkRow.TaskMenuHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TaskMenuHeadingLinkRow(constructorArguments[0] as TaskMenuHeadingLinkRow.TaskMenuHeadingLinkRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TaskMenuHeadingLinkRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TempDbLockRows Factory
    /// <summary>
    /// Create a new `TempDbLockRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TempDbLockRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTempDbLockRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Builds TempDbLockRows by the same value-based selection. For example, arguments (idx, 5)
        /// fail the first branch because 5 is neither a handler factory nor null, fail the second
        /// because the length is 2, and return null unless no types were declared.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TempDbLockRows.TempDbLockRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // The index decides how the collection is formed from the load-handler factory;
                // this factory only routes the call.
                return (constructorArguments[0] as TempDbLockRows.TempDbLockRowsIdx).ToTempDbLockRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TempDbLockRows.TempDbLockRowsIdx) {
                return new TempDbLockRows(constructorArguments[0] as TempDbLockRows.TempDbLockRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TempDbLockRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TempDbLockRow Factory
    /// <summary>
    /// Create a new temp db lock for temporary group
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TempDbLockRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTempDbLockRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// A TempDbLockRow is built only from a declared index-base type or from no declared types.
        /// Both paths return a new row, and every other shape returns null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TempDbLockRow.TempDbLockRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TempDbLockRow(constructorArguments[0] as TempDbLockRow.TempDbLockRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TempDbLockRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TemporaryKeyRows Factory
    /// <summary>
    /// Create a new `TemporaryKeyRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TemporaryKeyRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTemporaryKeyRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Collection factory for TemporaryKeyRows. A two-argument call with a valid index always
        /// takes the conversion path, even if constructorArgumentTypes is empty, because the
        /// argument checks come first.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TemporaryKeyRows.TemporaryKeyRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                return (constructorArguments[0] as TemporaryKeyRows.TemporaryKeyRowsIdx).ToTemporaryKeyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TemporaryKeyRows.TemporaryKeyRowsIdx) {
                // Reached for a single runtime index; the constructor receives it already
                // confirmed by the `is` test, so it is non-null here.
                return new TemporaryKeyRows(constructorArguments[0] as TemporaryKeyRows.TemporaryKeyRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TemporaryKeyRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TemporaryKeyRow Factory
    /// <summary>
    /// Create a new temporary key
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TemporaryKeyRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTemporaryKeyRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// For TemporaryKeyRow, a declared type derived from TemporaryKeyRowIdxBase passes
        /// IsAssignableFrom just as the base itself does.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TemporaryKeyRow.TemporaryKeyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TemporaryKeyRow(constructorArguments[0] as TemporaryKeyRow.TemporaryKeyRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TemporaryKeyRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TemporaryWordsRows Factory
    /// <summary>
    /// Create a new `TemporaryWordsRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TemporaryWordsRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTemporaryWordsRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// TemporaryWordsRows follows the value-based pattern: index plus handler or null, then
        /// index alone, then no declared types. Anything else returns null, including a single
        /// non-index argument.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TemporaryWordsRows.TemporaryWordsRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                return (constructorArguments[0] as TemporaryWordsRows.TemporaryWordsRowsIdx).ToTemporaryWordsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TemporaryWordsRows.TemporaryWordsRowsIdx) {
                return new TemporaryWordsRows(constructorArguments[0] as TemporaryWordsRows.TemporaryWordsRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Constructing with null here gives the caller an instance without an index when
                // nothing is declared.
                return new TemporaryWordsRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TemporaryWordsRow Factory
    /// <summary>
    /// Create a new word in the temporary group
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TemporaryWordsRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTemporaryWordsRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// A TemporaryWordsRow is chosen from declared types. One declared type that is assignable
        /// to the index base builds from position 0, and zero declared types builds with null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TemporaryWordsRow.TemporaryWordsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TemporaryWordsRow(constructorArguments[0] as TemporaryWordsRow.TemporaryWordsRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TemporaryWordsRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TextRows Factory
    /// <summary>
    /// Create a new `TextRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TextRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTextRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Value-based selection for TextRows. A TextRowsIdx as the first argument is required for
        /// the two- and one-argument paths, while the fallback depends only on an empty
        /// declared-type list.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TextRows.TextRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                return (constructorArguments[0] as TextRows.TextRowsIdx).ToTextRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TextRows.TextRowsIdx) {
                return new TextRows(constructorArguments[0] as TextRows.TextRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TextRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TextRow Factory
    /// <summary>
    /// Create a new text
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TextRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTextRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Unlike the other single-row factories, both build paths construct a
        /// TextRowImplementation, so an object requested as a TextRow has that runtime type. Any
        /// change to how text rows are built from an index belongs in that class's constructor.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TextRow.TextRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The declared-type test still targets TextRowIdxBase even though the object
                // created is TextRowImplementation.
                return new ZenreTix.CRM.Rows.Implementation.TextRowImplementation(constructorArguments[0] as TextRow.TextRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                // No declared types gives a TextRowImplementation with a null index.
                return new ZenreTix.CRM.Rows.Implementation.TextRowImplementation(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketRows Factory
    /// <summary>
    /// Create a new `TicketRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Collection factory for TicketRows. For example, (idx, null) calls ToTicketRows(null),
        /// (idx) calls the constructor, and (null) with one declared type returns null, because the
        /// value test rejects a null index.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TicketRows.TicketRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // The handler slot is cast with `as`, so a null slot and a handler factory both
                // reach the conversion, the first as null.
                return (constructorArguments[0] as TicketRows.TicketRowsIdx).ToTicketRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TicketRows.TicketRowsIdx) {
                return new TicketRows(constructorArguments[0] as TicketRows.TicketRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketRow Factory
    /// <summary>
    /// Create a new ticket
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Callers asking for TicketRow get a TicketRow instance on both successful
        /// paths.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            // A type derived from TicketRowIdxBase passes this check too, so a derived index
            // declared at position 0 builds TicketRow from that argument.
            if (constructorArgumentTypes.Length == 1 && typeof(TicketRow.TicketRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TicketRow(constructorArguments[0] as TicketRow.TicketRowIdxBase);
            }
            // With no declared types, the row is built with a null index.
            if (constructorArgumentTypes.Length == 0) {
                return new TicketRow(null);
            }
            // Reached when one declared type is unrelated to the index base, or when two or more
            // types are declared.
            return null;
        }
    }
    #endregion
    #region TicketAlertRows Factory
    /// <summary>
    /// Create a new `TicketAlertRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketAlertRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketAlertRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// TicketAlertRows uses the value-based selection. The branches are tested in fixed order:
        /// two arguments, then one, then an empty declared-type list; the first match decides the
        /// result.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TicketAlertRows.TicketAlertRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                return (constructorArguments[0] as TicketAlertRows.TicketAlertRowsIdx).ToTicketAlertRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TicketAlertRows.TicketAlertRowsIdx) {
                return new TicketAlertRows(constructorArguments[0] as TicketAlertRows.TicketAlertRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Returns a collection with a null index rather than null when no types are
                // declared.
                return new TicketAlertRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketAlertRow Factory
    /// <summary>
    /// Create a new ticket alert
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketAlertRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketAlertRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Builds a TicketAlertRow from a declared TicketAlertRowIdxBase-compatible type, or with
        /// null when nothing is declared. Position 0 of constructorArguments must exist whenever
        /// one type is declared.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TicketAlertRow.TicketAlertRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TicketAlertRow(constructorArguments[0] as TicketAlertRow.TicketAlertRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketAlertRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketAttachmentRows Factory
    /// <summary>
    /// Create a new `TicketAttachmentRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketAttachmentRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketAttachmentRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// Collection factory for TicketAttachmentRows. Only a real TicketAttachmentRowsIdx
        /// instance as the first value opens the two argument-based paths.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TicketAttachmentRows.TicketAttachmentRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // Passes the handler factory, or null, to the index's ToTicketAttachmentRows,
                // which forms the returned collection.
                return (constructorArguments[0] as TicketAttachmentRows.TicketAttachmentRowsIdx).ToTicketAttachmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TicketAttachmentRows.TicketAttachmentRowsIdx) {
                return new TicketAttachmentRows(constructorArguments[0] as TicketAttachmentRows.TicketAttachmentRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketAttachmentRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketAttachmentRow Factory
    /// <summary>
    /// Create a new ticket attachment
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketAttachmentRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketAttachmentRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// TicketAttachmentRow construction depends only on the declared type count and
        /// assignability, not on whether the argument value is null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TicketAttachmentRow.TicketAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TicketAttachmentRow(constructorArguments[0] as TicketAttachmentRow.TicketAttachmentRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketAttachmentRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketCustomersRows Factory
    /// <summary>
    /// Create a new `TicketCustomersRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketCustomersRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketCustomersRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// For TicketCustomersRows, (idx, handler) converts through the index, (idx) constructs
        /// directly, and an empty type list constructs with null. A first value of any other type
        /// leads to null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TicketCustomersRows.TicketCustomersRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                return (constructorArguments[0] as TicketCustomersRows.TicketCustomersRowsIdx).ToTicketCustomersRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TicketCustomersRows.TicketCustomersRowsIdx) {
                // The index is already proven non-null by the `is` check, so the constructor
                // always receives a real index on this path.
                return new TicketCustomersRows(constructorArguments[0] as TicketCustomersRows.TicketCustomersRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketCustomersRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketCustomersRow Factory
    /// <summary>
    /// Create a new ticket customer
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketCustomersRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketCustomersRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// A TicketCustomersRow is built when one declared type is assignable to
        /// TicketCustomersRowIdxBase. The argument is cast with `as`, so a runtime object of
        /// another type reaches the constructor as null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TicketCustomersRow.TicketCustomersRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TicketCustomersRow(constructorArguments[0] as TicketCustomersRow.TicketCustomersRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketCustomersRow(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketLogRows Factory
    /// <summary>
    /// Create a new `TicketLogRows`
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketLogRows))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketLogRowsFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// TicketLogRows follows the same value-based selection as the other collection factories.
        /// Two arguments with an index and a handler or null go through ToTicketLogRows, a single
        /// index goes to the constructor, and no declared types builds with null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArguments.Length == 2 && constructorArguments[0] is TicketLogRows.TicketLogRowsIdx
                && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
                // The conversion receives null for the handler whenever the second slot held null.
                return (constructorArguments[0] as TicketLogRows.TicketLogRowsIdx).ToTicketLogRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            if (constructorArguments.Length == 1 && constructorArguments[0] is TicketLogRows.TicketLogRowsIdx) {
                return new TicketLogRows(constructorArguments[0] as TicketLogRows.TicketLogRowsIdx);
            }
            if (constructorArgumentTypes.Length == 0) {
                return new TicketLogRows(null);
            }
            return null;
        }
    }
    #endregion
    #region TicketLogRow Factory
    /// <summary>
    /// Create a new ticket log
    /// </summary>
    [ZenreTix.Factory.ClassFactory(typeof(TicketLogRow))]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrivateTicketLogRowFactory : ZenreTix.Factory.IPrivateFactory {
        /// <summary>
        /// The last single-row factory works the same way. One declared type assignable to
        /// TicketLogRowIdxBase builds from position 0, zero declared types builds with null, and
        /// any other shape returns null.
        /// </summary>
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
            if (constructorArgumentTypes.Length == 1 && typeof(TicketLogRow.TicketLogRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                return new TicketLogRow(constructorArguments[0] as TicketLogRow.TicketLogRowIdxBase);
            }
            if (constructorArgumentTypes.Length == 0) {
                // Gives a TicketLogRow with a null index for the no-argument request.
                return new TicketLogRow(null);
            }
            return null;
        }
    }
    #endregion
    #endregion
}
