// Stand-in for the commercial Infragistics UltraTabbedMdiManager, which no package registry serves.
// It shows an MDI parent's children as tabs, which is only their look: this plain stand-in keeps the
// settings frmMain's designer code makes and leaves the children as ordinary MDI windows.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonVisibility
    {
        Default,
        Always
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle
    {
        Default,
        Office2003
    }

    public class MdiTabSettings
    {
        public DefaultableBoolean AllowClose { get; set; }

        public UltraWinTabs.TabCloseButtonVisibility CloseButtonVisibility { get; set; }
    }

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly MdiTabSettings tabSettings = new MdiTabSettings();

        public UltraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        public Form MdiParent { get; set; }

        public MdiTabSettings TabSettings
        {
            get { return tabSettings; }
        }

        public ViewStyle ViewStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
