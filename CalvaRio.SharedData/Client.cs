using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
    /// <summary>
    /// Client identity attached to a licence.
    /// </summary>
    [DataContract]
    public class Client
    {
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
