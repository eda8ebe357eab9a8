// Stand-in for DevExpress.LookAndFeel: the application-wide skin, held by name.
using System;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>
    /// The look and feel every control takes unless it has its own. WinForms has no skins: the
    /// stand-in keeps the skin name, raises StyleChanged and repaints the open forms.
    /// </summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; private set; } = "DevExpress Style";

        public string ActiveSkinName { get { return SkinName; } }

        public LookAndFeelStyle Style { get; private set; } = LookAndFeelStyle.Skin;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            if (string.IsNullOrEmpty(skinName) || skinName == SkinName && Style == LookAndFeelStyle.Skin) return;
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
            StyleChanged?.Invoke(this, EventArgs.Empty);
            foreach (Form form in Application.OpenForms) form.Invalidate(true);
        }
    }
}
