using System;
using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
    [DataContract]
    public class License
    {
        [DataMember]
        public string LicenseId { get; set; }

        [DataMember]
        public Client Client { get; set; }

        [DataMember]
        public LicenseType Type { get; set; }

        [DataMember]
        public DateTime Expiration { get; set; }

        /// <summary>
        /// Account and plan limits are plain integers; the contract itself enforces no range.
        /// </summary>
        [DataMember]
        public int MaximumAccount { get; set; }

        [DataMember]
        public int MaximumPlanPerAccount { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool HasWaterMark { get; set; }

        /// <summary>
        /// Maps the licence type to a localised display string from resources.
        /// </summary>
        public string GetTypeAsString()
        {
            // Stays null for any type value not listed below, which the method then returns.
            string licensType = null;
            switch (Type)
            {
                case LicenseType.Demonstration:
                    // Text comes from resources, so it follows the current UI culture.
                    licensType = Properties.Resources.Demonstration;
                    break;
                case LicenseType.Enterprise:
                    licensType = Properties.Resources.Enterprise;
                    break;
                case LicenseType.Academic:
                    licensType = Properties.Resources.Academic;
                    break;
                case LicenseType.Government:
                    licensType = Properties.Resources.Government;
                    break;
            }

            return licensType;
        }
    }

    /// <summary>
    /// Numeric values travel over the wire; renumbering breaks stored or serialised licences.
    /// </summary>
    public enum LicenseType
    {
        Demonstration = 0,
        Enterprise = 1,
        Academic = 2,
        Government = 3
    }
}
