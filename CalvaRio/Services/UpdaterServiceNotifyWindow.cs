namespace CalvaRio.Services
{
    #region Using Directives
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using CalvaRio.Common;
    using CalvaRio.Core.Services;

    using Properties;
    #endregion

    /// <summary>
    /// A window that is never seen: it lives on the user interface thread so that the
    /// <see cref="UpdaterService"/> can reach that thread, and owns the notification icon that tells
    /// of a downloaded new version and installs it when clicked.
    /// </summary>
    public class UpdaterServiceNotifyWindow : Form
    {
        /// <summary>
        /// Shows the popup for the downloaded package.
        /// </summary>
        /// <param name="file">The downloaded package.</param>
        public delegate void ShowPopupDelegate(string file);

        private readonly NotifyIcon notifyIcon = new NotifyIcon();
        private string file;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdaterServiceNotifyWindow"/> class.
        /// </summary>
        public UpdaterServiceNotifyWindow()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(-32000, -32000);
            this.Size = new Size(1, 1);
            this.notifyIcon.Icon = Resources.SiteMapIcon;
            this.notifyIcon.BalloonTipClicked += this.OnInstall;
            this.notifyIcon.Click += this.OnInstall;
        }

        /// <summary>
        /// Tells the user that the package is ready to install.
        /// </summary>
        /// <param name="file">The downloaded package.</param>
        public void ShowPopup(string file)
        {
            this.file = file;
            Version available = MsiUtils.GetFileMsiVersion(file);
            Version running = MsiUtils.GetMsiVersion("{D58E2A96-BE2E-4441-A772-92F5DB80BFE1}", "CalvaRio");
            this.notifyIcon.Text = string.Format("{0}: {1}, {2}: {3}", Resources.AvailableVersion, available, Resources.YourVersion, running);
            this.notifyIcon.BalloonTipTitle = string.Format(Resources.NotifyIconNewVersionAvailable, Application.ProductName, available, running);
            this.notifyIcon.BalloonTipText = string.Format(Resources.NotifyIconClickToInstall, available);
            this.notifyIcon.Visible = true;
            this.notifyIcon.ShowBalloonTip(30000);
        }

        private void OnInstall(object sender, EventArgs e)
        {
            try
            {
                Process.Start(this.file);
                this.notifyIcon.Visible = false;
            }
            catch (Exception ex)
            {
                ServiceManager.Trace.Trace(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.notifyIcon.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
