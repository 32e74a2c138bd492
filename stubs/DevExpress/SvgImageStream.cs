// Stand-in for the DevExpress SVG image: made from a stream, as a resource file reference makes it.
namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
        public SvgImage(System.IO.Stream stream) { }
    }
}
