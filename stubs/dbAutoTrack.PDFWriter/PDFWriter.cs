// Stand-in for the dbAutoTrack.PDFWriter library, which no registry serves. It holds only the
// members that TPDFForm calls, written from those calls, and hands the drawing on to PDFsharp.
// Coordinates are points with the origin at the top-left corner and y growing downward.
using System;
using System.Collections.Generic;
using System.IO;
using dbAutoTrack.PDFWriter.Graphics;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace dbAutoTrack.PDFWriter
{
    public enum Encryption { None, AES256 }

    /// <summary>
    /// Holds the document's access settings. With Encryption.None the passwords and permissions
    /// have no effect; with AES256 the file is encrypted and needs the user password to open.
    /// </summary>
    public class SecurityManager
    {
        public Encryption Encryption { get; set; }
        public string OwnerPassword { get; set; }
        public string UserPassword { get; set; }
        public bool AllowCopy { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowPrint { get; set; }
    }

    public class Page
    {
        public Page(float width, float height)
        {
            Width = width;
            Height = height;
            Graphics = new PDFGraphics();
        }

        public float Width { get; }
        public float Height { get; }
        public PDFGraphics Graphics { get; }
    }

    public class Document
    {
        static Document()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new LiberationFontResolver();
        }

        public string Title { get; set; }
        public string Author { get; set; }
        public string Creator { get; set; }
        public SecurityManager SecurityManager { get; set; }
        public List<Page> Pages { get; } = new List<Page>();

        /// <summary>Writes one PDF page per added Page, at that page's size.</summary>
        public void Generate(Stream stream)
        {
            PdfDocument pdf = new PdfDocument();
            pdf.Info.Title = Title ?? "";
            pdf.Info.Author = Author ?? "";
            pdf.Info.Creator = Creator ?? "";
            if (SecurityManager != null && SecurityManager.Encryption == Encryption.AES256)
            {
                pdf.SecuritySettings.UserPassword = SecurityManager.UserPassword;
                pdf.SecuritySettings.OwnerPassword = SecurityManager.OwnerPassword;
                pdf.SecuritySettings.PermitExtractContent = SecurityManager.AllowCopy;
                pdf.SecuritySettings.PermitModifyDocument = SecurityManager.AllowEdit;
                pdf.SecuritySettings.PermitPrint = SecurityManager.AllowPrint;
                pdf.SecurityHandler.SetEncryptionToV5();
            }
            foreach (Page page in Pages)
            {
                PdfPage pdfPage = pdf.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width);
                pdfPage.Height = XUnit.FromPoint(page.Height);
                using (XGraphics gfx = XGraphics.FromPdfPage(pdfPage))
                    page.Graphics.Replay(gfx);
            }
            pdf.Save(stream, false);
        }
    }

    /// <summary>
    /// PDFsharp draws text only through a font resolver. Every family is served by Liberation Sans
    /// (metric-compatible with Arial) from Debian's fonts-liberation.
    /// </summary>
    class LiberationFontResolver : IFontResolver
    {
        const string FontFolder = "/usr/share/fonts/truetype/liberation/";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string face = "LiberationSans-" + (isBold ? "Bold" : "") + (isItalic ? "Italic" : "");
            return new FontResolverInfo(face.EndsWith("-") ? face + "Regular" : face);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FontFolder + faceName + ".ttf");
        }
    }
}

namespace dbAutoTrack.PDFWriter.Graphics
{
    public enum LineStyle { Solid, Dot, Dash }

    public enum GraphicsMode { Draw }

    public class PDFColor
    {
        public PDFColor(int red, int green, int blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        public int Red { get; }
        public int Green { get; }
        public int Blue { get; }

        public static PDFColor Black { get; } = new PDFColor(0, 0, 0);
        public static PDFColor White { get; } = new PDFColor(255, 255, 255);

        internal XColor ToXColor()
        {
            return XColor.FromArgb(Red, Green, Blue);
        }
    }

    /// <summary>A colour taken from a System.Drawing.Color; its alpha is left out.</summary>
    public class RGBColor : PDFColor
    {
        public RGBColor(System.Drawing.Color color) : base(color.R, color.G, color.B)
        {
        }
    }

    public class PDFFont
    {
        /// <summary>
        /// Takes the family and style of font; the size is given with each string. PDFsharp embeds
        /// every font it uses, so embedFont changes nothing.
        /// </summary>
        public PDFFont(System.Drawing.Font font, bool embedFont)
        {
            FamilyName = font.FontFamily.Name;
            Style = (XFontStyleEx)(int)font.Style;
        }

        internal string FamilyName { get; }
        internal XFontStyleEx Style { get; }
    }

    /// <summary>
    /// Records what is drawn on a page; Document.Generate replays it on the PDFsharp page.
    /// </summary>
    public class PDFGraphics
    {
        readonly List<Action<XGraphics>> drawing = new List<Action<XGraphics>>();

        /// <summary>Draws text with its top-left corner at (x, y), at size points.</summary>
        public void DrawString(float x, float y, string text, PDFFont font, float size)
        {
            drawing.Add(gfx => gfx.DrawString(text ?? "", new XFont(font.FamilyName, size, font.Style),
                XBrushes.Black, x, y, XStringFormats.TopLeft));
        }

        public void DrawLine(float x1, float y1, float x2, float y2, float thickness, LineStyle style, PDFColor color)
        {
            drawing.Add(gfx => gfx.DrawLine(Pen(thickness, style, color), x1, y1, x2, y2));
        }

        /// <summary>Outlines the ellipse in strokeColor and fills it with fillColor.</summary>
        public void DrawEllipse(float x, float y, float width, float height, float thickness, LineStyle style,
            PDFColor strokeColor, PDFColor fillColor, GraphicsMode mode)
        {
            drawing.Add(gfx => gfx.DrawEllipse(Pen(thickness, style, strokeColor),
                new XSolidBrush(fillColor.ToXColor()), x, y, width, height));
        }

        internal void Replay(XGraphics gfx)
        {
            foreach (Action<XGraphics> draw in drawing)
                draw(gfx);
        }

        static XPen Pen(float thickness, LineStyle style, PDFColor color)
        {
            XPen pen = new XPen(color.ToXColor(), thickness);
            if (style == LineStyle.Dot) pen.DashStyle = XDashStyle.Dot;
            if (style == LineStyle.Dash) pen.DashStyle = XDashStyle.Dash;
            return pen;
        }
    }
}
