/*
 * Plugin contract that is handed a caller's token list and returns nothing, so tokens are added to
 * that list.
 */
using System.IdentityModel.Tokens;
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.Security
{
    public interface ISoSecurityTokenSupplier : IPlugin
    {
        void AppendSecurityToken(IList<SecurityToken> tokens);
    }
}
