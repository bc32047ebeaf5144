/*
 * Holds one WorkflowStepOption record as plain public fields with no behaviour. Name starts as an
 * empty string and both dates start as DateTime.MinValue, the same start values the row class
 * uses.
 */
using System;

namespace ZenreTix.CRM.Rows {
	/// <summary>
	/// <para>Data only version of WorkflowStepOptionRow.</para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S101:Types should be named in PascalCase", Justification = "It is generated from the table definition")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1104:Fields should not have public accessibility", Justification = "It is generated from the table definition and these are just record DTO classes")]
	public class WorkflowStepOptionRecordData {
		public int WorkflowStepOptionId;
		public string Name = string.Empty;
		public int WorkflowStepId;
		public int Rank;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		/// <summary>
		/// A short, the same type as the row class's UpdatedCount.
		/// </summary>
		public short UpdatedCount;
		public int KeyId;
	}
}
