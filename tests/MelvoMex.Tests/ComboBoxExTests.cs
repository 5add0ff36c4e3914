/*
 * Checks how ComboBoxEx draws an item. A subclass renders one item into a bitmap through the
 * protected OnDrawItem, and HasDark then looks for dark text pixels within a band of columns.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MelvoMex.Tests
{
    public class ComboBoxExTests
    {
        /// <summary>
        /// The text is black on a white back, so text shows as dark pixels and the background as
        /// light ones.
        /// </summary>
        class DrawingComboBoxEx : UIComponent.ComboBoxEx
        {
            public Bitmap Draw(int index)
            {
                Bitmap bitmap = new Bitmap(120, 20);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 12))
                    OnDrawItem(new DrawItemEventArgs(graphics, font, new Rectangle(0, 0, 120, 20), index,
                                                     DrawItemState.None, Color.Black, Color.White));
                return bitmap;
            }
        }

        /// <summary>
        /// Scans columns fromX up to but not including toX. A new Bitmap starts transparent black,
        /// which counts as dark, so these checks rely on the drawing filling the background.
        /// </summary>
        static bool HasDark(Bitmap bitmap, int fromX, int toX)
        {
            for (int x = fromX; x < toX; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
                        return true;
            return false;
        }

        [Fact]
        public void ItemImageIsDrawnAtTheLeftAndItsTextBesideIt()
        {
            using (var combo = new DrawingComboBoxEx())
            using (var images = new ImageList { ImageSize = new Size(16, 16) })
            using (var red = new Bitmap(16, 16))
            {
                using (Graphics graphics = Graphics.FromImage(red))
                    graphics.Clear(Color.Red);
                images.Images.Add(red);
                combo.ImageList = images;
                combo.Items.Add(new UIComponent.ComboBoxExItem("WWW", 0));

                Bitmap drawn = combo.Draw(0);
                // The red image fills columns 0 to 15, so the text must start at column 16 or
                // later.
                Assert.Equal(Color.Red.ToArgb(), drawn.GetPixel(8, 8).ToArgb());
                Assert.False(HasDark(drawn, 0, 16));
                Assert.True(HasDark(drawn, 16, 120));
            }
        }

        [Fact]
        public void ItemWithImageIndexButNoImageListStillDrawsItsText()
        {
            using (var combo = new DrawingComboBoxEx())
            {
                combo.Items.Add(new UIComponent.ComboBoxExItem("WWW", 2));

                Bitmap drawn = combo.Draw(0);
                // With no ImageList, the text is expected to reach into the first 16 columns.
                Assert.True(HasDark(drawn, 0, 16));
            }
        }
    }
}
