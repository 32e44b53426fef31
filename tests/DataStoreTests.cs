/*
 * Runs the syveza storage classes against a temporary folder used as Servidor. Each test writes
 * record files with Escribe, naming them with the suffixes from Clasedata. It then calls
 * ClImportacionYexport, Claseextraactivacion or Classbacop and compares what comes back with what
 * was written. The last test checks that missing or truncated input makes these calls return
 * false.
 */
using System;
using System.IO;
using System.Linq;
using syveza;
using Xunit;

// The figure store, the activation id, backups and transfer files, run as a host
// program calls them on a data folder of the test's own (Servidor).
public class DataStoreTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder, which Dispose
    /// removes along with its contents.
    /// </summary>
    readonly string raiz = Path.Combine(Path.GetTempPath(), "syveza_" + Guid.NewGuid().ToString("N"));
    readonly Clasedata dt = new Clasedata();

    public DataStoreTests() { Directory.CreateDirectory(raiz); }
    public void Dispose() { Directory.Delete(raiz, true); }

    /// <summary>
    /// With no parts, Ruta returns raiz itself.
    /// </summary>
    string Ruta(params string[] partes) { return Path.Combine(new[] { raiz }.Concat(partes).ToArray()); }
    void Escribe(string texto, params string[] partes)
    {
        // Parent folders are created first, so any depth of path can be written.
        Directory.CreateDirectory(Path.GetDirectoryName(Ruta(partes)));
        File.WriteAllText(Ruta(partes), texto);
    }

    [Fact]
    public void FigureStoreKeepsEachPairAndReadsBackFromANewInstance()
    {
        var fig = new ClImportacionYexport { Servidor = raiz, Clientid = "C01" };
        fig.ventabrutaacorp = "1500";
        fig.InvenfinalLc = "75";
        // The setters write to disk at once: a second instance with the same Servidor and Clientid
        // reads the values back.
        var otra = new ClImportacionYexport { Servidor = raiz, Clientid = "C01" };
        Assert.Equal("1500", otra.ventabrutaacorp);
        Assert.Equal("75", otra.InvenfinalLc);
        Assert.True(File.Exists(Ruta("DATASE", "C01" + dt.DataGenerica1)));
        Assert.True(File.Exists(Ruta("DATA", "C01" + dt.DataGenerica10Conyu)));
        // Another client id reads nothing, so values are kept per client.
        Assert.Null(new ClImportacionYexport { Servidor = raiz, Clientid = "C02" }.ventabrutaacorp);
    }

    [Fact]
    public void ActivationIdFallsBackToThePreparerRecord()
    {
        // The code asks the default corporate folder (an empty server) for the preparer record.
        string carpeta = Path.Combine(Path.GetPathRoot(System.Windows.Forms.Application.StartupPath), new Cautom().DirectorioTopeCorp, "DATASE");
        string archivo = Path.Combine(carpeta, dt.Preparadort);
        var act = new Claseextraactivacion { TipoPlanilla = 1 };
        try
        {
            Directory.CreateDirectory(carpeta);
            File.WriteAllText(archivo, "^PEREZ^^^^^123^^^ana@x.com");
            // ANA PEREZ 123 through the character table, then the edition tag, padded to 27.
            Assert.Equal("LLLLLLLLLL34312629GTKPTINDI", act.GeneraId());
            File.Delete(archivo);
            // Without the record file the id is empty.
            Assert.Equal("", act.GeneraId());
        }
        finally { File.Delete(archivo); }
    }

    [Theory]
    [InlineData(1, "BACKUPINDI2015")]
    [InlineData(2, "BACKUPCORP2015")]
    public void BackupThenRestoreBringsBackBothFolders(int tipo, string carpeta)
    {
        // A parent folder whose name holds DATA and DATASE keeps its name.
        Escribe("a^b", "DATASETS", "vivo", "DATA", "C01" + dt.Intro);
        Escribe("7", "DATASETS", "vivo", "DATASE", "C01" + dt.DataGenerica1);
        var bacop = new Classbacop { TipoPlanilla = tipo, Ano = "2015", Servidor = Ruta("DATASETS", "vivo") };
        // The backup writes under copia a folder named after the type and Ano, as the InlineData
        // pairs show, and the restore is given that folder.
        Assert.True(bacop.GuardadArchibosdedata(Ruta("copia")));
        // Deleting the live tree makes the restore recreate both DATA and DATASE.
        Directory.Delete(Ruta("DATASETS"), true);
        Assert.True(bacop.RestaurarDatairectorios(Ruta("copia", carpeta)));
        Assert.Equal("a^b", File.ReadAllText(Ruta("DATASETS", "vivo", "DATA", "C01" + dt.Intro)));
        Assert.Equal("7", File.ReadAllText(Ruta("DATASETS", "vivo", "DATASE", "C01" + dt.DataGenerica1)));
    }

    [Fact]
    public void CompanyBackupRestoresUnderTheDefaultRoot()
    {
        // Type 5 restores under the drive root's DirectorioTopeD whatever Servidor says.
        string empresa = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        string destino = Path.Combine(new Cautom().DirecionDD, empresa);
        Escribe("x", "vivo", "DATA", empresa, "e.noc");
        // The nested DATAEMP file shows that subfolders go into the backup and come back.
        Escribe("y", "vivo", "DATA", empresa, "DATAEMP", "w2");
        try
        {
            var bacop = new Classbacop { TipoPlanilla = 5, Servidor = Ruta("vivo") };
            Assert.True(bacop.GuardadArchibosdedata(Ruta("copia")));
            Assert.True(bacop.RestaurarDatairectorios(Ruta("copia")));
            Assert.Equal("x", File.ReadAllText(Path.Combine(destino, "e.noc")));
            Assert.Equal("y", File.ReadAllText(Path.Combine(destino, "DATAEMP", "w2")));
        }
        finally { if (Directory.Exists(destino)) Directory.Delete(destino, true); }
    }

    [Fact]
    public void ClientTransferFileRoundTrip()
    {
        Escribe("", "DATA", "C01.nom");
        Escribe("ANA^PEREZ^^1", "DATA", "C01" + dt.Intro);
        Escribe("10^20", "DATA", "C01" + dt.AnejoB);
        Escribe("5", "DATA", "C01" + dt.DataGenerica3);
        var bacop = new Classbacop { Servidor = raiz, Clientid = "C01" };
        // The export writes C01.Trb into the given folder, named after Clientid.
        Assert.True(bacop.ExportaUncliente(Ruta()));
        // The export leaves its source files free to be written.
        Escribe("ANA^PEREZ^^1", "DATA", "C01" + dt.Intro);
        // Exported again after a record is deleted, the file holds no trace of it.
        File.Delete(Ruta("DATA", "C01" + dt.DataGenerica3));
        Assert.True(bacop.ExportaUncliente(Ruta()));
        // Emptying DATA leaves the import as the only way back for the files.
        foreach (string f in Directory.GetFiles(Ruta("DATA"))) File.Delete(f);

        // An empty record, such as C01.nom, still comes back as a file.
        Assert.True(new Classbacop { Servidor = raiz }.ImportaUncliente(Ruta("C01.Trb")));
        Assert.Equal("ANA^PEREZ^^1", File.ReadAllText(Ruta("DATA", "C01" + dt.Intro)));
        Assert.Equal("10^20", File.ReadAllText(Ruta("DATA", "C01" + dt.AnejoB)));
        Assert.False(File.Exists(Ruta("DATA", "C01" + dt.DataGenerica3)));
        Assert.True(File.Exists(Ruta("DATA", "C01.nom")));
    }

    [Fact]
    public void CompanyTransferFileRoundTrip()
    {
        Escribe("EMPRESA^1", "DATACO", "AB_12.noc");
        Escribe("w^2", "AB_12", "DATAEMP", "E1");
        Escribe("p", "AB_12", "PLAN", "P1");
        var bacop = new Classbacop { Servidor = raiz };
        // The name "AB 12" maps to the folder AB_12 and to DATACO/AB_12.noc, while the transfer
        // file keeps the space.
        Assert.True(bacop.ExportaUnclienteDomina(Ruta(), "AB 12"));
        Escribe("w^2", "AB_12", "DATAEMP", "E1");
        Directory.Delete(Ruta("AB_12"), true);
        Directory.Delete(Ruta("DATACO"), true);

        // A Classbacop with no Servidor still restores the files under raiz.
        Assert.True(new Classbacop().ImportaUnclienteDomina(Ruta("AB 12.Trb")));
        Assert.Equal("EMPRESA^1", File.ReadAllText(Ruta("DATACO", "AB_12.noc")));
        Assert.Equal("w^2", File.ReadAllText(Ruta("AB_12", "DATAEMP", "E1")));
        Assert.Equal("p", File.ReadAllText(Ruta("AB_12", "PLAN", "P1")));
    }

    [Fact]
    public void FullExportWritesEveryRecordOfEachFolder()
    {
        Escribe("a^b", "vivo", "DATA", "C01" + dt.Intro);
        Escribe("7", "vivo", "DATASE", "C01" + dt.DataGenerica1);
        Directory.CreateDirectory(Ruta("salida"));
        // An empty name gives a transfer file called just ".Trb".
        Assert.True(new Classbacop { Servidor = Ruta("vivo") }.ExportaDatacompleta(Ruta("salida"), 1));
        Escribe("a^b", "vivo", "DATA", "C01" + dt.Intro);
        // The file's second line holds the exported Servidor. Each of the two folders adds a
        // MARCADORDIR line, and each record name is followed by its content.
        string[] lineas = File.ReadAllLines(Ruta("salida", ".Trb"));
        Assert.Equal(Ruta("vivo"), lineas[1]);
        Assert.Equal(2, lineas.Count(l => l == "MARCADORDIR"));
        Assert.Equal("a^b", lineas[Array.IndexOf(lineas, "C01" + dt.Intro) + 1]);
        Assert.Equal("7", lineas[Array.IndexOf(lineas, "C01" + dt.DataGenerica1) + 1]);
    }

    [Fact]
    public void MissingInputsFailWithoutThrowing()
    {
        var bacop = new Classbacop { Servidor = raiz, Clientid = "C01" };
        // The failure comes back as false rather than as an exception.
        Assert.False(bacop.ExportaUncliente(Ruta("no-such-folder")));
        Assert.False(bacop.ImportaUncliente(Ruta("no-such.Trb")));
        // A file cut after a record name fails, and leaves the file free.
        File.WriteAllLines(Ruta("corto.Trb"), new[] { "AMF-Version: 1.950", raiz, "C01.nom", "C01", "C01" + dt.Intro });
        Assert.False(bacop.ImportaUncliente(Ruta("corto.Trb")));
        // Writing to the file again shows that the failed import released it.
        File.WriteAllText(Ruta("corto.Trb"), "");
        // Type 5 with a missing backup folder returns false.
        Assert.False(new Classbacop { TipoPlanilla = 5 }.RestaurarDatairectorios(Ruta("no-such")));
        Assert.False(new Classbacop { Servidor = Ruta("no-such") }.ExportaDatacompleta(raiz, 1));
    }
}
