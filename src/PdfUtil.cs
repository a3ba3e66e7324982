/*
 * Adds nothing to BasePdfUtil and inherits its page-size counting unchanged.
 */
namespace PdfUtui
{
    public class PdfUtil : BasePdfUtil
    {

    }
}
