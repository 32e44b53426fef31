/*
 * Packs text files from server folders into one .Trb archive. The archive starts with a four-line
 * header, followed by one record per file: a MARCADORDIR marker, a directory line, the file name,
 * the file's full text and an empty line. ExportaDatacompleta copies every file found one level
 * below a chosen root folder. ExportaUnclienteDomina copies a fixed list of eight folders for one
 * company. Both write through a single StreamWriter over a FileStream opened with FileMode.Create,
 * and any exception is passed to trampa and returns false.
 */
using System;
using System.IO;
using  System.Windows.Forms;


namespace  syveza
{
    public partial class Classbacop: Cautom
    {
        /// <summary>
        /// Builds an archive in folderYOARCHIVO from the files in the subfolders of a root folder
        /// chosen by tipo, and returns true once the writer has been flushed and closed. Files read
        /// with File.OpenText are decoded as UTF-8, and the StreamWriter writes them back as UTF-8.
        /// </summary>
        public   bool   ExportaDatacompleta(string folderYOARCHIVO,int tipo)
        {
		/*  exporta los archivos en .DATA en un solo trb
		*/
             bool ret;
             // Declared outside the try so the catch block can close a stream that was opened
             // before the failure.
             FileStream stream = null;
             try {   
                string valor, temporal, archivo, dirComp;
                char char_separador;
                // 
                string[] adata = new string [10];
                	StreamWriter streamwriter; 
                   StreamReader auxObjeto;
                   DirectoryInfo directorio;
                   FileInfo[] Archivosfilename =  new FileInfo[10];

                    DirectoryInfo[] directorioSub;
                    int fila, ii;

                   
                    valor = "";
                    char_separador = Path.DirectorySeparatorChar;
                    // The archive path is the target folder, a separator, valor and the .Trb
                    // extension.
                    archivo = folderYOARCHIVO + char_separador + valor + ".Trb";
                 

                        // temporal is valor with spaces turned into underscores; it gives the
                        // default root under the startup folder and is also written as the fourth
                        // header line.
                        temporal = valor.Replace(" ", "_");
                        dirComp = Application.StartupPath + char_separador + temporal;

                        // tipo 1, 2 and 5 each replace the default root with the drive root of the
                        // startup folder plus a configured directory. For example, with a startup
                        // folder on C:, GetPathRoot gives "C:\", and the configured value is
                        // appended directly. Any other tipo keeps the default root.
                        if (tipo == 1) {
                            dirComp = Path.GetPathRoot(Application.StartupPath) + this.c.DirectorioTopeIN;
                        }

                        if (tipo == 2) {
                            dirComp = Path.GetPathRoot(Application.StartupPath) + this.c.DirectorioTopeCorp;
                        }

                        if (tipo == 5) {
                            dirComp = Path.GetPathRoot(Application.StartupPath) + this.c.DirectorioTopeD;
                        }
                        adata = new string [10];
                        // A non-blank Servidor overrides the root for every tipo, including 1, 2
                        // and 5.
                        if (Servidor.Trim() != "") dirComp = Servidor;
                        // FileMode.Create truncates an archive that already exists at this path,
                        // so a second export replaces the first rather than appending to it.
                        stream = new FileStream(archivo, FileMode.Create, FileAccess.ReadWrite);
               			stream.Seek(0,SeekOrigin.Begin);
                        streamwriter =   new StreamWriter(stream);

                        // The header is four lines in fixed order: a version line, the raw
                        // Servidor value, the root actually used, and temporal.
                        streamwriter.WriteLine("AMF-Version: 1.951");
                        streamwriter.WriteLine(Servidor);
                        streamwriter.WriteLine(dirComp);
                        streamwriter.WriteLine(temporal);
                        
                        Archivosfilename =  new FileInfo[10];
                        
                        // Only the direct subfolders of the root are scanned. Files lying directly
                        // in the root, and anything two or more levels down, are not exported. A
                        // subfolder with no files adds nothing to the archive.
                        directorio = new DirectoryInfo(dirComp);
                        directorioSub = directorio.GetDirectories();
                        	for (fila=0;fila< directorioSub.Length; fila++) {
								Archivosfilename = directorioSub[fila].GetFiles();
								for (ii=0;ii< Archivosfilename.Length; ii++) {
								 streamwriter.WriteLine("MARCADORDIR");
                            	// Unlike the per-company export, the directory line here is the
                            	// root joined to the subfolder entry, not a short folder name.
                            	streamwriter.WriteLine(dirComp + char_separador + directorioSub[fila]);
								
								// A file that cannot be opened or read throws, and the whole
								// export then ends in the catch block with false.
								auxObjeto = File.OpenText(directorioSub[fila].FullName + char_separador + Archivosfilename[ii].Name);
								streamwriter.WriteLine(Archivosfilename[ii].Name);
								// The content is written as is, and the following WriteLine ends
								// the record. If the file already ends with a newline, this leaves
								// an empty line between records; if it does not, it only
								// terminates the last line.
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
								}


							}


                    // Closing the writer also closes the FileStream beneath it. The result becomes
                    // true only after every record has been flushed.
                    streamwriter.Flush();
                    streamwriter.Close();
                    stream.Close();
                    ret = true;
                } catch (Exception es) {
                    // Any exception, including a missing dirComp or an unreadable file, ends the
                    // export here and returns false; the stream opened above is closed.
                    if (stream != null) stream.Close();
                    trampa("Import  fallo??" + es.Message);
                    ret = false;
                }
                return ret;

}
	

        /// <summary>
        /// Builds an archive for one company from a fixed set of eight folders under the server
        /// root, returning true on success and false on any exception.
        /// </summary>
        public bool ExportaUnclienteDomina(string folderYOARCHIVO,string Companyid)
        {
               bool ret;
             FileStream stream = null;
             try {   
                char char_separador;
                string archivo, tempcompania, servidor;
                // 
                string[] adata =new string[10];
                string[] adirectorios =new string[10];
                	StreamWriter streamwriter;
                   StreamReader auxObjeto;
                   DirectoryInfo directorio;
                   FileInfo[] Archivosfilename =  new FileInfo[10];
                    int ww1,ww2,ww3,ww4,ww5,ww6,ww7;

                    char_separador = Path.DirectorySeparatorChar;
                    // The archive name uses Companyid unchanged, spaces included, while the folder
                    // and file names read below use the underscored form. For example, "Mi
                    // Empresa" gives the archive "Mi Empresa.Trb" but reads from the folder
                    // Mi_Empresa.
                    archivo = folderYOARCHIVO + char_separador + Companyid + ".Trb";
 
                    tempcompania = Companyid.Replace(" ", "_");
                    servidor = Application.StartupPath + char_separador + tempcompania;   
                    // The root is the drive root of the startup folder plus the configured
                    // DirectorioTopeD, unless a non-blank Servidor replaces it just below.
                    servidor = Path.GetPathRoot(Application.StartupPath) + this.c.DirectorioTopeD;
                    adata = new string [10];
                    adirectorios = new string [10];
                    if (Servidor.Trim() != "") servidor = Servidor;
                    // As in the full export, FileMode.Create overwrites any earlier archive for
                    // the same company.
                    stream = new FileStream(archivo, FileMode.Create, FileAccess.ReadWrite);
                    stream.Seek(0,SeekOrigin.Begin);

                     // DATACO sits directly under the root and is shared between companies. The
                     // other seven folders sit under the company's own folder.
                     adirectorios[0] = servidor + char_separador + "DATACO";
                    adirectorios[1] = servidor +char_separador + tempcompania + char_separador + "DATAEMP"; 
                    adirectorios[2] = servidor +char_separador + tempcompania + char_separador + "DATA3CERO";  
                    adirectorios[3] = servidor +char_separador + tempcompania + char_separador + "COMPRO";   
                    adirectorios[4] = servidor + char_separador + tempcompania + char_separador + "COMPROW2";  
                    adirectorios[5] = servidor +char_separador + tempcompania + char_separador + "DATA";   
                    adirectorios[6] = servidor +char_separador + tempcompania + char_separador + "PLAN";  
                    adirectorios[7] = servidor +char_separador + tempcompania + char_separador + "GENERAL";   
                    // adata holds the short folder names in the same order as adirectorios. Each
                    // name becomes the directory line of a record, so matching indexes must stay
                    // aligned.
                    adata[0] = "DATACO";
                    adata[1] = "DATAEMP";
                    adata[2] = "DATA3CERO";
                    adata[3] = "COMPRO";
                    adata[4] = "COMPROW2";
                    adata[5] = "DATA";
                    adata[6] = "PLAN";
                    adata[7] = "GENERAL";
                        streamwriter =  new StreamWriter(stream);

                       // Same four-line header as the full export, with the company code in place
                       // of temporal.
                       streamwriter.WriteLine("AMF-Version: 1.951");
                        streamwriter.WriteLine(Servidor);

                        streamwriter.WriteLine(servidor);
                        streamwriter.WriteLine(tempcompania); // Codigo Cliente
                        
                        Archivosfilename =  new FileInfo[10];
                            // From DATACO only one file is taken: the company's underscored code
                            // with the .noc extension. If the folder exists but that file does
                            // not, File.OpenText throws and the whole export returns false.
                            if (Directory.Exists( adirectorios [0])) {
                            streamwriter.WriteLine("MARCADORDIR");
                            streamwriter.WriteLine("DATACO");

                            auxObjeto = File.OpenText( adirectorios [0]+ char_separador + Companyid.Replace(" ", "_") + ".noc");
                            streamwriter.WriteLine(Companyid.Replace(" ", "_") + ".noc");
                            streamwriter.Write(auxObjeto.ReadToEnd());
                            auxObjeto.Close();
                            streamwriter.WriteLine("");

                            }
                        
                        
                        // Each remaining folder is exported only if it exists; a missing folder is
                        // skipped without error. Only files directly inside it are read. Records
                        // appear in folder order, from DATAEMP through GENERAL, and within a
                        // folder in the order GetFiles returns.
                        if (Directory.Exists(adirectorios [1])) { 
                            directorio = new DirectoryInfo (adirectorios [1]);
                            Archivosfilename =  directorio.GetFiles();
                            	for (ww1=0;ww1< Archivosfilename.Length ; ww1++) {
                    		
								streamwriter.WriteLine("MARCADORDIR");
								// The directory line is the short folder name rather than a full
								// path, so the archive does not depend on where the server root
								// was.
								streamwriter.WriteLine(adata [1]	);
									
								auxObjeto = File.OpenText(adirectorios [1] + char_separador + Archivosfilename[ww1].Name);
								
								
								streamwriter.WriteLine(Archivosfilename[ww1].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
							}
                        }
                        if (Directory.Exists( adirectorios [2])) { 
                            directorio = new DirectoryInfo (adirectorios [2]);
                            Archivosfilename =  directorio.GetFiles();
                             	for (ww2=0;ww2< Archivosfilename.Length; ww2++) {
                    			streamwriter.WriteLine("MARCADORDIR");
								streamwriter.WriteLine(adata [2]);
									
								auxObjeto = File.OpenText(adirectorios [2] + char_separador + Archivosfilename[ww2].Name);
								streamwriter.WriteLine(Archivosfilename[ww2].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
							}
                        }
                        if (Directory.Exists(adirectorios [3])) { 
                           directorio = new  DirectoryInfo (adirectorios [3]);
                            Archivosfilename =  directorio.GetFiles();
                            	for (ww3=0;ww3< Archivosfilename.Length ; ww3++) {
                    			streamwriter.WriteLine("MARCADORDIR");
								streamwriter.WriteLine(adata [3]	);
									
								auxObjeto = File.OpenText(adirectorios [3]+char_separador + Archivosfilename[ww3].Name);
								streamwriter.WriteLine(Archivosfilename[ww3].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
							}
                        }
                        if (Directory.Exists(adirectorios [4])) { 
                           directorio = new  DirectoryInfo (adirectorios [4]);
                            Archivosfilename =  directorio.GetFiles();
                            	for (ww4=0;ww4< Archivosfilename.Length ; ww4++) {
                    			streamwriter.WriteLine("MARCADORDIR");
								streamwriter.WriteLine(adata [4]	);
									
								auxObjeto = File.OpenText(adirectorios [4] + char_separador + Archivosfilename[ww4].Name);
								streamwriter.WriteLine(Archivosfilename[ww4].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
							}
                        }
                        if (Directory.Exists(adirectorios [5])) { 
                            directorio = new DirectoryInfo (adirectorios [5]);
                            Archivosfilename =  directorio.GetFiles();
                            for (ww5=0;ww5< Archivosfilename.Length ;ww5++) {
                                    			streamwriter.WriteLine("MARCADORDIR");
								streamwriter.WriteLine(adata [5]);
									
								auxObjeto = File.OpenText(adirectorios [5] + char_separador + Archivosfilename[ww5].Name);
								streamwriter.WriteLine(Archivosfilename[ww5].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");


							}
						}
						
                     if (Directory.Exists(adirectorios [6])) { 
                            directorio = new DirectoryInfo (adirectorios [6]);
                            Archivosfilename =  directorio.GetFiles();
                           	for (ww6=0;ww6< Archivosfilename.Length; ww6++){
                    			streamwriter.WriteLine("MARCADORDIR");
								streamwriter.WriteLine(adata [6]	);
									
								auxObjeto = File.OpenText(adirectorios [6] + char_separador + Archivosfilename[ww6].Name);
								streamwriter.WriteLine(Archivosfilename[ww6].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
							}
						}

                     // GENERAL is the last folder in the list; adding a folder means adding
                     // entries to both arrays and another block like this one.
                     if (Directory.Exists(adirectorios [7])) { 
                            directorio = new DirectoryInfo (adirectorios [7]);
                            Archivosfilename =  directorio.GetFiles();
                           
                            	for (ww7=0;ww7< Archivosfilename.Length ; ww7++) {
                    			streamwriter.WriteLine("MARCADORDIR");
								streamwriter.WriteLine(adata [7]	);
									
								auxObjeto = File.OpenText(adirectorios [7]+ char_separador + Archivosfilename[ww7].Name);
								streamwriter.WriteLine(Archivosfilename[ww7].Name);
								streamwriter.Write(auxObjeto.ReadToEnd());
								auxObjeto.Close();
								streamwriter.WriteLine("");
							}
                        }


                    // The writer is flushed and closed before true is reported, so a returned true
                    // means every record has been written to the file.
                    streamwriter.Flush();
                    streamwriter.Close();
                    stream.Close();
                    ret = true;
                } catch (Exception es) {
                    // Same failure handling as the full export: the stream is closed, the error is
                    // passed to trampa and false is returned, with the partly written file left in
                    // place.
                    if (stream != null) stream.Close();
                    trampa("Import  fallo??" + es.Message);
                    ret = false;
                }
                return ret;

      
        }
    }


}
