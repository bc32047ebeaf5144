/*
 * Converts SelectionEntity in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Plain properties are assigned one to one. Each nested
 * object or enum-like value (associates, category, selection type, union type, visibility
 * audience) goes through its own converter class. Dates get their Kind reset only on the way to
 * Services87. After the initializer, each single-object method passes both source and result to
 * CustomConverters for any extra work.
 */
using ZenreTix.CRM.Services;
using System;

namespace ZenreTix.Services87.Converters
{
  public static class SelectionEntityConverter
  {
    public static SelectionEntity ToServices87(this ZenreTix.CRM.Services.SelectionEntity source)
    {
      if (source == null)
        return null;
      // CreatedBy and UpdatedBy go through the same AssociateConverter as Associate, so all three
      // associate slots are converted the same way.
      var result = new SelectionEntity
      {
        Description = source.Description,
        Postit = source.Postit,
        Associate = AssociateConverter.ToServices87(source.Associate),
        CreatedBy = AssociateConverter.ToServices87(source.CreatedBy),
        UpdatedBy = AssociateConverter.ToServices87(source.UpdatedBy),
        SelectionCategory = SelectionCategoryConverter.ToServices87(source.SelectionCategory),
        GroupIdx = source.GroupIdx,
        IncludePerson = source.IncludePerson,
        MemberCount = source.MemberCount,
        Name = source.Name,
        PostitTextId = source.PostitTextId,
        CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
        SelectionId = source.SelectionId,
        SoundEx = source.SoundEx,
        Source = source.Source,
        TextId = source.TextId,
        UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
        UpdatedCount = source.UpdatedCount,
        Visibility = source.Visibility,
        SelectionType = SelectionTypeConverter.ToServices87(source.SelectionType),
        CompanyUnique = source.CompanyUnique,
        TargetTableNumber = source.TargetTableNumber,
        TargetTableName = source.TargetTableName,
        Completed = source.Completed,
        LeftSelectionId = source.LeftSelectionId,
        RightSelectionId = source.RightSelectionId,
        SelectionUnionType = SelectionUnionTypeConverter.ToServices87(source.SelectionUnionType),
        VisibleFor = VisibleForConverter.ToServices87(source.VisibleFor),
      };
      // This runs after every property above has been set, so any value it assigns to result
      // replaces the plain copy made in the initializer.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.SelectionEntity FromServices87(this SelectionEntity source)
    {
      if (source == null)
        return null;
      // This mirrors ToServices87 property for property. Adding a property to one direction
      // without the other makes a round trip lose it.
      var result = new ZenreTix.CRM.Services.SelectionEntity
      {
        Description = source.Description,
        Postit = source.Postit,
        Associate = AssociateConverter.FromServices87(source.Associate),
        CreatedBy = AssociateConverter.FromServices87(source.CreatedBy),
        UpdatedBy = AssociateConverter.FromServices87(source.UpdatedBy),
        SelectionCategory = SelectionCategoryConverter.FromServices87(source.SelectionCategory),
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
        SelectionType = SelectionTypeConverter.FromServices87(source.SelectionType),
        CompanyUnique = source.CompanyUnique,
        TargetTableNumber = source.TargetTableNumber,
        TargetTableName = source.TargetTableName,
        Completed = source.Completed,
        LeftSelectionId = source.LeftSelectionId,
        RightSelectionId = source.RightSelectionId,
        SelectionUnionType = SelectionUnionTypeConverter.FromServices87(source.SelectionUnionType),
        VisibleFor = VisibleForConverter.FromServices87(source.VisibleFor),
      };
      // This is the same hook as in ToServices87, for the reverse direction, and it also runs
      // after the initializer.
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static SelectionEntity[] ToServices87(this ZenreTix.CRM.Services.SelectionEntity[] source)
    {
      if (source == null)
        return null;
      // The array keeps its length and order. A null element passes through the single-object null
      // check and stays null.
      var result = new SelectionEntity[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.SelectionEntity[] FromServices87(this SelectionEntity[] source)
    {
      if (source == null)
        return null;
      // This is the reverse array mapping, with the same length, order and null-element handling
      // as the forward one.
      var result = new ZenreTix.CRM.Services.SelectionEntity[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
