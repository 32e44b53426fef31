/*
 * Shows a single-date calendar dialog and leaves the chosen date in Retorno for the caller to read
 * after it closes. Each DateChanged or DateSelected event overwrites Retorno as month/day/year
 * without zero padding, so month 3, day 7 gives "3/7/" followed by the year. pictureBox1 closes
 * keeping that value, or the value of fc.fechahuy() when none was picked, and pictureBox6 closes
 * with Retorno cleared.
 */
using System;
using System.Windows.Forms;
using System.Windows;

namespace syveza
{
    public partial class FormCalendario : Form
    {
        private Classfechas1 fc = new Classfechas1();
        private String valorr = "";
        public FormCalendario()
        {
            InitializeComponent();
        }
        public String Retorno
        {
            get { return valorr; }
            set { valorr = value; }
        }
        private void FormCalendario_Load(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Empty means no date was picked, so the value from Classfechas1 is used instead.
            if (Retorno=="")
            {
                Retorno = fc.fechahuy();
            }

            this.Close();
        }

        private void monthCalendar1_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                
                string mes, dia, ano;
                mes=e.Start.Month.ToString();
                dia=e.Start.Day.ToString();
                ano=e.Start.Year.ToString();
                Retorno=""+mes+"/"+dia+"/"+ano;
            }
            catch (Exception es)
            {
                Retorno="";
            }
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            Retorno = "";
            this.Close();
        }

        private void monthCalendar1_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                string mes, dia, ano;
                mes = e.Start.Month.ToString();
                dia = e.Start.Day.ToString();
                ano = e.Start.Year.ToString();
                Retorno = "" + mes + "/" + dia + "/" + ano;
            }
            catch (Exception es)
            {
                Retorno = "";
            }
        }
    }
}
