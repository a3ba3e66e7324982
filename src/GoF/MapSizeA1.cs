/*
 * Names a 594 x 841 mm page A1, then hands the context on to MapSizeA1Plus.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA1 : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 594 && context.pdfHeight == 841)
            {
                context.mapType = "A1";
            }
            context.state = new MapSizeA1Plus();
        }
    }
}
