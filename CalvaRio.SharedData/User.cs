using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
    /// <summary>
    /// A user of a licence, as recorded when a plan is checked out.
    /// </summary>
    [DataContract]
    public class User
    {
        [DataMember]
        public string UserName { get; set; }
    }
}
