// Stand-in for the DSkin UI library, which can't be had here: each control is the nearest plain
// Windows Forms control, with only the members that the updater uses; styling properties that
// Windows Forms has no counterpart for are just stored (a button's BaseColor is its BackColor).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiBaseControl
    {
        public bool AutoSize { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
    }

    public class BackgroundRender
    {
        public Color BorderColor { get; set; }
        public int Radius { get; set; }
        public bool RenderBorders { get; set; }
    }
}

namespace DSkin.Forms
{
    public class SystemButton
    {
        public Color HoverBackColor { get; set; }
        public Color NormalColor { get; set; }
        public Color PressBackColor { get; set; }
    }

    public class Skin_VS_Light : Form
    {
        private readonly List<DirectUI.DuiBaseControl> duiControls = new List<DirectUI.DuiBaseControl>();
        private readonly SystemButton closeBox = new SystemButton();
        private readonly SystemButton maxBox = new SystemButton();
        private readonly SystemButton minBox = new SystemButton();
        private readonly SystemButton normalBox = new SystemButton();
        public bool CanResize { get; set; }
        public Color[] CaptionBackColors { get; set; }
        public Color CaptionColor { get; set; }
        public int CaptionHeight { get; set; }
        public Point CaptionOffset { get; set; }
        public TextRenderingHint CaptionTextRender { get; set; }
        public bool DoubleClickMaximized { get; set; }
        public Rectangle IconRectangle { get; set; }
        public Point SystemButtonsOffset { get; set; }
        public SystemButton CloseBox { get { return closeBox; } }
        public SystemButton MaxBox { get { return maxBox; } }
        public SystemButton MinBox { get { return minBox; } }
        public SystemButton NormalBox { get { return normalBox; } }
        public List<DirectUI.DuiBaseControl> DUIControls { get { return duiControls; } }
    }
}

namespace DSkin.Controls
{
    public class DSkinButton : Button
    {
        public bool AdaptImage { get; set; }
        public Color BaseColor { get { return this.BackColor; } set { this.BackColor = value; } }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public Color HoverColor { get; set; }
        public Image HoverImage { get; set; }
        public bool IsPureColor { get; set; }
        public Image NormalImage { get; set; }
        public Color PressColor { get; set; }
        public Image PressedImage { get; set; }
        public int Radius { get; set; }
        public bool ShowButtonBorder { get; set; }
        public int TextPadding { get; set; }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }
        public Color BorderColor { get; set; }
        public Color FocusedBorderColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public Color WaterColor { get; set; }
        public Font WaterFont { get; set; }
        public string WaterText { get; set; }
        public Point WaterTextOffset { get; set; }
    }

    public class DSkinBaseControl : Control
    {
        private readonly DirectUI.BackgroundRender duiBackgroundRender = new DirectUI.BackgroundRender();
        public DirectUI.BackgroundRender DuiBackgroundRender { get { return duiBackgroundRender; } }
    }

    public class DSkinLabel : Label
    {
        public DSkinLabel()
        {
            this.AutoSize = true;
        }
    }

    public class DSkinProgressBar : ProgressBar
    {
        private readonly DirectUI.BackgroundRender duiBackgroundRender = new DirectUI.BackgroundRender();
        public DSkinProgressBar()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        public DirectUI.BackgroundRender DuiBackgroundRender { get { return duiBackgroundRender; } }
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }
    }

    public class DSkinPictureBox : PictureBox
    {
        public Image[] Images { get; set; }
    }

    public class DSkinPanel : Panel
    {
        public Image RightBottom { get; set; }
    }
}
