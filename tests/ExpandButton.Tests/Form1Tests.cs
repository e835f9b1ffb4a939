using System.Drawing;
using System.Linq;
using IntegralUI_WinForms_Samples;
using Xunit;
using SplitContainer = LidorSystems.IntegralUI.Containers.SplitContainer;

namespace ExpandButton.Tests
{
    public class Form1Tests
    {
        // Panel1 at start, inside the padding of 3; Form1 scales to the machine's font, so sizes come from the container
        static Rectangle Panel1Bounds(SplitContainer split)
        {
            return new Rectangle(3, 3, split.Width - 6, 160);
        }

        static SplitContainer Split(Form1 form)
        {
            return form.Controls.OfType<SplitContainer>().Single();
        }

        [Fact]
        public void StartsWithResourcesAndPanelsAroundTheButtonStrip()
        {
            using (Form1 form = new Form1())
            {
                SplitContainer split = Split(form);
                Assert.Equal(4, split.ButtonImageList.Images.Count);
                Assert.Equal(Panel1Bounds(split), split.Panel1.Bounds);
                Assert.Equal(new Rectangle(3, 189, split.Width - 6, split.Height - 192), split.Panel2.Bounds);
                Assert.Equal(new[] { 104, 84, 64, 44, 24 }, split.TabStripButtons.Select(b => split.Width - b.Bounds.X));
                Assert.All(split.TabStripButtons, b => Assert.Equal(new Rectangle(b.Bounds.X, 167, 18, 18), b.Bounds));
            }
        }
    }
}
