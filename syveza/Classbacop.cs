/*
 * Backs up and restores data folders by copying files, and imports client records from a text
 * file. TipoPlanilla picks the layout: types 1 and 2 copy flat DATA and DATASE folders, type 5
 * mirrors two levels of subfolders, and a non-blank Servidor replaces the default folder with its
 * DATA folder. Callers set TipoPlanilla, Ano and Servidor before calling GuardadArchibosdedata or
 * RestaurarDatairectorios. Both copy methods overwrite existing files, report any exception
 * through trampa and return false, leaving files already copied in place. The importer fills
 * Servidor, Nombrearchivo and Clientid from the file header and hands each record to the data
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace syveza
{
    public partial class Classbacop : Cautom
    {
        /// <summary>
        /// Selects the branch in both copy methods; values other than 1, 2 and 5 get no backup
        /// folder name and no default source or target folder.
        /// </summary>
        private int tipoplanilla;
        /// <summary>
        /// A separate Cautom instance, read only for type 5's source folder through DirecionDD,
        /// while types 1 and 2 use this object's own inherited DirecionDataI and DirecionData.
        /// </summary>
        private Cautom c = new Cautom();
        /// <summary>
        /// Receives every imported record in ImportaUnclienteDomina.
        /// </summary>
        private Classdatahandler cc = new Classdatahandler();
        private string servr = "";
        private Clasedata dt = new Clasedata();
        private string ano = "";
        private string clien = "";
        private string nombrearchivo = "";
        public Classbacop()
        {


        }
        public int TipoPlanilla
        {
            get { return tipoplanilla; }
            set { tipoplanilla = value; }

        }
        /// <summary>
        /// When non-blank, replaces the default folder with Servidor, the separator and DATA in
        /// both copy methods; because of Trim, a value of only spaces counts as blank.
        /// </summary>
        public string Servidor
        {
            get { return servr; ; }
            set { servr = value; }
        }
        /// <summary>
        /// Appended to the backup folder name for types 1 and 2 only, so Ano "X" with type 1 gives
        /// BACKUPINDIX; restore does not read it.
        /// </summary>
        public string Ano
        {
            get { return ano; }
            set { ano = value; }
        }
        /// <summary>
        /// Set from the fourth header line of an import and used as the key for every record saved
        /// from that file.
        /// </summary>
        public string Clientid
        {
            get { return clien; }
            set { clien = value; }
        }

        public string Nombrearchivo
        {
            get { return nombrearchivo; }
            set { nombrearchivo = value; }
        }
        /// <summary>
        /// File.Delete does not throw when the file is absent, so failures come from bad paths,
        /// access rights or locks; they are reported through trampa with a first argument of 1 and
        /// not rethrown.
        /// </summary>
        private void borraClienteArchivo(string archivoydirecion, int tipoplanilla)
        {
            try
            {
                File.Delete(archivoydirecion);
            }
            catch (Exception e)
            {
                trampa(1, e.Message);
            }
        }
        /// <summary>
        /// Copies the current data into a backup folder under archivoydirecion and returns true
        /// when no exception occurred.
        /// </summary>
        public bool GuardadArchibosdedata(string archivoydirecion)
        {
            try
            {
                string Capetaannio = "";
                // The backup folder name: type 1 gives \BACKUPINDI plus Ano, type 2 \BACKUPCORP
                // plus Ano, type 5 a fixed BACKUP_DOMINA_2009 folder; backslash and
                // AltDirectorySeparatorChar are mixed in these paths, which Windows path APIs
                // accept.
                if (TipoPlanilla == 1)
                    Capetaannio = "\\BACKUPINDI" + Ano;
                if (TipoPlanilla == 2)
                    Capetaannio = "\\BACKUPCORP" + Ano;
                char osseparador = System.IO.Path.AltDirectorySeparatorChar;
                if (TipoPlanilla == 5)
                    Capetaannio = osseparador + "BACKUP_DOMINA_2009";
                // DATA and DATASE are created for every type, type 5 included, even though type
                // 5's copy below mirrors the source's own subfolder names.
                if (!Directory.Exists(archivoydirecion + Capetaannio + "\\DATA"))
                    Directory.CreateDirectory(archivoydirecion + Capetaannio + "\\DATA");

                if (!Directory.Exists(archivoydirecion + Capetaannio + "\\DATASE"))
                    Directory.CreateDirectory(archivoydirecion + Capetaannio + "\\DATASE");
                string direcionCopiar = "";

                if (TipoPlanilla == 1)
                    direcionCopiar = DirecionDataI;
                if (TipoPlanilla == 2)
                    direcionCopiar = DirecionData;
                if (TipoPlanilla == 5)
                    direcionCopiar = c.DirecionDD;
                // The override runs after the type defaults, so it wins for every type, including
                // 5, where Servidor's DATA folder is then mirrored instead of DirecionDD.
                if (Servidor.Trim() != "")
                    direcionCopiar = Servidor + osseparador + "DATA";

                // Type 5 copies two levels: each first-level subfolder's files, then each
                // second-level subfolder's files; files directly in the source folder and anything
                // deeper than two levels are not copied.
                if (TipoPlanilla == 5)
                {

                    DirectoryInfo di = new DirectoryInfo(direcionCopiar);
                    DirectoryInfo[] dir = di.GetDirectories();
                    // contador advances once per foreach pass, so dir[contador] is always the
                    // entry dx; contadorA does the same for dir2.
                    int contador = 0;
                    string toCopy = "";
                    foreach (System.IO.DirectoryInfo dx in dir)
                    {

                        if (!Directory.Exists(archivoydirecion + Capetaannio + osseparador + dir[contador].Name))
                            Directory.CreateDirectory(archivoydirecion + Capetaannio + osseparador + dir[contador].Name);

                        FileInfo[] fi = dir[contador].GetFiles();
                        int ccs = fi.Length;
                        for (int cc = 0; cc < ccs; cc++)
                        {

                            // CopyTo with true overwrites a backup file of the same name.
                            fi[cc].CopyTo(archivoydirecion + Capetaannio + osseparador + dir[contador].Name + osseparador + fi[cc].Name, true);
                        }


                        //seunda parte

                        toCopy = direcionCopiar + osseparador + dir[contador].Name;
                        // Lists the same first-level folder's subfolders by path; their
                        // destination folders are created even when they hold no files.
                        DirectoryInfo di2 = new DirectoryInfo(toCopy);
                        DirectoryInfo[] dir2 = di2.GetDirectories();
                        int contadorA = 0;
                        foreach (System.IO.DirectoryInfo dx2 in dir2)
                        {

                            if (!Directory.Exists(archivoydirecion + Capetaannio + osseparador + dir[contador].Name + osseparador + dir2[contadorA].Name))
                                Directory.CreateDirectory(archivoydirecion + Capetaannio + osseparador + dir[contador].Name + osseparador + dir2[contadorA].Name);

                            FileInfo[] fi2 = dir2[contadorA].GetFiles();
                            int ccs2 = fi2.Length;
                            for (int cc2 = 0; cc2 < ccs2; cc2++)
                            {

                                fi2[cc2].CopyTo(archivoydirecion + Capetaannio + osseparador + dir[contador].Name + osseparador + dir2[contadorA].Name + osseparador + fi2[cc2].Name, true);
                            }
                            contadorA++;

                        }




                        contador++;
                    }
                }
                else
                {
                    string destino = "";
                    if (TipoPlanilla == 2)
                    {
                        // For type 2 the source path is normalized to its DATA folder so the DATA
                        // copy below reads the right place; DATASE is then derived from it. Only
                        // the last folder name changes, never a parent folder's.
                        if (direcionCopiar.EndsWith("DATASE"))
                            direcionCopiar=direcionCopiar.Remove(direcionCopiar.Length - 2);
                    }
                    
                    
                            // Only top-level files are copied, not subfolders. A missing source
                            // folder is skipped silently, so the method can return true having
                            // copied nothing.
                            DirectoryInfo diA1 = new DirectoryInfo(direcionCopiar);
                            if (diA1.Exists)
                            {
                                FileInfo[] fi1 = diA1.GetFiles();
                                foreach (FileInfo fx in fi1)
                                {
                                    destino = archivoydirecion + Capetaannio + osseparador + "DATA" + osseparador + fx.Name;
                                    fx.CopyTo(destino, true);
                                }

                            }
                            // The DATASE folder sits beside DATA: only the last folder name
                            // changes, so a parent folder whose name holds "DATA" is kept.
                            direcionCopiar = direcionCopiar + "SE";
                            DirectoryInfo diA2 = new DirectoryInfo(direcionCopiar);
                            if (diA2.Exists)
                            {
                                FileInfo[] fi2 = diA2.GetFiles();
                                foreach (FileInfo fx in fi2)
                                {
                                    destino = archivoydirecion + Capetaannio + osseparador + "DATASE" + osseparador + fx.Name;
                                    fx.CopyTo(destino, true);
                                }

                            }

                }
                return true;

            }
            catch (Exception e)
            {
                // Any failure, such as a missing type 5 source folder or a locked file, stops the
                // copy at that point.
                trampa("Bacup fallo??" + e.Message);
                return false;
            }
        }


        /// <summary>
        /// Copies a backup back into the live folders; for types 1 and 2, archivoydirecion must be
        /// the backup folder itself, since DATA and DATASE are looked up directly beneath it.
        /// </summary>
        public bool RestaurarDatairectorios(string archivoydirecion)
        {
            try
            {
                char osseparador = System.IO.Path.AltDirectorySeparatorChar;
                string direcionCopiar = "";
                if (TipoPlanilla == 5)
                {
                    // Type 5 always restores to TributaD at the root of the drive the application
                    // runs from, e.g. a startup path under C:\ gives C:\TributaD; Servidor and
                    // DirecionDD are not read here.
                    direcionCopiar = Path.GetPathRoot(Application.StartupPath) + "TributaD";

                    string direcionLeer = "";
                    // Accepts either the backup folder itself, recognised by its _2009 suffix, or
                    // its parent; e.g. D:\Bk becomes D:\Bk/BACKUP_DOMINA_2009.
                    if (archivoydirecion.EndsWith("_2009"))
                        direcionLeer = archivoydirecion;
                    else
                        direcionLeer = archivoydirecion + osseparador + "BACKUP_DOMINA_2009";

                    DirectoryInfo di = new DirectoryInfo(direcionLeer);
                    DirectoryInfo[] dir = di.GetDirectories();
                    int contador = 0;
                    string toCopy = "";
                    foreach (System.IO.DirectoryInfo dx in dir)
                    {

                        FileInfo[] fi = dir[contador].GetFiles();
                        int ccs = fi.Length;
                        for (int cc = 0; cc < ccs; cc++)
                        {
                            // Unlike the backup, target folders are created only inside the file
                            // loops, so an empty source folder is not recreated; CreateDirectory
                            // builds any missing parent when a deeper folder holds files.
                            if (!Directory.Exists(direcionCopiar + osseparador + dir[contador].Name))
                                Directory.CreateDirectory(direcionCopiar + osseparador + dir[contador].Name);

                            fi[cc].CopyTo(direcionCopiar + osseparador + dir[contador].Name + osseparador + fi[cc].Name, true);

                        }


                        //seunda parte

                        toCopy = direcionLeer + osseparador + dir[contador].Name;
                        DirectoryInfo di2 = new DirectoryInfo(toCopy);
                        DirectoryInfo[] dir2 = di2.GetDirectories();
                        int contadorA = 0;
                        foreach (System.IO.DirectoryInfo dx2 in dir2)
                        {

                            FileInfo[] fi2 = dir2[contadorA].GetFiles();
                            int ccs2 = fi2.Length;
                            for (int cc2 = 0; cc2 < ccs2; cc2++)
                            {
                                if (!Directory.Exists(direcionCopiar + osseparador + dir[contador].Name + osseparador + dir2[contadorA].Name))
                                    Directory.CreateDirectory(direcionCopiar + osseparador + dir[contador].Name + osseparador + dir2[contadorA].Name);

                                fi2[cc2].CopyTo(direcionCopiar + osseparador + dir[contador].Name + osseparador + dir2[contadorA].Name + osseparador + fi2[cc2].Name, true);
                            }
                            contadorA++;

                        }




                        contador++;
                    }
                }
                else
                {

                    if (TipoPlanilla == 1)
                        direcionCopiar = DirecionDataI;
                    if (TipoPlanilla == 2)
                        direcionCopiar = DirecionData;
                    if (Servidor.Trim() != "")
                        direcionCopiar = Servidor + osseparador + "DATA";
                    // As in the backup, type 2's default folder is normalized to its DATA folder.
                    if (direcionCopiar.EndsWith("DATASE"))
                        direcionCopiar = direcionCopiar.Remove(direcionCopiar.Length - 2);
                    // Both live folders are created before copying so the copies below have a
                    // target; for another type with a blank Servidor the path is empty,
                    // CreateDirectory throws and the method returns false.
                    if (!Directory.Exists(direcionCopiar))
                        Directory.CreateDirectory(direcionCopiar);
                    if (!Directory.Exists(direcionCopiar + "SE"))
                        Directory.CreateDirectory(direcionCopiar + "SE");


                    // A missing DATA or DATASE folder in the backup is skipped, so a partial
                    // backup restores what it has; live files of the same name are overwritten and
                    // other live files are left as they are.
                    DirectoryInfo diA1 = new DirectoryInfo(archivoydirecion + osseparador + "DATA");
                    if (diA1.Exists)
                    {
                        FileInfo[] fi1 = diA1.GetFiles();
                        foreach (FileInfo fx in fi1)
                        {
                            fx.CopyTo(direcionCopiar + osseparador + fx.Name, true);
                        }

                    }
                    diA1 = new DirectoryInfo(archivoydirecion + osseparador + "DATASE");
                    if (diA1.Exists)
                    {
                        // The DATASE target is derived from the DATA target as in the backup.
                        direcionCopiar = direcionCopiar + "SE";
                        FileInfo[] fi1 = diA1.GetFiles();
                        foreach (FileInfo fx in fi1)
                        {
                            fx.CopyTo(direcionCopiar + osseparador + fx.Name, true);
                        }

                    }
                }
                return true;
            }
            catch (Exception ai)
            {
                trampa("Bacup fallo??" + ai.Message);
                return false;
            }
        }
        /// <summary>
        /// Reads an exported text file: one ignored line, then Servidor, Nombrearchivo and the
        /// client id. Each record follows a "MARCADORDIR" line as three lines: a folder name, a name
        /// line and a '^'-separated data line.
        /// </summary>
        public bool ImportaUnclienteDomina(string archivoescojido)
        {
            // File.OpenText is outside any try, so a missing or unreadable file throws to the
            // caller; otherwise the method returns true.
            using (StreamReader srA = File.OpenText(archivoescojido))
            {
            string marcador = "";
            // The first line is skipped unchecked; a header line past the file's end leaves
            // Nombrearchivo or the client id null, and Servidor as it was.
            srA.ReadLine();
            Servidor = srA.ReadLine() ?? Servidor;
            Nombrearchivo = srA.ReadLine();
            marcador = srA.ReadLine();
            Clientid = marcador;
            string carpeta = "";
            string linea = "";
            // Peek returns -1 at the end of the stream; lines other than the marker are skipped,
            // so text between records is ignored.
            while (srA.Peek() >= 0)
            {
                linea = srA.ReadLine();
                if (linea == "MARCADORDIR")
                {

                    #region BORRARANTERIOR
                    carpeta = srA.ReadLine();
                    // Each record is saved under the client id from the header, not under the
                    // per-record carpeta, which is passed separately.
                    marcador = Clientid;
                    string txdata="";
                    string[] filedata ;

                    linea=srA.ReadLine();
                    // If the file ends right after a marker, txdata is null and Split throws; the
                    // using block still closes the reader.
                    txdata = srA.ReadLine();
                    // E.g. a data line a^b^^c splits into four fields, the empty one kept, and
                    // goes to GuardadatabinIBacup with the name line, Servidor, the client id and
                    // the folder name.
                    filedata = txdata.Split('^');
                    cc.GuardadatabinIBacup(filedata, linea, Servidor, marcador, carpeta);
                    #endregion

                }


            }

            srA.Close();
            }

            return true;
        }
    }
}
