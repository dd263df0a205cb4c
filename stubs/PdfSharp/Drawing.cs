// Stand-in for the GDI+ drawing API of PdfSharp 1.x as Form1.ParameterReport.cs and Form1.MenusAndDevice.cs call it; every
// call is handed on to PDFsharp 6.2.4. Only tab stops are laid out here, as PDFsharp 6 has none.
extern alias PdfSharp6;

using System.IO;
using Real = PdfSharp6::PdfSharp.Drawing;

namespace PdfSharp.Drawing
{
    public enum XFontStyle { Regular = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public enum XStringAlignment { Near = 0, Center = 1, Far = 2 }

    public enum XLineAlignment { Near = 0, Center = 1, Far = 2, BaseLine = 3 }

    public class XFont
    {
        internal readonly Real.XFont Font;

        public XFont(string familyName, double emSize, XFontStyle style)
        {
            Font = new Real.XFont(familyName, emSize, (Real.XFontStyleEx)style);
        }
    }

    public class XBrush
    {
        internal readonly Real.XBrush Brush;

        internal XBrush(Real.XBrush brush)
        {
            Brush = brush;
        }
    }

    public static class XBrushes
    {
        public static XBrush Black
        {
            get { return new XBrush(Real.XBrushes.Black); }
        }
    }

    public struct XRect
    {
        public XRect(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public class XStringFormat
    {
        private float firstTabOffset;
        private float[] tabStops = new float[0];

        public XStringAlignment Alignment { get; set; }

        public XLineAlignment LineAlignment { get; set; }

        /// <summary>
        /// Each stop is a distance from the previous one, the first from the text's start plus
        /// firstTabOffset; text after the n-th tab starts at the n-th stop, and past the last stop
        /// the last distance repeats.
        /// </summary>
        public void SetTabStops(float firstTabOffset, float[] tabStops)
        {
            this.firstTabOffset = firstTabOffset;
            this.tabStops = (float[])tabStops.Clone();
        }

        internal double TabStop(int n)
        {
            double x = firstTabOffset;
            for (int i = 0; i < n; i++)
                x += tabStops.Length == 0 ? 0 : tabStops[System.Math.Min(i, tabStops.Length - 1)];
            return x;
        }

        internal Real.XStringFormat ToReal()
        {
            return new Real.XStringFormat
            {
                Alignment = (Real.XStringAlignment)Alignment,
                LineAlignment = (Real.XLineAlignment)LineAlignment
            };
        }
    }

    public static class XStringFormats
    {
        /// <summary>A new format each time, so that changing its tab stops changes no other text.</summary>
        public static XStringFormat Default
        {
            get { return new XStringFormat { Alignment = XStringAlignment.Near, LineAlignment = XLineAlignment.BaseLine }; }
        }

        public static XStringFormat Center
        {
            get { return new XStringFormat { Alignment = XStringAlignment.Center, LineAlignment = XLineAlignment.Center }; }
        }
    }

    public class XGraphics
    {
        private readonly Real.XGraphics gfx;

        static XGraphics()
        {
            // PDFsharp finds no fonts on Linux by itself; its failsafe resolver serves built-in ones.
            if (PdfSharp6::PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                PdfSharp6::PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp6::PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        private XGraphics(Real.XGraphics gfx)
        {
            this.gfx = gfx;
        }

        public static XGraphics FromPdfPage(PdfSharp.Pdf.PdfPage page)
        {
            return new XGraphics(Real.XGraphics.FromPdfPage(page.Real));
        }

        public void DrawString(string s, XFont font, XBrush brush, XRect layoutRectangle, XStringFormat format)
        {
            string[] parts = s.Split('\t');
            for (int n = 0; n < parts.Length; n++)
            {
                if (parts[n].Length == 0) continue;
                double x = layoutRectangle.X + (n == 0 ? 0 : format.TabStop(n));
                gfx.DrawString(parts[n], font.Font, brush.Brush,
                    new Real.XRect(x, layoutRectangle.Y, layoutRectangle.Width, layoutRectangle.Height), format.ToReal());
            }
        }

        public void DrawLine(System.Drawing.Pen pen, double x1, double y1, double x2, double y2)
        {
            Real.XColor color = Real.XColor.FromArgb(pen.Color.A, pen.Color.R, pen.Color.G, pen.Color.B);
            gfx.DrawLine(new Real.XPen(color, pen.Width), x1, y1, x2, y2);
        }

        public void DrawImage(System.Drawing.Image image, System.Drawing.Rectangle rect)
        {
            MemoryStream png = new MemoryStream();
            image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            png.Position = 0;
            gfx.DrawImage(Real.XImage.FromStream(png), rect.X, rect.Y, rect.Width, rect.Height);
        }
    }
}
