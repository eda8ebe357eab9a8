using System;
using System.Runtime.Serialization;

namespace CalvaRio.SharedData
{
	/// <summary>
	/// Records which user has a plan checked out and when.
	/// </summary>
	[DataContract]
	public class CheckOutStatus
	{
		[DataMember]
		public int PlanId { get; set; }

		[DataMember]
		public User User { get; set; }

		[DataMember]
		public DateTime Date { get; set; }
	}
}
