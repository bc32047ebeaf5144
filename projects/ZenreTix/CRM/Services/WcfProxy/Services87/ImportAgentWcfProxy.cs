/*
 * Implements the import agent over a Services87 WCF service, and the attribute registers it for
 * IImportAgent at that version. Each method copies its arguments into a typed request, converting
 * local types such as import lines, archive restrictions and ERP actor types to their Services87
 * forms. It then sends the request to the same-named service operation and converts the response's
 * Response back where the types differ. Preview and save share the lines, column definition,
 * culture and context, and save also passes createSelection.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;
using WcfImportService = ZenreTix.Services87.Wcf.WcfImportService;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	[AgentRemoteAttribute(typeof(IImportAgent), ServiceAgentVersion.Services87)]
	public class ImportAgentWcfProxy : SoWcfClient<IWcfImportService>, IImportAgent
	{
		#region IImportAgent Members
		public ImportLine[] PreviewImport(ImportLine[] importLines, string[] columnDefinition, string culture, string context)
		{
			return ImportLineConverter.FromServices87(Execute<WcfImportService.PreviewImportRequest, WcfImportService.PreviewImportResponse>(
				request => 
				{
					// Lines are converted both ways: to Services87 form for the request, and back
					// to local ImportLine objects for the preview result.
					request.ImportLines = ImportLineConverter.ToServices87(importLines);
					request.ColumnDefinition = columnDefinition;
					request.Culture = culture;
					request.Context = context;
				},
				(service, request) =>
				{
					return service.PreviewImport(request);
				}).Response);
		}

		public int[] SaveImport(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context)
		{
			// The Response integer array is returned as received, with no conversion.
			return Execute<WcfImportService.SaveImportRequest, WcfImportService.SaveImportResponse>(
				request => 
				{
					request.ImportLines = ImportLineConverter.ToServices87(importLines);
					request.ColumnDefinition = columnDefinition;
					request.CreateSelection = createSelection;
					request.Culture = culture;
					request.Context = context;
				},
				(service, request) =>
				{
					return service.SaveImport(request);
				}).Response;
		}

		public ImportLine CreateDefaultImportLine(int countColumns)
		{
			return ImportLineConverter.FromServices87(Execute<WcfImportService.CreateDefaultImportLineRequest, WcfImportService.CreateDefaultImportLineResponse>(
				request => 
				{
					// countColumns is sent as CountColumns, and the single returned line is
					// converted back to the local type.
					request.CountColumns = countColumns;
				},
				(service, request) =>
				{
					return service.CreateDefaultImportLine(request);
				}).Response);
		}

		public ImportErpData CreateErpImportData(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ZenreTix.Data.ErpActorType erpActorType)
		{
			return ImportErpDataConverter.FromServices87(Execute<WcfImportService.CreateErpImportDataRequest, WcfImportService.CreateErpImportDataResponse>(
				request =>
				{
					// Restrictions and the ERP actor type need Services87 converters, while the
					// column names and the connection id are sent unchanged.
					request.Restriction = ArchiveRestrictionInfoConverter.ToServices87(restriction);
					request.Columns = columns;
					request.ConnectionId = connectionId;
					request.ErpActorType = ErpActorTypeConverter.ToServices87(erpActorType);
				},
				(service, request) =>
				{
					return service.CreateErpImportData(request);
				}).Response);
		}

		#endregion
	}
}
