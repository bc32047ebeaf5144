/*
 * Gathers environment details into a name/value collection and turns them into extra
 * structured-logging placeholders appended to a message template. GetEnvironmentInfo collects the
 * context identifier, the class factory state, the entry assembly location and values from
 * handlers registered on the logger. Each source sits in its own try block, so one failing source
 * does not stop the others. Enrich adds a platform value, activity tags and, when given, exception
 * fields. AppendKvps then adds one named placeholder per key and appends its value to the
 * arguments in the same order.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using ZenreTix.Configuration;

namespace ZenreTix.Diagnostics
{
    public class SoEnvironment
    {
        public static NameValueCollection GetEnvironmentInfo()
        {
            NameValueCollection ret = new NameValueCollection();
            try
            {
                string contextIdentifier = QuadaDorContext.TryGetCurrentContextIdentifier();
                
                ret.Add("ContextIdentifier", contextIdentifier);
            }
            catch
            {
            }
            try
            {
                // Values from the logger handlers below are skipped in this state, so this entry
                // is the only sign of it in the result.
                if (Factory.ClassFactoryState.Initializing)
                {
                    ret.Add("ClassFactoryState", "Initializing");
                }
            }
            catch
            {
            }
            try
            {
                  Assembly entryAssembly = Assembly.GetEntryAssembly();
                if (entryAssembly != null)
                {
                    ret.Add("EntryAssembly", entryAssembly.CodeBase);
                }
            }
            catch
            {
            }
            try
            {
                // Values registered by EnvironmentValues scopes.
                if (!Factory.ClassFactoryState.Initializing)
                    SoLogger.Logger.AddEnvironmentInfo(ret);
            }
            catch
            {
            }
            return ret;
        }


        internal static (string message, object[] args) EnrichWithEnvironmentAndActivityAndException(string message, object[] args, Exception ex)
        {
            return Enrich(message, args, ex);
        }
        internal static (string message, object[] args) EnrichWithEnvironmentAndActivity(string message, object[] args)
        {
            return Enrich(message, args, null);
        }
        private static (string message, object[] args) Enrich(string message, object[] args, Exception ex = null)
        {

            // During factory initialization no environment source is queried, but Platform and the
            // activity tags are still added.
            NameValueCollection env = Factory.ClassFactoryState.Initializing ? new NameValueCollection() : GetEnvironmentInfo();
            // The indexer replaces any existing Platform value instead of adding a second one.
            env["Platform"] = "NetServer";

            SoActivity.CopyActivityTagsToEnv(env);

            if (ex != null)
            {
                CopyExceptionInfoToEnv(env, ex);
            }

            return AppendKvps(message, args, env);
        }

        private static void CopyExceptionInfoToEnv(NameValueCollection env, Exception ex)
        {
            // Add appends to an existing key, so an environment value already named Message would
            // be read back comma-joined with this one.
            env.Add("Message", ex.Message);
            env.Add("Details", ex.StackTrace ?? "");
            if (ex.Source != null) env.Add("Source", ex.Source);

            Exception innerException = ex.InnerException;
            if (innerException != null)
            {
                env.Add("InnerMessage", innerException.Message);
                env.Add("InnerDetails", innerException.StackTrace ?? "");
                if (innerException.Source != null) env.Add("InnerSource", innerException.Source);
            }
        }

        private static (string message, object[] args) AppendKvps(string message, object[] args, NameValueCollection env)
        {
            StringBuilder messageBuilder = new StringBuilder(message);
            // Placeholders bind to arguments by position, so each appended value must follow the
            // caller's arguments one-for-one with its placeholder.
            List<object> argsList = args.ToList();

            foreach (var key in env.AllKeys)
            {
                // Dots and spaces become underscores and the doubled braces emit literal braces;
                // for example, key "Context Identifier.x" becomes " {Context_Identifier_x}".
                messageBuilder.AppendFormat(" {{{0}}}", key.Replace('.', '_').Replace(' ', '_'));
                argsList.Add(env[key]);
            }

            return (messageBuilder.ToString(), argsList.ToArray());
        }
    }
}
