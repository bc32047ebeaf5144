namespace ZenreTix.CRM
{
    /// <summary>
    /// The person view the template variables ask the class factory for.
    /// </summary>
    public interface IPersonInfo4 : IPersonInfo3
    {
    }
}
