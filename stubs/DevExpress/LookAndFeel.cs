// Stand-in for DevExpress.LookAndFeel: the application-wide skin, held by name.

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The look and feel every control takes unless it has its own. WinForms has no skins: the
    /// stand-in keeps the skin name.
    /// </summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; private set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            if (!string.IsNullOrEmpty(skinName)) SkinName = skinName;
        }
    }
}
