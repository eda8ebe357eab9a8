using System;
using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
    [DataContract]
    public class DataPlan
    {
        /// <summary>
        /// Nullable so a plan not yet saved can travel without an id.
        /// </summary>
        [DataMember]
        public int? PlanID { get; set; }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string EstablishmentNumber { get; set; }
        [DataMember]
        public string EstablishmentAddress { get; set; }
        /// <summary>
        /// Raw image bytes; may be null when no thumbnail exists.
        /// </summary>
        [DataMember]
        public byte[] Thumbnail { get; set; }
        [DataMember]
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Null when the plan is not checked out.
        /// </summary>
        [DataMember]
        public CheckOutStatus CheckOutStatus { get; set; }
    }

    /// <summary>
    /// Lower values grant more; All is the default for an uninitialised field.
    /// </summary>
    public enum PermissionLevel
    {
        All = 0,
        ReadAndPrint = 1,
        Read = 2
    }
}
