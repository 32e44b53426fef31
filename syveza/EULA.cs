/*
 * Shows a block of license text in a form and records whether the user pressed the accept button
 * or the reject button. A caller sets TipoPlanilla before the form is shown. The Load handler
 * reads that value once and fills the multiline text box with one of three hard-coded texts, or
 * leaves the box empty for any other value. Each button writes 1 or 0 into Acepto1cerono and
 * closes the form, so the caller reads that property afterwards to learn the choice. The two int
 * fields are the only state; they are set from outside or by the click handlers, and nothing
 * checks their range.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace syveza
{
	/// <summary>
	/// The only logic is in the Load and Click handlers below. InitializeComponent builds the three
	/// controls and wires the three event handlers by name, so renaming a handler means changing
	/// both places.
	/// </summary>
	public class EULA : System.Windows.Forms.Form
	{
		/// <summary>
		/// Accept button, 316 by 32 pixels at x 0, y 328, anchored to the bottom edge. Its Click
		/// runs button8_Click, which stores 1 as the result and closes the form.
		/// </summary>
		private System.Windows.Forms.Button button8;
		/// <summary>
		/// Multiline text box with both scroll bars, 576 by 320 at y 8, spanning the full 576-pixel
		/// client width above the buttons. It starts empty, and only the Load handler sets its
		/// Text. It is not read-only, but nothing in this class reads its Text back, so user edits
		/// change only the display.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Reject button, 250 by 32 at x 322, y 328. It sits 6 pixels right of the accept button
		/// (316 to 322) and ends at x 572. Its Click runs button1_Click, which stores 0 as the
		/// result.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Designer container for components that need disposing. Dispose checks it for null before
		/// releasing it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Chooses which license text Load shows: only 1, 2 and 3 fill the box. The int default of
		/// 0 shows nothing.
		/// </summary>
		private int tipoplanilla;
		/// <summary>
		/// Backing field for Acepto1cerono. It holds 1 after the accept button and 0 after the
		/// reject button. If the window closes any other way it keeps its previous value, which is
		/// 0 for a new form unless a caller set it.
		/// </summary>
		private int illa;

		/// <summary>
		/// Only builds and wires the controls. TipoPlanilla is still 0 at this point, so the text
		/// is chosen later, when Load fires.
		/// </summary>
		public EULA()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Plain wrapper over tipoplanilla with no validation. It must be set before the form first
		/// loads, because Load reads it once and a later change does not refresh the text box.
		/// </summary>
		public int TipoPlanilla
		{
			get{return tipoplanilla;}
			// Any int is accepted. Values outside 1 to 3 simply leave the text box empty when Load
			// runs.
			set{ tipoplanilla = value;}
		}

		/// <summary>
		/// Result the caller reads after the form closes: 1 means the accept button was pressed, 0
		/// the reject button. The setter is public, so a caller can preset a value. That preset
		/// survives if the user closes the window without pressing either button.
		/// </summary>
		public int Acepto1cerono
		{
			get{return illa;}
			set{illa = value;}
		}

		/// <summary>
		/// Standard form disposal. Components are released only when disposing is true, meaning an
		/// explicit Dispose call rather than finalization. The base call runs in both cases to
		/// release the window and its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from the finalizer, where other managed
			// objects may already have been finalized. In that case only the base class cleanup
			// runs.
			if( disposing )
			{
				// The null check lets disposal proceed whether or not a container was ever
				// created.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EULA));
			this.button8 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button8
			// 
			this.button8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.button8.BackColor = System.Drawing.Color.Blue;
			this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button8.ForeColor = System.Drawing.Color.Moccasin;
			this.button8.Location = new System.Drawing.Point(0, 328);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(316, 32);
			this.button8.TabIndex = 43;
			this.button8.Text = "OK / ACEPTO LOS TERMINOS";
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(0, 8);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(576, 320);
			this.textBox1.TabIndex = 44;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.button1.BackColor = System.Drawing.Color.Blue;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.Moccasin;
			this.button1.Location = new System.Drawing.Point(322, 328);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(250, 32);
			this.button1.TabIndex = 45;
			this.button1.Text = "NO ACEPTO LOS TERMINOS";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// EULA
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(576, 366);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button8);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "EULA";
			this.Text = "EULA";
			this.Load += new System.EventHandler(this.FormEULA_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion



		/// <summary>
		/// Runs once, before the form is first shown, and picks the text from TipoPlanilla. The
		/// three ifs are independent rather than else-if, but each compares against a different
		/// constant, so at most one body runs. For 0 or any other unmatched value none runs, and
		/// the box keeps its empty designer Text.
		/// </summary>
		private void FormEULA_Load (object sender, System.EventArgs e)
		{
			// Type 1 text. Each branch builds its string in a local that starts empty and gains
			// one literal per line. The string is assigned to the box once at the end, so the
			// control is updated a single time.
			if (this.TipoPlanilla==1)
			{
				// Literals are joined with no separator. Spacing between pieces comes only from
				// characters inside each literal: tab runs around headings, and explicit newlines
				// in the notice paragraph near the end.
				string texto="";
				texto+="\t\t\t\tLICENCIA DEL USUARIO\t\t\t";
				texto+="Gracias por seleccionar a TRIBUTA HERRAMIENTAS CONTRIBUTIVAS para confeccionar sus planillas.";
				texto+="Este documento es un contrato entre el usuario y Zallalor, Inc. (dueños de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS),";
				texto+="el cual describe los términos y condiciones que van a aplicar al uso de este producto.";
				texto+="Antes de poder utilizar este programa usted debe leer, entender bien y aceptar los términos y condiciones";
				texto+="de este documento para poder así a su vez, instalar el producto y utilizarlo.  Si usted no está de acuerdo";
				texto+="con los términos y condiciones establecidos a continuación, usted no debe instalar este producto y tendrá derecho a";
				texto+="un reembolso por el monto pagado por el mismo, en nuestras oficinas localizadas en la calle Principal #10 en Pueblo Ejemplo, P.R.";
				texto+="ó en la calle Secundaria 200, Villa Ejemplo, P.R., llevando la evidencia de la compra, siempre y cuando lo haga en los primeros treinta (30) días de dicha compra.";
				texto+="La Licencia de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS garantiza una licencia personal, limitada, no transferible, para instalar y";
				texto+="usar el producto, a la persona (un individuo o entidad) que compra una licencia autorizada para usar el producto.";
				// Headings like this one are padded with tab runs on both sides instead of
				// newlines. That padding is how the text marks its section breaks.
				texto+="\t\t\tComo  parte de esta Licencia, usted puede:\t\t\t";
				texto+="Instalar y usar una copia del producto en una computadora de su propiedad.";
				texto+="Usar el producto solamente para preparar, imprimir y/o enviar electrónicamente sus planillas.";
				texto+="\t\t\tComo parte de esta Licencia, usted no puede:\t\t\t";
				texto+="Hacer copias del producto, o permitir a otra persona usarlo.";
				texto+="Distribuirlo o facilitarlo a otra persona por cualquier medio.";
				texto+="Utilizar o hacer copias del texto o material incluido con este producto.";
				texto+="\t\t\tCualquier persona que haya recibido el producto a través de alguno de los métodos prohibidos";
				texto+="o a través de cualquier otro método que no sea comprando una licencia para este producto de";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS  o de un vendedor autorizado, no está autorizado a usar este producto.";
				texto+="\t\t\tA.  USO Y ASPECTOS DEL PROGRAMA Y PAGINA DE INTERNET\t\t\t";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS fue creado como bien dice su nombre como una HERRAMIENTA para ser";
				texto+="utilizada en la preparación de planillas contributivas.  Por tal razón el usuario esta de";
				texto+="acuerdo en ser el único responsable de los cómputos que hace utilizando TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.";
				texto+="El usuario a su vez reconoce que es su total y exclusiva responsabilidad el revisar cada documento o formulario creado con";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.\t\t\t";
				texto+="\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS es actualizado periódicamente.  Es responsabilidad del usuario accesar periódicamente";
				texto+="www.planillas-ayuda.example y descargar (download) la última versión disponible del programa.";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar el programa y no son responsables";
				texto+="por cualquier daño que sufra su computadora por el uso del programa.";
				texto+="La página oficial del producto es www.planillas-ayuda.example Esta página se actualiza periódicamente.";
				texto+="\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar la página de internet.  El usuario acuerda utilizar dicha página a su propio riesgo.";
				texto+="\t\t\tB.  SATISFACCIÓN AL CLIENTE\t\t\t";
				texto+="Si  usted no está satisfecho con el producto, debe usted  desinstalar el producto de su computadora y notificarnos mediante el formulario provisto en nuestra página www.planillas-ayuda.example dentro de";
				texto+="los 30 dias siguientes a la compra del programa";
				texto+="\t\t\tC.  GARANTIA LIMITADA\t\t\t";
				texto+="Si la descarga del producto (download) fue defectuoso, escribanos mediante el formulario en nuestra página y con gusto le asistiremos en facilitarle una copia del mismo.  Zallalor, Inc.";
				// This literal ends with a newline and the next one starts with another. As a
				// result, the notice paragraph in the type 1 text is preceded by two newline
				// characters.
				texto+="Se reserva el derecho de seleccionar el medio en el cual se envian copias del software.\n";
				// Together with the end of the previous literal, these four literals are the only
				// ones in this branch that contain newline characters. Everything else separates
				// headings and paragraphs with tab runs.
				texto+="\n\t\tEL SERVICIO DE RADICACION ELECTRONICA \"EFILE\" ESTA SUJETO TODAS LAS TEMPORADAS A UN PROCESO DE EVALUACION EXTERNO\n";
				texto+="AJENO A NUESTRA EMPRESA POR PARTE DE LAS AGENCIAS GUBERNAMENTALES POR LO TANTO LA DISPONIBILIDAD DEL MISMO NO\n";
				texto+="AFECTA EL VALOR DEL PRODUCTO.  DE SELECCIONAR OK O CONTINUAR EL USUARIO ACEPTA Y ESTA DE ACUERDO CON DICHA\n";
				texto+="ASEVERACION.\n";
				texto+="\t\t\tD.  DENEGACIÓN DE GARANTIAS\t\t\t";
				texto+="Excepto como expresado anteriormente, el producto y los servicios son suministrados ‘TAL COMO ESTAN”, y al máximo de extensión permitido por la Ley, TRIBUTA HERRAMIENTAS CONTRIBUTIVAS, Zallalor, Inc.";
				texto+=", sus afiliados, concesionarios, instituciones financieras participantes, terceros o proveedores de servicios, distribuidores, comerciantes y suplidores (colectivamente, “Representantes”) deniegan todas las ";
				texto+="garantías, expresas ó implícitas, concernientes al producto o servicios y materiales relacionados, incluyendo cualquier garantía ó propiedad para un propósito particular, título, mercadería, y no transgresión.";
				texto+="Zallalor, Inc. no garantiza que el producto o servicios sean seguros, libres de viruses, interrupción, errores ó limitaciones a otros programas o a su sistema operativo y datos.  Algunos Estados no permiten";
				texto+="la  exclusión de las garantías implícitas, de manera que las exclusiones antes mencionadas pueden no aplicar a usted, en el caso de que algunas garantías implícitas estén limitadas en duración a 30 dias de la fecha de";
				texto+="compra o de entrega del producto, como aplique. Sin embargo, algunos Estados no permiten limitaciones en cuanto a cuando termina una garantía implícita, de manera que la limitación arriba mencionada puede no ";
				texto+="aplicarle a usted. Esta garantía le dá a usted derechos legales específicos,  y pudiera usted tener otros derechos que varian de Estado a Estado.";
				texto+="\t\t\tE.  ACTUALIZACION Y DERECHOS DE AUTOR\t\t\t";
				texto+="Esta licencia del usuario puede ser actualizada en cualquier momento mediante alguna actualización del programa.  El usuario es responsable de tener la";
				texto+="última actualización y a su vez leer cuidadosamente la licencia que acompaña a este.";
				texto+="Todo el arte, texto, logos e imágenes en nuestros programas y páginas de internet (www.planillas-ayuda-app.example y www.empresa-software.example) son propiedad exclusiva";
				texto+="de Zallalor, Inc.";
				texto+="\t\t\tTRIBUTA ©, ZALLALOR © y sus derivaciones son marcas registradas de Zallalor, Inc. Cualquier otro producto mencionado tiene su marca";
				texto+="registrada de sus respectivas compañías. Derechos Reservados© 2005 Zallalor, Inc.. Todos los derechos son reservados universalmente.";

				// Assigning Text replaces whatever the box held, which is the empty designer
				// default on first load.
				this.textBox1.Text=texto;
			}

			// Type 2 text. It uses the same literals as type 1 except at the end of section C,
			// where this copy adds no trailing newline. The notice paragraph is therefore preceded
			// by one newline instead of two.
			if (this.TipoPlanilla==2)
			{
				// Built the same way as the type 1 text: empty start, one append per line, one
				// assignment at the end.
				string texto="";
				texto+="\t\t\t\tLICENCIA DEL USUARIO\t\t\t";
				texto+="Gracias por seleccionar a TRIBUTA HERRAMIENTAS CONTRIBUTIVAS para confeccionar sus planillas.";
				texto+="Este documento es un contrato entre el usuario y Zallalor, Inc. (dueños de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS),";
				texto+="el cual describe los términos y condiciones que van a aplicar al uso de este producto.";
				texto+="Antes de poder utilizar este programa usted debe leer, entender bien y aceptar los términos y condiciones";
				texto+="de este documento para poder así a su vez, instalar el producto y utilizarlo.  Si usted no está de acuerdo";
				texto+="con los términos y condiciones establecidos a continuación, usted no debe instalar este producto y tendrá derecho a";
				texto+="un reembolso por el monto pagado por el mismo, en nuestras oficinas localizadas en la calle Principal #10 en Pueblo Ejemplo, P.R.";
				texto+="ó en la calle Secundaria 200, Villa Ejemplo, P.R., llevando la evidencia de la compra, siempre y cuando lo haga en los primeros treinta (30) días de dicha compra.";
				texto+="La Licencia de TRIBUTA HERRAMIENTAS CONTRIBUTIVAS garantiza una licencia personal, limitada, no transferible, para instalar y";
				texto+="usar el producto, a la persona (un individuo o entidad) que compra una licencia autorizada para usar el producto.";
				texto+="\t\t\tComo  parte de esta Licencia, usted puede:\t\t\t";
				texto+="Instalar y usar una copia del producto en una computadora de su propiedad.";
				texto+="Usar el producto solamente para preparar, imprimir y/o enviar electrónicamente sus planillas.";
				texto+="\t\t\tComo parte de esta Licencia, usted no puede:\t\t\t";
				texto+="Hacer copias del producto, o permitir a otra persona usarlo.";
				texto+="Distribuirlo o facilitarlo a otra persona por cualquier medio.";
				texto+="Utilizar o hacer copias del texto o material incluido con este producto.";
				texto+="\t\t\tCualquier persona que haya recibido el producto a través de alguno de los métodos prohibidos";
				texto+="o a través de cualquier otro método que no sea comprando una licencia para este producto de";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS  o de un vendedor autorizado, no está autorizado a usar este producto.";
				texto+="\t\t\tA.  USO Y ASPECTOS DEL PROGRAMA Y PAGINA DE INTERNET\t\t\t";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS fue creado como bien dice su nombre como una HERRAMIENTA para ser";
				texto+="utilizada en la preparación de planillas contributivas.  Por tal razón el usuario esta de";
				texto+="acuerdo en ser el único responsable de los cómputos que hace utilizando TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.";
				texto+="El usuario a su vez reconoce que es su total y exclusiva responsabilidad el revisar cada documento o formulario creado con";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS.\t\t\t";
				texto+="\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS es actualizado periódicamente.  Es responsabilidad del usuario accesar periódicamente";
				texto+="www.planillas-ayuda.example y descargar (download) la última versión disponible del programa.";
				texto+="TRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar el programa y no son responsables";
				texto+="por cualquier daño que sufra su computadora por el uso del programa.";
				texto+="La página oficial del producto es www.planillas-ayuda.example Esta página se actualiza periódicamente.";
				texto+="\t\t\tTRIBUTA HERRAMIENTAS CONTRIBUTIVAS y Zallalor, Inc. no están obligados a actualizar la página de internet.  El usuario acuerda utilizar dicha página a su propio riesgo.";
				texto+="\t\t\tB.  SATISFACCIÓN AL CLIENTE\t\t\t";
				texto+="Si  usted no está satisfecho con el producto, debe usted  desinstalar el producto de su computadora y notificarnos mediante el formulario provisto en nuestra página www.planillas-ayuda.example dentro de";
				texto+="los 30 dias siguientes a la compra del programa";
				texto+="\t\t\tC.  GARANTIA LIMITADA\t\t\t";
				texto+="Si la descarga del producto (download) fue defectuoso, escribanos mediante el formulario en nuestra página y con gusto le asistiremos en facilitarle una copia del mismo.  Zallalor, Inc.";
				// No trailing newline here, unlike the matching literal in the type 1 branch.
				texto+="Se reserva el derecho de seleccionar el medio en el cual se envian copias del software.";
				texto+="\n\t\tEL SERVICIO DE RADICACION ELECTRONICA \"EFILE\" ESTA SUJETO TODAS LAS TEMPORADAS A UN PROCESO DE EVALUACION EXTERNO\n";
				texto+="AJENO A NUESTRA EMPRESA POR PARTE DE LAS AGENCIAS GUBERNAMENTALES POR LO TANTO LA DISPONIBILIDAD DEL MISMO NO\n";
				texto+="AFECTA EL VALOR DEL PRODUCTO.  DE SELECCIONAR OK O CONTINUAR EL USUARIO ACEPTA Y ESTA DE ACUERDO CON DICHA\n";
				texto+="ASEVERACION.\n";
				texto+="\t\t\tD.  DENEGACIÓN DE GARANTIAS\t\t\t";
				texto+="Excepto como expresado anteriormente, el producto y los servicios son suministrados ‘TAL COMO ESTAN”, y al máximo de extensión permitido por la Ley, TRIBUTA HERRAMIENTAS CONTRIBUTIVAS, Zallalor, Inc.";
				texto+=", sus afiliados, concesionarios, instituciones financieras participantes, terceros o proveedores de servicios, distribuidores, comerciantes y suplidores (colectivamente, “Representantes”) deniegan todas las ";
				texto+="garantías, expresas ó implícitas, concernientes al producto o servicios y materiales relacionados, incluyendo cualquier garantía ó propiedad para un propósito particular, título, mercadería, y no transgresión.";
				texto+="Zallalor, Inc. no garantiza que el producto o servicios sean seguros, libres de viruses, interrupción, errores ó limitaciones a otros programas o a su sistema operativo y datos.  Algunos Estados no permiten";
				texto+="la  exclusión de las garantías implícitas, de manera que las exclusiones antes mencionadas pueden no aplicar a usted, en el caso de que algunas garantías implícitas estén limitadas en duración a 30 dias de la fecha de";
				texto+="compra o de entrega del producto, como aplique. Sin embargo, algunos Estados no permiten limitaciones en cuanto a cuando termina una garantía implícita, de manera que la limitación arriba mencionada puede no ";
				texto+="aplicarle a usted. Esta garantía le dá a usted derechos legales específicos,  y pudiera usted tener otros derechos que varian de Estado a Estado.";
				texto+="\t\t\tE.  ACTUALIZACION Y DERECHOS DE AUTOR\t\t\t";
				texto+="Esta licencia del usuario puede ser actualizada en cualquier momento mediante alguna actualización del programa.  El usuario es responsable de tener la";
				texto+="última actualización y a su vez leer cuidadosamente la licencia que acompaña a este.";
				texto+="Todo el arte, texto, logos e imágenes en nuestros programas y páginas de internet (www.planillas-ayuda-app.example y www.empresa-software.example) son propiedad exclusiva";
				texto+="de Zallalor, Inc.";
				texto+="\t\t\tTRIBUTA ©, ZALLALOR © y sus derivaciones son marcas registradas de Zallalor, Inc. Cualquier otro producto mencionado tiene su marca";
				texto+="registrada de sus respectivas compañías. Derechos Reservados© 2005 Zallalor, Inc.. Todos los derechos son reservados universalmente.";

				// Same single assignment as in the type 1 branch. The box shows exactly the
				// concatenated string with no further formatting.
				this.textBox1.Text=texto;
			}

			// Type 3 text. It has the same sections and order as the other two, with a different
			// product name substituted throughout the body.
			if (this.TipoPlanilla==3) //TRIBUTA DOMINA 2010
			{
				// Same build pattern as the other branches, so a wording change in a shared
				// section must be made in all three copies.
				string texto="";
				texto+="\t\t\t\tLICENCIA DEL USUARIO\t\t\t";
				texto+="Gracias por seleccionar a TRIBUTA DOMINA 2010 para confeccionar sus planillas.";
				texto+="Este documento es un contrato entre el usuario y Zallalor, Inc. (dueños de TRIBUTA DOMINA 2010),";
				texto+="el cual describe los términos y condiciones que van a aplicar al uso de este producto.";
				texto+="Antes de poder utilizar este programa usted debe leer, entender bien y aceptar los términos y condiciones";
				texto+="de este documento para poder así a su vez, instalar el producto y utilizarlo.  Si usted no está de acuerdo";
				texto+="con los términos y condiciones establecidos a continuación, usted no debe instalar este producto y tendrá derecho a";
				texto+="un reembolso por el monto pagado por el mismo, en nuestras oficinas localizadas en la calle Principal #10 en Pueblo Ejemplo, P.R.";
				texto+="ó en la calle Secundaria 200, Villa Ejemplo, P.R., llevando la evidencia de la compra, siempre y cuando lo haga en los primeros treinta (30) días de dicha compra.";
				texto+="La Licencia de TRIBUTA DOMINA 2010 garantiza una licencia personal, limitada, no transferible, para instalar y";
				texto+="usar el producto, a la persona (un individuo o entidad) que compra una licencia autorizada para usar el producto.";
				texto+="\t\t\tComo  parte de esta Licencia, usted puede:\t\t\t";
				texto+="Instalar y usar una copia del producto en una computadora de su propiedad.";
				texto+="Usar el producto solamente para preparar, imprimir y/o enviar electrónicamente sus planillas.";
				texto+="\t\t\tComo parte de esta Licencia, usted no puede:\t\t\t";
				texto+="Hacer copias del producto, o permitir a otra persona usarlo.";
				texto+="Distribuirlo o facilitarlo a otra persona por cualquier medio.";
				texto+="Utilizar o hacer copias del texto o material incluido con este producto.";
				texto+="\t\t\tCualquier persona que haya recibido el producto a través de alguno de los métodos prohibidos";
				texto+="o a través de cualquier otro método que no sea comprando una licencia para este producto de";
				texto+="TRIBUTA DOMINA 2010 o de un vendedor autorizado, no está autorizado a usar este producto.";
				texto+="\t\t\tA.  USO Y ASPECTOS DEL PROGRAMA Y PAGINA DE INTERNET\t\t\t";
				texto+="TRIBUTA DOMINA 2010 fue creado como bien dice su nombre como una HERRAMIENTA para ser";
				texto+="utilizada en la preparación de planillas contributivas.  Por tal razón el usuario esta de";
				texto+="acuerdo en ser el único responsable de los cómputos que hace utilizando TRIBUTA DOMINA 2010.";
				texto+="El usuario a su vez reconoce que es su total y exclusiva responsabilidad el revisar cada documento o formulario creado con";
				texto+="TRIBUTA DOMINA 2010.\t\t\t";
				texto+="\t\t\tTRIBUTA DOMINA 2010 es actualizado periódicamente.  Es responsabilidad del usuario accesar periódicamente";
				texto+="www.planillas-ayuda.example y descargar (download) la última versión disponible del programa.";
				texto+="TRIBUTA DOMINA 2010 y Zallalor, Inc. no están obligados a actualizar el programa y no son responsables";
				texto+="por cualquier daño que sufra su computadora por el uso del programa.";
				texto+="La página oficial del producto es www.planillas-ayuda.example Esta página se actualiza periódicamente.";
				texto+="\t\t\tTRIBUTA DOMINA 2010 y Zallalor, Inc. no están obligados a actualizar la página de internet.  El usuario acuerda utilizar dicha página a su propio riesgo.";
				texto+="\t\t\tB.  SATISFACCIÓN AL CLIENTE\t\t\t";
				texto+="Si  usted no está satisfecho con el producto, debe usted  desinstalar el producto de su computadora y notificarnos mediante el formulario provisto en nuestra página www.planillas-ayuda.example dentro de";
				texto+="los 30 dias siguientes a la compra del programa";
				texto+="\t\t\tC.  GARANTIA LIMITADA\t\t\t";
				texto+="Si la descarga del producto (download) fue defectuoso, escribanos mediante el formulario en nuestra página y con gusto le asistiremos en facilitarle una copia del mismo.  Zallalor, Inc.";
				texto+="Se reserva el derecho de seleccionar el medio en el cual se envian copias del software.";
				// Unlike the other two branches, this notice literal starts with tabs but no
				// newline. The notice therefore follows the section C sentence with only tab
				// spacing before it.
				texto+="\t\tEL SERVICIO DE RADICACION ELECTRONICA \"EFILE\" ESTA SUJETO TODAS LAS TEMPORADAS A UN PROCESO DE EVALUACION EXTERNO\n";
				texto+="AJENO A NUESTRA EMPRESA POR PARTE DE LAS AGENCIAS GUBERNAMENTALES POR LO TANTO LA DISPONIBILIDAD DEL MISMO NO\n";
				texto+="AFECTA EL VALOR DEL PRODUCTO.  DE SELECCIONAR OK O CONTINUAR EL USUARIO ACEPTA Y ESTA DE ACUERDO CON DICHA\n";
				texto+="ASEVERACION.\n";
				texto+="\t\t\tD.  DENEGACIÓN DE GARANTIAS\t\t\t";
				texto+="Excepto como expresado anteriormente, el producto y los servicios son suministrados ‘TAL COMO ESTAN”, y al máximo de extensión permitido por la Ley, TRIBUTA DOMINA 2010, Zallalor, Inc.";
				texto+=", sus afiliados, concesionarios, instituciones financieras participantes, terceros o proveedores de servicios, distribuidores, comerciantes y suplidores (colectivamente, “Representantes”) deniegan todas las ";
				texto+="garantías, expresas ó implícitas, concernientes al producto o servicios y materiales relacionados, incluyendo cualquier garantía ó propiedad para un propósito particular, título, mercadería, y no transgresión.";
				texto+="Zallalor, Inc. no garantiza que el producto o servicios sean seguros, libres de viruses, interrupción, errores ó limitaciones a otros programas o a su sistema operativo y datos.  Algunos Estados no permiten";
				texto+="la  exclusión de las garantías implícitas, de manera que las exclusiones antes mencionadas pueden no aplicar a usted, en el caso de que algunas garantías implícitas estén limitadas en duración a 30 dias de la fecha de";
				texto+="compra o de entrega del producto, como aplique. Sin embargo, algunos Estados no permiten limitaciones en cuanto a cuando termina una garantía implícita, de manera que la limitación arriba mencionada puede no ";
				texto+="aplicarle a usted. Esta garantía le dá a usted derechos legales específicos,  y pudiera usted tener otros derechos que varian de Estado a Estado.";
				texto+="\t\t\tE.  ACTUALIZACION Y DERECHOS DE AUTOR\t\t\t";
				texto+="Esta licencia del usuario puede ser actualizada en cualquier momento mediante alguna actualización del programa.  El usuario es responsable de tener la";
				texto+="última actualización y a su vez leer cuidadosamente la licencia que acompaña a este.";
				texto+="Todo el arte, texto, logos e imágenes en nuestros programas y páginas de internet (www.planillas-ayuda-app.example y www.empresa-software.example) son propiedad exclusiva";
				texto+="de Zallalor, Inc.";
				texto+="\t\t\tTRIBUTA DOMINA 2011 ©, ZALLALOR © y sus derivaciones son marcas registradas de Zallalor, Inc. Cualquier otro producto mencionado tiene su marca";
				texto+="registrada de sus respectivas compañías. Derechos Reservados© 2011 Zallalor, Inc.. Todos los derechos son reservados universalmente.";

				// The branch ends here. Changing TipoPlanilla after Load does not re-run this
				// handler or replace the text.
				this.textBox1.Text=texto;
			}
		}

		/// <summary>
		/// Accept handler, wired in InitializeComponent. It stores the result before calling Close,
		/// so the value is already in place when the form's closing events run and when the caller
		/// reads it afterwards.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			// 1 marks acceptance. Together with 0 from the reject handler, these are the only two
			// values the form itself ever writes.
			Acepto1cerono = 1;
			// Close ends the form's display. Acepto1cerono is a plain field-backed property, so it
			// stays readable on the same instance after the form has closed.
			this.Close();
		}

		/// <summary>
		/// Reject handler, the mirror of button8_Click with the opposite value.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// 0 is also the int default. A caller therefore cannot tell from this value alone
			// whether the reject button was pressed or the window was closed another way, unless
			// it presets a different value before showing the form.
			Acepto1cerono = 0;
			// Same closing step as the accept handler, run after the result is stored so the
			// caller sees 0.
			this.Close();
		}
	}
}
