using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is the base class for all idx based classes for the <b>Ejscript</b> table.
    /// To extend the functionality, please inherit this class instead.
    /// </summary>
	public partial class EjscriptRow
	{
	    /// <summary>
	    /// This is the base class for all idx based classes for the <b>Ejscript</b> table. <strong>Do not</strong> inherit from this class. Please inherit from <see cref="EjscriptRowIdx"/> instead.
    	///	<para>
    	///  This is a generated class. DO NOT modify this file!
    	/// </para>
    	/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public abstract class EjscriptRowIdxBase : IdxBase<EjscriptTableInfo>
	    {
	        public static implicit operator EjscriptRow(EjscriptRowIdxBase pThis)
	        {
	            return pThis.ToEjscriptRow();
	        }

	        public static implicit operator EjscriptRows(EjscriptRowIdxBase pThis)
	        {
	            return pThis.ToEjscriptRows();
	        }

            /// <summary>
            /// Default constructor, protected to prevent it being called.
            /// </summary>
            protected EjscriptRowIdxBase()
            : base(TablesInfo.GetEjscriptTableInfo())
            {}

            /// <summary>
            /// Gets the table info, must now use inherited <see cref="IdxBase{EjscriptTableInfo}.TableInfo"/> property.
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public EjscriptTableInfo EjscriptTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Get the first row from IdxBase using an asynchronous method, with no <see cref="ITableRowLoadHandler"/>.
            /// </summary>
            /// <returns>A loaded row or null.</returns>
        	public async Task<EjscriptRow> ToEjscriptRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // The null handler selects the overload that takes a single handler and not a
                // factory; without the cast the call would be ambiguous.
                return await ToEjscriptRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Get the first row from IdxBase using an asynchronous method, with <see cref="ITableRowLoadHandler"/> as an optional parameter.
            /// </summary>
            /// <param name="handler">The handler instance to use with each row loaded from the DB.</param>
        	/// <returns>A loaded row or null.</returns>
        	public async Task<EjscriptRow> ToEjscriptRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The idx is passed to the row constructor, which takes this idx's table info.
                // RowLoadAsync then fills the row from the idx's query. The row object is always
                // returned; whether it came back empty depends on RowLoadAsync.
                var row = (EjscriptRow)ClassFactory.Create(typeof(EjscriptRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Asynchronous method that gets a collection of rows from IdxBase, with no <see cref="ITableRowLoadHandlerFactory"/>.
            /// </summary>
            /// <returns>The collections of Ejscript rows.</returns>
            public async Task<EjscriptRows> ToEjscriptRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToEjscriptRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Asynchronous method that gets a collection of rows from IdxBase, with <see cref="ITableRowLoadHandlerFactory"/> as an optional parameter.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The handler factory instance to use with each row loaded from the DB.</param>
            /// <returns>The collection of Ejscript rows.</returns>
            public async Task<EjscriptRows> ToEjscriptRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is bound to this idx, so its query uses this idx's restriction.
                // When the factory is null, no handler is used per row.
                var rows = new EjscriptRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }



            /// <summary>
            /// Get the first row from IdxBase.
            /// </summary>
            /// <returns>A loaded row or null.</returns>
            public EjscriptRow ToEjscriptRow()
			{
				return ToEjscriptRow((ITableRowLoadHandler)null);
			}

			/// <summary>
			/// Get the first row from IdxBase.
			/// </summary>
			/// <param name="handler">The handler instance to use with each row loaded from the DB.</param>
			/// <returns>A loaded row or null.</returns>
			public EjscriptRow ToEjscriptRow(ITableRowLoadHandler handler)
			{
				// This is the synchronous form of ToEjscriptRowAsync. It creates the row and loads
				// it the same way.
				var row = (EjscriptRow)ClassFactory.Create(typeof(EjscriptRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Gets a collection of rows from IdxBase.
			/// </summary>
			/// <returns>The collections of Ejscript rows.</returns>
			public EjscriptRows ToEjscriptRows()
			{
				return ToEjscriptRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Gets a collection of rows from IdxBase.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The handler factory instance to use with each row loaded from the DB.</param>
			/// <returns>The collection of Ejscript rows.</returns>
			public EjscriptRows ToEjscriptRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// This is the synchronous form of ToEjscriptRowsAsync.
				var rows = new EjscriptRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
	    /// This is the idx class for the <b>Ejscript</b> table.
	    /// This class is based on column/index definitions from the definition file.
    	///	<para>
    	///  This is a generated class. DO NOT modify this file!
    	/// </para>
		///	<para>
		///  Each of the provided index classes can be used to retrieve a row but they are not
		///  rows. To get a Ejscript row by a generated idx class, call the
		///  idx class' ToEjscriptRow-method (or
		///  ToEjscriptRows-method).<br /><br />
		///
		///  To create a new Ejscript-row, use the static <see cref="EjscriptRow.CreateNew()"/> method.
		///	</para>
        ///
		///	<para>
		///     The idx classes in this partial file:
		///     <list type="bullet">
		///     <item>
		///   <see cref="IdxEjscriptId"/>
		///     </item>
		///     <item>
		///   <see cref="IdxUniqueIdentifier"/>
		///     </item>
		///	    </list>
		/// </para>
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EjscriptRowIdx : EjscriptRowIdxBase
        {
            /// <summary>
		    /// Default no-arguments constructor for <see cref="EjscriptRowIdx"/>, protected to prevent its usage.
		    /// </summary>
			protected EjscriptRowIdx() { }
		}
		/// <summary>
		/// Predefined idx class for the column EjscriptId in the class <see cref="EjscriptRow"/>.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxEjscriptId : EjscriptRowIdx
		{
			private int _ejscriptId;

			/// <summary>
			/// Default constructor for <see cref="IdxEjscriptId"/>.
			/// </summary>
			/// <param name="ejscriptId">The EjscriptId of the Ejscript to look for.</param>
			public IdxEjscriptId(int ejscriptId)
			{
				_ejscriptId = ejscriptId;
			}

		    /// <inheritdoc/>
		    public override void UpdateRow(TableRowBase baseRow)
		    {
		        ((EjscriptRow)baseRow)._currentEjscriptId = _ejscriptId;
		    }

			/// <inheritdoc/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Compares the key as a parameter, so the id is bound rather than put into the
					// SQL text.
					return TableInfo.EjscriptId.Equal(S.Parameter(_ejscriptId));
				}
			}
		}
		/// <summary>
		/// Predefined idx class for the column UniqueIdentifier in the class <see cref="EjscriptRow"/>.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxUniqueIdentifier : EjscriptRowIdx
		{
			private string _uniqueIdentifier;

			/// <summary>
			/// Default constructor for <see cref="IdxUniqueIdentifier"/>.
			/// </summary>
			/// <param name="uniqueIdentifier">The UniqueIdentifier of the Ejscript to look for.</param>
			public IdxUniqueIdentifier(string uniqueIdentifier)
			{
				_uniqueIdentifier = uniqueIdentifier;
			}

		    /// <inheritdoc/>
		    public override void UpdateRow(TableRowBase baseRow)
		    {
		        ((EjscriptRow)baseRow)._currentUniqueIdentifier = _uniqueIdentifier;
		    }

			/// <inheritdoc/>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// A null identifier is still passed on as a parameter to Equal; how that
					// compares depends on the SQL layer.
					return TableInfo.UniqueIdentifier.Equal(S.Parameter(_uniqueIdentifier));
				}
			}
		}
    }
}
