namespace ZenreTix.CRM
{
    /// <summary>
    /// An icon that an application can be given: its id and the path of its image.
    /// </summary>
    public class ApplicationIcon
    {
        public int id { get; set; }

        public string iconSrc { get; set; }
    }
}
