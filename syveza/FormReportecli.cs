/*
 * Shows a client list in a grid, lets the user remove columns, prints the grid on landscape pages
 * and can write it to a CSV file. On load, Listaclientes asks CargalistaClientes for the client
 * names found as .nom files in a folder chosen by TipoPlanilla and Servidor. It then fetches a
 * string array for each name through c and copies fixed slots of it into one flat ArrayList behind
 * a leading entry. Next it rebuilds the columns and turns each group into one row, with row
 * colours alternating. Printing runs through pd_PrintPage, which keeps its place between pages in
 * impresosya and Numerodepaginas, so button1_Click resets both before each job. TipoPlanilla and
 * Servidor must be set before the form loads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace syveza
{
	/// <summary>
	/// Form whose grid is rebuilt from scratch each time Listaclientes runs; the columns, rows and
	/// printing position all live in instance fields.
	/// </summary>
	public class FormReportecli : System.Windows.Forms.Form
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// The Details grid is the single source for the screen, the CSV export and the printout,
		/// so removing a column here removes it from all three.
		/// </summary>
		private System.Windows.Forms.ListView listView1;
		/// <summary>
		/// One document is reused for every print job; once printing has started, its PrintPage
		/// carries both the designer handler and pd_PrintPage.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument1;
		/// <summary>
		/// Export button, created with Visible set to false in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Print button; its handler warns about wide grids and then asks before printing.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Only builds the controls; the list is filled later in the Load handler, which gives the
		/// caller time to set TipoPlanilla and Servidor after construction.
		/// </summary>
		public FormReportecli()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are disposed only on an explicit Dispose call, not from
			// the finalizer path, before the base form releases its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportecli));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.listView1 = new System.Windows.Forms.ListView();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Location = new System.Drawing.Point(1, 323);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(562, 12);
			this.panel1.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Location = new System.Drawing.Point(1, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(562, 12);
			this.panel2.TabIndex = 2;
			// 
			// listView1
			// 
			this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listView1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.listView1.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.listView1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listView1.ForeColor = System.Drawing.Color.Black;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.ImeMode = System.Windows.Forms.ImeMode.Katakana;
			this.listView1.Location = new System.Drawing.Point(1, 45);
			this.listView1.Margin = new System.Windows.Forms.Padding(0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(562, 275);
			this.listView1.TabIndex = 571;
			this.listView1.TileSize = new System.Drawing.Size(5, 5);
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
			// 
			// button2
			// 
			this.button2.AutoSize = true;
			this.button2.BackColor = System.Drawing.Color.Gainsboro;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button2.Location = new System.Drawing.Point(234, 17);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(251, 23);
			this.button2.TabIndex = 585;
			this.button2.Text = "EXPORTAR A ARCHIVO FORMATO CSV ";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.AutoSize = true;
			this.button1.BackColor = System.Drawing.Color.Gainsboro;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.Location = new System.Drawing.Point(1, 17);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(118, 23);
			this.button1.TabIndex = 586;
			this.button1.Text = "IMPRIMIR";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// FormReportecli
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(564, 335);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormReportecli";
			this.Text = "LISTADO DE CLIENTES";
			this.Load += new System.EventHandler(this.FormReportecli_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Backing field for Servidor; while it is empty, CargalistaClientes builds the folder from
		/// the application's startup location instead.
		/// </summary>
		string servr="";
		Cautom c=new Cautom ();
		Clasedata dt=new Clasedata ();
		Classfechas1 fc=new Classfechas1 ();
		string ano="";
			/// <summary>
			/// Runs once, when the form first loads; the list reflects TipoPlanilla and Servidor as
			/// they are at that moment, and later changes take effect only if Listaclientes is
			/// called again.
			/// </summary>
			private void FormReportecli_Load(object sender, System.EventArgs e)
			{
				Listaclientes();
			}
			int UnoTitulodosnot=1;
			int Unolanscapedosregu=1;
			Pen blackPen=new Pen(Color.Black,3);
			Pen bPenmed=new Pen(Color.Black,2);
			Pen blfino=new Pen(Color.Black,0.5f);
			/// <summary>
			/// Sizes are in points: f5s (4 pt) prints the page label, f6b (5 pt bold) the title and
			/// headers, and f6 (5 pt) every cell, and pd_PrintPage measures column widths with
			/// these same fonts.
			/// </summary>
			Font f5s=new Font(FontFamily.GenericSansSerif.Name,4,FontStyle.Regular);
			Font f6=new Font(FontFamily.GenericSansSerif.Name,5,FontStyle.Regular);
			Font f6b=new Font(FontFamily.GenericSansSerif.Name,5,FontStyle.Bold);
			Font f7=new Font(FontFamily.GenericSansSerif.Name,7,FontStyle.Regular);
			Font f7b=new Font(FontFamily.GenericSansSerif.Name,7,FontStyle.Bold);
			Font f8b=new Font(FontFamily.GenericSansSerif.Name,8,FontStyle.Bold);
			Font f10b=new Font(FontFamily.GenericSansSerif.Name,10,FontStyle.Bold);
			Font f10=new Font(FontFamily.GenericSansSerif.Name,10,FontStyle.Regular);
			Font f12b=new Font(FontFamily.GenericSansSerif.Name,12,FontStyle.Bold);
			Font f12=new Font(FontFamily.GenericSansSerif.Name,12,FontStyle.Regular);
			Font f13=new Font(FontFamily.GenericSansSerif.Name,13,FontStyle.Bold);
			Font f14=new Font(FontFamily.GenericSansSerif.Name,14,FontStyle.Bold);
			Font f15=new Font(FontFamily.GenericSansSerif.Name,15,FontStyle.Bold);
				int tipoplanilla=0;//IN=de cliente recien llegado,0 =controla si cuando busca el boton cae en in o en corp// y cuando CORP =de datos ya completos
				/// <summary>
				/// SI TipoPlanilla =1 Trae datos de cli->datain
				/// SI TipoPlanilla =2 Trae datos de cli->datacorp solamente corp=es aplicado solo para reportes realmente
				/// </summary>
			public int TipoPlanilla{
				// Read by both Listaclientes and CargalistaClientes: 1 lists .nom files under DATA
				// and shows 30 columns, 2 lists them under DATASE and shows 24 columns, 3 lists
				// DATASE under the startup folder but builds no columns or rows, and 0 lists
				// nothing.
				get {return tipoplanilla;}
				set { tipoplanilla=value;}
			}
			/// <summary>
			/// When non-blank after trimming, this replaces the whole computed base folder in
			/// CargalistaClientes and is also passed to every record read; a null value makes the
			/// folder scan throw, which leaves the grid with headers and no rows.
			/// </summary>
			public string Servidor{
				get {return servr;}
				set { servr=value;}
			}
			public string Ano{
				get {return ano;}
				set { ano=value;}
			}
					/// <summary>
					/// Printing state shared across PrintPage calls: cantidaditems is refreshed
					/// from the grid on every page, impresosya is the index of the next row to
					/// print, and Numerodepaginas is the page just drawn.
					/// </summary>
					int cantidaditems=0;
					int impresosya=0;
					int Numerodepaginas=0;

		

			/// <summary>
			/// Builds the grid in two phases: first every client's slots go into one flat list,
			/// then the columns are recreated for the current TipoPlanilla and the flat list is cut
			/// back into rows. Any exception is passed to c.trampa and stops the build at that
			/// point.
			/// </summary>
			protected internal void Listaclientes()
			{
				try
				{
				// In the flat list, each client adds one leading entry followed by a fixed run of
				// values: 32 entries in all for type 1 and 45 for type 2. The row builder finds
				// each value by its offset from that leading entry.
				ArrayList data=new ArrayList();

				// This is null when the folder scan failed; no rows are made then, but the columns
				// are still rebuilt below.
				string[] cls=CargalistaClientes();
				if (cls!=null) {
				for (int i=0;i<cls.Length;i++)
				{
					// Created for every client; its EfileConfirmado value decides the text of the
					// run's last entry.
					Efiledataextra ef1=new Efiledataextra(Servidor,cls[i]);
					
					// c.encripta is switched on only around the type 1 read and forced off after
					// it, so every other read runs with it off.
					c.encripta=false;
				// If no type branch matches, this 200-slot array of nulls is kept and becomes 200
				// empty strings below.
				string []datach=new string[200];//aqui va el truco de limpieza
				// Types 2 and 3 call BinRecordLector and types 0 and 1 call BinRecordLectorI, all
				// with the client name followed by dt.Intro.
				if (TipoPlanilla == 2) {
					datach= c.BinRecordLector(cls[i]+ dt.Intro,Servidor);
				}
					if (TipoPlanilla==1) 
					{
							c.encripta=true;
						datach=c.BinRecordLectorI(cls[i]+ dt.Intro,Servidor);
						c.encripta=false;
					}
					if (TipoPlanilla==3) 
					{
						datach= c.BinRecordLector(cls[i]+ dt.Intro,Servidor);
					}
					
					if (TipoPlanilla==0) 
					{
						datach=c.BinRecordLectorI(cls[i]+ dt.Intro,Servidor);
					}
					
				c.encripta=false;
				// A null result is replaced by 200 empty slots, so the fixed indexes read below
				// still exist; the highest of them is 139.
				if (datach==null) {
					datach=new string[200];
				}
				// Nulls become empty strings, so the joins below and the later ToString calls
				// never meet null.
				for (var k=0;k<datach.Length;k++)
				{
					if (datach[k]==null) {
						datach[k]="";
					}
					
				}
				// For type 1, slot 9 is blanked; it still fills offset 23 in the flat list, and
				// the type 1 row builder skips that offset.
				if (TipoPlanilla==1) 
				{
					datach[9]="";
				}
				// Leading entry of this client's run. The row builder starts a row only where an
				// entry's text equals "separador", and all its offsets count from that entry.
				data.Add(dt.DSP);
		 		// Offsets 1 to 23 are the same for every type. For example, offset 6 joins slots
		 		// 40, 41 and 42 as "a/b/c", and offset 15 joins slots 75 and 77 with a space.
		 		data.Add(datach[24]);
				data.Add(datach[23]);
				data.Add(datach[22]);
				data.Add(datach[29]);
				data.Add(datach[28]);
				data.Add(datach[40]+"/"+datach[41]+"/"+datach[42]);
				data.Add(datach[43]);
				data.Add(datach[59]);
				data.Add(datach[44]);
				data.Add(datach[45]);
				data.Add(datach[46]);
				data.Add(datach[47]+"/"+datach[48]+"/"+datach[49]);
				
				data.Add(datach[7]);
				data.Add(datach[8]);

				data.Add(datach[75]+" "+datach[77]);
				data.Add(datach[3]+" "+datach[84]);

				data.Add(datach[1]+"/"+datach[25]);
				data.Add(datach[2]+"/"+datach[26]);
				data.Add(datach[4]);
				
				data.Add(datach[5]);
				data.Add(datach[76]+" "+datach[74]);
				data.Add(datach[6]+" "+datach[83]);
				
				data.Add(datach[9]);
				

				// Only type 2 inserts slots 10 to 21 here, at offsets 24 to 35, which shifts every
				// later value by 12 for that type.
				if (TipoPlanilla==2) {
					data.Add(datach[10]);
					data.Add(datach[11]);
					data.Add(datach[12]);
					data.Add(datach[13]);
					data.Add(datach[14]);
					data.Add(datach[15]);
					data.Add(datach[16]);
					data.Add(datach[17]);
					data.Add(datach[18]);
					data.Add(datach[19]);
					data.Add(datach[20]);
					data.Add(datach[21]);
				}

				data.Add(datach[27]);	
				// Only type 2 adds slot 37, at offset 37, so from slot 30 on its offsets are 13
				// above those of type 1: slot 30 sits at offset 25 for type 1 and at 38 for type
				// 2.
				if (TipoPlanilla==2) {
					
					data.Add(datach[37]);
				}
				data.Add(datach[30]);	
				data.Add(datach[78]);	
				data.Add(datach[79]);
				data.Add(datach[86]+" "+datach[87]);
				data.Add(datach[138]);
				data.Add(datach[139]);
				if (ef1!=null) {
					string rdv="";
					// EfileConfirmado values 0 to 3 each map to a label, and any other value
					// leaves the label empty. For type 2, every nonzero value, including ones
					// outside 0 to 3, is then collapsed to one generic label.
					if (ef1.EfileConfirmado==1) {rdv="RADICADO EFILE FORMA CORTA";}
					if (ef1.EfileConfirmado==3) {rdv="RADICADO EFILE CREDDITO 65";}
					if (ef1.EfileConfirmado==2) {rdv="RADICADO EFILE FORMA LARGA";}
					if (ef1.EfileConfirmado==0) {rdv="NO RADICADO EFILE ";}
					if (TipoPlanilla==2 && ef1.EfileConfirmado !=0 ) {
						rdv="RADICADO EFILE ";
					}
					data.Add(rdv);
				}
				
			}
				}
		
				// The grid is cleared only after every record was read, so an exception in the
				// reading phase leaves the previous grid as it was.
				listView1.Items.Clear();
				// blanco flips after each row, so rows alternate White, Silver, White, and so on.
				bool blanco=true;
				ListViewItem lsv=new ListViewItem();
				// Columns are recreated each time, and the header lists must stay in step with the
				// cells each row builder adds (30 for type 1, 24 for type 2), since cell n shows
				// under header n.
				listView1.Columns.Clear();
				if (TipoPlanilla==1) 
				{
					listView1.Columns.Add ("NOMBRE",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("INI ",20,HorizontalAlignment.Center);
					listView1.Columns.Add ("APE PATERNO",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("APE MATERNO",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("SS",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("FECHA NACIM",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("CONYUGE",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("INI",20,HorizontalAlignment.Center);
					listView1.Columns.Add ("APE PATERNO",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("APE MATERNO",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("SS CONYUGE",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("FECHA NACIM",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA1",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA2",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA3",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA4",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("TEL RESI",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("TEL OFIC",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL1",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL2",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL3",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL4",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("EMAIL",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("CAMBIO DIR",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("REG COMER",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("WEBPAGE",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("FAX",100,HorizontalAlignment.Center);
					listView1.Columns.Add ("PAGO PREP",50,HorizontalAlignment.Center);
					listView1.Columns.Add ("CANTIDAD",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("NUM EFILE",80,HorizontalAlignment.Center);
				}
				
				if (TipoPlanilla==2) 
				{
					listView1.Columns.Add ("NOMBRE ENTIDAD ",80,HorizontalAlignment.Center);
					
					listView1.Columns.Add ("NATURALEZA",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("REG ESTADO",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("LUGAR INCOR",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("NUM PATRONAL ",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("MUNICIPIO",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA1",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA2",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA3",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR FISICA4",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("TELEFONO",100,HorizontalAlignment.Center);

					listView1.Columns.Add ("TEL OFIC",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL1",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL2",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL3",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("DIR POSTAL4",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("EMAIL",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("CAMBIO DIR",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("REG COM",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("WEBPAGE",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("FAX",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("PAGO PREP",50,HorizontalAlignment.Center);
					listView1.Columns.Add ("CANTIDAD",80,HorizontalAlignment.Center);
					listView1.Columns.Add ("NUM EFILE",80,HorizontalAlignment.Center);
				}
				if (data!=null) {
					
				// Scans every entry, acts only on leading entries and reads that client's values
				// at fixed offsets from i; with two type 1 clients, the leading entries sit at 0
				// and 32.
				for (var i=0;i<data.Count;i++)
				{	
					if ("separador"==data[i].ToString()) {
						if (TipoPlanilla==1) 
						{
							string siv="No ";
							// This sets the flag on the item from the previous pass, or on the
							// initial unused item, before lsv is replaced by a new one.
							lsv.UseItemStyleForSubItems=true;
							lsv=new ListViewItem();
							if (!blanco) {
								lsv.BackColor=System.Drawing.Color.Silver;
							}
							if (blanco) {
								lsv.BackColor=System.Drawing.Color.White;
							}
							// A type 1 row shows offsets 1 to 22 in order, skips offset 23 and
							// then continues from offset 24, so the 23rd header shows the value at
							// offset 24.
							lsv.Text=data[i+1].ToString ();
							lsv.SubItems.Add(data[i+2].ToString ());
							lsv.SubItems.Add(data[i+3].ToString ());
							lsv.SubItems.Add(data[i+4].ToString ());
							lsv.SubItems.Add(data[i+5].ToString ());
							lsv.SubItems.Add(data[i+6].ToString ());
							lsv.SubItems.Add(data[i+7].ToString ());
							lsv.SubItems.Add(data[i+8].ToString ());
							lsv.SubItems.Add(data[i+9].ToString ());
							lsv.SubItems.Add(data[i+10].ToString ());
							lsv.SubItems.Add(data[i+11].ToString ());
							lsv.SubItems.Add(data[i+12].ToString ());
							lsv.SubItems.Add(data[i+13].ToString ());
							lsv.SubItems.Add(data[i+14].ToString ());
							lsv.SubItems.Add(data[i+15].ToString ());
							lsv.SubItems.Add(data[i+16].ToString ());
							lsv.SubItems.Add(data[i+17].ToString ());
							lsv.SubItems.Add(data[i+18].ToString ());
							lsv.SubItems.Add(data[i+19].ToString ());
							lsv.SubItems.Add(data[i+20].ToString ());
							lsv.SubItems.Add(data[i+21].ToString ());
							lsv.SubItems.Add(data[i+22].ToString ());
							lsv.SubItems.Add(data[i+24].ToString ());
							siv="No ";
							// Only the exact text "1" counts as yes; "0", blank or anything else
							// shows "No ".
							if (data[i+25].ToString ()=="1") {
								siv="SI";
							}
							lsv.SubItems.Add(siv);
							lsv.SubItems.Add(data[i+26].ToString ());
							lsv.SubItems.Add(data[i+27].ToString ());
							lsv.SubItems.Add(data[i+28].ToString ());
							siv="No ";
							if (data[i+30].ToString ()=="1") {
								siv="SI";
							}
							lsv.SubItems.Add(siv);
							// Offset 29 is placed after the flag from offset 30, so cell order
							// does not follow offset order here.
							lsv.SubItems.Add(data[i+29].ToString ());
							lsv.SubItems.Add(data[i+31].ToString ());
							listView1.Items.Add(lsv);
							blanco=!blanco;
						}
	
						if (TipoPlanilla==2)
						{
							string siv="No ";
							lsv.UseItemStyleForSubItems=true;
							lsv=new ListViewItem();
							if (!blanco) {
								lsv.BackColor=System.Drawing.Color.Silver;
							}
							if (blanco) {
								lsv.BackColor=System.Drawing.Color.White;
							}
							// A type 2 row starts with offset 37 (slot 37), then offsets 23, 25,
							// 34 and 24, so slots 9, 11, 20 and 10 fill the next four columns.
							lsv.Text=data[i+37].ToString ();
							lsv.SubItems.Add(data[i+23].ToString ());
							lsv.SubItems.Add(data[i+25].ToString ());
							lsv.SubItems.Add(data[i+34].ToString ());
							lsv.SubItems.Add(data[i+24].ToString ());
							// A fixed blank cell sits under the MUNICIPIO header and keeps the
							// following cells under their own headers.
							lsv.SubItems.Add("    ");
							// Offsets 13 to 22 hold the same shared values that a type 1 row shows
							// at those offsets.
							lsv.SubItems.Add(data[i+13].ToString ());
							lsv.SubItems.Add(data[i+14].ToString ());
							lsv.SubItems.Add(data[i+15].ToString ());
							lsv.SubItems.Add(data[i+16].ToString ());
							lsv.SubItems.Add(data[i+17].ToString ());
							lsv.SubItems.Add(data[i+18].ToString ());
							lsv.SubItems.Add(data[i+19].ToString ());
							lsv.SubItems.Add(data[i+20].ToString ());
							lsv.SubItems.Add(data[i+21].ToString ());
							lsv.SubItems.Add(data[i+22].ToString ());
							lsv.SubItems.Add(data[i+36].ToString ());
							siv="No ";
							// The flags at offsets 38 (slot 30) and 43 (slot 139) become SI only
							// for the exact text "1".
							if (data[i+38].ToString ()=="1") {
								siv="SI";
							}
							
							lsv.SubItems.Add(siv);
							lsv.SubItems.Add(data[i+39].ToString ());
							lsv.SubItems.Add(data[i+40].ToString ());
							lsv.SubItems.Add(data[i+41].ToString ());
							siv="No ";
							if (data[i+43].ToString ()=="1") {
								siv="SI";
							}
							lsv.SubItems.Add(siv);
							lsv.SubItems.Add(data[i+42].ToString ());
							lsv.SubItems.Add(data[i+44].ToString ());
							listView1.Items.Add(lsv);
							blanco=!blanco;
						}
					}

					
				}}
				}
				catch (Exception e)
				{
					c.trampa(1,"err"+e.Message);
				}

		
			}

		
		/// <summary>
		/// Returns the base names of the .nom files in one folder chosen by TipoPlanilla, in the
		/// order GetFiles gives them. It returns an empty array for types other than 1, 2 or 3, and
		/// null after passing the message to c.trampa if anything throws, such as a missing folder.
		/// </summary>
		private string[] CargalistaClientes()
		{
			try{	
				ArrayList data=new ArrayList();
				if (TipoPlanilla==2) 
				{
					string dir=Application.StartupPath;
					// The folder is the root of the startup drive plus c.DirectorioTopeCorp, and
					// then DATASE. For example, a program under C:\app gives C:\ followed by that
					// name.
					dir=System.IO.Path.GetPathRoot(Application.StartupPath)+c.DirectorioTopeCorp;
					// A non-blank Servidor replaces the computed folder entirely; the subfolder is
					// still appended to it.
					if (Servidor.Trim()!="") {
						dir=Servidor;
					}
					System.IO.DirectoryInfo dInfo  =new System.IO.DirectoryInfo (dir+"\\DATASE");
					System.IO.FileInfo[] fInfo=  dInfo.GetFiles("*.nom");
					string cadena="";
					for ( int i=0;i<fInfo.Length;i++)
					{
						// Removes the last three characters and then any dots at either end:
						// "ABC.nom" becomes "ABC." and then "ABC".
						cadena=fInfo[i].Name;
						cadena=cadena.Remove(cadena.Length-3,3);
						cadena=cadena.Trim(new char []{'.'});
						data.Add(cadena);
					}
				}
				
				if (TipoPlanilla==1) 
				{
					string dir=Application.StartupPath;
					// Same scan as for type 2, but it starts from c.DirectorioTopeIN and uses the
					// DATA subfolder.
					dir=System.IO.Path.GetPathRoot(Application.StartupPath)+c.DirectorioTopeIN;
					if (Servidor.Trim()!="") {
						dir=Servidor;
					}
					System.IO.DirectoryInfo dInfo  =new System.IO.DirectoryInfo (dir+"\\DATA");
					System.IO.FileInfo[] fInfo=  dInfo.GetFiles("*.nom");
					string cadena="";
					for ( int i=0;i<fInfo.Length;i++)
					{
						cadena=fInfo[i].Name;
						cadena=cadena.Remove(cadena.Length-3,3);
						cadena=cadena.Trim(new char []{'.'});
						data.Add(cadena);
					}
				}
				if (TipoPlanilla==3) 
				{
					// Type 3 starts from the startup folder itself rather than the root of its
					// drive.
					string dir=Application.StartupPath;
					if (Servidor.Trim()!=""){
						dir=Servidor;
					}
					System.IO.DirectoryInfo dInfo  =new System.IO.DirectoryInfo (dir+"\\DATASE");
					System.IO.FileInfo[] fInfo=  dInfo.GetFiles("*.nom");
					string cadena="";
					for ( int i=0;i<fInfo.Length;i++)
					{
						cadena=fInfo[i].Name;
						cadena=cadena.Remove(cadena.Length-3,3);
						cadena=cadena.Trim(new char []{'.'});
						data.Add(cadena);
					}
				}
				// The names are copied into a string array sized to the count; with no matching
				// files this is an empty array, not null.
				data.TrimToSize();
				string[] dato= new string [data.Count];
				data.CopyTo(dato);
				return dato;
			}

			catch (Exception e)
			{
				c.trampa(1,(e.Message));
				return null;
			}
		}
		/// <summary>
		/// button2 is created hidden, so this handler runs only after the button has been made
		/// visible.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
			{
				Exprtacsv();
			}
		/// <summary>
		/// Writes one line per list row with every cell quoted and a trailing comma, then opens the
		/// saved file with its associated program. A quote inside a cell is doubled, as CSV asks.
		/// </summary>
		protected internal void Exprtacsv()
		{
		
		// Any failure in the dialog, the write or the launch is passed to c.trampa.
		try
		{
			
			// The filter offers only .csv, and AddExtension appends .csv to a name typed without
			// it.
			SaveFileDialog dialog=new SaveFileDialog();
			dialog.Title="Guardar Reporte.";
			dialog.Filter="csv exel (*.csv)|*.csv";
			dialog.AddExtension=true;
			dialog.DefaultExt="csv";
			dialog.RestoreDirectory=true;
			string texto="";
			// Nothing is written unless the user confirms with a non-empty file name.
			if( dialog.ShowDialog() == DialogResult.OK  && dialog.FileName!="")
			{
				
				// A StreamWriter built from a path overwrites any existing file and writes UTF-8
				// without a byte order mark.
				System.IO.StreamWriter stream = new System.IO.StreamWriter(dialog.FileName);
				for (int a=0;a < listView1.Items.Count; a++)
				{
					texto="";
					for (int i=0;i < listView1.Items[a].SubItems.Count; i++)
						{
						// Every cell is written in grid order, including the first, so removed
						// columns are missing from the file too; cells A and B give the line
						// "A","B", with a trailing comma.
						texto=texto+"\""+listView1.Items[a].SubItems[i].Text.Replace("\"","\"\"")+"\",";
						}
					stream.WriteLine(texto);
					
				}

				// Closing before the launch below releases the file, so the program that opens it
				// can read it.
				stream.Flush();
				stream.Close();
			}	
				// FileName is still empty when the dialog was cancelled without a name, and the
				// method ends here; otherwise the chosen file is opened.
				if (dialog.FileName=="") return;
				// With wait at -1 and separate false, neither wait branch runs, so the method
				// returns right after Start without waiting for the opened program.
				bool separate = false; 
				int wait = -1; 
				Process exProcess = new Process();
				string parms="";
				exProcess.StartInfo.FileName = dialog.FileName;
				if (parms.Length > 0)
					exProcess.StartInfo.Arguments = parms;
				exProcess.Start();
				if ( wait != -1 ) 
					exProcess.WaitForExit(wait);
				else if ( separate ) 
					exProcess.WaitForExit();
				exProcess.Close();
	
			}
		catch (Exception ef)
			{
				c.trampa(ef.Message+"Error ???? ");
			}
		}

		/// <summary>
		/// The 10-column warning is only a message; the Yes/No prompt follows either way, and
		/// pd_PrintPage lays out at most 20 columns.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (listView1.Columns.Count>10) {
				string txt="EL REPORTE AGUANTA HASTA 10 COLUMNAS.";
				txt+="\n\t REMUEVA COLUMNAS PRESIONANDO EL TITULO DE LA QUE DESEA ELIMINAR.";
				System.Windows.Forms.MessageBox.Show(txt);
			}
			System.Windows.Forms.DialogResult result =System.Windows.Forms.MessageBox.Show(this,"PREPARADO PARA IMPRIMIR ","?",System.Windows.Forms.MessageBoxButtons.YesNo);
			if (result== System.Windows.Forms.DialogResult.Yes  )
			{
				// Resets the page counter and the next-row index; without this, a second print
				// would start after the last row and produce one page of headers only.
				Numerodepaginas=0;
				impresosya=0;
				// Removing the handler before adding it keeps exactly one pd_PrintPage
				// subscription however often the user prints; a second one would draw again and
				// advance impresosya twice.
				printDocument1.PrintPage -=new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
				printDocument1.PrintPage +=new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
				// Landscape and collation are set on the document's own settings before each Print
				// call.
				printDocument1.DefaultPageSettings.Landscape = true;
				printDocument1.PrinterSettings.Collate=true;
				printDocument1.Print ();
			}
		}
		/// <summary>
		/// Draws one page: the page number, a centred title, a header row, then up to 40 rows
		/// starting at impresosya. Column widths are measured again over all rows on every page, so
		/// every page uses the same layout.
		/// </summary>
		void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			Numerodepaginas++;
				bool mas=true;
			// Read again on each page, so a change to the grid between pages changes where
			// printing stops.
			cantidaditems=listView1.Items.Count;
			try
			{
				
				bool haymas=false;
				// fr (right-to-left, Far) is used for the first column and fr1 (Far, NoClip) for
				// the others. Far alignment at a point puts the text's right edge on x, which is
				// why x is moved past a column before its text is drawn.
				StringFormat fr=new StringFormat(StringFormatFlags.DirectionRightToLeft);
				StringFormat fr1=new StringFormat(StringFormatFlags.NoClip);
				fr.Alignment = StringAlignment.Far; fr.Trimming = StringTrimming.Word;
				
				fr1.Alignment=StringAlignment.Far;
				StringFormat centro=new StringFormat(StringFormatFlags.DirectionRightToLeft);
				centro.Alignment = StringAlignment.Center;

				
				float x=10.0F*2;
				float y=0.0F;
				float y1=15.0F;
				float fw=0;
					string tit="LISTADO DE CLIENTES";
				int columna=0;//inicializacion no llega 1 el 0 .se aumenta en el for y va a modificar segun la columna deseada
				string tsubitem1="";
				string tsubitem2="";
				string tsubitem3="";
				string tsubitem4="";
				string tsubitem5="";
				string tsubitem6="";
				string tsubitem7="";
				string tsubitem8="";
				string tsubitem9="";
				string tsubitem10="";
				string tsubitem11="";
				string tsubitem12="";
				string tsubitem13="";
				string tsubitem14="";
				string tsubitem15="";
				string tsubitem16="";
				string tsubitem17="";
				string tsubitem18="";
				string tsubitem19="";
				string tsubitem20="";
				string tsubitem21="";
				string tsubitem1subitem1="";
				string tsubitem2subitem2="";
				string tsubitem3subitem3="";
				string tsubitem4subitem4="";
				string tsubitem5subitem5="";
				string tsubitem6subitem6="";
				string tsubitem7subitem7="";
				string tsubitem8subitem8="";
				string tsubitem9subitem9="";
				string tsubitem10subitem10="";
				string tsubitem11subitem11="";
				string tsubitem12subitem12="";
				string tsubitem13subitem13="";
				string tsubitem14subitem14="";
				string tsubitem15subitem15="";
				string tsubitem16subitem16="";
				string tsubitem17subitem17="";
				string tsubitem18subitem18="";
				string tsubitem19subitem19="";
				string tsubitem20subitem20="";
				

				if (tit=="1") 
				{tit="";}
				x=20;
				// Vertical layout: page label at y 30, title at 45, headers at 75 and the first
				// row at 97.5, with each later row 15 lower, so 40 rows end at 682.5.
				y1=y1+15;
				ev.Graphics.DrawString("PAG  "+Numerodepaginas.ToString (),f5s,Brushes.Black,x,y1);
				y1=y1+15;
				// The title is centred on x 407 (20 plus 387) by subtracting half of its measured
				// width.
				fw=ev.Graphics.MeasureString(tit, f6b).Width;
				ev.Graphics.DrawString(tit,f6b,Brushes.Black,x+387-fw/2,y1);
				y1=y1+15;
				float wi1=0;
				float wi2=0;
				float wi3=0;
				float wi4=0;
				float wi5=0;
				float wi6=0;
				float wi7=0;
				float wi8=0;
				float wi9=0;
				float wi10=0;
				float wi11=0;
				float wi12=0;
				float wi13=0;
				float wi14=0;
				float wi15=0;
				float wi16=0;
				float wi17=0;
				float wi18=0;
				float wi19=0;
				float wi20=0;


				y1=y1+15;
				// First pass over all rows: for each column n, up to 20, it keeps the widest text
				// seen so far and sets win to that width plus 1 for columns 1 to 6, or plus 2 for
				// columns 7 to 20. Columns beyond 20 get no width and are not printed.
				for (int i=0;i < listView1.Items.Count; i++)
				{
						tsubitem1=listView1.Items[i].Text;
						// The new text is compared with the widest text stored so far, not with
						// wi1, so wi1 ends as the widest first-column width plus 1: widths 30, 45
						// and 20 give 46.
						if (ev.Graphics.MeasureString(tsubitem1, f6).Width>ev.Graphics.MeasureString(tsubitem1subitem1, f6).Width) {tsubitem1subitem1=listView1.Items[i].Text;}
						wi1=ev.Graphics.MeasureString(tsubitem1subitem1, f6).Width+1;


						columna=1;
						// Rows with fewer cells leave the column's width at its last value, which
						// is 0 if no row reaches that column.
						if (listView1.Items[i].SubItems.Count>columna) {
						tsubitem2=listView1.Items[i].SubItems[columna].Text;
						if (ev.Graphics.MeasureString(tsubitem2, f6).Width>ev.Graphics.MeasureString(tsubitem2subitem2, f6).Width) {tsubitem2subitem2=listView1.Items[i].SubItems[columna].Text;}
						wi2=ev.Graphics.MeasureString(tsubitem2subitem2, f6).Width+1;
											}
						columna=2;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem3=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem3, f6).Width>ev.Graphics.MeasureString(tsubitem3subitem3, f6).Width) {tsubitem3subitem3=listView1.Items[i].SubItems[columna].Text;}
							wi3=ev.Graphics.MeasureString(tsubitem3subitem3, f6).Width+1;}
						columna=3;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem4=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem4, f6).Width>ev.Graphics.MeasureString(tsubitem4subitem4, f6).Width) {tsubitem4subitem4=listView1.Items[i].SubItems[columna].Text;}
							wi4=ev.Graphics.MeasureString(tsubitem4subitem4, f6).Width+1;
						}
						columna=4;
						if (listView1.Items[i].SubItems.Count>columna+1) {
							tsubitem5=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem5, f6).Width>ev.Graphics.MeasureString(tsubitem5subitem5, f6).Width) {tsubitem5subitem5=listView1.Items[i].SubItems[columna].Text;}
							wi5=ev.Graphics.MeasureString(tsubitem5subitem5, f6).Width+1;
						}
						columna=5;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem6=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem6, f6).Width>ev.Graphics.MeasureString(tsubitem6subitem6, f6).Width) {tsubitem6subitem6=listView1.Items[i].SubItems[columna].Text;}
							wi6=ev.Graphics.MeasureString(tsubitem6subitem6, f6).Width+1;
						}
						columna=6;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem7=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem7, f6).Width>ev.Graphics.MeasureString(tsubitem7subitem7, f6).Width) {tsubitem7subitem7=listView1.Items[i].SubItems[columna].Text;}
							wi7=ev.Graphics.MeasureString(tsubitem7subitem7, f6).Width+2;
						}
						columna=7;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem8=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem8, f6).Width>ev.Graphics.MeasureString(tsubitem8subitem8, f6).Width) {
								tsubitem8subitem8=listView1.Items[i].SubItems[columna].Text;
							}
							wi8=ev.Graphics.MeasureString(tsubitem8subitem8, f6).Width+2;
						}
						columna=8;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem9=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem9, f6).Width>ev.Graphics.MeasureString(tsubitem9subitem9, f6).Width) {
								tsubitem9subitem9=listView1.Items[i].SubItems[columna].Text;
							}
							wi9=ev.Graphics.MeasureString(tsubitem9subitem9, f6).Width+2;
						}
						columna=9;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem10=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem10, f6).Width>ev.Graphics.MeasureString(tsubitem10subitem10, f6).Width) {
								tsubitem10subitem10=listView1.Items[i].SubItems[columna].Text;
							}
							wi10=ev.Graphics.MeasureString(tsubitem10subitem10, f6).Width+2;
						}
						columna=10;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem11=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem11, f6).Width>ev.Graphics.MeasureString(tsubitem11subitem11, f6).Width) {
								tsubitem11subitem11=listView1.Items[i].SubItems[columna].Text;
							}
							wi11=ev.Graphics.MeasureString(tsubitem11subitem11, f6).Width+2;
						}
				
						columna=11;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem12=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem12, f6).Width>ev.Graphics.MeasureString(tsubitem12subitem12, f6).Width) {tsubitem12subitem12=listView1.Items[i].SubItems[columna].Text;}
							wi12=ev.Graphics.MeasureString(tsubitem12subitem12, f6).Width+2;
						}
						columna=12;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem13=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem13, f6).Width>ev.Graphics.MeasureString(tsubitem13subitem13, f6).Width) {tsubitem13subitem13=listView1.Items[i].SubItems[columna].Text;}
							wi13=ev.Graphics.MeasureString(tsubitem13subitem13, f6).Width+2;
						}
						columna=13;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem14=listView1.Items[i].SubItems[columna].Text;

							if (ev.Graphics.MeasureString(tsubitem14, f6).Width>ev.Graphics.MeasureString(tsubitem14subitem14, f6).Width) {tsubitem14subitem14=listView1.Items[i].SubItems[columna].Text;}
							wi14=ev.Graphics.MeasureString(tsubitem14subitem14, f6).Width+2;
						}
						columna=14;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem15=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem15, f6).Width>ev.Graphics.MeasureString(tsubitem15subitem15, f6).Width) {tsubitem15subitem15=listView1.Items[i].SubItems[columna].Text;}
							wi15=ev.Graphics.MeasureString(tsubitem15subitem15, f6).Width+2;
							}

						columna=15;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem16=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem16, f6).Width>ev.Graphics.MeasureString(tsubitem16subitem16, f6).Width) {
								tsubitem16subitem16=listView1.Items[i].SubItems[columna].Text;
							}
							wi16=ev.Graphics.MeasureString(tsubitem16subitem16, f6).Width+2;
							}



						columna=16;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem17=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem17, f6).Width>ev.Graphics.MeasureString(tsubitem17subitem17, f6).Width) {
								tsubitem17subitem17=listView1.Items[i].SubItems[columna].Text;
							}
							wi17=ev.Graphics.MeasureString(tsubitem17subitem17, f6).Width+2;
						}
						columna=17;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem18=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem18, f6).Width>ev.Graphics.MeasureString(tsubitem18subitem18, f6).Width) {
						tsubitem18subitem18=listView1.Items[i].SubItems[columna].Text;
					}
							wi18=ev.Graphics.MeasureString(tsubitem18subitem18, f6).Width+2;
						}
						columna=18;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem19=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem19, f6).Width>ev.Graphics.MeasureString(tsubitem19subitem19, f6).Width) {
								tsubitem19subitem19=listView1.Items[i].SubItems[columna].Text;
							}
							wi19=ev.Graphics.MeasureString(tsubitem19subitem19, f6).Width+2;
						}
						columna=19;
						if (listView1.Items[i].SubItems.Count>columna) {
							tsubitem20=listView1.Items[i].SubItems[columna].Text;
							if (ev.Graphics.MeasureString(tsubitem20, f6).Width>ev.Graphics.MeasureString(tsubitem20subitem20, f6).Width) {tsubitem20subitem20=listView1.Items[i].SubItems[columna].Text;}
							wi20=ev.Graphics.MeasureString(tsubitem20subitem20, f6).Width+2;
						}                  }
				// Header pass: for column n, win becomes the value c.TraerValorMaximo returns for
				// the header width and win, and that value is kept for the row pass below.
				float tswi1=0;x=20;
				int tilscol=0;
				for (int i=0;i<listView1.Columns.Count;i++)
				{
						// Column 0 is drawn at x 20 with fr, and then x moves past it; a wi1 of 50
						// moves x to 71.
						if (tilscol==0)
						{
							tsubitem1=listView1.Columns[i].Text;
							tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
							 wi1=c.TraerValorMaximo(tswi1,wi1);
							ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr);
							x=x+wi1+1;
						}
						// Later columns move x first and then draw right-aligned to it; after the
						// example above, a wi2 of 30 puts the right edge of header 2 at 102.
						if (tilscol==1)
						{
							tsubitem1=listView1.Columns[i].Text;
							tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
							wi2=c.TraerValorMaximo(tswi1,wi2);
							x=x+wi2+1;
							ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
						}
					if (tilscol==2)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi3=c.TraerValorMaximo(tswi1,wi3);
						x=x+wi3+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==3)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi4=c.TraerValorMaximo(tswi1,wi4);
						x=x+wi4+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==4)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi5=c.TraerValorMaximo(tswi1,wi5);
						x=x+wi5+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==5)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi6=c.TraerValorMaximo(tswi1,wi6);
						x=x+wi6+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==6)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi7=c.TraerValorMaximo(tswi1,wi7);
						x=x+wi7+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==7)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi8=c.TraerValorMaximo(tswi1,wi8);
						x=x+wi8+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==8)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi9=c.TraerValorMaximo(tswi1,wi9);
						x=x+wi9+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==9)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi10=c.TraerValorMaximo(tswi1,wi10);
						x=x+wi10+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==10)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi11=c.TraerValorMaximo(tswi1,wi11);
						x=x+wi11+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==11)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi12=c.TraerValorMaximo(tswi1,wi12);
						x=x+wi12+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==12)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi13=c.TraerValorMaximo(tswi1,wi13);
						x=x+wi13+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==13)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi14=c.TraerValorMaximo(tswi1,wi14);
						x=x+wi14+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==14)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi15=c.TraerValorMaximo(tswi1,wi15);
						x=x+wi15+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==15)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi16=c.TraerValorMaximo(tswi1,wi16);
						x=x+wi16+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==16)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi17=c.TraerValorMaximo(tswi1,wi17);
						x=x+wi17+1;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==17)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi18=c.TraerValorMaximo(tswi1,wi18);
						x=x+wi18;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==18)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi19=c.TraerValorMaximo(tswi1,wi19);
						x=x+wi19;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}
					if (tilscol==19)
					{
						tsubitem1=listView1.Columns[i].Text;
						tswi1=ev.Graphics.MeasureString(tsubitem1, f6b).Width;
						wi20=c.TraerValorMaximo(tswi1,wi20);
						x=x+wi20;
						ev.Graphics.DrawString(tsubitem1,f6b,Brushes.Black,x,y1,fr1);
					}

					
				tilscol++;

				}

				y1=y1+15*1.5f;
				tsubitem1="";
				// ctadoxpag caps a page at 40 rows, and ctdimpr counts the rows drawn on this
				// page.
				int ctdimpr=0;
				int ctadoxpag=40;
				// Starts at the first row not yet printed; that position carries over between
				// pages in impresosya.
				for (int i=impresosya;i < cantidaditems; i++)
				{//se tiene que imprimir por cada item del listview
					ctdimpr++;
					
					//linea para reporte
					tsubitem1=listView1.Items[i].Text;
					x=20;
					ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr);
				
					// After the first cell, each cell advances x by its width plus 2; with widths
					// 50 and 30, the first cell is at 20, x becomes 70 and then 102, matching the
					// edge of header 2.
					x=x+wi1;

					if (listView1.Items[i].SubItems.Count>1) {
						
						x=x+wi2+2;
						tsubitem1=listView1.Items[i].SubItems[1].Text;
						ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
					}
					
					if (listView1.Items[i].SubItems.Count>2) {
						x=x+wi3+2; tsubitem1=listView1.Items[i].SubItems[2].Text;
						ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
					}
					if (listView1.Items[i].SubItems.Count>3) {
						x=x+wi4+2; tsubitem1=listView1.Items[i].SubItems[3].Text;
						ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
					}
					if (listView1.Items[i].SubItems.Count>4) {
						x=x+wi5+2; tsubitem1=listView1.Items[i].SubItems[4].Text;
						ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
					}
						columna=5;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi6+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=6;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi7+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=7;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi8+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=8;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi9+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=9;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi10+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=10;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi11+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=11;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi12+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=12;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi13+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=13;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi14+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=14;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi15+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						columna=15;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi16+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						
						columna=16;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi17+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						
						columna=17;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi18+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						
						columna=18;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi19+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}
						
						columna=19;
						if (listView1.Items[i].SubItems.Count>columna) {
							x=x+wi20+2; tsubitem1=listView1.Items[i].SubItems[columna].Text;
							ev.Graphics.DrawString(tsubitem1,f6,Brushes.Black,x,y1,fr1);
						}

						// Counted for each row drawn, so after a full page of 40 rows the next
						// page resumes at row index 40.
						impresosya++;
						y1=y1+15;
						if (ctdimpr >=ctadoxpag) {break;}
				} 
				
				
				// More pages are requested while rows remain: 95 rows print as 40, 40 and 15 over
				// three pages.
				if (impresosya <cantidaditems )
				{
					haymas=true;
				}
				mas=haymas;
			}
			catch (Exception e)
			{
				c.trampa("Error Posible No Hay Data Guardada para imprimir o" +e.Message);
			}
			 
			ev.HasMorePages =mas;    // TRUE thead will print another page all over again.
			 
			 
		}
		/// <summary>
		/// After a Yes, clicking a header removes that header and the cell at the same index from
		/// every row that has one, which lets the user trim the grid before printing or exporting.
		/// The flat data is not kept, so only running Listaclientes again restores the columns.
		/// </summary>
		private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult result =System.Windows.Forms.MessageBox.Show(this,"SEGURO QUIERES REMOVER COLUMNA ","?",System.Windows.Forms.MessageBoxButtons.YesNo);
				if (result== System.Windows.Forms.DialogResult.Yes  )
				{
					int column=e.Column;
					listView1.Columns.RemoveAt(column);
					for (int i=0;i < listView1.Items.Count; i++)
					{	
						// Rows with no cell at that index are left unchanged.
						if (listView1.Items[i].SubItems.Count>column) 
						{
							listView1.Items[i].SubItems.RemoveAt(column);
						}
					}				}
			}
			catch (Exception er)
			{
				c.trampa("Error Posible " +er.Message);  
			}
		}

		/// <summary>
		/// PrintPage handler wired in the designer; it draws nothing, so all page content comes
		/// from pd_PrintPage.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
		}

		/// <summary>
		/// Registered in the designer for selection changes and does nothing, so selecting rows
		/// affects neither the export nor printing.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}




	}
}
