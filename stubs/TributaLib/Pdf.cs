// Stand-in replacement for the maker's PDF library (namespace TributaLib.text.pdf): each type
// hands its work on to the NuGet package iTextSharp.LGPLv2.Core (iTextSharp.text.pdf).
using System.IO;

namespace TributaLib.text.pdf
{
	public class PdfReader
	{
		internal readonly iTextSharp.text.pdf.PdfReader r;

		public PdfReader(Stream isp)
		{
			r = new iTextSharp.text.pdf.PdfReader(isp);
		}

		public int NumberOfPages {
			get { return r.NumberOfPages; }
		}

		public Rectangle GetPageSize(int index)
		{
			return new Rectangle(r.GetPageSize(index));
		}

		public void Close()
		{
			r.Close();
		}
	}

	public class PdfWriter
	{
		readonly iTextSharp.text.pdf.PdfWriter w;

		PdfWriter(iTextSharp.text.pdf.PdfWriter w)
		{
			this.w = w;
		}

		public static PdfWriter GetInstance(Document document, Stream os)
		{
			return new PdfWriter(iTextSharp.text.pdf.PdfWriter.GetInstance(document.d, os));
		}

		public PdfContentByte DirectContent {
			get { return new PdfContentByte(w.DirectContent); }
		}

		public PdfImportedPage GetImportedPage(PdfReader reader, int pageNumber)
		{
			return new PdfImportedPage(w.GetImportedPage(reader.r, pageNumber));
		}
	}

	public class PdfImportedPage
	{
		internal readonly iTextSharp.text.pdf.PdfImportedPage p;

		internal PdfImportedPage(iTextSharp.text.pdf.PdfImportedPage p)
		{
			this.p = p;
		}
	}

	public class BaseFont
	{
		public const string HELVETICA_BOLD = iTextSharp.text.pdf.BaseFont.HELVETICA_BOLD;
		public const string CP1252 = iTextSharp.text.pdf.BaseFont.CP1252;
		public const bool NOT_EMBEDDED = iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED;

		internal readonly iTextSharp.text.pdf.BaseFont f;

		BaseFont(iTextSharp.text.pdf.BaseFont f)
		{
			this.f = f;
		}

		public static BaseFont CreateFont(string name, string encoding, bool embedded)
		{
			return new BaseFont(iTextSharp.text.pdf.BaseFont.CreateFont(name, encoding, embedded));
		}
	}

	public class PdfContentByte
	{
		readonly iTextSharp.text.pdf.PdfContentByte cb;

		internal PdfContentByte(iTextSharp.text.pdf.PdfContentByte cb)
		{
			this.cb = cb;
		}

		public void AddTemplate(PdfImportedPage template, float x, float y)
		{
			cb.AddTemplate(template.p, x, y);
		}

		public void SetFontAndSize(BaseFont bf, float size)
		{
			cb.SetFontAndSize(bf.f, size);
		}

		public void BeginText()
		{
			cb.BeginText();
		}

		public void EndText()
		{
			cb.EndText();
		}

		public void Esenatextoalineado(int alineacion, string texto, float x, float y, float rotacion)
		{
			cb.ShowTextAligned(alineacion, texto, x, y, rotacion);
		}

		public void Rectangle(float x, float y, float w, float h)
		{
			cb.Rectangle(x, y, w, h);
		}

		public void SetLineWidth(float w)
		{
			cb.SetLineWidth(w);
		}

		public void Stroke()
		{
			cb.Stroke();
		}
	}
}
