/*
 * Builds PDF reports on top of a one-page template embedded in the assembly, then passes each
 * finished file to lasador_de_programas along with the Acrobat Reader executable name. lounch
 * resets the shared paging counters and calls imprimir_PDF repeatedly. Each call writes one output
 * file holding a slice of the ListView rows, advancing itemsimpresosya and numerodepaginas until
 * TerminarDeImprimir is set. imprimepagos instead fills a single payment receipt into Pago.pdf
 * from the data array. Both read the Heading array, which the caller must assign first.
 */
using syveza;
using System;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;


namespace winposs
{
	public class Classpdf
	{
		/// <summary>
		/// Loop flag for lounch; it is set once every row has been drawn, or when a page fails in
		/// the catch block.
		/// </summary>
		bool TerminarDeImprimir;
		int losItemsdelPrincipiodelRango;
		int losItemsdelFinaldelRango;
		int lositemsquefaltanporimprimir;
		/// <summary>
		/// Carries over between imprimir_PDF calls, so it doubles as the index of the first row on
		/// the next page.
		/// </summary>
		int itemsimpresosya;
		int CantidaddeSubitems;
		int cantidaddeitems;
/// <summary>
/// Rows per page; lists longer than this are split across several output files.
/// </summary>
int CapacidaddePajinaParaImprimir=20;
		string titulodereporte ="";
/// <summary>
/// imprimir_PDF reads entries 1 to 7 in invoice mode and imprimepagos reads entries 1 to 17, so the
/// default 25 entries cover both.
/// </summary>
string[] dataextra = new string[25];

		private bool tipoFactura;
	/// <summary>
	/// Has no default, so it must be assigned before printing: with at least 112 entries for
	/// imprimir_PDF (it reads index 111), or 49 for imprimepagos.
	/// </summary>
	private string []heding;
syveza.Cautom c = new syveza.Cautom();

syveza.Classfechas1 fc = new syveza.Classfechas1();

/// <summary>
/// Counts the files written so far; it supplies both the file-name suffix and the printed page
/// number.
/// </summary>
int numerodepaginas;
string valorr ="";
 public Classpdf()
		{
 }
  public string Titulodereporte {
   get {  return titulodereporte; }
   set {  titulodereporte = value; }
  }
  public bool TypoFactura {
   get {  return tipoFactura; }
   set {  tipoFactura = value; }
  }
  
  public string []data {
   get {  return dataextra; }
   set {  dataextra = value; }
  }
  
  
  public string [] Heading {
   get {  return heding; }
   set {  heding= value; }
  }
  
  
  
  public string clienteauasarse {
   get {  return valorr; }
   set {  valorr = value; }
  }

  /// <summary>
  /// Needs at least one row, because it reads the first row's subitem count before the first page
  /// is drawn.
  /// </summary>
  public void lounch(string formanamesinextencon, ListView lV)
  {
   cantidaddeitems = lV.Items.Count;
    TerminarDeImprimir = false;
    itemsimpresosya = 0;
   numerodepaginas = 0;
   cantidaddeitems = lV.Items.Count;
  CantidaddeSubitems = lV.Items[0].SubItems.Count;
   // Each pass writes and launches one file, so a 45-row list produces three files.
   while (!TerminarDeImprimir) { imprimir_PDF(formanamesinextencon, lV); }
  }

private void imprimir_PDF(string formanamesinextencon,ListView lV)
{
	FileStream salidaStream = null;
	try {
		Assembly assembly = Assembly.GetExecutingAssembly();





		int numpages = 1;
		// The resource name is the default namespace plus the folder path, joined with dots.
		string nombre = "winposs.PDF.BASE.pdf";

		//* obtengo un flujo de entrada con el archivo pdf que exite como recurso incrustado en la aplicacion
		Stream inStream = assembly.GetManifestResourceStream(nombre);
		PdfReader oldFile = new PdfReader(inStream);




		// The output page takes the size of template page 1, and that template is stamped
		// underneath all content.
		iTextSharp.text.Rectangle psize = oldFile.GetPageSize(numpages);

		float width = psize.Width;
		float height = psize.Height;
		
		float x = width;
		float y = height;
		
		float espacio = 12.1f;
		
		// With prefix "Ventas", the first call writes "Ventas0.pdf". The counter then becomes 1,
		// so that page's footer reads "Pagina =1".
		string salida = formanamesinextencon + this.numerodepaginas.ToString() +".pdf";
		this.numerodepaginas++  ;
		iTextSharp.text.Document document = new iTextSharp.text.Document(psize, 50, 50,
		                                                                       50, 50);
		    /*crear nuevo puntero, recibe el fichero persistencia <dir y documento pdf**/
		    PdfWriter writer = PdfWriter.GetInstance(document, salidaStream = new FileStream(salida, FileMode.Create));
		    document.Open();
 			PdfContentByte cb = writer.DirectContent;
		    document.NewPage();
		    /**d. crear la "hoja" a jasurse de el fichero fuente  a partir de la base*/
		    PdfImportedPage page =  writer.GetImportedPage(oldFile, numpages);
		    /*e enlaza a la capa base del "DeectContnt" del pdf resultante , la hoja del fichero fuente */
		    cb.AddTemplate(page, 0, 0);
		
           BaseFont bfHelvetica =  BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252 , BaseFont.NOT_EMBEDDED);
            cb.SetFontAndSize(bfHelvetica, 9);
		
		// The text column starts 550 points left of the right edge and 75 below the top; on a
		// 612-point-wide page x is 62.
		x = x-550;
		y = y -75 ;
		
		cb.BeginText();
		
		cb.ShowTextAligned(0,Titulodereporte , x, y, 0);

		// Each y -= espacio inside a call moves down 12.1 points before that line is drawn.
		cb.ShowTextAligned(0,Heading[37] , x, y -=espacio , 0);
		
		cb.ShowTextAligned(0,
		                      "Fecha ="+fc.fechahuy() , x, y -=espacio , 0);
		cb.ShowTextAligned(0,Heading[1] , x, y -=espacio , 0);
		cb.ShowTextAligned(0,Heading[2] , x, y -=espacio , 0);
		cb.ShowTextAligned(0,Heading[35]+" "+Heading[3]+" "+Heading[4]+" "+Heading[48] , x, y -=espacio , 0);
		
		cb.ShowTextAligned(0,Heading[15] , x, y -=espacio , 0);
		
		if (TypoFactura) {
		       cb.ShowTextAligned(0,data[1]+"\t\t"+data[2]+"\t\t"+data[3] , x, y -=espacio , 0);//no cambiar el orden
		   
		}

 string enlasliniasaimprimir = "";
		 y-= espacio;
		// With 15 rows, one page covers rows 0 to 15 and the loop ends after this file.
		if (cantidaddeitems <= CapacidaddePajinaParaImprimir)
		{TerminarDeImprimir = true;
		 losItemsdelPrincipiodelRango = 0;
		 losItemsdelFinaldelRango = cantidaddeitems;
		}
		else
		{
		 losItemsdelPrincipiodelRango = itemsimpresosya;
		 lositemsquefaltanporimprimir = cantidaddeitems - itemsimpresosya;
		 // The number of rows for this page comes from c.retornamenor, given the capacity and the
		 // remaining rows; the range end is the start plus that value.
		 lositemsquefaltanporimprimir =   (int)c.retornamenor(CapacidaddePajinaParaImprimir, lositemsquefaltanporimprimir, false);
		 losItemsdelFinaldelRango = losItemsdelPrincipiodelRango + lositemsquefaltanporimprimir;
				
		}
		
		for (int i = losItemsdelPrincipiodelRango; i < losItemsdelFinaldelRango; i++) {
		 // Each row becomes one line: the item text, then each subitem from index 1 onward, joined
		 // by three spaces.
		 enlasliniasaimprimir = lV.Items[i].Text;
		 CantidaddeSubitems = lV.Items[i].SubItems.Count;
		 for (int j = 1; j < CantidaddeSubitems; j++)
		 {
		  enlasliniasaimprimir = enlasliniasaimprimir + "   " + lV.Items[i].SubItems[j].Text;
		 }
		 // Counts rows across all pages; both the next page's start and the exit test below depend
		 // on it.
		 itemsimpresosya++;
		 cb.ShowTextAligned(0,enlasliniasaimprimir , x, y -=espacio , 0);
		 // Together with the decrement in the call above, this leaves a blank line between rows.
		 y-= espacio;
	}
	// Also covers the single-page branch, since the loop has already raised itemsimpresosya to the
	// full count.
	if (cantidaddeitems <= itemsimpresosya) {
		TerminarDeImprimir = true;
	}
		 
		if (TypoFactura)
		{
			// Invoice totals use a 1.5 step, so 18.15 points between lines.
			cb.ShowTextAligned(0,dataextra[4] , x, y -=espacio*1.5f , 0);
 			cb.ShowTextAligned(0,dataextra[5] , x, y -=espacio*1.5f , 0);
 			cb.ShowTextAligned(0,dataextra[6] , x, y -=espacio*1.5f , 0);
 			cb.ShowTextAligned(0,dataextra[7] , x, y -=espacio*1.5f , 0);
			}
		
                              cb.ShowTextAligned(0, Heading[110], x, y -= espacio, 0);
                              cb.ShowTextAligned(0, Heading[111], x, y -= espacio, 0);
                              cb.ShowTextAligned(0, "Telefono =" +Heading[9], x, y -= espacio, 0);
                              // The page number sits at a fixed y of 20, independent of how far
                              // the listing reached.
                              cb.ShowTextAligned(0, "Pagina ="+ numerodepaginas.ToString(), x, 20, 0);
                              cb.EndText();
                              // The document is closed before launching, so the file is complete
                              // on disk when the reader opens it.
                              document.Close();
                              oldFile.Close();
                              inStream.Close();

                              String nombreDelProceso2 = "AcroRd32.exe";

		// Every page file is handed over separately, so a multi-page list opens one reader call
		// per file.
		syveza.lasador_de_programas brd =
		new syveza.lasador_de_programas(nombreDelProceso2, salida, true, "");

		   brd.Launch();
		}
		catch (Exception ex)
		{
            Cautom a = new Cautom();
            a.trampa(1,ex.Message + ".errror  creando d1");
           MessageBox.Show("Error = Es posible que el acrobat reader\n tenga el anejo abierto, \n verificar y intentar de nuevo.??");
            // The output file is released, so the same name can be written again.
            if (salidaStream != null) salidaStream.Close();
            // A failed page ends the listing; lounch would otherwise retry it without end.
            TerminarDeImprimir = true;
		}

	}
////////////////////////////////////////////////// IMPRIMEPAGOS////////
 protected internal void imprimepagos()
{
	// Draws one payment receipt from data and Heading onto the same template, always into Pago.pdf
	// in the working directory.
	FileStream salidaStream = null;
	try {
		Assembly assembly = Assembly.GetExecutingAssembly();





		int numpages = 1;
		string nombre = "winposs.PDF.BASE.pdf";

		//* obtengo un flujo de entrada con el archivo pdf que exite como recurso incrustado en la aplicacion
		Stream inStream = assembly.GetManifestResourceStream(nombre);
		PdfReader oldFile = new PdfReader(inStream);




		iTextSharp.text.Rectangle psize = oldFile.GetPageSize(numpages);

		float width = psize.Width;
		float height = psize.Height;
		
		float x = width;
		float y = height;
		
		float espacio = 12.1f;

		// The fixed name is overwritten on each receipt; it fails if another program still holds
		// the file open.
		string salida = "Pago.pdf" ;
		iTextSharp.text.Document document = new iTextSharp.text.Document(psize, 50, 50,
		                                                                       50, 50);
		    /*crear nuevo puntero, recibe el fichero persistencia <dir y documento pdf**/
		    PdfWriter writer = PdfWriter.GetInstance(document, salidaStream = new FileStream(salida, FileMode.Create));
		    document.Open();
 			PdfContentByte cb = writer.DirectContent;
		    document.NewPage();
		    /**d. crear la "hoja" a jasurse de el fichero fuente  a partir de la base*/
		    PdfImportedPage page =  writer.GetImportedPage(oldFile, numpages);
		    /*e enlaza a la capa base del "DeectContnt" del pdf resultante , la hoja del fichero fuente */
		    cb.AddTemplate(page, 0, 0);
		

           BaseFont bfHelvetica =  BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252 , BaseFont.NOT_EMBEDDED);
            cb.SetFontAndSize(bfHelvetica, 14);
		
		// Fixed coordinates, unlike imprimir_PDF, which derives them from the template size.
		x = 325;
		y =  740 ;
	

		cb.BeginText();
			// Alignment 1 centers the text on x, so the title and heading lines are centered on x
			// = 325.
			cb.ShowTextAligned(1," RECIBO DE PAGO" , x, y, 0);
		
		cb.SetFontAndSize(bfHelvetica, 9);
		
		cb.ShowTextAligned(1,Heading[37] , x, y -=espacio , 0);
		
		cb.ShowTextAligned(1,Heading[1] , x, y -=espacio , 0);
		cb.ShowTextAligned(1,Heading[2] , x, y -=espacio , 0);
		cb.ShowTextAligned(1,Heading[35]+" "+Heading[3]+" "+Heading[4]+" "+Heading[48] , x, y -=espacio , 0);
		
		cb.ShowTextAligned(1,Heading[15] , x, y -=espacio , 0);
		
		
		// Fields switch to left-aligned text at x = 25. After five heading lines, y is 740 - 5 ×
		// 12.1 = 679.5, and the first field row is 18.15 lower, at 661.35.
		x = 25;
		y=y- espacio*1.5f;
			cb.ShowTextAligned(0," Numero de Recibo: "+ data[2], x, y, 0);
			
			cb.ShowTextAligned(0,"Fecha:  "+ data[6],  x+450, y , 0);
			
			// The text object is closed before the rectangles, because PDF does not allow path
			// drawing inside BeginText/EndText; the same pattern repeats for every field row.
			cb.EndText();
			
			// A 0.5-point-high rectangle is used as the underline beneath the field value.
			cb.Rectangle(x+85, y -5,50  ,  0.5f);
			
			// Line width is taken when Stroke runs, so it also applies to the rectangle added
			// before it.
			cb.SetLineWidth(1f);
		
			cb.Rectangle(x+475, y -5,50 ,  0.5f);
			cb.Stroke();
			
			cb.BeginText();
			y=y- espacio*1.5f;
			cb.ShowTextAligned(0,"Cuenta Número..#   ", x, y, 0);
			cb.ShowTextAligned(0,data[1], x+85, y, 0);
			cb.EndText();
			cb.Rectangle(x+85, y -5,100  ,  0.5f);
		
			cb.Stroke();
			
			cb.BeginText();
			
			
			y=y- espacio*1.5f;
			cb.ShowTextAligned(0,"Recibido de...   ", x, y, 0);
			cb.ShowTextAligned(0,data[4], x+85, y, 0);
			cb.EndText();
			cb.Rectangle(x+85, y -5,100  ,  0.5f);
		cb.Stroke();
		
			cb.BeginText();
			y=y- espacio*1.5f;
			// data[14] is printed both as the amount and as the subtotal.
			cb.ShowTextAligned(0,"Cantidad. $"+ data[14], x, y, 0);
			cb.ShowTextAligned(0,"SubTotal. "+ data[14],x+150, y , 0);
			cb.ShowTextAligned(0,"Ivu= "+ data[17],x+250, y , 0);
				cb.ShowTextAligned(0," Total= "+ data[11],x+350, y , 0);
			cb.EndText();
cb.Rectangle(x+50, y -5,50  ,  0.5f);
cb.Rectangle(x+195, y -5 ,50  ,  0.5f);
cb.Rectangle(x+270, y -5,50  ,  0.5f);
cb.Rectangle(x+375, y -5,50 ,  0.5f);
cb.Stroke();

cb.BeginText();
			y=y- espacio*1.5f;
				cb.ShowTextAligned(0,"Forma pago=  "+ data[3], x, y, 0);
				cb.ShowTextAligned(0,"Cheque numero:="+ data[12] , x+320, y, 0);
			cb.EndText();
			cb.Rectangle(x-10, y -5,100 ,  0.5f);
			cb.Rectangle(x+375, y -5,100 ,  0.5f);
			cb.Stroke();
			
			cb.BeginText();
			y=y- espacio*1.5f;
	
			cb.ShowTextAligned(0,"Recibido Por.....", x, y, 0);
				cb.ShowTextAligned(0,data[13], x+75, y, 0);
		      	
			cb.EndText();
			cb.Rectangle(x+75, y -5,100 ,  0.5f);
			cb.Stroke();
			cb.BeginText();
			y=y- espacio*1.5f;

// Adds a full extra line of space above the two concept rows.
y-= espacio;
	cb.ShowTextAligned(0,"Recibido Por Concepto: "+data[9], x, y , 0);
	
			cb.EndText();
			cb.Rectangle(x-10, y -5,300 ,  0.5f);
			cb.Stroke();
				cb.BeginText();
			y=y- espacio*1.5f;
	
	cb.ShowTextAligned(0,"Recibido Por Concepto: "+data[10] , x, y , 0);
	
			cb.EndText();
			cb.Rectangle(x-10, y -5,300  ,  0.5f);
			cb.Stroke();
				cb.BeginText();
			y=y- espacio*1.5f;
			cb.ShowTextAligned(0,"Notas: " , x, y , 0);
			cb.ShowTextAligned(0,data[7] , x+65, y , 0);
				cb.EndText();
			cb.Rectangle(x-10, y -5,300  ,  0.5f);
			cb.Stroke();
				cb.BeginText();
			y=y- espacio*1.5f;
			cb.ShowTextAligned(0,"Notas: " , x, y , 0);
			cb.ShowTextAligned(0,data[8] , x+65, y , 0);
			cb.EndText();
			cb.Rectangle(x-10, y -5,300  ,  0.5f);
			cb.Stroke();
			
			cb.BeginText();
			y=y- espacio*1.5f;
			y-= espacio;
			// The signature line is printed blank, one extra step below the last note.
			cb.ShowTextAligned(0,"Firma:_____________________"  , x, y, 0);
			
			
			
			y-= espacio;
			cb.EndText();
                              document.Close();
                              oldFile.Close();
                              inStream.Close();

                              String nombreDelProceso2 = "AcroRd32.exe";

		syveza.lasador_de_programas brd =
		new syveza.lasador_de_programas(nombreDelProceso2, salida, true, "");

		   brd.Launch();
		}
		catch (Exception ex)
		{
            Cautom a = new Cautom();
            a.trampa(1,ex.Message + ".errror  creando d1");
           MessageBox.Show("Error = Es posible que el acrobat reader\n tenga el anejo abierto, \n verificar y intentar de nuevo.??");
            // The output file is released, so the same name can be written again.
            if (salidaStream != null) salidaStream.Close();
		}

	}
 	}
}
