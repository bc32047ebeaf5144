using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;
using ZenreTix.Configuration.File;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.DCF.Configuration;
using ZenreTix.Data;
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
            // Two preference editing cards: the first shows every section, the second only its filter's.
            IPreferenceAgent preferences = ClassFactory.Create<IPreferenceAgent>();
            foreach (string section in new[] { "dcfjobA", "dcfjobB" })
            {
                PreferenceDescription header = preferences.GetFromSectionAndKey(section, ".") ?? preferences.CreateDefaultPreferenceDescription();
                (header.Section, header.Key, header.Name, header.AccessFlags, header.MaxLevel) = (section, ".", section, PrefDescAccessFlags.CRMGUI, PreferenceLevel.Individual);
                preferences.SavePreferenceDescription(header);
            }
            // Three web panels on the contact card, placed by rank ahead of the card's own links.
            IListAgent lists = ClassFactory.Create<IListAgent>();
            foreach (string name in new[] { "dcfjob 1", "dcfjob 2", "dcfjob 3" })
            {
                if (lists.GetWebPanelList().Any(p => p.Name == name))
                    continue;
                WebPanelEntity panel = lists.CreateDefaultWebPanelEntity();
                (panel.Name, panel.Url, panel.VisibleIn, panel.OnSalesMarketingWeb) = (name, "http://intranet/" + name.Substring(7), Navigation.Contact, true);
                lists.SaveWebPanelEntity(panel);
            }
            Directory.CreateDirectory(folder);
            foreach (var file in new Dictionary<string, string>
            {
                ["SoMenuConfiguration.config"] = "<menuplaceholders><autopage itemplaceholder='pages' path='//pages/page'/></menuplaceholders>",
                ["SoApplicationConfiguration.config"] = "<application><pages><page id='Diary'/></pages></application>",
                ["SoDiaryPage.config"] = "<page id='Diary' soprotocol='diary'><panels><panel id='Day' soprotocol='day'><caption>Day</caption></panel></panels></page>",
                ["SoMainPage.config"] = "<page id='Main'><menus><menu id='go'><menuitems><menuitem id='pages' type='placeholder'/></menuitems></menu></menus></page>",
                ["SoPreferencesConfiguration.config"] = "<preferencecards><preferencecard card='PrefAll' datahandlerpage='Prefs'/>" +
                    "<preferencecard card='PrefB' datahandlerpage='Prefs'><config><sectionfilter>dcfjobB</sectionfilter></config></preferencecard></preferencecards>",
                ["SoPrefsPage.config"] = "<page id='Prefs'><panels><panel id='Settings'><cards><card id='PrefAll'><views/><config><tabbedviews/></config></card>" +
                    "<card id='PrefB'><views/><config><tabbedviews/></config></card></cards></panel></panels></page>",
                ["SoExtappConfiguration.config"] = "<configuration><levels><level type='link'/></levels><navigations>" +
                    "<navigation enum='Contact' xpath='page/links' referenceid='extlink' type='link' handler='menuhandler' slotno='rank'/></navigations></configuration>",
                ["SoExtlinkLink.config"] = "<link id='extlink'><caption/></link>",
                ["SoLinksPage.config"] = "<page id='Links'><links><link id='a'/><link id='b'/></links></page>",
            })
                File.WriteAllText(Path.Combine(folder, file.Key), file.Value);
            Assert.Contains("<menuitem id=\"Day_item\" type=\"normal\"><caption>Day</caption><url>javascript:PageUpdate('soprotocol:diary.day','');</url>",
                configuration.GetPageConfiguration("Tests", "menujob", "Main"));
            var prefs = new XmlDocument();
            prefs.LoadXml(configuration.GetPageConfiguration("Tests", "menujob", "Prefs"));
            Assert.Contains("prefsection_dcfjobA", prefs.SelectSingleNode("//card[@id='PrefAll']/views").InnerXml);
            Assert.Equal(new[] { "prefsection_dcfjobB" }, prefs.SelectNodes("//card[@id='PrefB']/views/view/@id").Cast<XmlNode>().Select(n => n.Value));
            var links = new XmlDocument();
            links.LoadXml(configuration.GetPageConfiguration("Tests", "menujob", "Links"));
            Assert.Equal(new[] { "dcfjob 1", "dcfjob 2", "dcfjob 3", "a", "b" },
                links.SelectNodes("/page/links/link").Cast<XmlElement>().Select(l => l.SelectSingleNode("caption")?.InnerText ?? l.GetAttribute("id")));

            // A page the configuration editor's file saver writes as a new file, and one kept in the database alone (its instance
            // has no folder): both are read back.
            File.Delete(Path.Combine(folder, "SoSavedPage.config"));
            new SimpleFileConfigurationProvider().SetRawElementConfiguration("Tests", "menujob", "Saved", "Page", "<page id='Saved'><caption>Saved</caption></page>");
            Assert.Contains("<caption>Saved</caption>", configuration.GetPageConfiguration("Tests", "menujob", "Saved"));
            new DbBlobConfigurationProvider().SetRawElementConfiguration("Tests", "dbjob", "Stored", "Page", "<page id='Stored'><caption>Stored</caption></page>");
            Assert.Contains("<caption>Stored</caption>", configuration.GetPageConfiguration("Tests", "dbjob", "Stored"));
        }

        [Fact]
        public void ConsumersSubscribingWhileAnOverrideIsSetAreAllKeptAndNotified()
        {
            // Four threads subscribe to one section while overrides in it are being set: no notification fails on the changing
            // list, and the next override reaches every subscription.
            var facade = new ConfigFileFacade();
            var consumer = new CountingConsumer();
            System.Threading.Tasks.Task[] subscribers = Enumerable.Range(0, 4).Select(_ => System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < 20000; i++)
                    facade.Subscribe("Services", consumer);
            })).ToArray();
            while (!System.Threading.Tasks.Task.WaitAll(subscribers, 0))
                facade.AddOverride("Services/Billing", "Key", "1");
            consumer.Changed = 0;
            facade.AddOverride("Services/Billing", "Key", "2");
            Assert.Equal(80000, consumer.Changed);
        }

        class CountingConsumer : IConfigFileFacadeConsumer
        {
            public int Changed;
            public void OnConfigChanged(string section, ConfigFileFacade source) => Changed++;
            public void OnConfigApplyChanges(string section, ConfigFileFacade source) { }
        }
    }
}
