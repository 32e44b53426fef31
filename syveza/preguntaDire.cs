/*
 * Shows a small dialog that asks for one address in one of twelve layouts, chosen by the integer
 * that c.tranformacadeainte returns for the tipodirecionse string. Load calls queboyaacerdespues,
 * which reveals, sizes and places the designer's hidden labels, text boxes and street-word combo
 * box for that layout. As fields are left or the combo selection changes, preview writes the
 * assembled address into label7 and label8. OK (button9) checks that the layout's fields are
 * filled before closing, and CANCEL (button2) sets Canselarigualuno to "1" and closes. Every
 * close, including the window's own close box, runs serrar from FormClosing, which builds
 * adresline1 and adresline2 and empties them when Canselarigualuno is "1". The caller sets
 * tipodirecionse before showing the form and reads the two lines and Canselarigualuno afterwards.
 */
using System;
using System.Windows.Forms;

namespace syveza
{
    public partial class preguntaDire : Form
    {
        /// <summary>
        /// Builds the designer controls. Every text box, the combo box and label1 to label6 start
        /// hidden, so no input shows until Load has picked a layout.
        /// </summary>
        public preguntaDire()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Address-type code given by the caller. It must be in place before Load, which lays the
        /// fields out from it once. preview, serrar and button9_Click convert it again on every
        /// call, so all of them must see the same value the layout was built from.
        /// </summary>
        public string tipodirecionse
        {
        	
        	get { return tipodirecion; }
            set { tipodirecion = value; }
        }
        
        /// <summary>
        /// First output line, filled by serrar when the form closes. For the two-line layouts (4,
        /// 6, 7, 8 and 12) it holds only the name typed in textBox1.
        /// </summary>
        public string adresline1
        {
        	
        	get { return clien1d; }
            set { clien1d = value; }
        }
        
        
        /// <summary>
        /// Second output line. serrar sets it to "" for layouts 1–3, 5 and 9–11, so only layouts 4,
        /// 6, 7, 8 and 12 give it text.
        /// </summary>
        public string adresline2
        {
        	
        	get { return clien2d; }
            set { clien2d = value; }
        }
       
        
        public string adresline1biejo
        {
        	
        	get { return clien1dbiejo; }
            set { clien1dbiejo = value; }
        }
         
        
        public string adresline2biejo
        {
        	
        	get { return clien2dbiejo; }
            set { clien2dbiejo = value; }
        }
        
        
        /// <summary>
        /// Cancel flag read by serrar. A value of "1", which only button2_Click sets in this form,
        /// makes serrar blank both output lines; any other value keeps them.
        /// </summary>
        public string Canselarigualuno
        {
        	
        	get { return canselar; }
            set { canselar = value; }
        }
        
        /// <summary>
        /// Backing fields for the public properties. The address lines start empty, and serrar
        /// leaves them as they are when the type code matches none of its cases.
        /// </summary>
        private string tipodirecion="";
        private string clien1d="";
        private string clien2d="";
        private string clien1dbiejo="";
        private string clien2dbiejo="";
        /// <summary>
        /// "0" means not cancelled.
        /// </summary>
        private string canselar = "0";
        Cautom c = new Cautom();

        /// <summary>
        /// Load fires after the constructor, so a tipodirecionse set between creating the form and
        /// showing it is already in place here.
        /// </summary>
        void preguntaDire_Load(object sender, EventArgs e)
        {
        	queboyaacerdespues(tipodirecionse);
        }
        
        /// <summary>
        /// Reveals and positions the controls for one layout. The switch reads tipodirecionse
        /// itself. A code outside 1–12 matches no case, so every input stays hidden and only the
        /// buttons and the two "-" preview labels show. Layouts 4, 6, 7 and 8 grow the form and
        /// push label7 and label8 down 24 pixels so the preview stays below the added row. Layout 5
        /// only widens the form, and layout 12 moves the preview labels down by 10.
        /// </summary>
        void queboyaacerdespues(string tipo)
        {
            // Any exception is swallowed. A failure partway leaves the layout as far as it got and
            // skips the focus call at the end.
            try
            {
        		switch (c.tranformacadeainte(tipodirecionse)) 
				{
				// Layout 1 uses one row. The "HC" label sits at x 5 with width 40, and textBox1 at
				// 5 + 50 = 55. label2 "Box" goes at 55 + 64 (the designer width) + 5 = 124, and
				// textBox2 at 124 + 50 = 174. All of them share label1's designer top of 7.
				case 1:
        				/////////////////////////////HC
        			
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 40;
					   	label1.Visible = true;
					    label1.Text = "HC";
					   	
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.TabIndex = 1;
					    textBox1.Left = label1.Left + 50;
					    // Both numbers are capped at 10 characters here, tighter than the
					    // designer's 40.
					    textBox1.MaxLength = 10;
					    
					    label2.Height = label1.Height;
					    label2.Width = 40;
					    label2.Top =  textBox1.Top;
					    label2.Left =textBox1.Left+textBox1.Width +5;
					   	label2.Visible = true;
					    label2.Text = "Box";

					    textBox2.Height =label2.Height;
					    textBox2.Top = label2.Top ;
					    textBox2.Visible = true;
					    textBox2.Left = label2.Left+50;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 10;
					
                       	break;
                       	
                       	
                       	
                       	// Layout 2 is layout 1 with the label "RR" instead of "HC", and keeps the
                       	// same positions and 10-character limits.
                       	case 2:        				/////////////////////////////RR
        			
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 40;
					   	label1.Visible = true;
					    label1.Text = "RR";
					   	
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.TabIndex = 1;
					    textBox1.Left = label1.Left + 50;
					    textBox1.MaxLength = 10;
					    
					    label2.Height = label1.Height;
					    label2.Width = 40;
					    label2.Top =  textBox1.Top;
					    label2.Left =textBox1.Left+textBox1.Width +5;
					   	label2.Visible = true;
					    label2.Text = "Box";

					    textBox2.Height =label2.Height;
					    textBox2.Top = label2.Top ;
					    textBox2.Visible = true;
					    textBox2.Left = label2.Left+50;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 10;
					
                       	break;
                       	
                       	
                       	
                       	// Layout 3 has a single field. The wider 80-pixel label pushes textBox1 to
                       	// 5 + 90 = 95. The label text keeps its trailing space, which serrar
                       	// copies into the output line.
                       	case 3:        			///////////////BOX
                       	/////////////////////////////BOX
        			
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 80;
					   	label1.Visible = true;
					    label1.Text = "PO BOX ";
					   	
					    
					   	textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.TabIndex = 1;
					    textBox1.Left = label1.Left+90;
					    textBox1.MaxLength = 10;
					    
					 
					
                       	break;
                       	
                       	case 4:       			///////////////URbanizacion
                       	
                       		
                       		
                       		
                       		
                       		// Layout 4 needs a second row, so the form grows by 100 × 30. The
                       		// preview labels move from their designer tops of 77 and 108 down to
                       		// 101 and 132.
                       		this.Width += 100;
                       		this.Height += 30;
                       		label7.Top +=24;
                       		label8.Top +=24;
                       		
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 160;
					   	label1.Visible = true;
					    label1.Text = "NOMBRE URBANIZACION ";
					   	
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    // Width grows from the designer's 64 to 214. The box starts just past the
					    // 160-wide label, at 5 + 5 + 160 = 170.
					    textBox1.Width +=150;
					    textBox1.Left = label1.Left+5+label1.Width;
					    textBox1.TabIndex = 1;
					    textBox1.MaxLength = 40;
					    
					    
					   	
					    label2.Height = label1.Height;
					    label2.Width = 130;
					    // Second row: label2 sits at top 7 + 30 = 37, and the inputs one line
					    // lower at 37 + 27 = 64.
					    label2.Top =  textBox1.Top +30;
					    label2.Left = 5;
					   	label2.Visible = true;
					    label2.Text = "NUMERO RESIDENCIA ";

					    textBox2.Width +=20;
					    textBox2.Height =label2.Height;
					    textBox2.Top = label2.Top +27;
					    textBox2.Visible = true;
					    textBox2.Left =label2.Left;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 6;
					    
					    comboBox1.Top =textBox2.Top ;
					    // Left comes from textBox2's width alone. textBox2 sits at x 5 and is 102
					    // + 20 = 122 wide, so the combo box starts at 127, flush against its right
					    // edge.
					    comboBox1.Left =textBox2.Width +5;
					    comboBox1.Visible = true;
					    // The trailing space in "Ave " matches no list entry, but verifcalle still
					    // maps it to "Ave" when preview and serrar build the line.
					    comboBox1.Text = "Ave ";
					    
					    
					    textBox3.Height =comboBox1.Height;
					    textBox3.Top = comboBox1.Top ;
					    textBox3.Visible = true;
					    // The street name follows the 73-wide combo box, at 127 + 73 = 200.
					    textBox3.Left = comboBox1.Left+comboBox1.Width;
					    textBox3.TabIndex = 3;
					    textBox3.MaxLength = 24;
					    
					 
						
                       	break;
                       	
                       	
                       	
                       	// Layout 5 puts the residence number, street word and street name on one
                       	// row under the heading, at x 5, 60 and 118. The form widens by 100 but
                       	// keeps its height.
                       	case 5:				///////////////R
        			
        				this.Width += 100;				   	
        				label7.Top +=24;
                       		label8.Top +=24;
					    
					    label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 160;
					   	label1.Visible = true;
					    label1.Text = "NUMERO RESIDENCIA  ";        						    

					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top +30;
					    textBox1.Visible = true;
					    textBox1.Width =50;
					    textBox1.Left = label1.Left;
					    textBox1.TabIndex = 1;
					    textBox1.MaxLength = 6;        					    
					    
					    comboBox1.Width =58;
					    comboBox1.Top =textBox1.Top ;
					    comboBox1.Left =textBox1.Left+textBox1.Width +5;
					    comboBox1.Visible = true;
					    comboBox1.Text = "Ave";
					    
					    // textBox2 takes tab index 3 here. Its height comes from label2, which
					    // this layout leaves hidden at its designer height of 20.
					    textBox2.TabIndex = 3;
					    textBox2.Width = 100;
					    textBox2.Height =label2.Height;
					    textBox2.Top = textBox1.Top ;
					    textBox2.Visible = true;
					    textBox2.Left =comboBox1.Left+comboBox1.Width;
					    textBox2.MaxLength = 24;
					    
					 
					
                       	break;
                       	
                       	
                       	
                       	
                       	// Layout 6 has a name row, then a second row with building number, street
                       	// word and street name, plus an "APT" label stacked above its own box.
                       	case 6:  ////////////CONDOMINIO
                       		
                       		
                       		
                       		
                       		
                       		this.Width += 120;			
                       		this.Height += 30;
                       		label7.Top +=24;
                       		label8.Top +=24;
                       		
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 160;
					   	label1.Visible = true;
					    label1.Text = "NOMBRE CONDOMINIO ";
					   	
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    // Set to 150 outright, unlike layouts 4, 7 and 8, which add 150 to the
					    // designer width.
					    textBox1.Width =150;
					    textBox1.Left = label1.Left+5+label1.Width;
					    textBox1.TabIndex = 1;
					    textBox1.MaxLength = 40;
					    
					    
					   	
					    label2.Height = label1.Height;
					    label2.Width = 130;
					    label2.Top =  textBox1.Top +30;
					    label2.Left = 5;
					   	label2.Visible = true;
					    label2.Text = "NUMERO EDIFICIO ";

					    textBox2.Width +=20;
					    textBox2.Height =label2.Height;
					    textBox2.Top = label2.Top +27;
					    textBox2.Visible = true;
					    textBox2.Left = 5;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 5;
					    
					    comboBox1.Top =textBox2.Top ;
					    comboBox1.Left =textBox2.Left+textBox2.Width +5;
					    comboBox1.Visible = true;
					    comboBox1.Text = "Ave";
					    
					    textBox3.Height =label2.Height;
					    textBox3.Top = textBox2.Top ;
					    textBox3.Visible = true;
					    textBox3.Left = comboBox1.Left+comboBox1.Width+5;
					    textBox3.TabIndex = 3;
					    textBox3.MaxLength = 16;
					    
					    label5.Height = label1.Height;
					   	label5.Width = 30;
					   	label5.Top =label2.Top;
					   	// textBox3 sits at 132 + 73 + 5 = 210 and is 118 wide, so the APT label
					   	// lands at 333 on the label row (top 37). textBox4 goes directly below it,
					   	// at top 64.
					   	label5.Left =textBox3.Left+ textBox3.Width +5 ;
					   	label5.Visible = true;
					    label5.Text = "APT";

					    textBox4.Width =30;
					    textBox4.Height =label2.Height;
					    textBox4.Top = textBox2.Top ;
					    textBox4.Visible = true;
					    textBox4.Left = label5.Left;
					    textBox4.TabIndex = 4;
					    textBox4.MaxLength = 4;
					 
						
                       	break;
                       	
                       	
                       	
                       	
                       	// Layout 7 repeats layout 6, except the combo box has no 5-pixel gap after
                       	// textBox2 (x 127). textBox3 therefore starts at 200 and the APT label at
                       	// 323.
                       	case 7:       			///////////////RESIDENCIAL
        			
        				        		this.Width += 120;			
                       		this.Height += 30;
                       		label7.Top +=24;
                       		label8.Top +=24;
        			
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 160;
					   	label1.Visible = true;
					    label1.Text = "NOMBRE RESIDENCIAL ";
					   	
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.Width +=150;
					    textBox1.Left = label1.Left+5+label1.Width;
					    textBox1.TabIndex = 1;
					    textBox1.MaxLength = 40;
					    
					 
                       	
					   	
					    label2.Height = label1.Height;
					    label2.Width = 130;
					    label2.Top =  textBox1.Top +30;
					    label2.Left = 5;
					   	label2.Visible = true;
					    label2.Text = "NUMERO EDIFICIO ";

					    textBox2.Width +=20;
					    textBox2.Height =label2.Height;
					    textBox2.Top = label2.Top +27;
					    textBox2.Visible = true;
					    textBox2.Left =label2.Left;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 5;
					    
					    comboBox1.Top =textBox2.Top ;
					    comboBox1.Left =textBox2.Left+textBox2.Width ;
					    comboBox1.Visible = true;
					    comboBox1.Text = "Ave";
					    
					    textBox3.TabIndex = 3;
					    textBox3.Height =label2.Height;
					    textBox3.Top = textBox2.Top ;
					    textBox3.Visible = true;
					    textBox3.Left = comboBox1.Left+comboBox1.Width;
					    textBox3.MaxLength = 16;
					    
					    label5.Height = label1.Height;
					   	label5.Width = 30;
					   	label5.Top =label2.Top;
					   	label5.Left =textBox3.Left+ textBox3.Width +5;
					   	label5.Visible = true;
					    label5.Text = "APT";

					    textBox4.TabIndex = 4;
					    textBox4.Width =30;
					    textBox4.Height =label2.Height;
					    textBox4.Top = textBox2.Top ;
					    textBox4.Visible = true;
					    textBox4.Left = label5.Left;
					    textBox4.MaxLength = 4;
					 
						
                       	break;
                       	
                       	
                       	
                       	// Layout 8 differs from layouts 6 and 7 by putting its "Ste" label on the
                       	// input row itself, with textBox4 just to its right.
                       	case 8:       			///////////////EDIFICIO
        			
        				        		this.Width += 120;			
                       		this.Height += 30;
                       		label7.Top +=24;
                       		label8.Top +=24;
        			
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 160;
					   	label1.Visible = true;
					    label1.Text = "NOMBRE EDIFICIO ";
					   	
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.Width +=150;
					    textBox1.Left = label1.Left+5+label1.Width;
					    textBox1.TabIndex = 1;
					    textBox1.MaxLength = 40;
					    
					 
                       	
					   	
					    label2.Height = label1.Height;
					    label2.Width = 130;
					    label2.Top =  textBox1.Top +30;
					    // Starting at x 3 makes textBox2 span 3–125, so the combo box starts at
					    // 130 and textBox3 at 208.
					    label2.Left = 3;
					   	label2.Visible = true;
					    label2.Text = "NUMERO EDIFICIO ";

					    textBox2.Width +=20;
					    textBox2.Height =label2.Height;
					    textBox2.Top = label2.Top +27;
					    textBox2.Visible = true;
					    textBox2.Left =label2.Left;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 5;
					    
					    comboBox1.Top =textBox2.Top ;
					    comboBox1.Left =textBox2.Left+textBox2.Width+5 ;
					    comboBox1.Visible = true;
					    comboBox1.Text = "Ave";
					    
					     
					    
					    textBox3.Height =label2.Height;
					    textBox3.Top = textBox2.Top ;
					    textBox3.Visible = true;
					    textBox3.Left = comboBox1.Left+comboBox1.Width+5;
					    textBox3.TabIndex = 3;
					    textBox3.MaxLength = 16;
					    
					    label5.Height = label1.Height;
					   	label5.Width = 30;
					   	label5.Top =textBox2.Top;
					   	label5.Left =textBox3.Left+ textBox3.Width +5;
					   	label5.Visible = true;
					    label5.Text = "Ste";

					    textBox4.Width =30;
					    textBox4.Height =label2.Height;
					    textBox4.Top = textBox2.Top ;
					    textBox4.Visible = true;
					    // label5 sits at 208 + 118 + 5 = 331; adding its width of 30 places
					    // textBox4 at 361, on the same top of 64 as the other inputs.
					    textBox4.Left = label5.Left+label5.Width;
					    textBox4.TabIndex = 4;
					    textBox4.MaxLength = 4;
					 
						
                       	break;
                       	
                       	
                       	// Layout 9 places three headings in one row at x 5, 70 and 135. Each has
                       	// its input box directly below at top 37, and all three boxes accept up to
                       	// 9 characters.
                       	case 9:       			///////////////HCPMB
					   	label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 60;
					   	label1.Visible = true;
					    label1.Text = "HC  ";
					   	

					   	label2.Height = label1.Height;
					   	label2.Width = 60;
					   	label2.Top =label1.Top;    
					   	label2.Left =label1.Left+ label1.Width +5 ;
					   	label2.Visible = true;
					    label2.Text = "BOX";

					    label3.Height = label1.Height;
					    label3.Width = 50;
					    label3.Top =label1.Top;
					    label3.Left =label2.Left+label2.Width +5;
					   	label3.Visible = true;
					    label3.Text = "PMB";


					    
					    textBox1.TabIndex = 1;
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top + 30;
					    textBox1.Visible = true;
					    textBox1.Width =50;
					    textBox1.Left = label1.Left;
					    textBox1.MaxLength = 9;

					    textBox2.Width =40;
					    textBox2.Height =label2.Height;
					    textBox2.Top = textBox1.Top ;
					    textBox2.Visible = true;
					    textBox2.Left = label2.Left;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 9;

					    
					    textBox3.Width =40;
					    textBox3.Height =label2.Height;
					    textBox3.Top = textBox1.Top ;
					    textBox3.Visible = true;
					    textBox3.Left = label3.Left;
					    textBox3.TabIndex = 3;
					    textBox3.MaxLength = 9;
					    
					    
					    
					    break;
					    
					    
					    
					    
					    
                       	
                       	
                       	// Layout 10 is layout 9 with "RR" in place of "HC".
                       	case 10:       			///////////////RRPMB
					   	label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 60;
					   	label1.Visible = true;
					    label1.Text = "RR  ";
					   	

					   	label2.Height = label1.Height;
					   	label2.Width = 60;
					   	label2.Top =label1.Top;    
					   	label2.Left =label1.Left+ label1.Width +5 ;
					   	label2.Visible = true;
					    label2.Text = "BOX";

					    label3.Height = label1.Height;
					    label3.Width = 50;
					    label3.Top =label1.Top;
					    label3.Left =label2.Left+label2.Width +5;
					   	label3.Visible = true;
					    label3.Text = "PMB";


					    
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top + 30;
					    textBox1.Visible = true;
					    textBox1.Width =50;
					    textBox1.Left = label1.Left;
					    textBox1.MaxLength = 9;
					    textBox1.TabIndex = 1;

					    
					    textBox2.Width =40;
					    textBox2.Height =label2.Height;
					    textBox2.Top = textBox1.Top ;
					    textBox2.Visible = true;
					    textBox2.Left = label2.Left;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 9;

					    
					    textBox3.Width =40;
					    textBox3.Height =label2.Height;
					    textBox3.Top = textBox1.Top ;
					    textBox3.Visible = true;
					    textBox3.Left = label3.Left;
					    textBox3.MaxLength = 9;
					    textBox3.TabIndex = 3;
					 
					    
					    break;
					    
					    
					    
					    
                       	
                       	// Layout 11 runs label, box, label, box across one row: "PO Box" at 5,
                       	// textBox1 at 70, "PMB" at 125 and textBox2 at 190.
                       	case 11:       			///////////////PO BOX PMB
        			
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 60;
					   	label1.Visible = true;
					    label1.Text = "PO Box";
					   	
					   	textBox1.TabIndex = 1;
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.Width =50;
					    textBox1.Left = label1.Left+label1.Width+5;
					    textBox1.MaxLength = 10;
					    
					    
					    label2.Height = label1.Height;
					    label2.Width = 60;
					    label2.Top =  textBox1.Top;    
					    label2.Left =textBox1.Left+textBox1.Width+5;
					   	label2.Visible = true;
					    label2.Text = "PMB ";
					    
					   	

					    
					    
					    textBox2.Width =40;
					    textBox2.Height =label1.Height;
					    textBox2.Top = textBox1.Top ;
					    textBox2.Visible = true;
					    textBox2.Left = label2.Left+label2.Width+5;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 10;
					
                       	break;
                       	
                       	
                       	
                       		// Layout 12 fits three rows into the unchanged form by starting at top
                       		// 5 and stepping 27 pixels per row. The preview labels move only 10
                       		// pixels, to 87 and 118.
                       		case 12:	///Residencial
    						
    						label7.Top+=10;
                       		label8.Top+=10;						
        				label1.Top=5;
        				label1.Height = 20;
					   	label1.Left = 5;
					   	label1.Width = 90;
					   	label1.Visible = true;
					    label1.Text = "Urbanización";
					   	textBox1.TabIndex = 1;
					    textBox1.Height =label1.Height;
					    textBox1.Top =label1.Top ;
					    textBox1.Visible = true;
					    textBox1.Width =150;
					    textBox1.Left = label1.Left + label1.Width + 5;
					    textBox1.MaxLength = 40;
					   
					   
					   	
					    label2.Top =  label1.Top+27;
					    label2.Left = 5;
					    label2.Width =119;
					  	label2.Visible = true;
					    label2.Text = "Número de Residencia ";

					    // textBox2 (the residence number) sits right of its 119-wide label, at
					    // 124. The combo box follows at 165 and textBox3 at 165 + 73 + 1 = 239.
					    textBox2.Width =40;
					    textBox2.Top = label2.Top ;
					    textBox2.Visible = true;
					    textBox2.Left = label2.Left + label2.Width;
					    textBox2.TabIndex = 2;
					    textBox2.MaxLength = 5;
					    
					    comboBox1.Top =textBox2.Top ;
					    comboBox1.Left =textBox2.Left+ textBox2.Width + 1;
					    comboBox1.Visible = true;
					    comboBox1.Text = "Ave";
					    
					    textBox3.Width=90;
					    textBox3.Height =label1.Height;
					    textBox3.Top=textBox2.Top ;
					    textBox3.Visible = true;
					    textBox3.Left = comboBox1.Left+comboBox1.Width+1;
					    textBox3.TabIndex = 3;
					    textBox3.MaxLength = 16;
					    
					    label3.Height =label1.Height;
					    label3.Width = 60;
					    // The third row, at 32 + 27 = 59, holds the PMB label and textBox4 at 5 +
					    // 60 + 5 = 70.
					    label3.Top=textBox3.Top+27 ;
					    label3.Left = 5;
					    label3.Visible = true;
					    label3.Text = "PMB ";
					    
					    
					    
					    textBox4.Width =35;
					    textBox4.Top=label3.Top ;
					    textBox4.Visible = true;
					    textBox4.Left =label3.Left+label3.Width+5;
					    textBox4.TabIndex = 4;
					    textBox4.MaxLength = 4;
					 
						
                       	break;
            	
				}
        		
        		
        		
        		
        		
        		// Focus is requested for textBox1, the first field in every layout.
        		textBox1.Focus();
        		
        		
            }
			catch 
			{
				
			}
        }
        
        /// <summary>
        /// Builds the output lines from the fields of the current layout. Each line goes through
        /// c.quitacaracteresEspeciales, and every "." left after that call becomes a space. A code
        /// outside 1–12 leaves both lines as they were before the call.
        /// </summary>
        void serrar()
        {
            try
            {
        		// This switch uses the same codes as the layout switch, so each case reads exactly
        		// the boxes that layout made visible.
        		switch (c.tranformacadeainte(tipodirecionse)) 
				{
				case 1:
					
					// With textBox1 "12" and textBox2 "345", the line is "HC 12  Box 345" before
					// cleanup, with two spaces before "Box" as written. Layout 2 below uses one
					// space.
					adresline1 = "HC "+textBox1.Text+"  Box "+textBox2.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 2:
					
					adresline1 = "RR " + textBox1.Text+" Box "+textBox2.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");        			
        			adresline2 = adresline2.Replace(".", " ");					
					break;
					
				case 3:
					
					// label1.Text already ends with a space, so "PO BOX " is followed by a second
					// space before the number.
					adresline1 = label1.Text +" "+textBox1.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 4:
					
					adresline1 =textBox1.Text;
					// verifcalle swaps any street word that is not on its own list (a blank or
					// typed one) for "Ave", so the saved line may differ from the combo box text.
					adresline2 = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text;
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 5:
					
					// Layout 5 keeps everything on the first line, for example "45 Calle Sol", and
					// leaves the second line empty.
					adresline1 =textBox1.Text+" "+verifcalle(comboBox1.Text)+" "+textBox2.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
				
				
				case 6:
					
					adresline1 =textBox1.Text;
					// For layouts 6 and 7 the second line carries the unit, for example "3 Ave
					// Luna Apt 12". Layout 8 below uses "Ste" instead of "Apt".
					adresline2 = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text+" Apt "+textBox4.Text;
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 7:
					
					adresline1 =textBox1.Text;
					adresline2 = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text+" Apt "+textBox4.Text;
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 8:
					
					adresline1 =textBox1.Text;
					adresline2 = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text+" Ste "+textBox4.Text;
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 9:
					
					// The PMB layouts add the third box after a fixed " PMB " tag, for example "HC
					// 12 Box 345 PMB 6".
					adresline1 = "HC "+textBox1.Text+ " Box "+textBox2.Text+" PMB "+textBox3.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");
        			adresline2 = adresline2.Replace(".", " ");
					break;
					
				case 10:
					
					adresline1 = "RR "+textBox1.Text +" Box "+textBox2.Text+ " PMB "+textBox3.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");        			
        			adresline2 = adresline2.Replace(".", " ");					
					break;
					
				case 11:
					
					adresline1 = "PO Box "+textBox1.Text+ " PMB "+textBox2.Text;
        			adresline2 = "";
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");        			
        			adresline2 = adresline2.Replace(".", " ");					
					break;
					
				case 12:			////////////Residencial
					adresline1 =textBox1.Text;
					// Unlike layouts 4–8, the combo text goes in as typed, without verifcalle. A
					// blank or unlisted street word therefore stays as it is, and two spaces
					// precede "PMB".
					adresline2 = textBox2.Text+" "+comboBox1.Text+" "+textBox3.Text+"  PMB "+textBox4.Text;
        			adresline1 = c.quitacaracteresEspeciales(adresline1);
        			adresline2 = c.quitacaracteresEspeciales(adresline2);
        			adresline1 = adresline1.Replace(".", " ");        			
        			adresline2 = adresline2.Replace(".", " ");			
					break;
					
				}
        		
        		
        		
        		
        		
        		
        		
        		
				
				// chekeaespacios runs only after both lines are built, so any rewrite it makes to
				// textBox1 does not reach them.
				chekeaespacios();
				
				
        		// The cancel check comes last, so a cancelled dialog hands back two empty lines
        		// whatever was typed, unless an exception ended the block earlier.
        		if(Canselarigualuno=="1")
				{
        			adresline1 = "";
        			adresline2 = "";
				}
				
				
        		
        	
        		
            }
			catch 
			{
				
			}
        	
        }
        
        /// <summary>
        /// Writes the address as it would be saved into label7 (first line) and label8 (second
        /// line), so the user can check it before pressing OK. It does not apply the
        /// c.quitacaracteresEspeciales call or the dot-to-space replacement that serrar does.
        /// </summary>
        void preview()
        {
        	// Converted before the try, so an exception from this conversion is not caught here
        	// and passes to the event handler that called preview.
        	int tipo = c.tranformacadeainte(tipodirecionse);
        	
        	
            try
            {
        		switch (tipo) 
				{
				case 1:
					
					// Layouts 1 and 2 use the visible label texts, so the preview reads "HC 12 Box
					// 345" with single spaces.
					label7.Text = label1.Text+" "+textBox1.Text+" "+label2.Text+" "+textBox2.Text;
        			label8.Text = "";
					break;
					
				case 2:
					
					label7.Text = label1.Text+" "+textBox1.Text+" "+label2.Text+" "+textBox2.Text;
        			label8.Text = "";
					break;
					
				case 3:
					
					label7.Text = label1.Text+" "+textBox1.Text;
        			label8.Text = "";
					break;
					
				case 4:
					
					label7.Text =textBox1.Text;
					label8.Text = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text;
					break;
					
				case 5:
					
					// Layout 5 sets label7 only. label8 keeps its previous text, which is the
					// designer's "-" on first use.
					label7.Text =textBox1.Text+" "+verifcalle(comboBox1.Text)+" "+textBox2.Text;
					break;
					
				case 6:
					
					label7.Text =textBox1.Text;
					label8.Text = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text+" Apt "+textBox4.Text;
					break;
					
				case 7:
					
					label7.Text =textBox1.Text;
					label8.Text = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text+" Apt "+textBox4.Text;
					break;
					
				case 8:
					
					label7.Text =textBox1.Text;
					label8.Text = textBox2.Text+" "+verifcalle(comboBox1.Text)+" "+textBox3.Text+" Ste "+textBox4.Text;
					break;
					
				case 9:
					
					// Layouts 9–12 also write adresline1 and adresline2 here. serrar rebuilds both
					// when the form closes.
					adresline1 = "HC "+textBox1.Text+ " Box "+textBox2.Text+ " PMB "+textBox3.Text;
        			adresline2 = "";
        			label7.Text =adresline1;
        			label8.Text = adresline2;
					break;
					
				case 10:
					
					adresline1 = "RR "+textBox1.Text +" Box "+textBox2.Text+ " PMB "+textBox3.Text;
        			adresline2 = "";
        			label7.Text =adresline1;
        			label8.Text = adresline2;
					break;
					
				case 11:
					
					adresline1 = "PO Box "+textBox1.Text+" PMB "+textBox2.Text;
        			adresline2 = "";
        			label7.Text =adresline1;
        			label8.Text = adresline2;
					break;
					
				case 12:			//////////////RESIDENCIAL
					adresline1 =textBox1.Text;
					adresline2 = textBox2.Text+" "+comboBox1.Text+" "+textBox3.Text+"  PMB "+textBox4.Text;
        			
					
					label7.Text =adresline1;
        			label8.Text = adresline2;
					break;
					
					
				}
        		
        		
        		
        		
        		
        		
				
            }
			catch 
			{
				
			}
        }
        
        /// <summary>
        /// OK button. completo is set false if any field the layout shows is empty or only spaces.
        /// The form closes only when all are filled; otherwise a message appears and the dialog
        /// stays open with the typed values kept.
        /// </summary>
        void button9_Click(object sender, EventArgs e)
        {
            try
            {
        		
            	// Starts true. Any empty field sets it false, and nothing sets it back.
            	bool completo = true;
            	
            	
            	// For layout 8 the fields are first checked untrimmed. The trimmed checks in the
            	// switch below cover the same fields and also catch entries made only of spaces.
            	if(c.tranformacadeainte(tipodirecionse)== 8)
            	{
            		if(textBox1.Text == "")
            		{
            			completo = false;
            		}
            		
            		if(textBox2.Text == "")
            		{
            			completo = false;
            		}
            		
            		if(textBox3.Text == "")
            		{
            			completo = false;
            		}
            		
            		if(textBox4.Text == "")
            		{
            			completo = false;
            		}
            		
            		
            		
            		
            		
            		
            	}
        		// A code outside 1–12 matches no case, so completo stays true and the form closes.
        		switch (c.tranformacadeainte(tipodirecionse)) 
				{
				case 1:
					
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					break;
					
				case 2:
					//////RR
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					break;
					
				case 3:
					//////BOX
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					break;
					
				case 4:
					//////urba
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					// The combo box counts as a required field. In layouts 4–8 and 12 it starts
					// with "Ave" text, so it fails only if the user clears it.
					if(comboBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					break;
					
				case 5:
					//////R
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					
					if(comboBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					
					break;
					
				case 6:
					////condoominio
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(comboBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox4.Text.Trim()=="")
					{
						completo=false;
					}
					
					
					
					break;
					
				case 7:
					/////// residencial
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(comboBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox4.Text.Trim()=="")
					{
						completo=false;
					}
					
					
					break;
					
				case 8:
				//edificio
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(comboBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox4.Text.Trim()=="")
					{
						completo=false;
					}
					
					
					break;
					
				case 9:
					
					//////////HCPMB
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					break;
					
				case 10:
					
					
					//////////RRPMB
					
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					
					break;
					
				case 11:
					
					
					//////////POBOX PMB
					
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					break;
					
					
				case 12:
					if(textBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox2.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(comboBox1.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox3.Text.Trim()=="")
					{
						completo=false;
					}
					
					if(textBox4.Text.Trim()=="")
					{
						completo=false;
					}
					break;
				}
				// Focus moves to textBox1 whether or not the check passed.
				textBox1.Focus();
				
				
				if(completo)
				{
					// Close raises FormClosing, which runs serrar to build the output lines with
					// Canselarigualuno unchanged.
					this.Close();	
				}
				
				else
				{
					MessageBox.Show("FAVOR DE LLENAR TODOS LOS ENCASILLADOS");
				}
				
				
				
				
            }
			catch 
			{
				
			}
        	
        	
        	
        	
        	
        	        	
        	
        	
        }
        
        /// <summary>
        /// CANCEL. The flag must be set before Close, because Close raises FormClosing and serrar
        /// reads the flag there to empty the output lines.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
        
        	Canselarigualuno = "1";
            this.Close();

        	
        }
        
        /// <summary>
        /// Every way of closing passes through here, including the title-bar close box. serrar
        /// therefore builds the lines even when OK's completeness check never ran.
        /// </summary>
        void preguntaDire_FormClosing(object sender, FormClosingEventArgs e)
        {
        	serrar();
        }
        
        /// <summary>
        /// preview runs before the cleanup, so the preview shows the text as typed until another
        /// field is left. For layouts 1, 2, 9 and 10, chekeaespacios may then rewrite the box
        /// through c.tranformacadealong.
        /// </summary>
        void textBox1_Leave(object sender, EventArgs e)
        {
        
        	preview();
        	
        	textBox1.Text = c.quitacaracteresEspeciales(textBox1.Text);
        	
        	chekeaespacios();
        	
        	
        	
        
        
        
        }
        
        /// <summary>
        /// Here the cleanup runs first, so the preview shows the cleaned text.
        /// </summary>
        void textBox2_Leave(object sender, EventArgs e)
        {
        	
        	textBox2.Text = c.quitacaracteresEspeciales(textBox2.Text);
        
        	preview();
        	
        	
        }
        
        /// <summary>
        /// textBox3 and textBox4 only refresh the preview and apply no cleanup of their own;
        /// serrar's cleanup still applies on close.
        /// </summary>
        void textBox3_Leave(object sender, EventArgs e)
        {
        	
        	
        	
        	preview();
        	
        	
        }
        
        void textBox4_Leave(object sender, EventArgs e)
        {
        
        	
        	preview();
        }
        
        /// <summary>
        /// Left empty, so typing in the combo box does not refresh the preview. Only a change of
        /// selected value does, through comboBox1_SelectedValueChanged.
        /// </summary>
        void comboBox1_TextChanged(object sender, EventArgs e)
        {
        	
        }
        
        void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }
        
        /// <summary>
        /// Returns the list's spelling of the street word the input matches, whatever its case,
        /// otherwise "Ave". An empty or unknown entry therefore becomes "Ave".
        /// </summary>
        string verifcalle(string entrada)
        {
        	
            try
            {        		
        		bool ver = false;
        		
        		
        		// Holds the same street words as the designer's combo list, without its leading
        		// empty item, so choosing the blank entry yields "Ave".
        		string[] todolestas = {"Ave","Bda","Blvd","Bo","Calle","Camino","Carr","Caleta","Callejon","Pasaje","Patio","Marginal","Parque","Paseo","Plaza","Res","Ruta","Vereda","Via","Vista"};
        		
        		
        		for (int  i = 0; i < todolestas.Length; i++) 
        		{
					// Case is ignored but spaces are not. "calle" becomes "Calle", while "Ave "
					// (layout 4's preset text) matches nothing and falls back to "Ave". A null
					// input also matches nothing.
					if(string.Equals(todolestas[i], entrada, StringComparison.OrdinalIgnoreCase))
					{
						ver = true;
						// The list's own spelling replaces the input. No two entries are equal
						// when case is ignored, so at most one match can occur.
						entrada = todolestas[i];
					}
				}
        		
        		
        		
        		if(ver == false)
				{
        			entrada = "Ave";
				}
        		
            }
			catch 
			{
				
			}
        	
        	return entrada;
        }
        
        void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
        	preview();
        	
        }
        
        /// <summary>
        /// For layouts 1, 2, 9 and 10, replaces textBox1 with the text form of whatever
        /// c.tranformacadealong returns for it. A result of "0" becomes an empty box, which then
        /// fails button9_Click's completeness check. Other layouts are left alone, and the method
        /// returns "" on every path.
        /// </summary>
        string chekeaespacios()
        {
			
			string keepChange = "";
			
            try
            {				
            	
            	// The conversion sits inside the try here, unlike in preview, so any exception it
            	// raises is swallowed.
            	int tipo = c.tranformacadeainte(tipodirecionse);
            	switch (tipo) 
				{
				
				
				case 1:
            		
            		textBox1.Text = c.tranformacadealong(textBox1.Text).ToString();
            		
            		// If the conversion yields 0, the box ends empty rather than showing "0".
            		if(textBox1.Text == "0")
					{
            			textBox1.Text = "";
					}
            		
            		break;
            		
            		
            		
            	case 2:
            		
            		textBox1.Text = c.tranformacadealong(textBox1.Text).ToString();
            		
            		if(textBox1.Text == "0")
					{
            			textBox1.Text = "";
					}
            		
            		break;
            		
            		
            		
            		
            		
            		
            		
            		
            		
            	case 9:
            		
            		textBox1.Text = c.tranformacadealong(textBox1.Text).ToString();
            		
            		if(textBox1.Text == "0")
					{
            			textBox1.Text = "";
					}
            		
            		break;
            	
            	case 10:
            		
            		textBox1.Text = c.tranformacadealong(textBox1.Text).ToString();
            		
            		if(textBox1.Text == "0")
					{
            			textBox1.Text = "";
					}
            		
            		break;
            	}
            	
            	
            	
            }
			catch 
			{
				keepChange = "";
			}
            
            return keepChange;
        }
    }
}
