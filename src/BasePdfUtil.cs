/*
 * Counts the pages of a PDF by A-series paper size. GetPdfSize opens the file at path with
 * iTextSharp and converts each page's size to whole millimetres. It then runs a fresh Context
 * through the ten-state chain in PdfUtui.GoF, and the resulting name picks which ref counter to
 * increment.
 */
using System;
using PdfUtui.GoF;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace PdfUtui
{
    public class BasePdfUtil : IBasePdfUtil
    {
        PdfReader reader = null;
        public string path { get; set; }
        /// <summary>
        /// The size counters are only incremented and never reset, so callers should pass them in
        /// at zero; pageCount is overwritten with the page total.
        /// </summary>
        public void GetPdfSize(ref int A0, ref int A0Plus, ref int A1, ref int A1Plus, ref int A2, ref int A2Plus, ref int A3, ref int A4, ref int A5, ref int other, ref int pageCount)
        {
            try
            {
                if (path == null || path == "")
                {
                    throw new Exception("pdf路径不能为空！");
                }
                reader = new PdfReader(path);
                pageCount = reader.NumberOfPages;
                for (int i = 1; i <= pageCount; i++)
                {
                    Rectangle rectangle = reader.GetPageSize(i);
                    // A new Context for each page starts with mapType null and the chain at
                    // MapSizeA0, so no result carries over between pages.
                    Context context = new Context(new MapSizeA0());
                    // Points to millimetres: 72 points per inch, 25.4 mm per inch. A 595 x 842 or
                    // 595.28 x 841.89 point page rounds to 210 x 297.
                    context.pdfHeight = (int)Math.Round(rectangle.Height * 25.4 / 72);
                    context.pdfWidth = (int)Math.Round(rectangle.Width * 25.4 / 72);
                    // Ten requests visit each state exactly once, from MapSizeA0 through
                    // MapSizeOther, so every size test runs and MapSizeOther supplies "none" if
                    // nothing matched.
                    for (int step = 0; step < 10; step++)
                    {
                        context.Request();
                    }
                    switch (context.mapType)
                    {
                        case "A0": A0 = A0 + 1; break;
                        case "A0Plus": A0Plus = A0Plus + 1; break;
                        case "A1": A1 = A1 + 1; break;
                        case "A1Plus": A1Plus = A1Plus + 1; break;
                        case "A2": A2 = A2 + 1; break;
                        case "A2Plus": A2Plus = A2Plus + 1; break;
                        case "A3": A3 = A3 + 1; break;
                        case "A4": A4 = A4 + 1; break;
                        case "A5": A5 = A5 + 1; break;
                        // Pages named "none" are counted here. So are landscape pages: an A4 page
                        // turned sideways converts to 297 x 210, which no state tests for.
                        default: other = other + 1; break;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (reader != null) 
                {
                    reader.Close();
                }
            }
        }


    }
}
