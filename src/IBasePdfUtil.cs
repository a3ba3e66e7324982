/*
 * Contract for counting a PDF's pages by paper size through ref counters.
 */
namespace PdfUtui
{
    public interface IBasePdfUtil
    {
        void GetPdfSize(ref int A0, ref int A0Plus, ref int A1, ref int A1Plus, ref int A2, ref int A2Plus, ref int A3, ref int A4, ref int A5, ref int other, ref int pageCount);
    }
}
