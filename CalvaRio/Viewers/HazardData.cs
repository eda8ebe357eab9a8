/*
 * Carries a table name, a list of row IDs and an action string, serialized by name through
 * ISerializable. It is exchanged under a DataFormats format registered with the type's full name.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace CalvaRio.Viewers
{
	[Serializable]
	public class HazardData : ISerializable
	{
		public static readonly DataFormats.Format HazardDataFormat = DataFormats.GetFormat(typeof(HazardData).FullName);

		public string Table { get; set; }
		public int[] RowIds { get; set; }
		public string Action { get; set; }

		public HazardData()
		{
		}

		/// <summary>
		/// Deserialization constructor; its key names must match those written in GetObjectData, or
		/// GetValue throws.
		/// </summary>
		private HazardData(SerializationInfo info, StreamingContext ctxt)
		{
			this.Table = (string)info.GetValue("Table", typeof(string));
			this.RowIds = (int[])info.GetValue("RowIds", typeof(int[]));
			this.Action = (string)info.GetValue("Action", typeof(string));
		}

		#region ISerializable Members

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			info.AddValue("Table", this.Table);
			info.AddValue("RowIds", this.RowIds);
			info.AddValue("Action", this.Action);
		}

		#endregion
	}
}
