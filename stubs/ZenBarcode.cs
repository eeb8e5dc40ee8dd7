// Stand-in for Zen.Barcode, which NuGet does not serve here: the Code 128 drawing that
// CodeSorgu.Barkod calls, handed on to the ZXing.Net package.
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Zen.Barcode
{
    public static class BarcodeDrawFactory
    {
        public static Code128BarcodeDraw Code128WithChecksum => new Code128BarcodeDraw();
    }

    public class Code128BarcodeDraw
    {
        public Image Draw(string text, int maxBarHeight)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Height = maxBarHeight, Margin = 0, PureBarcode = true }
            };
            return writer.Write(text);
        }
    }
}
