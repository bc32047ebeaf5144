/*
 * Builds the customer and user description that is sent with central services requests, from the
 * current principal and the current installation.
 */
using CentralServices.Common.Models;
using ZenreTix.Data;
using System;

namespace ZenreTix.CRM.Notification
{
    internal  static class CentralServicesHelper
    {
        /// <summary>
        /// Built anew on each read. With no current principal, AssociateId becomes 0 and both names
        /// become null.
        /// </summary>
        public static CustomerInfoModel CustomerInfoModel => new CustomerInfoModel
        {
            AssociateId = SoContext.CurrentPrincipal?.GetAssociateId() ?? 0,
            AssociateName = SoContext.CurrentPrincipal?.GetClaimsIdentity()?.Name,
            CentralDbTag = QuadaDor.GetCurrent().CentralDbTag,
            CustomerName = QuadaDor.GetCurrent().CompanyName,
            DatabaseName = QuadaDor.GetCurrent().Database,
            LoginName = SoContext.CurrentPrincipal?.GetClaimsIdentity()?.Name,
            SerialNumber = QuadaDor.GetCurrent().SerialNumber,
            ZenreTixVersion = NetServerVersion.Version.ToString(),
        };
    }
}
