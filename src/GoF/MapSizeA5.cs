/*
 * Names a 148 x 210 mm page A5, then hands off to MapSizeOther, the last size test.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA5 : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 148 && context.pdfHeight == 210)
            {
                context.mapType = "A5";
            }
            context.state = new MapSizeOther();
        }
    }
}
