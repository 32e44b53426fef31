/*
 * Builds a machine-bound identifier and a fallback activation code. GetVolumeSerial joins the last
 * seven cleaned characters of three values: the Windows ProductID, the first physical-media serial
 * number and the first network adapter MAC address. GeneraId upper-cases that value, appends a
 * suffix chosen from TipoPlanilla and left-pads it to 27 characters. When the ProductID or disk
 * serial cleans down to empty, or any step throws, GetVolumeSerial returns Generacodigoactivacion
 * instead, which maps fields of a stored record through a character substitution table. The
 * cleaning helpers and BinRecordLector are inherited from Cautom.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;

namespace syveza
{
    public class Claseextraactivacion : Cautom
    {
        private int tipoplanilla;                           // variable tipo de planilla
        /// <summary>
        /// Supplies Preparadort, the argument Generacodigoactivacion passes to BinRecordLector to
        /// read the stored record.
        /// </summary>
        private Clasedata dt = new Clasedata();
        /// <summary>
        /// Suffix appended by GeneraId. It starts as "0" and, being a field, keeps the last matched
        /// value when a later call's TipoPlanilla matches no case.
        /// </summary>
        private String tipo = "0";

        public Claseextraactivacion()
        {

        }

        public int TipoPlanilla
        {
            get { return tipoplanilla; }
            set { tipoplanilla = value; }
        }
    
        /// <summary>
        /// Returns the ProductID, disk and MAC pieces concatenated, at most 21 characters, or the
        /// activation code when a part is unusable or an exception occurs.
        /// </summary>
        public String GetVolumeSerial()
        {
            Boolean errorstadoserialproductoid;
            try
            {
                errorstadoserialproductoid=false;
                String retorno = "";
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
                // A missing ProductID value yields "" through the default, which sets the error
                // flag below; a missing key makes rk null, the call throws, and the catch takes
                // over.
                retorno = rk.GetValue(@"ProductID","").ToString();
                rk.Close();
                retorno = retorno.ToString();
                retorno = quitaracentos(retorno);
                retorno = retorno.Trim();
                retorno = quitaPunto(retorno);
                retorno = quitaletras(retorno);
                retorno= quitacaraEspeYslashehparanombres(retorno);

                if (retorno == "")
                { 
                    errorstadoserialproductoid=true;
                }

                // Keeps only the last seven characters: a 20-character value gives start index 13
                // and Substring(13, 7).
                if (retorno.Length > 7)
                {
                    if (retorno.Length > 7)
                    {
                        int indicecadena = retorno.Length - 7;
                        retorno = retorno.Substring(indicecadena, 7);
                    }
                }

                // recuperar serial disco duro             
                ManagementObjectSearcher discoduro = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            
                ArrayList modeldisquedur = new ArrayList();
                ArrayList serialnumberdisk = new ArrayList();
                ArrayList captionldisk = new ArrayList();
                ArrayList serialnumberdisk7elementos = new ArrayList();

                foreach (ManagementObject hd in discoduro.Get())
                {
                    modeldisquedur.Add(hd["Model"].ToString());
                }
                discoduro = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

                foreach (ManagementObject hd in discoduro.Get())
                {
                    // Media without a serial number are skipped, so index 0 below is the first
                    // entry that reports one.
                    if (hd["SerialNumber"] != null)
                    {
                        string serial = hd["SerialNumber"].ToString();
                        serialnumberdisk.Add(hd["SerialNumber"].ToString());
                    
                    }
                }
                
                // With no serial at all the list is empty, indexing throws, and the catch returns
                // the activation code instead.
                String serial5elementos = serialnumberdisk[0].ToString();
                serial5elementos = quitaracentos(serial5elementos);
                serial5elementos = serial5elementos.Trim();
                serial5elementos = quitaPunto(serial5elementos);
                serial5elementos = quitaletras(serial5elementos);
                serial5elementos = quitacaraEspeYslashehparanombres(serial5elementos);

                if (serial5elementos == "")
                {
                    errorstadoserialproductoid = true; 
                }
                
                // Same last-seven-character rule as for the ProductID.
                if (serial5elementos.Length > 7 && serial5elementos.Length>7)
                {
                    int indicecadena = serial5elementos.Length - 7;
                    serial5elementos = serial5elementos.Substring(indicecadena, 7);
                }
                if (serialnumberdisk.Count > 0)
                {
                    retorno = retorno + serial5elementos;
                }

                ManagementObjectSearcher tarjetared = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapter");
                ArrayList macadrres = new ArrayList();

                foreach (ManagementObject hd in tarjetared.Get())
                {
                    // Only adapters reporting a MAC address are kept, in the order WMI enumerates
                    // them.
                    if (hd["MACAddress"] != null)
                    {
                        hd["MACAddress"].ToString();
                        macadrres.Add(hd["MACAddress"].ToString());

                    }
                }

                // No MAC address at all means an empty list and an exception handled by the catch;
                // an empty cleaned MAC, unlike the other two parts, does not set the error flag.
                string macadressred = macadrres[0].ToString();
                macadressred = quitaracentos(macadressred);
                macadressred = macadressred.Trim();
                macadressred = quitaPunto(macadressred);
                macadressred = quitaletras(macadressred);
                macadressred = quitacaraEspeYslashehparanombres(macadressred);

                if (macadressred.Length > 7 && macadressred.Length > 7)
                {
                    int indicecadena = macadressred.Length - 7;
                    macadressred = macadressred.Substring(indicecadena, 7);
                }
                if (macadrres.Count > 0)
                {
                    retorno = retorno + macadressred;
                }

                // Either empty part discards the whole composed value, including the MAC part
                // already appended.
                if (errorstadoserialproductoid)
                {
                    retorno = Generacodigoactivacion();
                }
                // FIN DEL RECUPERAR SERIAL DISCO DURO
                return retorno;
            }
            catch (Exception e)
            {
                return Generacodigoactivacion();
            }
        }
        //funcion que genera serial tipo, 

        public String GeneraId()
        {
            try
            {
                // Maps TipoPlanilla to the suffix: the values 1, 2 and 5 each choose their own
                // six-letter code.
                if (TipoPlanilla == 1)
                {
                    tipo = "PTINDI"; 
                }

                if (TipoPlanilla == 2)
                {
                    tipo = "PTCORP"; 
                }

                if (TipoPlanilla == 1.5)
                {
                    tipo = "PTLITE";
                }

                if (TipoPlanilla == 5)
                {
                    tipo = "PTDOMI";
                }

                // An empty result arrives only when the fallback activation code is itself empty,
                // and it is returned as is, without suffix or padding.
                String retorno = GetVolumeSerial();
                if (retorno != "")
                {
                    retorno = retorno.Trim();
                    retorno = retorno.ToUpper();
                    retorno = retorno + tipo;
                    // Fills with 'L' on the left up to 27 characters: a 21-character serial plus a
                    // six-letter suffix is already 27 and stays unchanged, while 14 plus 6 gets
                    // seven leading L's; longer strings are never cut.
                    retorno = retorno.PadLeft(27, 'L');
                }
                return retorno;

            }
            catch (Exception e)
            {
                // On an exception the result is "0" followed by whatever suffix tipo holds at that
                // point.
                return "0"+tipo;
            }

        }
        public String Generacodigoactivacion()
        {
            try
            {
                String concatenadonombrev = "";
                // A null record leaves the concatenation empty, so the method returns an empty
                // code.
                string[] datoslector2 = BinRecordLector(dt.Preparadort,"");

                if (datoslector2 != null)
                {
                    // Only the text before the first '@' of field 9 is kept; fields 9, 1 and 6 are
                    // then joined in that order, and a record with fewer than ten fields throws
                    // into the catch.
                    string[] partes = datoslector2[9].Split('@');
                    if (partes.Length>0)
                    {
                        datoslector2[9]=partes[0];
                    }                
                    concatenadonombrev = datoslector2[9] + datoslector2[1] +
                        datoslector2[6];
                }
                string s, ss;
                s = concatenadonombrev;
                s = s.ToUpper();
                // Strips separators so that, after upper-casing, the string should hold only
                // characters the table below can look up.
                s = s.Replace(" ", "");//signos no permitidos
                s = s.Replace(";", "");
                s = s.Replace("-", "");
                s = s.Replace("_", "");//signos no permitidosr
                s = s.Replace(".", "");//signos no  permictidos
                s = s.Replace(",", "");
                s = s.Replace("~", "");
                s = s.Replace("|", "");//signos no  permictidos
                s = s.Replace(":", "");//signos no  permictidos
                s = s.Replace("^", "");
                s = s.Replace("@", "");

                ss = "";
                string secuenciarandon = "";
                char[] letras1 = s.ToCharArray();
                // Substitution table keyed by the digits 0–9 and the letters A–Z; each input
                // character is replaced by its mapped value.
                SortedList list = new SortedList(); // Establece
                list.Add('1', 'G');
                list.Add('2', 'T');
                list.Add('3', 'K');
                list.Add('4', 'N');
                list.Add('5', 'U');
                list.Add('6', 'Y');
                list.Add('7', 'D');
                list.Add('8', 'H');
                list.Add('9', 'M');
                list.Add('0', 'W');
                list.Add('A', '3');
                list.Add('B', '3');
                list.Add('C', '3');
                list.Add('D', '7');
                list.Add('E', '2');
                list.Add('F', '3');
                list.Add('G', '1');
                list.Add('H', '8');
                list.Add('I', '6');
                list.Add('J', '4');
                list.Add('K', '3');
                list.Add('L', '9');
                list.Add('M', '9');
                list.Add('N', '4');
                list.Add('O', '1');
                list.Add('P', '1');
                list.Add('Q', '1');
                list.Add('R', '6');
                list.Add('S', '5');
                list.Add('T', '2');
                list.Add('U', '5');
                list.Add('V', '2');
                list.Add('W', '0');
                list.Add('X', '9');
                list.Add('Y', '6');
                list.Add('Z', '9');
                int n = 0;
                foreach (char c in letras1)
                {
                    // IndexOfKey returns -1 for any character not in the table, such as an
                    // accented letter or '/', GetByIndex then throws, and the catch makes the
                    // whole code empty.
                    secuenciarandon = secuenciarandon + list.GetByIndex(list.IndexOfKey(c));
                    n = n + 1;
                }
                char[] lete = secuenciarandon.ToCharArray();
                int posicionclave = 2;
                Boolean sesitivopar = false;
                for (int i = 0; i < lete.Length; i++)
                {
                    if (sesitivopar == false)
                    {
                        if (i + posicionclave < lete.Length)
                        {
                            lete[i] = lete[i + posicionclave];
                        }
                        sesitivopar = true;
                    }
                    else
                    {
                        if ((i - posicionclave) > posicionclave)
                        {
                            lete[i] = lete[i - posicionclave];
                        }
                        sesitivopar = false;
                    }
                }

                for (int i = 0; i < lete.Length; i++)
                {
                    ss = ss + lete[i];
                }

                ss = secuenciarandon;

                // The code is capped at its first 14 characters; shorter codes are returned at
                // full length.
                if (ss.Length > 14)
                {
                    ss = ss.Substring(0, 14);
                }

                return ss;
            }
            catch (Exception es)
            {
                // Any failure during lookup or record reading yields an empty code, which GeneraId
                // passes through unchanged.
                return "";
            }
        }
    }
}
