// Stand-in for the maker's RectangleContour.
namespace NationalInstruments.Vision
{
    /// <summary>
    /// An axis-aligned rectangle in pixel coordinates.
    /// </summary>
    public sealed class RectangleContour
    {
        public RectangleContour(double left, double top, double width, double height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public double Left { get; }

        public double Top { get; }

        public double Width { get; }

        public double Height { get; }
    }
}
