/*
 * Builds CRM row objects and row-collection objects for a reflective factory. Each class
 * implements IPrivateFactory for the one type named in its ClassFactory attribute, and its Create
 * method picks a constructor by inspecting the argument arrays it receives. The single-row
 * factories match on the declared argument types: they accept one argument whose type derives from
 * the row's nested IdxBase class, or no arguments at all. The collection factories match mostly on
 * the argument values: an index plus a load-handler factory or null goes through the index's
 * conversion method, an index alone goes to the constructor, and an empty types array yields an
 * instance built on a null index. Any other shape returns null. None of the classes has fields, so
 * one instance can serve any number of calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using ZenreTix.Factory;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Associates;
using ZenreTix.CRM.Services.Groups;
using ZenreTix.CRM.Services.Headings;
using ZenreTix.CRM.Services.Interactions;
using ZenreTix.CRM.Services.Misc;
using ZenreTix.ProjectMerge;
using ZenreTix.Tags;
using ZenreTix.CRM.Logic.RelationshipRole;
using ZenreTix.CRM.Logic.Rollback;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services.AddressBooks;
using ZenreTix.CRM.Dynamic;
using ZenreTix.CRM.Services.Misc.States;
using ZenreTix.CRM.Dynamic.LogicalEntities;
using ZenreTix.CRM.Services.Misc.SuperDIF;
using ZenreTix.CRM.Utilities;
using ZenreTix.CRM.Scripting;
using ZenreTix.CRM.Choices;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.ExternalData;
using ZenreTix.CRM.Services.Multicurrency;
using ZenreTix.CRM.Rules;
using ZenreTix.CRM.Save;
using ZenreTix.CRMR5.Database;
using ZenreTix.Shared.UniversalFlags.Models;
using ZenreTix.CRM.Core.Records;
using ZenreTix.CRM.Log;
using ZenreTix.CRM.Logic.Mail;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Scheduling;
using ZenreTix.CRM.Services.Logs;
using ZenreTix.CRM.Mail.Scheduling;
using ZenreTix.CRM.Services.Newsletters;
using ZenreTix.CRM.Columns;
using ZenreTix.CRM.Maintenance;
using ZenreTix.CRM.Services.Layouts;
using ZenreTix.CRM.Desktop.Shortcuts;
using ZenreTix.CRM.Behaviors;
using ZenreTix.DBManager.Migrate;
using ZenreTix.CRM.Log.Analytics;
using ZenreTix.CDIIntegration.Managers;
using ZenreTix.CRM.Status.Migration;
using ZenreTix.CRM.Transaction;
using ZenreTix.CRM.Logic.Serialization;
using ZenreTix.CRM.If;
using ZenreTix.CRM.DataWarehouse;
using ZenreTix.CRM.Rows.CRM11;
using ZenreTix.CRM.ExternalData.v2;
using ZenreTix.CRM.UWD.Logic;
using ZenreTix.CRM.Interactions;
using ZenreTix.CRM.Services.Notifications;
using ZenreTix.CD.DSL.UserDataFieldSerializer;
using ZenreTix.CD.DSL;
using ZenreTix.WelveVio;
using ZenreTix.CD.DSL.Elements;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// Factory for AssociateRow. The attribute names the type it builds, and
	/// ExcludeFromCodeCoverage keeps the class out of coverage figures.
	/// </summary>
	[ClassFactory(typeof(AssociateRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateRowFactory : IPrivateFactory
	{
		/// <summary>
		/// Implemented explicitly, so Create can only be called through an IPrivateFactory
		/// reference. The constructor is chosen from constructorArgumentTypes, not from the runtime
		/// types of the values, so the two arrays must agree slot by slot.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// IsAssignableFrom accepts AssociateRowIdxBase itself or any subclass, so a types
			// array holding a derived index type matches here. The cast then takes the value as
			// given. A null value passes through as a null index, and a value whose runtime type
			// is not an AssociateRowIdxBase makes the cast throw InvalidCastException.
			if( constructorArgumentTypes.Length == 1 && typeof( AssociateRow.AssociateRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AssociateRow( (AssociateRow.AssociateRowIdxBase)constructorArguments[0] );
			// An empty types array is a parameterless request, answered with a row built on a null
			// index. The values array is not read in this case.
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateRow( null );

			// Reached for every other shape, for example one argument of an unrelated type, or two
			// or more arguments. Null tells the caller that this factory has no matching
			// constructor.
			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AssociateGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateGroupLinkRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Unlike the single-row factories, the first two branches test the argument values rather
		/// than constructorArgumentTypes. The branches run in order, and because they test
		/// different lengths, at most one of them can match.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The is test is false for null, so slot 0 must hold a real index instance, while slot
			// 1 may hold a load-handler factory or be null. For example, [idx, null] takes this
			// branch, but [null, handlerFactory] does not and ends at the final return null.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AssociateGroupLinkRows.AssociateGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AssociateGroupLinkRows.AssociateGroupLinkRowsIdx __idx = constructorArguments[0] as AssociateGroupLinkRows.AssociateGroupLinkRowsIdx;
				// as yields null when slot 1 is null, so the conversion method then receives a
				// null handler factory. __idx cannot be null here because the is check above
				// already held.
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// In the two-argument form, the collection comes from the index's own conversion
				// method instead of a constructor, with the handler factory handed to it.
				return __idx.ToAssociateGroupLinkRows(__factory);
			}
			// A single index argument goes straight to the constructor, with no handler factory
			// involved. A single null value fails the is test and falls through.
			if( constructorArguments.Length == 1 && constructorArguments[0] is AssociateGroupLinkRows.AssociateGroupLinkRowsIdx )
				return new AssociateGroupLinkRows( constructorArguments[0] as AssociateGroupLinkRows.AssociateGroupLinkRowsIdx );
			// This test reads the types array, not the values, so it matches only an empty types
			// array. A one-element types array paired with a null value therefore ends at return
			// null.
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateGroupLinkRows( null );

			// Reached for unsupported shapes, such as a three-argument request or a second
			// argument of an unrelated type.
			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AssociateGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateGroupLinkRowFactory : IPrivateFactory
	{
		/// <summary>
		/// Follows the single-row pattern: one argument whose declared type derives from
		/// AssociateGroupLinkRowIdxBase, or no arguments at all.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// For example, types [AssociateGroupLinkRowIdxBase] with values [null] matches and
			// builds a row on a null index, because only the declared type is checked.
			if( constructorArgumentTypes.Length == 1 && typeof( AssociateGroupLinkRow.AssociateGroupLinkRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AssociateGroupLinkRow( (AssociateGroupLinkRow.AssociateGroupLinkRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateGroupLinkRow( null );

			// Any other argument count or type ends here.
			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AssociateHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateHeadingLinkRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Same three-step selection as the other collection factories, applied to
		/// AssociateHeadingLinkRows and its nested index class.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Both conditions on slot 1 matter. A handler factory or a null is accepted, but any
			// other object makes the whole branch fail. [idx, "text"] is not caught by the
			// one-argument branch either, because its length is 2, so it returns null.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AssociateHeadingLinkRows.AssociateHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AssociateHeadingLinkRows.AssociateHeadingLinkRowsIdx __idx = constructorArguments[0] as AssociateHeadingLinkRows.AssociateHeadingLinkRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The handler factory may be null at this point, as explained by the as conversion
				// above.
				return __idx.ToAssociateHeadingLinkRows(__factory);
			}
			// Here the as cast cannot yield null, because the is test on the same value has just
			// succeeded.
			if( constructorArguments.Length == 1 && constructorArguments[0] is AssociateHeadingLinkRows.AssociateHeadingLinkRowsIdx )
				return new AssociateHeadingLinkRows( constructorArguments[0] as AssociateHeadingLinkRows.AssociateHeadingLinkRowsIdx );
			// Empty types array: a collection on a null index.
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateHeadingLinkRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AssociateHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A subclass of AssociateHeadingLinkRowIdxBase declared in constructorArgumentTypes[0]
			// also matches. The row receives the value upcast to the base type.
			if( constructorArgumentTypes.Length == 1 && typeof( AssociateHeadingLinkRow.AssociateHeadingLinkRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AssociateHeadingLinkRow( (AssociateHeadingLinkRow.AssociateHeadingLinkRowIdxBase)constructorArguments[0] );
			// Checked only after the one-argument test, though the two tests cannot both be true.
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateHeadingLinkRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AssociateHistoryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateHistoryRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Selection for AssociateHistoryRows, following the same value-based tests as the other
		/// collection factories.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Length is read from constructorArguments, so a caller that supplies two values is
			// matched by this branch no matter what the types array says.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AssociateHistoryRows.AssociateHistoryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AssociateHistoryRows.AssociateHistoryRowsIdx __idx = constructorArguments[0] as AssociateHistoryRows.AssociateHistoryRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The index object chooses how the history collection is built from it and the
				// optional handler factory.
				return __idx.ToAssociateHistoryRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AssociateHistoryRows.AssociateHistoryRowsIdx )
				return new AssociateHistoryRows( constructorArguments[0] as AssociateHistoryRows.AssociateHistoryRowsIdx );
			// A call with no declared types and no values lands here and gets an instance built on
			// a null index.
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateHistoryRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AssociateHistoryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAssociateHistoryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matches when exactly one declared type is compatible with
			// AssociateHistoryRowIdxBase. The value is then cast, and the cast throws if it
			// disagrees with the declared type.
			if( constructorArgumentTypes.Length == 1 && typeof( AssociateHistoryRow.AssociateHistoryRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AssociateHistoryRow( (AssociateHistoryRow.AssociateHistoryRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AssociateHistoryRow( null );

			// Null, for example for a types array of length two.
			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAttachmentRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// Selection for AttachmentRows, in the same order as the other collection factories: index
		/// with handler factory, then index alone, then nothing.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// For example, [AttachmentRowsIdx, null] goes to the conversion method with a null
			// handler factory, while [AttachmentRowsIdx] with no second slot is handled by the
			// next branch.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AttachmentRows.AttachmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AttachmentRows.AttachmentRowsIdx __idx = constructorArguments[0] as AttachmentRows.AttachmentRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAttachmentRows(__factory);
			}
			// The constructor path never sees a handler factory. Only the two-argument form passes
			// one on.
			if( constructorArguments.Length == 1 && constructorArguments[0] is AttachmentRows.AttachmentRowsIdx )
				return new AttachmentRows( constructorArguments[0] as AttachmentRows.AttachmentRowsIdx );
			// The types array is read here. With one null value, its length is 1, so this test
			// fails.
			if( constructorArgumentTypes.Length == 0 )
				return new AttachmentRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAttachmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Single-argument form for AttachmentRow, keyed on the declared type derived from
			// AttachmentRowIdxBase.
			if( constructorArgumentTypes.Length == 1 && typeof( AttachmentRow.AttachmentRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AttachmentRow( (AttachmentRow.AttachmentRowIdxBase)constructorArguments[0] );
			// No declared types: a row built on a null index.
			if( constructorArgumentTypes.Length == 0 )
				return new AttachmentRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AttachmentLocationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAttachmentLocationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The same value-based match, applied to AttachmentLocationRows and its index class.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AttachmentLocationRows.AttachmentLocationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AttachmentLocationRows.AttachmentLocationRowsIdx __idx = constructorArguments[0] as AttachmentLocationRows.AttachmentLocationRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// Returns whatever the conversion method returns, without further checks.
				return __idx.ToAttachmentLocationRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AttachmentLocationRows.AttachmentLocationRowsIdx )
				return new AttachmentLocationRows( constructorArguments[0] as AttachmentLocationRows.AttachmentLocationRowsIdx );
			// Fallback for a parameterless request.
			if( constructorArgumentTypes.Length == 0 )
				return new AttachmentLocationRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AttachmentLocationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAttachmentLocationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AttachmentLocationRow. A value of a sibling type that does
			// not derive from AttachmentLocationRowIdxBase makes the cast throw.
			if( constructorArgumentTypes.Length == 1 && typeof( AttachmentLocationRow.AttachmentLocationRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AttachmentLocationRow( (AttachmentLocationRow.AttachmentLocationRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AttachmentLocationRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceConfigRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceConfigRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// AudienceConfigRows follows the same value-based pattern. A null index value never
			// reaches either of the first two branches.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AudienceConfigRows.AudienceConfigRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AudienceConfigRows.AudienceConfigRowsIdx __idx = constructorArguments[0] as AudienceConfigRows.AudienceConfigRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The index and the optional handler factory both go to the conversion method.
				return __idx.ToAudienceConfigRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AudienceConfigRows.AudienceConfigRowsIdx )
				return new AudienceConfigRows( constructorArguments[0] as AudienceConfigRows.AudienceConfigRowsIdx );
			// An empty types array yields an instance built on a null index.
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceConfigRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceConfigRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceConfigRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AudienceConfigRow, allowing subclasses of
			// AudienceConfigRowIdxBase.
			if( constructorArgumentTypes.Length == 1 && typeof( AudienceConfigRow.AudienceConfigRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AudienceConfigRow( (AudienceConfigRow.AudienceConfigRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceConfigRow( null );

			// Unsupported signature.
			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceLayoutRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceLayoutRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Value-based match for AudienceLayoutRows. The is checks make sure the as casts below
			// do not drop a non-null index.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AudienceLayoutRows.AudienceLayoutRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AudienceLayoutRows.AudienceLayoutRowsIdx __idx = constructorArguments[0] as AudienceLayoutRows.AudienceLayoutRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAudienceLayoutRows(__factory);
			}
			// A one-value call whose value is not an AudienceLayoutRowsIdx continues to the types
			// test and then returns null.
			if( constructorArguments.Length == 1 && constructorArguments[0] is AudienceLayoutRows.AudienceLayoutRowsIdx )
				return new AudienceLayoutRows( constructorArguments[0] as AudienceLayoutRows.AudienceLayoutRowsIdx );
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceLayoutRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceLayoutRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceLayoutRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AudienceLayoutRow. The values array is read only after this
			// test passes.
			if( constructorArgumentTypes.Length == 1 && typeof( AudienceLayoutRow.AudienceLayoutRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AudienceLayoutRow( (AudienceLayoutRow.AudienceLayoutRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceLayoutRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceLayoutLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceLayoutLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// AudienceLayoutLinkRows uses the same ordered checks. Two values with a valid index
			// take the conversion path.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AudienceLayoutLinkRows.AudienceLayoutLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AudienceLayoutLinkRows.AudienceLayoutLinkRowsIdx __idx = constructorArguments[0] as AudienceLayoutLinkRows.AudienceLayoutLinkRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAudienceLayoutLinkRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AudienceLayoutLinkRows.AudienceLayoutLinkRowsIdx )
				return new AudienceLayoutLinkRows( constructorArguments[0] as AudienceLayoutLinkRows.AudienceLayoutLinkRowsIdx );
			// A collection on a null index when no argument types are given.
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceLayoutLinkRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceLayoutLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceLayoutLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// For AudienceLayoutLinkRow, types [AudienceLayoutLinkRowIdxBase] with a matching
			// value builds a row on that index.
			if( constructorArgumentTypes.Length == 1 && typeof( AudienceLayoutLinkRow.AudienceLayoutLinkRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AudienceLayoutLinkRow( (AudienceLayoutLinkRow.AudienceLayoutLinkRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceLayoutLinkRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceVisibilityRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceVisibilityRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The same value-based match for AudienceVisibilityRows. Slot 1 must be a handler
			// factory or null.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AudienceVisibilityRows.AudienceVisibilityRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AudienceVisibilityRows.AudienceVisibilityRowsIdx __idx = constructorArguments[0] as AudienceVisibilityRows.AudienceVisibilityRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAudienceVisibilityRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AudienceVisibilityRows.AudienceVisibilityRowsIdx )
				return new AudienceVisibilityRows( constructorArguments[0] as AudienceVisibilityRows.AudienceVisibilityRowsIdx );
			// As in the other collection factories, this last test reads the types array, not the
			// values.
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceVisibilityRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AudienceVisibilityRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAudienceVisibilityRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AudienceVisibilityRow, allowing subclasses of the IdxBase
			// class.
			if( constructorArgumentTypes.Length == 1 && typeof( AudienceVisibilityRow.AudienceVisibilityRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AudienceVisibilityRow( (AudienceVisibilityRow.AudienceVisibilityRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AudienceVisibilityRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AutomatedCategoryUpdateRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAutomatedCategoryUpdateRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// AutomatedCategoryUpdateRows follows the same sequence. A two-value call with a valid
			// index is handed to the index's conversion method.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AutomatedCategoryUpdateRows.AutomatedCategoryUpdateRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AutomatedCategoryUpdateRows.AutomatedCategoryUpdateRowsIdx __idx = constructorArguments[0] as AutomatedCategoryUpdateRows.AutomatedCategoryUpdateRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAutomatedCategoryUpdateRows(__factory);
			}
			// The constructor path is for a single index value with no handler factory.
			if( constructorArguments.Length == 1 && constructorArguments[0] is AutomatedCategoryUpdateRows.AutomatedCategoryUpdateRowsIdx )
				return new AutomatedCategoryUpdateRows( constructorArguments[0] as AutomatedCategoryUpdateRows.AutomatedCategoryUpdateRowsIdx );
			if( constructorArgumentTypes.Length == 0 )
				return new AutomatedCategoryUpdateRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AutomatedCategoryUpdateRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAutomatedCategoryUpdateRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AutomatedCategoryUpdateRow. A null value with a matching
			// declared type gives a row on a null index.
			if( constructorArgumentTypes.Length == 1 && typeof( AutomatedCategoryUpdateRow.AutomatedCategoryUpdateRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AutomatedCategoryUpdateRow( (AutomatedCategoryUpdateRow.AutomatedCategoryUpdateRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AutomatedCategoryUpdateRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AutosaveRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAutosaveRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// AutosaveRows uses the same ordered value checks. For example, [AutosaveRowsIdx,
			// handlerFactory] goes to ToAutosaveRows.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AutosaveRows.AutosaveRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AutosaveRows.AutosaveRowsIdx __idx = constructorArguments[0] as AutosaveRows.AutosaveRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAutosaveRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AutosaveRows.AutosaveRowsIdx )
				return new AutosaveRows( constructorArguments[0] as AutosaveRows.AutosaveRowsIdx );
			// An empty types array yields a collection on a null index.
			if( constructorArgumentTypes.Length == 0 )
				return new AutosaveRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AutosaveRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAutosaveRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AutosaveRow against AutosaveRowIdxBase.
			if( constructorArgumentTypes.Length == 1 && typeof( AutosaveRow.AutosaveRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AutosaveRow( (AutosaveRow.AutosaveRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AutosaveRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AvailableFontsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateAvailableFontsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// AvailableFontsRows follows the same value-based pattern, with the two-argument
			// conversion path tried first.
			if( constructorArguments.Length == 2 && constructorArguments[0] is AvailableFontsRows.AvailableFontsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				AvailableFontsRows.AvailableFontsRowsIdx __idx = constructorArguments[0] as AvailableFontsRows.AvailableFontsRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToAvailableFontsRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is AvailableFontsRows.AvailableFontsRowsIdx )
				return new AvailableFontsRows( constructorArguments[0] as AvailableFontsRows.AvailableFontsRowsIdx );
			// Parameterless fallback, keyed on the types array.
			if( constructorArgumentTypes.Length == 0 )
				return new AvailableFontsRows( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(AvailableFontsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateAvailableFontsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Declared-type match for AvailableFontsRow. A mismatching value makes the cast throw
			// rather than return null.
			if( constructorArgumentTypes.Length == 1 && typeof( AvailableFontsRow.AvailableFontsRowIdxBase ).IsAssignableFrom( constructorArgumentTypes[0] ) )
				return new AvailableFontsRow( (AvailableFontsRow.AvailableFontsRowIdxBase)constructorArguments[0] );
			if( constructorArgumentTypes.Length == 0 )
				return new AvailableFontsRow( null );

			return null;
		}
	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(BaseTZLocationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBaseTZLocationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// BaseTZLocationRows uses the same ordered checks: index with a handler factory or
			// null, then index alone.
			if( constructorArguments.Length == 2 && constructorArguments[0] is BaseTZLocationRows.BaseTZLocationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null) )
			{
				BaseTZLocationRows.BaseTZLocationRowsIdx __idx = constructorArguments[0] as BaseTZLocationRows.BaseTZLocationRowsIdx;
				ITableRowLoadHandlerFactory __factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return __idx.ToBaseTZLocationRows(__factory);
			}
			if( constructorArguments.Length == 1 && constructorArguments[0] is BaseTZLocationRows.BaseTZLocationRowsIdx )
				return new BaseTZLocationRows( constructorArguments[0] as BaseTZLocationRows.BaseTZLocationRowsIdx );
			// An empty types array gives an instance built on a null index.
			if( constructorArgumentTypes.Length == 0 )
				return new BaseTZLocationRows( null );

			// Any remaining shape yields null, as in every factory here.
			return null;
		}
	}
}
