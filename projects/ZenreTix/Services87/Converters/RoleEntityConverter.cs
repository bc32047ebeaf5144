/*
 * Converts role entities between the CRM.Services and Services87 models, singly or as arrays.
 * RoleType, CreatedBy, UpdatedBy and DataRights go through their own converters, and the other
 * members are copied directly. The Created and Updated timestamps are relabelled as Unspecified
 * only on the way out. The Carrier step follows each single conversion.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RoleEntityConverter
    {
		public static ZenreTix.Services87.RoleEntity ToServices87(this ZenreTix.CRM.Services.RoleEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// Created and Updated keep their ticks, and only their Kind becomes Unspecified. For
			// example, a Local value reading 14:30 still reads 14:30 afterwards. CreatedBy and
			// UpdatedBy each go through their own converter.
			var result = new ZenreTix.Services87.RoleEntity
			{
				RoleId = source.RoleId, 
				Name = source.Name, 
				Tooltip = source.Tooltip, 
				RoleType = source.RoleType.ToServices87(), 
				Deleted = source.Deleted, 
				Rank = source.Rank, 
				Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified), 
				UseCategories = source.UseCategories, 
				CreatedBy = source.CreatedBy.ToServices87(), 
				Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified), 
				UpdatedBy = source.UpdatedBy.ToServices87(), 
				DataRights = source.DataRights.ToServices87()
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.RoleEntity FromServices87(this ZenreTix.Services87.RoleEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// Created and Updated are copied back with whatever Kind they arrive with. The four
			// nested members go through FromServices87 before the Carrier step runs.
			var result = new ZenreTix.CRM.Services.RoleEntity
			{
				RoleId = source.RoleId, 
				Name = source.Name, 
				Tooltip = source.Tooltip, 
				RoleType = source.RoleType.FromServices87(), 
				Deleted = source.Deleted, 
				Rank = source.Rank, 
				Created = source.Created, 
				UseCategories = source.UseCategories, 
				CreatedBy = source.CreatedBy.FromServices87(), 
				Updated = source.Updated, 
				UpdatedBy = source.UpdatedBy.FromServices87(), 
				DataRights = source.DataRights.FromServices87()
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.RoleEntity[] ToServices87(this ZenreTix.CRM.Services.RoleEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.RoleEntity[source.Length];
			// Each slot is converted separately at the same index, so an empty array gives an
			// empty array and a null element gives null.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.RoleEntity[] FromServices87(this ZenreTix.Services87.RoleEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RoleEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
