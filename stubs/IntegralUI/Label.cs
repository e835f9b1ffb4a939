// Stand-in for the commercial LidorSystems IntegralUI library: the label that draws
// formatted text, and its styles, with only the members the sample uses.
using System.ComponentModel;
using System.Drawing;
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
    }
}
