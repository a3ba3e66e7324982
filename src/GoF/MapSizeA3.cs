/*
 * Names a 297 x 420 mm page A3, then hands off to MapSizeA4; both sides must match exactly.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA3 : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 297 && context.pdfHeight == 420)
            {
                context.mapType = "A3";
            }
            context.state = new MapSizeA4();
        }
    }
}
