/*
 * Sets mapType to "none" when no earlier state matched, then restarts the chain at MapSizeA0.
 */
namespace PdfUtui.GoF
{
    public class MapSizeOther : State
    {
        public override void Handle(Context context)
        {
            if (context.mapType == null)
            {
                context.mapType = "none";
            }
            context.state = new MapSizeA0();
        }
    }
}
