// Stand-in for the commercial LidorSystems IntegralUI library: the split container,
// its command buttons and click event, with only the members the sample uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Controls;

namespace LidorSystems.IntegralUI
{
    public class ObjectClickEventArgs : EventArgs
    {
        public ObjectClickEventArgs(object obj) { Object = obj; }

        public object Object { get; }
    }

    public delegate void ObjectClickEventHandler(object sender, ObjectClickEventArgs e);
}

namespace LidorSystems.IntegralUI.Controls
{
    public enum CommandButtonType { Empty, Expand, Maximize }

    public class CommandButton
    {
        public Rectangle Bounds { get; set; }
        public CommandButtonType ButtonType { get; set; }
        public Size ContentSize { get; set; }
        public bool Selected { get; set; }
        public Size Size { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Key { get; set; }
        public string TagString { get; set; }
    }

    public class CommandButtonCollection : List<CommandButton>
    {
        public void AddRange(object[] buttons)
        {
            AddRange(buttons.Cast<CommandButton>());
        }
    }
}

namespace LidorSystems.IntegralUI.Containers.Style
{
    public class TabStripStyle
    {
        public Padding Padding { get; set; }
    }
}

namespace LidorSystems.IntegralUI.Containers
{
    public class SplitContainerPanel : Panel
    {
        public SplitContainerPanel() { BackColor = SystemColors.Window; }

        public RectangleF TextBounds { get; set; }
        public SizeF TextSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Text, Font, SystemBrushes.WindowText, TextBounds);
        }
    }

    public class SplitContainer : Control, ISupportInitialize
    {
        // thickness of the splitter strip that holds the buttons
        const int StripSize = 26;

        Orientation orientation = Orientation.Horizontal;
        int collapsed;
        Rectangle strip;

        public SplitContainer()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public event ObjectClickEventHandler TabStripButtonClicked;
        public event EventHandler OrientationChanged;

        public ImageList ButtonImageList { get; set; }
        public SplitContainerPanel Panel1 { get; } = new SplitContainerPanel();
        public SplitContainerPanel Panel2 { get; } = new SplitContainerPanel();
        public SplitContainerPanel SelectedPage { get; set; }
        public int SplitterDistance { get; set; }
        public CommandButtonCollection TabStripButtons { get; } = new CommandButtonCollection();
        public Style.TabStripStyle TabStripStyle { get; set; } = new Style.TabStripStyle();

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                if (orientation == value)
                    return;
                orientation = value;
                Arrange();
                OrientationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // at most one panel is collapsed: 1 or 2, or 0 for none
        public bool Panel1Collapsed
        {
            get { return collapsed == 1; }
            set { Collapse(1, value); }
        }

        public bool Panel2Collapsed
        {
            get { return collapsed == 2; }
            set { Collapse(2, value); }
        }

        void Collapse(int panel, bool value)
        {
            if (value)
                collapsed = panel;
            else if (collapsed == panel)
                collapsed = 0;
            Arrange();
        }

        public void BeginInit() { }

        public void EndInit() { Arrange(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        // Lays the panels, the strip and its buttons out as if horizontal;
        // in vertical orientation every rectangle is turned over its diagonal.
        void Arrange()
        {
            bool vertical = orientation == Orientation.Vertical;
            Func<Rectangle, Rectangle> turn = r => vertical ? new Rectangle(r.Y, r.X, r.Height, r.Width) : r;
            Padding padding = TabStripStyle.Padding;
            Rectangle area = turn(new Rectangle(padding.Left, padding.Top, Width - padding.Horizontal, Height - padding.Vertical));
            // the designer's numbers put the strip one pixel before SplitterDistance
            int at = collapsed == 1 ? 0 : collapsed == 2 ? area.Height - StripSize : SplitterDistance - 1;

            Panel1.Bounds = turn(new Rectangle(area.X, area.Y, area.Width, at));
            strip = turn(new Rectangle(area.X, area.Y + at, area.Width, StripSize));
            Panel2.Bounds = turn(new Rectangle(area.X, area.Y + at + StripSize, area.Width, area.Height - at - StripSize));
            Panel1.Visible = collapsed != 1;
            Panel2.Visible = collapsed != 2;

            int x = area.Right - 3;
            for (int i = TabStripButtons.Count - 1; i >= 0; i--)
            {
                Size size = turn(new Rectangle(Point.Empty, TabStripButtons[i].Size)).Size;
                x -= size.Width;
                TabStripButtons[i].Bounds = turn(new Rectangle(x, area.Y + at + (StripSize - size.Height) / 2, size.Width, size.Height));
                x -= 2;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            CommandButton button = TabStripButtons.Find(b => b.Bounds.Contains(e.Location));
            if (button == null)
                return;

            if (button.ButtonType == CommandButtonType.Expand)
            {
                collapsed = collapsed == 0 ? 2 : 0;
                Arrange();
            }
            else if (button.ButtonType == CommandButtonType.Maximize)
                Orientation = orientation == Orientation.Horizontal ? Orientation.Vertical : Orientation.Horizontal;

            TabStripButtonClicked?.Invoke(this, new ObjectClickEventArgs(button));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.FillRectangle(SystemBrushes.ControlDark, strip);
            foreach (CommandButton button in TabStripButtons)
            {
                Rectangle bounds = button.Bounds;
                Rectangle content = new Rectangle(bounds.X + (bounds.Width - button.ContentSize.Width) / 2,
                    bounds.Y + (bounds.Height - button.ContentSize.Height) / 2, button.ContentSize.Width, button.ContentSize.Height);
                g.FillRectangle(button.Selected ? SystemBrushes.Highlight : SystemBrushes.Control, bounds);
                g.DrawRectangle(SystemPens.ControlDarkDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                if (button.ImageIndex >= 0 && ButtonImageList != null)
                    g.DrawImage(ButtonImageList.Images[button.ImageIndex], content);

                content.Inflate(-3, -3);
                if (button.ButtonType == CommandButtonType.Expand)
                    g.FillPolygon(SystemBrushes.ControlText, new[] { content.Location,
                        new Point(content.Right, content.Top), new Point(content.Left + content.Width / 2, content.Bottom) });
                else if (button.ButtonType == CommandButtonType.Maximize)
                    g.DrawRectangle(SystemPens.ControlText, content);
            }
        }
    }
}
