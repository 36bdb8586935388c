/*
 * Tests Canvas against a small JPEG that is written to a temporary file for each test and deleted
 * afterwards. Laden fixes the target at 25.4 ppi, so every millimetre value equals a pixel count,
 * and expected widths and offsets become plain sums. Expected colours are read back from the saved
 * JPEG rather than assumed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace JPG_TO_Canvas.Tests
{
    public class CanvasTests : IDisposable
    {
        // 40 x 24 px at 300 ppi: white left half, black right half, so the edges have known colours.
        private readonly string quelle = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own file under a fresh
        /// Guid name.
        /// </summary>
        public CanvasTests()
        {
            using (var bild = new Bitmap(40, 24))
            using (var g = Graphics.FromImage(bild))
            {
                g.Clear(Color.White);
                // Columns 0 to 19 are white and 20 to 39 black; JPEG compression may alter pixels
                // near that edge, which is why the assertions compare against pixels read back
                // from the file.
                g.FillRectangle(Brushes.Black, 20, 0, 20, 24);
                bild.Save(quelle, ImageFormat.Jpeg);
            }
            // libgdiplus writes no resolution into the JFIF header: set 300 dots per inch there.
            byte[] daten = File.ReadAllBytes(quelle);
            Array.Copy(new byte[] { 1, 1, 44, 1, 44 }, 0, daten, 13, 5);
            File.WriteAllBytes(quelle, daten);
        }

        public void Dispose()
        {
            // Collecting and waiting for finalizers runs them for objects the tests never dispose,
            // such as each Canvas, before the file is deleted.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(quelle);
        }

        // As Hauptfenster does: load, border 30 mm and cut lines 55 mm, then the target ppi.
        // 25.4 ppi makes one pixel per millimetre.
        private Canvas Laden(float rahmen = 30, float schnittlinien = 55)
        {
            var canvas = new Canvas(quelle);
            canvas.ZielRahmenDimension = rahmen;
            canvas.ZielSchnittLinien = schnittlinien;
            // At 25.4 ppi a 55 mm margin is 55 pixels, so the default Laden gives 40 + 2 * 55 =
            // 150 pixels of width.
            canvas.ZielVertPPI = 25.4f;
            return canvas;
        }

        [Fact]
        public void LoadReadsSizeAndResolutionOfTheSource()
        {
            var canvas = new Canvas(quelle);
            Assert.Equal(24, canvas.ZielHeight);
            Assert.Equal(40, canvas.ZielWidth);
            // Each dimension is pixels / ppi * 25.4 mm, for instance 40 / 300 * 25.4 ≈ 3.387 mm of
            // width.
            Assert.Equal(300f, canvas.ZielVertPPI, 1);
            Assert.Equal(24 / 300f * 25.4f, canvas.ZielVertDimension, 3);
            Assert.Equal(40 / 300f * 25.4f, canvas.ZielHorDimension, 3);
        }

        [Fact]
        public void TargetSizeKeepsPixelsSquareAndRecomputesTheRest()
        {
            var canvas = Laden();
            // Doubling the horizontal ppi also sets the vertical one and halves both sizes: 40 px
            // / 50.8 * 25.4 = 20 mm, and 24 px gives 12 mm.
            canvas.ZielHorPPI = 50.8f;
            Assert.Equal(50.8f, canvas.ZielVertPPI, 3);
            Assert.Equal(20f, canvas.ZielHorDimension, 3);
            Assert.Equal(12f, canvas.ZielVertDimension, 3);
            // Setting a millimetre size derives the ppi instead: 40 px over 40 mm gives back 25.4
            // ppi.
            canvas.ZielHorDimension = 40;
            Assert.Equal(25.4f, canvas.ZielVertPPI, 3);
            Assert.Equal(24f, canvas.ZielVertDimension, 3);
            canvas.ZielVertDimension = 12;
            Assert.Equal(50.8f, canvas.ZielHorPPI, 3);
            Assert.Equal(20f, canvas.ZielHorDimension, 3);
            // The pixel size follows the ppi too: 55 mm at 50.8 ppi is 110 pixels per side, so 40
            // + 220 = 260.
            Assert.Equal(40 + 2 * 110, canvas.ZielWidth);
            Assert.Equal(24 + 2 * 110, canvas.ZielHeight);
            Assert.Equal(108, canvas.MinBetrachtungsabstand);
        }

        [Fact]
        public void LargerOfBorderAndCutLinesDecidesTheMargin()
        {
            var canvas = Laden();
            // Cut lines of 55 mm beat the 30 mm border, so each side gets 55 pixels; with cut
            // lines at zero the border's 30 pixels decide.
            Assert.Equal(40 + 2 * 55, canvas.ZielWidth);
            canvas.ZielSchnittLinien = 0;
            Assert.Equal(40 + 2 * 30, canvas.ZielWidth);
            Assert.Equal(24 + 2 * 30, canvas.ZielHeight);
        }

        [Fact]
        public void ConvertWritesTheCentredImageWithBorderAtTheTargetResolution()
        {
            var canvas = Laden();
            // A width set directly must not move the image away from the margin.
            canvas.ZielWidth = 500;
            string ziel = Path.ChangeExtension(quelle, ".bmp");
            using (var neu = canvas.RahmenHinzufuegen())
            {
                // libgdiplus writes 96 ppi into every BMP, so the resolution is read before saving.
                Assert.Equal(25.4f, neu.HorizontalResolution, 3);
                Assert.Equal(25.4f, neu.VerticalResolution, 3);
                neu.Save(ziel, ImageFormat.Bmp);
            }
            using (var quellbild = new Bitmap(quelle))
            using (var bild = new Bitmap(ziel))
            {
                // 150 = 40 + 2 * 55 and 134 = 24 + 2 * 55, despite the 500 assigned to ZielWidth
                // above.
                Assert.Equal(150, bild.Width);
                Assert.Equal(134, bild.Height);
                // Source pixels keep their positions shifted by the 55 pixel margin, near the top
                // left and at the bottom right.
                Assert.Equal(quellbild.GetPixel(5, 5), bild.GetPixel(55 + 5, 55 + 5));
                Assert.Equal(quellbild.GetPixel(39, 23), bild.GetPixel(55 + 39, 55 + 23));
            }
            File.Delete(ziel);
        }

        [Fact]
        public void EdgePixelsAreExtendedIntoTheBorder()
        {
            var canvas = Laden(30, 0);
            using (var quellbild = new Bitmap(quelle))
            using (var bild = canvas.RahmenHinzufuegen())
            {
                // The output is 100 by 84; border pixels above or below the image repeat the
                // nearest source row, and those beside it the nearest column.
                Assert.Equal(quellbild.GetPixel(5, 0), bild.GetPixel(30 + 5, 0));
                Assert.Equal(quellbild.GetPixel(35, 23), bild.GetPixel(30 + 35, 83));
                Assert.Equal(quellbild.GetPixel(0, 10), bild.GetPixel(0, 30 + 10));
                Assert.Equal(quellbild.GetPixel(39, 10), bild.GetPixel(99, 30 + 10));
                Assert.Equal(quellbild.GetPixel(0, 0), bild.GetPixel(0, 0));
            }
        }

        [Fact]
        public void BlurLevelAveragesNextToTheImage()
        {
            var canvas = Laden(30, 0);
            canvas.ZielRahmenVerwischen = Canvas.verwischStufe.mittel;
            using (var quellbild = new Bitmap(quelle))
            using (var bild = canvas.RahmenHinzufuegen())
            {
                int r = 0, g = 0, b = 0;
                for (int x = 18; x <= 22; x++)
                {
                    Color c = quellbild.GetPixel(x, 0);
                    r += c.R; g += c.G; b += c.B;
                }
                // Row 29 is the border row just above the image, and the expected colour is the
                // integer mean of source columns 18 to 22, centred on column 20.
                Assert.Equal(Color.FromArgb(r / 5, g / 5, b / 5), bild.GetPixel(30 + 20, 29));
                // Column 20 lies on the white-black edge, so the averaged pixel differs from a
                // plain copy.
                Assert.NotEqual(quellbild.GetPixel(20, 0), bild.GetPixel(30 + 20, 29));
            }
        }

        [Fact]
        public void CutLinesAppearOnlyWhenTheyExceedTheBorder()
        {
            // When the cut lines exceed the border, the sampled margin is white, with black lines
            // at column and row 55 along the image edges and black outer corners.
            using (var bild = Laden(30, 55).RahmenHinzufuegen())
            {
                Assert.Equal(Color.Black.ToArgb(), bild.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bild.GetPixel(149, 133).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bild.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bild.GetPixel(55, 10).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bild.GetPixel(10, 55).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bild.GetPixel(54, 10).ToArgb());
            }
            using (var quellbild = new Bitmap(quelle))
            using (var bild = Laden(55, 30).RahmenHinzufuegen())
            {
                // With the border larger, no lines appear: the corner area repeats the source
                // corner pixel and the band above the image repeats its top row.
                Assert.Equal(quellbild.GetPixel(0, 0), bild.GetPixel(0, 0));
                Assert.Equal(quellbild.GetPixel(0, 0), bild.GetPixel(10, 10));
                Assert.Equal(quellbild.GetPixel(5, 0), bild.GetPixel(55 + 5, 10));
            }
        }

        [Fact]
        public void ProgressReachesItsMaximum()
        {
            var canvas = Laden();
            var fortschritt = new List<ProgressEventArgs>();
            canvas.ProgressEvent += (sender, e) => fortschritt.Add(e);
            canvas.RahmenHinzufuegen().Dispose();
            // The first event reports zero, and the last reports ActualValue equal to MaxValue,
            // 120 for this setup.
            Assert.Equal(0, fortschritt[0].ActualValue);
            Assert.Equal(120, fortschritt[fortschritt.Count - 1].MaxValue);
            Assert.Equal(120, fortschritt[fortschritt.Count - 1].ActualValue);
        }

        [Fact]
        public void NonPositiveSizesAreRefusedButCutLinesMayBeZero()
        {
            var canvas = Laden();
            Assert.Throws<ArgumentOutOfRangeException>(() => canvas.ZielVertPPI = 0);
            Assert.Throws<ArgumentOutOfRangeException>(() => canvas.ZielHorPPI = -1);
            Assert.Throws<ArgumentOutOfRangeException>(() => canvas.ZielVertDimension = 0);
            Assert.Throws<ArgumentOutOfRangeException>(() => canvas.ZielHorDimension = 0);
            Assert.Throws<ArgumentOutOfRangeException>(() => canvas.ZielRahmenDimension = 0);
            Assert.Throws<ArgumentOutOfRangeException>(() => canvas.ZielSchnittLinien = -1);
            // Unlike the border, cut lines accept zero, which the tests above use to let the
            // border alone decide the margin.
            canvas.ZielSchnittLinien = 0;
            Assert.Equal(0f, canvas.ZielSchnittLinien);
        }

        [Fact]
        public void MissingFileIsRefused()
        {
            Assert.Throws<FileNotFoundException>(() => new Canvas(quelle + ".fehlt"));
        }
    }
}
