namespace ZenreTix.CRM.Services {
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Exceptions;
    using System;
    /// <summary>
    /// Previews Agent
    /// 
    /// Interface for the Previews Agent. Get preview strings from a hint
    /// </summary>
    [AgentAttribute("Previews Agent", "Interface for the Previews Agent. Get preview strings from a hint")]
    public interface IPreviewsAgent : IAgent {
        
        /// <summary>
        /// <para>Get the preview</para>
        /// </summary>
        /// <param name="previewHint">
        /// <para>Type - string</para>
        /// </param>
        string GetPreview(string previewHint);
    }
}
