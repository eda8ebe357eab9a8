using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Bundles all translatable reference content for one exchange; any array may be null or empty.
	/// </summary>
	[DataContract]
	public class TranslationContent
	{
        [DataMember]
        public Category[] Categories { get; set; }

        [DataMember]
        public Product[] Products { get; set; }

        [DataMember]
        public ProductHazard[] ProductHazards { get; set; }

        [DataMember]
        public Process[] Processes { get; set; }

        [DataMember]
        public ProcessHazard[] ProcessHazards { get; set; }
	}
}
