// Stand-in for the PdfSharp 1.x classes PdfDocument and PdfPage as Form1.ParameterReport.cs and Form1.MenusAndDevice.cs call
// them; every call is handed on to PDFsharp 6.2.4.
extern alias PdfSharp6;

namespace PdfSharp.Pdf
{
    public class PdfDocument
    {
        internal readonly PdfSharp6::PdfSharp.Pdf.PdfDocument Real = new PdfSharp6::PdfSharp.Pdf.PdfDocument();

        public PdfDocument()
        {
            Info = new PdfDocumentInformation(Real.Info);
        }

        public PdfDocumentInformation Info { get; }

        public PdfPage AddPage()
        {
            return new PdfPage(Real.AddPage());
        }

        public void Save(string path)
        {
            Real.Save(path);
        }
    }

    public class PdfDocumentInformation
    {
        private readonly PdfSharp6::PdfSharp.Pdf.PdfDocumentInformation real;

        internal PdfDocumentInformation(PdfSharp6::PdfSharp.Pdf.PdfDocumentInformation real)
        {
            this.real = real;
        }

        public string Title
        {
            get { return real.Title; }
            set { real.Title = value; }
        }
    }

    public class PdfPage
    {
        internal readonly PdfSharp6::PdfSharp.Pdf.PdfPage Real;

        internal PdfPage(PdfSharp6::PdfSharp.Pdf.PdfPage real)
        {
            Real = real;
        }

        /// <summary>Page width in points.</summary>
        public double Width
        {
            // Only a getter returning a double in points here, whereas PdfSharp's own
            // PdfPage.Width is an XUnit that can also be set.
            get { return Real.Width.Point; }
        }
    }
}
