/*
 * Loads and saves a document template, either through a document plugin or as a file on disk.
 * LoadAsync and SaveAsync both run inside the file access's EnsureAccess wrapper and ask GetPlugin
 * whether the template info names a non-archive plugin. If it does not, they fall back to the
 * templates folder or a per-associate archive folder. The constructors reduce the template name to
 * a bare file name once, and every disk path reuses it.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.Factory;
using ZenreTix.IO.Files;


namespace ZenreTix.CRM.Documents
{
	public class PhysicalDocumentTemplate
	{
		/// <summary>
		/// Stays empty when the template is built from null template info, so disk lookups then
		/// join only the folder with an empty name.
		/// </summary>
		readonly string _templateName = string.Empty;
		private readonly IFileAccess _fileAccess;
		private readonly IDocumentTemplateInfo _documentTemplateInfo;
		/// <summary>
		/// Set only by the name-based constructor. Templates built from template info leave it
		/// false and never use a personal archive folder.
		/// </summary>
		private readonly bool _allowPersonal;

		internal PhysicalDocumentTemplate(int documentTemplateId) :this(new DocumentTemplateInfo(documentTemplateId))
		{
		}

		internal PhysicalDocumentTemplate(IDocumentTemplateInfo documentTemplateInfo)
		{
			_fileAccess = ClassFactory.CreateRequired<IFileAccess>();
			_documentTemplateInfo = documentTemplateInfo;
			if (documentTemplateInfo != null)
			{
				// Only the file-name part of ExternalReference is kept, so any directory in it is
				// ignored when the name is joined to a folder.
				_templateName = _fileAccess.GetFileName(documentTemplateInfo.ExternalReference);
			}
		}

		internal PhysicalDocumentTemplate(string templateName, bool allowPersonal)
		{
			_fileAccess = ClassFactory.CreateRequired<IFileAccess>();
			_templateName = _fileAccess.GetFileName(templateName);
			_allowPersonal = allowPersonal;
		}

		public static PhysicalDocumentTemplate GetDocumentTemplate(IDocumentTemplateInfo documentTemplateInfo)
		{
			return new PhysicalDocumentTemplate(documentTemplateInfo);
		}

		public static PhysicalDocumentTemplate GetDocumentTemplate(string templateName, bool allowPersonal)
		{
			return new PhysicalDocumentTemplate(templateName, allowPersonal);
		}

		internal IDocumentPlugin2 GetPlugin()
		{
			// A template kept in the archive (SoDocumentType.Arc) has no plugin: it is read from the templates folder.
			if (_documentTemplateInfo != null && _documentTemplateInfo.TemplateStoredInPluginId != SoDocumentType.Arc)
				return DocumentPlugins.GetPlugin(_documentTemplateInfo.TemplateStoredInPluginId);
			// Also returned when there is no template info, which sends loading and saving to the
			// disk path.
			return null;
		}

		public IDocumentTemplateInfo DocumentTemplateInfo { get { return _documentTemplateInfo; } }

		private async Task<Stream?> LoadFromPluginAsync(IDocumentPlugin2 plugin, string? culture, CancellationToken cancellationToken)
		{
			if (plugin == null)
				throw new ArgumentNullException("plugin", "Document plugin not defined");
			// A null culture is passed to the plugin as an empty string.
			return plugin.LoadDocumentTemplateStream(_documentTemplateInfo, culture ?? "");
		}

		/// <summary>
		/// Returns the first existing file in this order. Example with personal templates allowed
		/// and culture "en": the associate's archive folder, then TemplatesPath joined with "en",
		/// then TemplatesPath itself. The file found is opened read-only without a lock, and null
		/// is returned if none exists.
		/// </summary>
		private async Task<Stream?> LoadFromArchivePathAsync(string? culture, CancellationToken cancellationToken)
		{
			string innerTemplatePath = string.Empty;
			if (_allowPersonal)
				innerTemplatePath = await GetFullTemplatePathAsync(_fileAccess.PathCombine(_fileAccess.ArchivePath, SoContext.CurrentPrincipal != null ? BraviVanClaimsPrincipalExtensions.GetAssociate(SoContext.CurrentPrincipal) : string.Empty), cancellationToken);

			if (string.IsNullOrEmpty(innerTemplatePath) && !string.IsNullOrEmpty(culture))
				innerTemplatePath = await GetFullTemplatePathAsync(_fileAccess.PathCombine(_fileAccess.TemplatesPath, culture), cancellationToken);
			if (string.IsNullOrEmpty(innerTemplatePath))
				innerTemplatePath = await GetFullTemplatePathAsync(_fileAccess.TemplatesPath, cancellationToken);
			if (!string.IsNullOrEmpty(innerTemplatePath))
				return await _fileAccess.OpenReadOnlyNoLockAsync(innerTemplatePath, cancellationToken);
			return null;
		}

		/// <summary>
		/// Blocking form of <see cref="LoadAsync(string?, CancellationToken)"/>.
		/// </summary>
		public Stream? Load(string? culture = null)
		{
			// Blocks the caller until LoadAsync finishes, and nothing can cancel the wait.
			return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => LoadAsync(culture, CancellationToken.None));
		}

		public async Task<Stream?> LoadAsync(CancellationToken cancellationToken = default)
		{
			return await LoadAsync(null, cancellationToken);
		}

		public async Task<Stream?> LoadAsync(string? culture, CancellationToken cancellationToken = default)
		{
			// Choosing between plugin and disk inside EnsureAccess keeps each file-system call
			// within that wrapper.
			return await _fileAccess.EnsureAccess(async () =>
			{
				var plugin = GetPlugin();
				if (plugin != null)
					return await LoadFromPluginAsync(plugin, culture, cancellationToken);
				return await LoadFromArchivePathAsync(culture, cancellationToken);
			});
		}

		private async Task<string> GetFullTemplatePathAsync(string path, CancellationToken cancellationToken)
		{
			// The name is lower-cased before joining, so the existence check and the later open
			// use the lower-case file name.
			var fullPath = _fileAccess.PathCombine(path, _templateName.ToLowerInvariant());
			if (await _fileAccess.FileExistsAsync(fullPath, cancellationToken))
				return fullPath;
			// An empty string means not found, and LoadFromArchivePathAsync tests for it with
			// IsNullOrEmpty.
			return string.Empty;
		}

		private async Task SaveToPluginAsync(IDocumentPlugin2 plugin, Stream template, string? culture, CancellationToken cancellationToken = default)
		{
			if (plugin == null)
				throw new ArgumentNullException("plugin", "Document plugin not defined");
			if (_documentTemplateInfo == null)
				throw new ArgumentNullException("_documentTemplateInfo", "Document info not defined");
			plugin.SaveDocumentTemplateStream(_documentTemplateInfo, template, culture ?? "");
		}

		private async Task SaveToArchivePathAsync(Stream template, CancellationToken cancellationToken)
		{
			string templatePath;
			// For personal templates the folder is ArchivePath joined with the associate,
			// upper-cased and with trailing dots trimmed. Without a current principal the segment
			// is empty.
			if (_allowPersonal)
				templatePath = _fileAccess.PathCombine(_fileAccess.ArchivePath, SoContext.CurrentPrincipal != null ? BraviVanClaimsPrincipalExtensions.GetAssociate(SoContext.CurrentPrincipal).ToUpperInvariant().TrimEnd('.') : string.Empty);
			else
				templatePath = _fileAccess.TemplatesPath;

			// The target folder is created first so that the save does not fail on a missing
			// directory.
			_fileAccess.CreateDirectoryIfNotExists(templatePath);
			// Failures in writing are logged, the stream is closed and the error is passed on to
			// the caller.
			try
			{
				string path = _fileAccess.PathCombine(templatePath, _templateName);
				await _fileAccess.SaveStreamToFileAsync(template, path, cancellationToken);
				// The stream is closed on both success and failure, so the caller must not reuse
				// it after saving to disk.
				template.Close();
			}
			catch (Exception ex)
			{
				ClassFactory.CreateRequired<ILogger<PhysicalDocumentTemplate>>().LogError(ex, "");
				template.Close();
				throw;
			}
		}

		public async Task SaveAsync(Stream template, CancellationToken cancellationToken = default)
		{
			await SaveAsync(template, null, cancellationToken);
		}

		public async Task SaveAsync(Stream template, string? culture, CancellationToken cancellationToken = default)
		{
			// A null stream is ignored silently, with no error and no write.
			if (template == null)
				return;
			// Uses the same choice between plugin and disk as LoadAsync. The culture reaches only
			// the plugin, and a disk save ignores it.
			await _fileAccess.EnsureAccess(async () =>
			{
				var plugin = GetPlugin();
				if (plugin != null)
					await SaveToPluginAsync(plugin, template, culture, cancellationToken);
				else
					await SaveToArchivePathAsync(template, cancellationToken);
			}
		);
	}
}
}
