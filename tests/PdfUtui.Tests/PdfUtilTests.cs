/*
 * Tests PdfUtil.GetPdfSize on generated PDFs and on bad paths, and runs the format state machine
 * directly through Context. Each generated PDF is written to a temporary file and deleted after it
 * is read. The classifier starts from its A0 state and runs for a fixed number of steps.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtui;
using PdfUtui.GoF;
using Xunit;

namespace PdfUtui.Tests
{
    public class PdfUtilTests
    {
        // Writes a PDF with one empty page per { width, height } pair, in points, to a temp file.
        static string WritePdf(params float[][] sizes)
        {
            string file = Path.GetTempFileName();
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                // At least one size is required. The first page takes its size from the Document
                // constructor, and each later page from SetPageSize, which applies to the page
                // opened by the following NewPage.
                Document document = new Document(new Rectangle(sizes[0][0], sizes[0][1]));
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                document.Open();
                // Marking the page non-empty makes iText emit it even though nothing is drawn on
                // it.
                writer.PageEmpty = false;
                for (int i = 1; i < sizes.Length; i++)
                {
                    document.SetPageSize(new Rectangle(sizes[i][0], sizes[i][1]));
                    document.NewPage();
                    writer.PageEmpty = false;
                }
                document.Close();
            }
            return file;
        }

        [Fact]
        public void GetPdfSize_CountsPagesByFormat()
        {
            string file = WritePdf(
                new[] { 595.28f, 841.89f },   // A4
                new[] { 419.53f, 595.28f },   // A5
                new[] { 1683.78f, 2383.94f }, // A1
                new[] { 1190.6f, 2000f },     // A2 lengthened
                new[] { 500f, 500f },         // no format
                new[] { 2383.94f, 3370.39f }, // A0, just under 841 x 1189 mm
                new[] { 595f, 842f },         // A4 in whole points
                new[] { 841.89f, 1190.55f }); // A3, just under 420 mm high
            PdfUtil pdfUtil = new PdfUtil { path = file };
            // Format counters start at 1 and pageCount at 99, which shows that counters are added
            // to while pageCount is overwritten. The two A4 pages end at 3, formats seen once end
            // at 2, unseen formats stay at 1, and pageCount becomes 8.
            int A0 = 1, A0Plus = 1, A1 = 1, A1Plus = 1, A2 = 1, A2Plus = 1, A3 = 1, A4 = 1, A5 = 1, other = 1, pageCount = 99;
            pdfUtil.GetPdfSize(ref A0, ref A0Plus, ref A1, ref A1Plus, ref A2, ref A2Plus, ref A3, ref A4, ref A5, ref other, ref pageCount);
            File.Delete(file);

            Assert.Equal(8, pageCount);
            Assert.Equal(new[] { 2, 1, 2, 1, 1, 2, 2, 3, 2, 2 }, new[] { A0, A0Plus, A1, A1Plus, A2, A2Plus, A3, A4, A5, other });
        }

        [Fact]
        public void GetPdfSize_ThrowsOnMissingPathOrFile()
        {
            int n = 0;
            foreach (string path in new[] { null, "" })
            {
                PdfUtil pdfUtil = new PdfUtil { path = path };
                // One variable is passed for every ref parameter, since only the exception and its
                // message are checked.
                Exception ex = Assert.ThrowsAny<Exception>(() => pdfUtil.GetPdfSize(ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n));
                Assert.Equal("pdf路径不能为空！", ex.Message);
            }
            // A random file name under the temp folder is assumed not to exist.
            PdfUtil missing = new PdfUtil { path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf") };
            Assert.ThrowsAny<Exception>(() => missing.GetPdfSize(ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n, ref n));
        }

        static string Classify(int width, int height)
        {
            Context context = new Context(new MapSizeA0()) { pdfWidth = width, pdfHeight = height };
            // Ten Request calls are taken as enough for the chain started at A0 to settle on a
            // format.
            for (int step = 0; step < 10; step++)
            {
                context.Request();
            }
            return context.mapType;
        }

        [Fact]
        public void StateCycle_GivesFormatForSize()
        {
            // Sizes are A-series dimensions in millimetres. A longer second side gives the Plus
            // format, and a size matching no format gives none.
            Assert.Equal("A0", Classify(841, 1189));
            Assert.Equal("A0Plus", Classify(841, 1500));
            Assert.Equal("A1", Classify(594, 841));
            Assert.Equal("A1Plus", Classify(594, 1000));
            Assert.Equal("A2", Classify(420, 594));
            Assert.Equal("A2Plus", Classify(420, 700));
            Assert.Equal("A3", Classify(297, 420));
            Assert.Equal("A4", Classify(210, 297));
            Assert.Equal("A5", Classify(148, 210));
            Assert.Equal("none", Classify(300, 300));
        }
    }
}
