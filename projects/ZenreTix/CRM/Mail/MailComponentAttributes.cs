using ZenreTix.Factory;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Marks a class as an e-mail reader component (an ISoIncomingMailInterface); the name is what the
    /// Mail/Component/Reader setting gives.
    /// </summary>
    public class IncomingMailAttribute : PluginAttribute
    {
        public IncomingMailAttribute(string name) : base(name, typeof(ISoIncomingMailInterface))
        {
        }
    }

    /// <summary>
    /// Marks a class as an e-mail sender component (an ISoOutgoingMailInterface); the name is what the
    /// Mail/Component/Sender setting gives.
    /// </summary>
    public class OutgoingMailAttribute : PluginAttribute
    {
        public OutgoingMailAttribute(string name) : base(name, typeof(ISoOutgoingMailInterface))
        {
        }
    }
}
