using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {

	/// <summary>
	/// Represents ej_search_criteria table
	/// </summary>
	public class EjSearchCriteriaTableInfo : TableInfo {
		/// <summary>
		/// One FieldInfo per column of ej_search_criteria; the types set here must match the
		/// database column types.
		/// </summary>
		FieldInfo _id;
		FieldInfo _criteriaSetId;
		FieldInfo _sortOrder;
		FieldInfo _field;
		FieldInfo _operator;
		FieldInfo _value;
		FieldInfo _logOp;
		FieldInfo _type;
		FieldInfo _priority;

		static SoTable		_definition;
		/// <summary>
		/// Gets the runtime definition of the ej_search_criteria table
		/// </summary>
		public static SoTable RuntimeDefinition {
			get {
				// Resolved lazily from the current database dictionary and kept for the process;
				// unsynchronised, so concurrent first calls may each look it up.
				if (_definition == null)
					_definition = QuadaDor.GetCurrent().Dictionary["ej_search_criteria"];
				return _definition;
			}
		}

		/// <summary>
		/// Gets the definition of ej_search_criteria table
		/// </summary>
		public override SoTable			Definition {
			get { return RuntimeDefinition; }
		}
		
		/// <summary>
		/// Initializes an instance of ej_search_criteria
		/// </summary>
		internal EjSearchCriteriaTableInfo() : base("ej_search_criteria") {
			_id = new FieldInfo(this, FieldDataType.Int32, "id");
			_criteriaSetId = new FieldInfo(this, FieldDataType.Int32, "criteria_set_id");
			_sortOrder = new FieldInfo(this, FieldDataType.Int16, "sort_order");
			_field = new FieldInfo(this, FieldDataType.NVarChar, "field");
			_operator = new FieldInfo(this, FieldDataType.UInt16, "operator");
			_value = new FieldInfo(this, FieldDataType.NVarChar, "value");
			_logOp = new FieldInfo(this, FieldDataType.UInt16, "log_op");
			_type = new FieldInfo(this, FieldDataType.UInt16, "type");
			_priority = new FieldInfo(this, FieldDataType.Int16, "priority");
						

			// Every field made above must be registered here, or the table mapping leaves it out.
			RegisterFields(new FieldInfo[] { 
							_id,
							_criteriaSetId,
							_sortOrder,
							_field,
							_operator,
							_value,
							_logOp,
							_type,
							_priority}
			);
		}

		#region Fields

        /// <summary>
    	/// Returns the mapping of EjSearchCriteriaId
    	/// </summary>
    	public FieldInfo EjSearchCriteriaId {
            // Exposed as EjSearchCriteriaId though the column is id.
            get {return _id;}
		}

        /// <summary>
    	/// Returns the mapping of CriteriaSetId
    	/// </summary>
    	public FieldInfo CriteriaSetId {
            get {return _criteriaSetId;}
		}

        /// <summary>
    	/// Returns the mapping of SortOrder
    	/// </summary>
    	public FieldInfo SortOrder {
            get {return _sortOrder;}
		}

        /// <summary>
    	/// Returns the mapping of Field
    	/// </summary>
    	public FieldInfo Field {
            get {return _field;}
		}

        /// <summary>
    	/// Returns the mapping of Operator
    	/// </summary>
    	public FieldInfo Operator {
            get {return _operator;}
		}

        /// <summary>
    	/// Returns the mapping of CriteriaValue
    	/// </summary>
    	public FieldInfo CriteriaValue {
            // Exposed as CriteriaValue though the column is value.
            get {return _value;}
		}

        /// <summary>
    	/// Returns the mapping of LogOp
    	/// </summary>
    	public FieldInfo LogOp {
            get {return _logOp;}
		}

        /// <summary>
    	/// Returns the mapping of Type
    	/// </summary>
    	public FieldInfo Type {
            get {return _type;}
		}

        /// <summary>
    	/// Returns the mapping of Priority
    	/// </summary>
    	public FieldInfo Priority {
            get {return _priority;}
		}

		#endregion
	} 
}
