/*
 * Checks a remote utility service for a newer installer, compares it with the installed product
 * and with installer files cached under the common application data folder, downloads the
 * installer if needed, and asks the notify window to show a popup with the cached file path. The
 * constructor creates and shows the window and starts a timer that fires after ten seconds and
 * then hourly. The timer passes the window as its state. The Working flag makes a tick skip its
 * work while an earlier tick is still running. Stop tears down the timer and the window and clears
 * the flag.
 */
using System;
using CalvaRio.Core.Services;
using System.Threading;
using CalvaRio.UtilityService;
using System.Net;
using System.IO;
using CalvaRio.Common;
using WindowsInstaller;

namespace CalvaRio.Services
{
    public class UpdaterService : IService, IServiceStoppable
    {
        public UpdaterService()
        {
            Start();
        }

        private void Start()
        {
            NotifyForm = new UpdaterServiceNotifyWindow();
            NotifyForm.Show();
            // The callback runs on a thread-pool thread, which is why the window is reached later
            // through Invoke rather than called directly.
            CheckTimer = new Timer(TimerProc, NotifyForm, TimeSpan.FromSeconds(10), TimeSpan.FromHours(1));
        }

        void IServiceStoppable.Stop()
        {
            // The timer is disposed before the window so that no further ticks are scheduled that
            // would target a disposed window.
            if (CheckTimer != null)
            {
                CheckTimer.Dispose();
                CheckTimer = null;
            }

            if (NotifyForm != null)
            {
                NotifyForm.Visible = false;
                NotifyForm.Dispose();
                NotifyForm = null;
            }

            Working = false;
        }

        private Timer CheckTimer { get; set; }

        private UpdaterServiceNotifyWindow NotifyForm { get; set; }
        private  void TimerProc(Object state)
        {
            // Overlapping ticks do nothing; a slow download just delays the next real check until
            // a later hourly tick.
            if (Working == false)
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"CalvaRio, Inc.\2.0");
                if (!Directory.Exists(folder)) //create folder if it not exists
                    Directory.CreateDirectory(folder);

                Working = true;
                string path;
                string cachedFile;
                bool useCached;
                
                Version remoteVersion;
                // True means a fresh download is needed; useCached comes back true when a matching
                // cached installer already exists.
                if (NeedDownload(out path, out remoteVersion, out cachedFile, out useCached))
                {
                    // Old installers are removed before downloading, and delete failures are
                    // ignored, so a locked file may survive; the naming loop below avoids
                    // overwriting it.
                    foreach (var file in Directory.GetFiles(folder, "*.msi"))
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch { }
                    }

                    try
                    {
                        string tempPath = Path.Combine(folder, String.Format("CalvaRio{0}.msi", remoteVersion.ToString()));
                        int tempIndex = 1;
                        // For example, if CalvaRio2.1.0.msi remains, the next names tried are
                        // CalvaRio2.1.01.msi, then CalvaRio2.1.02.msi.
                        while (File.Exists(tempPath))
                        {
                            tempPath = Path.Combine(folder, String.Format("CalvaRio{0}{1}.msi", remoteVersion.ToString(), tempIndex++));
                        }

                        using (var wc = new WebClient())
                        {
                            wc.DownloadFile(path, tempPath);
                            cachedFile = tempPath;
                        }
                        // Set only after DownloadFile returns; if the download throws, useCached
                        // keeps the false from NeedDownload and no popup appears.
                        useCached = true;
                    }
                    catch (Exception ex)
                    {
                        ServiceManager.Trace.Trace(ex);
                    }

                }
                
                // The popup is shown both for a file just downloaded and for one already cached.
                if (useCached && state is UpdaterServiceNotifyWindow)
                {
                    var form = (UpdaterServiceNotifyWindow)state;
                    try
                    {
                        // Invoke runs ShowPopup on the window's UI thread; an
                        // InvalidOperationException, for example when the handle is not created,
                        // is traced and the tick still ends normally.
                        form.Invoke(new UpdaterServiceNotifyWindow.ShowPopupDelegate(form.ShowPopup), new object[] { cachedFile });
                    }
                    catch (InvalidOperationException ex)
                    {
                        ServiceManager.Trace.Trace(ex);
                    }
                }
                Working = false;
            }
        }

        private bool Working { get; set; }

        /// <summary>
        /// If anything throws, such as the service call, all outputs are nulled and no download or
        /// popup happens.
        /// </summary>
        private bool NeedDownload(out string downloadPath, out Version remoteVersion, out string cachedFile, out bool useCached)
        {
            try
            {
                MsiVersion serviceVersion = null;
                remoteVersion = Session.Call(Session.CreateUtilityService(), service =>
                {
                    serviceVersion = service.GetMsiVersion();
                    return new Version(serviceVersion.Version);
                });
                // The installed version is read by product code.
                var localVersion = MsiUtils.GetMsiVersion("{D58E2A96-BE2E-4441-A772-92F5DB80BFE1}", "CalvaRio");
                // Returns the highest cached version, and its path through cachedFile, or 0.0 and
                // null if there are none.
                var filesVersion = GetFileMsiVersion(serviceVersion.FileSize, out cachedFile);
                long fileSize = 0;
                if (File.Exists(cachedFile))
                {
                    FileInfo fi = new FileInfo(cachedFile);
                    fileSize = fi.Length;
                }

                bool result = false;
                downloadPath = serviceVersion.DownloadPath;
                useCached = false;
                
                
                // Example: remote 2.1 and local 2.0. A cached 2.1 of the exact size reuses the
                // cache. A cached 2.0, or a 2.1 of the wrong size, triggers a download. If remote
                // is not above local, both outputs stay false.
                if (remoteVersion > localVersion && remoteVersion == filesVersion && fileSize == serviceVersion.FileSize)
                {
                    useCached = true;
                    result = false;
                }
                else if (remoteVersion > localVersion && (remoteVersion > filesVersion || fileSize != serviceVersion.FileSize))
                {
                    result = true;
                    useCached = false;
                }
                

                return result;
            }
            catch (Exception ex)
            {
                ServiceManager.Trace.Trace(ex);
                downloadPath = null;
                cachedFile = null;
                useCached = false;
                remoteVersion = null;
                return false;
            }
        }

        private Version GetFileMsiVersion(long fileSize, out string cacheFile)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"CalvaRio, Inc.\2.0");
            if (!Directory.Exists(folder)) //create folder if it not exists
                Directory.CreateDirectory(folder);


            Version result = new Version();
            cacheFile = null;

             

            // Each cached installer is opened read-only, and its ProductVersion is read from the
            // Property table.
            foreach (var file in Directory.GetFiles(folder, "CalvaRio*.msi"))
            {
                // This stays 0.0 when no ProductVersion row is found.
                string version = "0.0";
                try
                {
                    Installer oMsi = new Installer();
                    Database oDB = oMsi.OpenDatabase(file, MsiOpenDatabaseMode.msiOpenDatabaseModeReadOnly);
                    View oView = oDB.OpenView("SELECT * FROM Property WHERE Property = 'ProductVersion'");
                    oView.Execute(null);
                    Record oRec = oView.Fetch();
                    if (oRec != null)
                    {
                        if (oRec.get_StringData(1) == "ProductVersion")
                        {
                            version = oRec.get_StringData(2);
                        }
                    }

                    oView.Close();

                    /* Set the Object to null */
                    oRec = null;
                    oView = null;
                    oDB = null;
                    oMsi = null;


                    Version fileVersion = new Version(version);
                    FileInfo fi = new FileInfo(file);
                    // A strictly higher version wins. On an equal version, a file whose size
                    // matches the service's reported size takes over.
                    if (fileVersion > result || (fileVersion == result && fi.Length == fileSize))
                    {
                        cacheFile = file;
                        result = fileVersion;
                    }
                }
                catch
                {
                    // A file that cannot be opened or parsed is treated as corrupt and deleted.
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        ServiceManager.Trace.Trace(ex);
                    }
                }
            }

            return result;
            
        }
    }
}
