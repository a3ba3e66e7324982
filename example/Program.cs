/*
 * Reads a PDF path from the command line. PdfUtil then tallies the pages into one counter per
 * paper format plus a page total, and each count is printed.
 */
using System;
using PdfUtui;

namespace Example
{
    /// <summary>
    /// Counts the pages of the PDF named by the first argument by paper format and prints the counts.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            PdfUtil pdfUtil = new PdfUtil();
            // With no argument the path is empty, and GetPdfSize rejects an empty path by
            // throwing.
            pdfUtil.path = args.Length > 0 ? args[0] : "";
            // Counters start at zero because GetPdfSize adds each page to them rather than
            // resetting them.
            int A0 = 0, A0Plus = 0, A1 = 0, A1Plus = 0, A2 = 0, A2Plus = 0, A3 = 0, A4 = 0, A5 = 0, other = 0, pageCount = 0;
            pdfUtil.GetPdfSize(ref A0, ref A0Plus, ref A1, ref A1Plus, ref A2, ref A2Plus, ref A3, ref A4, ref A5, ref other, ref pageCount);
            Console.WriteLine("pageCount: " + pageCount);
            Console.WriteLine("A0: " + A0);
            Console.WriteLine("A0Plus: " + A0Plus);
            Console.WriteLine("A1: " + A1);
            Console.WriteLine("A1Plus: " + A1Plus);
            Console.WriteLine("A2: " + A2);
            Console.WriteLine("A2Plus: " + A2Plus);
            Console.WriteLine("A3: " + A3);
            Console.WriteLine("A4: " + A4);
            Console.WriteLine("A5: " + A5);
            Console.WriteLine("other: " + other);
        }
    }
}
