/*
 * Builds IAppointmentInfo asynchronously from an appointment id or an Appointment entity;
 * TryFindFirstAppointmentEntity returns a bool and hands out the entity through an out parameter.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Entities.Providers.Factory;

public interface IAppointmentInfoProviderFactory
{
    Task<IAppointmentInfo> CreateAsync(int appointmentId, CancellationToken cancellationToken = default);
    Task<IAppointmentInfo> CreateFromAppointmentEntityAsync(Appointment appointment, CancellationToken cancellationToken = default);
    bool TryFindFirstAppointmentEntity(object[] data, out Appointment appointmentEntity);
}
