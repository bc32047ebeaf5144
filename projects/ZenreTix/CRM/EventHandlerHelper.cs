namespace ZenreTix.CRM
{
    using System.Linq;
    using System.Linq.SupportForNetstandard2_0;
    using System.Threading.Tasks;
    using Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Implementation.ServiceFacades;
    using System.Collections.Generic;
    using ZenreTix.Security.Principal;
    using ZenreTix.CRM.Data;
    using ZenreTix.BraviVan;
    using ZenreTix.Util;

    public static class EventHandlerHelper
    {
        /// <summary>
        /// Only these screen types count as ticket event handlers; keep in step with the
        /// EventHandlerType values they are cast to.
        /// </summary>
        private static readonly short[] ticketEventHandlerTypes = new short[] {
                109,
                100,
                110,
                111,
                112,

                120,
                113,
                140,

                141,
                142,
                143,
                144,
                145
        };

        /// <summary>
        /// Lists only the handler types enabled in the screen chooser for the entity; unknown
        /// entities give an empty set without a query.
        /// </summary>
        public static HashSet<EventHandlerType> GetActiveEventHandlerTypes(string entityName)
        {
            short[] handlerTypes = new short[] { };
            if (entityName == "ticket")
            {
                handlerTypes = ticketEventHandlerTypes;
            }
            else if (entityName == "message")
            {
                handlerTypes = new short[] {
                    150,
                    151,
                    152
                };
            }
            else
            {
                return new HashSet<EventHandlerType>();
            }

            // Several enabled rows may share a type, so duplicates are dropped before the set is
            // built.
            return S.NewSelect<ScreenChooserTableInfo>(t => t.ScreenType.In(handlerTypes)
                                                        .And(t.Enabled.Equal(true)))
                    .Records(t => t.ScreenType)
                    .Select(r => (EventHandlerType)r.Table.ScreenType[r])
                    .Distinct()
                    .ToHashSet();
        }

        /// <summary>
        /// Executes event handlers with values.
        /// Event handlers can modify this value for the rest of the system.
        /// </summary>
        /// <param name="eventType">Event handler type identifier.</param>
        /// <param name="sharedState">Shared state values.</param>
        /// <param name="parameters">A set of parameters and available state.</param>
        /// <param name="parserValues">Values used when parsing internal commands and functions.</param>
        /// <returns>Updated state values.</returns>
        public async static Task<StringDictionary> ExecuteEventHandlerAsync(EventHandlerType eventType, StringDictionary sharedState, StringDictionary parameters, StringDictionary parserValues = null)
        {
            // A null parser value set is replaced by an empty one so the facade always receives a
            // dictionary.
            var eventData = new EventData() { Type = eventType, StateValues = sharedState, ParserValues = parserValues ?? new StringDictionary() };
            // Event data and parameters are sent as one json object, and the state values read
            // back from the facade reply become the result.
            return (await FacadeHelper.CallFacadeMethodAsync<EventData>("Facade.CustomerService.ExecuteEventHandlersWithParameters", new { eventData, parameters })).StateValues;
        }

        /// <summary>
        /// Serialized to json for the facade, so property names form part of the wire format.
        /// </summary>
        internal class EventData
        {
            /// <summary>
            /// Event handler type.
            /// </summary>
            public EventHandlerType Type { get; set; }
            /// <summary>
            /// Optional additional parser values.
            /// </summary>
            public StringDictionary ParserValues { get; set; }
            /// <summary>
            /// Shared state including the individual parameters. This will be cloned to avoid lingering state between handlers.
            /// </summary>
            public StringDictionary StateValues { get; set; }
        }
    }
}
