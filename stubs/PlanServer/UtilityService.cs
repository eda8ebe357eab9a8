// Stand-in: the utility service; it offers the installer package of its data file.
using System;
using System.IO;
using System.ServiceModel;
using CalvaRio.UtilityService;

namespace PlanServer
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class UtilityService : IUtilityService
	{
		private readonly Catalogue catalogue;
		private readonly Uri downloadAddress;

		public UtilityService(Catalogue catalogue, Uri downloadAddress)
		{
			this.catalogue = catalogue;
			this.downloadAddress = downloadAddress;
		}

		/// <summary>
		/// The package named in the data file: its version (its ProductVersion property) and size read from
		/// the file beside the data file, and its address under the server's download address.
		/// </summary>
		public MsiVersion GetMsiVersion()
		{
			string file = (string)this.catalogue.Tables["Package"].Rows[0]["File"];
			string path = Path.Combine(Program.DataFolder, file);
			return new MsiVersion
			{
				Version = CalvaRio.Common.MsiUtils.GetFileMsiVersion(path).ToString(),
				FileSize = new FileInfo(path).Length,
				DownloadPath = new Uri(this.downloadAddress, file).ToString()
			};
		}
	}
}
