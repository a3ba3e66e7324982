/*
 * Carries one page's millimetre size, the size name found so far, and the current state. Request
 * hands off to that state, which advances it.
 */
namespace PdfUtui.GoF
{
    public class Context
    {
        public Context(State state)
        {
            this.state = state;
        }

        public void Request()
        {
            state.Handle(this);
        }

        public State state { get; set; }

        public string mapType { get; set; }

        public int pdfWidth { get; set; }

        public int pdfHeight { get; set; }



    }
}
