using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Process reference item with original and translated names.
	/// </summary>
	[DataContract]
	public class Process
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string OriginalName { get; set; }

		[DataMember]
		public string TranslatedName { get; set; }
	}
}
