// Stand-in replacement for the maker's PDF library (namespace TributaLib.text.pdf.parser), which
// otherwise hands on to iTextSharp.LGPLv2.Core: the callers only import this namespace, so it
// holds one placeholder type and nothing else.
namespace TributaLib.text.pdf.parser
{
	internal static class Placeholder
	{
	}
}
