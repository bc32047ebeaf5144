using System;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
		/// <summary>
		/// DatabaseTableAgent represents web methods exposed from the DatabaseTableAgent class.
		/// </summary>
		public class DatabaseTableAgent : ZenreTix.Services88.AgentBase<ZenreTix.CRM.Services.IDatabaseTableAgent>, IDatabaseTableAgent, IAgent
        {		
				/// <summary>
				/// Read a row from a table
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="id">ID in the table</param>
				public TableRecord ReadRow(string tableName, int id)
				{															
							// The table name and id are forwarded unchanged, and the returned
							// record is converted to the public TableRecord type.
							return TableRecordConverter.ToServices88(
									InnerAgent.ReadRow(
												tableName, 
												id
									)
							);
				}
				
				/// <summary>
				/// Insert a row into to table
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="values">values to insert</param>
				public int InsertRow(string tableName, StringDictionary values)
				{															
							// The values dictionary is converted to the internal form before the
							// insert is forwarded. The returned int is passed back exactly as the
							// inner agent produced it.
							return InnerAgent.InsertRow(
									tableName, 
									CustomConverters.FromServices88(values)
							);
				}
				
				/// <summary>
				/// Update an existing row in a table
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="id">ID in the table to update</param>
				/// <param name="values">New values for the columns</param>
				public void UpdateRow(string tableName, int id, StringDictionary values)
				{														
							// The row id goes through unchanged, and only the column values are
							// converted. Which columns are touched depends on the keys present in
							// the dictionary.
							InnerAgent.UpdateRow(
									tableName, 
									id, 
									CustomConverters.FromServices88(values)
							);								
				}
				
				/// <summary>
				/// Delete a single row from a table based on the row id.
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="id">ID in the table to delete</param>
				public void DeleteRow(string tableName, int id)
				{														
							// This call returns nothing, so any failure can only surface as an
							// exception from the inner agent.
							InnerAgent.DeleteRow(
									tableName, 
									id
							);								
				}
				
				/// <summary>
				/// Do a MassInsert in BraviVan
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="columns">Field names</param>
				/// <param name="data">Data to insert</param>
				public MassOperationResult Insert(string tableName, string[] columns, string[][] data)
				{															
							// The columns and data arrays are forwarded as they are, so any
							// pairing of each data row with the columns array is left to the inner
							// agent. Only the result is converted.
							return MassOperationResultConverter.ToServices88(
									InnerAgent.Insert(
												tableName, 
												columns, 
												data
									)
							);
				}
				
				/// <summary>
				/// Truncate a table
				/// </summary>
				/// <param name="tableName">Name of table</param>
				public MassOperationResult Truncate(string tableName)
				{															
							// Only the table name is passed in, and the outcome comes back as a
							// converted MassOperationResult rather than as an exception-free
							// guarantee.
							return MassOperationResultConverter.ToServices88(
									InnerAgent.Truncate(
												tableName
									)
							);
				}
				
				/// <summary>
				/// Upsert a batch of data in a table
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="columns">Field names</param>
				/// <param name="keys">Key fields</param>
				/// <param name="data">Data to upsert</param>
				/// <param name="nomatchAction">Should non-found keys be inserted or just updated?</param>
				/// <param name="returnRowStatus">Return status for each row processed.</param>
				public MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus)
				{															
							// The nomatchAction enum is mapped into the internal enum type, while
							// the other arguments pass straight through. If a value is added to
							// either enum, the converter has to map it, or this call cannot carry
							// it.
							return MassOperationResultConverter.ToServices88(
									InnerAgent.Upsert(
												tableName, 
												columns, 
												keys, 
												data, 
												UpsertNomatchActionConverter.FromServices88(nomatchAction), 
												returnRowStatus
									)
							);
				}
				
				/// <summary>
				/// Delete rows in a table bases on a list of IDs
				/// </summary>
				/// <param name="tableName">Name of table</param>
				/// <param name="iDs">Array of ids to delete from table</param>
				public MassOperationResult Delete(string tableName, int[] iDs)
				{															
							// The ids array is forwarded as given, and the returned result is
							// converted back to this layer's type.
							return MassOperationResultConverter.ToServices88(
									InnerAgent.Delete(
												tableName, 
												iDs
									)
							);
				}

        }
}
