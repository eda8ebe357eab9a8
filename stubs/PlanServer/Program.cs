// Stand-in: the plan server on this machine, hosting the plan service and the utility service over http.
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;

namespace PlanServer
{
	/// <summary>
	/// Usage: PlanServer PORT. Serves http://127.0.0.1:PORT/PlanService.svc, http://127.0.0.1:PORT/UtilityService.svc
	/// and the files of the Data folder under http://127.0.0.1:PORT/Download/.
	/// </summary>
	public class Program : IDisposable
	{
		public static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

		private readonly ServiceHost planHost;
		private readonly ServiceHost utilityHost;
		private readonly HttpListener downloads = new HttpListener();

		public Program(int port)
		{
			var address = new Uri(string.Format("http://127.0.0.1:{0}/", port));
			var catalogue = new Catalogue(Path.Combine(DataFolder, "Catalogue.xml"));
			var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact, MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue } };
			this.planHost = new ServiceHost(new PlanService(catalogue));
			this.planHost.AddServiceEndpoint(typeof(IPlanService), binding, new Uri(address, "PlanService.svc"));
			this.utilityHost = new ServiceHost(new UtilityService(catalogue, new Uri(address, "Download/")));
			this.utilityHost.AddServiceEndpoint(typeof(IUtilityService), binding, new Uri(address, "UtilityService.svc"));
			this.planHost.Open();
			this.utilityHost.Open();
			this.downloads.Prefixes.Add(new Uri(address, "Download/").ToString());
			this.downloads.Start();
			new Thread(this.ServeDownloads) { IsBackground = true }.Start();
		}

		public static void Main(string[] args)
		{
			int port;
			if (args.Length != 1 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("Usage: PlanServer PORT");
				Environment.Exit(2);
				return;
			}
			using (new Program(port))
			{
				Console.WriteLine("Plan server on http://127.0.0.1:{0}/ (set PlanServerAddress to this address); Ctrl+C stops it.", port);
				Thread.Sleep(Timeout.Infinite);
			}
		}

		/// <summary>
		/// Sends the file of the Data folder the request names, or 404.
		/// </summary>
		private void ServeDownloads()
		{
			while (this.downloads.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = this.downloads.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				string file = Path.Combine(DataFolder, Path.GetFileName(context.Request.Url.LocalPath));
				using (var response = context.Response)
				{
					if (!File.Exists(file))
					{
						response.StatusCode = 404;
						continue;
					}
					byte[] bytes = File.ReadAllBytes(file);
					response.ContentLength64 = bytes.Length;
					response.OutputStream.Write(bytes, 0, bytes.Length);
				}
			}
		}

		public void Dispose()
		{
			this.downloads.Close();
			this.utilityHost.Close();
			this.planHost.Close();
		}
	}
}
