/*
 * Forwards each IReportAgent call to the 8.7 report web service through the
 * SoWcfClient<IWcfReportService> base and its generic Execute helper. Every method hands Execute
 * two delegates: one copies the caller's arguments onto the typed request object, and one calls
 * the matching IWcfReportService operation with that request. Entity arguments go out through a
 * converter's ToServices87, and entity results come back through FromServices87 applied to the
 * reply's Response property. Results that are already plain strings, ints or bools are returned as
 * is, and the void methods ignore the reply object. The class carries the AgentRemote attribute
 * naming IReportAgent and ServiceAgentVersion.Services87.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// WCF proxy for 8.7 ReportAgent
	/// </summary>
	[AgentRemote(typeof(IReportAgent), ServiceAgentVersion.Services87)]
	public class ReportAgentWcfProxy :
		SoWcfClient<IWcfReportService>,
		IReportAgent
	{
		#region IReportAgent methods

		/// <see cref="IReportAgent.CreateDefaultReportEntity"/>
		public ReportEntity CreateDefaultReportEntity()
		{
			// The setup delegate is empty because this call takes no arguments, so the request
			// goes out with only its default field values; the returned entity is the service's
			// default, mapped back with ReportEntityConverter.
			return ReportEntityConverter.FromServices87(Execute<WcfReportService.CreateDefaultReportEntityRequest, WcfReportService.CreateDefaultReportEntityResponse>(request =>
			{
			},
			(IWcfReportService service, WcfReportService.CreateDefaultReportEntityRequest request) =>
			{
				return service.CreateDefaultReportEntity(request);
			}).Response);
		}


		/// <see cref="IReportAgent.SaveReportEntity"/>
		public ReportEntity SaveReportEntity(ReportEntity reportEntity)
		{
			// Round trip: the local entity is turned into its 8.7 form for the request, and the
			// entity the service replies with is converted back and returned, so callers should
			// use the returned object rather than the one they passed in.
			return ReportEntityConverter.FromServices87(Execute<WcfReportService.SaveReportEntityRequest, WcfReportService.SaveReportEntityResponse>(request =>
			{
				request.ReportEntity = ReportEntityConverter.ToServices87(reportEntity);
			},
			(IWcfReportService service, WcfReportService.SaveReportEntityRequest request) =>
			{
				return service.SaveReportEntity(request);
			}).Response);
		}


		/// <see cref="IReportAgent.CreateDefaultReportLabelLayoutEntity"/>
		public ReportLabelLayoutEntity CreateDefaultReportLabelLayoutEntity()
		{
			// Same shape as CreateDefaultReportEntity, but the result goes through
			// ReportLabelLayoutEntityConverter instead.
			return ReportLabelLayoutEntityConverter.FromServices87(Execute<WcfReportService.CreateDefaultReportLabelLayoutEntityRequest, WcfReportService.CreateDefaultReportLabelLayoutEntityResponse>(request =>
			{
			},
			(IWcfReportService service, WcfReportService.CreateDefaultReportLabelLayoutEntityRequest request) =>
			{
				return service.CreateDefaultReportLabelLayoutEntity(request);
			}).Response);
		}


		/// <see cref="IReportAgent.SaveReportLabelLayoutEntity"/>
		public ReportLabelLayoutEntity SaveReportLabelLayoutEntity(ReportLabelLayoutEntity reportLabelLayoutEntity)
		{
			// The layout is converted to its 8.7 form on the way out and the reply's layout is
			// converted back, mirroring SaveReportEntity.
			return ReportLabelLayoutEntityConverter.FromServices87(Execute<WcfReportService.SaveReportLabelLayoutEntityRequest, WcfReportService.SaveReportLabelLayoutEntityResponse>(request =>
			{
				request.ReportLabelLayoutEntity = ReportLabelLayoutEntityConverter.ToServices87(reportLabelLayoutEntity);
			},
			(IWcfReportService service, WcfReportService.SaveReportLabelLayoutEntityRequest request) =>
			{
				return service.SaveReportLabelLayoutEntity(request);
			}).Response);
		}


		/// <see cref="IReportAgent.DeleteReportLabelLayoutEntity"/>
		public void DeleteReportLabelLayoutEntity(int reportLabelLayoutEntityId)
		{
			// The reply is never read, so any outcome the service reports in its Response does not
			// reach the caller of this void method.
			Execute<WcfReportService.DeleteReportLabelLayoutEntityRequest, WcfReportService.DeleteReportLabelLayoutEntityResponse>(request =>
			{
				request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
			},
			(IWcfReportService service, WcfReportService.DeleteReportLabelLayoutEntityRequest request) =>
			{
				return service.DeleteReportLabelLayoutEntity(request);
			});
		}


		/// <see cref="IReportAgent.GetReportEntity"/>
		public ReportEntity GetReportEntity(int reportEntityId)
		{
			// Only the id is sent; the entity comes back in the reply's Response and is mapped to
			// the local ReportEntity type.
			return ReportEntityConverter.FromServices87(Execute<WcfReportService.GetReportEntityRequest, WcfReportService.GetReportEntityResponse>(request =>
			{
				request.ReportEntityId = reportEntityId;
			},
			(IWcfReportService service, WcfReportService.GetReportEntityRequest request) =>
			{
				return service.GetReportEntity(request);
			}).Response);
		}


		/// <see cref="IReportAgent.CreateFavorite(int, string, string)"/>
		public ReportEntity CreateFavorite(int sourceId, string name, string description)
		{
			// SourceId, Name and Description are copied onto the request without change, and the
			// new favorite comes back as a ReportEntity.
			return ReportEntityConverter.FromServices87(Execute<WcfReportService.CreateFavoriteRequest, WcfReportService.CreateFavoriteResponse>(request =>
			{
				request.SourceId = sourceId;
				request.Name = name;
				request.Description = description;
			},
			(IWcfReportService service, WcfReportService.CreateFavoriteRequest request) =>
			{
				return service.CreateFavorite(request);
			}).Response);
		}


		/// <see cref="IReportAgent.DeleteFavorite(int)"/>
		public void DeleteFavorite(int reportEntityId)
		{
			// Like DeleteReportLabelLayoutEntity, this discards the reply, so the caller gets no
			// result from the delete.
			Execute<WcfReportService.DeleteFavoriteRequest, WcfReportService.DeleteFavoriteResponse>(request =>
			{
				request.ReportEntityId = reportEntityId;
			},
			(IWcfReportService service, WcfReportService.DeleteFavoriteRequest request) =>
			{
				return service.DeleteFavorite(request);
			});
		}


		/// <see cref="IReportAgent.UpdateFavorite"/>
		public ReportEntity UpdateFavorite(ReportEntity reportEntity)
		{
			// The whole entity is sent, as in SaveReportEntity, rather than an id plus the changed
			// fields.
			return ReportEntityConverter.FromServices87(Execute<WcfReportService.UpdateFavoriteRequest, WcfReportService.UpdateFavoriteResponse>(request =>
			{
				request.ReportEntity = ReportEntityConverter.ToServices87(reportEntity);
			},
			(IWcfReportService service, WcfReportService.UpdateFavoriteRequest request) =>
			{
				return service.UpdateFavorite(request);
			}).Response);
		}


		/// <see cref="IReportAgent.GenerateReport"/>
		public string GenerateReport(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
		{
			// The reply's Response is returned directly, with no converter, because it is already
			// a string.
			return Execute<WcfReportService.GenerateReportRequest, WcfReportService.GenerateReportResponse>(request =>
			{
				request.ReportId = reportId;
				request.LabelLayoutId = labelLayoutId;
				request.Filename = filename;
				request.Language = language;
				request.FileType = fileType;
                // Restrictions are the only argument here that needs converting; the other values
                // are copied onto the request as plain ints and strings.
                request.Restrictions = ArchiveRestrictionInfoConverter.ToServices87(restrictions);
			},
			(IWcfReportService service, WcfReportService.GenerateReportRequest request) =>
			{
				return service.GenerateReport(request);
			}).Response;
		}


		/// <see cref="IReportAgent.ImportReport"/>
		public int ImportReport(string report)
		{
			// The report text is sent as is, and the int in the reply's Response is returned
			// unchanged.
			return Execute<WcfReportService.ImportReportRequest, WcfReportService.ImportReportResponse>(request =>
			{
				request.Report = report;
			},
			(IWcfReportService service, WcfReportService.ImportReportRequest request) =>
			{
				return service.ImportReport(request);
			}).Response;
		}


		/// <see cref="IReportAgent.DeleteReport"/>
		public bool DeleteReport(int reportId)
		{
			// The bool in the reply's Response is passed straight back to the caller.
			return Execute<WcfReportService.DeleteReportRequest, WcfReportService.DeleteReportResponse>(request =>
			{
				request.ReportId = reportId;
			},
			(IWcfReportService service, WcfReportService.DeleteReportRequest request) =>
			{
				return service.DeleteReport(request);
			}).Response;
		}


		/// <see cref="IReportAgent.GetReportLabelLayoutEntity"/>
		public ReportLabelLayoutEntity GetReportLabelLayoutEntity(int reportLabelLayoutEntityId)
		{
			// Read counterpart of SaveReportLabelLayoutEntity: only the id goes out, and the
			// reply's layout is mapped through ReportLabelLayoutEntityConverter.
			return ReportLabelLayoutEntityConverter.FromServices87(Execute<WcfReportService.GetReportLabelLayoutEntityRequest, WcfReportService.GetReportLabelLayoutEntityResponse>(request =>
			{
				request.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
			},
			(IWcfReportService service, WcfReportService.GetReportLabelLayoutEntityRequest request) =>
			{
				return service.GetReportLabelLayoutEntity(request);
			}).Response);
		}

		#endregion
	}
}
