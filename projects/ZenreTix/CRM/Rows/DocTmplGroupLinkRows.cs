namespace ZenreTix.CRM.Rows {

    using System;
    using ZenreTix.Data.SQL;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;

    

    /// <summary>
    /// Class used to fetch, hold and save DocTmplGroupLinkRow entities.
    /// </summary>
    /// <remarks>
    /// _idx in this class Can be null. Consider this when you modify the class.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocTmplGroupLinkRows : TableRowsBase{

        #region Constructors, helpers, factory methods, etc

        /// <summary>
        /// The index may be null; CreateChild checks for that before copying index fields into new
        /// rows.
        /// </summary>
        internal DocTmplGroupLinkRows(DocTmplGroupLinkRow.DocTmplGroupLinkRowIdxBase idx) : base(idx){}


        /// <summary>
        /// Calls the delegate method on each Row contained in the Rows
        /// </summary>
        /// <param name="whatToDo"> The delegate method. </param>
        /// <example> doctmplgrouplinkrows.Foreach( delegate( DocTmplGroupLinkRow row ){
        ///	Console.WriteLine(row.ToString());
        ///	} );
        /// </example>
        public void ForEach(Action<DocTmplGroupLinkRow> whatToDo){
            foreach (DocTmplGroupLinkRow row in this._innerList) {
                whatToDo(row);
            }
        }


        /// <summary>Finds the first DocTmplGroupLinkRow that matches the condition.</summary>
        /// <returns>Returns the first DocTmplGroupLinkRow that matches the condition or null if no match is found.</returns>
        public DocTmplGroupLinkRow Find(Predicate<DocTmplGroupLinkRow> condition){
			foreach (DocTmplGroupLinkRow row in this._innerList) {
				if (condition(row)) {
					return row;
				}
			}
			return null;			
		}


		/// <summary>
		/// Finds all DocTmplGroupLinkRow that match the condition and return them as a DocTmplGroupLinkRows object.
		/// </summary>
		/// <returns>Returns all DocTmplGroupLinkRow that matches the condition. Returns an empty DocTmplGroupLinkRows if no match is found.</returns>
		public DocTmplGroupLinkRows FindAll(Predicate<DocTmplGroupLinkRow> condition){
			// The result comes from CreateNew, not this constructor, so it carries no index; rows
			// added later to the matches get no key values copied in.
			DocTmplGroupLinkRows matches = CreateNew();
			foreach (DocTmplGroupLinkRow row in this._innerList) {
				if (condition(row)) {
					// The same row objects are shared with this collection, so changing a match
					// also changes the row held here.
					matches.Add(row);
				}
			}
			return matches;
		}


		/// <summary>
		/// Creates a new empty DocTmplGroupLinkRows object.
		/// </summary>
		public new static DocTmplGroupLinkRows CreateNew(){
			// Created through the class factory, so the actual type may be a registered subclass;
			// the cast fails if the factory returns something else.
			return (DocTmplGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(DocTmplGroupLinkRows));
		}


		#endregion




		#region Search/fill methods

		/// <summary>
		/// Get all DocTmplGroupLinkRows that match the query object specified. All restrictions will be taken into account.
		/// </summary>
		/// <remarks>
		/// You create the CustomSearch object with the following syntax: SomeRows = DocTmplGroupLinkRows.GetFromCustomSearch( new DocTmplGroupLinkRows.CustomSearch() );
		/// </remarks>
		public async static Task<DocTmplGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
			// This check exists only in debug builds; in release a null query fails on the next
			// line with a NullReferenceException.
			System.Diagnostics.Debug.Assert(query != null);
			var rows = await query.ToDocTmplGroupLinkRowsAsync(cancellationToken);
			return rows;
		}


		/// <summary>
		/// Get all DocTmplGroupLinkRows with the indexfield DocTmplId equal to the input parameter.
		/// All restrictions on the query except this one will be taken into account.
		/// </summary>
		public async static Task<DocTmplGroupLinkRows> GetFromIdxDocTmplIdAsync(Int32 docTmplId, CancellationToken cancellationToken = default(CancellationToken)) {
			// The index object is only used to build the query here; OnIndexChanged is not raised
			// because the constructor sets the field directly.
			var rows = await new IdxDocTmplId(docTmplId).ToDocTmplGroupLinkRowsAsync(cancellationToken);
			return rows;
		}


		/// <summary>
		/// Get all DocTmplGroupLinkRows with the indexfield GroupId equal to the input parameter.
		/// All restrictions on the query except this one will be taken into account.
		/// </summary>
		public async static Task<DocTmplGroupLinkRows> GetFromIdxGroupIdAsync(Int32 groupId, CancellationToken cancellationToken = default(CancellationToken)) {
			var rows = await new IdxGroupId(groupId).ToDocTmplGroupLinkRowsAsync(cancellationToken);
			return rows;
		}


		/// <summary>
		/// Fetches all DocTmplGroupLinkRows from a ZenreTix.Data.SoDataReader. When the SoDataReader is empty
		/// no rows will be returned.
		/// </summary>
		public static async Task<DocTmplGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, DocTmplGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken)) {
			// As with the query check, a null reader is caught only in debug builds.
			System.Diagnostics.Debug.Assert(reader != null);
			DocTmplGroupLinkRows result = CreateNew();
			// Reads until the reader is exhausted; an empty reader gives an empty collection, not
			// null. Cancellation can stop the loop partway through, and rows read so far are
			// discarded.
			while (await reader.ReadAsync(cancellationToken)) {
				result.Add(DocTmplGroupLinkRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

	
		#endregion




		/// <summary>
		/// Returns the row at the specified index.
		/// </summary>
		public DocTmplGroupLinkRow this[int index]{
			get{
				// The cast fails if something other than a DocTmplGroupLinkRow was placed in the
				// inner list; an index out of range throws from the list.
				return (DocTmplGroupLinkRow)this._innerList[index];
			}
		}


		/// <summary>
		/// Adds a new DocTmplGroupLinkRow to the rows.
		/// </summary>
		public int Add(DocTmplGroupLinkRow row){
			return base.Add( row );
		}


		/// <summary>
		/// Adds multiple DocTmplGroupLinkRow objects to the rows.
		/// </summary>
		public DocTmplGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<DocTmplGroupLinkRow> rows){
			foreach( DocTmplGroupLinkRow row in rows ){
				// Goes straight to base.Add, the same call the public Add makes. A null sequence
				// throws before anything is added; a failure partway through leaves the earlier
				// rows added.
				base.Add(row);
			}
			// Returns this collection so calls can be chained.
			return this;
		}


		/// <summary>
        /// Creates a new empty DocTmplGroupLinkRow object and adds it to this DocTmplGroupLinkRows object.
        /// </summary>
        /// <returns> an empty DocTmplGroupLinkRow. You need to set the fields to the values you desire. </returns>
		public DocTmplGroupLinkRow AddNew(){
			// Created through CreateChild so the row takes the key values of this collection's
			// index, if there is one.
			DocTmplGroupLinkRow myRow = (DocTmplGroupLinkRow)CreateChild();
			base.Add(myRow);
			return myRow;
		}


		/// <summary>
		/// Removes a DocTmplGroupLinkRow from the Rows. No exception is thrown if the specified row is not found in this object.
		/// </summary>
		public void Remove( DocTmplGroupLinkRow row ){
			base.Remove(row);
		}


		/// <summary>
		/// Creates a child row object. 
		/// </summary>
		/// <remarks>This version is invoked on DocTmplGroupLinkRows objects. Do not instantiate DocTmplGroupLinkRow directly.</remarks>
		protected override TableRowBase CreateChild(){
			// Only the type is chosen here; the row's class is resolved through the factory, so a
			// registered subclass can be returned instead of DocTmplGroupLinkRow itself.
			DocTmplGroupLinkRow newRow = (DocTmplGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(DocTmplGroupLinkRow));
			// When this collection was loaded through an index, the new child takes that index's
			// key, so a row added to a set fetched by template or group keeps the same key. With
			// no index, or with a CustomSearch whose UpdateRow does nothing, the row stays blank.
			if(_idx != null) {
				// Sentries are taken off before the index writes its key fields and put back
				// afterwards, so setting DocTmplId or GroupId here is not subject to the row's
				// sentries. Keep this order: remove, update, then re-add.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom( newRow );
				_idx.UpdateRow(newRow);	// for index fields and indexes
				newRow.Sentries.Add( sentries );
			}
			return newRow;
		}


		/// <summary>
		/// Converts the contents of this object to DocTmplGroupLinkRow array.
		/// </summary>
		/// <returns> an DocTmplGroupLinkRow[].</returns>
		public DocTmplGroupLinkRow[] ToArray(){
			// The array type is fixed to DocTmplGroupLinkRow, so any other element in the list
			// makes the copy throw.
			return (DocTmplGroupLinkRow[]) _innerList.ToArray(typeof(DocTmplGroupLinkRow));
		}


	
		/// <summary>
		/// Returns the first 5 rows in the Rows object as a newline separated string. (Used mainly for debugging).
		/// </summary>
		public override string ToString(){
			System.Text.StringBuilder sbResult = new System.Text.StringBuilder();
			sbResult.AppendFormat("{0} :", this.Count);
			// Writes at most five rows. For example, with 7 rows the output is "7 :", then five
			// lines, then "..." on a line of its own.
			for(int idx=0; (idx<5 && idx<this.Count); idx++){
				sbResult.AppendFormat("{0}{1}", System.Environment.NewLine, this[idx].ToString());
			}// for all rows, until break
			if(this.Count>5) sbResult.AppendFormat("{0}...", System.Environment.NewLine);
			return sbResult.ToString();
		}
		#region DocTmplGroupLinkRows add-on
		#endregion



		#region Index classes
		/// <summary>
		/// Indexes of DocTmplGroupLinkRows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DocTmplGroupLinkRowsIdx : DocTmplGroupLinkRow.DocTmplGroupLinkRowIdxBase {

			/// <summary>Protected ctor.</summary>
			protected DocTmplGroupLinkRowsIdx(){
				// only to clarify that you shouldn't use the public parameterless ctor.
			}
		}

		

		

		/// <summary>
		/// Index on IdxDocTmplId. 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxDocTmplId : DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx{

			/// <summary>Ctor which sets the index key values.</summary>
			public IdxDocTmplId( int docTmplId ){
				// initializing values. This will not cause a call to OnIndexChanged.
				_docTmplId = docTmplId;
			}

			/// <summary> The index field _docTmplId as a parameter. </summary>
			private Int32 _docTmplId;

			/// <summary>Gets / sets the DocTmplId index field value.</summary>
			public Int32 DocTmplId {
				get{ return _docTmplId; }
				set{
					// The field is assigned before OnIndexChanged is raised, so handlers see the
					// new value.
					_docTmplId = value;
					OnIndexChanged();
				}
			}

			/// <summary>Updates the DocTmplGroupLinkRow with the new DocTmplId value.</summary>
			public override void UpdateRow( TableRowBase baseRow ){
				((DocTmplGroupLinkRow)baseRow).DocTmplId = _docTmplId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					// Passed as a parameter rather than written into the query text.
					return this.TableInfo.DocTmplId.Equal( ZenreTix.Data.S.Parameter(_docTmplId) );
				}
			}
		}


		/// <summary>
		/// Index on IdxGroupId. 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx{

			/// <summary>Ctor which sets the index key values.</summary>
			public IdxGroupId( int groupId ){
				// initializing values. This will not cause a call to OnIndexChanged.
				_groupId = groupId;
			}

			/// <summary> The index field _groupId as a parameter. </summary>
			private Int32 _groupId;

			/// <summary>Gets / sets the GroupId index field value.</summary>
			public Int32 GroupId {
				get{ return _groupId; }
				set{
					// The field is assigned before OnIndexChanged is raised, so handlers see the
					// new value.
					_groupId = value;
					OnIndexChanged();
				}
			}

			/// <summary>Updates the DocTmplGroupLinkRow with the new GroupId value.</summary>
			public override void UpdateRow( TableRowBase baseRow ){
				((DocTmplGroupLinkRow)baseRow).GroupId = _groupId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				get {
					return this.TableInfo.GroupId.Equal( ZenreTix.Data.S.Parameter(_groupId) );
				}
			}
		}



		#endregion




		#region CustomSearch class

		/// <summary>
		/// Defines a custom search on the DocTmplGroupLinkRows object, i.e. a search that doesn't match one of the generated
		/// indexes. The class is defined inside the DocTmplGroupLinkRows class and can be used from the collections class:
		/// DocTmplGroupLinkRows.CustomSearch cSearch = new DocTmplGroupLinkRows.CustomSearch();
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			public sealed class CustomSearch : DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx{

			// --- ctor ---
			/// <summary>Public constructor; creates an empty OrderBy for the search.</summary>
			public CustomSearch(){
				// The OrderBy is created once and never replaced; callers change the instance
				// returned by OrderBy, so it is never null.
				this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Not used. == Empty method body.
			/// </summary>
			public override void UpdateRow( TableRowBase row ) {
			}


			/// <summary> The restriction used by this query. </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;

			
			/// <summary> The restriction used by this query on the custom search object</summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
				// Null until a restriction is set or combined in.
				get { return this._restriction; }
			}


			/// <summary> The Orderby restriction used by this query on the custom search object</summary>
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			
			/// <summary> The OrderBy used by this query on the custom search object</summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
				get{ return this._orderBy; }
			}

			/// <summary>Gets/Sets the restriction that will be applied to the query on the DocTmplGroupLinkRows.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction{
				get{
					return this._restriction;
				}
				set{
					// Setting this replaces any restrictions built up with RestrictionAnd or
					// RestrictionOr.
					_restriction = value;
				}
			}
			


			/// <summary>
			/// Gets the OrderBy restriction that will be applied to the query on the DocTmplGroupLinkRows. It can be used to sort the 
			/// returned rows. Please see the documentation for the Select class for more information on the syntax of the OrderBy restriction. 
			/// It is not strictly based on SQL syntax, and does not include the <b>ORDER BY</b> keywords.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy {
				get{
					return this._orderBy;
				}
			}


			/// <summary>Add new restriction to existing restrictions on the CustomSearch restriction, using AND operator</summary>
			public void RestrictionAnd( ZenreTix.Data.SQL.Restriction rightHandSide ){
				// The first restriction is used as it is, because there is nothing yet to combine
				// it with.
				if( this._restriction == null){
					this._restriction = rightHandSide;
				} else {
					// Each call wraps what is already there, so And(a), Or(b), And(c) gives ((a
					// AND b) OR ...) in call order, following the grouping rules of
					// Restriction.And and Or.
					this._restriction = this._restriction.And( rightHandSide );
				}
			}


			/// <summary>Add new restriction to existing restrictions on the CustomSearch restriction, using OR operator</summary>
			public void RestrictionOr( ZenreTix.Data.SQL.Restriction rightHandSide ){
				// Same start rule as RestrictionAnd: the first restriction is used as it is.
				if( this._restriction == null){
					this._restriction = rightHandSide;
				} else {
					this._restriction = this._restriction.Or( rightHandSide );
				}
			}
		}
		#endregion


	}// class
}// namespace
