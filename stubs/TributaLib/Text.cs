// Stand-in replacement for the maker's PDF library (namespace TributaLib.text): each type hands
// its work on to the NuGet package iTextSharp.LGPLv2.Core (iTextSharp.text).
namespace TributaLib.text
{
	public class Rectangle
	{
		internal readonly iTextSharp.text.Rectangle r;

		internal Rectangle(iTextSharp.text.Rectangle r)
		{
			this.r = r;
		}

		public float Width {
			get { return r.Width; }
		}

		public float Height {
			get { return r.Height; }
		}
	}

	public class Document
	{
		internal readonly iTextSharp.text.Document d;

		public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
		{
			d = new iTextSharp.text.Document(pageSize.r, marginLeft, marginRight, marginTop, marginBottom);
		}

		public void Open()
		{
			d.Open();
		}

		public bool NewPage()
		{
			return d.NewPage();
		}

		public void Close()
		{
			d.Close();
		}
	}
}
