// SmartTabsControls: TabProperties, one tab of a TabsCtrl: its name, up to three texts with their
// fonts and colours, an image, and whether it shows.
using System.ComponentModel;
using System.Drawing;

namespace SmartTabsControls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TabProperties
    {
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        /// <summary>The image is drawn in grey.</summary>
        public bool ImageGrey { get; set; } = false;
        /// <summary>Colour the image is tinted with (Transparent: none).</summary>
        public Color ImageMainColor { get; set; } = Color.Transparent;
        /// <summary>Transparency of the image, 0 (opaque) to 100 (invisible).</summary>
        public int ImageOpacity { get; set; } = 0;
        public Color TabColor { get; set; } = Color.LightSteelBlue;
        public string TabText { get; set; } = "";
        public Color TabTextColor { get; set; } = Color.Black;
        public Font TabTextFont { get; set; } = new Font("Arial", 10F);
        /// <summary>Where TabText goes in the tab when UseThisTabTextBound, instead of the control's bound.</summary>
        public Rectangle TabTextBound { get; set; } = new Rectangle(4, 4, 40, 30);
        public bool UseThisTabTextBound { get; set; } = false;
        public string TabText2 { get; set; } = "";
        public Color TabText2Color { get; set; } = Color.Black;
        public Font TabText2Font { get; set; } = new Font("Arial", 10F);
        public string TabText3 { get; set; } = "";
        public Color TabText3Color { get; set; } = Color.Black;
        public Font TabText3Font { get; set; } = new Font("Arial", 10F);

        //----------------------------------------------------------------------------------------
        public override string ToString() { return Name; }
    }
}
