using System.Diagnostics;

namespace syveza
{
    /// <summary>
    /// Starts a program on a file and does not wait for it (Classpdf opens each PDF it writes).
    /// </summary>
    public class lasador_de_programas
    {
        private string programa;
        private string archivo;

        public lasador_de_programas(string programa, string archivo, bool sinesperar, string directorio)
        {
            this.programa = programa;
            this.archivo = archivo;
        }

        public void Launch()
        {
            ProcessStartInfo info = new ProcessStartInfo(programa, "\"" + archivo + "\"");
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
