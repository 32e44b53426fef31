using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace syveza
{
    /// <summary>
    /// Base of the library: the record store, the data folders, number and text helpers and the
    /// error trap. A record is one line of fields joined by '^' in a file named by its key;
    /// individual data live in DATA, corporate data in DATASE, under Servidor when it is not
    /// blank, else under the default folders below.
    /// </summary>
    public class Cautom
    {
        /// <summary>
        /// Set by callers around reads; records are plain text whatever its value.
        /// </summary>
        public bool encripta = false;

        public Cautom()
        {
        }

        public string DirectorioTopeIN
        {
            get { return "TributaIN"; }
        }
        public string DirectorioTopeCorp
        {
            get { return "TributaCorp"; }
        }
        public string DirectorioTopeD
        {
            get { return "TributaD"; }
        }
        public string DirecionDataI
        {
            get { return Path.GetPathRoot(Application.StartupPath) + DirectorioTopeIN + "\\DATA"; }
        }
        public string DirecionData
        {
            get { return Path.GetPathRoot(Application.StartupPath) + DirectorioTopeCorp + "\\DATASE"; }
        }
        public string DirecionDD
        {
            get { return Path.GetPathRoot(Application.StartupPath) + DirectorioTopeD; }
        }

        /// <summary>
        /// servidor plus the folder when servidor is not blank, else the default folder. A relative
        /// servidor is taken from the current folder as a full path (Mono maps '\' only in those).
        /// </summary>
        protected internal string carpetaDe(string servidor, string carpeta, string porDefecto)
        {
            if (servidor != null && servidor.Trim() != "")
                return Path.GetFullPath(servidor) + carpeta;
            return porDefecto;
        }
        private string carpetaI(string servidor)
        {
            return carpetaDe(servidor, "\\DATA", DirecionDataI);
        }
        private string carpetaCorp(string servidor)
        {
            return carpetaDe(servidor, "\\DATASE", DirecionData);
        }

        /// <summary>
        /// Writes the fields as one record; a record of the same name is replaced. A failure is
        /// logged through trampa.
        /// </summary>
        protected internal void GuardaRecord(string[] campos, string carpeta, string nombre)
        {
            try
            {
                Directory.CreateDirectory(carpeta);
                File.WriteAllText(carpeta + "\\" + nombre, string.Join("^", campos));
            }
            catch (Exception e)
            {
                trampa(1, e.Message);
            }
        }
        /// <summary>
        /// The fields of a record, or null when it is missing or cannot be read.
        /// </summary>
        private string[] LeeRecord(string carpeta, string nombre)
        {
            string archivo = carpeta + "\\" + nombre;
            try
            {
                if (!File.Exists(archivo))
                    return null;
                return File.ReadAllText(archivo).Split('^');
            }
            catch (Exception e)
            {
                trampa(1, e.Message);
                return null;
            }
        }

        public void GuardadatabinI(string[] campos, string nombre, string servidor)
        {
            GuardaRecord(campos, carpetaI(servidor), nombre);
        }
        public string[] BinRecordLectorI(string nombre, string servidor)
        {
            return LeeRecord(carpetaI(servidor), nombre);
        }
        public string[] BinRecordLector(string nombre, string servidor)
        {
            return LeeRecord(carpetaCorp(servidor), nombre);
        }
        public void guardaUnValor(string valor, string clave, string servidor)
        {
            GuardaRecord(new string[] { valor }, carpetaCorp(servidor), clave);
        }
        public string LeerUnaVariable(string clave, string servidor)
        {
            return primerCampo(BinRecordLector(clave, servidor));
        }
        public void guardaUnValorI(string valor, string clave, string servidor)
        {
            GuardadatabinI(new string[] { valor }, clave, servidor);
        }
        public string LeerUnaVariableII(string clave, string servidor)
        {
            return primerCampo(BinRecordLectorI(clave, servidor));
        }
        private static string primerCampo(string[] campos)
        {
            if (campos == null)
                return null;
            return campos[0];
        }

        // Numbers: "" and text that is no number give 0; the grouped text of FormatNumeroComayCent
        // reads back.
        private static decimal leenumero(string cadena)
        {
            decimal numero;
            if (cadena == null)
                return 0;
            if (!decimal.TryParse(cadena.Replace(",", "").Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out numero))
                return 0;
            return numero;
        }
        public long tranformacadealong(string cadena)
        {
            return (long)leenumero(cadena);
        }
        public int tranformacadeainte(string cadena)
        {
            return (int)leenumero(cadena);
        }
        public string FormatNumeroComayCent(string numero, int decimales)
        {
            return leenumero(numero).ToString("N" + decimales, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The one of the two nearer zero (-150 against 100 gives 100), or the other one when
        /// elmayor is true.
        /// </summary>
        public long retornamenor(long valor1, long valor2, bool elmayor)
        {
            bool primero = Math.Abs(valor1) <= Math.Abs(valor2);
            return primero != elmayor ? valor1 : valor2;
        }
        public float TraerValorMaximo(float valor1, float valor2)
        {
            return Math.Max(valor1, valor2);
        }

        // Text
        public string quitaracentos(string cadena)
        {
            string normal = cadena.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char ch in normal)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                    sb.Append(ch);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
        public string quitaPunto(string cadena)
        {
            return cadena.Replace(".", "");
        }
        public string quitaletras(string cadena)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in cadena)
            {
                if (!char.IsLetter(ch))
                    sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Keeps letters, digits and spaces: what a name may hold.
        /// </summary>
        public string quitacaraEspeYslashehparanombres(string cadena)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in cadena)
            {
                if (char.IsLetterOrDigit(ch) || ch == ' ')
                    sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Drops the signs that no field may hold, '^' (the field separator) among them; date
        /// separators ('-', '/', ':', ';') stay.
        /// </summary>
        public string quitacaracteresEspeciales(string cadena)
        {
            if (cadena == null)
                return null;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in cadena)
            {
                if ("^~|\"'`*<>?\\!#$%&=+[]{}".IndexOf(ch) < 0 && !char.IsControl(ch))
                    sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// An employer's registration number: its nine digits as NN-NNNNNNN; other text keeps
        /// its digits only.
        /// </summary>
        public string formatear_seguro_sexsualPatron(string cadena)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in cadena)
            {
                if (char.IsDigit(ch))
                    sb.Append(ch);
            }
            string numero = sb.ToString();
            if (numero.Length == 9)
                numero = numero.Substring(0, 2) + "-" + numero.Substring(2);
            return numero;
        }

        // Errors: logged, never shown.
        public void trampa(string mensaje)
        {
            trampa(0, mensaje);
        }
        public void trampa(int codigo, string mensaje)
        {
            try
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), "syveza_trampa.log"),
                    DateTime.Now.ToString("s") + " " + codigo + " " + mensaje + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
