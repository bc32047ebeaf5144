#pragma warning disable 1591


namespace ZenreTix.CRM.Rows.PrivateFactory
{

	/// <summary>
	/// Creates instances of type ShipmentTypeReservationRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(ShipmentTypeReservationRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateShipmentTypeReservationRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		/// <summary>
		/// Create is implemented explicitly, so only an IPrivateFactory reference can reach it. The
		/// factory keeps no state between calls, and the new row goes straight to the caller, which
		/// owns it from then on.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The check runs on the declared types, not the values. IsAssignableFrom accepts
			// ShipmentTypeReservationRowIdxBase itself or any class derived from it, so types {a
			// subclass of it} picks this branch while types {string} falls through. A null entry
			// in the types array makes IsAssignableFrom return false.
			if (constructorArgumentTypes.Length == 1 && typeof(ShipmentTypeReservationRow.ShipmentTypeReservationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The explicit cast throws InvalidCastException if the value's runtime type is not
				// an IdxBase, rather than yielding null. A null value casts to null and reaches
				// the constructor as null.
				return new ShipmentTypeReservationRow((ShipmentTypeReservationRow.ShipmentTypeReservationRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// With no declared argument types the row is still built, with null as its
				// IdxBase, so an empty argument list yields a row rather than a failure.
				return new ShipmentTypeReservationRow(null);
			}
			// Any other shape ends here with null instead of an exception, for example two
			// argument types, or one type not derived from the IdxBase class.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SLinkRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SLinkRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSLinkRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		/// <summary>
		/// Collection factories work differently from the single-row ones. The first two branches
		/// inspect the argument values themselves, and only the empty case looks at the declared
		/// types.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Two values are accepted when the first is an SLinkRowsIdx and the second is an
			// ITableRowLoadHandlerFactory or null. Because `is` is false for null, a null first
			// value never matches. For example, {idx, null} matches, while {idx, "x"} does not,
			// and since its length is 2 it also misses every later branch and returns null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SLinkRows.SLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// This `as` cast cannot produce null, because the is-check above already proved
				// the first value's type.
				var idx = constructorArguments[0] as SLinkRows.SLinkRowsIdx;
				// When the second value was null, this yields null, and that null is forwarded to
				// ToSLinkRows as the handler factory.
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The collection comes from the Idx object's own conversion method rather than a
				// constructor, so the result is whatever ToSLinkRows returns for this Idx and
				// handler factory.
				return idx.ToSLinkRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SLinkRows.SLinkRowsIdx)
			{
				// A single value builds the collection through the constructor, with no handler
				// factory involved. A lone null fails the is-check and is not treated like an
				// empty call.
				return new SLinkRows(constructorArguments[0] as SLinkRows.SLinkRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// This case tests constructorArgumentTypes, not constructorArguments. So values
				// {null} with types {SLinkRowsIdx} matches no branch and returns null below.
				return new SLinkRows(null);
			}
			// Reached for three or more values, a wrongly typed first or second value, or a null
			// single value.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SLinkRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SLinkRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSLinkRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		/// <summary>
		/// Same contract as the other single-row factories: the types decide the branch, and the
		/// values are only cast.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Types {SLinkRowIdxBase} and types {a subclass of it} both pick this branch. Types
			// {object} does not, even if the value passed is an SLinkRowIdxBase.
			if (constructorArgumentTypes.Length == 1 && typeof(SLinkRow.SLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The value is cast to the IdxBase type that the check approved, and a null value
				// reaches the constructor as null.
				return new SLinkRow((SLinkRow.SLinkRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// No declared argument types means the row is built from a null IdxBase.
				return new SLinkRow(null);
			}
			// Reached for one non-matching type or for two or more types.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SLinkCustomerRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SLinkCustomerRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSLinkCustomerRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The second value must be present, as an ITableRowLoadHandlerFactory or null. An
			// array holding just the Idx skips this branch and goes to the constructor path below.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SLinkCustomerRows.SLinkCustomerRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SLinkCustomerRows.SLinkCustomerRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// ToSLinkCustomerRows receives the handler factory, possibly null, and its result
				// is returned unchanged.
				return idx.ToSLinkCustomerRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SLinkCustomerRows.SLinkCustomerRowsIdx)
			{
				// The is-check above guarantees this `as` cast yields a non-null
				// SLinkCustomerRowsIdx.
				return new SLinkCustomerRows(constructorArguments[0] as SLinkCustomerRows.SLinkCustomerRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// Only the declared types are counted here, so an empty types array gives a
				// collection built from a null Idx.
				return new SLinkCustomerRows(null);
			}
			// Two values whose first is not an SLinkCustomerRowsIdx end here, as does a single
			// value of any other type.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SLinkCustomerRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SLinkCustomerRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSLinkCustomerRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The declared type must be SLinkCustomerRowIdxBase or derive from it. Two declared
			// types never match, even if the first one would.
			if (constructorArgumentTypes.Length == 1 && typeof(SLinkCustomerRow.SLinkCustomerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A null value passes the cast and is handed to the constructor as a null IdxBase.
				return new SLinkCustomerRow((SLinkCustomerRow.SLinkCustomerRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array yields a row with a null IdxBase.
				return new SLinkCustomerRow(null);
			}
			// Null signals that no branch matched; no exception is raised for a mismatched shape.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SLinkCustomerStaticalRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SLinkCustomerStaticalRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSLinkCustomerStaticalRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The branches test lengths 2, 1 and 0, which exclude one another. Their order
			// therefore matters only in that the last one reads the types array while the first
			// two read the values.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SLinkCustomerStaticalRows.SLinkCustomerStaticalRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SLinkCustomerStaticalRows.SLinkCustomerStaticalRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The Idx object's conversion method builds the result, with the handler factory
				// or null passed straight through.
				return idx.ToSLinkCustomerStaticalRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SLinkCustomerStaticalRows.SLinkCustomerStaticalRowsIdx)
			{
				// Without a handler factory the constructor is used directly with the Idx value.
				return new SLinkCustomerStaticalRows(constructorArguments[0] as SLinkCustomerStaticalRows.SLinkCustomerStaticalRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array gives a collection built from a null Idx.
				return new SLinkCustomerStaticalRows(null);
			}
			// For example, {staticalIdx, 42} has length 2, but 42 is neither a handler factory nor
			// null, so it falls through every branch to here.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SLinkCustomerStaticalRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SLinkCustomerStaticalRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSLinkCustomerStaticalRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// IsAssignableFrom is called on the IdxBase type with the declared type as its
			// argument. So a declared subclass matches, but a declared base class of IdxBase does
			// not.
			if (constructorArgumentTypes.Length == 1 && typeof(SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The cast throws InvalidCastException when the value does not match the declared
				// type.
				return new SLinkCustomerStaticalRow((SLinkCustomerStaticalRow.SLinkCustomerStaticalRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// With no declared types, the row is built from a null IdxBase.
				return new SLinkCustomerStaticalRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The shape {SListRowsIdx, handler-or-null} routes to the conversion method. For
			// example, {idx, handlerFactory} and {idx, null} both enter here.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SListRows.SListRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SListRows.SListRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The handler factory, null or not, is passed on and the conversion result is
				// returned as is.
				return idx.ToSListRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SListRows.SListRowsIdx)
			{
				// With one value, the constructor gets the Idx and no handler factory.
				return new SListRows(constructorArguments[0] as SListRows.SListRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// The empty case reads the types array, so a call declaring no types gets a
				// collection from a null Idx.
				return new SListRows(null);
			}
			// Any unmatched shape returns null.
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matching uses the declared types, so a derived IdxBase type declared by the caller
			// is also accepted.
			if (constructorArgumentTypes.Length == 1 && typeof(SListRow.SListRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A null value casts to null and becomes the row's IdxBase.
				return new SListRow((SListRow.SListRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// A row with a null IdxBase comes back for an empty types array.
				return new SListRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListCustomerRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListCustomerRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListCustomerRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The first value must already be an SListCustomerRowsIdx at runtime. A declared type
			// alone does not count, because the check reads the value.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SListCustomerRows.SListCustomerRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SListCustomerRows.SListCustomerRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The result is whatever ToSListCustomerRows returns for this Idx and handler
				// factory.
				return idx.ToSListCustomerRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SListCustomerRows.SListCustomerRowsIdx)
			{
				// Here the constructor receives the Idx directly, with no handler factory.
				return new SListCustomerRows(constructorArguments[0] as SListCustomerRows.SListCustomerRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// The types array decides this case, giving a collection from a null Idx.
				return new SListCustomerRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListCustomerRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListCustomerRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListCustomerRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// One declared type assignable to SListCustomerRowIdxBase selects the Idx-based
			// constructor.
			if (constructorArgumentTypes.Length == 1 && typeof(SListCustomerRow.SListCustomerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The explicit cast throws on a mismatched value instead of returning null.
				return new SListCustomerRow((SListCustomerRow.SListCustomerRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a row with a null IdxBase.
				return new SListCustomerRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListElementRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListElementRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListElementRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A null first value fails this `is` test, so {null, handlerFactory} has length 2 but
			// matches nothing and returns null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SListElementRows.SListElementRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SListElementRows.SListElementRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// ToSListElementRows builds the collection from the Idx object and the handler
				// factory or null.
				return idx.ToSListElementRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SListElementRows.SListElementRowsIdx)
			{
				// A single typed Idx value goes to the constructor.
				return new SListElementRows(constructorArguments[0] as SListElementRows.SListElementRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// The empty check reads the declared types, and the collection is built from a
				// null Idx.
				return new SListElementRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListElementRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListElementRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListElementRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Only a single declared type that is SListElementRowIdxBase or derives from it is
			// accepted.
			if (constructorArgumentTypes.Length == 1 && typeof(SListElementRow.SListElementRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A null value reaches the constructor as a null IdxBase.
				return new SListElementRow((SListElementRow.SListElementRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a row with a null IdxBase.
				return new SListElementRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListShipmentRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListShipmentRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListShipmentRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The second value is optional in content but not in position: it must be present as a
			// handler factory or null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SListShipmentRows.SListShipmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SListShipmentRows.SListShipmentRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The handler factory, possibly null, goes to ToSListShipmentRows, and its result
				// is returned.
				return idx.ToSListShipmentRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SListShipmentRows.SListShipmentRowsIdx)
			{
				// A lone SListShipmentRowsIdx builds through the constructor.
				return new SListShipmentRows(constructorArguments[0] as SListShipmentRows.SListShipmentRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array yields a collection from a null Idx.
				return new SListShipmentRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SListShipmentRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SListShipmentRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSListShipmentRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Types {SListShipmentRowIdxBase or a subclass} pick the Idx constructor. Anything
			// else with one type returns null.
			if (constructorArgumentTypes.Length == 1 && typeof(SListShipmentRow.SListShipmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The value is cast to the approved IdxBase type, and a null value stays null.
				return new SListShipmentRow((SListShipmentRow.SListShipmentRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SListShipmentRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SMessageRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SMessageRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSMessageRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This branch requires both an SMessageRowsIdx value and an acceptable second value.
			// {idx} alone is left to the next branch.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SMessageRows.SMessageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SMessageRows.SMessageRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The conversion method receives the handler factory unchanged, including null.
				return idx.ToSMessageRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SMessageRows.SMessageRowsIdx)
			{
				// With one value the constructor is used, and no handler factory is supplied.
				return new SMessageRows(constructorArguments[0] as SMessageRows.SMessageRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// The empty case reads the declared types, not the values.
				return new SMessageRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SMessageRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SMessageRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSMessageRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A declared subclass of SMessageRowIdxBase is accepted as well as the base itself.
			if (constructorArgumentTypes.Length == 1 && typeof(SMessageRow.SMessageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A mismatched value throws InvalidCastException from this cast.
				return new SMessageRow((SMessageRow.SMessageRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a row with a null IdxBase.
				return new SMessageRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SMessageblockRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SMessageblockRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSMessageblockRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// As in the other collection factories, {idx, null} is accepted and {null,
			// handlerFactory} is not.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SMessageblockRows.SMessageblockRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SMessageblockRows.SMessageblockRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// ToSMessageblockRows produces the returned collection from the Idx object and the
				// handler factory.
				return idx.ToSMessageblockRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SMessageblockRows.SMessageblockRowsIdx)
			{
				// The constructor path is taken only when exactly one value is given and it is an
				// SMessageblockRowsIdx.
				return new SMessageblockRows(constructorArguments[0] as SMessageblockRows.SMessageblockRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SMessageblockRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SMessageblockRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SMessageblockRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSMessageblockRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// One declared type assignable to SMessageblockRowIdxBase selects this branch.
			if (constructorArgumentTypes.Length == 1 && typeof(SMessageblockRow.SMessageblockRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A null value reaches the constructor as a null IdxBase.
				return new SMessageblockRow((SMessageblockRow.SMessageblockRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SMessageblockRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SmsRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SmsRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSmsRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// {smsIdx, handlerFactory} enters here, while {smsIdx, smsIdx} does not, since the
			// second value is neither a handler factory nor null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SmsRows.SmsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SmsRows.SmsRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The result of ToSmsRows is returned as is.
				return idx.ToSmsRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SmsRows.SmsRowsIdx)
			{
				// A single SmsRowsIdx builds through the constructor.
				return new SmsRows(constructorArguments[0] as SmsRows.SmsRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array gives a collection from a null Idx.
				return new SmsRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SmsRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SmsRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSmsRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matching uses the declared type and accepts SmsRowIdxBase or any class derived from
			// it.
			if (constructorArgumentTypes.Length == 1 && typeof(SmsRow.SmsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The explicit cast throws on a value of another type, and null passes through.
				return new SmsRow((SmsRow.SmsRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SmsRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SmsHysteriaRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SmsHysteriaRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSmsHysteriaRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The value checks mean a declared type is not enough: the first value itself must be
			// an SmsHysteriaRowsIdx.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SmsHysteriaRows.SmsHysteriaRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SmsHysteriaRows.SmsHysteriaRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// ToSmsHysteriaRows receives the handler factory, or null, and builds the returned
				// collection.
				return idx.ToSmsHysteriaRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SmsHysteriaRows.SmsHysteriaRowsIdx)
			{
				// One typed value goes straight to the constructor.
				return new SmsHysteriaRows(constructorArguments[0] as SmsHysteriaRows.SmsHysteriaRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SmsHysteriaRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SmsHysteriaRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SmsHysteriaRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSmsHysteriaRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A single declared type assignable to SmsHysteriaRowIdxBase picks the Idx
			// constructor.
			if (constructorArgumentTypes.Length == 1 && typeof(SmsHysteriaRow.SmsHysteriaRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A null value becomes a null IdxBase on the new row.
				return new SmsHysteriaRow((SmsHysteriaRow.SmsHysteriaRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SmsHysteriaRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SnapshotRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SnapshotRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSnapshotRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Two values are needed here: the SnapshotRowsIdx first, then a handler factory or
			// null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SnapshotRows.SnapshotRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SnapshotRows.SnapshotRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// The returned collection is the one ToSnapshotRows builds.
				return idx.ToSnapshotRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SnapshotRows.SnapshotRowsIdx)
			{
				// With one value the constructor is called directly.
				return new SnapshotRows(constructorArguments[0] as SnapshotRows.SnapshotRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// The empty case reads the types array, so a call declaring no types gets a
				// collection from a null Idx.
				return new SnapshotRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SnapshotRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SnapshotRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSnapshotRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// One declared type that is SnapshotRowIdxBase or derives from it selects this branch.
			if (constructorArgumentTypes.Length == 1 && typeof(SnapshotRow.SnapshotRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The cast throws on a mismatched value, and null is passed on.
				return new SnapshotRow((SnapshotRow.SnapshotRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SnapshotRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SoapAccessRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SoapAccessRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSoapAccessRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// {idx, null} and {idx, handlerFactory} both enter here. A wrong second value sends a
			// two-element call to null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SoapAccessRows.SoapAccessRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SoapAccessRows.SoapAccessRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// ToSoapAccessRows receives the handler factory unchanged.
				return idx.ToSoapAccessRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SoapAccessRows.SoapAccessRowsIdx)
			{
				// A lone SoapAccessRowsIdx builds through the constructor.
				return new SoapAccessRows(constructorArguments[0] as SoapAccessRows.SoapAccessRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SoapAccessRows(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SoapAccessRow.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SoapAccessRow))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSoapAccessRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A declared subclass of SoapAccessRowIdxBase is accepted too.
			if (constructorArgumentTypes.Length == 1 && typeof(SoapAccessRow.SoapAccessRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// A null value reaches the constructor as a null IdxBase.
				return new SoapAccessRow((SoapAccessRow.SoapAccessRowIdxBase)constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				return new SoapAccessRow(null);
			}
			return null;
		}
	}


	/// <summary>
	/// Creates instances of type SORLabelLayoutRows.
	/// </summary>
	[ZenreTix.Factory.ClassFactoryAttribute(typeof(SORLabelLayoutRows))]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PrivateSORLabelLayoutRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Objects created by plugins wont be disposed")]
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The checks match the other collection factories: the first value must be an
			// SORLabelLayoutRowsIdx, and the second a handler factory or null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is SORLabelLayoutRows.SORLabelLayoutRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				var idx = constructorArguments[0] as SORLabelLayoutRows.SORLabelLayoutRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				// ToSORLabelLayoutRows builds the returned collection from the Idx object and the
				// handler factory.
				return idx.ToSORLabelLayoutRows(factory);
			}
			else if (constructorArguments.Length == 1 && constructorArguments[0] is SORLabelLayoutRows.SORLabelLayoutRowsIdx)
			{
				// One typed value goes to the constructor, with no handler factory.
				return new SORLabelLayoutRows(constructorArguments[0] as SORLabelLayoutRows.SORLabelLayoutRowsIdx);
			}
			else if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a collection built from a null Idx.
				return new SORLabelLayoutRows(null);
			}
			// Any other shape of values or types ends with null.
			return null;
		}
	}

}
#pragma warning restore 1591
