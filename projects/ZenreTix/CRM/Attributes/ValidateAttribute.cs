using System;

namespace ZenreTix.CRM.Attributes
{
    /// <summary>
    /// Marks an entity property with the validation rules its value must meet.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ValidateAttribute : Attribute
    {
        /// <summary>The value must not be the largest value of its type.</summary>
        public bool MustNotBeMax { get; set; }

        /// <summary>The value must not be below zero.</summary>
        public bool MustNotBeNegative { get; set; }

        /// <summary>The database column the property is stored in.</summary>
        public string ColumnName { get; set; }

        /// <summary>The database table the property is stored in.</summary>
        public string TableName { get; set; }
    }
}
