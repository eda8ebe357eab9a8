using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Reference content carrying both the source-language name and its translation side by side.
	/// </summary>
	[DataContract]
	public class Category
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string OriginalName { get; set; }

		[DataMember]
		public string TranslatedName { get; set; }
	}
}
