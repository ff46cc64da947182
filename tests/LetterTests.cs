/*
 * Prints the letter through a PreviewPrintController instead of a printer, then checks the page
 * image and the header table and offsets left in Form1's fields. Print sets the direction and
 * group, reloads the voyage data through Readini, so a rewritten voyage file is picked up, and
 * applies the form's paper size.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace protest.Tests
{
    public class LetterTests : FormTestBase
    {
        /// <summary>
        /// What the print buttons do, with a PreviewPrintController in place of the dialogs.
        /// </summary>
        PreviewPageInfo[] Print(bool loading, int group)
        {
            Field<CheckBox>(loading ? "laden" : "lossen").Checked = true;
            Field<NumericUpDown>("numericUpDown1").Value = group;
            typeof(Form1).GetMethod("Readini", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            PrintDocument document = Field<PrintDocument>("printDocument1");
            document.DefaultPageSettings.PaperSize = Field<PaperSize>("paperSize");
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo();
        }

        [Fact]
        public void LetterIsOnePageWithTheTitleCentred()
        {
            Open();

            PreviewPageInfo[] pages = Print(false, 1);

            Assert.Single(pages);
            Bitmap page = (Bitmap)pages[0].Image;
            int left = page.Width, right = 0;
            // Rows 125 to 164 are scanned for dark pixels, those with brightness below 0.5, to
            // find the title's left and right edges.
            for (int y = 125; y < 165; y++)
                for (int x = 0; x < page.Width; x++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5)
                    {
                        left = Math.Min(left, x);
                        right = Math.Max(right, x);
                    }
            Assert.InRange(left, 100, 413);
            // The midpoint of the dark span must fall between 383 and 443, that is within 30 of
            // 413, while each edge stays at least 100 pixels from the sides.
            Assert.InRange((left + right) / 2, 383, 443);
            Assert.InRange(right, 413, page.Width - 100);
        }

        [Theory]
        [InlineData(false, 1, "Haven: Basel", "Installatie: Tanklager")]
        [InlineData(false, 2, "Haven: Mannheim", "Overslag naar: Maria Johanna van Velde")]
        [InlineData(true, 1, "Haven: Rotterdam", "Installatie: Vopak")]
        [InlineData(true, 2, "Haven: Antwerpen", "Overslag van: Rhenus Vlissingen")]
        public void HeaderRowsFollowDirectionTransferAndCalculation(bool loading, int group, string port, string partner)
        {
            Open();
            // Group 1's list has Exp.coeff. and group 2's does not; Kopline is expected to be
            // twice the count because the cargo titles sit in the odd rows of KOP column 0.
            string[] cargo = group == 1
                ? new[] { "Lading", "Berekening", "SG", "Exp.coeff.", "UN Nummer", "Gev.Klasse" }
                : new[] { "Lading", "Berekening", "SG", "UN Nummer", "Gev.Klasse" };

            Print(loading, group);

            string[,] kop = Field<string[,]>("KOP");
            Assert.Equal(cargo.Length * 2, Field<int>("Kopline"));
            for (int j = 0; j < cargo.Length; j++)
                Assert.Equal(cargo[j], kop[2 * j + 1, 0]);
            Assert.Equal("Datum", kop[0, 0]);
            // The even rows hold a label in column 0 and its value in column 1, which are joined
            // here into one line.
            Assert.Equal("Reisnr: V-12", kop[2, 0] + kop[2, 1]);
            Assert.Equal(port, kop[4, 0] + kop[4, 1]);
            Assert.Equal(partner, kop[6, 0] + kop[6, 1]);
        }

        [Fact]
        public void LongTransferNameShiftsColumnsOnlyWhenUnloading()
        {
            Open();

            Print(false, 2);
            // The expected shift is 7 per character beyond 10, so the 23-character transfer name
            // gives 91.
            Assert.Equal((23 - 10) * 7, Field<int>("NaamLn"));
            Print(true, 2);
            Assert.Equal(0, Field<int>("NaamLn"));
            Print(false, 1);
            Assert.Equal(0, Field<int>("NaamLn"));

            File.WriteAllText("C:\\Program Files\\NxT\\data\\cvoy.set", Voyage.Replace("Maria Johanna van Velde", new string('M', 60)));
            Print(false, 2);
            // A 60-character name would give 350, so the expected 280 shows the shift is capped.
            Assert.Equal(280, Field<int>("NaamLn"));
        }

        [Fact]
        public void NoGroupsStartsAtGroupOneAndPrintsTheLetter()
        {
            Open(Voyage.Replace("NGR=2", "NGR=0"));

            // With NGR=0, GroepNr is expected to stay 0, and printing group 1 still yields one
            // page.
            Assert.Equal(0, Field<int>("GroepNr"));
            Assert.Single(Print(false, 1));
        }
    }
}
