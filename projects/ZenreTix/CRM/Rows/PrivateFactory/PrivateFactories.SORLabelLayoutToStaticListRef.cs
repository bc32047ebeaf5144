/*
 * Implements IPrivateFactory for a run of CRM row and row-collection classes, each factory turning
 * a constructor signature, given as a type array plus an argument array, into a new instance of
 * the class named in its ClassFactory attribute. Single-row factories test the declared argument
 * types and pass an index object, or null when no types are declared, to the row constructor.
 * Collection factories test the argument values instead: an index plus a load-handler factory or
 * null goes through the index's conversion method, an index alone goes to the collection
 * constructor, and no declared types gives a collection built from null. Any other signature
 * yields null. The factories hold no fields and share no state, so calls need no set order.
 */
using ZenreTix.Factory;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	#pragma warning disable 109
	#pragma warning restore 109

	#region Record SORLabelLayoutRow
    /// <summary>
	/// PrivateFactory for class SORLabelLayoutRow.
	/// </summary>
	[ClassFactory(typeof(SORLabelLayoutRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSORLabelLayoutRowFactory : IPrivateFactory
	{
		/// <summary>
		/// Decides on constructorArgumentTypes rather than on the argument values, so the cast
		/// below expects constructorArguments[0] to hold a value of the declared type (or null).
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// IsAssignableFrom also accepts any type derived from SORLabelLayoutRowIdxBase, so an
			// index subclass passes. A null value declared with such a type passes as well, and
			// the cast then hands null to the constructor.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SORLabelLayoutRow.SORLabelLayoutRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SORLabelLayoutRow((global::ZenreTix.CRM.Rows.SORLabelLayoutRow.SORLabelLayoutRowIdxBase)constructorArguments[0]);
			}
			// Zero declared types means no arguments: the row is built from a null index through
			// the same constructor the one-argument branch uses.
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.SORLabelLayoutRow(null);
			}
			// Any other shape, such as two declared types or one type outside the index hierarchy,
			// returns null rather than throwing.
			return null;
		}
	}
	#endregion

	#region Record SourceRows
    /// <summary>
	/// PrivateFactory for class SourceRows.
	/// </summary>
	[ClassFactory(typeof(SourceRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSourceRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Unlike the single-row factories, this one tests the argument values with is, and is
		/// returns false for null. Example: args { idx, loader } return idx.ToSourceRows(loader);
		/// args { idx } return new SourceRows(idx); an empty types array returns new
		/// SourceRows(null).
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A null first argument fails this test, so two arguments with a null index skip both
			// index branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SourceRows.SourceRowsIdx)
			{
				// The second slot may hold a load-handler factory or null. Any other object fails
				// here, and with two arguments the later checks then return null unless
				// constructorArgumentTypes is empty.
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SourceRows.SourceRowsIdx row = constructorArguments[0] as SourceRows.SourceRowsIdx;
					// When the second argument is null, as also yields null, so ToSourceRows
					// receives a null factory.
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Construction goes through the index object instead of a constructor on this
                    // path, which is why it needs a non-null index.
                    return row.ToSourceRows(factory);
                }
			}

			// Length 1 excludes the two-argument case above, so at most one of the two index
			// branches can apply.
			if (constructorArguments.Length == 1 && constructorArguments[0] is SourceRows.SourceRowsIdx)
			{
				return new SourceRows(constructorArguments[0] as SourceRows.SourceRowsIdx);
			}
			// Checked last and on the type array, so a call whose arguments already matched an
			// index branch returns before reaching it.
			if (constructorArgumentTypes.Length == 0)
			{
				return new SourceRows(null);
			}
			// Null marks a signature this factory does not handle.
			return null;
		}
	}
	#endregion

	#region Record SourceRow
    /// <summary>
	/// PrivateFactory for class SourceRow.
	/// </summary>
	[ClassFactory(typeof(SourceRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSourceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// One declared type assignable to SourceRowIdxBase selects the indexed constructor.
			// Example: types { typeof(SourceRowIdxBase) } with args { null } passes, because only
			// the type is tested, and yields new SourceRow(null).
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SourceRow.SourceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SourceRow((global::ZenreTix.CRM.Rows.SourceRow.SourceRowIdxBase)constructorArguments[0]);
			}
			// With no declared types the argument array is not read at all.
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.SourceRow(null);
			}
			// Reached for two or more declared types, or one type outside the index hierarchy.
			return null;
		}
	}
	#endregion

	#region Record SourceGroupLinkRows
    /// <summary>
	/// PrivateFactory for class SourceGroupLinkRows.
	/// </summary>
	[ClassFactory(typeof(SourceGroupLinkRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSourceGroupLinkRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Three accepted shapes, tried in order: index plus optional load-handler factory, index
		/// alone, and no declared types.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is SourceGroupLinkRows.SourceGroupLinkRowsIdx)
			{
				// The == null clause exists because is rejects null; without it, args { idx, null
				// } would fall through and return null instead of converting the index.
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SourceGroupLinkRows.SourceGroupLinkRowsIdx row = constructorArguments[0] as SourceGroupLinkRows.SourceGroupLinkRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Returns whatever ToSourceGroupLinkRows builds from this index and the
                    // possibly null factory.
                    return row.ToSourceGroupLinkRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is SourceGroupLinkRows.SourceGroupLinkRowsIdx)
			{
				// Example: args { idx } reach here and build the collection straight from the
				// index, with no load-handler factory involved.
				return new SourceGroupLinkRows(constructorArguments[0] as SourceGroupLinkRows.SourceGroupLinkRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array yields a collection constructed from a null index.
				return new SourceGroupLinkRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SourceGroupLinkRow
    /// <summary>
	/// PrivateFactory for class SourceGroupLinkRow.
	/// </summary>
	[ClassFactory(typeof(SourceGroupLinkRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSourceGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The declared type, not the runtime type of constructorArguments[0], drives this
			// branch; if the value does not match that type, the explicit cast below throws
			// InvalidCastException.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SourceGroupLinkRow.SourceGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SourceGroupLinkRow((global::ZenreTix.CRM.Rows.SourceGroupLinkRow.SourceGroupLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No declared types: the row is constructed with a null index.
				return new global::ZenreTix.CRM.Rows.SourceGroupLinkRow(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SourceHeadingLinkRows
    /// <summary>
	/// PrivateFactory for class SourceHeadingLinkRows.
	/// </summary>
	[ClassFactory(typeof(SourceHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSourceHeadingLinkRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Example trace: types { typeof(SourceHeadingLinkRowsIdx),
		/// typeof(ITableRowLoadHandlerFactory) } with args { idx, null } passes both tests, factory
		/// becomes null, and idx.ToSourceHeadingLinkRows(null) is returned.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is SourceHeadingLinkRows.SourceHeadingLinkRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SourceHeadingLinkRows.SourceHeadingLinkRowsIdx row = constructorArguments[0] as SourceHeadingLinkRows.SourceHeadingLinkRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return row.ToSourceHeadingLinkRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is SourceHeadingLinkRows.SourceHeadingLinkRowsIdx)
			{
				// One index argument goes straight to the constructor; the conversion method is
				// used only when a second slot is present.
				return new SourceHeadingLinkRows(constructorArguments[0] as SourceHeadingLinkRows.SourceHeadingLinkRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// Example: types { } and args { } give new SourceHeadingLinkRows(null).
				return new SourceHeadingLinkRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SourceHeadingLinkRow
    /// <summary>
	/// PrivateFactory for class SourceHeadingLinkRow.
	/// </summary>
	[ClassFactory(typeof(SourceHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSourceHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Accepts the index base type or any type derived from it; the value is cast without a
			// further runtime check.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SourceHeadingLinkRow.SourceHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SourceHeadingLinkRow((global::ZenreTix.CRM.Rows.SourceHeadingLinkRow.SourceHeadingLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.SourceHeadingLinkRow(null);
			}
			// Null here means the signature matched neither the one-index nor the empty form.
			return null;
		}
	}
	#endregion

	#region Record SPictureEntryRows
    /// <summary>
	/// PrivateFactory for class SPictureEntryRows.
	/// </summary>
	[ClassFactory(typeof(SPictureEntryRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSPictureEntryRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Example: args { idx, "text" } fails the second-slot test, is skipped by the length test
		/// of the one-argument branch, and returns null unless constructorArgumentTypes is empty.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is SPictureEntryRows.SPictureEntryRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SPictureEntryRows.SPictureEntryRowsIdx row = constructorArguments[0] as SPictureEntryRows.SPictureEntryRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The index performs the conversion to SPictureEntryRows, receiving the
                    // factory or null.
                    return row.ToSPictureEntryRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is SPictureEntryRows.SPictureEntryRowsIdx)
			{
				return new SPictureEntryRows(constructorArguments[0] as SPictureEntryRows.SPictureEntryRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// Only the type array is checked here, so this branch works even if the argument
				// array were left empty.
				return new SPictureEntryRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SPictureEntryRow
    /// <summary>
	/// PrivateFactory for class SPictureEntryRow.
	/// </summary>
	[ClassFactory(typeof(SPictureEntryRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSPictureEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Same single-row rule: exactly one declared type within the SPictureEntryRowIdxBase
			// hierarchy.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SPictureEntryRow.SPictureEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SPictureEntryRow((global::ZenreTix.CRM.Rows.SPictureEntryRow.SPictureEntryRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a row built from null.
				return new global::ZenreTix.CRM.Rows.SPictureEntryRow(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SPictureFolderRows
    /// <summary>
	/// PrivateFactory for class SPictureFolderRows.
	/// </summary>
	[ClassFactory(typeof(SPictureFolderRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSPictureFolderRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Same three shapes as the other collection factories, with the two-argument form
			// tried first.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SPictureFolderRows.SPictureFolderRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SPictureFolderRows.SPictureFolderRowsIdx row = constructorArguments[0] as SPictureFolderRows.SPictureFolderRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return row.ToSPictureFolderRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is SPictureFolderRows.SPictureFolderRowsIdx)
			{
				return new SPictureFolderRows(constructorArguments[0] as SPictureFolderRows.SPictureFolderRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new SPictureFolderRows(null);
			}
			// Two arguments that fail either slot test end here unless no types were declared.
			return null;
		}
	}
	#endregion

	#region Record SPictureFolderRow
    /// <summary>
	/// PrivateFactory for class SPictureFolderRow.
	/// </summary>
	[ClassFactory(typeof(SPictureFolderRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSPictureFolderRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Example: types { typeof(SPictureFolderRowIdxBase) } with args { idx } gives new
			// SPictureFolderRow(idx); types { typeof(string) } fails and falls to the zero-type
			// test.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SPictureFolderRow.SPictureFolderRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SPictureFolderRow((global::ZenreTix.CRM.Rows.SPictureFolderRow.SPictureFolderRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.SPictureFolderRow(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SSentMessageRows
    /// <summary>
	/// PrivateFactory for class SSentMessageRows.
	/// </summary>
	[ClassFactory(typeof(SSentMessageRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSSentMessageRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The index must be an SSentMessageRowsIdx at run time; a value declared with that
			// type but holding null does not match.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SSentMessageRows.SSentMessageRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SSentMessageRows.SSentMessageRowsIdx row = constructorArguments[0] as SSentMessageRows.SSentMessageRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The conversion method on the index builds the collection, which leaves the
                    // construction choice with the index rather than this factory.
                    return row.ToSSentMessageRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is SSentMessageRows.SSentMessageRowsIdx)
			{
				// The as cast cannot yield null here because the is test above already matched.
				return new SSentMessageRows(constructorArguments[0] as SSentMessageRows.SSentMessageRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new SSentMessageRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SSentMessageRow
    /// <summary>
	/// PrivateFactory for class SSentMessageRow.
	/// </summary>
	[ClassFactory(typeof(SSentMessageRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSSentMessageRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matches on the declared type alone; a derived index type is accepted as well.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SSentMessageRow.SSentMessageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SSentMessageRow((global::ZenreTix.CRM.Rows.SSentMessageRow.SSentMessageRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.SSentMessageRow(null);
			}
			// Returned for any signature other than one index type or none.
			return null;
		}
	}
	#endregion

	#region Record SShipmentRows
    /// <summary>
	/// PrivateFactory for class SShipmentRows.
	/// </summary>
	[ClassFactory(typeof(SShipmentRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateSShipmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Example: args { idx, loader } with loader implementing ITableRowLoadHandlerFactory
			// return idx.ToSShipmentRows(loader).
			if (constructorArguments.Length == 2 && constructorArguments[0] is SShipmentRows.SShipmentRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					SShipmentRows.SShipmentRowsIdx row = constructorArguments[0] as SShipmentRows.SShipmentRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    return row.ToSShipmentRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is SShipmentRows.SShipmentRowsIdx)
			{
				// Reached with exactly one SShipmentRowsIdx value; no load-handler factory is
				// supplied on this path.
				return new SShipmentRows(constructorArguments[0] as SShipmentRows.SShipmentRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new SShipmentRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record SShipmentRow
    /// <summary>
	/// PrivateFactory for class SShipmentRow.
	/// </summary>
	[ClassFactory(typeof(SShipmentRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateSShipmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A declared type outside the SShipmentRowIdxBase hierarchy fails and, unless the
			// array is empty, leads to null.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.SShipmentRow.SShipmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.SShipmentRow((global::ZenreTix.CRM.Rows.SShipmentRow.SShipmentRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.SShipmentRow(null);
			}
			return null;
		}
	}
	#endregion

	#region Record StakeholderRoleRows
    /// <summary>
	/// PrivateFactory for class StakeholderRoleRows.
	/// </summary>
	[ClassFactory(typeof(StakeholderRoleRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateStakeholderRoleRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Same dispatch as the other collection factories: conversion with a load-handler
			// factory, direct construction from an index, or a null index.
			if (constructorArguments.Length == 2 && constructorArguments[0] is StakeholderRoleRows.StakeholderRoleRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					StakeholderRoleRows.StakeholderRoleRowsIdx row = constructorArguments[0] as StakeholderRoleRows.StakeholderRoleRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Both a real load-handler factory and null reach this call.
                    return row.ToStakeholderRoleRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is StakeholderRoleRows.StakeholderRoleRowsIdx)
			{
				return new StakeholderRoleRows(constructorArguments[0] as StakeholderRoleRows.StakeholderRoleRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// The empty form yields a collection built from null, matching the other
				// collection factories.
				return new StakeholderRoleRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record StakeholderRoleRow
    /// <summary>
	/// PrivateFactory for class StakeholderRoleRow.
	/// </summary>
	[ClassFactory(typeof(StakeholderRoleRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateStakeholderRoleRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Example: types { typeof(StakeholderRoleRowIdxBase) } with args { idx } gives new
			// StakeholderRoleRow(idx).
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.StakeholderRoleRow.StakeholderRoleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.StakeholderRoleRow((global::ZenreTix.CRM.Rows.StakeholderRoleRow.StakeholderRoleRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.StakeholderRoleRow(null);
			}
			return null;
		}
	}
	#endregion

	#region Record StakeholderRoleGroupLinkRows
    /// <summary>
	/// PrivateFactory for class StakeholderRoleGroupLinkRows.
	/// </summary>
	[ClassFactory(typeof(StakeholderRoleGroupLinkRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateStakeholderRoleGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Argument count comes from constructorArguments in the index branches but from
			// constructorArgumentTypes in the empty branch, so both arrays take part in the
			// decision.
			if (constructorArguments.Length == 2 && constructorArguments[0] is StakeholderRoleGroupLinkRows.StakeholderRoleGroupLinkRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					StakeholderRoleGroupLinkRows.StakeholderRoleGroupLinkRowsIdx row = constructorArguments[0] as StakeholderRoleGroupLinkRows.StakeholderRoleGroupLinkRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Builds the collection through the index's conversion method with the factory
                    // or null.
                    return row.ToStakeholderRoleGroupLinkRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is StakeholderRoleGroupLinkRows.StakeholderRoleGroupLinkRowsIdx)
			{
				// Direct construction path for a single index value.
				return new StakeholderRoleGroupLinkRows(constructorArguments[0] as StakeholderRoleGroupLinkRows.StakeholderRoleGroupLinkRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new StakeholderRoleGroupLinkRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record StakeholderRoleGroupLinkRow
    /// <summary>
	/// PrivateFactory for class StakeholderRoleGroupLinkRow.
	/// </summary>
	[ClassFactory(typeof(StakeholderRoleGroupLinkRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateStakeholderRoleGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Exactly one declared type, assignable to StakeholderRoleGroupLinkRowIdxBase, selects
			// the indexed constructor.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.StakeholderRoleGroupLinkRow.StakeholderRoleGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.StakeholderRoleGroupLinkRow((global::ZenreTix.CRM.Rows.StakeholderRoleGroupLinkRow.StakeholderRoleGroupLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new global::ZenreTix.CRM.Rows.StakeholderRoleGroupLinkRow(null);
			}
			// Any other declared shape returns null.
			return null;
		}
	}
	#endregion

	#region Record StakeholderRoleHeadingLinkRows
    /// <summary>
	/// PrivateFactory for class StakeholderRoleHeadingLinkRows.
	/// </summary>
	[ClassFactory(typeof(StakeholderRoleHeadingLinkRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateStakeholderRoleHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Example: args { null, loader } fail the is test, fail the one-argument length test,
			// and return null unless constructorArgumentTypes is empty.
			if (constructorArguments.Length == 2 && constructorArguments[0] is StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx row = constructorArguments[0] as StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // The index converts itself, taking the possibly null factory.
                    return row.ToStakeholderRoleHeadingLinkRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx)
			{
				// One index argument only; a second slot sends the call to the branch above.
				return new StakeholderRoleHeadingLinkRows(constructorArguments[0] as StakeholderRoleHeadingLinkRows.StakeholderRoleHeadingLinkRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new StakeholderRoleHeadingLinkRows(null);
			}
			return null;
		}
	}
	#endregion

	#region Record StakeholderRoleHeadingLinkRow
    /// <summary>
	/// PrivateFactory for class StakeholderRoleHeadingLinkRow.
	/// </summary>
	[ClassFactory(typeof(StakeholderRoleHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateStakeholderRoleHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A value declared as an index type is cast without a further runtime check.
			if (constructorArgumentTypes.Length == 1 && typeof(global::ZenreTix.CRM.Rows.StakeholderRoleHeadingLinkRow.StakeholderRoleHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new global::ZenreTix.CRM.Rows.StakeholderRoleHeadingLinkRow((global::ZenreTix.CRM.Rows.StakeholderRoleHeadingLinkRow.StakeholderRoleHeadingLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No declared types: row built from a null index.
				return new global::ZenreTix.CRM.Rows.StakeholderRoleHeadingLinkRow(null);
			}
			return null;
		}
	}
	#endregion

	#region Record StaticListRefRows
    /// <summary>
	/// PrivateFactory for class StaticListRefRows.
	/// </summary>
	[ClassFactory(typeof(StaticListRefRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateStaticListRefRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Last factory in the file, with the same shapes as the other collection factories.
			// Example: args { idx, null } return idx.ToStaticListRefRows(null).
			if (constructorArguments.Length == 2 && constructorArguments[0] is StaticListRefRows.StaticListRefRowsIdx)
			{
				if (constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null)
				{
					StaticListRefRows.StaticListRefRowsIdx row = constructorArguments[0] as StaticListRefRows.StaticListRefRowsIdx;
					ITableRowLoadHandlerFactory factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
                    // Delegates building the collection to the index object.
                    return row.ToStaticListRefRows(factory);
                }
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is StaticListRefRows.StaticListRefRowsIdx)
			{
				// Single index value goes straight to the StaticListRefRows constructor.
				return new StaticListRefRows(constructorArguments[0] as StaticListRefRows.StaticListRefRowsIdx);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array gives a collection constructed from null.
				return new StaticListRefRows(null);
			}
			// Any other signature is not handled and yields null.
			return null;
		}
	}
	#endregion

}
