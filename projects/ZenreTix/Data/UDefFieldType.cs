/*
 * Int codes for user-defined field types, from Number 1 through Decimal 8. No member has the value
 * 0, so an unset field holds an unnamed value. The So members are aliases equal to their targets,
 * so SoBoolean == Checkbox is true.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum UDefFieldType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Number = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShortText = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LongText = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Date = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnlimitedDate = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Checkbox = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 8,

        /// <summary>
        /// The control names the user-defined field info gives the types.
        /// </summary>
        SoNumber = Number,
        /// <summary>
        /// The aliases carry no EnumMember attribute and add no new values; Date, UnlimitedDate and
        /// Decimal have no alias.
        /// </summary>
        SoString = ShortText,
        SoTextBox = LongText,
        SoBoolean = Checkbox,
        SoList = List,
    }
}
