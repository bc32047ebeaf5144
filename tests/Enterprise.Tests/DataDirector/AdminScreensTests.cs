using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Admin;
using LorvoNo.DataDirector.Core;
using LorvoNo.DataDirector.Core.SO;
using LorvoNo.DataDirector.Licensing;
using MySqlConnector;
using Xunit;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace Enterprise.Tests.DataDirector
{
    /// <summary>
    /// The Admin's screens behind its checks: the CRM login's (the session begins behind it) and the DataDirector
    /// licence's (it refuses; the test acts as the panel would after it). Each job runs through the controllers as the
    /// panels call them, once the main window has initialised the session logic for the admin client.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class AdminScreensTests
    {
        static BSessionLogicController SignIn(int associateId, string name)
        {
            _ = NetServerSetup.Provider;
            BehindTheLicenceCheck.SignIn(associateId, name);
            var slc = SessionLogicControllerSO.GetInstance();
            slc.Initialize(EGlobalClient.ClientAdmin);
            return slc;
        }

        // A Report button: the HTML written from its template, then opened with the desktop's program for it (Mono has
        // none here and says "Access denied").
        static string Report<T>(BSessionLogicController slc, EGlobalFile template, T data, EGlobalSerializable root)
        {
            string path = Path.Combine(Path.GetTempPath(), template + ".htm");
            File.Delete(path);
            try { slc.ELC.ReportData(template, path, ref data, root); }
            catch (Win32Exception) { }
            return File.ReadAllText(path);
        }

        // Users panel: the user dialog's settings and roles pages, then its save (as the panel would after its licence check).
        [Fact]
        public void UserIsListedGivenARoleAndEnabled()
        {
            var slc = SignIn(9410, "ddusers");
            // The users list shows employees with a person.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                var command = new MySqlCommand("DELETE FROM PERSON WHERE PERSON_ID = @id; INSERT INTO PERSON (PERSON_ID, FIRSTNAME, LASTNAME) VALUES (@id, 'Dd', 'Users'); " +
                    "UPDATE ASSOCIATE SET PERSON_ID = @id WHERE ASSOCIATE_ID = @id", connection);
                command.Parameters.AddWithValue("@id", 9410);
                command.ExecuteNonQuery();
            }
            ClassFactory.CreateRequired<ICacheManager>().Flush(ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<ZenreTix.CRM.Cache.AssociateCache>());
            slc.ClearCaches();
            IBDD3USER user = slc.TLC.GetAllUsers(false, false).Single(u => u.associate_id == 9410);
            if (user.id > 0)
                user.KillData(); // a former run's row and role links
            user = slc.TLC.GetUser(9410, false);
            var role = slc.TLC.GetNewROLE();
            role.name = slc.GetUniqRoleName(role.id, "Users panel");
            role.SaveData();

            // The panel opens the user dialog only with a free DataDirector seat; without a licence there is none.
            Assert.True(LicensingLogicController.GetLicensesTotal() - slc.GetUsersEnabled() < 1);
            slc.SetUserEnabled(user.associate_id, true);
            user._AuthorizationEnabled = slc.GetUserEnabled(user.associate_id);
            user.mask = ESentryMask.Contact | ESentryMask.Person;
            user.SaveData();
            slc.TLC.AddUserRole(user.id, role.id);
            user.description = slc.TLC.GetUserDescription(ref user);
            user.SaveData();

            slc.ClearCaches();
            IBDD3USER read = slc.TLC.GetAllUsers(false, true).Single(u => u.associate_id == 9410);
            slc.TLC.LoadFullUserData(ref read);
            Assert.Equal((true, ESentryMask.Contact | ESentryMask.Person), (read._AuthorizationEnabled, read.mask));
            Assert.Equal(role.id, Assert.Single(read._userroles).id);
            Assert.Contains("Users panel", read.description);
            Assert.Contains(role.name, Report(slc, EGlobalFile.ReportUsers_xsl, new TableLogicBase[] { read }, EGlobalSerializable.SerializableUsers));
            slc.SetUserEnabled(9410, false);
            role.KillData();
        }

        // Roles and rules panel: a role, a rule with a criterion and a result (the rule dialog's pages), read back;
        // exported to XML and imported again.
        [Fact]
        public void RoleWithARuleIsSavedExportedAndImported()
        {
            var slc = SignIn(9411, "ddroles");
            var role = slc.TLC.GetNewROLE();
            role.name = slc.GetUniqRoleName(role.id, "Roles panel");
            role.description = "contact names read only";
            role.SaveData();
            var rule = slc.TLC.GetNewRULE(role.id);
            rule.type = ESentryMask.Contact;
            rule.description = "no renaming";
            rule.SaveData();
            var critField = slc.FLC.GetCRITFields(rule.type)["contact.department"];
            var crit = slc.TLC.GetNewCRIT(rule.id);
            (crit.name, crit.type, crit.equalizer, crit.reserved2, crit.rank) = (critField.FieldPath, EEqualsType.Is_equal_to, "Sales", "Sales", 1);
            (crit.tableid, crit.tablename, crit.fieldid, crit.fieldname) = (critField.table.tableid, critField.table.tablename, critField.fieldid, critField.fieldname);
            crit.SaveData();
            var restField = slc.FLC.GetRESTFields(rule.type)["contact.name"];
            var rest = slc.TLC.GetNewREST(rule.id);
            (rest.name, rest.mask, rest.rank, rest.type, rest.description) = (restField.FieldPath, EResultMask.Read, 1, restField.fieldtype, restField.fielddescription);
            (rest.tableid, rest.tablename, rest.fieldid, rest.fieldname) = (restField.table.tableid, restField.table.tablename, restField.fieldid, restField.fieldname);
            rest.SaveData();

            IBDD3ROLE read = slc.TLC.GetAllRoles().Single(r => r.id == role.id);
            slc.TLC.LoadFullRoleData(ref read);
            AssertRole(read, role.name);
            TableLogicBase[] rules = read._rolerules.ToArray();
            Assert.Contains("no renaming", Report(slc, EGlobalFile.ReportRoles_xsl, new TableLogicBase[] { read }, EGlobalSerializable.SerializableRoles));
            Assert.Contains("Sales", Report(slc, EGlobalFile.ReportRules_xsl, rules, EGlobalSerializable.SerializableRules));

            string path = Path.Combine(Path.GetTempPath(), "ddroles-export.xml");
            TableLogicBase[] selected = { read };
            slc.ELC.ExportData(path, ref selected, EGlobalSerializable.SerializableRoles);
            string importedName = slc.GetUniqRoleName(0, role.name);
            slc.ELC.ImportRoles(false, path);
            IBDD3ROLE imported = slc.TLC.GetAllRoles().Single(r => r.name == importedName);
            slc.TLC.LoadFullRoleData(ref imported);
            AssertRole(imported, importedName);
            Assert.NotEqual(role.id, imported.id);
            role.KillData();
            imported.KillData();
        }

        static void AssertRole(IBDD3ROLE role, string name)
        {
            Assert.Equal((name, "contact names read only"), (role.name, role.description));
            var rule = Assert.Single(role._rolerules);
            Assert.Equal((ESentryMask.Contact, "no renaming"), (rule.type, rule.description));
            var crit = Assert.Single(rule._rulecrits);
            Assert.Equal(("contact.department", EEqualsType.Is_equal_to, "Sales", "department"), (crit.name, crit.type, crit.equalizer, crit.fieldname));
            var rest = Assert.Single(rule.GetFieldRests());
            Assert.Equal(("contact", "name", EResultMask.Read), (rest.tablename, rest.fieldname, rest.mask));
        }

        // Fields editor (shown with POINTYHAIREDBOSSMODE): a field's settings changed in its grid row and saved to
        // DataDirectorFields.xml, then read back as the main window loads them over the model built anew.
        [Fact]
        public void FieldsEditorSavesAFieldsSettings()
        {
            var slc = SignIn(10900, "ddfields");
            string file = slc.GetGlobalFile(EGlobalFile.DataDirectorFields_xml);
            byte[] shipped = File.ReadAllBytes(file);
            slc.FLC.LoadAllFields();
            FieldDef field = slc.FLC.ListAllFields(ESentryMask.Contact, false).Single(f => f.FieldPath == "contact.department");
            (field.fielddescription, field.canbecriteria) = ("Sales department", false);
            field.candoresult.Remove(EResultMask.UIMandatory);
            slc.FLC.SaveAllFields();

            slc.Initialize(EGlobalClient.ClientAdmin);
            slc.FLC.LoadAllFields();
            File.WriteAllBytes(file, shipped);
            FieldDef read = slc.FLC.ListAllFields(ESentryMask.Contact, false).Single(f => f.fieldid == field.fieldid && f.fieldname == "department");
            Assert.Equal(("Sales department", false), (read.fielddescription, read.canbecriteria));
            Assert.Equal(new[] { EResultMask.Read, EResultMask.Update, EResultMask.UIReadOnly }, read.candoresult.ToArray());
            Assert.Contains("Sales department", Report(slc, EGlobalFile.ReportField_xsl, slc.FLC.ListAllFields(ESentryMask.Contact, true), EGlobalSerializable.SerializableField));
        }

        // Status panel: the global switches are stored and read back; the licence info shows the refusal.
        [Fact]
        public void GlobalSwitchesAreStoredAndTheLicenceIsRefused()
        {
            var slc = SignIn(9412, "ddstatus");
            foreach (EGlobalSetting setting in Enum.GetValues(typeof(EGlobalSetting)))
            {
                slc.SetGlobalSetting(setting, true);
                Assert.True(slc.GetGlobalSetting(setting), setting.ToString());
                slc.SetGlobalSetting(setting, false);
                Assert.False(slc.GetGlobalSetting(setting), setting.ToString());
            }
            Assert.Equal("No product information was found.", LicensingLogicController.GetLicensesInfos(slc.GetUsersEnabled())["License status:"]);
        }

        // The main window after the login (AdminForm): its constructor ends in the login, which closes the session begun
        // behind the check; so its statements before LogOn run on a form made without it, then the program shows it.
        [Fact]
        public void MainWindowOpensWithTheSignedInUserAndTheLicenceRefusal()
        {
            SignIn(10950, "ddmain");
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            string info = null, status = null;
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    var form = (AdminForm)FormatterServices.GetUninitializedObject(typeof(AdminForm));
                    typeof(IBNavigationForm).GetConstructor(Type.EmptyTypes).Invoke(form, null);
                    form.FormClosing += (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "AdminForm_FormClosing");
                    foreach (var (name, value) in new (string, object)[] { ("SplashDialog", new IBSplashDialog()), ("LoginDialog", new IBLoginDialog()),
                        ("AboutDialog", new IBAboutDialog()), ("PanelCollection", new IBNavigationPanelCollection()), ("UsersMicroChartItem", new MicroChartItem()),
                        ("RulesMicroChartItem", new MicroChartItem()), ("InfoLabelItem", new LabelItem()), ("RefreshButtonItem", new ButtonItem()), ("AboutButtonItem", new ButtonItem()) })
                        typeof(AdminForm).GetProperty(name, Any).SetValue(form, value);
                    typeof(AdminForm).Assembly.GetType("LorvoNo.DataDirector.Admin.AdminMain").GetField("_AdminForm", Any).SetValue(null, form);
                    MessageBoxEx.ButtonsDividerVisible = false;
                    typeof(AdminForm).GetMethod("InitializeComponent", Any).Invoke(form, null);

                    form.Shown += (s, e) =>
                    {
                        info = ((LabelItem)typeof(AdminForm).GetProperty("InfoLabelItem", Any).GetValue(form)).Text;
                        var panels = (IBNavigationPanelCollection)typeof(AdminForm).GetProperty("PanelCollection", Any).GetValue(form);
                        status = ((Control)panels.GetActivePanel()).Controls.Find("WarningBoxStatus", true).Single().Text;
                        form.Close();
                    };
                    Application.Run(form);
                }
                catch (Exception ex) { failure = ex; }
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the main window did not open and close");
            Assert.Null(failure);
            Assert.Equal("Logged in as: ddmain", info);
            Assert.Contains("No product information was found.", status);
        }
    }
}
