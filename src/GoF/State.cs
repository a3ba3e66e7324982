/*
 * Base for the size tests; each shown Handle may set mapType and always sets the next state.
 */
namespace PdfUtui.GoF
{
    public abstract class State
    {
        public abstract void Handle(Context context);
    }
}
