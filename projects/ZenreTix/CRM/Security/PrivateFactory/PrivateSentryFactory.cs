/*
 * Chooses a sentry for a single table-info argument. The Create method compares the type of the
 * first constructor argument against a fixed sequence of table-info types. At the first match it
 * builds that type's sentry around the argument, cast to the matched type. Checks run top to
 * bottom and the first match returns, so their order decides the result when a type is assignable
 * to more than one listed table info. Generic table infos produce a custom-object sentry only when
 * the argument is a TableInfo defining a CS extra table. Every other input produces null.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Security.PrivateFactory
{
    /// <summary>
    /// Class factory implementation to create the sentries for all datatype tables.
    /// </summary>
    [ClassFactory(typeof(Sentry), FactoryPriority = FactoryPriority.Private)]
    public class PrivateSentryFactory : IPrivateFactory
    {
        /// <summary>
        /// Method to create the sentries for all datatype tables.
        /// </summary>
        /// <param name="type">Datatype</param>
        /// <param name="constructorArgumentTypes">Constructor arguments for datatypes.</param>
        /// <param name="constructorArguments">Arguments / Records for datatypes.</param>
        /// <returns></returns>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // This test reads the length of the argument-value array, while every test below reads
            // the length of the argument-type array. Each branch then casts the value at index 0,
            // so it relies on that value being an instance of the type it was matched against.
            if (constructorArguments.Length == 1 && typeof (ContactTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ContactSentry((ContactTableInfo) constructorArguments[0]);
            }
            // IsAssignableFrom also accepts subclasses of the listed table info. A derived table
            // info therefore receives the sentry of the first listed type it is assignable to, not
            // the one nearest to it in the hierarchy.
            if (constructorArgumentTypes.Length == 1 && typeof (PersonTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new PersonSentry((PersonTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (ProjectTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ProjectSentry((ProjectTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (SelectionTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new SelectionSentry((SelectionTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (RelationsTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new RelationsSentry((RelationsTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (AppointmentTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new AppointmentSentry((AppointmentTableInfo) constructorArguments[0]);
            }
            // From here down, each branch keeps the same shape: exactly one argument type, a type
            // test, and a cast into the matching sentry constructor. A new table info needs its
            // branch placed so that no earlier, broader test catches it first.
            if (constructorArgumentTypes.Length == 1 && typeof (QuoteLineTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new QuoteLineSentry((QuoteLineTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (QuoteAlternativeTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new QuoteAlternativeSentry((QuoteAlternativeTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (QuoteVersionTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new QuoteVersionSentry((QuoteVersionTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (QuoteTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new QuoteSentry((QuoteTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (SaleTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new SaleSentry((SaleTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (AssociateTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new AssociateSentry((AssociateTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (SatelliteTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new SatelliteSentry((SatelliteTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (TicketTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TicketSentry((TicketTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (KbEntryTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new KbEntrySentry((KbEntryTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (HierarchyTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new HierarchySentry((HierarchyTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (DocDocumentTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new DocDocumentSentry((DocDocumentTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (ReplyTemplateTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ReplyTemplateSentry((ReplyTemplateTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (UDefFieldTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new UDefFieldSentry((UDefFieldTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (DashboardTileTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new DashboardTileSentry((DashboardTileTableInfo) constructorArguments[0]);
            }
            // Because the first matching branch returns, a narrower table-info type must sit above
            // any broader type it derives from. Otherwise the broader branch would claim it and
            // hand back the broader type's sentry.
            if (constructorArgumentTypes.Length == 1 && typeof(DashboardTileDefinitionTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new DashboardTileDefinitionSentry((DashboardTileDefinitionTableInfo)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof (DashboardTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new DashboardSentry((DashboardTableInfo) constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof(TargetAssignmentInfoTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new TargetAssignmentInfoSentry((TargetAssignmentInfoTableInfo)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 1 && typeof(WorkflowTableInfo).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new WorkflowSentry((WorkflowTableInfo)constructorArguments[0]);
            }
            // The generic case also checks the argument value itself. There must be exactly one
            // value, and it must be a TableInfo, because the body needs its Definition rather than
            // a typed table-info member.
            if (constructorArgumentTypes.Length == 1 && typeof(GenericTableInfo).IsAssignableFrom(constructorArgumentTypes[0]) && constructorArguments.Length == 1 && constructorArguments[0] is TableInfo)
            {
                // The as conversion cannot yield null here, since the is test in the condition
                // above has already passed for this same value.
                TableInfo tableInfo = constructorArguments[0] as TableInfo;
                // Only tables whose definition kind is CSExtraTable get a custom-object sentry. A
                // generic table of any other kind drops to the null return below.
                if (tableInfo.Definition.Kind == SoTable.TableKind.CSExtraTable)
                {
                    return new CustomObjectSentry(tableInfo);
                }
                return null;
            }
            // This is reached when there is not exactly one argument type or the type matches none
            // of the listed table infos. The caller then receives null rather than an exception,
            // so it must handle the no-sentry case itself.
            return null;
        }
    }
}
