/*
 * Drives the program's dialogs the way a user would: each test builds and shows a form, sets
 * controls reached by name through reflection, raises their Click or Leave handlers, then asserts
 * on what the form exposes. Contestando runs an action while a timer answers each modal window it
 * opens, and Reporte and Carpeta lay out a fresh folder of client records for the client report.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using syveza;
using Xunit;

// Each dialog opened as a host opens it and driven through its own controls.
public class DialogTests
{
    /// <summary>
    /// Reads an instance field, public or not, by its exact name; a misspelt or renamed field makes
    /// GetField return null, so the GetValue call throws and fails the test here.
    /// </summary>
    static T Campo<T>(object o, string nombre)
    {
        return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    // Raises a control's own event (Click, Leave) as the user would.
    static void Evento(Control c, string metodo)
    {
        // OnClick and OnLeave are protected members declared on Control, hence the NonPublic
        // lookup there; invoking one runs the handlers attached to that control's event.
        typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
    }

    // Answers each modal window the code opens meanwhile: a file dialog gets the path and Save,
    // a message box Yes (or OK). Returns how many windows were answered.
    static int Contestando(string archivo, Action accion)
    {
        int contestadas = 0;
        // A Windows Forms timer ticks on the UI thread, and the message loop a modal window runs
        // keeps it ticking while accion is blocked inside that window.
        var t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            // ToList takes a snapshot because answering a window closes it and changes OpenForms;
            // forms created on another thread are skipped.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToList())
            {
                contestadas++;
                // An editable drop-down combo marks a file dialog, which gets the typed name and
                // Save; any window without one is taken for a message box.
                var nombre = f.Controls.OfType<ComboBox>().FirstOrDefault(b => b.DropDownStyle == ComboBoxStyle.DropDown);
                if (nombre == null)
                {
                    f.DialogResult = DialogResult.Yes;
                    continue;
                }
                nombre.Text = archivo;
                f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }
        };
        t.Start();
        // The finally stops the timer even when accion throws, so it answers no windows of a later
        // test.
        try { accion(); }
        finally { t.Stop(); }
        return contestadas;
    }

    static string Carpeta()
    {
        // The N format gives a GUID without dashes, so each call makes its own folder; Reporte
        // writes client files into DATA and hands the form the parent folder.
        string dir = Path.Combine(Path.GetTempPath(), "dlg" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "DATA"));
        return dir;
    }

    [Theory]
    [InlineData(1, "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS", "button8", 1)]
    [InlineData(2, "TRIBUTA HERRAMIENTAS CONTRIBUTIVAS", "button1", 0)]
    [InlineData(3, "TRIBUTA DOMINA 2010", "button8", 1)]
    public void EulaShowsItsWordingAndRecordsTheChoice(int tipo, string producto, string boton, int acepto)
    {
        // Acepto1cerono starts at the opposite of the expected value, so the assertion passes only
        // if the clicked button wrote it: button8 records 1, button1 records 0.
        var f = new EULA { TipoPlanilla = tipo, Acepto1cerono = 1 - acepto };
        f.Show();
        Assert.Contains("Gracias por seleccionar a " + producto, Campo<TextBox>(f, "textBox1").Text);
        Campo<Button>(f, boton).PerformClick();
        Assert.Equal(acepto, f.Acepto1cerono);
    }

    [Fact]
    public void CalendarReturnsPickedDayTodayOrNothing()
    {
        // pictureBox1 returns the picked day as month/day/year without leading zeros, 5 March 2009
        // giving 3/5/2009, or today when nothing was picked; pictureBox6 leaves Retorno empty.
        var f = new FormCalendario();
        f.Show();
        Campo<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2009, 3, 5));
        Evento(Campo<PictureBox>(f, "pictureBox1"), "OnClick");
        Assert.Equal("3/5/2009", f.Retorno);

        f = new FormCalendario();
        f.Show();
        DateTime hoy = DateTime.Today;
        Evento(Campo<PictureBox>(f, "pictureBox1"), "OnClick");
        Assert.Equal(hoy.Month + "/" + hoy.Day + "/" + hoy.Year, f.Retorno);

        f = new FormCalendario();
        f.Show();
        Campo<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2009, 3, 5));
        Evento(Campo<PictureBox>(f, "pictureBox6"), "OnClick");
        Assert.Equal("", f.Retorno);
    }

    [Theory]
    [InlineData("Iglesia / San José #2", "", "Iglesia  San José 2", "", false, true)]
    [InlineData("", "66 123-4567", "", "66-1234567", true, false)]
    public void DonationDialogTidiesFieldsAndFlagsEmptyOnes(string nombre, string patronal, string nombreLimpio, string patronalLimpio, bool falla1, bool falla2)
    {
        var f = new FormDonativow2();
        f.Show();
        f.textBox1.Text = nombre;
        // Leaving textBox1 drops each / and # but keeps the spaces beside them, hence the double
        // space; leaving textBox2 removes spaces and puts the dash after two digits.
        Evento(f.textBox1, "OnLeave");
        f.textBox2.Text = patronal;
        Evento(f.textBox2, "OnLeave");
        Assert.Equal(nombreLimpio, f.textBox1.Text);
        Assert.Equal(patronalLimpio, f.textBox2.Text);
        Campo<Button>(f, "button4").PerformClick();
        Assert.Equal(falla1, f.Fallacampo1);
        Assert.Equal(falla2, f.Fallacampo2);
    }

    // campos: textBox1|textBox2|textBox3|textBox4|comboBox1; an empty entry is a field the type hides.
    [Theory]
    [InlineData("1", "12|345|||", "HC 12  Box 345", "")]
    [InlineData("2", "7|8|||", "RR 7 Box 8", "")]
    [InlineData("3", "55||||", "PO BOX  55", "")]
    [InlineData("4", "Sol|10|Luna||Calle", "Sol", "10 Calle Luna")]
    [InlineData("5", "10|Luna|||Calle", "10 Calle Luna", "")]
    [InlineData("6", "Torre|2|Luna|5B|Pasaje", "Torre", "2 Pasaje Luna Apt 5B")]
    [InlineData("7", "Parque|3|Sol|4|Calle", "Parque", "3 Calle Sol Apt 4")]
    [InlineData("8", "Plaza|9|Mar|100|Carr", "Plaza", "9 Carr Mar Ste 100")]
    [InlineData("9", "1|2|3||", "HC 1 Box 2 PMB 3", "")]
    [InlineData("10", "4|5|6||", "RR 4 Box 5 PMB 6", "")]
    [InlineData("11", "7|8|||", "PO Box 7 PMB 8", "")]
    [InlineData("12", "Sol|10|Luna|22|Pasaje", "Sol", "10 Pasaje Luna  PMB 22")]
    public void AddressDialogLaysOutItsFieldsAndBuildsTheLines(string tipo, string campos, string linea1, string linea2)
    {
        // tipodirecionse alone decides which fields show, before any typing; button9 joins the
        // typed parts with the type's words, so type 1 with 12 and 345 gives HC 12  Box 345.
        var f = new preguntaDire { tipodirecionse = tipo };
        f.Show();
        string[] valores = campos.Split('|');
        string[] nombres = { "textBox1", "textBox2", "textBox3", "textBox4", "comboBox1" };
        for (int i = 0; i < nombres.Length; i++)
        {
            Control c = Campo<Control>(f, nombres[i]);
            Assert.Equal(valores[i] != "", c.Visible);
            if (c.Visible)
                c.Text = valores[i];
        }
        Campo<Button>(f, "button9").PerformClick();
        Assert.Equal(linea1, f.adresline1);
        Assert.Equal(linea2, f.adresline2);
    }

    [Fact]
    public void AddressDialogCancelBlanksTheLines()
    {
        var f = new preguntaDire { tipodirecionse = "1" };
        f.Show();
        Campo<TextBox>(f, "textBox1").Text = "12";
        Campo<TextBox>(f, "textBox2").Text = "345";
        Campo<Button>(f, "button2").PerformClick();
        Assert.Equal("", f.adresline1);
        Assert.Equal("", f.adresline2);
    }

    // Two clients: a .nom file each plus its Intro record of 140 fields.
    static FormReportecli Reporte()
    {
        // Each client gets an empty .nom file and an Intro record of 140 caret-separated fields,
        // its listed name at index 24 and field 30 set to 1.
        string dir = Carpeta();
        foreach (string id in new[] { "A01", "B02" })
        {
            File.WriteAllText(Path.Combine(dir, "DATA", id + ".nom"), "");
            string[] campos = Enumerable.Repeat("", 140).ToArray();
            campos[24] = "NOMBRE " + id;
            campos[30] = "1";
            File.WriteAllText(Path.Combine(dir, "DATA", id + new Clasedata().Intro), string.Join("^", campos));
        }
        // Only A01 gets an Efile1 record, and its value 2 is what the list shows as the long-form
        // filing.
        File.WriteAllText(Path.Combine(dir, "DATA", "A01" + new Clasedata().Efile1), "2");
        var f = new FormReportecli { TipoPlanilla = 1, Servidor = dir };
        f.Show();
        return f;
    }

    [Fact]
    public void ClientReportListsTheClientsAndExportsCsv()
    {
        FormReportecli f = Reporte();
        ListView lista = Campo<ListView>(f, "listView1");
        Assert.Equal(new[] { "NOMBRE A01", "NOMBRE B02" }, lista.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
        Assert.Equal("SI", lista.Items[0].SubItems[23].Text);
        // The e-file state comes from each client's Efile1 record; none reads as not filed.
        Assert.Equal(new[] { "NO RADICADO EFILE ", "RADICADO EFILE FORMA LARGA" },
            lista.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Last(x => x.Text.Contains("RADICADO")).Text).OrderBy(t => t));

        string csv = Path.Combine(f.Servidor, "lista.csv");
        // Exprtacsv is private, so it is invoked by reflection inside Contestando, whose timer
        // types the csv path into the save dialog and presses Save.
        Contestando(csv, () => f.GetType().GetMethod("Exprtacsv", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null));
        string[] lineas = File.ReadAllLines(csv);
        // One line per client, each field quoted and followed by a comma, so a line opens with a
        // quoted name and closes with a quote and comma.
        Assert.Equal(2, lineas.Length);
        Assert.StartsWith("\"NOMBRE ", lineas[0]);
        Assert.EndsWith("\",", lineas[1]);
        f.Close();
    }

    // Needs the stand-in printer (cups-pdf as default printer, README "Printer").
    [Fact]
    public void ClientReportPrintsToTheDefaultPrinter()
    {
        string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        Directory.CreateDirectory(pdf);
        // Printed pages arrive as new PDF files here, so the files present beforehand are kept to
        // find the new one by difference.
        string[] antes = Directory.GetFiles(pdf, "*.pdf");
        FormReportecli f = Reporte();
        // Rewriting the sixteenth column of the first row gives a word the printed page must
        // carry.
        Campo<ListView>(f, "listView1").Items[0].SubItems[15].Text = "QUINCE";
        // Asked only for the column warning and the go-ahead.
        Assert.Equal(2, Contestando("", () => Campo<Button>(f, "button1").PerformClick()));
        // Polls up to 60 times at 500 ms, 30 seconds in all, since the file appears only after
        // PerformClick has returned.
        for (int i = 0; i < 60 && Directory.GetFiles(pdf, "*.pdf").Length == antes.Length; i++)
            System.Threading.Thread.Sleep(500);
        f.Close();
        // Every column is printed, the sixteenth too (pdftotext reads the page back).
        string impreso = Directory.GetFiles(pdf, "*.pdf").Except(antes).Single(), texto = "";
        // Re-reads up to 20 times while the file may still be incomplete; pdftotext with - as
        // output writes the text to standard output.
        for (int i = 0; i < 20 && !texto.Contains("NOMBRE A01"); i++)
        {
            System.Threading.Thread.Sleep(500);
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + impreso + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            texto = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
        }
        Assert.Contains("QUINCE", texto);
    }
}
