/*
 * Exposes the import agent operations over a Services86 WCF import service. Each method gives
 * Execute a setup lambda that copies its arguments onto the typed request and a lambda that
 * invokes the matching service operation, then reads the reply's Response. Import lines, archive
 * restrictions and the ERP actor type go through Services86 converters on the way out. Responses
 * that are not plain arrays are converted back into the agent's own types.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	using ZenreTix;
	using ZenreTix.CRM.ArchiveLists;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Services.Reflection;
	using ZenreTix.Data;
	using ZenreTix.Services86.Converters;
	using ZenreTix.Services86.Wcf;

	[AgentRemote(typeof(IImportAgent), ServiceAgentVersion.Services86)]
	public class ImportAgentWcfProxy : SoWcfClient<IWcfImportService>, IImportAgent, IAgent
	{
		
		public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
		{
			// Import lines make a round trip here: they are converted to Services86 form for the
			// request, and the previewed lines in the Response are converted back.
			return ImportLineConverter.FromServices86(Execute<WcfImportService.PreviewImportRequest, WcfImportService.PreviewImportResponse>(
				(request) => { 
					request.ImportLines = ImportLineConverter.ToServices86(importLines);
					request.ColumnDefinition = columnDefinition;
					request.Culture = culture;
					request.Context = context;
				}, 
				(service, request) => service.PreviewImport(request)).Response);
		}
		
		public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
		{
			// Only the import lines need converting; the column definition, selection flag,
			// culture and context are copied as they are, and the int array Response is returned
			// unchanged.
			return Execute<WcfImportService.SaveImportRequest, WcfImportService.SaveImportResponse>(
				(request) => { 
					request.ImportLines = ImportLineConverter.ToServices86(importLines);
					request.ColumnDefinition = columnDefinition;
					request.CreateSelection = createSelection;
					request.Culture = culture;
					request.Context = context;
				}, 
				(service, request) => service.SaveImport(request)).Response;
		}
		
		public ImportLine CreateDefaultImportLine(int countColumns)
		{
			return ImportLineConverter.FromServices86(Execute<WcfImportService.CreateDefaultImportLineRequest, WcfImportService.CreateDefaultImportLineResponse>(
				(request) => { request.CountColumns = countColumns; }, 
				(service, request) => service.CreateDefaultImportLine(request)).Response);
		}
		
		public ImportErpData CreateErpImportData(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType)
		{
			return ImportErpDataConverter.FromServices86(Execute<WcfImportService.CreateErpImportDataRequest, WcfImportService.CreateErpImportDataResponse>(
				(request) => { 
					// Restrictions and the ERP actor type have Services86 counterparts and are
					// converted, while columns and connectionId are sent as is.
					request.Restriction = ArchiveRestrictionInfoConverter.ToServices86(restriction);
					request.Columns = columns;
					request.ConnectionId = connectionId;
					request.ErpActorType = ErpActorTypeConverter.ToServices86(erpActorType);
				}, 
				(service, request) => service.CreateErpImportData(request)).Response);
		}
	}
}
