using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Product belongs to a category through CategoryId.
	/// </summary>
	[DataContract]
	public class Product
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int CategoryId { get; set; }

		[DataMember]
		public string OriginalName { get; set; }

		[DataMember]
		public string TranslatedName { get; set; }

		/// <summary>
		/// Components are a single string in each language.
		/// </summary>
		[DataMember]
		public string OriginalComponents { get; set; }

		[DataMember]
		public string TranslatedComponents { get; set; }
	}
}
