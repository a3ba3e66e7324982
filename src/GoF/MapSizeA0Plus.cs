/*
 * Names a page 841 mm wide and taller than 1189 mm A0Plus, then hands off to MapSizeA1.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA0Plus : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 841 && context.pdfHeight > 1189)
            {
                context.mapType = "A0Plus";
            }
            context.state = new MapSizeA1();
        }
    }
}
