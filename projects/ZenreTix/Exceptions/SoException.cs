using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Base class of the exceptions that NetServer throws on purpose.
    /// </summary>
    [Serializable]
    public class SoException : Exception
    {
        public SoException()
        {
        }

        public SoException(string message)
            : base(message)
        {
        }

        /// <param name="asUser">The message is meant for the user: an expected error, not a crash.</param>
        /// <param name="shouldBeOnly">Same meaning as <paramref name="asUser"/>, under the name older generated rows use.</param>
        public SoException(string message, bool asUser = false, bool shouldBeOnly = false)
            : base(message)
        {
            AsUser = asUser || shouldBeOnly;
        }

        public SoException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public SoException(string message, Exception innerException, bool? asUser)
            : base(message, innerException)
        {
            AsUser = asUser ?? false;
        }

        /// <param name="resourceKey">Key of the text shown to the user, e.g. "[SR_NUMBER_NOTINRANGE_UNSPECIFIED]".</param>
        /// <param name="resourceArguments">Values put into that text.</param>
        public SoException(string message, Exception innerException, string resourceKey, params object[] resourceArguments)
            : base(message, innerException)
        {
            ResourceKey = resourceKey;
            ResourceArguments = resourceArguments;
            AsUser = true;
        }

        protected SoException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            AsUser = info.GetBoolean(nameof(AsUser));
            ResourceKey = info.GetString(nameof(ResourceKey));
        }

        /// <summary>
        /// True when the message is meant for the user.
        /// </summary>
        public bool AsUser { get; private set; }

        /// <summary>
        /// Key of the text shown to the user, or null.
        /// </summary>
        public string ResourceKey { get; private set; }

        public object[] ResourceArguments { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(AsUser), AsUser);
            info.AddValue(nameof(ResourceKey), ResourceKey);
        }
    }
}
