/*
 * Names a page 594 mm wide and taller than 841 mm A1Plus, then hands off to MapSizeA2.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA1Plus : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 594 && context.pdfHeight > 841)
            {
                context.mapType = "A1Plus";
            }
            context.state = new MapSizeA2();
        }
    }
}
