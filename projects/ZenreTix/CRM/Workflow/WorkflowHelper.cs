using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Workflow
{
    /// <summary>
    /// Describes helper constants and enumeration types for ZenreTix workflow system.
    /// </summary>
    public class WorkflowHelper
    {        
        #region Global Variables
        /// <summary>
        /// The text used to start a parser statement in a content file.
        /// </summary>
        public const string CSParserPrefix = "[[";
        /// <summary>
        /// The text used to end a parser statement in a content file.
        /// </summary>
        public const string CSParserSuffix = "]]";
        /// <summary>
        /// The text (%) used to surround part of a saleservice parameter value to denote an (text override) value that will be set by website_persond or sent as sale_parameter_text_override.
        /// </summary>
        public const string CSParserOldStylePrefix = "%";
        /// <summary>
        /// The text (%) used to end part of a saleservice parameter value to denote an (text override) value that will be set by website_persond or sent as sale_parameter_text_override.
        /// </summary>
        public const string CSParserOldStyleSuffix = "%";


        /// <summary>
        /// The constant from config that specifies waiting activity URL.
        /// </summary>
        public const string CSSpmLinkNameLink = "spmLink";
        #endregion

        #region Enumerators
        /// <summary>
        /// Specifies the cs type in folder
        /// </summary>
        public enum CSFolderType
        {
            /// <summary>
            /// The type of picture of pict
            /// </summary>
            pictureFolder,
            /// <summary>
            /// The type of message or msg
            /// </summary>
            messageFolder,
            /// <summary>
            /// The type of shipment or shp
            /// </summary>
            shipmentFolder,
            /// <summary>
            /// The type of Link or lnk
            /// </summary>
            linkFolder,
            /// <summary>
            /// The type of list or lst
            /// </summary>
            listFolder,
            /// <summary>
            /// The type of form or frm
            /// </summary>
            formFolder,
            /// <summary>
            /// The type of form template or frt
            /// </summary>
            formTemplateFolder
        };

        /// <summary>
        /// Defines the shipment configurations available.
        /// </summary>
        public enum ShipmentConfiguration
        {
            /// <summary>
            /// The shipment is set to send the shipment to an email as configured in the shipment object.
            /// </summary>
            onlyEmail,
            /// <summary>
            /// The shipment is set to send the shipments to an sms address where this address is configured in the shipment object or if an address is configured in the variable, this address will be overridden if the variable exists in variable dataset.
            /// </summary>
            onlySms,
            /// <summary>
            /// The shipment is set to send the shipment to a primary sms address configured in the shipment.
            /// </summary>
            primarySms,
            /// <summary>
            /// NO LONGER USED.
            /// </summary>
            bothSmsAndEmail,
            /// <summary>
            /// Generates an pdf document from a dynamic factory format
            /// </summary>
            generateDocument,
            /// <summary>
            /// Template is not created from callbackform, every variable in page is set as a variable.
            /// Generates the following variables:
            /// 	{formhost} = maxstrlen[1024]
            /// 	{formurl} = maxstrlen[1024]
            /// 	{formtime} = maxstrlen[1024]
            /// 
            /// Does not need any formatting of varaibles, we just store them raw.
            /// </summary>
            webForm,
            /// <summary>
            /// Same as Only Sms, Only Email, 'Both sms and Email' except flows are used as sender and incoming links as recipient links. Flows only supports these two shipment types
            /// 
            /// The templates used to define the shipment are stored as html in espn_nl_template_incoming and espn_nl_template_outgoing.
            /// 
            /// incoming links are created when flows are sent and stored in espn_nl_incoming_link.
            /// </summary>
            flow
        };

        /// <summary>
        /// Defines the shipment address types.
        /// </summary>
        public enum ShipmentAddrType
        {
            /// <summary>
            /// The email address.
            /// </summary>
            typeEmail,
            /// <summary>
            /// The sms address (sms task is of this type).
            /// </summary>
            typeSms,
            /// <summary>
            /// Dynamic factory format.
            /// </summary>
            typeDocument = 4,
            /// <summary>
            /// Web form.
            /// </summary>
            typeFormDuplicate,
        };

        #endregion
    }
}
