namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Interface common to all elements of a MDO list. The Element Type decides what Key and Value mean.
    /// </summary>
    public interface IMDOListElement
    {
        MDOListElementType ElementType { get; }
        int Key { get; }
        object Value { get; }
    }

    /// <summary>
    /// The element type tells a reader how to interpret Key and Value.
    /// </summary>
    public enum MDOListElementType
    {
        Heading,
        History,
        Root,
        SubNode,
        Item,
        SubItem,
        HeadingLink,
        Company,
        Person,
        Project
    }
}
