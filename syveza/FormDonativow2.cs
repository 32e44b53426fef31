/*
 * A small dialog that collects the name and employer number of the entity a donation went to. Each
 * text box is rewritten through a Cautom helper when focus leaves it. The button closes the form
 * and flags any field left empty. The caller reads the flags through Fallacampo1 and Fallacampo2
 * after the form closes.
 */
namespace syveza
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormDonativow2 : Form
    {
        /// <summary>
        /// These start false and are only ever set to true, so once raised they stay raised for the
        /// life of this form instance.
        /// </summary>
        private bool fallacampo1;
        private bool fallacampo2;
        private IContainer components;
        private Cautom c = new Cautom();
        private Classdatahandler cc = new Classdatahandler();
        private Classfechas1 fc = new Classfechas1();
        public TextBox textBox1;
        public TextBox textBox2;

        public FormDonativow2()
        {
            this.InitializeComponent();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // An empty field doesn't stop the form from closing; it only sets the flag for the
            // caller to check.
            if (this.textBox1.Text == "")
            {
                this.Fallacampo1 = true;
            }
            if (this.textBox2.Text == "")
            {
                this.Fallacampo2 = true;
            }
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormDonativow2_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormDonativow2));
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.label85 = new Label();
            this.button4 = new Button();
            this.label1 = new Label();
            base.SuspendLayout();
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox1.Location = new Point(5, 0x23);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0xb0, 20);
            this.textBox1.TabIndex = 0x1da;
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            this.textBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox2.Location = new Point(5, 0x6d);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(0xb0, 20);
            this.textBox2.TabIndex = 0x1db;
            this.textBox2.TextAlign = HorizontalAlignment.Right;
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            this.label85.BackColor = Color.WhiteSmoke;
            this.label85.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label85.Location = new Point(2, 2);
            this.label85.Name = "label85";
            this.label85.Size = new Size(0xb3, 30);
            this.label85.TabIndex = 0x3fc;
            this.label85.Text = "NOMBRE DE LA ENTIDAD A LA CUAL HIZO EL DONATIVO";
            this.button4.BackColor = Color.PaleGreen;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Image = (Image)manager.GetObject("button4.Image");
            this.button4.Location = new Point(5, 140);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0xb0, 0x35);
            this.button4.TabIndex = 0x3fe;
            this.button4.TextAlign = ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.label1.BackColor = Color.WhiteSmoke;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(2, 0x42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9c, 0x2b);
            this.label1.TabIndex = 0x3ff;
            this.label1.Text = "NUMERO PATRONAL DE LA ENTIDAD A LA CUAL HIZO EL DONATIVO";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xbc, 0xca);
            base.ControlBox = false;
            base.Controls.Add(this.button4);
            base.Controls.Add(this.label85);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "FormDonativow2";
            this.Text = "OTROS DONATIVOS";
            base.Load += new EventHandler(this.FormDonativow2_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Replaces the box's text with whatever the Cautom helper returns for it.
            this.textBox1.Text = this.c.quitacaraEspeYslashehparanombres(this.textBox1.Text);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            // The employer number box goes through a different Cautom formatter from the name box.
            this.textBox2.Text = this.c.formatear_seguro_sexsualPatron(this.textBox2.Text);
        }

        public bool Fallacampo1
        {
            get
            {
                return this.fallacampo1;
            }
            set
            {
                this.fallacampo1 = value;
            }
        }

        public bool Fallacampo2
        {
            get
            {
                return this.fallacampo2;
            }
            set
            {
                this.fallacampo2 = value;
            }
        }

        private Label label1;
        private Label label85;
        private Button button4;
    }
}
