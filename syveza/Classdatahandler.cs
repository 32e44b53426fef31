
namespace syveza
{
    /// <summary>
    /// Stores the records of a company transfer file where ExportaUnclienteDomina reads them from.
    /// </summary>
    public class Classdatahandler : Cautom
    {
        public Classdatahandler()
        {
        }

        /// <summary>
        /// DATACO records go to the shared DATACO folder, the others to root\company\folder; root is
        /// servidor when it is not blank, else the drive root plus DirectorioTopeD.
        /// </summary>
        public void GuardadatabinIBacup(string[] campos, string archivo, string servidor, string compania, string carpeta)
        {
            string raiz = carpetaDe(servidor, "", DirecionDD);
            if (carpeta == "DATACO")
                GuardaRecord(campos, raiz + "\\DATACO", archivo);
            else
                GuardaRecord(campos, raiz + "\\" + compania + "\\" + carpeta, archivo);
        }
    }
}
