using System;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	
	/// <summary>
	/// ActiveDataModel for WorkflowStepRow.<br/>
	/// This class is intended to be used in Business Rules and is modelled after the data stored in the database.
	/// </summary>
	/// <remarks>
	/// This class was originally designed to be used together with ZenreTix.Data.ActiveDataModelSerializer. 
	/// By default all public, readable fields or properties will be serialized if no SoActiveDataModelFieldIgnore or 
	/// NonSerialized attribute is used to decorate the field or property. 
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Do not make manual changes to this file. This code is generated.
	public class WorkflowStepRecordData
	{
		
		/// <summary>
		/// This plain field set is a copy of the record columns with no rights checks and no change
		/// tracking; its defaults match the empty values of a new row.
		/// </summary>
		public int WorkflowStepId;
		
		public WorkflowStepType StepType;
		
		public string Settings = string.Empty;
		
		public DateTime Registered = System.DateTime.MinValue;
		
		public int RegisteredAssociateId;
		
		public DateTime Updated = System.DateTime.MinValue;
		
		public int UpdatedAssociateId;
		
		public short UpdatedCount;
		
	}
}
