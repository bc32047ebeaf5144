/*
 * Immutable descriptor for one kind of selectable entity, holding the provider names, display
 * texts, icon, rank and key metadata that callers read. The constructor copies its arguments into
 * get-only properties. It derives two values: the mailings provider name and the target table
 * number, which it reads from the current QuadaDor dictionary entry for the entity.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Entities
{
    public class SelectionTypeInfo
    {
        public SelectionTypeInfo(string entity, string dynamicP,  string staticP,  string combinedP,  string shadowP,  bool canSaveAsSelection,  string icon, short rank, bool hasMailings, string nameForFind, string nameForFindFilterScreen, string nameForSelection, string tooltipForDropDown, string entityName, string primaryKey)
        {
            Entity = entity;
            DynamicProvider = dynamicP;
            StaticProvider = staticP;
            CombinedProvider = combinedP;
            ShadowProvider = shadowP;
            // An empty string rather than null marks an entity without mailings, so callers can
            // test the value without a null check.
            MailingsProvider = hasMailings ? "Mailings" : "";
            CanSaveAsSelection = canSaveAsSelection;
            // Resolved once at construction from the current QuadaDor dictionary, so the entity
            // string must be a key that dictionary knows when this object is built.
            TargetTableNumber = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[entity].TableNumber;
            Icon = icon;
            Rank = rank;
            // Both this property and NameForFind are filled from nameForFind, so they always hold
            // the same text; nameForFind is the only parameter read twice.
            NameForTypeDropdown = nameForFind; 
            TooltipForTypeDropdown = tooltipForDropDown;
            NameForFind = nameForFind; 
            NameForFindFilterScreen = nameForFindFilterScreen;
            NameForSelection = nameForSelection; 
            EntityName = entityName;
            PrimaryKey = primaryKey;
        }

        public string Entity { get; }
        public string DynamicProvider { get; }
        public string StaticProvider { get; }
        public string CombinedProvider { get; }
        public string ShadowProvider { get; }
        public string MailingsProvider { get; }
        public bool CanSaveAsSelection { get; }
        public int TargetTableNumber { get; }
        public string Icon { get; }
        public short Rank { get; }
        public string NameForTypeDropdown { get; }
        public string TooltipForTypeDropdown { get; }
        public string NameForFind { get; }
        public string NameForFindFilterScreen { get; }
        public string NameForSelection { get; }
        public string EntityName { get; }
        public string PrimaryKey { get; }
    }
}
