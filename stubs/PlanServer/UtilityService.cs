// Stand-in: the utility service; it offers the installer package of its data file and refuses every licence key.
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

		/// <summary>
		/// The stand-in grants no licence: every key is refused.
		/// </summary>
		public CalvaRio.SharedData.License CheckLicense(string licenseKey)
		{
			throw new FaultException(string.Format("The licence key '{0}' is refused.", licenseKey));
		}

		public void TestService() => throw NotServed();
		public IAsyncResult BeginTestService(AsyncCallback callback, object asyncState) => throw NotServed();
		public void EndTestService(IAsyncResult result) => throw NotServed();
		public bool TestDatabase() => throw NotServed();
		public IAsyncResult BeginTestDatabase(AsyncCallback callback, object asyncState) => throw NotServed();
		public bool EndTestDatabase(IAsyncResult result) => throw NotServed();
		public PlanTemplate[] GetTemplates() => throw NotServed();
		public IAsyncResult BeginGetTemplates(AsyncCallback callback, object asyncState) => throw NotServed();
		public PlanTemplate[] EndGetTemplates(IAsyncResult result) => throw NotServed();
		public void UploadTrace(string userName, byte[] bytes) => throw NotServed();
		public IAsyncResult BeginUploadTrace(string userName, byte[] bytes, AsyncCallback callback, object asyncState) => throw NotServed();
		public void EndUploadTrace(IAsyncResult result) => throw NotServed();
		public IAsyncResult BeginGetMsiVersion(AsyncCallback callback, object asyncState) => throw NotServed();
		public MsiVersion EndGetMsiVersion(IAsyncResult result) => throw NotServed();
		public IAsyncResult BeginCheckLicense(string licenseKey, AsyncCallback callback, object asyncState) => throw NotServed();
		public CalvaRio.SharedData.License EndCheckLicense(IAsyncResult result) => throw NotServed();

		private static Exception NotServed()
		{
			return new NotSupportedException("This operation is not served by the stand-in server.");
		}
	}
}
