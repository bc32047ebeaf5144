using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.Dictionary
{
    /// <summary>
    /// Represents a detail in an SoRelation
    /// </summary>
    public sealed class SoRelationDetail :
        IComparable<SoRelationDetail>,
        IEquatable<SoRelationDetail>
    {
        /// <summary>
        /// A constraint of the form field = value that is added to a relation's join condition.
        /// </summary>
        private readonly SoField _field;
        private readonly int _value;

        /// <summary>
        /// Constructs a new SoRelationDetail object
        /// </summary>
        /// <param name="field"> the table field that is being constrained </param>
        /// <param name="value"> the value (or enumeration value) it is being constrained to </param>
        internal SoRelationDetail(SoField field, int value)
        {
            this._field = field;
            this._value = value;
        }

        public SoField Field { get { return _field; } }

        public int Value { get { return _value; } }

        public static bool operator ==(SoRelationDetail v1, SoRelationDetail v2)
        {
            // Two nulls are equal; a null and a non-null are not.
            if (ReferenceEquals(v1, v2))
                return true;
            if ((object)v1 == null || (object)v2 == null)
                return false;
            return v1._field.FieldNumber == v2._field.FieldNumber && v1._value == v2._value;
        }

        public static bool operator !=(SoRelationDetail v1, SoRelationDetail v2)
        {
            return !(v1 == v2);
        }

        public override int GetHashCode()
        {
            // Field number in the upper bits, and only the low 8 bits of the value. For example,
            // field 3 with value 260 gives (3<<16)|4 = 196612, the same hash as value 4.
            return (_field.FieldNumber << 16) | (_value & 0xFF);
        }

        public override bool Equals(object obj)
        {
            SoRelationDetail other = obj as SoRelationDetail;
            if ((object)other != null)
                return this == other;

            // Anything that is not an SoRelationDetail, including null, is not equal.
            return false;
        }

        /// <summary> compares two _details in a relation, can be used for sorting </summary>
        /// <returns> a negative integer, zero, or a positive integer as this object is less than, equal to, or greater than the specified object. </returns>
        public int CompareTo(SoRelationDetail other)
        {
            // Sorts by field number first, then by value; the subtraction assumes the differences
            // stay within int range.
            int cmpVal = _field.FieldNumber - other.Field.FieldNumber;
            if (cmpVal == 0)
                return _value - other.Value;

            return cmpVal;
        }

        public bool Equals(SoRelationDetail other)
        {
            return this == other;
        }

        public override string ToString()
        {
            // A null field renders as an empty name, giving " = 5".
            return _field?.ToString() + " = " + Value.ToString();
        }
    }
}
