using System;
using System.Windows.Forms;
using syveza;

// A host program's calls: import a client transfer file into a data folder, then show the
// client-list report over that folder. Usage: example <file.Trb> <data folder>
static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: example <file.Trb> <data folder>");
            return 1;
        }
        Classbacop bacop = new Classbacop();
        bacop.Servidor = args[1];
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(args[1], "DATA"));
        Console.WriteLine("import: " + bacop.ImportaUncliente(args[0]));

        FormReportecli reporte = new FormReportecli();
        reporte.TipoPlanilla = 1;
        reporte.Servidor = args[1];
        Application.Run(reporte);
        return 0;
    }
}
