/*
 * Passes configuration, diary view, system event, window position and URL requests from the
 * IConfigurationAgent contract to a Services86 WCF service. Every method has the same shape: it
 * calls the inherited Execute with two lambdas. The first lambda copies the method's arguments
 * onto a request object. The second lambda calls the IWcfConfigurationService operation of the
 * same name with that request. The result's Response property is returned as is for strings,
 * integers and booleans, or passed through a Services86 converter to become one of the agent's
 * entity types. Entity arguments go the other way through the converter's ToServices86 before they
 * are placed on the request. The class declares no fields, so its methods share no state of their
 * own and need no particular calling order.
 */
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.WcfProxy.Services86;

/// <summary>
/// The attribute pairs this proxy with the IConfigurationAgent interface and the Services86 agent
/// version value. The base class is typed to the WCF contract that every service lambda receives.
/// </summary>
[ZenreTix.CRM.Services.Reflection.AgentRemote(typeof(IConfigurationAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services86)]
public class ConfigurationAgentWcfProxy : SoWcfClient<IWcfConfigurationService>, IConfigurationAgent
{
    #region DiaryViewEntity

    /// <summary>
    /// Gets a default diary view entity from the server. The request lambda is empty because the
    /// operation takes no arguments, so the request is sent with whatever values Execute gave it.
    /// </summary>
    public DiaryViewEntity CreateDefaultDiaryViewEntity()
    {
        // The wire entity in Response is converted with FromServices86 before it is returned, so
        // callers never handle Services86 types directly.
        return DiaryViewEntityConverter.FromServices86(Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.CreateDefaultDiaryViewEntity(request);
        }).Response);
    }

    public DiaryViewEntity SaveDiaryViewEntity(DiaryViewEntity diaryViewEntity)
    {
        return DiaryViewEntityConverter.FromServices86(Execute((request) =>
        {
            // The caller's entity is converted to its Services86 form before it is sent. The
            // return value is built from the server's response, not from the argument that was
            // passed in.
            request.DiaryViewEntity = DiaryViewEntityConverter.ToServices86(diaryViewEntity);
        }, (service, request) =>
        {
            return service.SaveDiaryViewEntity(request);
        }).Response);
    }

    /// <summary>
    /// Deletes return void, so the Execute result is discarded and nothing from the server's
    /// response reaches the caller. For example, DeleteDiaryViewEntity(42) sends a request whose
    /// DiaryViewEntityId is 42.
    /// </summary>
    public void DeleteDiaryViewEntity(int diaryViewEntityId)
    {
        Execute((request) =>
        {
            request.DiaryViewEntityId = diaryViewEntityId;
        }, (service, request) =>
        {
            return service.DeleteDiaryViewEntity(request);
        });
    }
#endregion

    #region SystemEventEntity

    /// <summary>
    /// Follows the same pattern as the diary view members, using SystemEventEntityConverter for
    /// conversion in both directions.
    /// </summary>
    public SystemEventEntity CreateDefaultSystemEventEntity()
    {
        return SystemEventEntityConverter.FromServices86(Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.CreateDefaultSystemEventEntity(request);
        }).Response);
    }

    public SystemEventEntity SaveSystemEventEntity(SystemEventEntity systemEventEntity)
    {
        return SystemEventEntityConverter.FromServices86(Execute((request) =>
        {
            request.SystemEventEntity = SystemEventEntityConverter.ToServices86(systemEventEntity);
        }, (service, request) =>
        {
            return service.SaveSystemEventEntity(request);
        }).Response);
    }

    /// <summary>
    /// As with the other deletes, only the id is sent and the response is ignored.
    /// </summary>
    public void DeleteSystemEventEntity(int systemEventEntityId)
    {
        Execute((request) =>
        {
            request.SystemEventEntityId = systemEventEntityId;
        }, (service, request) =>
        {
            return service.DeleteSystemEventEntity(request);
        });
    }
#endregion

    #region Configuration metadata
    /// <summary>
    /// The configuration getters return the server's string unchanged, with no parsing here.
    /// Application and instance are copied onto the request exactly as given, with no check for
    /// null or empty values.
    /// </summary>
    public string GetApplicationConfiguration(string application, string instance)
    {
        return Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
        }, (service, request) =>
        {
            return service.GetApplicationConfiguration(request);
        }).Response;
    }

    /// <summary>
    /// Adds page to the application and instance pair. GetRefreshedPageConfiguration below sends
    /// the same three fields but calls a different service operation.
    /// </summary>
    public string GetPageConfiguration(string application, string instance, string page)
    {
        return Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
            request.Page = page;
        }, (service, request) =>
        {
            return service.GetPageConfiguration(request);
        }).Response;
    }

    public string GetObjectMapping(string application, string instance)
    {
        return Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
        }, (service, request) =>
        {
            return service.GetObjectMapping(request);
        }).Response;
    }

    public string GetFilterList(string application, string instance)
    {
        return Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
        }, (service, request) =>
        {
            return service.GetFilterList(request);
        }).Response;
    }

    /// <summary>
    /// ForAllAssociates is sent as given. The method returns nothing, so any result of the clear is
    /// dropped.
    /// </summary>
    public void ClearConfigurationCache(string application, string instance, bool forAllAssociates)
    {
        Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
            request.ForAllAssociates = forAllAssociates;
        }, (service, request) =>
        {
            return service.ClearConfigurationCache(request);
        });
    }

    /// <summary>
    /// All four strings, including item and type, are passed through untouched, and this proxy
    /// supplies no defaults for them.
    /// </summary>
    public string GetAnyConfiguration(string application, string instance, string item, string type)
    {
        return Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
            request.Item = item;
            request.Type = type;
        }, (service, request) =>
        {
            return service.GetAnyConfiguration(request);
        }).Response;
    }
    #endregion

    #region Miscellaneous properties
    /// <summary>
    /// Each URL getter in this region copies its arguments, if it has any, onto the request and
    /// returns Response as a string.
    /// </summary>
    public string GetEMarketingUrl(string language)
    {
        return Execute((request) =>
        {
            request.Language = language;
        }, (service, request) =>
        {
            return service.GetEMarketingUrl(request);
        }).Response;
    }

    /// <summary>
    /// GetCsProgramUrl and GetCSAuthUrl fill identical request fields and differ only in the
    /// service operation they call.
    /// </summary>
    public string GetCsProgramUrl(string language, string programName, string action, string extraParameters)
    {
        return Execute((request) =>
        {
            request.Language = language;
            request.ProgramName = programName;
            request.Action = action;
            request.ExtraParameters = extraParameters;
        }, (service, request) =>
        {
            return service.GetCsProgramUrl(request);
        }).Response;
    }

    public string GetCSAuthUrl(string language, string programName, string action, string extraParameters)
    {
        return Execute((request) =>
        {
            request.Language = language;
            request.ProgramName = programName;
            request.Action = action;
            request.ExtraParameters = extraParameters;
        }, (service, request) =>
        {
            return service.GetCSAuthUrl(request);
        }).Response;
    }

    /// <summary>
    /// The integer entry is sent as is, and this proxy places no range limit on it.
    /// </summary>
    public string GetCSRegistryValue(int entry)
    {
        return Execute((request) =>
        {
            request.Entry = entry;
        }, (service, request) =>
        {
            return service.GetCSRegistryValue(request);
        }).Response;
    }

    /// <summary>
    /// Parameterless getters like this one still go through Execute with an empty request lambda,
    /// because every call to Execute here passes both lambdas.
    /// </summary>
    public string GetCSWwwFolder()
    {
        return Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetCSWwwFolder(request);
        }).Response;
    }

    public string GetRefreshedPageConfiguration(string application, string instance, string page)
    {
        return Execute((request) =>
        {
            request.Application = application;
            request.Instance = instance;
            request.Page = page;
        }, (service, request) =>
        {
            return service.GetRefreshedPageConfiguration(request);
        }).Response;
    }

    public string GetWwwUrl(string client)
    {
        return Execute((request) =>
        {
            request.Client = client;
        }, (service, request) =>
        {
            return service.GetWwwUrl(request);
        }).Response;
    }

    public string GetHelpDispatcherUrl()
    {
        return Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetHelpDispatcherUrl(request);
        }).Response;
    }

    public string GetWwwUrlForSMWeb()
    {
        return Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetWwwUrlForSMWeb(request);
        }).Response;
    }

    public string GetCsCgiUrlInternal()
    {
        return Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetCsCgiUrlInternal(request);
        }).Response;
    }

    /// <summary>
    /// The boolean frameless is sent alongside the two strings, and the returned URL string is
    /// passed back unchanged.
    /// </summary>
    public string GetCRMUrl(string soProtocol, string currents, bool frameless)
    {
        return Execute((request) =>
        {
            request.SoProtocol = soProtocol;
            request.Currents = currents;
            request.Frameless = frameless;
        }, (service, request) =>
        {
            return service.GetCRMUrl(request);
        }).Response;
    }

    /// <summary>
    /// No converter is applied here, so Response must already be an int for this method to compile.
    /// The value is returned directly.
    /// </summary>
    public int GetEmailNumberOfDays()
    {
        return Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetEmailNumberOfDays(request);
        }).Response;
    }

    public string GetCustomerUrl()
    {
        return Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetCustomerUrl(request);
        }).Response;
    }
#endregion

    #region WindowPosSize
    /// <summary>
    /// Reads a single diary view entity by id and converts it with the same converter that the
    /// create and save members use.
    /// </summary>
    public DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId)
    {
        return DiaryViewEntityConverter.FromServices86(Execute((request) =>
        {
            request.DiaryViewEntityId = diaryViewEntityId;
        }, (service, request) =>
        {
            return service.GetDiaryViewEntity(request);
        }).Response);
    }

    /// <summary>
    /// The WindowPosSize members use WindowPosSizeConverter. Single items and arrays both go
    /// through FromServices86 and ToServices86, which have overloads for each shape.
    /// </summary>
    public WindowPosSize GetWindowPosSize(int windowPosSizeId)
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
            request.WindowPosSizeId = windowPosSizeId;
        }, (service, request) =>
        {
            return service.GetWindowPosSize(request);
        }).Response);
    }

    /// <summary>
    /// The converted argument is sent, and the saved item is rebuilt from the server's response
    /// rather than taken from the argument.
    /// </summary>
    public WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
            request.WindowPosSize = WindowPosSizeConverter.ToServices86(windowPosSize);
        }, (service, request) =>
        {
            return service.SaveWindowPosSize(request);
        }).Response);
    }

    public void DeleteWindowPosSize(int windowPosSizeId)
    {
        Execute((request) =>
        {
            request.WindowPosSizeId = windowPosSizeId;
        }, (service, request) =>
        {
            return service.DeleteWindowPosSize(request);
        });
    }

    /// <summary>
    /// The id array is placed on the request as given, with no conversion. The array in Response is
    /// converted back by the array overload.
    /// </summary>
    public WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
            request.WindowPosSizeIds = windowPosSizeIds;
        }, (service, request) =>
        {
            return service.GetWindowPosSizeList(request);
        }).Response);
    }

    /// <summary>
    /// Sends an empty request and converts whatever array the server returns.
    /// </summary>
    public WindowPosSize[] GetMyWindowPosSizes()
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
        }, (service, request) =>
        {
            return service.GetMyWindowPosSizes(request);
        }).Response);
    }

    public WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
            request.PersonId = personId;
        }, (service, request) =>
        {
            return service.GetWindowPosSizesOnPersonId(request);
        }).Response);
    }

    public WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
            request.AssociateId = associateId;
        }, (service, request) =>
        {
            return service.GetWindowPosSizesOnAssociateId(request);
        }).Response);
    }

    /// <summary>
    /// Saves a whole array in one service call. The array is converted as a unit with ToServices86,
    /// and the returned array is converted back.
    /// </summary>
    public WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
    {
        return WindowPosSizeConverter.FromServices86(Execute((request) =>
        {
            request.WindowPosSizes = WindowPosSizeConverter.ToServices86(windowPosSizes);
        }, (service, request) =>
        {
            return service.SaveWindowPosSizes(request);
        }).Response);
    }
#endregion

    #region SystemEventEntity
    /// <summary>
    /// Uses the same converter as the create and save members in the first SystemEventEntity
    /// region.
    /// </summary>
    public SystemEventEntity GetSystemEventEntity(int systemEventEntityId)
    {
        return SystemEventEntityConverter.FromServices86(Execute((request) =>
        {
            request.SystemEventEntityId = systemEventEntityId;
        }, (service, request) =>
        {
            return service.GetSystemEventEntity(request);
        }).Response);
    }

    /// <summary>
    /// Returns the server's boolean as is. Key is copied onto the request without any checks.
    /// </summary>
    public bool ExistsSystemEvent(string key)
    {
        return Execute((request) =>
        {
            request.Key = key;
        }, (service, request) =>
        {
            return service.ExistsSystemEvent(request);
        }).Response;
    }
#endregion
}
