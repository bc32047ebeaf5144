using System;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Lists
{
    /// <summary>The lists job in local mode, behind the licence check: a business added to its list, a user-defined field of contacts, and the
    /// e-mail address list.</summary>
    [Collection(NetServerSetup.Collection)]
    public class ListJobTests
    {
        public ListJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void BusinessAndContactFieldAreSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(10001, "listjob");
            // The business list's definition (as a database has one for each built-in list) and the user's right to administer (lists and user-defined fields ask it).
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM UDLISTDEFINITION WHERE UDLISTDEFINITION_ID = 10001; DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = 10001; " +
                "DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = 10001; INSERT INTO UDLISTDEFINITION (UDLISTDEFINITION_ID, NAME, LISTTABLEID) VALUES (10001, 'Business', @table); " +
                "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (10001, 'admin-all'); " +
                "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (10001, 10001, 10001)", connection))
            {
                command.Parameters.AddWithValue("@table", QuadaDor.GetCurrent().Dictionary["business"].TableNumber);
                connection.Open();
                command.ExecuteNonQuery();
            }
            FunctionRightCache.GetCurrent().Flush();
            string name = "Bransje " + Guid.NewGuid().ToString("N").Substring(0, 8);
            IListAgent lists = ClassFactory.Create<IListAgent>();

            ListItemEntity item = lists.SaveListItemEntity(new ListItemEntity { Name = name, Tooltip = "", UdListDefinitionId = 10001 });
            Assert.Equal(name, lists.GetBusiness(item.Id).Value);
            Assert.Contains(ClassFactory.Create<IMDOAgent>().GetList("business", true, "", false), i => i.Id == item.Id && i.Name == name);
            AmountClassEntity amount = lists.CreateDefaultAmountClassEntity();
            amount.Name = "Beløp " + name;
            amount.AmountTo = 1000;
            amount = lists.SaveAmountClassEntity(amount);
            Assert.Equal("Beløp " + name, lists.GetAmountClassEntity(amount.AmountClassId).Name);
            ConsentSource source = lists.SaveConsentSource(new ConsentSource { Name = "Kilde " + name, Key = "kilde" + name.Substring(8), Tooltip = "" });
            Assert.False(lists.GetAllConsentSource().Single(s => s.ConsentSourceId == source.ConsentSourceId).Deleted);

            IUserDefinedFieldInfoAgent fields = ClassFactory.Create<IUserDefinedFieldInfoAgent>();
            UserDefinedFieldInfo field = fields.CreateUserDefinedFieldInfo(UDefType.Contact, UDefFieldType.ShortText);
            field.FieldLabel = "Felt " + name;
            field = fields.SaveUserDefinedFieldInfo(field);
            UserDefinedFieldInfo read = fields.GetUserDefinedFieldInfo(field.UDefFieldId);
            Assert.Equal((UDefType.Contact, UDefFieldType.ShortText, "Felt " + name), (read.Type, read.FieldType, read.FieldLabel));
            Assert.Contains(fields.GetUserDefinedFieldList(UDefType.Contact), f => f.UDefFieldId == field.UDefFieldId);
            // A field's list chosen from the e-mail template list (a definition of that list table) is found again from the field.
            Sql("DELETE FROM UDLISTDEFINITION WHERE UDLISTDEFINITION_ID = 10002; INSERT INTO UDLISTDEFINITION (UDLISTDEFINITION_ID, NAME, LISTTABLEID) VALUES (10002, 'E-postmaler', 30003)");
            Assert.Equal(10002, fields.FigureOutListIdFromListTableIdAndUDListDefinitionId(fields.SetListTableIdAndUDListDefinitionIdFromSelectedListId(read, 10002)));
            Sql("DELETE FROM UDLISTDEFINITION WHERE UDLISTDEFINITION_ID = 10002");
            // A legal basis with no tooltip.
            LegalBase legalBase = lists.SaveLegalBase(new LegalBase { Key = "job" + name.Substring(8), Name = "Grunnlag " + name });
            Assert.Equal("Grunnlag " + name, lists.GetLegalBase(legalBase.LegalBaseId).Name);
            // The field types a published short-text field of contacts may take, its extra info in the declared comma form.
            Assert.Contains(ClassFactory.Create<IMDOAgent>().GetList("UdefFieldType", true, "Contact,ShortText,true", false), i => i.Id == (int)UDefFieldType.ShortText);

            // A folder moved under a newer one keeps its subfolder in the domain's tree.
            HierarchyEntity older = lists.SaveHierarchyEntity(new HierarchyEntity { Domain = Domain.Selections, Name = "Eldre " + name });
            HierarchyEntity newer = lists.SaveHierarchyEntity(new HierarchyEntity { Domain = Domain.Selections, Name = "Nyere " + name });
            older.ParentId = newer.HierarchyId;
            older = lists.SaveHierarchyEntity(older);
            HierarchyEntity sub = lists.SaveHierarchyEntity(new HierarchyEntity { Domain = Domain.Selections, Name = "Under " + name, ParentId = older.HierarchyId });
            HierarchyEntity tree = lists.GetAllInDomain(Domain.Selections, true).Single(h => h.HierarchyId == newer.HierarchyId);
            Assert.Equal(sub.HierarchyId, Assert.Single(Assert.Single(tree.Children).Children).HierarchyId);
            lists.DeleteHierarchyEntity(newer.HierarchyId);
        }

        static void Sql(string sql)
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        // The e-mail address list searched by a company's name that no person's address matches: the company's own address
        // is listed, pointing at the company.
        [Fact]
        public void CompanyAddressFoundByTheCompanyNameCarriesTheCompany()
        {
            BehindTheLicenceCheck.SignIn(10031, "listjob2");
            string name = "Skarv " + Guid.NewGuid().ToString("N").Substring(0, 8);
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = name;
            contact.Emails = new[] { new EntityElement { Value = "post@skarv.example", Description = "" } };
            contact = contacts.SaveContactEntity(contact);

            MDOListItem item = Assert.Single(ClassFactory.Create<IMDOAgent>().GetListWithRestriction("emailaddress", "", name));
            Assert.Equal("{contact_id=" + contact.ContactId + "}", item.ToolTip);
        }
    }
}
