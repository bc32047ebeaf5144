/*
 * Plain holder for one EjselEjsel record with no logic: an integer id and four integer fields that
 * start at -1.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Summary description for EjselEjsel.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjselEjselRecordData
    {
		public int EjselEjselId;
		/// <summary>
		/// -1 matches the starting current and persisted values that EjselEjselRow gives these same
		/// fields.
		/// </summary>
		public int Parent = -1;
		public int Child = -1;
		public int Operation = -1;
		public int OrderPos = -1;

        public EjselEjselRecordData()
        {
        }
     }
} 
