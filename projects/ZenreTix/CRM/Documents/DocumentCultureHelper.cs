/*
 * Runs an operation once per culture code, in priority order, and returns the first result that
 * passes a test. GetTemplateCulturePriority builds the order: the requested language first, then
 * the empty string. The two factory methods wrap that order in a synchronous or an asynchronous
 * executer. Callers must set both Do and Until before starting, because Start and StartAsync call
 * both delegates without checking them. The culture sequence is lazy and is enumerated afresh on
 * each start.
 */
using ZenreTix.CRM.Entities.Private.DMS;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Web.Files.Factory;
using ZenreTix.Data;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.MailSanitization;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Documents
{
    internal class DocumentCultureHelper
    {
        /// <summary>
        /// For "nb" this yields "nb" and then "". For null or "" it yields only "", so the empty
        /// culture is always tried, and always last.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> GetTemplateCulturePriority(string languageCode)
        {
            if (!string.IsNullOrEmpty(languageCode))
                yield return languageCode;
            yield return "";
        }

        public static EndurantCultureExecuter<TResult> CreateExecuter<TResult>(string languageCode)
        {
            return new EndurantCultureExecuter<TResult>(GetTemplateCulturePriority(languageCode));
        }

        public static EndurantCultureAsyncExecuter<TResult> CreateAsyncExecuter<TResult>(string languageCode)
        {
            return new EndurantCultureAsyncExecuter<TResult>(GetTemplateCulturePriority(languageCode));
        }
    }

    internal class EndurantCultureExecuter<TResult>
    {
        /// <summary>
        /// Set by Do and still null until then; Start would then fail on its first culture.
        /// </summary>
        private System.Func<string, TResult> _action;
        private System.Predicate<TResult> _predicate;
        private readonly System.Collections.Generic.IEnumerable<string> _cultures;

        public EndurantCultureExecuter(System.Collections.Generic.IEnumerable<string> cultures)
        {
            _cultures = cultures;
        }

        public EndurantCultureExecuter<TResult> Do(System.Func<string, TResult> actions)
        {
            _action = actions;

            return this;
        }

        public EndurantCultureExecuter<TResult> Until(System.Predicate<TResult> predicate)
        {
            _predicate = predicate;

            return this;
        }

        /// <summary>
        /// Calls the action for each culture in turn and stops at the first result the predicate
        /// accepts. If no result is accepted, returns default(TResult), which is null for reference
        /// types, and drops the rejected results.
        /// </summary>
        public TResult Start()
        {
            foreach (var culture in _cultures)
            {
                TResult result = _action(culture);
                if (_predicate(result))
                    return result;
            }

            return default;
        }

    }
    internal class EndurantCultureAsyncExecuter<TResult>
    {
        private System.Func<string, Task<TResult>> _action;
        private System.Predicate<TResult> _predicate;
        private readonly System.Collections.Generic.IEnumerable<string> _cultures;

        public EndurantCultureAsyncExecuter(System.Collections.Generic.IEnumerable<string> cultures)
        {
            _cultures = cultures;
        }

        public EndurantCultureAsyncExecuter<TResult> Do(System.Func<string, Task<TResult>> action)
        {
            _action = action;

            return this;
        }

        public EndurantCultureAsyncExecuter<TResult> Until(System.Predicate<TResult> predicate)
        {
            _predicate = predicate;

            return this;
        }

        /// <summary>
        /// Awaits each culture's action before trying the next, so attempts never overlap. If none
        /// passes the predicate, returns default(TResult).
        /// </summary>
        public async Task<TResult> StartAsync()
        {
            foreach (var culture in _cultures)
            {
                TResult result = await _action(culture);
                if (_predicate(result))
                    return result;
            }

            return default;
        }

    }
}
