/*
 * Converts objects between the internal CRM, license and exception models and the Services88 wire
 * contract, in both directions, for sale types, satellites, list items, selections, selection edit
 * values, sentries, signed keys, exception details, principals and structured addresses. Each
 * class offers four extension methods: one object or one array, outbound (ToServices88) and
 * inbound (FromServices88). Every method returns null for null input, and each array method calls
 * the single-object method once per element. Unqualified type names resolve to the
 * ZenreTix.Services88 contract classes because the code sits in a nested namespace, while internal
 * types are written out in full. Most converters copy every member in an object initializer and
 * then pass source and destination to CustomConverters. Outbound DateTime members go through
 * DateTime.SpecifyKind with Unspecified, and inbound dates are assigned unchanged.
 */
using System;

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps sale types between the CRM service model and the Services88 contract, field by field in
   /// both directions, with a CustomConverters hook after each copy.
   /// </summary>
   public static class SaleTypeEntityConverter
   {
      /// <summary>
      /// Returns null for a null source, so callers can pass optional values straight through
      /// without checking first.
      /// </summary>
      public static SaleTypeEntity ToServices88(this ZenreTix.CRM.Services.SaleTypeEntity source)
      {
         if (null == source)
         {
            return null;
         }
         // Only DurationUnit and Stages need a converter call here; every other member is assigned
         // directly. A member added to both types stays at its default here until a line is added
         // to this initializer and to the one in FromServices88.
         SaleTypeEntity destination = new SaleTypeEntity()
         {
            SaleTypeId = source.SaleTypeId,
            Name = source.Name,
            Tooltip = source.Tooltip,
            Rank = source.Rank,
            DurationUnit = DurationUnitConverter.ToServices88(source.DurationUnit),
            SaleDuration = source.SaleDuration,
            SaleTypeCatId = source.SaleTypeCatId,
            Deleted = source.Deleted,
            HasGuide = source.HasGuide,
            HasStakeholders = source.HasStakeholders,
            IsAutoAdvance = source.IsAutoAdvance,
            AllowQuoteAlternatives = source.AllowQuoteAlternatives,
            DefaultQuoteValidity = source.DefaultQuoteValidity,
            QuoteLinesTemplate = source.QuoteLinesTemplate,
            ConfirmationLinesTemplate = source.ConfirmationLinesTemplate,
            MaxDiscountPercentSet = source.MaxDiscountPercentSet,
            MinEarningPercentSet = source.MinEarningPercentSet,
            MaxDiscountPercent = source.MaxDiscountPercent,
            MinEarningPercent = source.MinEarningPercent,
            GroupQuoteLinesBy = source.GroupQuoteLinesBy,
            SortGroupLinesBy = source.SortGroupLinesBy,
            Stages = SelectableMDOListItemConverter.ToServices88(source.Stages),
         };
         // The hook runs after every field above has been copied, so it can read the finished
         // destination and overwrite any of its values; moving it before the initializer would let
         // the initializer undo its changes.
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Inbound mirror of ToServices88 with the same member list. The two initializers must stay
      /// in step for an object to survive a round trip. A member listed in only one direction
      /// arrives at its default on the other side, for example 0 for an int or null for a string.
      /// </summary>
      public static ZenreTix.CRM.Services.SaleTypeEntity FromServices88(this SaleTypeEntity source)
      {
         if (null == source)
         {
            return null;
         }
         // DurationUnit is turned back into the internal enum by number through
         // DurationUnitConverter. Stages go back through SelectableMDOListItemConverter, so each
         // stage also gets that converter's inbound hook.
         ZenreTix.CRM.Services.SaleTypeEntity destination = new ZenreTix.CRM.Services.SaleTypeEntity()
         {
            SaleTypeId = source.SaleTypeId,
            Name = source.Name,
            Tooltip = source.Tooltip,
            Rank = source.Rank,
            DurationUnit = DurationUnitConverter.FromServices88(source.DurationUnit),
            SaleDuration = source.SaleDuration,
            SaleTypeCatId = source.SaleTypeCatId,
            Deleted = source.Deleted,
            HasGuide = source.HasGuide,
            HasStakeholders = source.HasStakeholders,
            IsAutoAdvance = source.IsAutoAdvance,
            AllowQuoteAlternatives = source.AllowQuoteAlternatives,
            DefaultQuoteValidity = source.DefaultQuoteValidity,
            QuoteLinesTemplate = source.QuoteLinesTemplate,
            ConfirmationLinesTemplate = source.ConfirmationLinesTemplate,
            MaxDiscountPercentSet = source.MaxDiscountPercentSet,
            MinEarningPercentSet = source.MinEarningPercentSet,
            MaxDiscountPercent = source.MaxDiscountPercent,
            MinEarningPercent = source.MinEarningPercent,
            GroupQuoteLinesBy = source.GroupQuoteLinesBy,
            SortGroupLinesBy = source.SortGroupLinesBy,
            Stages = SelectableMDOListItemConverter.FromServices88(source.Stages),
         };
         // Same order inbound: CustomConverters sees the fully copied internal object and has the
         // last word on every field.
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// The result has the same length and order as the source; an empty array gives an empty
      /// array, and a null element gives a null entry at the same index.
      /// </summary>
      public static SaleTypeEntity[] ToServices88(this ZenreTix.CRM.Services.SaleTypeEntity[] source)
      {
         if (null == source)
         {
            return null;
         }
         // The result array is sized from the source so every index lines up one to one.
         SaleTypeEntity[] result = new SaleTypeEntity[source.Length];
         // Each element goes through the single-object ToServices88. The CustomConverters hook
         // therefore runs once per non-null element, and never for a null one, because the null
         // guard returns before the hook.
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror. The result has the contract array's length and index order, and a
      /// null slot stays null.
      /// </summary>
      public static ZenreTix.CRM.Services.SaleTypeEntity[] FromServices88(this SaleTypeEntity[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SaleTypeEntity[] result = new ZenreTix.CRM.Services.SaleTypeEntity[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps satellites both ways; outbound Created and Updated lose their Kind, inbound they are
   /// copied as received.
   /// </summary>
   public static class SatelliteConverter
   {
      /// <summary>
      /// SpecifyKind keeps the ticks and only relabels the Kind. A Utc value of 14:00 therefore
      /// goes out as 14:00 Unspecified; it is not shifted to local time. The nested CreatedBy,
      /// UpdatedBy, Contact, Area and LicenseOwners are built by their own converter classes inside
      /// the initializer, before this object's hook runs.
      /// </summary>
      public static Satellite ToServices88(this ZenreTix.CRM.Services.Satellite source)
      {
         if (null == source)
         {
            return null;
         }
         Satellite destination = new Satellite()
         {
            SatelliteId = source.SatelliteId,
            Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
            CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
            Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
            UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
            Contact = ContactConverter.ToServices88(source.Contact),
            Area = AreaConverter.ToServices88(source.Area),
            LicenseOwners = LicenseOwnerConverter.ToServices88(source.LicenseOwners),
         };
         // The hook gets the internal source and the finished contract object together, after
         // every member above is set.
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Created and Updated are assigned with no SpecifyKind call, so whatever Kind the contract
      /// values carry reaches the internal object. An outbound-then-inbound round trip therefore
      /// returns Unspecified dates, not the original Kind.
      /// </summary>
      public static ZenreTix.CRM.Services.Satellite FromServices88(this Satellite source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.Satellite destination = new ZenreTix.CRM.Services.Satellite()
         {
            SatelliteId = source.SatelliteId,
            Created = source.Created,
            CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
            Updated = source.Updated,
            UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
            Contact = ContactConverter.FromServices88(source.Contact),
            Area = AreaConverter.FromServices88(source.Area),
            LicenseOwners = LicenseOwnerConverter.FromServices88(source.LicenseOwners),
         };
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Order and length are kept, and each non-null satellite gets its own hook call after its
      /// nested objects are converted.
      /// </summary>
      public static Satellite[] ToServices88(this ZenreTix.CRM.Services.Satellite[] source)
      {
         if (null == source)
         {
            return null;
         }
         Satellite[] result = new Satellite[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror with one FromServices88 call per element, so index i of the result
      /// always comes from index i of the source.
      /// </summary>
      public static ZenreTix.CRM.Services.Satellite[] FromServices88(this Satellite[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.Satellite[] result = new ZenreTix.CRM.Services.Satellite[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps selectable list items, including their nested ChildItems, between the two models.
   /// </summary>
   public static class SelectableMDOListItemConverter
   {
      /// <summary>
      /// ChildItems is converted by a call back into this class. Every nested level therefore gets
      /// the same member list, the same SpecifyKind on LastChanged and the same CustomConverters
      /// hook. The recursion stops at an item whose ChildItems is null or has no entries.
      /// </summary>
      public static SelectableMDOListItem ToServices88(this ZenreTix.CRM.Services.SelectableMDOListItem source)
      {
         if (null == source)
         {
            return null;
         }
         // Children are built inside the parent's initializer, so their hooks run before the
         // parent's hook at the end. For example, a top item with two childless children gives
         // three hook calls: first child, second child, then the parent.
         SelectableMDOListItem destination = new SelectableMDOListItem()
         {
            Id = source.Id,
            Name = source.Name,
            ToolTip = source.ToolTip,
            Deleted = source.Deleted,
            Rank = source.Rank,
            Type = source.Type,
            ColorBlock = source.ColorBlock,
            IconHint = source.IconHint,
            Selected = source.Selected,
            LastChanged = DateTime.SpecifyKind(source.LastChanged, DateTimeKind.Unspecified),
            ChildItems = ToServices88(source.ChildItems),
            ExtraInfo = source.ExtraInfo,
            StyleHint = source.StyleHint,
            Hidden = source.Hidden,
            FullName = source.FullName,
         };
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Inbound mirror. LastChanged is assigned as received, and ChildItems recurse through
      /// FromServices88 in the same way, with each child's hook running before its parent's.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectableMDOListItem FromServices88(this SelectableMDOListItem source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectableMDOListItem destination = new ZenreTix.CRM.Services.SelectableMDOListItem()
         {
            Id = source.Id,
            Name = source.Name,
            ToolTip = source.ToolTip,
            Deleted = source.Deleted,
            Rank = source.Rank,
            Type = source.Type,
            ColorBlock = source.ColorBlock,
            IconHint = source.IconHint,
            Selected = source.Selected,
            LastChanged = source.LastChanged,
            ChildItems = FromServices88(source.ChildItems),
            ExtraInfo = source.ExtraInfo,
            StyleHint = source.StyleHint,
            Hidden = source.Hidden,
            FullName = source.FullName,
         };
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Besides direct callers, this overload serves SaleTypeEntityConverter for Stages and the
      /// single-item method for ChildItems. Each element is converted on its own, so a null entry
      /// becomes null at the same index.
      /// </summary>
      public static SelectableMDOListItem[] ToServices88(this ZenreTix.CRM.Services.SelectableMDOListItem[] source)
      {
         if (null == source)
         {
            return null;
         }
         SelectableMDOListItem[] result = new SelectableMDOListItem[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array form, used recursively for ChildItems and by SaleTypeEntityConverter for
      /// Stages. An empty array gives an empty array.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectableMDOListItem[] FromServices88(this SelectableMDOListItem[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectableMDOListItem[] result = new ZenreTix.CRM.Services.SelectableMDOListItem[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps selection categories: Id, Value and Tooltip, then the CustomConverters hook.
   /// </summary>
   public static class SelectionCategoryConverter
   {
      /// <summary>
      /// Copies three members and then runs the hook. SelectionEntityConverter calls this for a
      /// selection's category, so a selection with no category still has a null category after
      /// conversion.
      /// </summary>
      public static SelectionCategory ToServices88(this ZenreTix.CRM.Services.SelectionCategory source)
      {
         if (null == source)
         {
            return null;
         }
         SelectionCategory destination = new SelectionCategory()
         {
            Id = source.Id,
            Value = source.Value,
            Tooltip = source.Tooltip,
         };
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Inbound mirror with the same three members and the inbound hook.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectionCategory FromServices88(this SelectionCategory source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectionCategory destination = new ZenreTix.CRM.Services.SelectionCategory()
         {
            Id = source.Id,
            Value = source.Value,
            Tooltip = source.Tooltip,
         };
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Keeps length and order; a null category in the array stays null at its index.
      /// </summary>
      public static SelectionCategory[] ToServices88(this ZenreTix.CRM.Services.SelectionCategory[] source)
      {
         if (null == source)
         {
            return null;
         }
         SelectionCategory[] result = new SelectionCategory[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror, element by element through FromServices88.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectionCategory[] FromServices88(this SelectionCategory[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectionCategory[] result = new ZenreTix.CRM.Services.SelectionCategory[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps selections both ways, including several associates, the category, type, union type and
   /// visibility settings.
   /// </summary>
   public static class SelectionEntityConverter
   {
      /// <summary>
      /// Four dates are relabelled Unspecified: CreatedDate, UpdatedDate, LastLoaded and
      /// LastMembershipChange. Five associate members go through AssociateConverter. LastLoadedBy
      /// and LastMembershipChangeBy are copied directly alongside their associate objects, so each
      /// id and its object travel independently, and nothing here compares them.
      /// </summary>
      public static SelectionEntity ToServices88(this ZenreTix.CRM.Services.SelectionEntity source)
      {
         if (null == source)
         {
            return null;
         }
         // SelectionType, SelectionUnionType and VisibleFor use their own converters. Visibility
         // and Source are assigned without one, so this compiles only while each side's type can
         // take the other's value directly.
         SelectionEntity destination = new SelectionEntity()
         {
            Description = source.Description,
            Postit = source.Postit,
            Associate = AssociateConverter.ToServices88(source.Associate),
            CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
            UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
            SelectionCategory = SelectionCategoryConverter.ToServices88(source.SelectionCategory),
            GroupIdx = source.GroupIdx,
            IncludePerson = source.IncludePerson,
            MemberCount = source.MemberCount,
            Name = source.Name,
            PostitTextId = source.PostitTextId,
            CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
            SelectionId = source.SelectionId,
            SoundEx = source.SoundEx,
            Source = source.Source,
            TextId = source.TextId,
            UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
            UpdatedCount = source.UpdatedCount,
            Visibility = source.Visibility,
            SelectionType = SelectionTypeConverter.ToServices88(source.SelectionType),
            CompanyUnique = source.CompanyUnique,
            TargetTableNumber = source.TargetTableNumber,
            TargetTableName = source.TargetTableName,
            Completed = source.Completed,
            LeftSelectionId = source.LeftSelectionId,
            RightSelectionId = source.RightSelectionId,
            SelectionUnionType = SelectionUnionTypeConverter.ToServices88(source.SelectionUnionType),
            MainProviderName = source.MainProviderName,
            ShadowProviderName = source.ShadowProviderName,
            ChartKey = source.ChartKey,
            LastLoaded = DateTime.SpecifyKind(source.LastLoaded, DateTimeKind.Unspecified),
            LastLoadedBy = source.LastLoadedBy,
            LastLoadedByAssociate = AssociateConverter.ToServices88(source.LastLoadedByAssociate),
            LastMembershipChange = DateTime.SpecifyKind(source.LastMembershipChange, DateTimeKind.Unspecified),
            LastMembershipChangeBy = source.LastMembershipChangeBy,
            LastMembershipChangeByAssociate = AssociateConverter.ToServices88(source.LastMembershipChangeByAssociate),
            MainHeading = source.MainHeading,
            MemberTabHeading = source.MemberTabHeading,
            MailingsProviderName = source.MailingsProviderName,
            DashboardTileDefinitionId = source.DashboardTileDefinitionId,
            VisibleFor = VisibleForConverter.ToServices88(source.VisibleFor),
         };
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Inbound, the four date members arrive unchanged. LeftSelectionId and RightSelectionId are
      /// copied as plain values next to SelectionUnionType, with nothing here checking the
      /// selections they refer to.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectionEntity FromServices88(this SelectionEntity source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectionEntity destination = new ZenreTix.CRM.Services.SelectionEntity()
         {
            Description = source.Description,
            Postit = source.Postit,
            Associate = AssociateConverter.FromServices88(source.Associate),
            CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
            UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
            SelectionCategory = SelectionCategoryConverter.FromServices88(source.SelectionCategory),
            GroupIdx = source.GroupIdx,
            IncludePerson = source.IncludePerson,
            MemberCount = source.MemberCount,
            Name = source.Name,
            PostitTextId = source.PostitTextId,
            CreatedDate = source.CreatedDate,
            SelectionId = source.SelectionId,
            SoundEx = source.SoundEx,
            Source = source.Source,
            TextId = source.TextId,
            UpdatedDate = source.UpdatedDate,
            UpdatedCount = source.UpdatedCount,
            Visibility = source.Visibility,
            SelectionType = SelectionTypeConverter.FromServices88(source.SelectionType),
            CompanyUnique = source.CompanyUnique,
            TargetTableNumber = source.TargetTableNumber,
            TargetTableName = source.TargetTableName,
            Completed = source.Completed,
            LeftSelectionId = source.LeftSelectionId,
            RightSelectionId = source.RightSelectionId,
            SelectionUnionType = SelectionUnionTypeConverter.FromServices88(source.SelectionUnionType),
            MainProviderName = source.MainProviderName,
            ShadowProviderName = source.ShadowProviderName,
            ChartKey = source.ChartKey,
            LastLoaded = source.LastLoaded,
            LastLoadedBy = source.LastLoadedBy,
            LastLoadedByAssociate = AssociateConverter.FromServices88(source.LastLoadedByAssociate),
            LastMembershipChange = source.LastMembershipChange,
            LastMembershipChangeBy = source.LastMembershipChangeBy,
            LastMembershipChangeByAssociate = AssociateConverter.FromServices88(source.LastMembershipChangeByAssociate),
            MainHeading = source.MainHeading,
            MemberTabHeading = source.MemberTabHeading,
            MailingsProviderName = source.MailingsProviderName,
            DashboardTileDefinitionId = source.DashboardTileDefinitionId,
            VisibleFor = VisibleForConverter.FromServices88(source.VisibleFor),
         };
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Converts each selection in turn; each non-null one also triggers the nested category and
      /// associate converters and its own hook.
      /// </summary>
      public static SelectionEntity[] ToServices88(this ZenreTix.CRM.Services.SelectionEntity[] source)
      {
         if (null == source)
         {
            return null;
         }
         SelectionEntity[] result = new SelectionEntity[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array form; the result keeps the contract array's order and null slots.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectionEntity[] FromServices88(this SelectionEntity[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectionEntity[] result = new ZenreTix.CRM.Services.SelectionEntity[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps the company and contact values used when editing selection members together with their
   /// matching Change flags, copied pair by pair.
   /// </summary>
   public static class SelectionMemberEditValuesConverter
   {
      /// <summary>
      /// Every edited value travels with its Change flag, and both halves of each pair are listed.
      /// For example, CompanyName and ChangeCompanyName must both appear, or the pair arrives with
      /// one half at its default. A new editable field needs its value line and its flag line in
      /// both initializers.
      /// </summary>
      public static SelectionMemberEditValues ToServices88(this ZenreTix.CRM.Services.SelectionMemberEditValues source)
      {
         if (null == source)
         {
            return null;
         }
         SelectionMemberEditValues destination = new SelectionMemberEditValues()
         {
            CompanyCategory = source.CompanyCategory,
            CompanyBusiness = source.CompanyBusiness,
            CompanyOurContact = source.CompanyOurContact,
            CompanyName = source.CompanyName,
            CompanyDepartment = source.CompanyDepartment,
            CompanyNumber = source.CompanyNumber,
            CompanyCode = source.CompanyCode,
            ContactPosition = source.ContactPosition,
            ChangeCompanyCategory = source.ChangeCompanyCategory,
            ChangeCompanyBusiness = source.ChangeCompanyBusiness,
            ChangeCompanyOurContact = source.ChangeCompanyOurContact,
            ChangeCompanyName = source.ChangeCompanyName,
            ChangeCompanyDepartment = source.ChangeCompanyDepartment,
            ChangeCompanyNumber = source.ChangeCompanyNumber,
            ChangeCompanyCode = source.ChangeCompanyCode,
            ChangeContactPosition = source.ChangeContactPosition,
            CompanyCountry = source.CompanyCountry,
            ChangeCompanyCountry = source.ChangeCompanyCountry,
            ContactJobTitle = source.ContactJobTitle,
            ChangeContactJobTitle = source.ChangeContactJobTitle,
            CompanyOrgNr = source.CompanyOrgNr,
            ChangeCompanyOrgNr = source.ChangeCompanyOrgNr,
         };
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Inbound mirror with the same eleven value-and-flag pairs, followed by the inbound hook.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectionMemberEditValues FromServices88(this SelectionMemberEditValues source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectionMemberEditValues destination = new ZenreTix.CRM.Services.SelectionMemberEditValues()
         {
            CompanyCategory = source.CompanyCategory,
            CompanyBusiness = source.CompanyBusiness,
            CompanyOurContact = source.CompanyOurContact,
            CompanyName = source.CompanyName,
            CompanyDepartment = source.CompanyDepartment,
            CompanyNumber = source.CompanyNumber,
            CompanyCode = source.CompanyCode,
            ContactPosition = source.ContactPosition,
            ChangeCompanyCategory = source.ChangeCompanyCategory,
            ChangeCompanyBusiness = source.ChangeCompanyBusiness,
            ChangeCompanyOurContact = source.ChangeCompanyOurContact,
            ChangeCompanyName = source.ChangeCompanyName,
            ChangeCompanyDepartment = source.ChangeCompanyDepartment,
            ChangeCompanyNumber = source.ChangeCompanyNumber,
            ChangeCompanyCode = source.ChangeCompanyCode,
            ChangeContactPosition = source.ChangeContactPosition,
            CompanyCountry = source.CompanyCountry,
            ChangeCompanyCountry = source.ChangeCompanyCountry,
            ContactJobTitle = source.ContactJobTitle,
            ChangeContactJobTitle = source.ChangeContactJobTitle,
            CompanyOrgNr = source.CompanyOrgNr,
            ChangeCompanyOrgNr = source.ChangeCompanyOrgNr,
         };
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// Keeps order and length. Each non-null element is converted and hooked separately.
      /// </summary>
      public static SelectionMemberEditValues[] ToServices88(this ZenreTix.CRM.Services.SelectionMemberEditValues[] source)
      {
         if (null == source)
         {
            return null;
         }
         SelectionMemberEditValues[] result = new SelectionMemberEditValues[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror, one FromServices88 call per index.
      /// </summary>
      public static ZenreTix.CRM.Services.SelectionMemberEditValues[] FromServices88(this SelectionMemberEditValues[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SelectionMemberEditValues[] result = new ZenreTix.CRM.Services.SelectionMemberEditValues[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps Sentry objects, whose whole content is handled by CustomConverters.
   /// </summary>
   public static class SentryConverter
   {
      /// <summary>
      /// Apart from the null guard, a fresh Sentry is always created. A non-null source therefore
      /// never yields null, even when the hook sets nothing on it.
      /// </summary>
      public static Sentry ToServices88(this ZenreTix.CRM.Services.Sentry source)
      {
         if (null == source)
         {
            return null;
         }
         // Sentry has no field copied here, so whatever the contract object ends up holding comes
         // only from the CustomConverters hook on the next line; a new field on Sentry stays empty
         // until that hook copies it.
         Sentry destination = new Sentry();
         CustomConverters.ToServices88(source, destination);
         return destination;
      }

      public static ZenreTix.CRM.Services.Sentry FromServices88(this Sentry source)
      {
         if (null == source)
         {
            return null;
         }
         // As in the outbound direction, the internal Sentry is built empty and filled only by
         // CustomConverters.FromServices88, so any data it carries depends on that hook.
         ZenreTix.CRM.Services.Sentry destination = new ZenreTix.CRM.Services.Sentry();
         CustomConverters.FromServices88(source, destination);
         return destination;
      }

      /// <summary>
      /// One hook call per non-null Sentry in the array; null entries stay null and skip the hook.
      /// </summary>
      public static Sentry[] ToServices88(this ZenreTix.CRM.Services.Sentry[] source)
      {
         if (null == source)
         {
            return null;
         }
         Sentry[] result = new Sentry[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror; each non-null element becomes a new internal Sentry filled only by
      /// the inbound hook.
      /// </summary>
      public static ZenreTix.CRM.Services.Sentry[] FromServices88(this Sentry[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.Sentry[] result = new ZenreTix.CRM.Services.Sentry[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps signed public keys between the license model and the contract; Key and Signature are
   /// assigned as they stand.
   /// </summary>
   public static class SignedPublicKeyConverter
   {
      /// <summary>
      /// SignDate and ExpiryDate leave with the same ticks and Kind Unspecified. For example, an
      /// ExpiryDate of 23:59 Utc goes out as 23:59 with no Kind attached.
      /// </summary>
      public static SignedPublicKey ToServices88(this ZenreTix.License.SignedPublicKey source)
      {
         if (null == source)
         {
            return null;
         }
         // Unlike the CRM entity converters, this one returns the new object directly and calls no
         // CustomConverters hook, so every field the contract carries must be listed here.
         return new SignedPublicKey()
         {
            OwnerName = source.OwnerName,
            SignDate = DateTime.SpecifyKind(source.SignDate, DateTimeKind.Unspecified),
            ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified),
            Key = source.Key,
            Signature = source.Signature,
         };
      }

      /// <summary>
      /// Inbound dates are assigned as they arrive. A round trip therefore leaves SignDate and
      /// ExpiryDate Unspecified instead of restoring their original Kind.
      /// </summary>
      public static ZenreTix.License.SignedPublicKey FromServices88(this SignedPublicKey source)
      {
         if (null == source)
         {
            return null;
         }
         return new ZenreTix.License.SignedPublicKey()
         {
            OwnerName = source.OwnerName,
            SignDate = source.SignDate,
            ExpiryDate = source.ExpiryDate,
            Key = source.Key,
            Signature = source.Signature,
         };
      }

      /// <summary>
      /// Converts each key in turn; the result has the same length, and null keys stay null at
      /// their index.
      /// </summary>
      public static SignedPublicKey[] ToServices88(this ZenreTix.License.SignedPublicKey[] source)
      {
         if (null == source)
         {
            return null;
         }
         SignedPublicKey[] result = new SignedPublicKey[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror of the key conversion.
      /// </summary>
      public static ZenreTix.License.SignedPublicKey[] FromServices88(this SignedPublicKey[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.License.SignedPublicKey[] result = new ZenreTix.License.SignedPublicKey[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps exception details, including the chain of inner exceptions and their parameters.
   /// </summary>
   public static class SoExceptionInfoConverter
   {
      /// <summary>
      /// InnerException recurses through this same method, one new object per level, and the chain
      /// ends at the first null InnerException, which the guard returns as null. For example, an
      /// exception with two nested inner exceptions yields three linked contract objects in the
      /// same order. Parameters are converted by a CustomConverters overload, not by a class in
      /// this file.
      /// </summary>
      public static SoExceptionInfo ToServices88(this ZenreTix.Exceptions.SoExceptionInfo source)
      {
         if (null == source)
         {
            return null;
         }
         // No CustomConverters hook runs for exception details; the fields listed here are all
         // that crosses.
         return new SoExceptionInfo()
         {
            Message = source.Message,
            StackTrace = source.StackTrace,
            FriendlyText = source.FriendlyText,
            ExceptionType = source.ExceptionType,
            Source = source.Source,
            InnerException = ToServices88(source.InnerException),
            Parameters = CustomConverters.ToServices88(source.Parameters),
         };
      }

      /// <summary>
      /// Inbound mirror. The inner chain is rebuilt level by level through FromServices88, and
      /// Parameters go back through the matching CustomConverters overload.
      /// </summary>
      public static ZenreTix.Exceptions.SoExceptionInfo FromServices88(this SoExceptionInfo source)
      {
         if (null == source)
         {
            return null;
         }
         return new ZenreTix.Exceptions.SoExceptionInfo()
         {
            Message = source.Message,
            StackTrace = source.StackTrace,
            FriendlyText = source.FriendlyText,
            ExceptionType = source.ExceptionType,
            Source = source.Source,
            InnerException = FromServices88(source.InnerException),
            Parameters = CustomConverters.FromServices88(source.Parameters),
         };
      }

      public static SoExceptionInfo[] ToServices88(this ZenreTix.Exceptions.SoExceptionInfo[] source)
      {
         if (null == source)
         {
            return null;
         }
         // A null element in the source gives a null entry at the same index; an empty source
         // gives an empty result.
         SoExceptionInfo[] result = new SoExceptionInfo[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror; each element's inner chain is converted independently of the others.
      /// </summary>
      public static ZenreTix.Exceptions.SoExceptionInfo[] FromServices88(this SoExceptionInfo[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.Exceptions.SoExceptionInfo[] result = new ZenreTix.Exceptions.SoExceptionInfo[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps the security principal carrier between the CRM service model and the contract.
   /// </summary>
   public static class SoPrincipalCarrierConverter
   {
      /// <summary>
      /// RoleType is converted in two numeric steps. The internal value is cast to
      /// ZenreTix.Data.RoleType, and RoleTypeConverter then casts that to the contract enum, so
      /// underlying value 2 leaves as 2 whatever the names on each side. UserType, Licenses,
      /// EjUserStatus and ProvidedCredentials use their own converters, and all other members are
      /// assigned directly.
      /// </summary>
      public static SoPrincipalCarrier ToServices88(this ZenreTix.CRM.Services.SoPrincipalCarrier source)
      {
         if (null == source)
         {
            return null;
         }
         // No CustomConverters hook runs for the principal; only the fields listed here cross, and
         // any new principal field must be added in both directions.
         return new SoPrincipalCarrier()
         {
            UserType = UserTypeConverter.ToServices88(source.UserType),
            Associate = source.Associate,
            AssociateId = source.AssociateId,
            IsPerson = source.IsPerson,
            PersonId = source.PersonId,
            CountryId = source.CountryId,
            HomeCountryId = source.HomeCountryId,
            ContactId = source.ContactId,
            GroupId = source.GroupId,
            BusinessId = source.BusinessId,
            CategoryId = source.CategoryId,
            ContactOwner = source.ContactOwner,
            RoleId = source.RoleId,
            RoleName = source.RoleName,
            RoleDescription = source.RoleDescription,
            RoleType = RoleTypeConverter.ToServices88((ZenreTix.Data.RoleType)source.RoleType),
            Licenses = GrantedModuleLicenseConverter.ToServices88(source.Licenses),
            FullName = source.FullName,
            EMailAddress = source.EMailAddress,
            FunctionRights = source.FunctionRights,
            EjUserId = source.EjUserId,
            EjAccessLevel = source.EjAccessLevel,
            EjUserStatus = EjUserStatusConverter.ToServices88(source.EjUserStatus),
            ProvidedCredentials = ProvidedCredentialConverter.ToServices88(source.ProvidedCredentials),
            SecondaryGroups = source.SecondaryGroups,
            DatabaseContextIdentifier = source.DatabaseContextIdentifier,
         };
      }

      /// <summary>
      /// Inbound RoleType reverses the steps: RoleTypeConverter gives ZenreTix.Data.RoleType, and
      /// the outer cast turns it into the internal enum by number. The principal has no date
      /// members, so neither direction calls SpecifyKind.
      /// </summary>
      public static ZenreTix.CRM.Services.SoPrincipalCarrier FromServices88(this SoPrincipalCarrier source)
      {
         if (null == source)
         {
            return null;
         }
         return new ZenreTix.CRM.Services.SoPrincipalCarrier()
         {
            UserType = UserTypeConverter.FromServices88(source.UserType),
            Associate = source.Associate,
            AssociateId = source.AssociateId,
            IsPerson = source.IsPerson,
            PersonId = source.PersonId,
            CountryId = source.CountryId,
            HomeCountryId = source.HomeCountryId,
            ContactId = source.ContactId,
            GroupId = source.GroupId,
            BusinessId = source.BusinessId,
            CategoryId = source.CategoryId,
            ContactOwner = source.ContactOwner,
            RoleId = source.RoleId,
            RoleName = source.RoleName,
            RoleDescription = source.RoleDescription,
            RoleType = (ZenreTix.CRM.Services.RoleType)RoleTypeConverter.FromServices88(source.RoleType),
            Licenses = GrantedModuleLicenseConverter.FromServices88(source.Licenses),
            FullName = source.FullName,
            EMailAddress = source.EMailAddress,
            FunctionRights = source.FunctionRights,
            EjUserId = source.EjUserId,
            EjAccessLevel = source.EjAccessLevel,
            EjUserStatus = EjUserStatusConverter.FromServices88(source.EjUserStatus),
            ProvidedCredentials = ProvidedCredentialConverter.FromServices88(source.ProvidedCredentials),
            SecondaryGroups = source.SecondaryGroups,
            DatabaseContextIdentifier = source.DatabaseContextIdentifier,
         };
      }

      public static SoPrincipalCarrier[] ToServices88(this ZenreTix.CRM.Services.SoPrincipalCarrier[] source)
      {
         if (null == source)
         {
            return null;
         }
         // Length and order of principals are kept, with null entries left null.
         SoPrincipalCarrier[] result = new SoPrincipalCarrier[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror; each principal is rebuilt independently, and null slots stay null.
      /// </summary>
      public static ZenreTix.CRM.Services.SoPrincipalCarrier[] FromServices88(this SoPrincipalCarrier[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.SoPrincipalCarrier[] result = new ZenreTix.CRM.Services.SoPrincipalCarrier[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}

namespace ZenreTix.Services88.Converters
{
   /// <summary>
   /// Maps structured addresses; only the address type needs its own converter.
   /// </summary>
   public static class StructuredAddressConverter
   {
      /// <summary>
      /// AtypeIdx is the only member that needs a converter. Formatted is copied as it is, not
      /// rebuilt from the address lines, City, County, State and Zipcode, so it reflects whatever
      /// the source held.
      /// </summary>
      public static StructuredAddress ToServices88(this ZenreTix.CRM.Services.StructuredAddress source)
      {
         if (null == source)
         {
            return null;
         }
         // No CustomConverters hook runs for addresses; the listed fields are the whole mapping.
         return new StructuredAddress()
         {
            AtypeIdx = AddressTypeConverter.ToServices88(source.AtypeIdx),
            Address1 = source.Address1,
            Address2 = source.Address2,
            Address3 = source.Address3,
            City = source.City,
            County = source.County,
            State = source.State,
            Zipcode = source.Zipcode,
            Formatted = source.Formatted,
         };
      }

      /// <summary>
      /// Inbound mirror. AtypeIdx goes back through AddressTypeConverter, and the remaining members
      /// are assigned as received.
      /// </summary>
      public static ZenreTix.CRM.Services.StructuredAddress FromServices88(this StructuredAddress source)
      {
         if (null == source)
         {
            return null;
         }
         return new ZenreTix.CRM.Services.StructuredAddress()
         {
            AtypeIdx = AddressTypeConverter.FromServices88(source.AtypeIdx),
            Address1 = source.Address1,
            Address2 = source.Address2,
            Address3 = source.Address3,
            City = source.City,
            County = source.County,
            State = source.State,
            Zipcode = source.Zipcode,
            Formatted = source.Formatted,
         };
      }

      /// <summary>
      /// Converts each address in turn, keeping length and order; a null address stays null.
      /// </summary>
      public static StructuredAddress[] ToServices88(this ZenreTix.CRM.Services.StructuredAddress[] source)
      {
         if (null == source)
         {
            return null;
         }
         StructuredAddress[] result = new StructuredAddress[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = ToServices88(source[i]);
         }
         return result;
      }

      /// <summary>
      /// Inbound array mirror, one FromServices88 call per index.
      /// </summary>
      public static ZenreTix.CRM.Services.StructuredAddress[] FromServices88(this StructuredAddress[] source)
      {
         if (null == source)
         {
            return null;
         }
         ZenreTix.CRM.Services.StructuredAddress[] result = new ZenreTix.CRM.Services.StructuredAddress[source.Length];
         for (int i=0; i<source.Length; ++i)
         {
            result[i] = FromServices88(source[i]);
         }
         return result;
      }
   }
}
