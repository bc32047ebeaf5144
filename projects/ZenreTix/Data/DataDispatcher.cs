using System;
using System.Collections.Generic;
using System.Reflection;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Globalization;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using System.Linq;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
	/// <summary>
	/// This class is central in the DCF pattern implementation. It stores and serves out all data to the GUI layer, and
	/// syncronizes it with the DataCarriers when requested. It has an internal synchronization mechanism (_soDataState)
	/// that decides what data carries need to be updated when the client asks for it.
	/// <br/>
	/// The class extends the DataCarriers to include their Properties as keys to its internal dictionary. For every new
	/// Property that is requested the DataDispatcher will retreive security information on that extended DataCarrier
	/// as well. Field right, table right and field length.
	/// </summary>
	[SoInject("Transient")]
	public class DataDispatcher
	{
		// key = DataHandler Id, value = DataHandler instance
		private Dictionary<string, IDataHandler> _dataHandlers = new Dictionary<string, IDataHandler>();

		// key = DataHandler Id.CarrierId, value = cached DataObject
		private Dictionary<string, DataObject> _soDataState = new Dictionary<string, DataObject>();
		/// <summary>
		/// Second-level cache of every DataObject fetched by GetDataObject, whether or not it was
		/// marked for write-back; it is cleared together with _soDataState but never synced to the
		/// carriers.
		/// </summary>
		private Dictionary<string, DataObject> _soCacheDataState = new Dictionary<string, DataObject>();

		// key = DataHandler Id, value = DataObject instance (carrier instance = null)
		private Dictionary<string, DataObject> _soNullDataState = new Dictionary<string, DataObject>();

		[SoInjectConstructor]
		private DataDispatcher() { }

		/// <summary>
		/// Contains all added DataHandlers. The DataHandlers are indexed by their <see cref="ZenreTix.Data.IDataHandler.Id"/> property.
		/// Eg. the contact DataHandler is indexed with the id key "Contact".
		/// </summary>
		public Dictionary<string, IDataHandler> DataHandlers
		{
			get
			{
				return _dataHandlers;
			}
		}

		/// <summary>
		/// Extracts and handles the index to a DataCarrier from inside a DataHandler that serves the data
		/// as DataObjects(DataObject[key]) based on the index string that is passed in.
		/// The index is on the form:
		/// <example><br/>
		/// PropertyKey			= "DataHandler.DataCarrier[index].Property"<br/>
		/// DelegateKey			= "DataHandler.DataCarrier[index].Delegate"<br/>
		/// MethodKey			= "DataHandler.DataCarrier[index].Method[?].Invoke"<br/>
		/// Handler.Carrier		= "DataHandler.DataCarrier"<br/>
		/// </example>
		/// For each element:<br/>
		/// <list type="bullet">
		/// <item>
		/// "DataHandler": Used internally. Not for external use.<br/>
		/// Identifies the <see cref="IDataHandler"/> object in the dispatchers <see cref="_dataHandlers"/> collection.<br/>
		/// </item>
		/// <item>
		/// <example>"DataCarrier": Holds the <see cref="DataCarrier"/> object that the handler manages.</example>
		/// </item>
		/// <item>
		/// index (optional): All DataCarriers are in fact Dictionary collections, so
		/// this value identifies the key in that dictionary to return.
		/// </item>
		/// <item>
		/// Property (optional): Returns a property of the extracted DataObject.
		/// </item>
		/// <item>
		/// Delegate: Returns a delegate action.
		/// </item>
		/// <item>
		/// Method (optional): Returns the method of the extracted DataObject
		/// </item>
		/// <item>
		/// ? (optional): The method overload to fetch. Sometimes methods are overloaded, and this number indicates what method overload to use.
		/// </item>
		/// <item>
		/// Invoke (optional): Invokes the extracted method.
		/// </item>
		/// </list>
		/// </summary>
		/// <value></value>
		public DataObject this[string index]
		{
			get
			{
				return GetDataObject(index);
			}
			set
			{
				SetDataObject(index, value);
			}
		}

		/// <summary>
		/// Adds a DataHandler to the DataHandler collection.
		/// </summary>
		public void AddDataHandler(string ID, IDataHandler DataHandler)
		{
			_dataHandlers.Add(ID, DataHandler);
		}

		/// <summary>
		/// Removes a DataHandler from the DataHandler collection.
		/// </summary>
		public void RemoveDataHandler(string ID)
		{
			_dataHandlers.Remove(ID);
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.Clear"/> on all DataHandlers.
		/// </summary>
		public void Clear()
		{
			foreach (IDataHandler handler in _dataHandlers.Values)
			{
				handler.Clear();
			}
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.New()"/> on all DataHandlers, and sets the HasLoaded parameter of the DataHandler to true.
		/// </summary>
		public void New()
		{
			foreach (IDataHandler handler in _dataHandlers.Values)
			{
				handler.New();
				handler.IsNew = true;
				handler.HasLoaded = true;
			}
			_soNullDataState.Clear();
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.CheckMandatoryData(ref string)"/> on all DataHandlers.
		/// </summary>
		/// <returns>
		/// False, if one of the DataHandler returns false. True otherwise.
		/// The "reason" parameter is not set if all DataHandlers return true.
		/// </returns>
		public bool CheckMandatoryData(out string reason)
		{
			foreach (IDataHandler handler in _dataHandlers.Values)
			{
				if (!handler.CheckMandatoryData(out reason))
				{
					return false;
				}
			}

			reason = string.Empty;
			return true;
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.OnBeforeDataBind"/> on all DataHandlers that has its HasLoaded
		/// property set to true
		/// </summary>
		public void OnBeforeDataBind()
		{
			foreach (IDataHandler handler in _dataHandlers.Values)
			{
				if (handler.HasLoaded)
				{
					handler.OnBeforeDataBind();
				}
			}
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.OnBeforeValidate"/> for all DataHandlers. 
		/// </summary>
		public void OnBeforeValidate()
		{
			foreach (IDataHandler dataHandler in _dataHandlers.Values)
			{
				dataHandler.OnBeforeValidate();
			}
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.New(string)"/> on the DataHandler referred to by 
		/// the passed in parameter at key.
		/// </summary>
		/// <param name="DataHandlerId">The key (id) into the DataHandler in the dispatchers DataHandler collection.</param>
		/// <param name="CarrierId">The key into the DataHandlers DataCarrier collection.</param>
		public void New(string DataHandlerId, string CarrierId)
		{
			IDataHandler dataHandler = GetDataHandler(DataHandlerId);
			dataHandler.New(CarrierId);
			dataHandler.HasLoaded = true;
			_soNullDataState.Remove(DataHandlerId + "." + CarrierId);
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.Load(string)"/> on the DataHandler referred to by 
		/// the passed in parameter at key.
		/// </summary>
		/// <param name="DataHandlerId">The key (id) into the DataHandler in the dispatchers DataHandler collection.</param>
		/// <param name="CarrierId">The key into the DataHandlers DataCarrier collection.</param>
		public void Load(string DataHandlerId, string CarrierId)
		{
			IDataHandler dataHandler = GetDataHandler(DataHandlerId);
			dataHandler.Load(CarrierId);
			_soNullDataState.Remove(DataHandlerId + "." + CarrierId);
		}

		#region Save/Delete methods
		/// <summary>
		/// Syncs the data in the dispatchers DataCarrier cache <see cref="SyncDataCarriers"/> 
		/// in the DataHandlers DataCarrier object and calls <see cref="IDataHandler.Save"/> 
		/// on the DataHandler referred to by the parameter index into the collection.
		/// </summary>
		/// <param name="DataHandlerId">The key (id) into the DataHandler in the dispatchers DataHandler collection.</param>
		/// <param name="wasBlocked">Set to true if a DataHandler with the type given by the ID parameter could not be found.</param>
		public object Save(string DataHandlerId, ref bool wasBlocked)
		{
			return Save(DataHandlerId, ref wasBlocked, null, null);
		}

		/// <summary>
		/// Syncs the data in the dispatchers DataCarrier cache <see cref="SyncDataCarriers"/> 
		/// in the DataHandlers DataCarrier object and calls <see cref="IDataHandler.Save"/> 
		/// on the DataHandler referred to by the parameter index into the collection.
		/// </summary>
		/// <param name="DataHandlerId">The key (id) into the DataHandler in the dispatchers DataHandler collection.</param>
		/// <param name="wasBlocked">Set to true if a DataHandler with the type given by the ID parameter could not be found.</param>
		/// <param name="BeforeSave">Set to a callback method that should execute before the actual Save is performed.</param>
		/// <param name="AfterSave">Set to a callback method that should execute after the actual Save is performed.</param>
		public object Save(string DataHandlerId, ref bool wasBlocked, EventAction<IDataHandler, bool, bool, string, StringDictionary> BeforeSave, EventAction<IDataHandler, bool, bool, string, StringDictionary> AfterSave)
		{
			SyncDataCarriers();

			IDataHandler dataHandler = GetDataHandler(DataHandlerId);

			var args = new StringDictionary();

			string message = "";
			if (BeforeSave != null)
			{
				BeforeSave(dataHandler, true, ref wasBlocked, ref message, ref args);
			}

			if (!wasBlocked)
			{
				object saveResult = dataHandler.Save();

				if (AfterSave != null)
				{
					AfterSave(dataHandler, false, ref wasBlocked, ref message, ref args);
				}

				dataHandler.IsNew = false;
				return saveResult;
			}

			return null;
		}

		/// <summary>
		/// Calls <see cref="IDataHandler.Delete"/> on the DataHandler referred to by 
		/// the passed in parameter at key.
		/// </summary>
		/// <param name="DataHandlerId">The key (id) into the DataHandler in the dispatchers DataHandler collection.</param>
		public void Delete(string DataHandlerId)
		{
			IDataHandler dataHandler = GetDataHandler(DataHandlerId);
			dataHandler.Delete();
		}
		#endregion

		#region Get/Set DataObjectData

		/// <summary>
		/// Tries to retrieve the data part of a <see cref="DataObject"/>.
		/// </summary>
		/// <param name="index">The full DataHandler command to extract the data value.</param>
		/// <param name="value">The returned value.</param>
		public void TryGetDataObjectData(string index, out object value)
		{
			try
			{
				value = GetDataObject(index).Data;
			}
			catch
			{
				value = null;
			}
		}

		/// <summary>
		/// Tries to retrieve the data part of a <see cref="DataObject"/>.
		/// </summary>
		/// <param name="index">The full DataHandler command to extract the data value.</param>
		/// <param name="value">The value to set the data value to.</param>
		public void TrySetDataObjectData(string index, object value)
		{
			try
			{
				GetDataObject(index).Data = value;
			}
			catch
			{
				// The setter will fail if no such item exists. This is no problem as long as the carrier
				// is marked as loaded later.
			}
		}

		/// <summary>
		/// Tries to set a <see cref="DataObject"/>.
		/// </summary>
		/// <param name="index">The full DataHandler command to extract the data object.</param>
		/// <param name="dataObject">The <see cref="DataObject"/> to set.</param>
		public void TrySetDataObject(string index, DataObject dataObject)
		{
			try
			{
				_soDataState[index] = dataObject;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the field right for the passed in data item.
		/// </summary>
		/// <param name="index">The datahandler command to the value to get the 
		/// field right for.</param>
		/// <returns></returns>
		public FieldRight GetFieldRight(string index)
		{
			DataObject retVal = GetDataObject(index, false);
			return retVal.FieldRight;
		}

		/// <summary>
		/// Sets the field right for the passed in data object. If the data object does not exist it is created.
		/// </summary>
		/// <param name="index">The datahandler command to the value that the field right will be set for.</param>
		/// <param name="fieldRight">The fieldright that will be set.</param>
		public void SetFieldRight(string index, FieldRight fieldRight)
		{
			DataObject original = GetDataObject(index, false);
			SetDataObject(index, new DataObject(original.Data, fieldRight, original.TableRight, original.FieldLength));
		}

		/// <summary>
		/// Sets the table right for the passed in data item. 
		/// </summary>
		/// <param name="index">The datahandler command to the value that the table right will be set for.</param>
		/// <param name="tableRight">The table right that should be set.</param>
		public void SetTableRight(string index, TableRight tableRight)
		{
			DataObject original = GetDataObject(index, false);
			SetDataObject(index, new DataObject(original.Data, original.FieldRight, tableRight, original.FieldLength));
		}

		/// <summary>
		/// Returns the current table right for the passed in index.
		/// </summary>
		/// <param name="index">The DataHandler index for the actual data item.</param>
		/// <returns>Returns the data item at the passed in index, or null if none was found.</returns>
		public TableRight GetTableRight(string index)
		{
			DataObject retVal = GetDataObject(index, false);
			return retVal.TableRight;
		}

		/// <summary>
		/// This is the method that transfers actual data from the DataHandler to the outside world.
		/// Extracts a <see cref="DataObject"/> from the <see cref="DataCarrier"/>
		/// for the passed in index. If the DataObject does not exists in the dispatcher cache <see cref="_soDataState"/>
		/// the GetDataobject asks for it from the DataHandler and store it in the cache. If the DataObject does exist
		/// in the cache, the Data part of the dataobject is retrieved from the DataHandler and added to the cached DataObject.
		/// </summary>
		/// <param name="index">The index on the form: "DataHandler.DataCarrier[index].Property".
		/// See remarks on <see cref="DataDispatcher.this"/> for indexer discription.</param>
		/// <returns>The <see cref="DataObject"/>.Data for the <see cref="DataCarrier"/> with the given key or
		/// <see cref="DataObject"/> instance for the <see cref="DataCarrier"/> object with the loaded Data part.</returns>
		private DataObject GetDataObject(string index)
		{
			return GetDataObject(index, true);
		}

		/// <summary>
		/// This is the method that transfers actual data from the DataHandler to the outside world.
		/// Extracts a <see cref="DataObject"/> from the <see cref="DataCarrier"/>
		/// for the passed in index. If the DataObject does not exists in the dispatcher cache <see cref="_soDataState"/>
		/// the GetDataobject asks for it from the DataHandler and store it in the cache. If the DataObject does exist
		/// in the cache, the Data part of the dataobject is retrieved from the DataHandler and added to the cached DataObject.
		/// </summary>
		/// <param name="index">The index on the form: "DataHandler.DataCarrier[index].Property".
		/// See remarks on <see cref="DataDispatcher.this"/> for indexer discription.</param>
		/// <param name="addToSync">Determines if the object should be added to the internal DataObject synchronization
		/// directory. Add for requests on DataObjects that will edited (DataBound) later on, and for cases where it is
		/// necessary to put any logic on the value.</param>
		/// <returns>The <see cref="DataObject"/>.Data for the <see cref="DataCarrier"/> with the given key or
		/// <see cref="DataObject"/> instance for the <see cref="DataCarrier"/> object with the loaded Data part.</returns>
		private DataObject GetDataObject(string index, bool addToSync)
		{
			DataObject retVal = null;
			string carrierId = ExtractCarrierId(index);
			string handlerId = ExtractDatahandlerId(index);

			// If the handler and carrier is added to the cache don't look it up again,
			// just fetch it from the cache, and extract the correct property
			if (!_soDataState.TryGetValue(index, out retVal) && !_soCacheDataState.TryGetValue(index, out retVal))
			{
				// Last fallback: a carrier that loaded as null is cached once under
				// "Handler.Carrier", so any property path into it returns the same read-only
				// placeholder without reloading.
				_soNullDataState.TryGetValue(handlerId + "." + carrierId, out retVal);
			}

			if (retVal == null)
			{
				IDataHandler dataHandler = GetDataHandler(handlerId);

				//Just try to load the the data, and then check if data exists
				object data = null;
				// A carrier that is absent or null triggers one Load; HasLoaded is set even if the
				// load leaves the carrier null.
				if (!dataHandler.DataCarriers.ContainsKey(carrierId) || dataHandler.DataCarriers[carrierId] == null)
				{
					dataHandler.Load(carrierId);
					dataHandler.HasLoaded = true;
				}

				//Check if Carrier has data. The data might be set to null
				if (dataHandler.DataCarriers.ContainsKey(carrierId) && dataHandler.DataCarriers[carrierId] == null)
				{
					//Handler had no data for the carrier
					retVal = new DataObject(null, null, RightsFactory.Get(ETableRight.Select, "Readonly"), 0);
					// Add rather than assign: it is reached only when the lookup above missed, so
					// the key is new; a second entry for the same key would throw here.
					_soNullDataState.Add(handlerId + "." + carrierId, retVal);
					return retVal;
				}

				string extractedCmd = ExtractDataCommand(index);

				if (!dataHandler.DataCarriers.ContainsKey(carrierId))
				{
					// Only logged; the indexing below throws KeyNotFoundException for the same
					// missing key.
					SoLogger.LogError<DataDispatcher>("Data carrier key not found. The given key ({carrierId}) was not present in the datahandler({datahandlerId}) dictionary.", carrierId, dataHandler.Id);
				}

				if (extractedCmd != string.Empty)
				{
					data = GetPropertyValue(dataHandler.DataCarriers[carrierId], extractedCmd);
				}
				else
				{
					data = dataHandler.DataCarriers[carrierId];
				}

				// Reached only when _soDataState has no entry, which the first TryGetValue already
				// ruled out, so in practice rights always come from the carrier branch.
				if (_soDataState.ContainsKey(index))
				{
					//Entry in carrier information dictionary exists
					DataObject original = _soDataState[index];
					retVal = new DataObject(data, original.FieldRight, original.TableRight, original.FieldLength);
				}
				else
				{
					//Extract field right and table right
					TableRight tableRight = null;
					FieldRight fieldRight = null;
					int fieldLength = 0;
					Carrier carrier = dataHandler.DataCarriers[carrierId] as Carrier;
					if (carrier != null)
					{
						tableRight = carrier.TableRight;

						if (extractedCmd != string.Empty)
						{
							FieldProperty property = null;

							string rawIndex = string.Empty;

							// Get the index on the form fieldName without "[int]"
							getArrayIndex(extractedCmd, out rawIndex);

							// If the element is not part of the FieldProperties.. check if it is a keyed array element like
							// EmailAddress[0], and ignore the array indice.
							// EmailAddress is also in FieldProperties.. This should ideally be fixed
							// server side
							if (carrier.FieldProperties != null && !carrier.FieldProperties.TryGetValue(rawIndex, out property))
							{
								// A dotted path such as "Link.Summary" falls back to its first
								// segment "Link" when the full path has no field property.
								if (rawIndex.IndexOf(".") > 0)
								{
									// Eg. rawindex = Link.Summary,
									// modifiedcmd = Link
									rawIndex = rawIndex.Substring(0, rawIndex.IndexOf("."));
								}   

								carrier.FieldProperties.TryGetValue(rawIndex, out property);
							}

							// Try to get the field property, this is only set for contact, person and links.
							// others will be null.
							if (property != null)
							{
								fieldRight = property.FieldRight;

								// When Field.Length is used it is usable for the textbox under the edit panel.
								if (index.EndsWith(rawIndex))
								{
									fieldLength = property.FieldLength;
								}
							}
						}
					}

					retVal = new DataObject(data, fieldRight, tableRight, fieldLength);
				}

				// Only objects added here are written back by SyncDataCarriers; read-only lookups
				// (addToSync false, as used by the rights getters) live only in _soCacheDataState.
				if (addToSync)
				{
					// The DataObject is added to a list that syncs back any changes that is done to the DataObject
					// please notice that users of this Method should make sure that DataObject._data is edited.
					_soDataState[index] = retVal;
				}

				if (!_soCacheDataState.ContainsKey(index))
				{
					_soCacheDataState.Add(index, retVal);
				}
				else
				{
					_soCacheDataState[index] = retVal;

				}
			}

			return retVal;
		}

		/// <summary>
		/// This method clears all synchronized <see cref="DataObject"/>s with the passed in keys.
		/// For every key requested for using the GetDataObject indexer method, a <see cref="DataObject"/> element is stored in a write synchronization cache. When eg. the Contact.Name part is saved back
		/// to the DataCarrier, this method is called to clear the cache.
		/// <example>
		/// _dataDispatcher.ClearSyncData("Contact");
		/// </example>
		/// </summary>
		/// <param name="index">The key. The key is the first part of the element.
		/// "DataHandler" = Clear any elements in the cache that has index to a DataHandler.<br/>
		/// "DataHandler.DataCarrier" = Clear any elements in the cache that has index to a DataCarrier.</param>
		public void ClearSyncData(string index)
		{
			// Null or empty clears both caches entirely; _soNullDataState is never cleared here,
			// so a carrier that once loaded as null keeps its read-only placeholder until it is
			// created or loaded again through New or Load.
			if (String.IsNullOrEmpty(index))
			{
				_soDataState.Clear();
				_soCacheDataState.Clear();

				return;
			}

			clearFromDictionary(index, ref _soDataState);
			clearFromDictionary(index, ref _soCacheDataState);
		}

		/// <summary>
		/// Clears old index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="dict">The dictionary.</param>
		private void clearFromDictionary(string index, ref Dictionary<string, DataObject> dict)
		{
			var newDict = new Dictionary<string, DataObject>(dict.Count);
			foreach (var item in dict.Keys)
			{
				// Plain prefix match: "Contact" also removes keys of a handler named "ContactX",
				// not just "Contact.".
				if (!item.StartsWith(index))
				{
					newDict.Add(item, dict[item]);
				}
			}
			// Builds a new dictionary and swaps it in through ref, because removing keys while
			// enumerating dict.Keys would throw.
			dict = newDict;
		}

		/// <summary>
		/// Syncs cached data with the DataHandlers.
		/// </summary>
		/// <param name="index">The index to cache. If empty all data is synced.</param>
		public void SyncData(string index)
		{
			if (String.IsNullOrEmpty(index))
			{
				SyncDataCarriers();
				return;
			}

			var newSoDataState = new Dictionary<string, DataObject>(_soDataState.Count);
			foreach (var item in _soDataState.Keys)
			{
				// Matching keys are written back and dropped; the rest are copied so the live
				// dictionary is not modified during enumeration.
				if (item.StartsWith(index))
				{
					syncByIndex(item);
				}
				else
				{
					newSoDataState.Add(item, _soDataState[item]);
				}
			}

			_soDataState = newSoDataState;
		}

		/// <summary>
		/// Syncs cached data with the DataHandlers and clears the cached data for the index.
		/// </summary>
		/// <param name="index">The index to cache.</param>
		public bool TrySyncData(string index, out string errorMessage)
		{
			try
			{
				SyncData(index);
				// The read cache for the same prefix is cleared so the next read reloads values
				// from the carrier that was just written.
				this.clearFromDictionary(index, ref _soCacheDataState);

				errorMessage = "";
				return true;
			}
			catch (Exception e)
			{
				errorMessage = e.Message;
				return false;
			}
		}

		/// <summary>
		/// This method syncronizes back to the <see cref="DataHandler"/> all items that has been stored in the internal _soDataState property dictionary.
		/// </summary>
		private void SyncDataCarriers()
		{
			// Writes every pending edit back, then clears both caches so later reads fetch fresh
			// values from the carriers; Save calls this before the handler saves.
			foreach (string index in _soDataState.Keys)
			{
				syncByIndex(index);
			}
			_soDataState.Clear();
			_soCacheDataState.Clear();
		}

		/// <summary>
		/// Sync data by key.
		/// </summary>
		/// <param name="index">
		/// The index.
		/// </param> 
		private void syncByIndex(string index)
		{
			//Extract any possible delegate commands
			string extractedCmd = ExtractDataCommand(index);
			IDataHandler dataHandler = GetDataHandler(ExtractDatahandlerId(index));
            
			if (!String.IsNullOrEmpty(extractedCmd))
			{
				// A path beyond the carrier id sets one nested property; without one the whole
				// carrier value is replaced at 668.
				SetPropertyValue(dataHandler.DataCarriers[ExtractCarrierId(index)],
								 extractedCmd, _soDataState[index].Data);

				return;
			}

			dataHandler.DataCarriers[ExtractCarrierId(index)] = _soDataState[index].Data;
		}

		/// <summary>
		/// Sets a <see cref="DataObject"/> in the internal cached DataObject collection.
		/// </summary>
		/// <param name="index">The DataHandler index, on the form: "DataHandler.DataCarrier[index].Property
		///     See the indexer (DataDispatcher.this) for syntax examples, and further explanation.</param>
		/// <param name="dataObject">The DataObject to be set.</param>
		private void SetDataObject(string index, DataObject dataObject)
		{
			//Remove the CarrierInformation from the list
			if (_soDataState.ContainsKey(index))
			{
				_soDataState.Remove(index);
			}

			//Add the CarrierInformation with the new CarrierType to the list
			_soDataState.Add(index, dataObject);
		}

		/// <summary>
		/// This method extract the first element from a string value separated by the dot character ".".
		/// <example>
		/// cmd   = "DataHandler.DataCarrier.Property.Item[index].Method"<br/>
		/// ident = "DataHandler"<br/>
		/// rest  = "DataCarrier.Property.Item[index].Method"
		/// </example>
		/// </summary>
		/// <param name="cmd">The cmd string where dots determine identity breaks.</param>
		/// <param name="rest">Out. Whatever is left after the first identifier in the cmd string, separated by a "."</param>
		private string GetFirstDispatchElement(string cmd, out string rest)
		{
			// "> 0" means a leading dot is not treated as a separator; a string without a dot
			// returns whole with rest empty.
			if (cmd.IndexOf(".") > 0)
			{
				rest = cmd.Substring(cmd.IndexOf(".") + 1);
				return cmd.Substring(0, cmd.IndexOf("."));
			}
			
			rest = string.Empty;
			return cmd;
		}

		/// <summary>
		/// Gets the datahandle id from the index.
		/// </summary>
		/// <param name="index">The index, eg PropertyKey.</param>
		/// <returns>DataHandler identification string.</returns>
		private string ExtractDatahandlerId(string index)
		{
			string rest;
			return GetFirstDispatchElement(index, out rest);
		}

		/// <summary>
		/// Return the carrier id from the index.
		/// </summary>
		/// <param name="index">The index, eg PropertyKey.</param>
		/// <returns>DataCarrier identification string.</returns>
		private string ExtractCarrierId(string index)
		{
			string rest;
			GetFirstDispatchElement(index, out rest); // Handler id
			string carrierId = GetFirstDispatchElement(rest, out rest);

			//If carrier id string contains a collection index, strip it off.
			if (carrierId.IndexOf("[") > 0)
			{
				carrierId = carrierId.Substring(0, carrierId.IndexOf("["));
			}
			return carrierId;
		}

		/// <summary>
		/// Returns the data command from the index.
		/// </summary>
		/// <param name="index">The index, eg PropertyKey.</param>
		/// <returns>The DataCarriers property command. Eg. DataCarrier value part</returns>
		private string ExtractDataCommand(string index)
		{
			string rest;
			GetFirstDispatchElement(index, out rest); // Handler id
			GetFirstDispatchElement(rest, out rest);  // Carrier id
			return rest;
		}

		/// <summary>
		/// Returns a DataHandler instance from the <see cref="_dataHandlers"/> collection.
		/// </summary>
		/// <param name="id">The DataHandler id.</param>
		/// <returns>Requested <see cref="IDataHandler"/>.</returns>
		private IDataHandler GetDataHandler(string id)
		{
			IDataHandler handler = null;
			_dataHandlers.TryGetValue(id, out handler); // Return null if not set
			if (handler == null)
			{
				throw new SoDataHandlerException("DataHandler with id: " + id + " not found.");
			}
			return handler;
		}

		/// <summary>
		/// Get a property value.
		/// </summary>
		/// <param name="dataObject">The DataObject.</param>
		/// <param name="index">The DataObject key.</param>
		/// <returns>The specified DataObject key property.</returns>
		private object GetPropertyValue(Object dataObject, string index)
		{
			try
			{
				object carrierPart = dataObject;

				if (carrierPart == null)
				{
					return carrierPart;
				}

				string[] hierarchy = index.Split('.');
				foreach (string s in hierarchy) //Name.FirstName = {Name, FirstName}
				{
					string baseIndex = String.Empty;
					int arrayIndex = getArrayIndex(s, out baseIndex); //s = "FirstName" value = "-1"

					// A string dictionary ends the walk: the current segment is its key, and
					// deeper segments are ignored.
					if (carrierPart is Dictionary<string, string>)
					{
						Dictionary<string, string> dict = carrierPart as Dictionary<string, string>;
						if (dict.ContainsKey(baseIndex))
						{
							carrierPart = dict[baseIndex];
							break;
						}
						else
						{
							carrierPart = null;
							break;
						}
					}

					// Security. If a datacarrier value is null, just return null instead of raising an exception.
					if (carrierPart == null)
					{
						return carrierPart;
					}

					PropertyInfo myPropInfo = ResolveIndex(carrierPart, baseIndex);
					if (myPropInfo == null)
					{
						return null;
					}
					carrierPart = myPropInfo.GetValue(carrierPart, null);

					// Implemented to be able to get to a specific index on a field that is an array when the parent element is not an Array.
					// Eg. PersonDataHandler.Card.PhoneProtocolArray[1]
					if (carrierPart != null && carrierPart.GetType().BaseType.FullName == "System.Array" && arrayIndex != -1)
					{
						if (carrierPart.GetType().FullName == "System.String[]" && arrayIndex >= 0)
						{
							string[] stringCarrierPart = (string[])carrierPart;
							if (stringCarrierPart.Length > arrayIndex)
							{
								carrierPart = stringCarrierPart[arrayIndex];
							}
							else
							{
								carrierPart = null;
							}
						}
						else if (carrierPart.GetType().FullName == "System.String[]")
						{
							// Negative index on a string array: the array itself is returned
						}
						else if (carrierPart.GetType().FullName == "ZenreTix.CRM.Services.VisibleFor[]")
						{
							ZenreTix.CRM.Services.VisibleFor[] VisibleForCarrierPart = (ZenreTix.CRM.Services.VisibleFor[])carrierPart;
							if (VisibleForCarrierPart.Length > arrayIndex)
							{
								carrierPart = VisibleForCarrierPart[arrayIndex];
							}
							else
							{
								carrierPart = null;
							}
						}
						else
						{
							// Fallback. This handles cases like PersonDataHandler.Card.MainGroup[1]
							object[] objectCarrierPart = (object[])carrierPart;
							if (objectCarrierPart.Length > arrayIndex)
							{
								carrierPart = objectCarrierPart[arrayIndex];
							}
							else
							{
								carrierPart = null;
							}
						}
					}
				}
				if (carrierPart != null)
				{
					return carrierPart;
				}
				return null;
			}
			catch (Exception e)
			{
				throw new SoDataHandlerException(string.Format("Property {0} was not found in data object", index), e);
			}
		}

		/// <summary>
		/// Gets an index on the form "test[41]" into its parts. Eg it returns "test" and "41".
		/// </summary>
		/// <param name="prop">The string that should be parsed. Eg "test[41]".</param>
		/// <param name="parsedProp">The "test" part of the string, stripped from the "[41]" index identifier.</param>
		/// <returns>Index part of the string.</returns>
		private static int getArrayIndex(string prop, out string parsedProp)
		{
			// Next index that should be pursued
			// "LinkDataHandler.Card.Private.NotePad" is not an index, and should not tested.
			if (!prop.EndsWith("]"))
			{
				parsedProp = prop;
				return -1;
			}

			// Uses the first "[" and first "]", so "a[1][2]" yields "a" and 1; a non-numeric index
			// yields -1.
			int startIndex = prop.IndexOf("[");
			int endIndex = prop.IndexOf("]");
			parsedProp = prop.Substring(0, startIndex);

			string index = prop.Substring(startIndex + 1, endIndex - (startIndex + 1));
			int intIndex = -1;
			int.TryParse(index, out intIndex);

			return intIndex;
		}

		/// <summary>
		/// Gets multiple array indices on the form "test[41][0]".
		/// </summary>
		/// <param name="prop">The string that should be parsed. Eg "test[41][0]".</param>
		/// <param name="parsedProp">The "test" part of the string, stripped from the "[41]" index identifier.</param>
		/// <returns>Index parts of the string.</returns>
		private static int[] getArrayIndices(string prop, out string parsedProp)
		{
			// "LinkDataHandler.Card.Private.NotePad" is not an index, and should not tested.
			if (!prop.EndsWith("]"))
			{
				parsedProp = prop;
				return null;
			}

			int startIndex = prop.IndexOf("[");
			int endIndex = prop.IndexOf("]");
			parsedProp = prop.Substring(0, startIndex);

			// Get the rest of the string. Eg. "1][3][5]"
			string rest = prop.Substring(startIndex);
			List<int> result = new List<int>();

			// Convert the rest string to multiple ints
			while (rest.IndexOf('[') != -1)
			{
				endIndex = rest.IndexOf("]"); // 3
				// Get the number: 1. Stip of the [ and ] characters
				string index = rest.Substring(1, endIndex - 1);
				// Get the rest of the array: "[3][5]"
				rest = rest.Substring(endIndex + 1); 

				int intIndex;
				if (int.TryParse(index, out intIndex))
				{
					result.Add(intIndex);
				}
			}

			//Return array
			if (result.Count > 0)
			{
				return result.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Set a property value.
		/// </summary>
		/// <param name="dataObject">The DataObject.</param>
		/// <param name="index">The DataObject key.</param>
		/// <param name="value">The DataObject key property to be set.</param>
		public static void SetPropertyValue(Object dataObject, string index, object value)
		{
			try
			{
				Object carrierPart = dataObject;
				Object parent = dataObject;
				//parentIndex corresponds to the parent hierarchy of baseIndex
				string parentIndex = string.Empty;

				string dictIndex = string.Empty;
				PropertyInfo myPropInfo = null;
				object prev = null;

				string[] hierarchy = index.Split('.');
				int[] prevArray = null;

				foreach (string prop in hierarchy)
				{
					string tmpbaseIndex = string.Empty;
					int[] indices = getArrayIndices(prop, out tmpbaseIndex);

					// prev keeps the object one level up so a null property can be created on it
					// below.
					prev = carrierPart;
					//Resolve one level of the hierarchy at a time
					if (myPropInfo != null)   // myPropInfo points to the value and will only be null in the first run if the object was not pre-loaded.
					{
						if (carrierPart != null && carrierPart.GetType().IsArray && prevArray != null) //The current sub-prop is in an array
						{
							foreach (int prevIndex in prevArray)
							{
								if (carrierPart.GetType().IsArray)
								{
									Object[] arrPart = (object[])carrierPart;
									if (arrPart.Length > prevIndex)
									{
										carrierPart = arrPart[prevIndex];
										//One of the prev prop in the array
										myPropInfo = ResolveIndex(carrierPart, tmpbaseIndex);
									}
									else
									{
										carrierPart = null;
									}
								}
							}
						}
						else
						{
							carrierPart = myPropInfo.GetValue(carrierPart, null);      //Get Value for Prev baseIndex
						}
					}

					// This should only run the first time and if the object was not preloaded
					if (carrierPart == null)
					{
						// On the first segment myPropInfo is still null, so the ResolveProperty
						// call that follows dereferences null and the catch below wraps the
						// failure.
						myPropInfo = ResolveProperty(prev, myPropInfo);

						if (myPropInfo == null)
						{
							throw new SoException(string.Format("Unable to resolve property: {0}", index), true);
						}

						carrierPart = myPropInfo.GetValue(prev, null);

						// If the object is an array and the index is not a named index, the carrierPart must be extracted futher
						// from the array. Eg. Id[1].
						if (carrierPart.GetType().BaseType.FullName == "System.Array" && indices != null)
						{
							if (carrierPart.GetType().FullName == "System.String[]")
							{
								string[] stringCarrierPart = (string[])carrierPart;
								if (stringCarrierPart.Length > indices[0])
								{
									carrierPart = stringCarrierPart[indices[0]];
								}
								else
								{
									carrierPart = null;
								}
							}
							else
							{
								// Fallback. This handles cases like CalendarDataCarrier.CalendarIds[1]
								object[] objectCarrierPart = (object[])carrierPart;
								int carrierPartIndex = indices[0];
								if (objectCarrierPart.Length > carrierPartIndex)
								{
									carrierPart = objectCarrierPart[carrierPartIndex];
								}
								else
								{
									carrierPart = null;
								}
							}
						}

						//Resolve the new object (array index was possible removed)
						myPropInfo = ResolveIndex(carrierPart, tmpbaseIndex);
						prevArray = indices;
					}
					else
					{
						// Handle dictionaries. Set the new dictionary as the value part of the supplied data carrier
						if (carrierPart is Dictionary<string, string>)
						{
							dictIndex = tmpbaseIndex;
							// The segment is used both as written and with "_" turned into ".";
							// the value is stored under both keys at the end.
							parentIndex = tmpbaseIndex.Replace("_", ".");
							break;
						}

						// Resolve the new object
						myPropInfo = ResolveIndex(carrierPart, tmpbaseIndex);
						if (myPropInfo != null && myPropInfo.PropertyType.IsArray)
						{
							parent = carrierPart;
							carrierPart = myPropInfo.GetValue(carrierPart, null);
							prevArray = indices;
						}
					}
				}

				if (carrierPart is Dictionary<string, string>)
				{
					// Doubles are written with invariant formatting so "1.5" does not depend on
					// the current culture's decimal separator.
					if (value.GetType().UnderlyingSystemType == typeof(double))
					{
						((Dictionary<string, string>)carrierPart)[parentIndex] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
						((Dictionary<string, string>)carrierPart)[dictIndex] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
					}
					else
					{
						((Dictionary<string, string>)carrierPart)[parentIndex] = Convert.ToString(value);
						((Dictionary<string, string>)carrierPart)[dictIndex] = Convert.ToString(value);
					}
				}
				else if (carrierPart is Array)
				{
					if (carrierPart.GetType().FullName == "System.String[]" && prevArray != null)
					{
						string[] newArr = (string[])carrierPart;
						if (newArr.Length > prevArray[0])
						{
							newArr[prevArray[0]] = Convert.ToString(value);
						}
						else
						{
							//Setting a new incoming index in the converted array
							List<string> tempArr = new List<string>(newArr);
							while (tempArr.Count < prevArray[0])
							{
								tempArr.Add(string.Empty);
							}
							tempArr.Add(Convert.ToString(value));
							myPropInfo.SetValue(parent, tempArr.ToArray(), null);
						}
					}
					else if (carrierPart.GetType().FullName == "System.String[]")
					{
						myPropInfo.SetValue(parent, Convert.ChangeType(value, myPropInfo.PropertyType), null);
					}
					else if (prevArray != null)
					{
						((Object[])carrierPart)[prevArray[0]] = value;
					}

					else
					{
						myPropInfo.SetValue(parent, Convert.ChangeType(value, myPropInfo.PropertyType), null);
					}
				}
				else if (myPropInfo != null)
				{
					if (myPropInfo.CanWrite)
					{
						// A null value skips the type check and is handed straight to
						// Convert.ChangeType.
						if (value == null || CheckType(ref value, value.GetType(), myPropInfo.PropertyType))
						{
							if (value is string && myPropInfo.PropertyType != typeof(string))
							{
								// Strings that passed CheckType for non-string targets are decoded
								// through CultureDataFormatter before conversion.
								value = CultureDataFormatter.ParseEncoded(Convert.ToString(value));
							}
							myPropInfo.SetValue(carrierPart, Convert.ChangeType(value, myPropInfo.PropertyType), null);
						}
						else
						{
							throw new SoDataHandlerException(string.Format("Expected data type {0}, was {1}.", myPropInfo.PropertyType, value.GetType().ToString()));
						}
					}
				}
			}
			catch (Exception e)
			{
				throw new SoDataHandlerException(string.Format("Property {0} was not found in data object", index), e);
			}
		}

		/// <summary>
		/// Returns whether value can be stored in propertyType and may convert value in place;
		/// string to numeric or array always passes, with empty strings turned into "0".
		/// </summary>
		private static bool CheckType(ref object value, System.Type valueType, System.Type propertyType)
		{
			if (valueType == typeof(string))
			{
				if (propertyType == typeof(int) || propertyType == typeof(short) ||
					propertyType == typeof(double) || propertyType == typeof(float) ||
					propertyType == typeof(uint) || propertyType.BaseType == typeof(System.Array))
				{
					if (string.IsNullOrEmpty(Convert.ToString(value)))
					{
						value = "0";
					}

					return true;
				}
			}

			if (valueType == typeof(string) && propertyType == typeof(DateTime))
			{
				DateTime result;
				// Dates are parsed with invariant culture only; a string that fails parsing makes
				// the setter throw a type mismatch.
				if (DateTime.TryParse((string)value, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out result))
				{
					value = result;
					return true;
				}

				return false;
			}

			if (propertyType == typeof(bool))
			{
				bool result = false;
				if (Boolean.TryParse(Convert.ToString(value), out result))
				{
					value = result;
					return true;
				}

				return false;
			}

			// Non-string values for int targets are converted directly; Convert.ChangeType throws
			// for values it cannot convert.
			if (propertyType == typeof(int))
			{
				value = Convert.ChangeType(value, propertyType);
				return true;
			}

			if (valueType == typeof(string) && propertyType.IsEnum)
			{
				try
				{
					object enumValue = Enum.Parse(propertyType, value as string);
					if (enumValue != null)
					{
						value = enumValue;
						return true;
					}

					return false;
				}
				catch (ArgumentException)
				{
					return false;
				}
			}

			return valueType == propertyType;
		}

		private static PropertyInfo ResolveProperty(object val, PropertyInfo prop)
		{
			// Creates a default instance of the property's type and assigns it on val so the path
			// walk can continue below a null property.
			object obj = ClientClassFactory.Create(prop.PropertyType.Assembly.FullName, prop.PropertyType.FullName);
			prop.SetValue(val, Convert.ChangeType(obj, prop.PropertyType), null); //Add Seq Prop
			return prop;
		}

		private static PropertyInfo ResolveIndex(object dataObject, string index)
		{
			return dataObject.GetType().GetProperty(index, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
		}

		#endregion
	}
}
