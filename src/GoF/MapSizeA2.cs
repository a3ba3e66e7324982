/*
 * Names a 420 x 594 mm page A2, then hands the context on to MapSizeA2Plus.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA2 : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 420 && context.pdfHeight == 594)
            {
                context.mapType = "A2";
            }
            context.state = new MapSizeA2Plus();
        }
    }
}
