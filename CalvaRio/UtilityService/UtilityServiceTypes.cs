namespace CalvaRio.UtilityService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The installer package the server offers: its version, its size in bytes and where to download it.
    /// </summary>
    [DataContract(Name = "MsiVersion", Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
    public partial class MsiVersion
    {
        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public long FileSize { get; set; }

        [DataMember]
        public string DownloadPath { get; set; }
    }

    [DataContract(Name = "PlanTemplate", Namespace = "http://schemas.datacontract.org/2004/07/CalvaRio.SharedData")]
    public partial class PlanTemplate
    {
    }
}
