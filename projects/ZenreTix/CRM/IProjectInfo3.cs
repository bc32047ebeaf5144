namespace ZenreTix.CRM
{
    /// <summary>
    /// The project view the class factory serves under its newest name.
    /// </summary>
    public interface IProjectInfo3 : IProjectInfo2
    {
    }
}
