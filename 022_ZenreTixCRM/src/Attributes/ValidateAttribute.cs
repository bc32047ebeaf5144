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
    }
}
