namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// List table numbers that are not the dictionary's own: lists without a table of their own
    /// store these numbers in ListTableId and keep their items in a shared table (web panels in
    /// extapp, chat in udlist, e-mail templates in doctmpl with its group links). The values are
    /// those of <see cref="ListNameConstants"/>.
    /// </summary>
    internal enum SoTableNo
    {
        /// <summary>Web panels, kept in the extapp table.</summary>
        TABLENO_EXTAPP = ListNameConstants.WebPanelId,

        /// <summary>Chat lists, kept in the udlist table.</summary>
        TABLENO_UD_LIST = ListNameConstants.ChatId,

        /// <summary>E-mail templates, kept in doctmpl and linked to groups through doctmplgrouplink.</summary>
        TABLENO_DOCTMPL_GROUP = ListNameConstants.EmailTemplateId,
    }
}
