// Stand-in for the MetroFramework control library, which no registry here serves. Each type is
// the Windows Forms control it looks like, with only the members the program calls.
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;

namespace MetroFramework
{
    /// <summary>
    /// A style is a colour name: "Lime" and "Green" each give a colour, any other name the
    /// default one.
    /// </summary>
    public static class MetroColors
    {
        public static Color Get(string style)
        {
            switch (style)
            {
                case "Lime":
                    return Color.FromArgb(142, 188, 0);
                case "Green":
                    return Color.FromArgb(0, 177, 89);
                default:
                    return Color.FromArgb(0, 174, 219);
            }
        }
    }
}

namespace MetroFramework.Drawing
{
    public enum MetroFontSize { Small, Medium, Tall }

    public enum MetroFontWeight { Light, Regular, Bold }

    public static class MetroFonts
    {
        public static Font Get(MetroFontSize size, MetroFontWeight weight)
        {
            float points = size == MetroFontSize.Tall ? 18f : size == MetroFontSize.Medium ? 14f : 10f;
            return new Font(FontFamily.GenericSansSerif, points, weight == MetroFontWeight.Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }
}

namespace MetroFramework.Forms
{
    /// <summary>
    /// The library's MetroForm draws its own borderless frame and title bar. This stub keeps the
    /// standard Windows frame, so Resizable false gives a fixed single border.
    /// </summary>
    public class MetroForm : Form
    {
        private string style;

        public string Style
        {
            get { return style; }
            set { style = value; BackColor = Color.White; }
        }

        /// <summary>
        /// False: the border can't be dragged.
        /// </summary>
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroTile : Button
    {
        private string style;
        private MetroFontSize fontSize = MetroFontSize.Medium;
        private MetroFontWeight fontWeight = MetroFontWeight.Light;
        private Image tileImage;
        private bool useTileImage;

        public MetroTile()
        {
            ForeColor = Color.White;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.BottomLeft;
            Style = null;
        }

        public string Style
        {
            get { return style; }
            set { style = value; BackColor = MetroColors.Get(value); }
        }

        public MetroFontSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Get(fontSize, fontWeight); }
        }

        public MetroFontWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; Font = MetroFonts.Get(fontSize, fontWeight); }
        }

        public Image TileImage
        {
            get { return tileImage; }
            set { tileImage = value; Image = useTileImage ? value : null; }
        }

        public ContentAlignment TileImageAlign
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        /// <summary>
        /// The tile shows its image only while this is set.
        /// </summary>
        public bool UseTileImage
        {
            get { return useTileImage; }
            set { useTileImage = value; Image = value ? tileImage : null; }
        }
    }

    public class MetroLabel : Label
    {
        private string style;
        private bool useStyleColors;
        private MetroFontWeight fontWeight = MetroFontWeight.Light;

        public MetroFontWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; Font = MetroFonts.Get(MetroFontSize.Medium, value); }
        }

        public string Style
        {
            get { return style; }
            set { style = value; UseStyleColors = useStyleColors; }
        }

        /// <summary>
        /// The text takes the style colour while this is set.
        /// </summary>
        public bool UseStyleColors
        {
            get { return useStyleColors; }
            set { useStyleColors = value; ForeColor = value ? MetroColors.Get(style) : SystemColors.ControlText; }
        }
    }

    public class MetroButton : Button
    {
        private string style;
        private bool highlight;

        public string Style
        {
            get { return style; }
            set { style = value; Highlight = highlight; }
        }

        /// <summary>
        /// A highlighted button is marked in its style colour.
        /// </summary>
        public bool Highlight
        {
            get { return highlight; }
            set { highlight = value; BackColor = value ? MetroColors.Get(style) : SystemColors.Control; }
        }
    }

    public class MetroProgressBar : ProgressBar
    {
        private string style;

        public new string Style
        {
            get { return style; }
            set { style = value; ForeColor = MetroColors.Get(value); }
        }
    }

    /// <summary>
    /// Draws Value of Maximum as an arc in the style colour.
    /// </summary>
    public class MetroProgressSpinner : Control
    {
        private int maximum = 100;
        private int value;
        private string style;

        public MetroProgressSpinner()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public string Style
        {
            get { return style; }
            set { style = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (maximum <= 0)
            {
                return;
            }
            using (Pen pen = new Pen(MetroColors.Get(style), 8f))
            {
                Rectangle bounds = new Rectangle(8, 8, Width - 16, Height - 16);
                e.Graphics.DrawArc(pen, bounds, -90f, 360f * value / maximum);
            }
        }
    }

    public class MetroTabControl : TabControl
    {
        private string style;
        private MetroFontWeight fontWeight = MetroFontWeight.Light;

        public MetroFontWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; Font = MetroFonts.Get(MetroFontSize.Medium, value); }
        }

        public string Style
        {
            get { return style; }
            set { style = value; ForeColor = MetroColors.Get(value); }
        }
    }

    public class MetroTabPage : TabPage
    {
        private string style;

        public string Style
        {
            get { return style; }
            set { style = value; ForeColor = MetroColors.Get(value); }
        }

        /// <summary>
        /// Whether the page's scroll bars take the style colour; the stand-in only keeps it.
        /// </summary>
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }
    }
}
