// SmartTabsControls: PageTab, one page of a TabsPanels: a panel holding the page's controls,
// with the texts, fonts and colours its tab shows in the tab strip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartTabsControls
{
    [ToolboxItem(false)]
    public class PageTab : Panel
    {
        private Padding FContainerMargin = new Padding(0);
        private Color FTabColor = Color.LightSteelBlue;
        private string FTabText = "";
        private string FTabText2 = "";
        private Color FTabTextColor = Color.Black;
        private Font FTabTextFont = new Font("Arial", 10F);
        private Color FTabText2Color = Color.Black;
        private Font FTabText2Font = new Font("Arial", 10F);
        private bool FTabVisible = true;

        //----------------------------------------------------------------------------------------
        public PageTab()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        //----------------------------------------------------------------------------------------
        public PageTab(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        /// <summary>Space left between the page area of the TabsPanels and this page.</summary>
        public Padding ContainerMargin { get { return FContainerMargin; } set { FContainerMargin = value; Owner?.PerformLayout(); } }
        public Color TabColor { get { return FTabColor; } set { FTabColor = value; Owner?.Invalidate(); } }
        public string TabText { get { return FTabText; } set { FTabText = value ?? ""; Owner?.Invalidate(); } }
        public string TabText2 { get { return FTabText2; } set { FTabText2 = value ?? ""; Owner?.Invalidate(); } }
        public Color TabTextColor { get { return FTabTextColor; } set { FTabTextColor = value; Owner?.Invalidate(); } }
        public Font TabTextFont { get { return FTabTextFont; } set { FTabTextFont = value; Owner?.Invalidate(); } }
        public Color TabText2Color { get { return FTabText2Color; } set { FTabText2Color = value; Owner?.Invalidate(); } }
        public Font TabText2Font { get { return FTabText2Font; } set { FTabText2Font = value; Owner?.Invalidate(); } }
        /// <summary>A page whose tab is hidden can't be chosen; if it was shown, the TabsPanels moves to another.</summary>
        public bool TabVisible { get { return FTabVisible; } set { FTabVisible = value; Owner?.TabVisibilityChanged(); } }
        #endregion

        //----------------------------------------------------------------------------------------
        private TabsPanels Owner { get { return Parent as TabsPanels; } }
    }
}
