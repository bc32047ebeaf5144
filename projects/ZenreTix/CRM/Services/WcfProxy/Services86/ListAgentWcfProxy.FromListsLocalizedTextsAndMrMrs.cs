#pragma warning disable 1591
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using System.ServiceModel;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services;

    public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Picks the list by its numeric definition id. DeleteAllFromListName does the same by
        /// name, and the rest of the file pairs its methods the same way.
        /// </summary>
        public void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            // The explicit parameter type on the first lambda names the request type given to
            // Execute. The second lambda only forwards that request to the service operation.
            this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListDefinitionRequest request) => { request.UdListDefinitionId = udListDefinitionId; },
                (service, request) => service.DeleteAllFromListDefinition(request)
            );
        }

        /// <summary>
        /// The name is sent exactly as given. A null or unknown name gets no check here and goes to
        /// the service unchanged.
        /// </summary>
        public void DeleteAllFromListName(string udListDefinitionName)
        {
            // Only the definition name is set on this request, and no item id is sent.
            this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.DeleteAllFromListNameRequest request) => { request.UdListDefinitionName = udListDefinitionName; },
                (service, request) => service.DeleteAllFromListName(request)
            );
        }

        /// <summary>
        /// Finds one item by its id within the list chosen by definition id. Both values are copied
        /// onto the request inside the setup lambda.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
        {
            // The converter receives the Response property of Execute's result, so the caller
            // never sees the service-side entity type.
            return ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetFromListDefinitionRequest request) => { request.Id = id; request.UdListDefinitionId = udListDefinitionId; },
                (service, request) => service.GetFromListDefinition(request)
            ).Response);
        }

        /// <summary>
        /// Works like GetFromListDefinition, but the list is chosen by its definition name.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            return ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetFromListNameRequest request) => { request.Id = id; request.UdListDefinitionName = udListDefinitionName; },
                (service, request) => service.GetFromListName(request)
            ).Response);
        }

        /// <summary>
        /// The caller's item is converted with ListItemEntityConverter.ToServices86 inside the
        /// setup lambda, so that conversion runs only when Execute invokes the lambda.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ZenreTix.CRM.Services.ListItemEntity item)
        {
            // Returns the item from the service reply, converted back, rather than the item that
            // was passed in.
            return ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.SaveFromListDefinitionRequest request) => { request.Id = id; request.UdListDefinitionId = udListDefinitionId; request.Item = ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(item); },
                (service, request) => service.SaveFromListDefinition(request)
            ).Response);
        }

        /// <summary>
        /// Name-keyed counterpart of SaveFromListDefinition. The id, the name and the converted
        /// item all travel on the same request.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity SaveFromListName(int id, string udListDefinitionName, ZenreTix.CRM.Services.ListItemEntity item)
        {
            return ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.SaveFromListNameRequest request) => { request.Id = id; request.UdListDefinitionName = udListDefinitionName; request.Item = ZenreTix.Services86.Converters.ListItemEntityConverter.ToServices86(item); },
                (service, request) => service.SaveFromListName(request)
            ).Response);
        }

        /// <summary>
        /// Removes one item, identified by id within the list chosen by definition id, and returns
        /// nothing.
        /// </summary>
        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.DeleteFromListDefinitionRequest request) => { request.Id = id; request.UdListDefinitionId = udListDefinitionId; },
                (service, request) => service.DeleteFromListDefinition(request)
            );
        }

        /// <summary>
        /// Name-keyed counterpart of DeleteFromListDefinition. The id and name are copied onto the
        /// request unchanged.
        /// </summary>
        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.DeleteFromListNameRequest request) => { request.Id = id; request.UdListDefinitionName = udListDefinitionName; },
                (service, request) => service.DeleteFromListName(request)
            );
        }

        /// <summary>
        /// Fetches the headings for a list given by name. The reply array is mapped back by the
        /// array overload of HeadingEntityConverter.FromServices86.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity[] GetHeadingsFromName(string name)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromNameRequest request) => { request.Name = name; },
                (service, request) => service.GetHeadingsFromName(request)
            ).Response);
        }

        /// <summary>
        /// Id-keyed counterpart of GetHeadingsFromName, where only the id is set on the request.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetHeadingsFromListDefinitionRequest request) => { request.Id = id; },
                (service, request) => service.GetHeadingsFromListDefinition(request)
            ).Response);
        }

        /// <summary>
        /// Sends the whole heading array in one request, converted by the array overload of
        /// ToServices86. The caller receives the converted reply array, not the array it passed in.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity[] SaveHeadingsFromName(string name, ZenreTix.CRM.Services.HeadingEntity[] entities)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromNameRequest request) => { request.Name = name; request.Entities = ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(entities); },
                (service, request) => service.SaveHeadingsFromName(request)
            ).Response);
        }

        /// <summary>
        /// Id-keyed counterpart of SaveHeadingsFromName, with the same array conversion in both
        /// directions.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity[] SaveHeadingsFromListDefinition(int id, ZenreTix.CRM.Services.HeadingEntity[] entities)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.SaveHeadingsFromListDefinitionRequest request) => { request.Id = id; request.Entities = ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(entities); },
                (service, request) => service.SaveHeadingsFromListDefinition(request)
            ).Response);
        }

        /// <summary>
        /// Saves a single heading, using the single-entity overloads of HeadingEntityConverter for
        /// both the request and the reply.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity SaveHeadingFromName(string name, ZenreTix.CRM.Services.HeadingEntity entity)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromNameRequest request) => { request.Name = name; request.Entity = ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(entity); },
                (service, request) => service.SaveHeadingFromName(request)
            ).Response);
        }

        /// <summary>
        /// Id-keyed counterpart of SaveHeadingFromName, which returns the heading from the reply.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity SaveHeadingFromListDefinition(int id, ZenreTix.CRM.Services.HeadingEntity entity)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.SaveHeadingFromListDefinitionRequest request) => { request.Id = id; request.Entity = ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(entity); },
                (service, request) => service.SaveHeadingFromListDefinition(request)
            ).Response);
        }

        /// <summary>
        /// Sends only the name and discards the result of Execute.
        /// </summary>
        public void DeleteAllHeadingsFromName(string name)
        {
            this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromNameRequest request) => { request.Name = name; },
                (service, request) => service.DeleteAllHeadingsFromName(request)
            );
        }

        /// <summary>
        /// Id-keyed counterpart of DeleteAllHeadingsFromName.
        /// </summary>
        public void DeleteAllHeadingsFromListDefinition(int id)
        {
            this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest request) => { request.Id = id; },
                (service, request) => service.DeleteAllHeadingsFromListDefinition(request)
            );
        }

        /// <summary>
        /// Fetches one localized text by its id and maps the reply with the single-item overload of
        /// LocalizedTextConverter.
        /// </summary>
        public ZenreTix.CRM.Services.LocalizedText GetLocalizedText(int localizedTextId)
        {
            return ZenreTix.Services86.Converters.LocalizedTextConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextRequest request) => { request.LocalizedTextId = localizedTextId; },
                (service, request) => service.GetLocalizedText(request)
            ).Response);
        }

        /// <summary>
        /// The text type is converted with LocalizedTextTypeConverter.ToServices86 before it is
        /// set. The resource id and language id are copied across unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.LocalizedText GetLocalizedTextByType(ZenreTix.Data.LocalizedTextType textType, int resourceId, int languageId)
        {
            return ZenreTix.Services86.Converters.LocalizedTextConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextByTypeRequest request) => { request.TextType = ZenreTix.Services86.Converters.LocalizedTextTypeConverter.ToServices86(textType); request.ResourceId = resourceId; request.LanguageId = languageId; },
                (service, request) => service.GetLocalizedTextByType(request)
            ).Response);
        }

        /// <summary>
        /// The id array is placed on the request as is, with no conversion here. The reply array is
        /// mapped back by the array overload of LocalizedTextConverter.FromServices86.
        /// </summary>
        public ZenreTix.CRM.Services.LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            return ZenreTix.Services86.Converters.LocalizedTextConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextListRequest request) => { request.LocalizedTextIds = localizedTextIds; },
                (service, request) => service.GetLocalizedTextList(request)
            ).Response);
        }

        /// <summary>
        /// The setup lambda is empty because this request takes no arguments. Its declared
        /// parameter type still tells Execute which request to build.
        /// </summary>
        public ZenreTix.CRM.Services.LocalizedText[] GetLocalizedTexts()
        {
            return ZenreTix.Services86.Converters.LocalizedTextConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsRequest request) => { },
                (service, request) => service.GetLocalizedTexts(request)
            ).Response);
        }

        /// <summary>
        /// Filters by language on the service side. Only the language id is set on the request.
        /// </summary>
        public ZenreTix.CRM.Services.LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            return ZenreTix.Services86.Converters.LocalizedTextConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest request) => { request.LanguageId = languageId; },
                (service, request) => service.GetLocalizedTextsByLanguageId(request)
            ).Response);
        }

        /// <summary>
        /// The text type array goes through the array overload of
        /// LocalizedTextTypeConverter.ToServices86 before it is sent.
        /// </summary>
        public ZenreTix.CRM.Services.LocalizedText[] GetLocalizedTextsByType(ZenreTix.Data.LocalizedTextType[] textTypes)
        {
            return ZenreTix.Services86.Converters.LocalizedTextConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetLocalizedTextsByTypeRequest request) => { request.TextTypes = ZenreTix.Services86.Converters.LocalizedTextTypeConverter.ToServices86(textTypes); },
                (service, request) => service.GetLocalizedTextsByType(request)
            ).Response);
        }

        /// <summary>
        /// Fetches one MrMrs entry by id and maps it back with the single-item overload of
        /// MrMrsConverter.FromServices86.
        /// </summary>
        public ZenreTix.CRM.Services.MrMrs GetMrMrs(int mrMrsId)
        {
            return ZenreTix.Services86.Converters.MrMrsConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetMrMrsRequest request) => { request.MrMrsId = mrMrsId; },
                (service, request) => service.GetMrMrs(request)
            ).Response);
        }

        /// <summary>
        /// Sends the id array unchanged and converts the reply array back with the array overload
        /// of MrMrsConverter.
        /// </summary>
        public ZenreTix.CRM.Services.MrMrs[] GetMrMrsList(int[] mrMrsIds)
        {
            return ZenreTix.Services86.Converters.MrMrsConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetMrMrsListRequest request) => { request.MrMrsIds = mrMrsIds; },
                (service, request) => service.GetMrMrsList(request)
            ).Response);
        }

        /// <summary>
        /// Takes no arguments, so the setup lambda is empty. The reply array is converted the same
        /// way as in GetMrMrsList.
        /// </summary>
        public ZenreTix.CRM.Services.MrMrs[] GetMrMrses()
        {
            return ZenreTix.Services86.Converters.MrMrsConverter.FromServices86(this.Execute(
                (ZenreTix.Services86.Wcf.WcfListService.GetMrMrsesRequest request) => { },
                (service, request) => service.GetMrMrses(request)
            ).Response);
        }
    }
}
#pragma warning restore 1591
