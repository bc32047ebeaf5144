/*
 * Builds SoIdentity objects for the class factory by matching the argument type list against the
 * SoIdentity constructors. It accepts two strings, a WindowsIdentity, an SoCredentials, or no
 * arguments, which yields implicit anonymous credentials. Types are compared for exact equality,
 * so a subclass does not match, and any other signature returns null.
 */
namespace ZenreTix.Security.Principal.Private
{
    using ZenreTix.Factory;
    using ZenreTix.Security.Principal;
    using System;
    using System.Security.Principal;

    [ClassFactory(typeof(SoIdentity), FactoryPriority=FactoryPriority.High)]
    public class PrivateIdentityFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (((constructorArgumentTypes.Length == 2) && (constructorArgumentTypes[0] == typeof(string))) && (constructorArgumentTypes[1] == typeof(string)))
            {
                return new SoIdentity((string) constructorArguments[0], (string) constructorArguments[1]);
            }
            if ((constructorArgumentTypes.Length == 1) && (constructorArgumentTypes[0] == typeof(WindowsIdentity)))
            {
                // The cast to IIdentity selects the SoIdentity constructor that takes an
                // IIdentity.
                return new SoIdentity((IIdentity) (WindowsIdentity) constructorArguments[0]);
            }
            if ((constructorArgumentTypes.Length == 1) && (constructorArgumentTypes[0] == typeof(SoCredentials)))
            {
                return new SoIdentity((SoCredentials) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0)
            {
                return new SoIdentity(PrincipalHelper.CalculateCredentials(SoAuthenticationType.ImplicitAnonymous, new string[] { "" }));
            }
            return null;
        }
    }
}
