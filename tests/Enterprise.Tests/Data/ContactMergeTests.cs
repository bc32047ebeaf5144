/*
 * Checks that merging one company into another moves the source's person, sale and appointment
 * onto the destination and removes the source. Both companies come from
 * ContactJobTests.SaveContactWithPerson. The sale and appointment are attached to the source and
 * its person before Merge runs, and afterwards each record is read back by its own id.
 */
using System;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Data
{
    /// <summary>The contact merge behind the licence check: two companies made through the agents merged into one.</summary>
    [Collection(NetServerSetup.Collection)]
    public class ContactMergeTests
    {
        public ContactMergeTests()
        {
            _ = NetServerSetup.Provider;
        }

        // The source's person, sale and appointment end on the destination, and the source contact is gone.
        [Fact]
        public void TwoContactsAreMergedWithTheSourcesPersonSaleAndAppointment()
        {
            BehindTheLicenceCheck.SignIn(11200, "contactmerge", "sale", "sale-cal");
            var (source, person) = ContactJobTests.SaveContactWithPerson("Nordlys Kilde AS", "Geir", "Kilde");
            // The destination's own person is discarded; only the source's person is followed
            // through the merge.
            var (destination, _) = ContactJobTests.SaveContactWithPerson("Nordlys Mål AS", "Siri", "Mål");

            ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
            SaleEntity sale = sales.CreateDefaultSaleEntity();
            sale.Contact = new Contact { ContactId = source.ContactId };
            sale.Person = new Person { PersonId = person.PersonId };
            sale.Heading = "Nytt tak";
            sale = sales.SaveSaleEntity(sale);

            IAppointmentAgent appointments = ClassFactory.Create<IAppointmentAgent>();
            AppointmentEntity appointment = appointments.CreateDefaultAppointmentEntity();
            appointment.Contact = new Contact { ContactId = source.ContactId };
            appointment.Person = new Person { PersonId = person.PersonId };
            // The appointment starts two days from today at 09:00 and ends an hour later, so it
            // lies in the future.
            appointment.StartDate = DateTime.Today.AddDays(2).AddHours(9);
            appointment.EndDate = appointment.StartDate.AddHours(1);
            appointment = appointments.SaveAppointmentEntity(appointment);

            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            contacts.Merge(source.ContactId, destination.ContactId, false, true);

            // Each record is fetched again by its unchanged id, so these checks see the state the
            // merge left behind.
            Assert.Equal(destination.ContactId, ClassFactory.Create<IPersonAgent>().GetPersonEntity(person.PersonId).Contact.ContactId);
            Assert.Equal(destination.ContactId, sales.GetSaleEntity(sale.SaleId).Contact.ContactId);
            Assert.Equal(destination.ContactId, appointments.GetAppointmentEntity(appointment.AppointmentId).Contact.ContactId);
            // The source contact is expected to come back as null rather than raise an error.
            Assert.Null(contacts.GetContactEntity(source.ContactId));
        }
    }
}
