/*
 * Names a 210 x 297 mm page A4, then hands off to MapSizeA5; a 209 mm width would miss.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA4 : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 210 && context.pdfHeight == 297)
            {
                context.mapType = "A4";
            }
            context.state = new MapSizeA5();
        }
    }
}
