/*
 * Validation results for fields. ValidationRule pairs a FieldValidationRule kind with a failed
 * flag, and two sealed subclasses fix that kind and set the flag from their own inputs.
 * FieldValidator is an untyped list that carries a field name.
 */
using System.Collections;

namespace ZenreTix.CRM.Rows
{
    public class ValidationRule
    {
        private readonly FieldValidationRule _fieldValidationRule;
        private readonly bool _hasValidationFailed;
        
        /// <summary>
        /// Both values are set once here and are read-only afterwards.
        /// </summary>
        public ValidationRule(FieldValidationRule fieldValidationRule, bool hasValidationFailed)
        {
            _fieldValidationRule = fieldValidationRule;
            _hasValidationFailed = hasValidationFailed;
        }

        public virtual FieldValidationRule FieldValidationRule
        {
            get { return _fieldValidationRule; }
        }

        public virtual bool HasValidationFailed
        {
            get { return _hasValidationFailed; }
        }
    }

    public sealed class StringLengthValidationRule : ValidationRule
    {
        private readonly int _maxLength;
        private readonly int _actualLength;
        
        /// <summary>
        /// Fails only when actualLength is strictly greater than maxLength. With a max of 10, a
        /// length of 10 passes and 11 fails.
        /// </summary>
        public StringLengthValidationRule(int maxLength, int actualLength) : 
            base(FieldValidationRule.StringLength, actualLength > maxLength)
        {
            _maxLength = maxLength;
            _actualLength = actualLength;
        }

        public int MaxLength
        {
            get { return _maxLength; }
        }

        public int ActualLength
        {
            get { return _actualLength; }
        }
    }

    public sealed class NotNullableValidationRule : ValidationRule
    {
        /// <summary>
        /// This rule is always created as failed, so no passing instance of it exists.
        /// </summary>
        public NotNullableValidationRule() : base(FieldValidationRule.NotNullable, true)
        {
        }
    }

    /// <summary>
    /// Because this inherits ArrayList, it accepts any object and items must be cast when read.
    /// </summary>
    public class FieldValidator : ArrayList
    {
        private readonly string _fieldName;
        
        public FieldValidator(string fieldName)
        {
            _fieldName = fieldName;
        }

        public string FieldName
        {
            get
            {
                return _fieldName;
            }
        }
    }
}
