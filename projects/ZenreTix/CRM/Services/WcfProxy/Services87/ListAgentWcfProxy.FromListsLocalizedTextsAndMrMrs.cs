/*
 * Forwards the list-item, heading, localized-text and MrMrs calls of IListAgent to the Services87
 * WCF list service. Each method hands Execute two delegates: the first copies its arguments onto a
 * typed request object, and the second calls the matching operation on the service with that
 * request. Where a value comes back, the response's Response member goes through a Converters
 * class, so callers only see CRM-side types. Entity arguments are converted to Services87 types
 * inside the request delegate. None of the methods here calls another, so they can be used in any
 * order.
 */
using SoWcf = ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using Converters = ZenreTix.Services87.Converters;

    /// <summary>
    /// ListAgentWcfProxy, the WCF proxy class of ListAgent.
    /// </summary>    
    public partial class ListAgentWcfProxy : SoWcfClient<SoWcf.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Sends only the list definition id. The proxy returns nothing, so the response object
        /// from Execute is discarded.
        /// </summary>
        public void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            this.Execute<SoWcf.WcfListService.DeleteAllFromListDefinitionRequest, SoWcf.WcfListService.DeleteAllFromListDefinitionResponse>(
                request =>
                {
                    request.UdListDefinitionId = udListDefinitionId;
                },
                (service, request) =>
                {
                    return service.DeleteAllFromListDefinition(request);
                });
        }

        /// <summary>
        /// Does the same as DeleteAllFromListDefinition, but the list is addressed by its
        /// definition name instead of its numeric id. The name is passed through unchanged.
        /// </summary>
        public void DeleteAllFromListName(string udListDefinitionName)
        {
            this.Execute<SoWcf.WcfListService.DeleteAllFromListNameRequest, SoWcf.WcfListService.DeleteAllFromListNameResponse>(
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;
                },
                (service, request) =>
                {
                    return service.DeleteAllFromListName(request);
                });
        }

        /// <summary>
        /// Fetches one item by its id within a list definition given by number. Execute returns the
        /// typed response wrapper, and its Response member holds the Services87 item that
        /// ListItemEntityConverter turns back into a ListItemEntity.
        /// </summary>
        public ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetFromListDefinitionRequest, SoWcf.WcfListService.GetFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                    request.UdListDefinitionId = udListDefinitionId;
                },
                (service, request) =>
                {
                    return service.GetFromListDefinition(request);
                });

            // soResponse.Response goes straight to the converter with no check here, so how an
            // empty reply is handled rests with ListItemEntityConverter.
            return Converters.ListItemEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// This is the name-addressed twin of GetFromListDefinition: the item id is the same, but
        /// the list is identified by its definition name string.
        /// </summary>
        public ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetFromListNameRequest, SoWcf.WcfListService.GetFromListNameResponse>(
                request =>
                {
                    request.Id = id;
                    request.UdListDefinitionName = udListDefinitionName;
                },
                (service, request) =>
                {
                    return service.GetFromListName(request);
                });

            return Converters.ListItemEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Saves an item into the list definition with the given id. The returned entity is built
        /// from the service reply, not from the item argument, so it can differ from what the
        /// caller passed in.
        /// </summary>
        public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.SaveFromListDefinitionRequest, SoWcf.WcfListService.SaveFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                    request.UdListDefinitionId = udListDefinitionId;
                    // The item is converted to its Services87 shape inside the request delegate,
                    // so the conversion runs as part of the Execute call rather than before it.
                    request.Item = Converters.ListItemEntityConverter.ToServices87(item);
                },
                (service, request) =>
                {
                    return service.SaveFromListDefinition(request);
                });

            return Converters.ListItemEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// This is the name-addressed twin of SaveFromListDefinition; the id, the list name and the
        /// converted item travel together in one request.
        /// </summary>
        public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.SaveFromListNameRequest, SoWcf.WcfListService.SaveFromListNameResponse>(
                request =>
                {
                    request.Id = id;
                    request.UdListDefinitionName = udListDefinitionName;
                    request.Item = Converters.ListItemEntityConverter.ToServices87(item);
                },
                (service, request) =>
                {
                    return service.SaveFromListName(request);
                });

            return Converters.ListItemEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Removes a single item, identified by id, from the list definition with the given numeric
        /// id. Nothing is returned, so the response from Execute is ignored.
        /// </summary>
        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            this.Execute<SoWcf.WcfListService.DeleteFromListDefinitionRequest, SoWcf.WcfListService.DeleteFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                    request.UdListDefinitionId = udListDefinitionId;
                },
                (service, request) =>
                {
                    return service.DeleteFromListDefinition(request);
                });
        }

        /// <summary>
        /// Does the same as DeleteFromListDefinition, but the list is addressed by its definition
        /// name.
        /// </summary>
        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            this.Execute<SoWcf.WcfListService.DeleteFromListNameRequest, SoWcf.WcfListService.DeleteFromListNameResponse>(
                request =>
                {
                    request.Id = id;
                    request.UdListDefinitionName = udListDefinitionName;
                },
                (service, request) =>
                {
                    return service.DeleteFromListName(request);
                });
        }

        /// <summary>
        /// Gets the headings of a list addressed by name. HeadingEntityConverter has an array
        /// overload, so the whole Response array becomes a HeadingEntity[] in one call.
        /// </summary>
        public HeadingEntity[] GetHeadingsFromName(string name)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetHeadingsFromNameRequest, SoWcf.WcfListService.GetHeadingsFromNameResponse>(
                request =>
                {
                    request.Name = name;
                },
                (service, request) =>
                {
                    return service.GetHeadingsFromName(request);
                });

            return Converters.HeadingEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// This is the id-addressed variant of GetHeadingsFromName; the single id is the list
        /// definition key sent in the request.
        /// </summary>
        public HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetHeadingsFromListDefinitionRequest, SoWcf.WcfListService.GetHeadingsFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                },
                (service, request) =>
                {
                    return service.GetHeadingsFromListDefinition(request);
                });

            return Converters.HeadingEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Sends the whole heading array in one request, converted with the array overload of
        /// HeadingEntityConverter. The array that comes back is converted the same way, so the
        /// result is taken from the service reply and not from the entities argument.
        /// </summary>
        public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.SaveHeadingsFromNameRequest, SoWcf.WcfListService.SaveHeadingsFromNameResponse>(
                request =>
                {
                    request.Name = name;
                    request.Entities = Converters.HeadingEntityConverter.ToServices87(entities);
                },
                (service, request) =>
                {
                    return service.SaveHeadingsFromName(request);
                });

            return Converters.HeadingEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// This is the id-addressed twin of SaveHeadingsFromName; the list definition id replaces
        /// the name in the request.
        /// </summary>
        public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.SaveHeadingsFromListDefinitionRequest, SoWcf.WcfListService.SaveHeadingsFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                    request.Entities = Converters.HeadingEntityConverter.ToServices87(entities);
                },
                (service, request) =>
                {
                    return service.SaveHeadingsFromListDefinition(request);
                });

            return Converters.HeadingEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Saves a single heading for a list addressed by name. Unlike the array-based
        /// SaveHeadingsFromName, it uses the single-entity overloads of HeadingEntityConverter in
        /// both directions.
        /// </summary>
        public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.SaveHeadingFromNameRequest, SoWcf.WcfListService.SaveHeadingFromNameResponse>(
                request =>
                {
                    request.Name = name;
                    request.Entity = Converters.HeadingEntityConverter.ToServices87(entity);
                },
                (service, request) =>
                {
                    return service.SaveHeadingFromName(request);
                });

            return Converters.HeadingEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// This is the id-addressed twin of SaveHeadingFromName; the converted heading and the list
        /// definition id make up the request.
        /// </summary>
        public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.SaveHeadingFromListDefinitionRequest, SoWcf.WcfListService.SaveHeadingFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                    request.Entity = Converters.HeadingEntityConverter.ToServices87(entity);
                },
                (service, request) =>
                {
                    return service.SaveHeadingFromListDefinition(request);
                });

            return Converters.HeadingEntityConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Removes the headings of the list addressed by name. The service reply is not used, so
        /// nothing is returned.
        /// </summary>
        public void DeleteAllHeadingsFromName(string name)
        {
            this.Execute<SoWcf.WcfListService.DeleteAllHeadingsFromNameRequest, SoWcf.WcfListService.DeleteAllHeadingsFromNameResponse>(
                request =>
                {
                    request.Name = name;
                },
                (service, request) =>
                {
                    return service.DeleteAllHeadingsFromName(request);
                });
        }

        /// <summary>
        /// This is the id-addressed twin of DeleteAllHeadingsFromName.
        /// </summary>
        public void DeleteAllHeadingsFromListDefinition(int id)
        {
            this.Execute<SoWcf.WcfListService.DeleteAllHeadingsFromListDefinitionRequest, SoWcf.WcfListService.DeleteAllHeadingsFromListDefinitionResponse>(
                request =>
                {
                    request.Id = id;
                },
                (service, request) =>
                {
                    return service.DeleteAllHeadingsFromListDefinition(request);
                });
        }

        /// <summary>
        /// Looks up one localized text by its id and converts the Services87 result with
        /// LocalizedTextConverter.
        /// </summary>
        public LocalizedText GetLocalizedText(int localizedTextId)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetLocalizedTextRequest, SoWcf.WcfListService.GetLocalizedTextResponse>(
                request =>
                {
                    request.LocalizedTextId = localizedTextId;
                },
                (service, request) =>
                {
                    return service.GetLocalizedText(request);
                });

            return Converters.LocalizedTextConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// The text is selected by three keys together: the converted text type, the resource id
        /// and the language id. All three are copied onto the request.
        /// </summary>
        public LocalizedText GetLocalizedTextByType(ZenreTix.Data.LocalizedTextType textType, int resourceId, int languageId)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetLocalizedTextByTypeRequest, SoWcf.WcfListService.GetLocalizedTextByTypeResponse>(
                request =>
                {
                    // The type must go through LocalizedTextTypeConverter, because the request
                    // field is the Services87 enum and not ZenreTix.Data.LocalizedTextType.
                    request.TextType = Converters.LocalizedTextTypeConverter.ToServices87(textType);
                    request.ResourceId = resourceId;
                    request.LanguageId = languageId;
                },
                (service, request) =>
                {
                    return service.GetLocalizedTextByType(request);
                });

            return Converters.LocalizedTextConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// The id array is placed on the request as is, with no conversion, because it is already a
        /// plain int[]. The returned array is converted with the array overload of
        /// LocalizedTextConverter.
        /// </summary>
        public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetLocalizedTextListRequest, SoWcf.WcfListService.GetLocalizedTextListResponse>(
                request =>
                {
                    request.LocalizedTextIds = localizedTextIds;
                },
                (service, request) =>
                {
                    return service.GetLocalizedTextList(request);
                });

            return Converters.LocalizedTextConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// The request delegate is empty because this operation sets no fields. Execute still takes
        /// a fill delegate, so an empty one is passed.
        /// </summary>
        public LocalizedText[] GetLocalizedTexts()
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetLocalizedTextsRequest, SoWcf.WcfListService.GetLocalizedTextsResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.GetLocalizedTexts(request);
                });

            return Converters.LocalizedTextConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Filters localized texts by language id only, and converts the returned array with
        /// LocalizedTextConverter.
        /// </summary>
        public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetLocalizedTextsByLanguageIdRequest, SoWcf.WcfListService.GetLocalizedTextsByLanguageIdResponse>(
                request =>
                {
                    request.LanguageId = languageId;
                },
                (service, request) =>
                {
                    return service.GetLocalizedTextsByLanguageId(request);
                });

            return Converters.LocalizedTextConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Unlike GetLocalizedTextByType, the whole array of text types is converted in one call by
        /// the array overload of LocalizedTextTypeConverter.
        /// </summary>
        public LocalizedText[] GetLocalizedTextsByType(ZenreTix.Data.LocalizedTextType[] textTypes)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetLocalizedTextsByTypeRequest, SoWcf.WcfListService.GetLocalizedTextsByTypeResponse>(
                request =>
                {
                    request.TextTypes = Converters.LocalizedTextTypeConverter.ToServices87(textTypes);
                },
                (service, request) =>
                {
                    return service.GetLocalizedTextsByType(request);
                });

            return Converters.LocalizedTextConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// Fetches one MrMrs record by its id and converts it with MrMrsConverter.
        /// </summary>
        public MrMrs GetMrMrs(int mrMrsId)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetMrMrsRequest, SoWcf.WcfListService.GetMrMrsResponse>(
                request =>
                {
                    request.MrMrsId = mrMrsId;
                },
                (service, request) =>
                {
                    return service.GetMrMrs(request);
                });

            return Converters.MrMrsConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// The id array is sent unchanged, and the returned array is converted with the array
        /// overload of MrMrsConverter.
        /// </summary>
        public MrMrs[] GetMrMrsList(int[] mrMrsIds)
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetMrMrsListRequest, SoWcf.WcfListService.GetMrMrsListResponse>(
                request =>
                {
                    request.MrMrsIds = mrMrsIds;
                },
                (service, request) =>
                {
                    return service.GetMrMrsList(request);
                });

            return Converters.MrMrsConverter.FromServices87(soResponse.Response);                        
        }

        /// <summary>
        /// As in GetLocalizedTexts, the request carries no fields, so the fill delegate is empty.
        /// The whole returned array is converted with MrMrsConverter.
        /// </summary>
        public MrMrs[] GetMrMrses()
        {
            var soResponse = this.Execute<SoWcf.WcfListService.GetMrMrsesRequest, SoWcf.WcfListService.GetMrMrsesResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.GetMrMrses(request);
                });

            return Converters.MrMrsConverter.FromServices87(soResponse.Response);                        
        }
    }
}
