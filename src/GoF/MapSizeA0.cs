/*
 * Names an 841 x 1189 mm page A0, then hands the context on to MapSizeA0Plus.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA0 : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 841 && context.pdfHeight == 1189)
            {
                context.mapType = "A0";
            }
            context.state = new MapSizeA0Plus();
        }
    }
}
