/*
 * Two enums for reply templates: a data-contract access level ranked Full, Read, None, and a bit
 * set choosing which body parts to include.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ReplyTemplateAccessLevel
    {
        /// <summary>
        /// No member is 0, so an unset field of this type holds an unnamed value.
        /// </summary>
        [EnumMember]
        Full = 1,
        [EnumMember]
        Read = 2,
        [EnumMember]
        None = 3
    }

	// ReSharper disable once CheckNamespace
	[System.Flags]
    public enum ReplyTemplateBodyFlags
	{
		ReplyTemplateBodyNone = 0,
		ReplyTemplateBodyDefault = 1 << 0,
		ReplyTemplateBodyIncludePlain = 1 << 1,
		ReplyTemplateBodyIncludeHtml = 1 << 2
	}
}
