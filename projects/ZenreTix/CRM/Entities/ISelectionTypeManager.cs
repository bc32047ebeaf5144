/*
 * Resolves SelectionTypeInfo from a table number, entity string, provider name or selection id,
 * returns a list of types, and maps selections or types to provider names and main headings.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Entities;

public interface ISelectionTypeManager
{
    string GetProviderName(int selectionId);
    string GetProviderNameByType(short selType, SelectionTypeInfo selTypeInfo);
    string GetSelectionMainHeading(short selType, int tableNumber);
    SelectionTypeInfo GetSelectionType(int tableNumber);
    SelectionTypeInfo GetSelectionType(string entity);
    SelectionTypeInfo GetSelectionTypeFromProviderName(string providerName);
    SelectionTypeInfo GetSelectionTypeFromSelectionId(int selectionId);
    List<SelectionTypeInfo> GetSelectionTypes();
}
