/*
 * Names a page 420 mm wide and taller than 594 mm A2Plus, then hands off to MapSizeA3.
 */
namespace PdfUtui.GoF
{
    public class MapSizeA2Plus : State
    {
        public override void Handle(Context context)
        {
            if (context.pdfWidth == 420 && context.pdfHeight > 594)
            {
                context.mapType = "A2Plus";
            }
            context.state = new MapSizeA3();
        }
    }
}
