/*
 * Downloads a fixed set of library files into an Update folder under the application's startup
 * directory on a background thread, then copies each staged file over the same-named file in the
 * startup directory and deletes the staged copy. The two steps share only that folder layout and
 * the MensageText status string, which each step overwrites as it progresses or fails. dLFile
 * writes into Update but never creates it, so arranca creates the folder before starting it;
 * selfupdate acts only on files that are present, so it also handles a partial download.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace syveza
{
	class ClassActivacionremota
	{
		/// <summary>
		/// Keeps only the latest progress or error text, because each step replaces the previous
		/// value.
		/// </summary>
		private string MensageText = "";
		
		public ClassActivacionremota()
		{
		}
		
		private void arranca(){
			string target = Application.StartupPath + @"\Update";
			// Creating the folder first gives every DownloadFile call in dLFile an existing
			// destination directory.
			if (! Directory.Exists(target)){
				Directory.CreateDirectory(Application.StartupPath + @"\Update");
			
			}
			System.Threading.Thread hilo;
			hilo = new System.Threading.Thread(new ThreadStart(dLFile));
			// Start returns at once, so arranca does not wait for the downloads; BelowNormal
			// priority keeps the transfer from competing with the calling thread.
			hilo.Priority = System.Threading.ThreadPriority.BelowNormal;
			hilo.Start();
			if(!hilo.IsAlive)
			{ MensageText = "Done Copiando archivo "; }
		}
		
		
		public void dLFile()
		{
			WebClient webClient = new WebClient();
			// A WebException on any file stops the remaining downloads, and files already written
			// stay in Update; only WebException is caught here.
			try
			{
                string target = Application.StartupPath;
                // Which extra files are fetched depends on which executables sit beside the
                // application: with both present seven files are downloaded, with neither only the
                // four shared ones.
                if (System.IO.File.Exists(target + @"\TributaCorporaciones.exe"))
                {
                    MensageText = "Copiando archivo favor esperar 1 de 5";
                    webClient.DownloadFile("https://updates.example/update/Tribtipo2.dll", target + @"\Update\Tribtipo2.dll");
                    MensageText = "Copiado archivo OK ";
					
					
					MensageText = "Copiando archivo favor esperar 1 de 5";
                    webClient.DownloadFile("https://updates.example/update/ClassIngresoSosEspe.dll", target + @"\Update\ClassIngresoSosEspe.dll");
                    MensageText = "Copiado archivo OK ";
                }
				
				if(System.IO.File.Exists(target + @"\TributaInd.exe"))
				{
					   MensageText = "Copiando archivo favor esperar 1 de 5";
                       webClient.DownloadFile("https://updates.example/update/TributaTipo1.dll",target + @"\Update\TributaTipo1.dll");
                       MensageText = "Copiado archivo OK ";
				}
				
                // These four files are downloaded whatever executables are present.
                MensageText = "Copiando archivo favor esperar 2 de 5";
                webClient.DownloadFile("https://updates.example/update/syveza.dll",target + @"\Update\syveza.dll");
                MensageText = "Copiado archivo OK ";

                MensageText = "Copiando archivo favor esperar 3 de 5";
                
                webClient.DownloadFile("https://updates.example/update/tributalib.dll",target + @"\Update\tributalib.dll");
                MensageText = "Copiado archivo OK ";
                
                MensageText = "Copiando archivo favor esperar 4 de 5";
                webClient.DownloadFile("https://updates.example/update/Patentelib.dll",target + @"\Update\Patentelib.dll");
                MensageText = "Copiado archivo OK ";
                
                
                MensageText = "Copiando archivo favor esperar 5 de 5";
                webClient.DownloadFile("https://updates.example/update/Crimlib.dll",target + @"\Update\Crimlib.dll");

                                MensageText = " Favor cerrar y de Ejecutar Tributa para que "
                                              + " el update tenga efecto.";
			}
			catch (WebException ex)
			{
                MensageText = "Error Copiando archivos" + ex.Message;
			}
			finally
			{
				// Runs on both success and failure, so the client is released either way.
				webClient.Dispose();
			}
		}


        /// <summary>
        /// Each staged file overwrites its live counterpart and is then deleted, so a second run
        /// skips files already applied. Any exception, such as a locked destination, stops the
        /// remaining copies while earlier ones stay applied.
        /// </summary>
        private void selfupdate()
		{
            try
            {
                string targetLib = "";
				targetLib = Application.StartupPath;
                string strIni = targetLib + @"\Update\syveza.dll";
                string strDest = targetLib;
                if (System.IO.File.Exists(strIni))
                {
                    System.IO.File.Copy(strIni, strDest + @"\syveza.dll", true);
                    System.IO.File.Delete(strIni);
                }
                strIni = targetLib + @"\Update\Crimlib.dll";
                if (System.IO.File.Exists(strIni))
                {
                    System.IO.File.Copy(strIni, strDest + @"\Crimlib.dll", true);
                    System.IO.File.Delete(strIni);
                }
                strIni = targetLib + @"\Update\Patentelib.dll";
                if (System.IO.File.Exists(strIni))
                {
                    System.IO.File.Copy(strIni, strDest + @"\Patentelib.dll", true);
                    System.IO.File.Delete(strIni);
                }
                strIni = targetLib + @"\Update\tributalib.dll";
                if (System.IO.File.Exists(strIni))
                {
                    System.IO.File.Copy(strIni, strDest + @"\tributalib.dll", true);
                    System.IO.File.Delete(strIni);
                }
                strIni = targetLib + @"\Update\Tribtipo2.dll";
                if (System.IO.File.Exists(strIni))
                {
                    System.IO.File.Copy(strIni, strDest + @"\Tribtipo2.dll", true);
                    System.IO.File.Delete(strIni);
                }
				strIni = targetLib + @"\Update\TributaTipo1.dll";
				if (System.IO.File.Exists(strIni))
				{
					System.IO.File.Copy(strIni, strDest + @"\TributaTipo1.dll", true);
					System.IO.File.Delete(strIni);
				}

				strIni = targetLib + @"\Update\ClassIngresoSosEspe.dll";
				if (System.IO.File.Exists(strIni))
				{
					System.IO.File.Copy(strIni, strDest + @"\ClassIngresoSosEspe.dll", true);
					System.IO.File.Delete(strIni);
				}


            }
            catch (Exception e)
            {
				// Records the innermost exception and this exception's message in the status text
				// instead of rethrowing.
				MensageText = (e.GetBaseException() + e.Message);
            }
       }
    }
}
