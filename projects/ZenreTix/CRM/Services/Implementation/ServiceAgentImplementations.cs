using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Events;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation;

/// <summary>
/// <para>The <see cref="T:ZenreTix.CRM.Services.IFreeTextAgent" /> provides access to set the properties for FreeText. It also provides the ability to get the status of FreeText to,
/// for example, determine if it is enabled.</para>
/// </summary>
[GeneratedCode("NetServer Generator Tool", "1.0")]
[AgentLocal(typeof(IFreeTextAgent))]
public class FreeTextAgentLocal : IFreeTextAgent, IAgent
{
	/// <summary>
	/// <para>Create a new instance of the FreeTextAgent object</para>
	/// </summary>
	public FreeTextAgentLocal()
	{
	}

	/// <summary>
	/// <para>Gets the status of FreeText such as the operator for single and multi-word queries.</para>
	/// </summary>
	/// <returns><para>A FreeText object that represents the status of FreeText.</para></returns>
	public FreeText GetStatus()
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "GetStatus", new string[0], new object[0]);
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[0],
				Arguments = new object[0],
				ReturnType = typeof(FreeText)
			};
			SoEventManager.SendEvent("BeforeGetStatus", isAsync: false, ref Source, ref e);
			FreeText freeText = Implementation.BL.FreeTextImplementation.GetStatus();
			e.ReturnValue = freeText;
			SoEventManager.SendEvent("AfterGetStatus", isAsync: false, ref Source, ref e);
			freeText = (FreeText)e.ReturnValue;
			serviceLogContext.SetReturnValue((object)freeText);
			SoEventManager.SendEvent("AfterGetStatusAsync", isAsync: true, ref Source, ref e);
			return freeText;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.GetStatus failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Configures FreeText to be enabled or disabled.</para>
	/// </summary>
	/// <param name="enabled"><para><b>true</b> to enable FreeText, <b>false</b> to disable.</para></param>
	public void SetEnabled(bool enabled)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "SetEnabled", new string[1] { "enabled" }, new object[1] { enabled });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(bool) },
				Arguments = new object[1] { enabled },
				ReturnType = typeof(void)
			};
			SoEventManager.SendEvent("BeforeSetEnabled", isAsync: false, ref Source, ref e);
			Implementation.BL.FreeTextImplementation.SetEnabled((bool)e.Arguments[0]);
			SoEventManager.SendEvent("AfterSetEnabled", isAsync: false, ref Source, ref e);
			SoEventManager.SendEvent("AfterSetEnabledAsync", isAsync: true, ref Source, ref e);
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.SetEnabled failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Configures FreeText to automatically enable the use of Travel Areas.</para>
	/// </summary>
	/// <param name="autoEnable"><para><b>true</b> to enable Travel Areas, <b>false</b> to disable.</para></param>
	public void SetAutoEnableTravelAreas(bool autoEnable)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "SetAutoEnableTravelAreas", new string[1] { "autoEnable" }, new object[1] { autoEnable });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(bool) },
				Arguments = new object[1] { autoEnable },
				ReturnType = typeof(void)
			};
			SoEventManager.SendEvent("BeforeSetAutoEnableTravelAreas", isAsync: false, ref Source, ref e);
			Implementation.BL.FreeTextImplementation.SetAutoEnableTravelAreas((bool)e.Arguments[0]);
			SoEventManager.SendEvent("AfterSetAutoEnableTravelAreas", isAsync: false, ref Source, ref e);
			SoEventManager.SendEvent("AfterSetAutoEnableTravelAreasAsync", isAsync: true, ref Source, ref e);
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.SetAutoEnableTravelAreas failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Sets the query operator to use with single word searches.</para>
	/// </summary>
	/// <param name="freeTextOperator"><para>A <see cref="T:ZenreTix.Data.FreeTextOperator" /> value to use.</para></param>
	public void SetSingleWordOperator(FreeTextOperator freeTextOperator)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "SetSingleWordOperator", new string[1] { "freeTextOperator" }, new object[1] { freeTextOperator });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(FreeTextOperator) },
				Arguments = new object[1] { freeTextOperator },
				ReturnType = typeof(void)
			};
			SoEventManager.SendEvent("BeforeSetSingleWordOperator", isAsync: false, ref Source, ref e);
			Implementation.BL.FreeTextImplementation.SetSingleWordOperator((FreeTextOperator)e.Arguments[0]);
			SoEventManager.SendEvent("AfterSetSingleWordOperator", isAsync: false, ref Source, ref e);
			SoEventManager.SendEvent("AfterSetSingleWordOperatorAsync", isAsync: true, ref Source, ref e);
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.SetSingleWordOperator failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Sets the query operator to use with multi-word searches.</para>
	/// </summary>
	/// <param name="freeTextOperator"><para>A <see cref="T:ZenreTix.Data.FreeTextOperator" /> value to use.</para></param>
	public void SetMultiWordOperator(FreeTextOperator freeTextOperator)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "SetMultiWordOperator", new string[1] { "freeTextOperator" }, new object[1] { freeTextOperator });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(FreeTextOperator) },
				Arguments = new object[1] { freeTextOperator },
				ReturnType = typeof(void)
			};
			SoEventManager.SendEvent("BeforeSetMultiWordOperator", isAsync: false, ref Source, ref e);
			Implementation.BL.FreeTextImplementation.SetMultiWordOperator((FreeTextOperator)e.Arguments[0]);
			SoEventManager.SendEvent("AfterSetMultiWordOperator", isAsync: false, ref Source, ref e);
			SoEventManager.SendEvent("AfterSetMultiWordOperatorAsync", isAsync: true, ref Source, ref e);
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.SetMultiWordOperator failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Get a list of the words included in the STOP word list.</para>
	/// </summary>
	/// <returns><para>A list of strings.</para></returns>
	public string[] GetStopWordList()
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "GetStopWordList", new string[0], new object[0]);
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[0],
				Arguments = new object[0],
				ReturnType = typeof(string[])
			};
			SoEventManager.SendEvent("BeforeGetStopWordList", isAsync: false, ref Source, ref e);
			string[] stopWordList = Implementation.BL.FreeTextImplementation.GetStopWordList();
			e.ReturnValue = stopWordList;
			SoEventManager.SendEvent("AfterGetStopWordList", isAsync: false, ref Source, ref e);
			stopWordList = (string[])e.ReturnValue;
			serviceLogContext.SetReturnValue((object)stopWordList);
			SoEventManager.SendEvent("AfterGetStopWordListAsync", isAsync: true, ref Source, ref e);
			return stopWordList;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.GetStopWordList failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Add words to the STOP word list.</para>
	/// </summary>
	/// <param name="stopWords"><para>A string containing the words to add.</para></param>
	public void AddWords(string stopWords)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "AddWords", new string[1] { "stopWords" }, new object[1] { stopWords });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(string) },
				Arguments = new object[1] { stopWords },
				ReturnType = typeof(void)
			};
			SoEventManager.SendEvent("BeforeAddWords", isAsync: false, ref Source, ref e);
			Implementation.BL.FreeTextImplementation.AddWords((string)e.Arguments[0]);
			SoEventManager.SendEvent("AfterAddWords", isAsync: false, ref Source, ref e);
			SoEventManager.SendEvent("AfterAddWordsAsync", isAsync: true, ref Source, ref e);
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.AddWords failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Delete words from the STOP word list.</para>
	/// </summary>
	/// <param name="stopWordIds"><para>An array of integers identifying the id of each word to delete.</para></param>
	public void DeleteStopWordsById(int[] stopWordIds)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "DeleteStopWordsById", new string[1] { "stopWordIds" }, new object[1] { stopWordIds });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(int[]) },
				Arguments = new object[1] { stopWordIds },
				ReturnType = typeof(void)
			};
			SoEventManager.SendEvent("BeforeDeleteStopWordsById", isAsync: false, ref Source, ref e);
			Implementation.BL.FreeTextImplementation.DeleteStopWordsById((int[])e.Arguments[0]);
			SoEventManager.SendEvent("AfterDeleteStopWordsById", isAsync: false, ref Source, ref e);
			SoEventManager.SendEvent("AfterDeleteStopWordsByIdAsync", isAsync: true, ref Source, ref e);
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.DeleteStopWordsById failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Get a list of words suggested for the STOP word list.</para>
	/// </summary>
	/// <param name="countWords"><para>Specifies the number of words to return.</para></param>
	/// <returns><para>A list of MDOListItems with words that should be considered when creating a STOP word list.</para></returns>
	public MDOListItem[] GetSuggestedStopWords(int countWords)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "GetSuggestedStopWords", new string[1] { "countWords" }, new object[1] { countWords });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(int) },
				Arguments = new object[1] { countWords },
				ReturnType = typeof(MDOListItem[])
			};
			SoEventManager.SendEvent("BeforeGetSuggestedStopWords", isAsync: false, ref Source, ref e);
			MDOListItem[] suggestedStopWords = Implementation.BL.FreeTextImplementation.GetSuggestedStopWords((int)e.Arguments[0]);
			e.ReturnValue = suggestedStopWords;
			SoEventManager.SendEvent("AfterGetSuggestedStopWords", isAsync: false, ref Source, ref e);
			suggestedStopWords = (MDOListItem[])e.ReturnValue;
			serviceLogContext.SetReturnValue((object)suggestedStopWords);
			SoEventManager.SendEvent("AfterGetSuggestedStopWordsAsync", isAsync: true, ref Source, ref e);
			return suggestedStopWords;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.GetSuggestedStopWords failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Runs the FreeText indexer to create a new index.</para>
	/// </summary>
	/// <param name="runAsBatch"><para>Determines if the indexing process should run as a batch task.</para></param>
	/// <returns><para>If a batch task is created, a <see cref="T:ZenreTix.CRM.Services.BatchTaskInfo" /> object is returned that contains the batch task ID.</para></returns>
	public BatchTaskInfo RegenerateIndex(bool runAsBatch)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("FreeText", "RegenerateIndex", new string[1] { "runAsBatch" }, new object[1] { runAsBatch });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(bool) },
				Arguments = new object[1] { runAsBatch },
				ReturnType = typeof(BatchTaskInfo)
			};
			SoEventManager.SendEvent("BeforeRegenerateIndex", isAsync: false, ref Source, ref e);
			BatchTaskInfo batchTaskInfo = Implementation.BL.FreeTextImplementation.RegenerateIndex((bool)e.Arguments[0]);
			e.ReturnValue = batchTaskInfo;
			SoEventManager.SendEvent("AfterRegenerateIndex", isAsync: false, ref Source, ref e);
			batchTaskInfo = (BatchTaskInfo)e.ReturnValue;
			serviceLogContext.SetReturnValue((object)batchTaskInfo);
			SoEventManager.SendEvent("AfterRegenerateIndexAsync", isAsync: true, ref Source, ref e);
			return batchTaskInfo;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call FreeText.RegenerateIndex failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}
}
/// <summary>
/// <para>The ImportAgent allows you to import contacts from import lines and ERP data.</para>
/// </summary>
[GeneratedCode("NetServer Generator Tool", "1.0")]
[AgentLocal(typeof(IImportAgent))]
public class ImportAgentLocal : IImportAgent, IAgent
{
	/// <summary>
	/// <para>Create a new instance</para>
	/// </summary>
	public ImportAgentLocal()
	{
	}

	/// <summary>
	/// <para>Preview the given import for duplicates.</para>
	/// </summary>
	/// <param name="importLines"><para>The import lines to create the preview for</para></param>
	/// <param name="columnDefinition"><para>Array of column names that is used for backend matching</para></param>
	/// <param name="culture"><para>The culture used when parsing the import lines</para></param>
	/// <param name="context"><para>Context used when running matches that have rule definitions fetching their info from context array</para></param>
	/// <returns>
	/// <para>An array of ImportLines that is a previewed import.</para>
	/// </returns>
	public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Import", "PreviewImport", new string[4] { "importLines", "columnDefinition", "culture", "context" }, new object[4] { importLines, columnDefinition, culture, context });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[4]
				{
					typeof(ImportLine[]),
					typeof(string[]),
					typeof(string),
					typeof(string)
				},
				Arguments = new object[4] { importLines, columnDefinition, culture, context },
				ReturnType = typeof(ImportLine[])
			};
			SoEventManager.SendEvent("BeforePreviewImport", isAsync: false, ref Source, ref e);
			ImportLine[] importLineArray = Implementation.BL.ImportLineImplementation.PreviewImport((ImportLine[])e.Arguments[0], (string[])e.Arguments[1], (string)e.Arguments[2], (string)e.Arguments[3]);
			e.ReturnValue = importLineArray;
			SoEventManager.SendEvent("AfterPreviewImport", isAsync: false, ref Source, ref e);
			importLineArray = (ImportLine[])e.ReturnValue;
			serviceLogContext.SetReturnValue((object)importLineArray);
			SoEventManager.SendEvent("AfterPreviewImportAsync", isAsync: true, ref Source, ref e);
			return importLineArray;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call Import.PreviewImport failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Save the provided ImportLine items, optionally creating selections for found duplicates.</para>
	/// </summary>
	/// <param name="importLines"><para>The import lines to save</para></param>
	/// <param name="columnDefinition"><para>Array of column names that is used for backend matching</para></param>
	/// <param name="createSelection"><para>Indicates if selection should be created for found duplicates</para></param>
	/// <param name="culture"><para>The culture used when parsing the import lines</para></param>
	/// <param name="context"><para>Context used when running matches that have rule definitions fetching their info from context array</para></param>
	/// <returns><para>Array of selection ids for the selections created.</para></returns>
	public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Import", "SaveImport", new string[5] { "importLines", "columnDefinition", "createSelection", "culture", "context" }, new object[5] { importLines, columnDefinition, createSelection, culture, context });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[5]
				{
					typeof(ImportLine[]),
					typeof(string[]),
					typeof(bool),
					typeof(string),
					typeof(string)
				},
				Arguments = new object[5] { importLines, columnDefinition, createSelection, culture, context },
				ReturnType = typeof(int[])
			};
			SoEventManager.SendEvent("BeforeSaveImport", isAsync: false, ref Source, ref e);
			int[] array = Implementation.BL.ImportLineImplementation.SaveImport((ImportLine[])e.Arguments[0], (string[])e.Arguments[1], (bool)e.Arguments[2], (string)e.Arguments[3], (string)e.Arguments[4]);
			e.ReturnValue = array;
			SoEventManager.SendEvent("AfterSaveImport", isAsync: false, ref Source, ref e);
			array = (int[])e.ReturnValue;
			serviceLogContext.SetReturnValue((object)array);
			SoEventManager.SendEvent("AfterSaveImportAsync", isAsync: true, ref Source, ref e);
			return array;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call Import.SaveImport failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Create an ImportLine with a list of columns with empty strings.</para>
	/// </summary>
	/// <param name="countColumns"><para>The number of empty columns in the ImportLine.</para></param>
	/// <returns><para>An ImportLine with countColumns empty columns.</para></returns>
	public ImportLine CreateDefaultImportLine(int countColumns)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Import", "CreateDefaultImportLine", new string[1] { "countColumns" }, new object[1] { countColumns });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[1] { typeof(int) },
				Arguments = new object[1] { countColumns },
				ReturnType = typeof(ImportLine)
			};
			SoEventManager.SendEvent("BeforeCreateDefaultImportLine", isAsync: false, ref Source, ref e);
			ImportLine importLine = Implementation.BL.ImportLineImplementation.CreateDefaultImportLine((int)e.Arguments[0]);
			e.ReturnValue = importLine;
			SoEventManager.SendEvent("AfterCreateDefaultImportLine", isAsync: false, ref Source, ref e);
			importLine = (ImportLine)e.ReturnValue;
			serviceLogContext.SetReturnValue((object)importLine);
			SoEventManager.SendEvent("AfterCreateDefaultImportLineAsync", isAsync: true, ref Source, ref e);
			return importLine;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call Import.CreateDefaultImportLine failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}

	/// <summary>
	/// <para>Create an ErpImportData that can be converted to an import line.</para>
	/// </summary>
	/// <param name="restriction"><para>The archive selection used when fetching erp data.</para></param>
	/// <param name="columns"><para>The columns to fetch for each entry.</para></param>
	/// <param name="connectionId"><para>The id of the erp connection.</para></param>
	/// <param name="erpActorType"><para>The actor type being imported.</para></param>
	/// <returns><para>The erp actors represented as an ImportErpData object.</para></returns>
	public ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType)
	{
		using ServiceLogContext serviceLogContext = ServiceLogger.DeferredLogCall("Import", "CreateErpImportData", new string[4] { "restriction", "columns", "connectionId", "erpActorType" }, new object[4] { restriction, columns, connectionId, erpActorType });
		try
		{
			object Source = null;
			SendEventArguments e = new SendEventArguments
			{
				ArgumentTypes = new Type[4]
				{
					typeof(ArchiveRestrictionInfo[]),
					typeof(string[]),
					typeof(int),
					typeof(ErpActorType)
				},
				Arguments = new object[4] { restriction, columns, connectionId, erpActorType },
				ReturnType = typeof(ImportErpData)
			};
			SoEventManager.SendEvent("BeforeCreateErpImportData", isAsync: false, ref Source, ref e);
			ImportErpData importErpData = Implementation.BL.ImportErpDataImplementation.CreateErpImportData((ArchiveRestrictionInfo[])e.Arguments[0], (string[])e.Arguments[1], (int)e.Arguments[2], (ErpActorType)e.Arguments[3]);
			e.ReturnValue = importErpData;
			SoEventManager.SendEvent("AfterCreateErpImportData", isAsync: false, ref Source, ref e);
			importErpData = (ImportErpData)e.ReturnValue;
			serviceLogContext.SetReturnValue((object)importErpData);
			SoEventManager.SendEvent("AfterCreateErpImportDataAsync", isAsync: true, ref Source, ref e);
			return importErpData;
		}
		catch (Exception innerException)
		{
			throw new SoException("Service call Import.CreateErpImportData failed with exception" + Environment.NewLine + serviceLogContext.GetCrashInformation(), innerException);
		}
	}
}
