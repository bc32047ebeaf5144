/*
 * Each class below builds one row or row-collection type named in its ClassFactory attribute, by
 * matching the supplied constructor argument list against a fixed set of shapes and returning null
 * when none fits. Single-row factories compare the declared first argument type against the nested
 * index base type with IsAssignableFrom, then cast the value. Collection factories instead test
 * the argument values with is-checks. Given an index and a load-handler factory or null, they
 * return the index's own To…Rows conversion; given the index alone, they call the constructor.
 * Every factory treats an empty list as a call to the one-argument constructor with null, and none
 * reads the type parameter.
 */
using System;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MergeMoveLogRow, the type named in the ClassFactory attribute, while
    /// ExcludeFromCodeCoverage keeps the class out of coverage figures; like every single-row
    /// factory here it matches on declared argument types, not on argument values.
    /// </summary>
    [ClassFactory(typeof(MergeMoveLogRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMergeMoveLogRowFactory : IPrivateFactory {
        /// <summary>
        /// The result depends only on how many argument types are declared and on what the first
        /// one is. Both arrays must be non-null, since their Length is read without a check.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MergeMoveLogRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MergeMoveLogRow.MergeMoveLogRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // IsAssignableFrom accepts MergeMoveLogRowIdxBase and any type derived from it.
                // The cast relies on constructorArgumentTypes describing constructorArguments: if
                // the declared type matches but the value is of an unrelated type, the explicit
                // cast throws InvalidCastException.
                return new MergeMoveLogRow((MergeMoveLogRow.MergeMoveLogRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // An empty argument list reuses the index constructor, passing null as the index.
                return new MergeMoveLogRow(null);
            }

            // Any other shape, such as two arguments or one argument of an unrelated type, yields
            // null rather than an exception.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageRows by testing argument values rather than declared types, so a null value
    /// never matches an index branch here.
    /// </summary>
    [ClassFactory(typeof(MessageRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageRowsFactory : IPrivateFactory {
        /// <summary>
        /// Branches are tried in order: index plus handler factory, index alone, then an empty
        /// list. For example, arguments [idx, null] with two declared types reach the first branch
        /// and return idx.ToMessageRows(null).
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MessageRows.MessageRowsIdx) {
                // The second argument must be an ITableRowLoadHandlerFactory or null. Any other
                // value skips this branch, and because the later checks need one argument or zero
                // declared types, such a call ends at the final null return.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MessageRows.MessageRowsIdx;
                    // When the second argument is null, as yields null, so a missing handler
                    // factory is passed on as null instead of being rejected.
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Whenever a second argument is supplied, the collection comes from the
                    // index's conversion method instead of a constructor.
                    return idx.ToMessageRows(handlerFactory);
                }
            }
            
            // MessageRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MessageRows.MessageRowsIdx) {
                // The is-check guarantees a non-null MessageRowsIdx here, so the as cast cannot
                // yield null.
                return new MessageRows(constructorArguments[0] as MessageRows.MessageRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // This check counts constructorArgumentTypes while the branches above count
                // constructorArguments, so both arrays are expected to have the same length.
                return new MessageRows(null);
            }

            // A single null argument, or an index of another type, lands here and gets null.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageRow from a MessageRowIdxBase or from nothing, deciding by the declared types
    /// alone.
    /// </summary>
    [ClassFactory(typeof(MessageRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MessageRow.MessageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // For example, declared types [typeof(MessageRowIdxBase)] with a matching value
                // give new MessageRow(value), while two declared types skip both branches and
                // return null.
                return new MessageRow((MessageRow.MessageRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // This branch never reads constructorArguments, so only the declared-type array
                // has to be empty.
                return new MessageRow(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageCustomersRows, accepting as index any value that is a MessageCustomersRowsIdx
    /// or a subtype of it.
    /// </summary>
    [ClassFactory(typeof(MessageCustomersRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageCustomersRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageCustomersRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MessageCustomersRows.MessageCustomersRowsIdx) {
                // For example, [idx, handlerFactory] returns
                // idx.ToMessageCustomersRows(handlerFactory), while [idx, "text"] fails here and
                // ends at the null return.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MessageCustomersRows.MessageCustomersRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToMessageCustomersRows(handlerFactory);
                }
            }
            
            // MessageCustomersRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MessageCustomersRows.MessageCustomersRowsIdx) {
                // A one-element list holding null fails the is-check and falls to the null return,
                // because its declared-type list is not empty.
                return new MessageCustomersRows(constructorArguments[0] as MessageCustomersRows.MessageCustomersRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MessageCustomersRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageCustomersRow; the declared first type is checked against
    /// MessageCustomersRowIdxBase before the value is cast.
    /// </summary>
    [ClassFactory(typeof(MessageCustomersRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageCustomersRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageCustomersRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MessageCustomersRow.MessageCustomersRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // Because the test is IsAssignableFrom, the constructor may receive an instance of
                // a type derived from MessageCustomersRowIdxBase.
                return new MessageCustomersRow((MessageCustomersRow.MessageCustomersRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // A zero-length declared-type array selects this branch whatever
                // constructorArguments holds.
                return new MessageCustomersRow(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageHandlerRows, using the same three value-based shapes as the other collection
    /// factories.
    /// </summary>
    [ClassFactory(typeof(MessageHandlerRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageHandlerRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageHandlerRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MessageHandlerRows.MessageHandlerRowsIdx) {
                // An ITableRowLoadHandlerFactory or null is accepted as the second value. A third
                // argument of any kind makes Length 3, so no branch matches and null is returned.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MessageHandlerRows.MessageHandlerRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToMessageHandlerRows(handlerFactory);
                }
            }
            
            // MessageHandlerRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MessageHandlerRows.MessageHandlerRowsIdx) {
                // Reached only when exactly one value is present and it is a
                // MessageHandlerRowsIdx; the constructor is used here, not ToMessageHandlerRows.
                return new MessageHandlerRows(constructorArguments[0] as MessageHandlerRows.MessageHandlerRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MessageHandlerRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageHandlerRow by declared type, so a caller must pass constructorArgumentTypes
    /// that line up index by index with the values.
    /// </summary>
    [ClassFactory(typeof(MessageHandlerRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageHandlerRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageHandlerRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MessageHandlerRow.MessageHandlerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The first declared type decides the match, and the value at the same position is
                // cast to MessageHandlerRowIdxBase.
                return new MessageHandlerRow((MessageHandlerRow.MessageHandlerRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MessageHandlerRow(null);
            }

            // One declared argument of a type outside the MessageHandlerRowIdxBase hierarchy ends
            // here with null.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageHeaderRows, choosing between the index's conversion method and its constructor
    /// by the number of argument values.
    /// </summary>
    [ClassFactory(typeof(MessageHeaderRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageHeaderRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageHeaderRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MessageHeaderRows.MessageHeaderRowsIdx) {
                // A null second value is allowed, so [idx, null] still produces a collection
                // through ToMessageHeaderRows with a null handler factory.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MessageHeaderRows.MessageHeaderRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToMessageHeaderRows(handlerFactory);
                }
            }
            
            // MessageHeaderRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MessageHeaderRows.MessageHeaderRowsIdx) {
                return new MessageHeaderRows(constructorArguments[0] as MessageHeaderRows.MessageHeaderRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // With no arguments the constructor receives null as its index.
                return new MessageHeaderRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageHeaderRow from a declared MessageHeaderRowIdxBase argument or from an empty
    /// list.
    /// </summary>
    [ClassFactory(typeof(MessageHeaderRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageHeaderRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageHeaderRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MessageHeaderRow.MessageHeaderRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // Order matters only in that the one-argument check runs first; the two conditions
                // cannot both hold, since they require lengths 1 and 0.
                return new MessageHeaderRow((MessageHeaderRow.MessageHeaderRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MessageHeaderRow(null);
            }

            // No shape matched, so null is returned and no instance is created.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageIdRows; the index must pass an is-check against MessageIdRows.MessageIdRowsIdx
    /// before either index branch is taken.
    /// </summary>
    [ClassFactory(typeof(MessageIdRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageIdRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageIdRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MessageIdRows.MessageIdRowsIdx) {
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MessageIdRows.MessageIdRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // For example, arguments [idx, loader] where loader implements
                    // ITableRowLoadHandlerFactory produce idx.ToMessageIdRows(loader).
                    return idx.ToMessageIdRows(handlerFactory);
                }
            }
            
            // MessageIdRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MessageIdRows.MessageIdRowsIdx) {
                return new MessageIdRows(constructorArguments[0] as MessageIdRows.MessageIdRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MessageIdRows(null);
            }

            // Two values whose second is neither null nor a handler factory end here, as does a
            // single non-index value.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MessageIdRow by checking the declared first type against MessageIdRowIdxBase.
    /// </summary>
    [ClassFactory(typeof(MessageIdRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMessageIdRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MessageIdRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MessageIdRow.MessageIdRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // Subtypes of MessageIdRowIdxBase pass IsAssignableFrom, and the cast keeps the
                // value's runtime type.
                return new MessageIdRow((MessageIdRow.MessageIdRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // Only the length of the declared-type array is consulted to select the default
                // path.
                return new MessageIdRow(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds ModuleLicenseRows from a ModuleLicenseRowsIdx, optionally together with a
    /// load-handler factory.
    /// </summary>
    [ClassFactory(typeof(ModuleLicenseRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateModuleLicenseRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // ModuleLicenseRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is ModuleLicenseRows.ModuleLicenseRowsIdx) {
                // Both conditions on the second value are tested before either cast, so the as
                // casts below cannot fail on the index and yield null only for a null handler.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as ModuleLicenseRows.ModuleLicenseRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToModuleLicenseRows(handlerFactory);
                }
            }
            
            // ModuleLicenseRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is ModuleLicenseRows.ModuleLicenseRowsIdx) {
                return new ModuleLicenseRows(constructorArguments[0] as ModuleLicenseRows.ModuleLicenseRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // This is the same null-index constructor used when no arguments are given to any
                // collection factory here.
                return new ModuleLicenseRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds ModuleLicenseRow, matching a single declared argument against
    /// ModuleLicenseRowIdxBase.
    /// </summary>
    [ClassFactory(typeof(ModuleLicenseRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateModuleLicenseRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // ModuleLicenseRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(ModuleLicenseRow.ModuleLicenseRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // For example, declared types [typeof(ModuleLicenseRowIdxBase)] lead to new
                // ModuleLicenseRow with the cast value, while [typeof(string)] falls through to
                // null.
                return new ModuleLicenseRow((ModuleLicenseRow.ModuleLicenseRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new ModuleLicenseRow(null);
            }

            // Two or more declared arguments always end here, because no branch in this factory
            // handles them.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds ModuleOwnerRows; a two-value call goes through the index's conversion method and a
    /// one-value call through the constructor.
    /// </summary>
    [ClassFactory(typeof(ModuleOwnerRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateModuleOwnerRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // ModuleOwnerRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is ModuleOwnerRows.ModuleOwnerRowsIdx) {
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as ModuleOwnerRows.ModuleOwnerRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The handler factory here may be null, which the preceding check deliberately
                    // lets through.
                    return idx.ToModuleOwnerRows(handlerFactory);
                }
            }
            
            // ModuleOwnerRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is ModuleOwnerRows.ModuleOwnerRowsIdx) {
                return new ModuleOwnerRows(constructorArguments[0] as ModuleOwnerRows.ModuleOwnerRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // Reached only when no argument types are declared; a declared but unmatched
                // argument returns null instead.
                return new ModuleOwnerRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds ModuleOwnerRow, matching the declared first type against ModuleOwnerRowIdxBase.
    /// </summary>
    [ClassFactory(typeof(ModuleOwnerRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateModuleOwnerRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // ModuleOwnerRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(ModuleOwnerRow.ModuleOwnerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The explicit cast succeeds for ModuleOwnerRowIdxBase and its subtypes and throws
                // InvalidCastException if the value disagrees with its declared type.
                return new ModuleOwnerRow((ModuleOwnerRow.ModuleOwnerRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new ModuleOwnerRow(null);
            }

            // Unmatched requests return null, so the caller receives no ModuleOwnerRow.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MrMrsRows from values: an MrMrsRowsIdx with an optional handler factory, the index
    /// alone, or nothing.
    /// </summary>
    [ClassFactory(typeof(MrMrsRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMrMrsRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MrMrsRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MrMrsRows.MrMrsRowsIdx) {
                // For example, [idx, null] passes because constructorArguments[1] == null holds,
                // and it produces idx.ToMrMrsRows(null).
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MrMrsRows.MrMrsRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToMrMrsRows(handlerFactory);
                }
            }
            
            // MrMrsRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MrMrsRows.MrMrsRowsIdx) {
                // The single index value is passed to the constructor; a null value would already
                // have failed the is-check.
                return new MrMrsRows(constructorArguments[0] as MrMrsRows.MrMrsRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MrMrsRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MrMrsRow from a declared MrMrsRowIdxBase argument or from an empty list.
    /// </summary>
    [ClassFactory(typeof(MrMrsRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMrMrsRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MrMrsRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MrMrsRow.MrMrsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // Only constructorArgumentTypes[0] is inspected, so exactly one declared type is
                // needed for this branch.
                return new MrMrsRow((MrMrsRow.MrMrsRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // An empty declared-type list creates the row with a null index.
                return new MrMrsRow(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MrMrsGroupLinkRows, trying the two-value shape before the one-value shape.
    /// </summary>
    [ClassFactory(typeof(MrMrsGroupLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMrMrsGroupLinkRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MrMrsGroupLinkRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MrMrsGroupLinkRows.MrMrsGroupLinkRowsIdx) {
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MrMrsGroupLinkRows.MrMrsGroupLinkRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The returned object comes from ToMrMrsGroupLinkRows on the index, which
                    // receives the handler factory or null.
                    return idx.ToMrMrsGroupLinkRows(handlerFactory);
                }
            }
            
            // MrMrsGroupLinkRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MrMrsGroupLinkRows.MrMrsGroupLinkRowsIdx) {
                return new MrMrsGroupLinkRows(constructorArguments[0] as MrMrsGroupLinkRows.MrMrsGroupLinkRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MrMrsGroupLinkRows(null);
            }

            // Null is returned when the values fit none of the three shapes.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MrMrsGroupLinkRow, deciding by the declared first type rather than by the value.
    /// </summary>
    [ClassFactory(typeof(MrMrsGroupLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMrMrsGroupLinkRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MrMrsGroupLinkRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MrMrsGroupLinkRow.MrMrsGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // A declared subtype of MrMrsGroupLinkRowIdxBase is accepted, and its value is
                // cast to the base type for the constructor.
                return new MrMrsGroupLinkRow((MrMrsGroupLinkRow.MrMrsGroupLinkRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MrMrsGroupLinkRow(null);
            }

            // Declared argument counts other than zero or one always return null here.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MrMrsHeadingLinkRows from an MrMrsHeadingLinkRowsIdx value, with or without a
    /// load-handler factory.
    /// </summary>
    [ClassFactory(typeof(MrMrsHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMrMrsHeadingLinkRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MrMrsHeadingLinkRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MrMrsHeadingLinkRows.MrMrsHeadingLinkRowsIdx) {
                // A second value of any type other than ITableRowLoadHandlerFactory, apart from
                // null, rejects the two-value shape, and the call then returns null.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MrMrsHeadingLinkRows.MrMrsHeadingLinkRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToMrMrsHeadingLinkRows(handlerFactory);
                }
            }
            
            // MrMrsHeadingLinkRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MrMrsHeadingLinkRows.MrMrsHeadingLinkRowsIdx) {
                // This shape requires exactly one value, so [idx, extra] with an unsupported extra
                // never falls back to this constructor.
                return new MrMrsHeadingLinkRows(constructorArguments[0] as MrMrsHeadingLinkRows.MrMrsHeadingLinkRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MrMrsHeadingLinkRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MrMrsHeadingLinkRow, matching one declared argument against
    /// MrMrsHeadingLinkRowIdxBase.
    /// </summary>
    [ClassFactory(typeof(MrMrsHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMrMrsHeadingLinkRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MrMrsHeadingLinkRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MrMrsHeadingLinkRow.MrMrsHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // The cast value goes straight to the constructor; the value itself is never
                // type-tested in this factory.
                return new MrMrsHeadingLinkRow((MrMrsHeadingLinkRow.MrMrsHeadingLinkRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MrMrsHeadingLinkRow(null);
            }

            // Every request that matches neither branch gets null.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MsFilterRows; the index value must be an MsFilterRows.MsFilterRowsIdx for either
    /// index branch to run.
    /// </summary>
    [ClassFactory(typeof(MsFilterRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMsFilterRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MsFilterRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MsFilterRows.MsFilterRowsIdx) {
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MsFilterRows.MsFilterRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // For example, [idx, handlerFactory] returns
                    // idx.ToMsFilterRows(handlerFactory) and never reaches the constructor
                    // branches.
                    return idx.ToMsFilterRows(handlerFactory);
                }
            }
            
            // MsFilterRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MsFilterRows.MsFilterRowsIdx) {
                return new MsFilterRows(constructorArguments[0] as MsFilterRows.MsFilterRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MsFilterRows(null);
            }

            // Falling through here covers a null index, a wrong index type and an unsupported
            // second value.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MsFilterRow from a declared MsFilterRowIdxBase argument or from an empty list.
    /// </summary>
    [ClassFactory(typeof(MsFilterRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMsFilterRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MsFilterRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MsFilterRow.MsFilterRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // IsAssignableFrom on the declared type lets derived index types through, and the
                // cast keeps their runtime type.
                return new MsFilterRow((MsFilterRow.MsFilterRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MsFilterRow(null);
            }

            // Null signals that the argument list fit no shape this factory supports.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MsFilterMailRows, choosing the conversion method for two values and the constructor
    /// for one.
    /// </summary>
    [ClassFactory(typeof(MsFilterMailRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMsFilterMailRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MsFilterMailRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MsFilterMailRows.MsFilterMailRowsIdx) {
                // Accepting null alongside ITableRowLoadHandlerFactory lets callers request the
                // conversion without supplying a handler factory.
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MsFilterMailRows.MsFilterMailRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return idx.ToMsFilterMailRows(handlerFactory);
                }
            }
            
            // MsFilterMailRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MsFilterMailRows.MsFilterMailRowsIdx) {
                return new MsFilterMailRows(constructorArguments[0] as MsFilterMailRows.MsFilterMailRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // The default path passes null as the index to the same constructor used for the
                // one-value shape.
                return new MsFilterMailRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MsFilterMailRow by matching the declared first type against MsFilterMailRowIdxBase.
    /// </summary>
    [ClassFactory(typeof(MsFilterMailRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMsFilterMailRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MsFilterMailRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MsFilterMailRow.MsFilterMailRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // If constructorArguments is shorter than the declared types, indexing position
                // zero throws IndexOutOfRangeException.
                return new MsFilterMailRow((MsFilterMailRow.MsFilterMailRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MsFilterMailRow(null);
            }

            // More than one declared argument, or one of an unrelated type, returns null.
            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MsSubstituteRows from an MsSubstituteRowsIdx value, optionally with a load-handler
    /// factory.
    /// </summary>
    [ClassFactory(typeof(MsSubstituteRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateMsSubstituteRowsFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MsSubstituteRowsIdx and DataHandlerFactory
            if (constructorArguments.Length == 2 && constructorArguments[0] is MsSubstituteRows.MsSubstituteRowsIdx) {
                if ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null) {
                    var idx = constructorArguments[0] as MsSubstituteRows.MsSubstituteRowsIdx;
                    var handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // For example, [idx, null] yields idx.ToMsSubstituteRows(null), since as turns
                    // the null second value into a null handler factory.
                    return idx.ToMsSubstituteRows(handlerFactory);
                }
            }
            
            // MsSubstituteRowsIdx
            if (constructorArguments.Length == 1 && constructorArguments[0] is MsSubstituteRows.MsSubstituteRowsIdx) {
                return new MsSubstituteRows(constructorArguments[0] as MsSubstituteRows.MsSubstituteRowsIdx);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                // No declared argument types means the collection is constructed with a null
                // index.
                return new MsSubstituteRows(null);
            }

            return null;
        }
    }
}
namespace ZenreTix.CRM.Rows.PrivateFactory {

using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Builds MsSubstituteRow, the last factory here, by declared type like the other single-row
    /// factories.
    /// </summary>
    [ClassFactory(typeof(MsSubstituteRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateMsSubstituteRowFactory : IPrivateFactory {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {

            // MsSubstituteRowIdx
            if (constructorArgumentTypes.Length == 1 && typeof(MsSubstituteRow.MsSubstituteRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
                // For example, declared types [typeof(MsSubstituteRowIdxBase)] with a matching
                // value produce new MsSubstituteRow(value).
                return new MsSubstituteRow((MsSubstituteRow.MsSubstituteRowIdxBase)constructorArguments[0]);
            }

            // default constructor
            if (constructorArgumentTypes.Length == 0) {
                return new MsSubstituteRow(null);
            }

            // Any other request returns null rather than throwing.
            return null;
        }
    }
}
