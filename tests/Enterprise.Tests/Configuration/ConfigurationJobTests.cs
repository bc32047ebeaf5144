using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Configuration
{
    /// <summary>
    /// The UI configuration job in local mode, behind the licence check: a diary view, and a menu built from the menu configuration.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ConfigurationJobTests
    {
        public ConfigurationJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void DiaryViewIsSavedAndReadBackAndTheMenuConfigurationFillsAMenu()
        {
            BehindTheLicenceCheck.SignIn(10510, "configjob");
            IConfigurationAgent configuration = ClassFactory.Create<IConfigurationAgent>();

            DiaryViewEntity view = configuration.CreateDefaultDiaryViewEntity();
            view.Name = "Sales team";
            view.VisibleColumns = 5;
            view.AssociateList = new[] { new SelectableMDOListItem { Id = 10510, Rank = 1 } };
            view = configuration.SaveDiaryViewEntity(view);
            DiaryViewEntity read = configuration.GetDiaryViewEntity(view.DiaryViewId);
            Assert.Equal(("Sales team", (short)5, 10510), (read.Name, read.VisibleColumns, Assert.Single(read.AssociateList).Id));

            // The web client's configuration files in the default folder: the menu configuration puts an item for each panel of the
            // application's pages in place of the main page's menu placeholder.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Tests", "menujob");
            Directory.CreateDirectory(folder);
            foreach (var file in new Dictionary<string, string>
            {
                ["SoMenuConfiguration.config"] = "<menuplaceholders><autopage itemplaceholder='pages' path='//pages/page'/></menuplaceholders>",
                ["SoApplicationConfiguration.config"] = "<application><pages><page id='Diary'/></pages></application>",
                ["SoDiaryPage.config"] = "<page id='Diary' soprotocol='diary'><panels><panel id='Day' soprotocol='day'><caption>Day</caption></panel></panels></page>",
                ["SoMainPage.config"] = "<page id='Main'><menus><menu id='go'><menuitems><menuitem id='pages' type='placeholder'/></menuitems></menu></menus></page>",
            })
                File.WriteAllText(Path.Combine(folder, file.Key), file.Value);
            Assert.Contains("<menuitem id=\"Day_item\" type=\"normal\"><caption>Day</caption><url>javascript:PageUpdate('soprotocol:diary.day','');</url>",
                configuration.GetPageConfiguration("Tests", "menujob", "Main"));
        }
    }
}
