/*
 * Tests Classpdf's PDF reports and payment receipt by reading back the text of page 1 of each file
 * it writes. The constructor puts the stubs folder on PATH, so the reader that Classpdf starts
 * after each file can be found. Texts then lists, in write order, the strings that page 1's Tj
 * operators show, and every assertion compares against that list. Recibo exists only to reach
 * imprimepagos from a test. The tests cover three things: lounch splitting a ListView across
 * files, lounch stopping after a failed page, and the receipt layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using winposs;
using Xunit;

namespace Tests
{
    // Classpdf has no Servidor: the receipt goes to the working directory, and each file is
    // opened through the PDF reader stand-in stubs/AcroRd32.exe found on PATH. Both are
    // process-wide, so this collection runs alone.
    [CollectionDefinition("Classpdf", DisableParallelization = true)]
    public class ClasspdfCollection { }

    [Collection("Classpdf")]
    public class ClasspdfTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "classpdf-" + Guid.NewGuid().ToString("N"));
        readonly string[] heading = Enumerable.Range(0, 112).Select(i => "H" + i).ToArray();

        class Recibo : Classpdf
        {
            public void Imprime() { imprimepagos(); }
        }

        public ClasspdfTests()
        {
            Directory.CreateDirectory(dir);
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent directory per pass, starting at the test binaries' folder, until
            // it finds a folder holding stubs/AcroRd32.exe.
            while (!File.Exists(Path.Combine(root, "stubs", "AcroRd32.exe")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var stubs = Path.Combine(root, "stubs");
            var path = Environment.GetEnvironmentVariable("PATH") ?? "";
            // Each test builds a new instance, so the check keeps PATH from gaining the same
            // folder once per test.
            if (!path.Split(Path.PathSeparator).Contains(stubs))
                Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
        }

        public void Dispose() => Directory.Delete(dir, true);

        // The strings of page 1's text-showing operators, in the order they were written.
        static List<string> Texts(string file)
        {
            var reader = new PdfReader(file);
            var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(1)));
            var texts = new List<string>();
            // Parse fills ops with a command's operands and puts the operator last, and it returns
            // an empty list at the end of the stream. A Tj has one operand, its string, in ops[0];
            // text shown by TJ or other operators is not collected.
            for (var ops = new List<PdfObject>(); parser.Parse(ops).Count > 0;)
                if (ops[ops.Count - 1].ToString() == "Tj")
                    texts.Add(((PdfString)ops[0]).ToUnicodeString());
            reader.Close();
            return texts;
        }

        [Fact]
        public void Lounch_prints_45_rows_as_files_of_20_20_and_5()
        {
            var lv = new ListView();
            for (int i = 0; i < 45; i++)
                lv.Items.Add(new ListViewItem(new[] { "A" + i, "fila" + i }));
            // With the base name "lista", the files come out as lista0.pdf, lista1.pdf and so on,
            // one per page.
            new Classpdf { Heading = heading, Titulodereporte = "Reporte" }.lounch(Path.Combine(dir, "lista"), lv);

            var fecha = "Fecha =" + new syveza.Classfechas1().fechahuy();
            for (int k = 0; k < 3; k++)
            {
                var t = Texts(Path.Combine(dir, "lista" + k + ".pdf"));
                // Each page opens with the title, heading entries 37, 1, 2 and 15, and the date
                // from Classfechas1.fechahuy; heading entries 35, 3, 4 and 48 share one string.
                Assert.Equal(new[] { "Reporte", "H37", fecha, "H1", "H2", "H35 H3 H4 H48", "H15" }, t.Take(7));
                var rows = t.SelectMany(s => Regex.Matches(s, @"fila(\d+)").Cast<Match>())
                    .Select(m => int.Parse(m.Groups[1].Value));
                // For k = 2 this expects rows 40 through 44.
                Assert.Equal(Enumerable.Range(20 * k, k < 2 ? 20 : 5), rows);
                // A row's two columns print as one string, joined by three spaces.
                Assert.Contains("A" + 20 * k + "   fila" + 20 * k, t);
                // The footer is the last four strings, ending with the 1-based page number.
                Assert.Equal(new[] { "H110", "H111", "Telefono =H9", "Pagina =" + (k + 1) }, t.Skip(t.Count - 4));
            }
            // 45 rows fill exactly three files, so no fourth is written.
            Assert.False(File.Exists(Path.Combine(dir, "lista3.pdf")));
        }

        [Fact]
        public void Lounch_stops_after_a_page_that_fails()
        {
            var lv = new ListView();
            lv.Items.Add("A0");
            // A heading short of index 37 fails the page, which shows one error box.
            var pdf = new Classpdf { Heading = heading.Take(30).ToArray() };
            int cajas = 0;
            // A Windows Forms Timer ticks on the UI thread, so it still runs while the modal error
            // box runs its own message loop; setting DialogResult closes that box.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A retried page gets the whole heading, so the run ends either way.
                    if (++cajas == 2)
                        pdf.Heading = heading;
                    f.DialogResult = DialogResult.OK;
                }
            };
            t.Start();
            // The finally stops the timer, so it cannot close dialogs in later tests.
            try { pdf.lounch(Path.Combine(dir, "corta"), lv); }
            finally { t.Stop(); }
            // Only one box means lounch made no further page after the first one failed.
            Assert.Equal(1, cajas);
        }

        [Fact]
        public void Imprimepagos_writes_Pago_pdf_with_heading_and_data()
        {
            var r = new Recibo { Heading = heading };
            // Every data slot gets a distinct marker, so the expected list shows which slot feeds
            // which line of the receipt.
            for (int i = 0; i < r.data.Length; i++)
                r.data[i] = "D" + i;
            var cwd = Environment.CurrentDirectory;
            // imprimepagos writes Pago.pdf to the working directory, so the test points that at
            // the temp folder and restores it in the finally.
            Environment.CurrentDirectory = dir;
            try { r.Imprime(); }
            finally { Environment.CurrentDirectory = cwd; }

            // Slot 14 prints twice, as Cantidad and SubTotal, while slots 0, 5, 15 and 16 appear
            // nowhere on the page.
            Assert.Equal(new[] {
                " RECIBO DE PAGO", "H37", "H1", "H2", "H35 H3 H4 H48", "H15",
                " Numero de Recibo: D2", "Fecha:  D6", "Cuenta Número..#   ", "D1", "Recibido de...   ", "D4",
                "Cantidad. $D14", "SubTotal. D14", "Ivu= D17", " Total= D11",
                "Forma pago=  D3", "Cheque numero:=D12", "Recibido Por.....", "D13",
                "Recibido Por Concepto: D9", "Recibido Por Concepto: D10",
                "Notas: ", "D7", "Notas: ", "D8", "Firma:_____________________" }, Texts(Path.Combine(dir, "Pago.pdf")));
        }
    }
}
