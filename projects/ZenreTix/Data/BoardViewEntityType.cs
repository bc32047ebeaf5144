using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This value descripes the type of entity the board view represents.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BoardViewEntityType : short
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// The BoardView PrimaryKey links to a Sale.SaleId.
        /// </summary>
        [EnumMember]
        Sale = 1,

        /// <summary>
        /// The BoardView PrimaryKey links to a Project.ProjectId.
        /// </summary>
        [EnumMember]
        Project = 2,

        /// <summary>
        /// The BoardView PrimaryKey links to a Person.PersonId.
        /// </summary>
        [EnumMember]
        ContactPerson = 3
    }
}
