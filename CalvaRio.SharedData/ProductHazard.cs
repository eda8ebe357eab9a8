using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Hazard tied to a product through ProductId, with the same text pairs as process hazards.
	/// </summary>
	[DataContract]
	public class ProductHazard
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int ProductId { get; set; }

		[DataMember]
		public string OriginalName { get; set; }

		[DataMember]
		public string OriginalDescription { get; set; }

		[DataMember]
		public string OriginalQuestion1Description { get; set; }

		[DataMember]
		public string OriginalQuestion2Description { get; set; }

		[DataMember]
		public string TranslatedName { get; set; }

		[DataMember]
		public string TranslatedDescription { get; set; }

		[DataMember]
		public string TranslatedQuestion1Description { get; set; }

		[DataMember]
		public string TranslatedQuestion2Description { get; set; }
	}
}
