using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Hazard tied to a process through ProcessId, each text in original and translated form.
	/// </summary>
	[DataContract]
	public class ProcessHazard
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int ProcessId { get; set; }

		[DataMember]
		public string OriginalName { get; set; }

		[DataMember]
		public string OriginalDescription { get; set; }

		/// <summary>
		/// The two question texts are kept as separate fields, not as a list.
		/// </summary>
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
