namespace ZenreTix.CRM.Services.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute ("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute (typeof(ZenreTix.CRM.Services.IDashboardAgent))]
    public class DashboardAgentLocal : ZenreTix.CRM.Services.IDashboardAgent, ZenreTix.CRM.Services.IAgent {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public DashboardAgentLocal () {
        }

        /// <summary>
        /// Create a default Dashboard
        /// </summary>
        public ZenreTix.CRM.Services.Dashboard CreateDefaultDashboard () {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "CreateDefault")) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ReturnType = typeof(ZenreTix.CRM.Services.Dashboard)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeCreateDefaultDashboard", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardImplementation.CreateDefault();

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterCreateDefaultDashboard", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.Dashboard)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterCreateDefaultDashboardAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.CreateDefaultDashboard failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Save a dashboard
        /// </summary>
        /// <param name="dashboard">Dashboard to save</param>
        public ZenreTix.CRM.Services.Dashboard SaveDashboard (ZenreTix.CRM.Services.Dashboard dashboard) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "SaveDashboard", "Dashboard", dashboard)) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(ZenreTix.CRM.Services.Dashboard)
                        }
                        , Arguments = new object[] {
                          dashboard
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.Dashboard)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeSaveDashboard", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardImplementation.Save((ZenreTix.CRM.Services.Dashboard) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterSaveDashboard", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.Dashboard)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterSaveDashboardAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.SaveDashboard failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Delete a dashboard
        /// </summary>
        /// <param name="dashboardId">Dashboard Id to delete</param>
        public void DeleteDashboard (int dashboardId) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "Delete", "dashboardId", dashboardId)) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                        }
                        , Arguments = new object[] {
                          dashboardId
                        }
                        , ReturnType = typeof(void)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeDeleteDashboard", false, ref sender, ref __eventArgs);

                    ZenreTix.CRM.Services.Implementation.BL.DashboardImplementation.Delete((int) __eventArgs.Arguments [0]);

                    ZenreTix.Events.SoEventManager.SendEvent ("AfterDeleteDashboard", false, ref sender, ref __eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterDeleteDashboardAsync", true, ref sender, ref __eventArgs);
                    return ;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.DeleteDashboard failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Create a default DashboardTile
        /// </summary>
        public ZenreTix.CRM.Services.DashboardTile CreateDefaultDashboardTile () {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "CreateDefault")) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ReturnType = typeof(ZenreTix.CRM.Services.DashboardTile)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeCreateDefaultDashboardTile", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.CreateDefault();

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterCreateDefaultDashboardTile", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DashboardTile)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterCreateDefaultDashboardTileAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.CreateDefaultDashboardTile failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Save a dashboardTile
        /// </summary>
        /// <param name="dashboardTile">DashboardTile to save</param>
        public ZenreTix.CRM.Services.DashboardTile SaveDashboardTile (ZenreTix.CRM.Services.DashboardTile dashboardTile) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "SaveDashboardTile", "DashboardTile", dashboardTile)) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(ZenreTix.CRM.Services.DashboardTile)
                        }
                        , Arguments = new object[] {
                          dashboardTile
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.DashboardTile)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeSaveDashboardTile", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.Save((ZenreTix.CRM.Services.DashboardTile) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterSaveDashboardTile", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DashboardTile)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterSaveDashboardTileAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.SaveDashboardTile failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Delete a DashboardTile Record
        /// </summary>
        /// <param name="dashboardTileId">DashboadTileId to delete</param>
        public void DeleteDashboardTile (int dashboardTileId) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "Delete", "dashboardTileId", dashboardTileId)) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                        }
                        , Arguments = new object[] {
                          dashboardTileId
                        }
                        , ReturnType = typeof(void)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeDeleteDashboardTile", false, ref sender, ref __eventArgs);

                    ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.Delete((int) __eventArgs.Arguments [0]);

                    ZenreTix.Events.SoEventManager.SendEvent ("AfterDeleteDashboardTile", false, ref sender, ref __eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterDeleteDashboardTileAsync", true, ref sender, ref __eventArgs);
                    return ;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.DeleteDashboardTile failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Get Dashboard Record
        /// </summary>
        /// <param name="dashboardId">Dashboard ID</param>
        public ZenreTix.CRM.Services.Dashboard GetDashboard (int dashboardId) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetDashboard", "dashboardId", dashboardId)) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                        }
                        , Arguments = new object[] {
                          dashboardId
                        }
                        , ReturnType = typeof(void)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetDashboard", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardImplementation.GetFromId((int) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboard", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.Dashboard)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboardAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetDashboard failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Get Dashboard Records
        /// </summary>
        /// <param name="associateId">Associate Id</param>
        public ZenreTix.CRM.Services.Dashboard[] GetDashboards (int associateId) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetDashboards", new string[] {
                  "associateId"}
                , new object[] {
                  associateId}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                        }
                        , Arguments = new object[] {
                          associateId
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.Dashboard[])
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetDashboards", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardImplementation.GetDashboards((int) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboards", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.Dashboard[])__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboardsAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetDashboards failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Set Tile to a specific Position
        /// </summary>
        /// <param name="dashboardId">Dashboard Id</param>
        /// <param name="tileId">Tile Id</param>
        /// <param name="position">Position</param>
        public ZenreTix.CRM.Services.Dashboard SetTile (int dashboardId, int tileId, int position) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "SetTile", new string[] {
                  "dashboardId"
                  , "tileId"
                  , "position"}
                , new object[] {
                  dashboardId
                  , tileId
                  , position}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                          , typeof(int)
                          , typeof(int)
                        }
                        , Arguments = new object[] {
                          dashboardId
                          , tileId
                          , position
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.Dashboard)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeSetTile", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardImplementation.SetTile((int) __eventArgs.Arguments [0], (int) __eventArgs.Arguments [1], (int) __eventArgs.Arguments [2]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterSetTile", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.Dashboard)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterSetTileAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.SetTile failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Gets a DashboardTile Record
        /// </summary>
        /// <param name="dashboardTileId">DashboardTileId</param>
        public ZenreTix.CRM.Services.DashboardTile GetDashboardTile (int dashboardTileId) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetDashboardTile", "dashboardTileId", dashboardTileId)) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                        }
                        , Arguments = new object[] {
                          dashboardTileId
                        }
                        , ReturnType = typeof(void)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetDashboardTile", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.GetFromId((int) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboardTile", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DashboardTile)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboardTileAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetDashboardTile failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Get DashboardTile Records
        /// </summary>
        /// <param name="dashboardTileIds">Dashboard Tile Ids</param>
        public ZenreTix.CRM.Services.DashboardTile[] GetDashboardTiles (int[] dashboardTileIds) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetDashboardTiles", new string[] {
                  "dashboardTileIds"}
                , new object[] {
                  dashboardTileIds}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int[])
                        }
                        , Arguments = new object[] {
                          dashboardTileIds
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.DashboardTile[])
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetDashboardTiles", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.GetDashboardTiles((int[]) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboardTiles", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DashboardTile[])__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDashboardTilesAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetDashboardTiles failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Gets a standard Dashboard Tile with the given ChartId
        /// </summary>
        /// <param name="chartId">The unique id of a standard ZenreTix chart</param>
        public ZenreTix.CRM.Services.DashboardTile GetStandardDashboardTileFromChartId (string chartId) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetStandardDashboardTileFromChartId", new string[] {
                  "chartId"}
                , new object[] {
                  chartId}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(string)
                        }
                        , Arguments = new object[] {
                          chartId
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.DashboardTile)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetStandardDashboardTileFromChartId", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.GetStandardDashboardTileFromChartId((string) __eventArgs.Arguments [0]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetStandardDashboardTileFromChartId", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DashboardTile)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetStandardDashboardTileFromChartIdAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetStandardDashboardTileFromChartId failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Returns the relevant chart data
        /// </summary>
        /// <param name="dashboardTileId">The id of the dashboard tile</param>
        /// <param name="restrictions">If the chart server has dynamic data, this will be SQL restrictions on top of the restrictions in the template</param>
        public ZenreTix.CRM.Services.TileData[] GetData (int dashboardTileId, string restrictions) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetData", new string[] {
                  "dashboardTileId"
                  , "restrictions"}
                , new object[] {
                  dashboardTileId
                  , restrictions}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                          , typeof(string)
                        }
                        , Arguments = new object[] {
                          dashboardTileId
                          , restrictions
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.TileData[])
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetData", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.GetData((int) __eventArgs.Arguments [0], (string) __eventArgs.Arguments [1]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetData", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.TileData[])__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDataAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetData failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Creates a new personalized template from a given user template.
        /// </summary>
        /// <param name="dashboardTileId">Dashboard DashboardTileId</param>
        /// <param name="caption">Caption given to the new custom template</param>
        /// <param name="description">Chart Description</param>
        /// <param name="selectionId">Selection Id</param>
        public ZenreTix.CRM.Services.DashboardTile CreateNewFromTemplate (int dashboardTileId, string caption, string description, int selectionId, ZenreTix.CRM.Services.VisibleFor [] visibleFor) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "CreateNewFromTemplate", new string[] {
                  "dashboardTileId"
                  , "caption"
                  , "description"
                  , "selectionId"
                  , "visibleFor"}
                , new object[] {
                  dashboardTileId
                  , caption
                  , description
                  , selectionId
                  , visibleFor}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                          , typeof(string)
                          , typeof(string)
                          , typeof(int)
                          , typeof(ZenreTix.CRM.Services.VisibleFor[])
                        }
                        , Arguments = new object[] {
                          dashboardTileId
                          , caption
                          , description
                          , selectionId
                          , visibleFor
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.DashboardTile)
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeCreateNewFromTemplate", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.CreateNewFromTemplate((int) __eventArgs.Arguments [0], (string) __eventArgs.Arguments [1], (string) __eventArgs.Arguments [2], (int) __eventArgs.Arguments [3], (ZenreTix.CRM.Services.VisibleFor[]) __eventArgs.Arguments [4]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterCreateNewFromTemplate", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DashboardTile)__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterCreateNewFromTemplateAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.CreateNewFromTemplate failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// Returns the relevant chart data
        /// </summary>
        /// <param name="dashboardTileId">The id of the dashboard tile</param>
        /// <param name="selectionId">Selection for the tile</param>
        /// <param name="restrictions">If the chart server has dynamic data, this will be SQL restrictions on top of the restrictions in the template</param>
        public ZenreTix.CRM.Services.TileData[] GetDataWithSelection (int dashboardTileId, int selectionId, string restrictions) {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Dashboard", "GetDataWithSelection", new string[] {
                  "dashboardTileId"
                  , "selectionId"
                  , "restrictions"}
                , new object[] {
                  dashboardTileId
                  , selectionId
                  , restrictions}
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                          typeof(int)
                          , typeof(int)
                          , typeof(string)
                        }
                        , Arguments = new object[] {
                          dashboardTileId
                          , selectionId
                          , restrictions
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.TileData[])
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetDataWithSelection", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DashboardTileImplementation.GetDataWithSelection((int) __eventArgs.Arguments [0], (int) __eventArgs.Arguments [1], (string) __eventArgs.Arguments [2]);

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDataWithSelection", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.TileData[])__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetDataWithSelectionAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Dashboard.GetDataWithSelection failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }
    }
}
