/*
 * Defines the data-contract carriers that carry screen deltas, delta queries, diary views,
 * navigator companies and window layouts between client and server. Each class marks its
 * properties with DataMember so a DataContractSerializer carries them. Each class's ToString()
 * passes an empty prefix to ToString(prefix), which does the formatting. ToString(prefix) writes
 * one "Name = value \n" line per property and writes "Name = null" for null references. It indents
 * nested carriers by adding to the prefix, so indentation grows one level per nesting step.
 * Configuration, Previews and Tooltips have no members and print an empty string.
 */
namespace ZenreTix.CRM.Services {
    using System;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Transfer carrier for ConfigurableScreenDelta.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ConfigurableScreenDelta : Carrier {
        
        /// <summary>
        /// Without an explicit Order, DataContractSerializer writes these members in alphabetical
        /// order of their names, not in declaration order. Reordering the properties therefore
        /// leaves the wire format unchanged, but renaming one changes it.
        /// </summary>
        [DataMemberAttribute()]
        public virtual int ConfigurableScreenDeltaId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual string Name {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual string Description {
            get;
            set;
        }
        
        /// <summary>
        /// Held as raw text that nothing in this class parses or checks. ToString prints it
        /// verbatim, so any line breaks inside it also break up the dump.
        /// </summary>
        [DataMemberAttribute()]
        public virtual string DeltaJson {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.Data.DeltaType DeltaType {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.Data.DeltaState DeltaState {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual string RecipeId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual System.DateTime UpdatedDate {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual System.DateTime CreatedDate {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate UpdatedBy {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate CreatedBy {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int[] UserGroupIds {
            get;
            set;
        }
        
        /// <summary>
        /// Same as ToString("") and gives the unindented top-level dump.
        /// </summary>
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Builds the dump one line per property, each line starting with prefix and ending with a
        /// space and a newline. For example, with ConfigurableScreenDeltaId 7, Name null and prefix
        /// "\t", the first two lines are "\tConfigurableScreenDeltaId = 7 \n" and "\tName = null
        /// \n". The id, enum and date members are value types, so they are printed without a null
        /// test.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append((prefix + ("ConfigurableScreenDeltaId = " + (this.ConfigurableScreenDeltaId.ToString() + " \n"))));
            // The null test is needed because calling ToString on a null string throws
            // NullReferenceException. The else branch writes a literal null marker instead.
            if ((this.Name != null)) {
                builder.Append((prefix + ("Name = " + (this.Name.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "Name = null \n"));
            }
            if ((this.Description != null)) {
                builder.Append((prefix + ("Description = " + (this.Description.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "Description = null \n"));
            }
            if ((this.DeltaJson != null)) {
                builder.Append((prefix + ("DeltaJson = " + (this.DeltaJson.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "DeltaJson = null \n"));
            }
            // An enum prints its member name, or the underlying number if the value matches no
            // defined member.
            builder.Append((prefix + ("DeltaType = " + (this.DeltaType.ToString() + " \n"))));
            builder.Append((prefix + ("DeltaState = " + (this.DeltaState.ToString() + " \n"))));
            if ((this.RecipeId != null)) {
                builder.Append((prefix + ("RecipeId = " + (this.RecipeId.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "RecipeId = null \n"));
            }
            // DateTime cannot be null, so a never-set date prints as DateTime.MinValue. The text
            // is formatted with the current thread culture, so the dump differs between cultures.
            builder.Append((prefix + ("UpdatedDate = " + (this.UpdatedDate.ToString() + " \n"))));
            builder.Append((prefix + ("CreatedDate = " + (this.CreatedDate.ToString() + " \n"))));
            // The cast to object forces a reference comparison and bypasses any == operator that
            // Associate might overload. The nested carrier gets a header line and then its own
            // ToString with one extra tab, so prefix "\t" becomes "\t\t".
            if (((object)this.UpdatedBy != null)) {
                builder.Append((prefix + "UpdatedBy: \n"));
                builder.Append(this.UpdatedBy.ToString((prefix + "\t")));
            }
            else {
                builder.Append((prefix + "UpdatedBy = null \n"));
            }
            if (((object)this.CreatedBy != null)) {
                builder.Append((prefix + "CreatedBy: \n"));
                builder.Append(this.CreatedBy.ToString((prefix + "\t")));
            }
            else {
                builder.Append((prefix + "CreatedBy = null \n"));
            }
            if ((this.UserGroupIds != null)) {
                // Calling ToString on an int array yields its runtime type name, System.Int32[],
                // not the ids it holds. The dump therefore only shows whether the array is
                // present.
                builder.Append((prefix + ("UserGroupIds = " + (this.UserGroupIds.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "UserGroupIds = null \n"));
            }
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for Configuration.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class Configuration : Carrier {
        
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// There are no data members, so this returns an empty string whatever prefix is given.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for DeltaQuery.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class DeltaQuery : Carrier {
        
        /// <summary>
        /// These fields form the filter sent through GetConfigurableScreenDeltasByQuery. None of
        /// them has an initializer, unlike DiaryViewEntity.AssociateList, so a new query starts
        /// with every field null.
        /// </summary>
        [DataMemberAttribute()]
        public virtual string RecipeId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.Data.DeltaState[] DeltaStates {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.Data.DeltaType[] DeltaTypes {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int[] UserGroupIds {
            get;
            set;
        }
        
        public override string ToString() {
            return this.ToString("");
        }
        
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if ((this.RecipeId != null)) {
                builder.Append((prefix + ("RecipeId = " + (this.RecipeId.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "RecipeId = null \n"));
            }
            if ((this.DeltaStates != null)) {
                // Array ToString gives the type name, such as ZenreTix.Data.DeltaState[], so the
                // states themselves are not listed and only presence or absence shows.
                builder.Append((prefix + ("DeltaStates = " + (this.DeltaStates.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "DeltaStates = null \n"));
            }
            if ((this.DeltaTypes != null)) {
                builder.Append((prefix + ("DeltaTypes = " + (this.DeltaTypes.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "DeltaTypes = null \n"));
            }
            if ((this.UserGroupIds != null)) {
                builder.Append((prefix + ("UserGroupIds = " + (this.UserGroupIds.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "UserGroupIds = null \n"));
            }
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for DiaryViewEntity.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class DiaryViewEntity : Carrier {
        
        /// <summary>
        /// The initializer gives new instances an empty array, so a freshly built entity prints
        /// "Length = 0" instead of null. DataContractSerializer creates objects without running
        /// constructors or initializers. A deserialized instance whose message lacks this member
        /// therefore still has null here, and ToString keeps its null branch for that case.
        /// </summary>
        [DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.SelectableMDOListItem[] AssociateList {
            get;
            set;
        } = new SelectableMDOListItem[0];
        
        [DataMemberAttribute()]
        public virtual int DiaryViewId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual string Name {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual string Tooltip {
            get;
            set;
        }
        
        /// <summary>
        /// Stored as short, so the value is limited to -32768..32767. Rank below has the same
        /// range.
        /// </summary>
        [DataMemberAttribute()]
        public virtual short VisibleColumns {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual short Rank {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int AssocId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int TzLocationId {
            get;
            set;
        }
        
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// The print order differs from declaration order: AssociateList, declared first, is
        /// written after AssocId, and TzLocationId comes last.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append((prefix + ("DiaryViewId = " + (this.DiaryViewId.ToString() + " \n"))));
            if ((this.Name != null)) {
                builder.Append((prefix + ("Name = " + (this.Name.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "Name = null \n"));
            }
            if ((this.Tooltip != null)) {
                builder.Append((prefix + ("Tooltip = " + (this.Tooltip.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "Tooltip = null \n"));
            }
            builder.Append((prefix + ("VisibleColumns = " + (this.VisibleColumns.ToString() + " \n"))));
            builder.Append((prefix + ("Rank = " + (this.Rank.ToString() + " \n"))));
            builder.Append((prefix + ("AssocId = " + (this.AssocId.ToString() + " \n"))));
            // Expands the list item by item. With two items and prefix "", the output starts with
            // "AssociateList (Length = 2): \n" and "  AssociateList[0]: \n". Item 0 is then dumped
            // at prefix "  \t", and index 1 follows in the same way. Every element must be
            // non-null, because ToString(string) is called on it with no check.
            if ((this.AssociateList != null)) {
                builder.Append((prefix + ("AssociateList (Length = " + (this.AssociateList.Length.ToString() + "): \n"))));
                for (int i = 0; (i < this.AssociateList.Length); i = (i + 1)) {
                    builder.Append((prefix + ("  AssociateList[" + (i.ToString() + "]: \n"))));
                    builder.Append(this.AssociateList[i].ToString((prefix + "  \t")));
                }
            }
            else {
                builder.Append((prefix + "AssociateList = null\n"));
            }
            builder.Append((prefix + ("TzLocationId = " + (this.TzLocationId.ToString() + " \n"))));
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for NavigatorCompany.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class NavigatorCompany : Carrier {
        
        /// <summary>
        /// These properties are not virtual, unlike those of the other carriers here, so a derived
        /// class cannot override them.
        /// </summary>
        [DataMemberAttribute()]
        public int Id {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public string Value {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public string Tooltip {
            get;
            set;
        }
        
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Uses the same line format as the other carriers: Id is always printed, and Value and
        /// Tooltip fall back to a null marker when unset.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append((prefix + ("Id = " + (this.Id.ToString() + " \n"))));
            if ((this.Value != null)) {
                builder.Append((prefix + ("Value = " + (this.Value.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "Value = null \n"));
            }
            if ((this.Tooltip != null)) {
                builder.Append((prefix + ("Tooltip = " + (this.Tooltip.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "Tooltip = null \n"));
            }
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for Previews.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class Previews : Carrier {
        
        public override string ToString() {
            return this.ToString("");
        }
        
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for Tooltips.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class Tooltips : Carrier {
        
        public override string ToString() {
            return this.ToString("");
        }
        
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            return builder.ToString();
        }
    }
    /// <summary>
    /// Transfer carrier for WindowPosSize.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class WindowPosSize : Carrier {
        
        [DataMemberAttribute()]
        public virtual string OwnerWindow {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int PersonId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int AssociateId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int ExtraId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual string ExtraInfo {
            get;
            set;
        }
        
        /// <summary>
        /// Position and size are plain ints with no range check in this class, so LeftX and UpperY
        /// can hold negative values and nothing enforces a minimum for Height or Width.
        /// </summary>
        [DataMemberAttribute()]
        public virtual int Height {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int LeftX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual ZenreTix.Data.ShowWindowState State {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int UpperY {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int Width {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public virtual int WindowPosSizeId {
            get;
            set;
        }
        
        public override string ToString() {
            return this.ToString("");
        }
        
        /// <summary>
        /// Writes OwnerWindow first, then every int and the State enum without a null test, ending
        /// with WindowPosSizeId. Only the two string members, OwnerWindow and ExtraInfo, can show a
        /// null marker.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if ((this.OwnerWindow != null)) {
                builder.Append((prefix + ("OwnerWindow = " + (this.OwnerWindow.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "OwnerWindow = null \n"));
            }
            builder.Append((prefix + ("PersonId = " + (this.PersonId.ToString() + " \n"))));
            builder.Append((prefix + ("AssociateId = " + (this.AssociateId.ToString() + " \n"))));
            builder.Append((prefix + ("ExtraId = " + (this.ExtraId.ToString() + " \n"))));
            if ((this.ExtraInfo != null)) {
                builder.Append((prefix + ("ExtraInfo = " + (this.ExtraInfo.ToString() + " \n"))));
            }
            else {
                builder.Append((prefix + "ExtraInfo = null \n"));
            }
            builder.Append((prefix + ("Height = " + (this.Height.ToString() + " \n"))));
            builder.Append((prefix + ("LeftX = " + (this.LeftX.ToString() + " \n"))));
            builder.Append((prefix + ("State = " + (this.State.ToString() + " \n"))));
            builder.Append((prefix + ("UpperY = " + (this.UpperY.ToString() + " \n"))));
            builder.Append((prefix + ("Width = " + (this.Width.ToString() + " \n"))));
            builder.Append((prefix + ("WindowPosSizeId = " + (this.WindowPosSizeId.ToString() + " \n"))));
            return builder.ToString();
        }
    }
}
