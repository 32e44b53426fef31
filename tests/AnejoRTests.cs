using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using syveza;
using Xunit;

// Runs alone: Mono ignores Close while another test's modal dialog is up or has disabled the open forms.
[CollectionDefinition("AnejoR alone", DisableParallelization = true)]
public class AnejoRAlone { }

// The schedule R form as a host runs it (Servidor, Clientid, NumeroDeRecord, Show, Close).
[Collection("AnejoR alone")]
public class AnejoRTests : IDisposable
{
    const string Cliente = "ANA 01";
    readonly string dir = Path.Combine(Path.GetTempPath(), "anejoR_" + Guid.NewGuid().ToString("N"));
    readonly string nombre = Cliente + new Clasedata().AnejoR;

    public void Dispose()
    {
        try { Directory.Delete(dir, true); } catch (Exception) { }
    }

    // One saved record: marker, fields 1..180, owner code at +182, number at +184 (185 slots).
    static string[] Record(string numero, string dueno, Func<int, string> campo)
    {
        string[] r = Enumerable.Range(0, 185).Select(k => k >= 1 && k <= 180 ? campo(k) : "").ToArray();
        r[0] = "se34txg";
        r[182] = dueno;
        r[184] = numero;
        return r;
    }

    anejoR Abre(string numero, string estado = "", bool usarCO = false)
    {
        var f = new anejoR { Servidor = dir, Clientid = Cliente, NumeroDeRecord = numero, estadopersonalfinalano = estado, UsarCO = usarCO };
        f.Show();
        Application.DoEvents();
        return f;
    }

    static Control Caja(Form f, int k) => f.Controls["textBox" + k];

    // The user moves from box k to the next one.
    static void Sal(Form f, int k)
    {
        f.ActiveControl = Caja(f, k);
        f.ActiveControl = Caja(f, k + 1);
        Application.DoEvents();
    }

    [Fact]
    public void SavedRecordOpensInTheBoxes()
    {
        new Cautom().GuardadatabinI(Record("1", "1", k => "a" + k).Concat(Record("2", "2", k => "b" + k)).ToArray(), nombre, dir);
        var f = Abre("2", "1", true);
        for (int k = 1; k <= 180; k++)
            Assert.Equal("b" + k, Caja(f, k).Text);
        Assert.True(((RadioButton)f.Controls["radioButton2"]).Checked);
        f.Close();
    }

    [Fact]
    public void LeavingABoxRecalculatesInAutoOnly()
    {
        var f = Abre("1");
        Assert.Equal("", Caja(f, 10).Text);
        Caja(f, 10).Text = "100";
        Caja(f, 13).Text = "1,200";
        Caja(f, 25).Text = "-50";
        // Losses of 50 and 150 against limits of 100: each keeps the one nearer zero.
        Caja(f, 58).Text = "50";
        Caja(f, 70).Text = "100";
        Caja(f, 59).Text = "150";
        Caja(f, 71).Text = "100";
        Sal(f, 10);
        Assert.Equal(1350L.ToString("####,####,####"), Caja(f, 28).Text);
        Assert.Equal(new[] { "-50", "100", "150" }, new[] { Caja(f, 82).Text, Caja(f, 83).Text, Caja(f, 86).Text });

        MenuItem modo = f.Menu.MenuItems[0];
        modo.PerformClick();
        Assert.Equal("MANUAL", modo.Text);
        Caja(f, 10).Text = "0";
        Sal(f, 10);
        Assert.Equal(1350L.ToString("####,####,####"), Caja(f, 28).Text);
        modo.PerformClick();
        Assert.Equal("AUTO", modo.Text);
        f.Close();
    }

    [Fact]
    public void ClosingStoresTheRecordAndTheTotals()
    {
        // Field 97 "0" opens record 2 in MANUAL, so the typed total stays as typed.
        var c = new Cautom();
        c.GuardadatabinI(Record("1", "1", k => k == 90 ? "1,000" : "").Concat(
            Record("2", "1", k => k == 90 ? "500" : k == 97 ? "0" : "")).ToArray(), nombre, dir);
        var f = Abre("2");
        Caja(f, 1).Text = "nuevo";
        Caja(f, 90).Text = "700";
        f.Close();

        string[] lista = c.BinRecordLectorI(nombre, dir);
        // Saved again, the record takes the same room.
        Abre("2").Close();
        Assert.Equal(lista.Length, c.BinRecordLectorI(nombre, dir).Length);
        int[] marcas = Enumerable.Range(0, lista.Length).Where(i => lista[i] == "se34txg").ToArray();
        Assert.Equal(new[] { "1", "2" }, marcas.Select(i => lista[i + 184]));
        int r2 = marcas[1];
        Assert.Equal(new[] { "nuevo", "700", "1" }, new[] { lista[r2 + 1], lista[r2 + 90], lista[r2 + 182] });
        Assert.Equal("1,000", lista[marcas[0] + 90]);
        Assert.Equal(1700L.ToString("##,###,###,###,###"), f.sumadetodoslosanejosaexpotrtarCONTRY);
        Assert.Equal("", f.sumadetodoslosanejosaexpotrtarA);
    }
}
