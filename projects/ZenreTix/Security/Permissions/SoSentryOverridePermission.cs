/*
 * Code-access permission that grants either an unrestricted override or one limited to a single
 * table id and row id pair. Copy, Intersect, Union and IsSubsetOf combine instances by that state.
 * ToXml and FromXml round-trip it through a SecurityElement.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Text;

namespace ZenreTix.Security.Permissions
{
    [Serializable]
    public sealed class SoSentryOverridePermission : CodeAccessPermission, IUnrestrictedPermission
    {
        /// <summary>
        /// When true, the table and row ids are ignored by IsSubsetOf.
        /// </summary>
        bool _unrestricted;
        int _tableId;
        int _rowId;

        /// <summary>
        /// Only Unrestricted sets the flag; any other state gives a restricted permission with
        /// table and row 0.
        /// </summary>
        public SoSentryOverridePermission(PermissionState state)
        {
            _unrestricted = (state == PermissionState.Unrestricted);
        }

        public SoSentryOverridePermission(int tableId, int rowId)
        {
            _unrestricted = false;
            _tableId = tableId;
            _rowId = rowId;
        }


        #region IUnrestrictedPermission implementation

        public bool IsUnrestricted()
        {
            return _unrestricted;
        }

        #endregion

        #region IPermission implementation

        public override IPermission Copy()
        {
#pragma warning disable 618
            return new SoSentryOverridePermission(PermissionState.None)
            {
                _unrestricted = _unrestricted, _rowId = _rowId, _tableId = _tableId
            };
#pragma warning restore 618
        }

        public override IPermission Intersect(IPermission target)
        {
            // A null target intersects to null; a target of another permission type becomes an
            // ArgumentException carrying that type's name.
            if (target == null)
            {
                return null;
            }
            try
            {
                SoSentryOverridePermission operand = (SoSentryOverridePermission)target;
                SoSentryOverridePermission copy = (SoSentryOverridePermission)Copy();

                // The result is unrestricted only if both sides are.
                copy._unrestricted = _unrestricted && operand.IsUnrestricted();

                // Different tables zero the table id but keep this row id; same table with
                // different rows zeroes both. For example, (5,7) with (5,8) gives (0,0), and (5,7)
                // with (6,7) gives (0,7).
                if (_tableId != operand._tableId)
                    copy._tableId = 0;
                else if (_rowId != operand._rowId)
                {
                    copy._tableId = 0;
                    copy._rowId = 0;
                }
                return copy;
            }
            catch (InvalidCastException)
            {
                throw new ArgumentException("Argument_WrongType", target.GetType().FullName);
            }
        }

        public override IPermission Union(IPermission target)
        {
            if (target == null)
            {
                return null;
            }
            try
            {
                SoSentryOverridePermission operand = (SoSentryOverridePermission)target;
                SoSentryOverridePermission copy = (SoSentryOverridePermission)Copy();

                // Only the unrestricted flag is combined; the table and row ids always come from
                // this instance, not from the target.
                copy._unrestricted = _unrestricted || operand.IsUnrestricted();

                return copy;
            }
            catch (InvalidCastException)
            {
                throw new ArgumentException("Argument_WrongType", target.GetType().FullName);
            }
        }

        public override bool IsSubsetOf(IPermission target)
        {
            if (target == null)
            {
                // With no target, a restricted instance counts as a subset and an unrestricted one
                // does not.
                return !_unrestricted;
            }
            try
            {
                SoSentryOverridePermission operand = (SoSentryOverridePermission)target;
                // An unrestricted target contains every row. Otherwise table and row must match
                // exactly, and an unrestricted instance is not a subset of a restricted target.
                if (operand.IsUnrestricted())
                {
                    return true;
                }
                if (_unrestricted)
                {
                    return false;
                }
                if (_tableId != operand._tableId)
                {
                    return false;
                }
                if (_rowId != operand._rowId)
                {
                    return false;
                }
                return true;
            }
            catch (InvalidCastException)
            {
                throw new ArgumentException("Argument_WrongType", target.GetType().FullName);
            }
        }

        #endregion

        #region ISecurityEncodable implementation

        public override void FromXml(SecurityElement elem)
        {
            // Attributes that are missing leave the current field values unchanged; text that
            // cannot be converted makes Convert throw.
            string textValue = elem.Attribute("Unrestricted");
            if (textValue != null)
                _unrestricted = Convert.ToBoolean(textValue);
            textValue = elem.Attribute("Table");
            if (textValue != null)
                _tableId = Convert.ToInt32(textValue);
            textValue = elem.Attribute("Row");
            if (textValue != null)
                _rowId = Convert.ToInt32(textValue);
        }

        public override SecurityElement ToXml()
        {
            SecurityElement securityElement = new SecurityElement("IPermission");

            Type type = this.GetType();
            // Double quotes in the assembly display name are swapped for single quotes before it
            // is joined to the type name in the class attribute.
            StringBuilder assemblyName = new StringBuilder(type.Assembly.ToString());
            assemblyName.Replace('"', '\'');
            securityElement.AddAttribute("class", type.FullName + ", " + assemblyName);
            securityElement.AddAttribute("version", "1");
            // All three values are always written, so passing this element to FromXml restores
            // every field.
            securityElement.AddAttribute("Unrestricted", _unrestricted.ToString());
            securityElement.AddAttribute("Table", _tableId.ToString());
            securityElement.AddAttribute("Row", _rowId.ToString());

            return securityElement;
        }

        #endregion
    }
}
