/*
 * Reads the version and language of the current product through the Windows Installer COM
 * automation interface. Installed products are found by upgrade code, or by product name as a
 * fallback. GetMsiVersion falls back further to the entry assembly's version. GetFileMsiVersion
 * reads ProductVersion straight from an .msi file's Property table. Failures are swallowed, and
 * the methods return invariant culture, an empty version or "0.0" instead.
 */
using System;
using WindowsInstaller;
using System.IO;
using System.Globalization;
using System.Reflection;

namespace CalvaRio.Common
{
	/// <summary>
	/// https://msdn.microsoft.com/en-us/library/windows/desktop/aa372866(v=vs.85).aspx
	/// </summary>
	public static partial class MsiUtils
	{
		/// <summary>
		/// Returns the referenced msi file language of the current application.
		/// </summary>
		public static CultureInfo GetMsiLanguage(string upgradeCode, string productName)
		{
			try
			{
				var windowsInstaller = new WindowsInstallerClass() as Installer;
				var relatedProducts = windowsInstaller.RelatedProducts[upgradeCode];
				foreach (string siProductCode in relatedProducts)
				{
					try
					{
						// Returns the language of the first related product whose Language value
						// converts; a failure moves on to the next product.
						return CultureInfo.GetCultureInfo(Utils.GetInt32(windowsInstaller.ProductInfo[siProductCode, "Language"]));
					}
					catch
					{
					}
				}
				// Looks up the related products again by exact product name, which is reached only
				// if no product in the first loop returned a culture.
				foreach (string siProductCode in relatedProducts)
				{
					try
					{
						var currProductName = windowsInstaller.ProductInfo[siProductCode, "ProductName"].ToString();
						if (currProductName == productName)
						{
							return CultureInfo.GetCultureInfo(Utils.GetInt32(windowsInstaller.ProductInfo[siProductCode, "Language"]));
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			return CultureInfo.InvariantCulture;
		}
		/// <summary>
		/// Returns the referenced msi file version of the current application.
		/// </summary>
		public static Version GetMsiVersion(string upgradeCode, string productName)
		{
			// new Version() is 0.0 and acts as the "not found" marker for the checks below.
			Version baseVer = new Version();
			try
			{
				var windowsInstaller = new WindowsInstallerClass() as Installer;
				var relatedProducts = windowsInstaller.RelatedProducts[upgradeCode];
				foreach (string siProductCode in relatedProducts)
				{
					try
					{
						var productVer = windowsInstaller.ProductInfo[siProductCode, "VersionString"].ToString();
						var rv = new Version(productVer);
						// Keeps the highest version among all related products, skipping any whose
						// VersionString does not parse.
						if (rv > baseVer)
						{
							baseVer = rv;
						}
					}
					catch
					{
					}
				}
				if (baseVer == new Version())
				{
					// This scan has no per-product try, so one bad entry ends it; the outer catch
					// keeps whatever highest version was found before it.
					foreach (string siProductCode in windowsInstaller.Products)
					{
						var currProductName = windowsInstaller.ProductInfo[siProductCode, "ProductName"].ToString();
						if (currProductName == productName)
						{
							var rVer = windowsInstaller.ProductInfo[siProductCode, "VersionString"].ToString();
							var rv = new Version(rVer);
							if (rv > baseVer)
							{
								baseVer = rv;
							}
						}
					}
				}
				windowsInstaller = null;
			}
			catch
			{
			}
			try
			{
				if (baseVer == new Version())
				{
					// Last fallback, used only when both installer lookups left 0.0.
					baseVer = Assembly.GetEntryAssembly().GetName().Version;
				}
			}
			catch
			{
			}
			return baseVer;
		}
		public static Version GetFileMsiVersion(string msiFilePath)
		{
			if (File.Exists(msiFilePath))
			{
				var ver = "0.0";
				try
				{
					var windowsInstaller = new WindowsInstallerClass() as Installer;
					var db = windowsInstaller.OpenDatabase(msiFilePath, MsiOpenDatabaseMode.msiOpenDatabaseModeReadOnly);
					var view = db.OpenView("SELECT * FROM Property WHERE Property = 'ProductVersion'");
					view.Execute(null);
					var rec = view.Fetch();
					// Column 1 of the Property table holds the property name and column 2 holds
					// its value.
					if (rec != null && rec.StringData[1] == "ProductVersion")
					{
						ver = rec.StringData[2];
					}
					view.Close();
					rec = null;
					view = null;
					db = null;
					windowsInstaller = null;
				}
				catch
				{
				}
				return new Version(ver);
			}
			// A missing file gives 0.0 without touching the installer.
			return new Version();
		}
	}
}
