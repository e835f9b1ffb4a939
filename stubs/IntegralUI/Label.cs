// Stand-in for the commercial LidorSystems IntegralUI library: the label that draws
// formatted text, and its styles, with only the members the sample uses.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI.Style
{
    public class ControlColorStyle
    {
        public Color BackColor { get; set; }
        public Color BackFadeColor { get; set; }
    }

    public class ControlFormatStyle
    {
        public Padding Padding { get; set; }
    }
}

namespace LidorSystems.IntegralUI.Controls
{
    public class Label : Control, ISupportInitialize
    {
        string content;

        public Label()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Style.ControlColorStyle ColorStyle { get; set; } = new Style.ControlColorStyle();
        public Style.ControlFormatStyle FormatStyle { get; set; } = new Style.ControlFormatStyle();

        public string Content
        {
            get { return content; }
            set { content = value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        // Draws the markup that the sample writes: a div whose style gives
        // "font:Family,points,r", holding p paragraphs and br empty lines.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush back = new LinearGradientBrush(ClientRectangle, ColorStyle.BackColor, ColorStyle.BackFadeColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(back, ClientRectangle);
            if (content == null)
                return;

            Match style = Regex.Match(content, "font:([^,]+),([0-9.]+),r");
            Padding padding = FormatStyle.Padding;
            Rectangle area = new Rectangle(padding.Left, padding.Top, Width - padding.Horizontal, Height - padding.Vertical);
            using (Font font = new Font(style.Groups[1].Value, float.Parse(style.Groups[2].Value, CultureInfo.InvariantCulture)))
            {
                float y = area.Top;
                foreach (Match part in Regex.Matches(content, "<p>(.*?)</p>|<br>"))
                {
                    if (!part.Groups[1].Success)
                    {
                        y += font.GetHeight(e.Graphics);
                        continue;
                    }
                    RectangleF bounds = new RectangleF(area.Left, y, area.Width, area.Bottom - y);
                    e.Graphics.DrawString(part.Groups[1].Value, font, Brushes.Black, bounds);
                    y += e.Graphics.MeasureString(part.Groups[1].Value, font, area.Width).Height;
                }
            }
        }
    }
}
