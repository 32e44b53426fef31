/*
 * Totals for a Windows Forms screen are recalculated from the text of its boxes: suma reads
 * entries, adds them by column and writes sums and differences back into other boxes, in two
 * parallel sections whose results meet in textBox90. Recalculation runs from menuItem2 and from
 * textBox42_Leave, but only while autocalcular is true, and menuItem1 switches that flag between
 * AUTO and MANUAL. On load, estadopersonalfinalano and UsarCO decide which of three radio buttons
 * are shown and checked before carga is called. entrada and salir set a box's BackColor to cl or
 * wth as focus enters or leaves it. Exceptions in load and in suma are caught and passed to
 * c.trampa, so they do not propagate.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace syveza
{
	public partial class anejoR : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the form loads. The radio buttons are set first, so they keep that state even
		/// if carga throws. Any exception from either part is caught and passed to c.trampa with
		/// code 1, and Load returns normally.
		/// </summary>
		private void anejoR_Load(object sender, System.EventArgs e)
		{
            try
            {
                // The flag is compared as a string, so only the exact text "1" takes this branch.
                // Null, "", " 1" or any other value goes to the else branch.
                if (estadopersonalfinalano == "1")
                {
                    // With UsarCO true, radioButton1 and radioButton2 are shown, but neither is
                    // checked here, so they keep their current Checked state. radioButton3 is
                    // hidden and also unchecked, so it cannot stay selected while it is invisible.
                    if (UsarCO)
                    {
                        radioButton1.Visible = true;
                        radioButton2.Visible = true;
                        radioButton3.Visible = false;
                        radioButton3.Checked = false;
                    }
                    else
                    {
                        // With UsarCO false, only radioButton3 is visible, and it is checked, so
                        // the user sees one option that is already selected.
                        radioButton1.Visible = false;
                        radioButton2.Visible = false;
                        radioButton3.Visible = true;
                        radioButton3.Checked = true;

                    }
                }
                else
                {
                    // For any other value of estadopersonalfinalano, radioButton1 is the only
                    // visible button and it is checked. UsarCO is not read on this path.
                    radioButton1.Visible = true;
                    radioButton1.Checked = true;
                    radioButton2.Visible = false;
                    radioButton3.Visible = false;
                }

                // carga runs after the radio buttons are configured, so anything it does sees the
                // visibility and checked states chosen above.
                carga();
            }
            catch (Exception)
            {
                c.trampa(1, "Error Posible No Hay Data Guardada");
            }
        }

		/// <summary>
		/// Menu command that asks for a recalculation. It still changes nothing unless autocalcular
		/// is true, because suma checks that flag first.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			suma();

		}

		/// <summary>
		/// Recomputes every derived total from the current text of the boxes. Later steps read
		/// boxes that earlier steps write in the same run (textBox55 reads textBox28, textBox90
		/// reads textBox88 and textBox89), so the order of the steps matters. Most inputs go
		/// through Replace("-", "") before c.tranformacadealong, so their sign is dropped. An
		/// exception ends the run at the failing step: outputs written before it keep their new
		/// text and later ones keep their old text.
		/// </summary>
		private void suma()
		{
            try
            {

                // When autocalcular is false the whole body is skipped and no box changes.
                // menuItem1_Click_1 toggles this flag.
                if (autocalcular)
                {
                    // Controls holds only the form's direct children, so a text box inside a panel
                    // or group box is never visited by these six loops. nctr is read once and
                    // reused by every loop.
                    int nctr = Controls.Count;
                    string nombrebuscado = "";
                    string nombrecontrol = "";
                    string prefijo = "textBox";
                    // resultado is the running total for every block below. Each block sets it to
                    // zero or assigns it before adding.
                    Int64 resultado = 0;

                    for (int x = 0; x < nctr; x++)
                    {
                        // The test compares the exact runtime type name, so a control whose type
                        // derives from TextBox is not counted.
                        if (Controls[x].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // i takes the values 10, 13, 16, 19, 22 and 25, so this column is
                            // textBox10 + textBox13 + ... + textBox25. Each control has one name,
                            // so it matches at most one i and is added at most once.
                            for (int i = 10; i <= 25; i = i + 3)
                            {

                                nombrebuscado = prefijo + i.ToString();
                                nombrecontrol = Controls[x].Name;
                                if (nombrebuscado == nombrecontrol)
                                {
                                    // Replace removes every minus sign in the text, not just a
                                    // leading one, so an entry of "-200" adds 200.
                                    resultado = resultado + c.tranformacadealong(Controls[x].Text.Replace("-", ""));

                                }

                            }
                        }

                    }
                    // The custom format inserts the current culture's group separator, and Replace
                    // then removes the minus sign that a negative total would carry. For example,
                    // -1234567 shows as "1,234,567" under a comma culture. A total of 0 formats as
                    // an empty string, which the checks further down turn into "0".
                    textBox28.Text = resultado.ToString("####,####,####").Replace("-", "");



                    // This reset is required because the next loop adds onto resultado. Without
                    // it, the second column would also include the first column's total.
                    resultado = 0;

                    for (int x = 0; x < nctr; x++)
                    {
                        if (Controls[x].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {

                            // i takes 11, 14, 17, 20, 23 and 26: the second column of the same six
                            // rows, totalled into textBox29.
                            for (int i = 11; i <= 26; i = i + 3)
                            {

                                nombrebuscado = prefijo + i.ToString();
                                nombrecontrol = Controls[x].Name;
                                if (nombrebuscado == nombrecontrol)
                                {
                                    resultado = resultado + c.tranformacadealong(Controls[x].Text.Replace("-", ""));

                                }

                            }
                        }

                    }

                    textBox29.Text = resultado.ToString("####,####,####").Replace("-", "");


                    resultado = 0;

                    for (int x = 0; x < nctr; x++)
                    {
                        if (Controls[x].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {

                            // i takes 12, 15, 18, 21, 24 and 27: the third column, totalled into
                            // textBox30.
                            for (int i = 12; i <= 27; i = i + 3)
                            {

                                nombrebuscado = prefijo + i.ToString();
                                nombrecontrol = Controls[x].Name;
                                if (nombrebuscado == nombrecontrol)
                                {
                                    resultado = resultado + c.tranformacadealong(Controls[x].Text.Replace("-", ""));

                                }

                            }
                        }

                    }
                    textBox30.Text = resultado.ToString("####,####,####").Replace("-", "");

                    resultado = 0;

                    for (int x = 0; x < nctr; x++)
                    {
                        if (Controls[x].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // This group has seven rows: i takes 31, 34, 37, 40, 43, 46 and 49,
                            // and the total goes into textBox52.
                            for (int i = 31; i <= 49; i = i + 3)
                            {

                                nombrebuscado = prefijo + i.ToString();
                                nombrecontrol = Controls[x].Name;
                                if (nombrebuscado == nombrecontrol)
                                {
                                    resultado = resultado + c.tranformacadealong(Controls[x].Text.Replace("-", ""));

                                }

                            }
                        }

                    }

                    textBox52.Text = resultado.ToString("####,####,####").Replace("-", "");

                    resultado = 0;

                    for (int x = 0; x < nctr; x++)
                    {
                        if (Controls[x].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Seven rows again, 32 through 50 in steps of 3, totalled into
                            // textBox53.
                            for (int i = 32; i <= 50; i = i + 3)
                            {

                                nombrebuscado = prefijo + i.ToString();
                                nombrecontrol = Controls[x].Name;
                                if (nombrebuscado == nombrecontrol)
                                {
                                    resultado = resultado + c.tranformacadealong(Controls[x].Text.Replace("-", ""));

                                }

                            }
                        }
                        
                    }
                   
                    textBox53.Text = resultado.ToString("####,####,####").Replace("-", "");

                    resultado = 0;

                    for (int x = 0; x < nctr; x++)
                    {
                        if (Controls[x].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {

                            // 33 through 51 in steps of 3, totalled into textBox54.
                            for (int i = 33; i <= 51; i = i + 3)
                            {

                                nombrebuscado = prefijo + i.ToString();
                                nombrecontrol = Controls[x].Name;
                                if (nombrebuscado == nombrecontrol)
                                {
                                    resultado = resultado + c.tranformacadealong(Controls[x].Text.Replace("-", ""));

                                }

                            }
                        }

                    }
                    textBox54.Text = resultado.ToString("####,####,####").Replace("-",
                        "");

                    // A column that sums to zero leaves its box empty after the format above.
                    // These lines write "0" into any such box before the next steps read these six
                    // totals.
                    if (textBox52.Text == "") textBox52.Text = "0";
                    if (textBox53.Text == "") textBox53.Text = "0";
                    if (textBox54.Text == "") textBox54.Text = "0";
                    if (textBox28.Text == "") textBox28.Text = "0";
                    if (textBox29.Text == "") textBox29.Text = "0";
                    if (textBox30.Text == "") textBox30.Text = "0";

                    // For each column: the first box, plus the six-row total, minus the seven-row
                    // total, each with its minus signs removed. Example: textBox7 "100", textBox28
                    // "50" and textBox52 "30" give textBox55 = "120". Convert.ToString writes the
                    // plain number with no grouping, and the result can be negative.
                    textBox55.Text = Convert.ToString(c.tranformacadealong(textBox7.Text.Replace("-", "")) +
                        c.tranformacadealong(textBox28.Text.Replace("-", "")) -
                        c.tranformacadealong(textBox52.Text.Replace("-", "")));

                    textBox56.Text = Convert.ToString(c.tranformacadealong(textBox8.Text.Replace("-", "")) +
                        c.tranformacadealong(textBox29.Text.Replace("-", "")) -
                        c.tranformacadealong(textBox53.Text.Replace("-", "")));

                    textBox57.Text = Convert.ToString(c.tranformacadealong(textBox9.Text.Replace("-", "")) +
                        c.tranformacadealong(textBox30.Text.Replace("-", "")) -
                        c.tranformacadealong(textBox54.Text.Replace("-", "")));

                    // textBox64 to textBox66 each add two entry boxes of one column (61+58, 62+59,
                    // 63+60). These sums are subtracted at textBox79 to textBox81.
                    textBox64.Text = Convert.ToString(c.tranformacadealong(textBox61.Text.Replace("-", "")) + c.tranformacadealong(textBox58.Text.Replace("-", "")));

                    c.tranformacadealong(textBox64.Text.Replace("-", ""));

                    textBox65.Text = Convert.ToString(c.tranformacadealong(textBox62.Text.Replace("-", "")) + c.tranformacadealong(textBox59.Text.Replace("-", "")));

                    c.tranformacadealong(textBox65.Text.Replace("-", ""));

                    textBox66.Text = Convert.ToString(c.tranformacadealong(textBox63.Text.Replace("-", "")) + c.tranformacadealong(textBox60.Text.Replace("-", "")));

                    c.tranformacadealong(textBox66.Text.Replace("-", ""));

                    // textBox67 to textBox69 copy textBox55 to textBox57 with the minus sign
                    // removed, so a balance of -40 is carried forward as 40.
                    textBox67.Text = textBox55.Text.Replace("-", "");
                    textBox68.Text = textBox56.Text.Replace("-", "");
                    textBox69.Text = textBox57.Text.Replace("-", "");



                    // Each of textBox73 to textBox75 is the sign-stripped balance plus one more
                    // entry box from the same column. These sums are passed to c.retornamenor
                    // below.
                    textBox73.Text = Convert.ToString(c.tranformacadealong(textBox67.Text.Replace("-", ""))
                        + c.tranformacadealong(textBox70.Text.Replace("-", "")));
                    textBox74.Text = Convert.ToString(c.tranformacadealong(textBox68.Text.Replace("-", ""))
                        + c.tranformacadealong(textBox71.Text.Replace("-", "")));
                    textBox75.Text = Convert.ToString(c.tranformacadealong(textBox69.Text.Replace("-", ""))
                        + c.tranformacadealong(textBox72.Text.Replace("-", "")));


                    // These results keep their sign. For example, textBox76 "100" minus textBox64
                    // "250" writes "-150", and that sign picks the branch below.
                    textBox79.Text = Convert.ToString(c.tranformacadealong(textBox76.Text.Replace("-", ""))
                        - c.tranformacadealong(textBox64.Text.Replace("-", "")));

                    textBox80.Text = Convert.ToString(c.tranformacadealong(textBox77.Text.Replace("-", ""))
                        - c.tranformacadealong(textBox65.Text.Replace("-", "")));

                    textBox81.Text = Convert.ToString(c.tranformacadealong(textBox78.Text.Replace("-", ""))
                        - c.tranformacadealong(textBox66.Text.Replace("-", "")));

                    // These three reads pass the text without Replace, so the sign written by the
                    // step above reaches aa, bb and cc.
                    Int64 aa = c.tranformacadealong(textBox79.Text);
                    Int64 bb = c.tranformacadealong(textBox80.Text);
                    Int64 cc = c.tranformacadealong(textBox81.Text);
                    // Only a negative column produces a value here. textBox82 gets the value
                    // c.retornamenor returns for aa, textBox73's value and false; a column that is
                    // zero or positive gets "0". textBox83 and textBox84 follow the same rule with
                    // bb and textBox74, and with cc and textBox75.
                    if (aa < 0)
                    {
                        resultado = c.retornamenor(
                            aa,
                            c.tranformacadealong(textBox73.Text),
                            false);
                        textBox82.Text = resultado.ToString();

                    }
                    else
                    {
                        textBox82.Text = "0";
                    }
                    if (bb < 0)
                    {
                        resultado = c.retornamenor(
                            bb,
                            c.tranformacadealong(textBox74.Text),
                            false);
                        textBox83.Text = resultado.ToString();

                    }
                    else
                    {
                        textBox83.Text = "0";
                    }
                    if (cc < 0)
                    {
                        resultado = c.retornamenor(
                            cc,
                            c.tranformacadealong(textBox75.Text),
                            false);
                        textBox84.Text = resultado.ToString();

                    }
                    else
                    {
                        textBox84.Text = "0";
                    }
                    // textBox86 totals textBox82 to textBox84 with minus signs removed. It is
                    // written through c.FormatNumeroComayCent with 0 as the second argument, as
                    // are all later totals.
                    resultado = c.tranformacadealong(textBox82.Text.Replace("-", ""));
                    resultado = resultado + c.tranformacadealong(textBox83.Text.Replace("-", ""));
                    resultado = resultado + c.tranformacadealong(textBox84.Text.Replace("-", ""));
                    textBox86.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    // This reset is needed because the next line assigns only when textBox79 is
                    // positive. Without it, the textBox86 total would remain in resultado whenever
                    // textBox79 is zero or negative.
                    resultado = 0;



                    // textBox85 sums only the positive values among textBox79 to textBox81.
                    // Example: 500, -300 and 200 give 700. If all three are zero or negative, the
                    // sum stays 0.
                    if (c.tranformacadealong(textBox79.Text) > 0) resultado = c.tranformacadealong(textBox79.Text);
                    if (c.tranformacadealong(textBox80.Text) > 0) resultado = resultado +
                        c.tranformacadealong(textBox80.Text);
                    if (c.tranformacadealong(textBox81.Text) > 0) resultado = resultado +
                        c.tranformacadealong(textBox81.Text);
                    textBox85.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    // textBox87 and textBox88 both receive textBox85 minus textBox86. textBox88 is
                    // read again at the end for the grand total in textBox90.
                    resultado = c.tranformacadealong(textBox85.Text);
                    resultado = resultado - c.tranformacadealong(textBox86.Text);

                    textBox87.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    textBox88.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);


                    // The second section, laid out like the first. textBox118 to textBox120 each
                    // add six boxes in steps of 3 (100 to 115, 101 to 116, 102 to 117). These
                    // inputs are read without Replace, so any sign they carry is passed on.
                    resultado = c.tranformacadealong(textBox100.Text);

                    resultado = resultado + c.tranformacadealong(textBox103.Text);
                    resultado = resultado + c.tranformacadealong(textBox106.Text);
                    resultado = resultado + c.tranformacadealong(textBox109.Text);
                    resultado = resultado + c.tranformacadealong(textBox112.Text);
                    resultado = resultado + c.tranformacadealong(textBox115.Text);
                    textBox118.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    resultado = 0;

                    resultado = c.tranformacadealong(textBox101.Text);

                    resultado = resultado + c.tranformacadealong(textBox104.Text);
                    resultado = resultado + c.tranformacadealong(textBox107.Text);
                    resultado = resultado + c.tranformacadealong(textBox110.Text);
                    resultado = resultado + c.tranformacadealong(textBox113.Text);
                    resultado = resultado + c.tranformacadealong(textBox116.Text);
                    textBox119.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    resultado = 0;

                    resultado = c.tranformacadealong(textBox102.Text);

                    resultado = resultado + c.tranformacadealong(textBox105.Text);
                    resultado = resultado + c.tranformacadealong(textBox108.Text);
                    resultado = resultado + c.tranformacadealong(textBox111.Text);
                    resultado = resultado + c.tranformacadealong(textBox114.Text);
                    resultado = resultado + c.tranformacadealong(textBox117.Text);
                    textBox120.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    resultado = 0;

                    // textBox142 to textBox144 each add seven boxes in steps of 3 (121 to 139, 122
                    // to 140, 123 to 141), matching the seven-row groups of the first section.
                    resultado = c.tranformacadealong(textBox121.Text);

                    resultado = resultado + c.tranformacadealong(textBox124.Text);
                    resultado = resultado + c.tranformacadealong(textBox127.Text);
                    resultado = resultado + c.tranformacadealong(textBox130.Text);
                    resultado = resultado + c.tranformacadealong(textBox133.Text);
                    resultado = resultado + c.tranformacadealong(textBox136.Text);
                    resultado = resultado + c.tranformacadealong(textBox139.Text);
                    textBox142.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    resultado = 0;






                    resultado = c.tranformacadealong(textBox122.Text);

                    resultado = resultado + c.tranformacadealong(textBox125.Text);
                    resultado = resultado + c.tranformacadealong(textBox128.Text);
                    resultado = resultado + c.tranformacadealong(textBox131.Text);
                    resultado = resultado + c.tranformacadealong(textBox134.Text);
                    resultado = resultado + c.tranformacadealong(textBox137.Text);
                    resultado = resultado + c.tranformacadealong(textBox140.Text);
                    textBox143.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);



                    resultado = 0;

                    resultado = c.tranformacadealong(textBox123.Text);

                    resultado = resultado + c.tranformacadealong(textBox126.Text);
                    resultado = resultado + c.tranformacadealong(textBox129.Text);
                    resultado = resultado + c.tranformacadealong(textBox132.Text);
                    resultado = resultado + c.tranformacadealong(textBox135.Text);
                    resultado = resultado + c.tranformacadealong(textBox138.Text);
                    resultado = resultado + c.tranformacadealong(textBox141.Text);
                    textBox144.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    // textBox145 to textBox147 mirror textBox55 to textBox57. Each is a first box,
                    // plus its six-row total, minus its seven-row total; for example textBox97 +
                    // textBox118 - textBox142.
                    resultado = c.tranformacadealong(textBox97.Text);

                    resultado = resultado + c.tranformacadealong(textBox118.Text);

                    resultado = resultado - c.tranformacadealong(textBox142.Text);

                    textBox145.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    resultado = c.tranformacadealong(textBox98.Text);

                    resultado = resultado + c.tranformacadealong(textBox119.Text);

                    resultado = resultado - c.tranformacadealong(textBox143.Text);

                    textBox146.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    resultado = c.tranformacadealong(textBox99.Text);

                    resultado = resultado + c.tranformacadealong(textBox120.Text);

                    resultado = resultado - c.tranformacadealong(textBox144.Text);

                    textBox147.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    // textBox154 to textBox156 each add two entry boxes (148+151, 149+152,
                    // 150+153), the counterparts of textBox64 to textBox66.
                    resultado = c.tranformacadealong(textBox148.Text);
                    resultado = resultado + c.tranformacadealong(textBox151.Text);


                    textBox154.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    resultado = c.tranformacadealong(textBox149.Text);
                    resultado = resultado + c.tranformacadealong(textBox152.Text);


                    textBox155.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);


                    resultado = 0;

                    resultado = c.tranformacadealong(textBox150.Text);
                    resultado = resultado + c.tranformacadealong(textBox153.Text);


                    textBox156.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;



                    // These copies move the text unchanged. The first section removed minus signs
                    // at the matching step (textBox67 to textBox69), but any minus sign in
                    // textBox145 to textBox147 is kept here.
                    textBox157.Text = textBox145.Text;

                    textBox158.Text = textBox146.Text;

                    textBox159.Text = textBox147.Text;




                    // textBox163 to textBox165 add one more entry box (160, 161, 162) to each
                    // copy, the counterparts of textBox73 to textBox75.
                    resultado = c.tranformacadealong(textBox157.Text);

                    resultado = resultado + c.tranformacadealong(textBox160.Text);


                    textBox163.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    resultado = c.tranformacadealong(textBox158.Text);

                    resultado = resultado + c.tranformacadealong(textBox161.Text);


                    textBox164.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;


                    resultado = c.tranformacadealong(textBox159.Text);

                    resultado = resultado + c.tranformacadealong(textBox162.Text);


                    textBox165.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    // textBox169 to textBox171 subtract the two-box sums from textBox166 to
                    // textBox168, as textBox79 to textBox81 do in the first section. The sign of
                    // each result chooses a branch below.
                    resultado = c.tranformacadealong(textBox166.Text);

                    resultado = resultado - c.tranformacadealong(textBox154.Text);


                    textBox169.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;



                    resultado = c.tranformacadealong(textBox167.Text);

                    resultado = resultado - c.tranformacadealong(textBox155.Text);


                    textBox170.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    resultado = c.tranformacadealong(textBox168.Text);

                    resultado = resultado - c.tranformacadealong(textBox156.Text);


                    textBox171.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    resultado = 0;

                    // aa, bb and cc are reused for the second section under the same rule: a
                    // negative column gets the value c.retornamenor returns with textBox163,
                    // textBox164 or textBox165, and any other column gets "0".
                    aa = c.tranformacadealong(textBox169.Text);
                    bb = c.tranformacadealong(textBox170.Text);
                    cc = c.tranformacadealong(textBox171.Text);
                    if (aa < 0)
                    {
                        resultado = c.retornamenor(
                            aa,
                            c.tranformacadealong(textBox163.Text),
                            false);
                        textBox172.Text = resultado.ToString();

                    }
                    else
                    {
                        textBox172.Text = "0";
                    }

                    if (bb < 0)
                    {
                        resultado = c.retornamenor(
                            bb,
                            c.tranformacadealong(textBox164.Text),
                            false);
                        textBox173.Text = resultado.ToString();

                    }
                    else
                    {
                        textBox173.Text = "0";
                    }
                    if (cc < 0)
                    {
                        resultado = c.retornamenor(
                            cc,
                            c.tranformacadealong(textBox165.Text),
                            false);
                        textBox174.Text = resultado.ToString();

                    }
                    else
                    {
                        textBox174.Text = "0";
                    }
                    // textBox176 totals textBox172 to textBox174 with minus signs removed, the
                    // counterpart of textBox86.
                    resultado = c.tranformacadealong(textBox172.Text.Replace("-", ""));
                    resultado = resultado + c.tranformacadealong(textBox173.Text.Replace("-", ""));
                    resultado = resultado + c.tranformacadealong(textBox174.Text.Replace("-", ""));
                    textBox176.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    // This reset is needed for the same reason as in the first section: the next
                    // line assigns only when textBox169 is positive.
                    resultado = 0;



                    // textBox175 sums only the positive values among textBox169 to textBox171.
                    // Zero and negative columns add nothing.
                    if (c.tranformacadealong(textBox169.Text) > 0) resultado = c.tranformacadealong(textBox169.Text);
                    if (c.tranformacadealong(textBox170.Text) > 0) resultado = resultado +
                        c.tranformacadealong(textBox170.Text);
                    if (c.tranformacadealong(textBox171.Text) > 0) resultado = resultado +
                        c.tranformacadealong(textBox171.Text);
                    textBox175.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);

                    // textBox177 and textBox89 both hold textBox175 minus textBox176, the
                    // counterparts of textBox87 and textBox88.
                    resultado = c.tranformacadealong(textBox175.Text);
                    resultado = resultado - c.tranformacadealong(textBox176.Text);

                    textBox177.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);
                    textBox89.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);




                    // textBox90 adds the two section results, textBox88 and textBox89. It has to
                    // come last because both inputs are written earlier in this same run.
                    resultado = c.tranformacadealong(textBox88.Text);
                    resultado = resultado + c.tranformacadealong(textBox89.Text);


                    textBox90.Text = c.FormatNumeroComayCent(resultado.ToString(), 0);


                }
            }
            catch (Exception)
            {

                // Any exception from the steps above arrives here and goes to c.trampa with the
                // same code and text as the load handler.
                c.trampa(1, "Error Posible No Hay Data Guardada");
            }
 



		}

		private void textBox73_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The handler takes CancelEventArgs but never sets e.Cancel, so the cancellable action
		/// goes ahead. When soydiag is true, it sets DialogResult to OK, which is the value
		/// ShowDialog returns if the form was opened modally.
		/// </summary>
		private void serarparadiag(object sender, System.ComponentModel.CancelEventArgs e)
		{

			if (soydiag)
			{

                DialogResult = System.Windows.Forms.DialogResult.OK;


			}
		}

		private void label25_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Toggles autocalcular. The menu text shows the new mode: "MANUAL" after switching off and
		/// "AUTO" after switching on.
		/// </summary>
		private void menuItem1_Click_1(object sender, System.EventArgs e)
		{
			
			if (autocalcular)
			{
				autocalcular=false;
				menuItem1.Text="MANUAL";
				// This return is required. Without it, execution would fall through to the lines
				// below and switch the flag straight back on.
				return;
			}
			menuItem1.Text="AUTO";
			autocalcular=true; 
		}
		/// <summary>
		/// Restores the colour of the box being left, then calls suma, which recalculates only if
		/// autocalcular is true. It acts on sender rather than on textBox42 itself, so it works for
		/// any box whose Leave event is bound to it.
		/// </summary>
		private void textBox42_Leave(object sender, System.EventArgs e)
		{

			 salir(sender);
			suma();
		}

		/// <summary>
		/// Sets BackColor to wth on whichever of textBox1 to textBox87 is the sender, compared by
		/// reference. Any other control, such as textBox88 or higher, keeps its colour.
		/// </summary>
		private void salir(object sender)
		{
			if (sender==textBox1)
			{
				textBox1.BackColor=wth;
				
			}
			if (sender==textBox2)
			{
				textBox2.BackColor=wth;
			}
			if (sender==textBox3)
			{
				textBox3.BackColor=wth;
			}
			if (sender==textBox4)
			{
				textBox4.BackColor=wth;
			}
			if (sender==textBox5)
			{
				textBox5.BackColor=wth;
			}
			if (sender==textBox6)
			{
				textBox6.BackColor=wth;
			}
			if (sender==textBox7)
			{
				textBox7.BackColor=wth;
			}
			if (sender==textBox8)
			{
				textBox8.BackColor=wth;
			}
			if (sender==textBox9)
			{
				textBox9.BackColor=wth;
			}
			if (sender==textBox10)
			{
				textBox10.BackColor=wth;
			}

			if (sender==textBox11)
			{
				textBox11.BackColor=wth;
			}
			if (sender==textBox12)
			{
				textBox12.BackColor=wth;
			}
			if (sender==textBox13)
			{
				textBox13.BackColor=wth;
			}
			if (sender==textBox14)
			{
				textBox14.BackColor=wth;
			}
			if (sender==textBox15)
			{
				textBox15.BackColor=wth;
			}
			if (sender==textBox16)
			{
				textBox16.BackColor=wth;
			}
			if (sender==textBox17)
			{
				textBox17.BackColor=wth;
			}
			if (sender==textBox18)
			{
				textBox18.BackColor=wth;
			}
			if (sender==textBox19)
			{
				textBox19.BackColor=wth;
			}
			if (sender==textBox20)
			{
				textBox20.BackColor=wth;
			}
			if (sender==textBox21)
			{
				textBox21.BackColor=wth;
			}
			if (sender==textBox22)
			{
				textBox22.BackColor=wth;
			}
			if (sender==textBox23)
			{
				textBox23.BackColor=wth;
			}
			if (sender==textBox24)
			{
				textBox24.BackColor=wth;
			}
			if (sender==textBox25)
			{
				textBox25.BackColor=wth;
			}
			if (sender==textBox26)
			{
				textBox26.BackColor=wth;
			}
			if (sender==textBox27)
			{
				textBox27.BackColor=wth;
			}
			if (sender==textBox28)
			{
				textBox28.BackColor=wth;
			}
			if (sender==textBox29)
			{
				textBox29.BackColor=wth;
			}
			if (sender==textBox30)
			{
				textBox30.BackColor=wth;
			}
			if (sender==textBox31)
			{
				textBox31.BackColor=wth;
			}
			if (sender==textBox32)
			{
				textBox32.BackColor=wth;
			}
			if (sender==textBox33)
			{
				textBox33.BackColor=wth;
			}
			if (sender==textBox34)
			{
				textBox34.BackColor=wth;
			}
			if (sender==textBox35)
			{
				textBox35.BackColor=wth;
			}
			if (sender==textBox36)
			{
				textBox36.BackColor=wth;
			}
			if (sender==textBox37)
			{
				textBox37.BackColor=wth;
			}
			if (sender==textBox38)
			{
				textBox38.BackColor=wth;
			}
			if (sender==textBox39)
			{
				textBox39.BackColor=wth;
			}
			if (sender==textBox40)
			{
				textBox40.BackColor=wth;
			}
			if (sender==textBox41)
			{
				textBox41.BackColor=wth;
			}
			if (sender==textBox42)
			{
				textBox42.BackColor=wth;
			}
			if (sender==textBox43)
			{
				textBox43.BackColor=wth;
			}
			if (sender==textBox44)
			{
				textBox44.BackColor=wth;
			}
			if (sender==textBox45)
			{
				textBox45.BackColor=wth;
			}
			if (sender==textBox46)
			{
				textBox46.BackColor=wth;
			}
			if (sender==textBox47)
			{
				textBox47.BackColor=wth;
			}
			if (sender==textBox48)
			{
				textBox48.BackColor=wth;
			}
			if (sender==textBox49)
			{
				textBox49.BackColor=wth;
			}
			if (sender==textBox50)
			{
				textBox50.BackColor=wth;
			}
			if (sender==textBox51)
			{
				textBox51.BackColor=wth;
			}
			if (sender==textBox52)
			{
				textBox52.BackColor=wth;
			}
			if (sender==textBox53)
			{
				textBox53.BackColor=wth;
			}
			if (sender==textBox54)
			{
				textBox54.BackColor=wth;
			}
			if (sender==textBox55)
			{
				textBox55.BackColor=wth;
			}
			if (sender==textBox56)
			{
				textBox56.BackColor=wth;
			}
			if (sender==textBox57)
			{
				textBox57.BackColor=wth;
			}
			if (sender==textBox58)
			{
				textBox58.BackColor=wth;
			}
			if (sender==textBox59)
			{
				textBox59.BackColor=wth;
			}
			if (sender==textBox60)
			{
				textBox60.BackColor=wth;
			}
			if (sender==textBox61)
			{
				textBox61.BackColor=wth;
			}
			if (sender==textBox62)
			{
				textBox62.BackColor=wth;
			}
			if (sender==textBox63)
			{
				textBox63.BackColor=wth;
			}
			if (sender==textBox64)
			{
				textBox64.BackColor=wth;
			}
			if (sender==textBox65)
			{
				textBox65.BackColor=wth;
			}
			if (sender==textBox66)
			{
				textBox66.BackColor=wth;
			}
			if (sender==textBox67)
			{
				textBox67.BackColor=wth;
			}
			if (sender==textBox68)
			{
				textBox68.BackColor=wth;
			}
			if (sender==textBox69)
			{
				textBox69.BackColor=wth;
			}
			if (sender==textBox70)
			{
				textBox70.BackColor=wth;
			}
			if (sender==textBox71)
			{
				textBox71.BackColor=wth;
			}
			if (sender==textBox72)
			{
				textBox72.BackColor=wth;
			}
			if (sender==textBox73)
			{
				textBox73.BackColor=wth;
			}
			if (sender==textBox74)
			{
				textBox74.BackColor=wth;
			}
			if (sender==textBox75)
			{
				textBox75.BackColor=wth;
			}
			if (sender==textBox76)
			{
				textBox76.BackColor=wth;
			}
			if (sender==textBox77)
			{
				textBox77.BackColor=wth;
			}
			if (sender==textBox78)
			{
				textBox78.BackColor=wth;
			}
			if (sender==textBox79)
			{
				textBox79.BackColor=wth;
			}
			if (sender==textBox80)
			{
				textBox80.BackColor=wth;
			}
			if (sender==textBox81)
			{
				textBox81.BackColor=wth;
			}
			if (sender==textBox82)
			{
				textBox82.BackColor=wth;
			}
			if (sender==textBox83)
			{
				textBox83.BackColor=wth;
			}
			if (sender==textBox84)
			{
				textBox84.BackColor=wth;
			}
			if (sender==textBox85)
			{
				textBox85.BackColor=wth;
			}
			if (sender==textBox86)
			{
				textBox86.BackColor=wth;
			}
			if (sender==textBox87)
			{
				textBox87.BackColor=wth;
			}

		}

		/// <summary>
		/// Counterpart of salir: sets BackColor to cl on the sender over the same range, textBox1
		/// to textBox87. A box outside that range keeps its colour.
		/// </summary>
		private void entrada(object sender)
		{
			if (sender==textBox1)
			{
				textBox1.BackColor=cl;
				
			}
			if (sender==textBox2)
			{
				textBox2.BackColor=cl;
			}
			if (sender==textBox3)
			{
				textBox3.BackColor=cl;
			}
			if (sender==textBox4)
			{
				textBox4.BackColor=cl;
			}
			if (sender==textBox5)
			{
				textBox5.BackColor=cl;
			}
			if (sender==textBox6)
			{
				textBox6.BackColor=cl;
			}
			if (sender==textBox7)
			{
				textBox7.BackColor=cl;
			}
			if (sender==textBox8)
			{
				textBox8.BackColor=cl;
			}
			if (sender==textBox9)
			{
				textBox9.BackColor=cl;
			}
			if (sender==textBox10)
			{
				textBox10.BackColor=cl;
			}

			if (sender==textBox11)
			{
				textBox11.BackColor=cl;
			}
			if (sender==textBox12)
			{
				textBox12.BackColor=cl;
			}
			if (sender==textBox13)
			{
				textBox13.BackColor=cl;
			}
			if (sender==textBox14)
			{
				textBox14.BackColor=cl;
			}
			if (sender==textBox15)
			{
				textBox15.BackColor=cl;
			}
			if (sender==textBox16)
			{
				textBox16.BackColor=cl;
			}
			if (sender==textBox17)
			{
				textBox17.BackColor=cl;
			}
			if (sender==textBox18)
			{
				textBox18.BackColor=cl;
			}
			if (sender==textBox19)
			{
				textBox19.BackColor=cl;
			}
			if (sender==textBox20)
			{
				textBox20.BackColor=cl;
			}
			if (sender==textBox21)
			{
				textBox21.BackColor=cl;
			}
			if (sender==textBox22)
			{
				textBox22.BackColor=cl;
			}
			if (sender==textBox23)
			{
				textBox23.BackColor=cl;
			}
			if (sender==textBox24)
			{
				textBox24.BackColor=cl;
			}
			if (sender==textBox25)
			{
				textBox25.BackColor=cl;
			}
			if (sender==textBox26)
			{
				textBox26.BackColor=cl;
			}
			if (sender==textBox27)
			{
				textBox27.BackColor=cl;
			}
			if (sender==textBox28)
			{
				textBox28.BackColor=cl;
			}
			if (sender==textBox29)
			{
				textBox29.BackColor=cl;
			}
			if (sender==textBox30)
			{
				textBox30.BackColor=cl;
			}
			if (sender==textBox31)
			{
				textBox31.BackColor=cl;
			}
			if (sender==textBox32)
			{
				textBox32.BackColor=cl;
			}
			if (sender==textBox33)
			{
				textBox33.BackColor=cl;
			}
			if (sender==textBox34)
			{
				textBox34.BackColor=cl;
			}
			if (sender==textBox35)
			{
				textBox35.BackColor=cl;
			}
			if (sender==textBox36)
			{
				textBox36.BackColor=cl;
			}
			if (sender==textBox37)
			{
				textBox37.BackColor=cl;
			}
			if (sender==textBox38)
			{
				textBox38.BackColor=cl;
			}
			if (sender==textBox39)
			{
				textBox39.BackColor=cl;
			}
			if (sender==textBox40)
			{
				textBox40.BackColor=cl;
			}
			if (sender==textBox41)
			{
				textBox41.BackColor=cl;
			}
			if (sender==textBox42)
			{
				textBox42.BackColor=cl;
			}
			if (sender==textBox43)
			{
				textBox43.BackColor=cl;
			}
			if (sender==textBox44)
			{
				textBox44.BackColor=cl;
			}
			if (sender==textBox45)
			{
				textBox45.BackColor=cl;
			}
			if (sender==textBox46)
			{
				textBox46.BackColor=cl;
			}
			if (sender==textBox47)
			{
				textBox47.BackColor=cl;
			}
			if (sender==textBox48)
			{
				textBox48.BackColor=cl;
			}
			if (sender==textBox49)
			{
				textBox49.BackColor=cl;
			}
			if (sender==textBox50)
			{
				textBox50.BackColor=cl;
			}
			if (sender==textBox51)
			{
				textBox51.BackColor=cl;
			}
			if (sender==textBox52)
			{
				textBox52.BackColor=cl;
			}
			if (sender==textBox53)
			{
				textBox53.BackColor=cl;
			}
			if (sender==textBox54)
			{
				textBox54.BackColor=cl;
			}
			if (sender==textBox55)
			{
				textBox55.BackColor=cl;
			}
			if (sender==textBox56)
			{
				textBox56.BackColor=cl;
			}
			if (sender==textBox57)
			{
				textBox57.BackColor=cl;
			}
			if (sender==textBox58)
			{
				textBox58.BackColor=cl;
			}
			if (sender==textBox59)
			{
				textBox59.BackColor=cl;
			}
			if (sender==textBox60)
			{
				textBox60.BackColor=cl;
			}
			if (sender==textBox61)
			{
				textBox61.BackColor=cl;
			}
			if (sender==textBox62)
			{
				textBox62.BackColor=cl;
			}
			if (sender==textBox63)
			{
				textBox63.BackColor=cl;
			}
			if (sender==textBox64)
			{
				textBox64.BackColor=cl;
			}
			if (sender==textBox65)
			{
				textBox65.BackColor=cl;
			}
			if (sender==textBox66)
			{
				textBox66.BackColor=cl;
			}
			if (sender==textBox67)
			{
				textBox67.BackColor=cl;
			}
			if (sender==textBox68)
			{
				textBox68.BackColor=cl;
			}
			if (sender==textBox69)
			{
				textBox69.BackColor=cl;
			}
			if (sender==textBox70)
			{
				textBox70.BackColor=cl;
			}
			if (sender==textBox71)
			{
				textBox71.BackColor=cl;
			}
			if (sender==textBox72)
			{
				textBox72.BackColor=cl;
			}
			if (sender==textBox73)
			{
				textBox73.BackColor=cl;
			}
			if (sender==textBox74)
			{
				textBox74.BackColor=cl;
			}
			if (sender==textBox75)
			{
				textBox75.BackColor=cl;
			}
			if (sender==textBox76)
			{
				textBox76.BackColor=cl;
			}
			if (sender==textBox77)
			{
				textBox77.BackColor=cl;
			}
			if (sender==textBox78)
			{
				textBox78.BackColor=cl;
			}
			if (sender==textBox79)
			{
				textBox79.BackColor=cl;
			}
			if (sender==textBox80)
			{
				textBox80.BackColor=cl;
			}
			if (sender==textBox81)
			{
				textBox81.BackColor=cl;
			}
			if (sender==textBox82)
			{
				textBox82.BackColor=cl;
			}
			if (sender==textBox83)
			{
				textBox83.BackColor=cl;
			}
			if (sender==textBox84)
			{
				textBox84.BackColor=cl;
			}
			if (sender==textBox85)
			{
				textBox85.BackColor=cl;
			}
			if (sender==textBox86)
			{
				textBox86.BackColor=cl;
			}
			if (sender==textBox87)
			{
				textBox87.BackColor=cl;
			}

		}
		
		/// <summary>
		/// Colours the box gaining focus through entrada. Because it passes sender, it serves any
		/// box whose Enter event is bound to it.
		/// </summary>
		private void textBox19_Enter(object sender, System.EventArgs e)
		{
			entrada(sender);

		}

	}

}	
