/*
 * Holds the shared parts of the contact-activity queries. One part is a distinct select of
 * contact, associate person, URL and category columns, and the other turns one result row into a
 * ContactActivity by fixed column positions. Callers add more fields to the select and pass its
 * rows back to the reader, so any change to the order of return fields shifts what each index
 * reads.
 */
using System;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ContactActivityImplementation
    {
        public static ContactActivity PopulateFromSoDataReader(SoDataReader reader)
        {
            // A closed reader yields null rather than an exception, so any caller that can pass
            // one must check the result.
            if (reader.IsClosed)
                return null;

            var item = new ContactActivity();
            item.ContactId = (int)reader[0];
            item.Name = (string)reader[1];
            item.Department = (string)reader[2];
            item.OrgNr = (string)reader[3];
            item.AssociateId = (int)reader[13];
            item.PersonId = (int)reader[4];
            item.AssociateFullName = PersonNameFormatter.GetFullName((string)reader[5], (string)reader[6], (string)reader[7]);
            item.URL = (string)reader[8] + (string)reader[9];
            item.Category = (string)reader[11];
            item.ActionId = (int)reader[14];
            // An action id of 0 falls back to the contact id: for example, contact 42 with action
            // id 0 gets ActionId 42.
            if (item.ActionId == 0)
                item.ActionId = item.ContactId;
            item.ActionTime = (DateTime)reader[15];
            return item;
        }

        public static Select GetContactActivityListItemSelect(ContactTableInfo c)
        {
            Select query = S.NewSelect();
            // Distinct drops duplicate rows that the joins or appended fields can produce.
            query.IsDistinct = true;
            AssociateTableInfo a = TablesInfo.GetAssociateTableInfo();
            PersonTableInfo p = TablesInfo.GetPersonTableInfo();
            URLTableInfo u = TablesInfo.GetURLTableInfo();
            CategoryTableInfo cat = TablesInfo.GetCategoryTableInfo();
            query.ReturnFields.Add(
                c.ContactId, c.Name, c.Department, c.OrgNr,
                p.PersonId, p.Firstname, p.MiddleName, p.Lastname,
                u.UrlAddress,
                cat.CategoryId, cat.Name, cat.Tooltip,
                c.AssociateId);
            // Left outer joins keep a contact that has no associate, person, URL or category, with
            // those columns null. Only URL rows with rank 1 take part in the join.
            query.JoinRestriction.LeftOuterJoin(
                c.AssociateId.Equal(a.AssociateId));
            query.JoinRestriction.LeftOuterJoin(
                a.PersonId.Equal(p.PersonId));
            query.JoinRestriction.LeftOuterJoin(
                c.ContactId.Equal(u.ContactId),
                u.Rank.Equal(S.Parameter(1)));
            query.JoinRestriction.LeftOuterJoin(c.CategoryIdx.Equal(cat.CategoryId));
            return query;
        }

    }

}
