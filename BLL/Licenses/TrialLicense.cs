using System;
using System.Runtime.Serialization;

namespace BLL.Licenses
{
    /// <summary>
    /// The trial limits of a product; a null limit is not set.
    /// </summary>
    [DataContract]
    public class TrialLicense
    {
        [DataMember]
        public int? Executions { get; set; }

        [DataMember]
        public long? UsageMinutes { get; set; }

        [DataMember]
        public int? UsageDays { get; set; }

        [DataMember]
        public DateTime? Expiration { get; set; }
    }
}
