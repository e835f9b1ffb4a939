/*
 * Drives Form1 through the stub split container and label. Each test builds a fresh form, finds
 * its single SplitContainer or Label, and clicks strip buttons by calling the protected OnMouseUp
 * directly. It then checks collapse state, orientation, image indexes and the bounds that Arrange
 * computes. Clicks aim at a button's current Bounds, so each click depends on the layout left by
 * the one before it. Expected rectangles are traced from Arrange with padding 3, a strip 26 thick
 * and 18-pixel buttons centred in it.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IntegralUI_WinForms_Samples;
using Xunit;
using Label = LidorSystems.IntegralUI.Controls.Label;
using SplitContainer = LidorSystems.IntegralUI.Containers.SplitContainer;

namespace ExpandButton.Tests
{
    public class Form1Tests
    {
        // Panel1 at start, inside the padding of 3; Form1 scales to the machine's font, so sizes come from the container
        static Rectangle Panel1Bounds(SplitContainer split)
        {
            // The height of 160 is SplitterDistance - 1, where Arrange places the strip; x and y
            // of 3 are the padding, and the width loses 3 on each side.
            return new Rectangle(3, 3, split.Width - 6, 160);
        }

        static SplitContainer Split(Form1 form)
        {
            // Single throws unless the form holds exactly one SplitContainer directly in its
            // Controls.
            return form.Controls.OfType<SplitContainer>().Single();
        }

        // clicks the way the mouse does: a button release at the point
        static void Click(SplitContainer split, Point point)
        {
            // OnMouseUp is protected, so it is reached by reflection through Control; the call
            // still dispatches to SplitContainer's override, which hit-tests TabStripButtons and
            // raises TabStripButtonClicked.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(split, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
        }

        static void Click(SplitContainer split, int button)
        {
            // The 9,9 offset lands in the middle of an 18 by 18 button; bounds are read at click
            // time, so they follow any collapse or turn made before.
            Click(split, split.TabStripButtons[button].Bounds.Location + new Size(9, 9));
        }

        [Fact]
        public void StartsWithResourcesAndPanelsAroundTheButtonStrip()
        {
            using (Form1 form = new Form1())
            {
                SplitContainer split = Split(form);
                Assert.Equal(4, split.ButtonImageList.Images.Count);
                Assert.Equal(Panel1Bounds(split), split.Panel1.Bounds);
                // The strip sits at y 163 for 26 pixels, so Panel2 starts at 189, and its height
                // is Height minus 6 padding, 160 and 26, that is Height - 192.
                Assert.Equal(new Rectangle(3, 189, split.Width - 6, split.Height - 192), split.Panel2.Bounds);
                // Buttons are laid right to left from Width - 6: the last ends up at Width - 24,
                // and each earlier one sits 20 further left (18 wide plus a 2-pixel gap), so index
                // 0 is at Width - 104.
                Assert.Equal(new[] { 104, 84, 64, 44, 24 }, split.TabStripButtons.Select(b => split.Width - b.Bounds.X));
                // 167 = 3 padding + 160 + (26 - 18) / 2, which centres each button in the strip.
                Assert.All(split.TabStripButtons, b => Assert.Equal(new Rectangle(b.Bounds.X, 167, 18, 18), b.Bounds));
            }
        }

        [Fact]
        public void CustomButtonsCollapseOnePanelEachAndOtherClicksChangeNothing()
        {
            using (Form1 form = new Form1())
            {
                SplitContainer split = Split(form);
                Click(split, 0);
                // This point lies in the strip to the left of every button, so the Find in
                // OnMouseUp returns null and nothing changes.
                Click(split, new Point(10, 170));
                Assert.False(split.Panel1Collapsed || split.Panel2Collapsed);
                Assert.Equal(Panel1Bounds(split), split.Panel1.Bounds);

                Click(split, 3);
                Assert.True(split.Panel1Collapsed);
                // With Panel1 collapsed the strip starts at offset 0, so Panel2 starts at 3 + 26 =
                // 29, and buttons sit at 3 + (26 - 18) / 2 = 7.
                Assert.Equal(new Rectangle(3, 29, split.Width - 6, split.Height - 32), split.Panel2.Bounds);
                Assert.Equal(7, split.TabStripButtons[4].Bounds.Y);

                Click(split, 4);
                Assert.True(split.Panel2Collapsed);
                // Collapse replaces the single collapsed index, so collapsing Panel2 also clears
                // Panel1's collapse.
                Assert.False(split.Panel1Collapsed);
                Assert.Equal(new Rectangle(3, 3, split.Width - 6, split.Height - 32), split.Panel1.Bounds);
                // A collapsed Panel2 puts the strip at area height - 26 = Height - 32, so buttons
                // sit at 3 + Height - 32 + 4 = Height - 25.
                Assert.Equal(split.Height - 25, split.TabStripButtons[4].Bounds.Y);
            }
        }

        [Fact]
        public void MaximizeTurnsTheOrientationAndTheCustomButtonImages()
        {
            using (Form1 form = new Form1())
            {
                SplitContainer split = Split(form);
                Click(split, 2);
                Assert.Equal(Orientation.Vertical, split.Orientation);
                // The test expects Form1 to switch the images of buttons 3 and 4 whenever the
                // orientation changes, and to switch them back on the second click.
                Assert.Equal(new[] { 2, 3 }, new[] { split.TabStripButtons[3].ImageIndex, split.TabStripButtons[4].ImageIndex });
                // Vertical layout turns each horizontal rectangle over its diagonal: Panel1's
                // height of 160 becomes its width, the strip moves to x 163, and button y 167
                // becomes x 167, with the row running up from Height - 24.
                Assert.Equal(new Rectangle(3, 3, 160, split.Height - 6), split.Panel1.Bounds);
                Assert.Equal(new Rectangle(189, 3, split.Width - 192, split.Height - 6), split.Panel2.Bounds);
                Assert.Equal(new Rectangle(167, split.Height - 24, 18, 18), split.TabStripButtons[4].Bounds);

                Click(split, 2);
                Assert.Equal(Orientation.Horizontal, split.Orientation);
                Assert.Equal(new[] { 0, 1 }, new[] { split.TabStripButtons[3].ImageIndex, split.TabStripButtons[4].ImageIndex });
                Assert.Equal(Panel1Bounds(split), split.Panel1.Bounds);
            }
        }

        [Fact]
        public void ExpandCollapsesAndRestoresPanel2AndRestoresAfterExpandUp()
        {
            using (Form1 form = new Form1())
            {
                SplitContainer split = Split(form);
                Click(split, 1);
                Assert.True(split.Panel2Collapsed);
                Click(split, 1);
                Assert.False(split.Panel2Collapsed);
                Assert.Equal(Panel1Bounds(split), split.Panel1.Bounds);

                Click(split, 3);
                // The expand button only toggles between no collapse and Panel2 collapsed, so
                // after Panel1 was collapsed it clears the collapse rather than collapsing Panel2.
                Click(split, 1);
                Assert.False(split.Panel1Collapsed || split.Panel2Collapsed);
                Assert.Equal(Panel1Bounds(split), split.Panel1.Bounds);
            }
        }

        [Fact]
        public void LabelDrawsTheThreeParagraphsOnTheFadedBackground()
        {
            using (Form1 form = new Form1())
            {
                Label label = form.Controls.OfType<Label>().Single();
                Bitmap bitmap = new Bitmap(label.Width, label.Height);
                label.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));

                // The vertical gradient starts exactly at the top colour, while the row just above
                // the bottom only nears the fade colour, hence the 3-step tolerance on blue.
                Assert.Equal(Color.LightYellow.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
                Assert.InRange(bitmap.GetPixel(1, label.Height - 2).B, Color.Ivory.B - 3, Color.Ivory.B);

                // count the blocks of rows with dark text, split by gaps of an empty line or more
                int blocks = 0, gap = 100;
                for (int y = 0; y < bitmap.Height; y++)
                {
                    bool dark = Enumerable.Range(0, bitmap.Width).Any(x => bitmap.GetPixel(x, y).GetBrightness() < 0.3f);
                    if (dark && gap >= 10)
                        blocks++;
                    gap = dark ? 0 : gap + 1;
                }
                Assert.Equal(3, blocks);
            }
        }
    }
}
