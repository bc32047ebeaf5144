/*
 * Forwards a preview hint to PreviewProvider and returns the preview string.
 */
using ZenreTix.CRM.Previews;

namespace ZenreTix.CRM.Services.Implementation
{
	internal class PreviewsImplementation
	{
		public static string GetPreview(string previewHint)
		{
			return PreviewProvider.GetPreview(previewHint);
		}
	}
}
