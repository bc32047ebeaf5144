/*
 * Describes one dashboard tile's data source and presentation: the entity kind and selections it
 * reads, its measure and sort fields, default size, currency handling, layout text, usage and
 * provider. Every member is a plain data-contract property with no validation, so any checks on
 * ids, sizes or field names happen wherever the object is consumed. ToString(prefix) writes all
 * nineteen members in declaration order, enums by member name and strings as "= null" when absent.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    /// <summary>
    /// Definition of one dashboard tile. The enum members come from ZenreTix.Data and are
    /// serialized by their member names, so renaming an enum member breaks exchange with the other
    /// side.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class DashTileDefinition : ZenreTix.CRM.Services.Carrier
    {
        
        /// <summary>
        /// After construction all ints are 0, each enum holds its zero value and all strings are
        /// null.
        /// </summary>
        public DashTileDefinition() {}

        [DataMember()]
        public virtual int DashboardTileDefinitionId
        {
            get; set;
        }

        [DataMember()]
        public virtual string Name
        {
            get; set;
        }

        [DataMember()]
        public virtual string Description
        {
            get; set;
        }

        /// <summary>
        /// No range is enforced on DefaultHeight or DefaultWidth; any int, including 0 or a
        /// negative number, is stored and printed as is.
        /// </summary>
        [DataMember()]
        public virtual int DefaultHeight
        {
            get; set;
        }

        [DataMember()]
        public virtual int DefaultWidth
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.DashTileType TileType
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.DashTileEntityType EntityType
        {
            get; set;
        }

        [DataMember()]
        public virtual string EntityName
        {
            get; set;
        }

        /// <summary>
        /// SelectionId and SecondarySelectionId are separate plain ints; nothing here ties one to
        /// the other or checks that either refers to an existing selection.
        /// </summary>
        [DataMember()]
        public virtual int SelectionId
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.DashTileCurrencyMode CurrencyMode
        {
            get; set;
        }

        /// <summary>
        /// Stored independently of CurrencyMode; the class does not require a code for any mode.
        /// </summary>
        [DataMember()]
        public virtual string CurrencyCode
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.DashTileMeasure Measure
        {
            get; set;
        }

        [DataMember()]
        public virtual string MeasureField
        {
            get; set;
        }

        [DataMember()]
        public virtual string SortBy
        {
            get; set;
        }

        [DataMember()]
        public virtual string LayoutConfig
        {
            get; set;
        }

        [DataMember()]
        public virtual int SecondarySelectionId
        {
            get; set;
        }

        [DataMember()]
        public virtual string MeasureByField
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.DashTileUsage Usage
        {
            get; set;
        }

        [DataMember()]
        public virtual string ProviderName
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            // The dump's order is fixed by these appends, so a new property shows up in the text
            // only if it gets its own append here.
            sb.Append(prefix + "DashboardTileDefinitionId = " + DashboardTileDefinitionId.ToString()+ " \n");
         if(Name != null)
         {
            sb.Append(prefix + "Name = " + Name.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Name = null \n");
         }

         if(Description != null)
         {
            sb.Append(prefix + "Description = " + Description.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Description = null \n");
         }

            sb.Append(prefix + "DefaultHeight = " + DefaultHeight.ToString()+ " \n");
            sb.Append(prefix + "DefaultWidth = " + DefaultWidth.ToString()+ " \n");
            // Enum ToString gives the member name, or the bare number when the value matches no
            // defined member, e.g. a value cast from 99 prints "99".
            sb.Append(prefix + "TileType = " + TileType.ToString()+ " \n");
            sb.Append(prefix + "EntityType = " + EntityType.ToString()+ " \n");
         if(this.EntityName != null)
         {
            sb.Append(prefix + "EntityName = " + this.EntityName.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "EntityName = null \n");
         }

            sb.Append(prefix + "SelectionId = " + SelectionId.ToString()+ " \n");
            // CurrencyMode is printed before CurrencyCode even though the code may be null; the
            // two are checked separately.
            sb.Append(prefix + "CurrencyMode = " + CurrencyMode.ToString()+ " \n");
         if(CurrencyCode != null)
         {
            sb.Append(prefix + "CurrencyCode = " + CurrencyCode.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "CurrencyCode = null \n");
         }

            sb.Append(prefix + "Measure = " + Measure.ToString()+ " \n");
         if(MeasureField != null)
         {
            sb.Append(prefix + "MeasureField = " + MeasureField.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "MeasureField = null \n");
         }

         if(SortBy != null)
         {
            sb.Append(prefix + "SortBy = " + SortBy.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "SortBy = null \n");
         }

         if(LayoutConfig != null)
         {
            // LayoutConfig is appended verbatim, so any line breaks inside it split the
            // one-value-per-line layout.
            sb.Append(prefix + "LayoutConfig = " + LayoutConfig.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "LayoutConfig = null \n");
         }

            sb.Append(prefix + "SecondarySelectionId = " + SecondarySelectionId.ToString()+ " \n");
         if(MeasureByField != null)
         {
            sb.Append(prefix + "MeasureByField = " + MeasureByField.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "MeasureByField = null \n");
         }

            sb.Append(prefix + "Usage = " + Usage.ToString()+ " \n");
         if(ProviderName != null)
         {
            sb.Append(prefix + "ProviderName = " + ProviderName.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "ProviderName = null \n");
         }


            return sb.ToString();
        }

    }
}
