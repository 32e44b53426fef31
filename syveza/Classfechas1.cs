/*
 * Date and time helpers for a Windows Forms program. They check day, month and year strings,
 * reorder dates between dash and slash layouts, compare two dates part by part, build strings for
 * the current date and time, and test whether a date falls inside a window for age checks. A date
 * string is split on separators into three parts, and each part becomes an integer through
 * tranformacadeainte, which is inherited from Cautom along with quitacaracteresEspeciales and
 * trampa. Enrangoactivo is the shared range test: the DEPENDIENTE, Chekeomayordeedad and
 * chequeomayorde methods build start, end and test dates as dash-separated strings and pass them
 * to it. Every method except the constructor catches any exception, passes its message to trampa
 * and returns a fallback value instead of throwing.
 */
using System;
using System.Windows.Forms ;

namespace syveza 
{
	/// <summary>
	/// Summary description for Classfechas1.
	/// </summary>
	public class Classfechas1: Cautom 
	{
		public Classfechas1()
		{
		}
		//****************************************************
		//10/16/2006
		public string verifDia(string input,string mesc)
		{
			try
			{
                // mesc is the month as text. Months 1 to 12 pick their length below. Any other
                // value, including an empty or rejected month, keeps the default of 31.
                int mesmaxdi = tranformacadeainte(mesc);

				input=quitacaracteresEspeciales(input);

				int maxdia=31 ;

				if(mesmaxdi==1){maxdia=31;}
				// February allows 29 days in every year, because no year is passed in.
				if(mesmaxdi==2){maxdia=29;}
				if(mesmaxdi==3){maxdia=31;}
				if(mesmaxdi==4){maxdia=30;}
				if(mesmaxdi==5){maxdia=31;}
				if(mesmaxdi==6){maxdia=30;}
				if(mesmaxdi==7){maxdia=31;}
				if(mesmaxdi==8){maxdia=31;}
				if(mesmaxdi==9){maxdia=30;}
				if(mesmaxdi==10){maxdia=31;}
				if(mesmaxdi==11){maxdia=30;}
				if(mesmaxdi==12){maxdia=31;}

				if(input==null){input= "";}
				// A single character is padded, so "7" comes back as "07". Longer input is left as
				// it is.
				if(input!=""){input=input.PadLeft(2,'0');}

				// The day is cleared when its value is outside 1..maxdia. Example: "31" with month
				// "04" gives entero 31, which is above 30, so the result is an empty string.
				int entero=tranformacadeainte(input);

				if(entero>maxdia){input="";} 
				if(entero<1){input="";}
				// A zero day is also cleared by its text, both unpadded and padded.
				if(input=="0"){input= "";}
				if(input=="00"){input= "";}

				return input;
			}
			catch(Exception eer)
			{trampa(1,eer.Message);return "";}

		}

		//*********************************************
		//10/16/2006
		public string verifMes(string input)
		{
			try
			{
				// Null is turned into an empty string before any string call.
				if(input==null){input= "";}
				input=quitacaracteresEspeciales(input);
				// Padding makes a valid month always two digits, so "3" is returned as "03".
				if(input!=""){input=input.PadLeft(2,'0');}
				
				int entero=tranformacadeainte(input);
				
				// Only 1 to 12 survive. "13" and "0" both give an empty string.
				if(entero>12){input="";}
				if(entero<1){input="";}
				if(input=="0"){input= "";}
				if(input=="00"){input= "";}

				return input;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//**************************************
		//** chequeo de  14 anos **
		public string chekeomenorde14anos(string input,string ano)
		{
			try
			{
				// Input is a year. It is kept only when ano minus it is at least 14. Example: ano
				// "2008" with input "1996" gives 12, so the result is empty. Input "1990" gives 18
				// and is returned unchanged.
				input=quitacaracteresEspeciales(input);
				int numresta1=0;
				int elano=tranformacadeainte(ano);

				numresta1=tranformacadeainte(input);
				int numresta2=0;
				numresta2=elano-numresta1;

				if(numresta2<14){input="";}

				return input;
			}
			catch(Exception eer)
			{
				trampa(1,eer.Message);
				return "";
			}
		}
		//***************************************
		public string ExtraeAno(string input)
		{
			try
			{
				input=quitacaracteresEspeciales(input);
				// Dashes, semicolons and colons become slashes, so any of these separators splits
				// the same way.
				input=input.Replace("-","/");
				input=input.Replace(";","/");
				input=input.Replace(":","/");

				string[] arrad=input.Split('/');
				// The third part is the year. With fewer than three parts the index throws, and
				// the catch returns an empty string.
				return arrad[2];
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//******************5/15/2008**************************
		//05/15/2008
		public string verifAno(string input,string ano)
		{
			try
			{
				input=quitacaracteresEspeciales(input);
				if(input==null){input= "";}
				// Input of three or fewer characters is rejected, so two-digit years never pass.
				if(input.Length<=3){input= "";}

				int elano=tranformacadeainte(ano);
				int entero=tranformacadeainte(input);
				// The year must lie in 1900..ano, both ends included. Example: input "2009" with
				// ano "2008" is cleared.
				if(entero<1900){input="";}
				if(entero>elano){input="";}
	
				return input;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//******************5/15/2008**************************
		public bool FechaMenorQueAnoContriYesReturn(string smes,string sdia,string sano,string anocontrybu,string eldia15)
		{
			//return true significa que lo metere
			try
			{
				// True is kept when the month or day is empty, so an incomplete date is let
				// through.
				bool regreso=true;
				bool siestavaciounfecasosis=false;
				if(smes==""){siestavaciounfecasosis=true;}
				if(sdia==""){siestavaciounfecasosis=true;}

				if(siestavaciounfecasosis==false)
				{
					// For a full date the result starts as false and is set only by the year tests
					// below.
					regreso=false;
					// In the same year as anocontrybu, any month before 12 passes. In December the
					// day must be before eldia15, and a day equal to it leaves false. Example:
					// 12/14 with eldia15 "15" gives true, and 12/15 gives false.
					if(tranformacadeainte(sano)==tranformacadeainte(anocontrybu))
					{
						//este es el fuerte
						int mesquerecibo=tranformacadeainte(smes);
						int diselegido=12;//el diselegido es el mes Diciembre númmerico
						int diarecibo=tranformacadeainte(sdia);
						int qdia15=tranformacadeainte(eldia15);
						if(mesquerecibo<diselegido){regreso=true;}
						if(mesquerecibo==diselegido && diarecibo>qdia15){regreso=false;}//aki no mete
						if(mesquerecibo==diselegido && diarecibo<qdia15){regreso=true;}
					}

					// Any earlier year passes. A later year stays false.
					if(tranformacadeainte(sano)<tranformacadeainte(anocontrybu))
					{
						regreso=true;
					}
				}
				return regreso;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//5/16/2008
		public bool FechaMenorQueAnoReturnfalso(string sano,string anocontrybu)
		{
			//return true significa que lo metere
			try
			{
				// The result is false only when sano is an earlier year than anocontrybu. Equal or
				// later years give true.
				bool regreso=true;
				
				if(tranformacadeainte(sano)==tranformacadeainte(anocontrybu))
				{
					regreso=true;
				}
				if(tranformacadeainte(sano)<tranformacadeainte(anocontrybu))
				{
					regreso=false;
				}

				return regreso;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//***********5/16/2008*******************
		public bool FechaMayorQueAnoReturnfalso(string sano,string anocontrybu)
		{
			try
			{
				bool regreso=false;
				// Here sano is a whole slash-separated date, and its third part is the year. Fewer
				// parts throw, and the catch returns false.
				string[] arrad=sano.Split('/');
				
				string ano1=arrad[2];
	
				// True when that year is at most anocontrybu, false when it is later. Example:
				// "05/01/2009" against "2008" gives false.
				if(tranformacadeainte(ano1)==tranformacadeainte(anocontrybu))
				{
					regreso=true;
				}
				if(tranformacadeainte(ano1)<tranformacadeainte(anocontrybu))
				{
					regreso=true;
				}

				if(tranformacadeainte(ano1)>tranformacadeainte(anocontrybu))
				{
					regreso=false;
				}
				return regreso;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//
		public bool FechaigualQueAnocontribReturntru(string fechaa,string ano)
		{
			try
			{
				bool regreso=false;
				// Separators are normalised as in ExtraeAno. The result is true only when the
				// third part equals ano as an integer.
				fechaa=fechaa.Replace("-","/");
				fechaa=fechaa.Replace(";","/");
				fechaa=fechaa.Replace(":","/");
				string[] arrad=fechaa.Split('/');
				
				string ano1=arrad[2];
	
				if(tranformacadeainte(ano1)==tranformacadeainte(ano))
				{
					regreso=true;
				}

				return regreso;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//*****************5/27/2008***********************************
		public bool Chequeodefechavencida_vencidaestrue(string fecha1,string fecha2vence)
		{
			try
			{
				// These starting values matter only when fecha1 does not split into three parts.
				// In that case menordia stays false and false is returned.
				bool regresa=true;
				bool mayoranos=true;
				bool mayormes=true;
				bool mayorDia=false;
				bool menordia=false;
				string[] arrg=fecha1.Split('/');
				string[] arrg2=fecha2vence.Split('/');
				// Dates are read as month/day/year. True means fecha1 is later by year, or, within
				// the same year, by month, or by day when the months are equal.
				if(arrg.Length==3)
				{
					// The flag names do not match what they hold below: mayoranos records a later
					// day and mayorDia records equal months. Parts are read month/day/year and
					// split only on slashes.
					regresa=false;
					menordia=false;
					mayoranos=false;
					mayormes=false;
					mayorDia=false;
					//año *********************
					if(tranformacadeainte(arrg[2])>tranformacadeainte(arrg2[2]))
					{
						regresa=true;
					}
					//mes *************************
					if(tranformacadeainte(arrg[0])>tranformacadeainte(arrg2[0]))
					{
						mayormes=true;
					}
					if(tranformacadeainte(arrg[0])==tranformacadeainte(arrg2[0]))
					{
						mayorDia=true;
					}
					//**dia
					if(tranformacadeainte(arrg[1])>tranformacadeainte(arrg2[1]))
					{
						// Only fecha1's part count is checked. If fecha2vence has fewer parts, its
						// index throws.
						mayoranos=true;
					}
					//***********
					if(regresa){menordia=true;}
					else if(tranformacadeainte(arrg[2])<tranformacadeainte(arrg2[2])){menordia=false;}
					else if(mayormes){menordia=true;}
					else if(mayoranos)
					{
						if(mayorDia){menordia=true;}
					}
				}
				// Example: 03/10/2008 against 03/05/2008 has the same year and month and a later
				// day, so true. 02/20/2008 against 03/05/2008 has an earlier month, so its later
				// day is ignored and the result is false.
				return menordia;
			}
			catch(Exception ex)
			{
				trampa(1,ex.Message);
				// Any failure, such as a short second date, returns true rather than false.
				return true;
			}
		}
		//24/AGO/2009
		public bool Chequeodefechamayor_detrue(string fecha1,string fecha2)
		{
			try
			{
				// This is the same comparison as Chequeodefechavencida_vencidaestrue, but after
				// dashes, semicolons and colons become slashes the parts are read day/month/year:
				// arr[0] is the day and arr[1] is the month.
				fecha1=fecha1.Replace("-","/");
				fecha1=fecha1.Replace(";","/");
				fecha1=fecha1.Replace(":","/");

				fecha2=fecha2.Replace("-","/");
				fecha2=fecha2.Replace(";","/");
				fecha2=fecha2.Replace(":","/");


				bool regresa=true;
				bool mayoranos=true;
				bool mayormes=true;
				bool mayorDia=false;
				bool menordia=false;
				string[] arrg=fecha1.Split('/');
				string[] arrg2=fecha2.Split('/');
				// Only fecha1's part count is checked. A fecha2 with fewer parts throws, and the
				// catch returns true.
				if(arrg.Length==3)
				{
					regresa=false;
					menordia=false;
					mayoranos=false;
					mayormes=false;
					mayorDia=false;
					//año *********************
					if(tranformacadeainte(arrg[2])>tranformacadeainte(arrg2[2]))
					{
						regresa=true;
					}
					//mes *************************
					if(tranformacadeainte(arrg[1])>tranformacadeainte(arrg2[1]))
					{
						mayormes=true;
					}
					if(tranformacadeainte(arrg[1])==tranformacadeainte(arrg2[1]))
					{
						mayorDia=true;
					}
					//**dia
					if(tranformacadeainte(arrg[0])>tranformacadeainte(arrg2[0]))
					{
						mayoranos=true;
					}
					//***********
					if(regresa){menordia=true;}
					else if(tranformacadeainte(arrg[2])<tranformacadeainte(arrg2[2])){menordia=false;}
					else if(mayormes){menordia=true;}
					else if(mayoranos)
					{
						if(mayorDia){menordia=true;}
					}
                    
				}
				// Example: "10-03-2008" against "05/03/2008" has the same year and month and day
				// 10 is above 5, so true.
				return menordia;
			}
			catch(Exception ex)
			{
				trampa(1,ex.Message);
				return true;
			}
		}
		//
		public string Fecha_trae_mayor(string fechamesDiaano,string fechamesDiaano2)
		{
			try
			{
				// regresa records where the dates first differ: 1 and 2 by year, 4 and 5 by month,
				// 7 and 8 by day. 3, 6 and 9 mean the parts are equal so far.
				int regresa=0;
				bool mismoano=false;
				bool mismomes=false;
				string regreso="";
				// Parts are read month/day/year and split only on slashes.
				string[] arrg=fechamesDiaano.Split('/');
				string[] arrg2=fechamesDiaano2.Split('/');
						
				if(arrg.Length==3)
				{
								
					if(tranformacadeainte(arrg[2])<tranformacadeainte(arrg2[2]))
					{
						regresa=1;//fecha 2 mayor
					}
					if(tranformacadeainte(arrg[2])>tranformacadeainte(arrg2[2]))
					{
						regresa=2;//fecha 1 mayor
					}
					if(tranformacadeainte(arrg[2])==tranformacadeainte(arrg2[2]))
					{
						mismoano=true;
						regresa=3;// el mismo año
					}
					if(mismoano)
					{
						
						if(tranformacadeainte(arrg[0])<tranformacadeainte(arrg2[0]))
						{
							regresa=4;//fecha 2 mayor
						}
						if(tranformacadeainte(arrg[0])>tranformacadeainte(arrg2[0]))
						{
							regresa=5;//fecha 1 mayor
						}
						if(tranformacadeainte(arrg[0])==tranformacadeainte(arrg2[0]))
						{
							regresa=6;// el mismo mes
							mismomes=true;
						}
						if(mismomes)
						{
							
							if(tranformacadeainte(arrg[1])<tranformacadeainte(arrg2[1]))
							{
								regresa=7;//fecha 2 mayor
								
							}
							if(tranformacadeainte(arrg[1])>tranformacadeainte(arrg2[1]))
							{
								regresa=8;//fecha 1 mayor
								
							}
							if(tranformacadeainte(arrg[1])==tranformacadeainte(arrg2[1]))
							{
								regresa=9;// el mismo dia
								
							}
						}
					}
				}
				// Only codes 1, 2, 4, 5, 7 and 8 choose a date. Equal dates, or a first date
				// without three parts, return an empty string. Example: "03/10/2008" and
				// "03/05/2008" reach code 8 and return the first.
				switch(regresa)
				{

					case 1:
						regreso=fechamesDiaano2;
						break;
					case 2:
						regreso=fechamesDiaano;
						break;
					case 4:
						regreso=fechamesDiaano2;
						break;
					case 5:
						regreso=fechamesDiaano;
						break;
					case 7:
						regreso=fechamesDiaano2;
						break;
					case 8:
						regreso=fechamesDiaano;
						break;
					default:
						break;
				}

		
				return regreso;
			}
			catch(Exception ex)
			{
				trampa(1,ex.Message);
				return "";
			}
		}
		//*************************************************
		public string fConviertedd_mm_YYaCCYY_MM_DDE(string  entrada,string ano)
		{
			try
			{
				string[] arr =entrada.Split('-');

				bool brak=false;

				if(brak==false)
				{
				// Slashes, backslashes, commas and spaces become dashes. A result longer than ten
				// characters is emptied.
				entrada=entrada.Replace("/","-");
				entrada=entrada.Replace("\\","-");
				entrada=entrada.Replace(",","-");
				entrada=entrada.Replace(" ","-");
				if(entrada.Length>10){entrada=""; }

				//05/15/2008 tenia dos entradas una de 6
				
				
					if(entrada.Length==10)
					{
						// A ten-character date is split. A four-character first part means
						// year-month-day order; otherwise the order is day-month-year. Both are
						// rebuilt as year-month-day after each part is checked.
						arr =entrada.Split('-');
						if(arr[0].Length==4)
						{
							arr[1]=verifMes(arr[1]);
							// The day is checked against the month that was already checked, so a
							// rejected month leaves a 31-day limit.
							arr[2]=verifDia(arr[2],arr[1]);
							arr[0]=verifAno(arr[0].ToString(),ano);
							
							// Example: "15/05/2008" with ano "2008" becomes "2008-05-15". A
							// rejected part becomes empty, which shortens the rebuilt string.
							entrada=arr[0]+"-"+arr[1]+"-"+arr[2];
						}
						else
						{
							arr[1]=verifMes(arr[1]);
							arr[0]=verifDia(arr[0],arr[1]);
							arr[2]=verifAno(arr[2].ToString(),ano);
							entrada=arr[2]+"-"+arr[1]+"-"+arr[0];
						}
					}
				
					// Any result under ten characters is cleared. This includes input that was
					// never ten long and rebuilt dates with an empty part.
					if(entrada.Length<10){entrada="";}
				}
				return entrada;
			}
			catch(Exception ex)
			{
				// On failure a message box shows the expected layout before the error goes to
				// trampa.
				MessageBox.Show("CCYY-MM-DD");
				trampa(1,ex.Message);
				return "";
			}
		}
		//*************************************************
		public string formatofechaxx_xx_xxxx(string entrada)
		{
			try
			{
				//fecha 
				
				entrada=entrada.Replace("/","");
				// Separators are removed, so only eight characters may remain. They are regrouped
				// as two, two and four with slashes. Example: "01-15-2008" becomes "01152008" and
				// then "01/15/2008".
				entrada=entrada.Replace("\\","");
				entrada=entrada.Replace("-","");
				entrada=entrada.Replace(" ","");
				//fin fecha
					if(entrada.Length>8){entrada="";}
					if(entrada.Length==8)
					{
						entrada=entrada.Trim();
						entrada=entrada.Insert(2,"/");
						entrada=entrada.Insert(5,"/");
					}
					// After the inserts a valid result is ten long, so this check clears only
					// input that was short from the start.
					if(entrada.Length<8){entrada="";}
				//fin de fecha
				return entrada;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//*************************************************
		public string formatofechaDD_MM_YYYY(string entrada,string ano)
		{
			try
			{
				// Input is day, month and year, separated by slashes, backslashes, dashes or
				// spaces. Fewer than three parts throw, and the catch returns an empty string.
				entrada=entrada.Replace("/","-");
				entrada=entrada.Replace("\\","-");
				entrada=entrada.Replace("-","-");
				entrada=entrada.Replace(" ","-");
				entrada=quitacaracteresEspeciales(entrada);
				if(entrada.Length>10){entrada=""; }
				string [] arr =entrada.Split('-');
				//********************
				
				int dia=tranformacadeainte(verifDia(arr[0],arr[1]));
				int mes=tranformacadeainte(verifMes(arr[1]));
				int ano2=tranformacadeainte(arr[2]);
				if(dia>31){dia=31;}
				if(mes>12){mes=12;}

				// The year goes through an integer and back to text, then is checked against ano.
				ano2=tranformacadeainte(verifAno(ano2.ToString(),ano));
				
				// The day and month are padded and checked again, so "5" becomes "05".
				string diac=verifDia(dia.ToString().PadLeft(2,'0'),arr[1]);
				
				string mesh=verifMes(mes.ToString().PadLeft(2,'0'));
				
				entrada=diac+"/"+mesh+"/"+ano2.ToString();
				
				// Example: "5-3-2008" with ano "2008" gives "05/03/2008". A result of eight or
				// fewer characters is cleared.
				if(entrada.Length<=8){entrada="";}
				return entrada;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//
		public string formatofechaMM_DD_YYYY(string entrada,string ano)
		{
			try
			{
				entrada=entrada.Replace("/","-");
				entrada=entrada.Replace("\\","-");
				entrada=entrada.Replace("-","-");
				entrada=entrada.Replace(" ","-");
				// The parts are month, day and year, checked in that order, and the day is checked
				// against the checked month.
				if(entrada.Length>10){entrada="";}
				string [] arr =entrada.Split('-');
				arr[0]=verifMes(arr[0]);
				arr[1]=verifDia(arr[1],arr[0]);
				arr[2]=verifAno(arr[2],ano);
				entrada=arr[0]+"/"+arr[1]+"/"+arr[2];
				// Only a full ten-character result survives. Example: "2/30/2008" with ano "2008"
				// gives month "02", while day 30 is above 29 and is cleared. The result "02//2008"
				// has eight characters and becomes empty.
				if(entrada.Length!=10){entrada="";}
				//06/12/2008 line above
				return entrada;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//*********************************
		public string formatofechasimple(string entrada)
		{
			try
			{
					// Separators become dashes and no parts are checked.
					entrada=entrada.Replace("/","-");
					entrada=entrada.Replace("\\","-");
					entrada=entrada.Replace("-","-");
					entrada=entrada.Replace(" ","-");
					// An input made of exactly three separators becomes "---" and is cleared. Any
					// other text is returned as converted.
					if(entrada=="---"){entrada="";}
				return entrada;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//*************************************************
		public string formatofechaxx_xx_xxxx(string entrada,int num)
		{
			try
			{
				
				// The regrouping is the same as in the one-argument overload.
				entrada=entrada.Replace("/","");
				entrada=entrada.Replace("\\","");
				entrada=entrada.Replace("-","");
				entrada=entrada.Replace(" ","");
				//fin fecha
				if(entrada.Length>8){entrada="";}
				if(entrada.Length==8)
				{
					entrada=entrada.Trim();
					entrada=entrada.Insert(2,"/");
					entrada=entrada.Insert(5,"/");
				}
				// Short input also shows a message box with an example layout, so calling this
				// from non-interactive code would block.
				if(entrada.Length<8)
				{
					entrada="";
					MessageBox.Show("Fecha XX/XX/XXXX \nincorrectos ejemplo 01/01/2006");
				}
				
				
				
				return entrada;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return "";}
		}
		//*************************************************
		public string 
			fechahuy()
		{
			try
			{
				char FECHASLA='/';
				string FECHASRETORNO="";
				// The current local date is built as month/day/year without padding, for example
				// 5/7/2008.
				DateTime TODAY = DateTime.Now;
				FECHASRETORNO=TODAY.Month.ToString();
				FECHASRETORNO+=FECHASLA.ToString();
				FECHASRETORNO+=TODAY.Day.ToString();
				FECHASRETORNO+=FECHASLA.ToString();
				FECHASRETORNO+=TODAY.Year.ToString();
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{
				trampa("Error="+ex.Message);
				// Failures here return null, while the parsing methods return an empty string.
				return null;
			}
		}
		//*************************************************
		public string 
			fechahuyEfile()
		{
			try
			{
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				
				// Four-digit year, then padded month and day, separated by dashes, for example
				// 2008-05-07.
				FECHASRETORNO=""+TODAY.Year+"-"+TODAY.Month.ToString().PadLeft(2,'0')+"-"+TODAY.Day.ToString().PadLeft(2,'0')+"" ;
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{
				trampa("Error="+ex.Message);
				return null;
			}
		}

		//*************************************************
		public string fechahuyJUlian()
		{
			try
			{
				
				string FECHASRETORNO="";
				
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//-----------------------------------
		public string fechaEntraYYYY_MM_DDPAdea(string entrada)
		{
			try
			{
				entrada=entrada.Trim();
				// Input is year-month-day with dashes only. The month and day are padded to two
				// digits. Example: "2008-5-7" becomes "2008-05-07".
				string [] arr =entrada.Split('-');
				entrada=(arr[0]+"-"+ arr[1].PadLeft(2,'0')+"-"+arr[2].PadLeft(2,'0'));
				if(entrada=="--"){entrada="";}
				// A result under nine characters is cleared. Fewer than three parts throw, and the
				// catch returns empty.
				if(entrada.Length<9){entrada="";}
				return entrada;
			}
			catch(Exception ex){trampa(1,"Error="+ex.Message); return "";}
		}
		//*************************************************
		public string fechaafacturar(int ciloafacturar)
		{
			try
			{
				char FECHASLA='/';
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// The offset is added to the month, carrying into the year. Example: offset 3 in
				// November gives February of the next year.
				ciloafacturar=ciloafacturar+TODAY.Month;
				FECHASRETORNO=((ciloafacturar-1)%12+1).ToString();
				FECHASRETORNO+=FECHASLA.ToString();
				// Today's day number is kept unpadded and used as it is for the target month.
				FECHASRETORNO+=TODAY.Day.ToString();
				FECHASRETORNO+=FECHASLA.ToString();
				FECHASRETORNO+=(TODAY.Year+(ciloafacturar-1)/12).ToString();
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//*************************************************
		public string fechahuyDD_MM_YYYY()
		{
			try
			{
				char FECHASLA='/';
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// The current date as day/month/year without padding, for example 7/5/2008.
				FECHASRETORNO=TODAY.Day.ToString();
				FECHASRETORNO+=FECHASLA.ToString();
				FECHASRETORNO+=TODAY.Month.ToString();
				FECHASRETORNO+=FECHASLA.ToString();
				FECHASRETORNO+=TODAY.Year.ToString();
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//*************************************************
		public string fechahuyYY_MM_DD()
		{
			try
			{
				
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// Removing the first two characters of a four-digit year leaves its last two, so
				// 2008 gives "08". The result has no separators, for example 080507.
				FECHASRETORNO=TODAY.Year.ToString().Remove(0,2);
				FECHASRETORNO+=TODAY.Month.ToString().PadLeft(2,'0');
				FECHASRETORNO+=TODAY.Day.ToString().PadLeft(2,'0');
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{
				trampa("Error="+ex.Message); return null; 
			}
		}
		//*************************************************
		public string HoraHoyHH_MM_SS()
		{
			try
			{
				
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// The time in 24-hour form as six digits with no separators, for example 143005.
				FECHASRETORNO=TODAY.Hour.ToString().PadLeft(2,'0');
				FECHASRETORNO+=TODAY.Minute.ToString().PadLeft(2,'0');
				FECHASRETORNO+=TODAY.Second.ToString().PadLeft(2,'0');
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//*************************************************
		public string fechahuyDDMMYY()
		{
			try
			{
				
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// Day, month and two-digit year with no separators, for example 070508.
				FECHASRETORNO=TODAY.Day.ToString().PadLeft(2,'0');
				FECHASRETORNO+=TODAY.Month.ToString().PadLeft(2,'0');
				FECHASRETORNO+=TODAY.Year.ToString().Remove(0,2);
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//---------------05/08/2007-----------
		public string fechaEntradd_mm_yyyysaleMM_DD_YYYY(string entrada)
		{
			try
			{
				entrada=entrada.Trim();
				// Day-month-year with slash, backslash, space or dash separators becomes
				// month-day-year with dashes. Nothing is padded or checked. Example: "07/05/2008"
				// becomes "05-07-2008".
				entrada=entrada.Replace("/","-");
				entrada=entrada.Replace("\\","-");
				entrada=entrada.Replace(" ","-");
				string [] arr =entrada.Split('-');
				entrada=(arr[1]+"-"+ arr[0]+"-"+arr[2]);
				if(entrada=="--"){entrada="";}
				// A result under nine characters is cleared, so an unpadded date such as
				// "7/5/2008", which gives "5-7-2008", is dropped.
				if(entrada.Length<9){entrada="";}
				return entrada;
			}
			catch(Exception ex){trampa(1,"Error="+ex.Message); return "";}
		}
		//-------------------
		public string fechaEntraYYYY_MM_DDsaleMM_DD_YYYY(string entrada)
		{
			try
			{
				entrada=entrada.Trim();
				string [] arr =entrada.Split('-');
				// Only dashes split here. Year-month-day becomes month-day-year, so "2008-05-07"
				// becomes "05-07-2008".
				entrada=(arr[1]+"-"+ arr[2]+"-"+arr[0]);
				if(entrada=="--"){entrada="";}
				if(entrada.Length<9){entrada="";}
				return entrada;
			}
			catch(Exception ex){trampa(1,"Error="+ex.Message); return "";}
		}
		//---------------05/08/2007-----------
		public string fechaEntraYYYY_MM_DDsaled_m_YYYY(string entrada)
		{
			try
			{
				entrada=entrada.Trim();
				string [] arr =entrada.Split('-');
				// Year-month-day becomes day-month-year, so "2008-05-07" becomes "07-05-2008".
				entrada=(arr[2]+"-"+ arr[1]+"-"+arr[0]);
				if(entrada=="--"){entrada="";}
				if(entrada.Length<9){entrada="";}
				return entrada;
			}
			catch(Exception ex){trampa(1,"Error="+ex.Message); return "";}
		}
		//*************************************************
		public string horahuy()
		{
			try
			{
				
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// Hour 0 maps to 12 AM, 1 to 11 keep their number with AM, 12 is 12 PM, and 13 to
				// 23 become 1 to 11 PM. Minutes are padded and the text ends with a space, for
				// example "2:05 PM ".
				if(TODAY.Hour==13){FECHASRETORNO="1:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==14){FECHASRETORNO="2:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==15){FECHASRETORNO="3:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==16){FECHASRETORNO="4:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==17){FECHASRETORNO="5:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==18){FECHASRETORNO="6:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==19){FECHASRETORNO="7:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==20){FECHASRETORNO="8:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==21){FECHASRETORNO="9:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==22){FECHASRETORNO="10:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==23){FECHASRETORNO="11:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				if(TODAY.Hour==0){FECHASRETORNO="12:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==1){FECHASRETORNO="1:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==2){FECHASRETORNO="2:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==3){FECHASRETORNO="3:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==4){FECHASRETORNO="4:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==5){FECHASRETORNO="5:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==6){FECHASRETORNO="6:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==7){FECHASRETORNO="7:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==8){FECHASRETORNO="8:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==9){FECHASRETORNO="9:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==10){FECHASRETORNO="10:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==11){FECHASRETORNO="11:"+TODAY.Minute.ToString().PadLeft(2,'0')+" AM ";}
				if(TODAY.Hour==12){FECHASRETORNO="12:"+TODAY.Minute.ToString().PadLeft(2,'0')+" PM ";}
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{
				trampa("Error="+ex.Message); return null;
			}
		}
		//*************************************************
		public string minutoshuy()
		{
			try
			{
				
				string FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// A leading zero is added below ten, so the result always has two digits.
				if(TODAY.Minute<10){FECHASRETORNO="0";}
				FECHASRETORNO+=TODAY.Minute.ToString();
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//*************************************************
		public string Segundo()
		{
			try
			{
				
				string  FECHASRETORNO="";
				DateTime TODAY = DateTime.Now;
				// Seconds are not padded, so 0 to 9 come back as one digit.
				FECHASRETORNO=TODAY.Second.ToString();
				return FECHASRETORNO;
			}
			catch(Exception ex)
			{trampa("Error="+ex.Message); return null;}
		}
		//***********************************
		public bool Enrangoactivo(string empesar,string terminar,string prueva)
			//osea que no mayor de ahora  yeah
		{
			try
			{
                
				bool anoenlimite=false;
				bool despuesdelinicio=false;
				bool ahoraestamos=false;
				bool atrasfecha=false;
				
				// All three dates are read month-day-year after commas, slashes, backslashes and
				// spaces become dashes. prueva is tested against the range from empesar to
				// terminar.
				empesar=empesar.Replace(",","-");
				empesar=empesar.Replace("/","-");
				empesar=empesar.Replace("\\","-");
				empesar=empesar.Replace(" ","-");
				string [] arry=empesar.Split('-');
				
				terminar=terminar.Replace(",","-");
				terminar=terminar.Replace("/","-");
				terminar=terminar.Replace("\\","-");
				terminar=terminar.Replace(" ","-");
				string [] arry1=terminar.Split('-');
				      
				prueva=prueva.Replace(",","-");
				prueva=prueva.Replace("/","-");
				prueva=prueva.Replace("\\","-");
				prueva=prueva.Replace(" ","-");
				string [] arry2=prueva.Split('-');
				//empiezan comparaciones************
				int empesarmes=0;
				int empesarDIA=0;
				int empesarano=0;
				int xpir1MES=0;
				int xpir1dia=0;
				int xpir1ano=0;
				int nowmes=0; 
				int nowdia=0;
				int nowano=0;
				// If any argument has fewer than three parts, the index throws and the catch
				// returns false.
				empesarmes=tranformacadeainte(arry[0]);
				empesarDIA=tranformacadeainte(arry[1]);
				empesarano=tranformacadeainte(arry[2]);

				xpir1MES=tranformacadeainte(arry1[0]);
				xpir1dia=tranformacadeainte(arry1[1]);
				xpir1ano=tranformacadeainte(arry1[2]);

				nowmes=tranformacadeainte(arry2[0]);
				nowdia=tranformacadeainte(arry2[1]);
				// A two-digit test year is read as 20xx, so "08" becomes 2008. The start and end
				// years are not widened this way.
				if(arry2[2].Length==2){arry2[2]="20"+arry2[2];}
				nowano=tranformacadeainte(arry2[2]);
				
				if(arry2.Length>=3)
				{
					// A test year strictly between the start and end years is inside the range at
					// once. Example: 12-31-1987 to 12-31-2008 with test 05-07-1995 gives true.
					if(empesarano<nowano){despuesdelinicio=true;}
					if(xpir1ano>nowano){atrasfecha=true;}

					if(despuesdelinicio)
					{
						if(atrasfecha)
						{
							ahoraestamos=true;
							anoenlimite=false;
						}
					}								
					// When the test year equals the start or end year, months and days decide
					// below.
					if(empesarano==nowano || xpir1ano==nowano)
					{
						anoenlimite=true;
					}
					
					
					if(anoenlimite)
					{
						
						// For a range that starts and ends in the test year, a start not after the
						// end needs the test on or after the start month and day and on or before
						// the end month and day. Example: 03-10-2008 to 06-15-2008 with test
						// 06-20-2008: start month 3 is below 6, which sets true; then end month 6
						// with day 15 below 20 sets false.
						if(empesarano==nowano && xpir1ano==nowano)
						{
							if(empesarmes<nowmes){ahoraestamos=true;}
							if(empesarmes==nowmes && empesarDIA<=nowdia){ahoraestamos=true;}
							
							if(empesarmes<nowmes && xpir1MES>nowmes ){ahoraestamos=true;}
							if(xpir1MES==nowmes )
							{
								if(xpir1dia>=nowdia){ahoraestamos=true;}
								if(xpir1dia<nowdia){ahoraestamos=false;}
							}
							if(empesarmes==nowmes && xpir1MES==nowmes )
							{
								ahoraestamos=empesarDIA<=nowdia && xpir1dia>=nowdia;
							}
							if(xpir1MES<nowmes ){ahoraestamos=false;}

						}
					
						// The range starts in the test year and ends in another year, so only the
						// start bound is checked.
						if(empesarano==nowano && xpir1ano!=nowano)
						{
							if(empesarmes<nowmes){ahoraestamos=true;}
							if(empesarmes==nowmes && empesarDIA<=nowdia){ahoraestamos=true;}
							if(empesarmes>nowmes){ahoraestamos=false;}
						}
						// The range ends in the test year and started in another year, so only the
						// end bound is checked.
						if(xpir1ano==nowano && empesarano!=nowano)
						{
							if(xpir1MES<nowmes ){ahoraestamos=false;}
							if(xpir1MES==nowmes )
							{
								if(xpir1dia>=nowdia){ahoraestamos=true;}
								if(xpir1dia<nowdia){ahoraestamos=false;}
							}
							if(xpir1MES>nowmes ){ahoraestamos=true;}
						
						}
					}
				}
				
				//alverre esto porque? se me hace que necesitaba
				if(empesar.Trim()==terminar.Trim())
				{
					// When start and end match exactly after normalising, the range is one date.
					// The result is then true only when the parsed end and test parts are equal,
					// and this overrides everything above.
					string fechafin="";
					string fechaprueva="";
					fechafin+=xpir1MES.ToString()+"/";
					fechafin+=xpir1dia.ToString()+"/";
					fechafin+=xpir1ano.ToString();
					fechaprueva+=nowmes.ToString()+"/";
					fechaprueva+=nowdia.ToString()+"/";
					fechaprueva+=nowano.ToString();
					prueva=nowmes.ToString();
					// Parts are joined with separators, so 1-11-2008 and 11-1-2008 stay apart.
					if(fechafin==fechaprueva)
					{
						ahoraestamos=true;
					}
					else
					{
						ahoraestamos=false;
					}

				}
				// Only a date inside the range returns true. Malformed input returns false through
				// the catch.
				return ahoraestamos;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//********************12/18/2006*************
		public bool ComIgualda(string empesar,string terminar)
		{
			try
			{
				bool igualado=false;
				bool mismoano=false;
				
				// Both dates are read month-day-year after slashes, backslashes and spaces become
				// dashes.
				empesar=empesar.Replace("/","-");
				empesar=empesar.Replace("\\","-");
				empesar=empesar.Replace(" ","-");
				string [] arry=empesar.Split('-');
				
				terminar=terminar.Replace("/","-");
				terminar=terminar.Replace("\\","-");
				terminar=terminar.Replace(" ","-");
				string [] arry1=terminar.Split('-');
				
				
				
				int empesarmes=0;
				int empesarDIA=0;
				int empesarano=0;
				int xpir1MES=0;
				int xpir1dia=0;
				int xpir1ano=0;
				
				empesarmes=tranformacadeainte(arry[0]);
				empesarDIA=tranformacadeainte(arry[1]);
				empesarano=tranformacadeainte(arry[2]);

				xpir1MES=tranformacadeainte(arry1[0]);
				xpir1dia=tranformacadeainte(arry1[1]);
				xpir1ano=tranformacadeainte(arry1[2]);
				
				if(arry1.Length>=3)
				{
					// True only when year, month and day all match as integers. Example:
					// "5/7/2008" and "5 7 2008" match.
					if(empesarano==xpir1ano){mismoano=true;}
					
					if(mismoano)
					{
						if(empesarmes==xpir1MES)
						{
							if(xpir1dia==empesarDIA)
							{
								igualado=true;
							}
						}
						else
						{
							igualado=false;
						}
					}
				}

				return igualado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//******************************12/18/2006**********
		public int Regredadia(string empesar)
		{
			try
			{
				
				empesar=empesar.Replace("/","-");
				empesar=empesar.Replace("\\","-");
				empesar=empesar.Replace(" ","-");
				string [] arry=empesar.Split('-');

				int hoyeldia=0;
				int empesarmes=0;
				int empesarDIA=0;
				int empesarano=0;
		
				empesarmes=tranformacadeainte(arry[0]);
				empesarDIA=tranformacadeainte(arry[1]);
				empesarano=tranformacadeainte(arry[2]);
				
				// The second part, the day of a month-day-year date, is returned. Fewer than three
				// parts throw, and the catch returns 0.
				hoyeldia=empesarDIA ; 
				
				return hoyeldia;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return 0;}
		}
		//**************************8/1/2007***************
		public int Regresaelmes(string empesar)
		{
			try
			{
				
				empesar=empesar.Replace("/","-");
				empesar=empesar.Replace("\\","-");
				empesar=empesar.Replace(" ","-");
				string [] arry=empesar.Split('-');

				int hoyelmesm=0;
				int empesarmes=0;
				int empesarDIA=0;
				int empesarano=0;

				empesarmes=tranformacadeainte(arry[0]);
				empesarDIA=tranformacadeainte(arry[1]);
				empesarano=tranformacadeainte(arry[2]);

				// The first part, the month, is returned. Fewer than three parts throw, and the
				// catch returns 0.
				hoyelmesm=empesarmes ; 
				
				return hoyelmesm;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return 0;}
		}
		//*******************************************************************
		public bool DEPENDIENTEMENORDE20ANOS(string FEchaachek,string [] heading,string Anoo)
		{
			try
			{
				bool agregado=false;


				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				// The range end takes its month from heading[16] and its day from heading[21],
				// with year Anoo.
				string mesr=heading[16];
				string diar=heading[21];
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				string mes=arr[0];//mes
				string dia=arr[1];//dia
				string anno=arr[2];//annio

				// The limit used is 21, so Anoo "2008" makes the range start 12-31-1987.
				int edadlimite=21;
				int tranan=tranformacadeainte(Anoo);
				tranan=tranan-edadlimite;
				int elallo=tranan;

				string xpiry="12-31-"+elallo.ToString();
				string xpir1=mesr+"-"+diar+"-"+Anoo;
				// The test date is built as arr[1]-arr[0]-arr[2], so Enrangoactivo takes arr[1] as
				// the month and arr[0] as the day.
				string now=dia+"-"+mes+"-"+anno;
				// True for a date on or after 12-31 of Anoo minus 21, up to the heading month and
				// day of Anoo.
				agregado=Enrangoactivo(xpiry,xpir1,now);
				 
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		/// <summary>
		/// Uses the same 21-year range test as DEPENDIENTEMENORDE20ANOS, followed by a category
		/// check.
		/// </summary>
		public bool DEPENDIENTEMENORDE20ANOSNouniversit(string FEchaachek,string [] heading,string Anoo,string catego)
		{
			try
			{
				bool agregado=false;


				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				string mesr=heading[16];
				string diar=heading[21];
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				string mes=arr[0];//mes
				string dia=arr[1];//dia
				string anno=arr[2];//annio

				int edadlimite=21;
				int tranan=tranformacadeainte(Anoo);
				tranan=tranan-edadlimite;
				int elallo=tranan;

				string xpiry="12-31-"+elallo.ToString();
				string xpir1=mesr+"-"+diar+"-"+Anoo;
				string now=dia+"-"+mes+"-"+anno;
				agregado=Enrangoactivo(xpiry,xpir1,now);
				// Category "U" always gives false, whatever the range test returned. The
				// comparison is case-sensitive.
				if(catego=="U"){agregado=false;}
				 
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//**********************
		public bool masde6meseretornatrue(string FEchaachek,string  FEchaacheka2,int unomas6mesesCero6mesesomenos)
		{
			try
			{
				bool agregado=false;
				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");

				FEchaacheka2=FEchaacheka2.Replace(" ","-");
				FEchaacheka2=FEchaacheka2.Replace("/","-");
				FEchaacheka2=FEchaacheka2.Replace("\\","-");
				FEchaacheka2=FEchaacheka2.Replace(" ","-");

				// Both dates are read day-month-year. Fewer than three parts throw, and the catch
				// returns false.
				string [] arr =FEchaachek.Split('-');
				int dia=tranformacadeainte(arr[0]);
				int mes=tranformacadeainte(arr[1]);
				int anni=tranformacadeainte(arr[2]);
				
				string [] arr2 =FEchaacheka2.Split('-');
				int dia2=tranformacadeainte(arr2[0]);
				int mes2=tranformacadeainte(arr2[1]);
				int anni2=tranformacadeainte(arr2[2]);
				// Mode 1 asks whether the second date is more than six months after the first. Any
				// difference in year counts as true without comparing months. Example: 15-01-2008
				// and 20-08-2008 are seven months apart, so true. 15-01-2008 and 10-07-2008 are
				// six months apart with an earlier day, so false.
				if(unomas6mesesCero6mesesomenos==1)
				{
					int rapido;
				
					if(anni==anni2){rapido=1;}
					else {rapido=2;}
					
					switch(rapido)
					{
						case 1:
							if(mes2<mes ){agregado=false;}
							if(mes2>mes )
							{
								mes2=mes2-mes;
								if(mes2>6){agregado=true;}
								if(mes2==6)
								{
									if(dia2>dia ){agregado=true;}
									else {agregado=false;}
								}
							}

							break;
				
						case 2:
							agregado=true;
							break;
					
					}
				}

				// Mode 0 asks whether the second date is within six months of the first. The same
				// month, or fewer than six months ahead, gives true, and any difference in year
				// also gives true. Example: 15-01-2008 and 20-07-2008 gives false, while
				// 10-07-2008 gives true.
				if(unomas6mesesCero6mesesomenos==0)
				{
					int rapido;
				
					if(anni==anni2){rapido=1;}
					else {rapido=2;}
					
					switch(rapido)
					{
						case 1:
							if(mes2<mes ){agregado=false;}
							if(mes2==mes){agregado=true;}
							if(mes2>mes )
							{
								mes2=mes2-mes;
								if(mes2<6){agregado=true;}
								// At exactly six months, mode 1 is true only when the second day
								// is later than the first.
								if(mes2==6)
								{
									if(dia2>dia )
									{
										agregado=true;
										dia2=dia2-dia;
										if(dia2>0){agregado=false;}
									}
									else {agregado=true;}
								}
							}

							break;
				
						case 2:
							agregado=true;
							break;
					
					}
				}

				// A mode other than 0 or 1, or a second date earlier in the same year, leaves
				// false.
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		/// <summary>
		/// The range test is the same as DEPENDIENTEMENORDE20ANOS, also with a 21-year limit and
		/// the same day-first test date.
		/// </summary>
		public bool DEPENDIENTEMENORDE21ANOS(string FEchaachek,string [] heading,string Anoo)
		{
			try
			{
				bool agregado=false;


				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				string mesr=heading[16];
				string diar=heading[21];
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				string mes=arr[0];//mes
				string dia=arr[1];//dia
				string anno=arr[2];//annio

				int edadlimite=21;
				int tranan=tranformacadeainte(Anoo);
				tranan=tranan-edadlimite;
				int elallo=tranan;

				string xpiry="12-31-"+elallo.ToString();
				string xpir1=mesr+"-"+diar+"-"+Anoo;
				string now=dia+"-"+mes+"-"+anno;
				agregado=Enrangoactivo(xpiry,xpir1,now);
				 
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//************************** chequeo de 26 anos(masde26)
		public bool DEPENDIENTEMENORDE26ANOS(string FEchaachek,string [] heading,string Anoo)
		{
			try
			{
				bool agregado=false;

				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				string mesr=heading[16];
				string diar=heading[21];
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				string mes=arr[0];//mes
				string dia=arr[1];//dia
				string anno=arr[2];//annio

				// Example: Anoo "2008" makes the range start 12-31-1982.
				int edadlimite=26;
				int tranan=tranformacadeainte(Anoo);
				tranan=tranan-edadlimite;
				int elallo=tranan;

				string xpiry="12-31-"+elallo.ToString();
				string xpir1=mesr+"-"+diar+"-"+Anoo;
				string now=dia+"-"+mes+"-"+anno;
				agregado=Enrangoactivo(xpiry,xpir1,now);
				 
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//chequeo de 14
		public bool DEPENDIENTEMENORDE14ANOS(string FEchaachek,string [] heading,string Anoo)
		{
			try
			{
				bool agregado=false;

				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				string mesr=heading[16];
				string diar=heading[21];
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				string mes=arr[0];//mes
				string dia=arr[1];//dia
				string anno=arr[2];//annio

				// Example: Anoo "2008" makes the range start 12-31-1994.
				int edadlimite=14;
				int tranan=tranformacadeainte(Anoo);
				tranan=tranan-edadlimite;
				int elallo=tranan;

				string xpiry="12-31-"+elallo.ToString();
				string xpir1=mesr+"-"+diar+"-"+Anoo;
				string now=dia+"-"+mes+"-"+anno;
				agregado=Enrangoactivo(xpiry,xpir1,now);
				 
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//------------------------
		public bool DEPENDIENTEMAYORDE60ANOS(string FEchaachek,string [] heading,string Anoo)
		{
			try
			{
				bool agregado=false;

				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				string mesr=heading[16];
				string diar=heading[21];
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				// Numbers are compared directly here; Enrangoactivo is not called.
				int mes=tranformacadeainte(arr[0]);//mes
				int dia=tranformacadeainte(arr[1]);//dia
				int anno=tranformacadeainte(arr[2]);//annio

				int edadlimite=60;
				int tranan=tranformacadeainte(Anoo);
				tranan=tranan-edadlimite;
				int elallo=tranan;
				int xpiry=elallo;
				int now=anno;
				// A date year before Anoo minus 60 gives true. Example: with Anoo "2008" the limit
				// is 1948, so a date in 1945 gives true and one in 1950 gives false.
				if(xpiry>now){agregado=true;}
				// In the limit year itself, the result is true when the second part is below 12,
				// or is 12 with the first part below 31.
				if(xpiry==now)
				{
					if(dia<12){agregado=true;}
					if(dia==12 && mes<31){agregado=true;}
				}
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//*******************************************febrero 28/2007
		public bool Chekeomayordeedad(string FEchaachek,string [] heading,string Categoria,string anoconty)
		{
			try
			{
				int elaño=0;
				int ltranxa=0;
				bool agregado=false;
				int dependencia=0;
				Categoria = Categoria.ToUpper();
				if (Categoria == "N"){dependencia = 1;}
				if (Categoria == "U"){dependencia = 2;}
				if (Categoria == "I"){dependencia = 3;}

				FEchaachek=quitacaracteresEspeciales(FEchaachek);
				FEchaachek=FEchaachek.Replace(" ","-");
				FEchaachek=FEchaachek.Replace("/","-");
				FEchaachek=FEchaachek.Replace("\\","-");
				FEchaachek=FEchaachek.Replace(" ","-");
				string ERAdel=anoconty;
				// The range end is always 12-31 of anoconty.
				string mesr="12";
				string diar="31";
				string [] arr =FEchaachek.Split('-');//FIC2EN FECHA DEL FORMULARIO
				
				string mes=arr[0];//mes
				string dia=arr[1];//dia
				string anno=arr[2];//annio
				int yexpir1=0;
				switch(dependencia)
				{
					
					case 1:
						
						elaño=21;
						ltranxa=tranformacadeainte(ERAdel);
						ltranxa=ltranxa-elaño;
						yexpir1=ltranxa;
						// Category N is true for a date on or after 12-31 of anoconty minus 21,
						// through the end of anoconty. The test date is passed as
						// arr[1]-arr[0]-arr[2], as in the DEPENDIENTE methods.
						string xpiry="12-31-"+yexpir1.ToString();
						string xpir1=mesr+"-"+diar+"-"+ERAdel;
						string now=dia+"-"+mes+"-"+anno;
						agregado=Enrangoactivo(xpiry,xpir1,now);
						break;
					
					case 2:
						// Category U starts at 01-01 of anoconty minus 25. The second subtraction
						// is of zero, so yexpir2 equals anoconty.
						elaño=25;
						ltranxa=tranformacadeainte(ERAdel);
						ltranxa=ltranxa-elaño;
						yexpir1=ltranxa;
						elaño=0;
						ltranxa=tranformacadeainte(ERAdel);
						ltranxa=ltranxa-elaño;
						int yexpir2=ltranxa;

						// Example: anoconty "2008" gives a range of 01-01-1983 to 12-31-2008, so
						// any date in 1983 is inside.
						string xpiryq="01-01-"+yexpir1.ToString();
						string xpir1q=mesr+"-"+diar+"-"+yexpir2.ToString();
						string nowq=dia+"-"+mes+"-"+anno;
						
					agregado=Enrangoactivo(xpiryq,xpir1q,nowq);
						
						break;
				    case 3:
						agregado=true;
						break;
					case 0:
						agregado=false;
						break;
				}
				
			
				 
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//---------------------------------
		public bool chequeomayorde75anos(int cual,string [] heading,string Ano)
		{
			try
			{
				bool agregado=false;
				int qanoss=0;
				int elaño=0;
				bool masomenosde75anos=false;
				// The range end is 4-15 of Ano, while the 65, 60 and 55 variants use 12-31.
				string mesr="4";
				string diar="15";
				string Anoo=Ano;
				// cual 2 reads the second set of heading fields, 47 to 49. Any other value uses 40
				// to 42.
				string apellidoo=heading[40];
				string nombree=heading[41];
				string mid=heading[42];
				if(cual==2)
				{
					apellidoo=heading[47];
					nombree=heading[48];
					mid=heading[49];
				}
						
				string dia=diar;
				string mes=mesr;
				string anno=Anoo;
				int yexpiry=0;
				elaño=75;
				qanoss=tranformacadeainte(Anoo);
				qanoss=qanoss-elaño;
				yexpiry=qanoss;

				
				string xpiry="12-31-"+yexpiry.ToString();
				string xpir1=mes+"-"+dia+"-"+anno;
				// The test date joins heading fields as [41]-[40]-[42], or [48]-[47]-[49].
				// Enrangoactivo reads the first of these as month, the second as day and the third
				// as year.
				string now=nombree+"-"+apellidoo+"-"+mid;
				masomenosde75anos =Enrangoactivo(xpiry,xpir1,now);
				// The result is negated, so it is true outside the range from 12-31 of Ano minus
				// 75 to 4-15 of Ano. Example: Ano "2008" starts the range at 12-31-1933, so a date
				// in 1930 gives true. Because Enrangoactivo returns false on malformed input, such
				// input ends up true here.
				agregado=!masomenosde75anos;
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//--------------------------------
		public bool chequeomayorde65anos(int cual,string [] heading,string Ano)
		{
			try
			{
				bool agregado=false;
				int qanoss=0;
				int elaño=0;
				bool masomenosde65anos=false;
				string mesr="12";
				string diar="31";
				string Anoo=Ano;
				string apellidoo=heading[40];
				string nombree=heading[41];
				string mid=heading[42];
				if(cual==2)
				{
					apellidoo=heading[47];
					nombree=heading[48];
					mid=heading[49];
				}
						
				string dia=diar;
				string mes=mesr;
				string anno=Anoo;
				int yexpiry=0;
				// Same test as chequeomayorde75anos, but with limit 65 and end 12-31 of Ano.
				// Example: Ano "2008" starts the range at 12-31-1943.
				elaño=65;
				qanoss=tranformacadeainte(Anoo);
				qanoss=qanoss-elaño;
				yexpiry=qanoss;

				
				string xpiry="12-31-"+yexpiry.ToString();
				string xpir1=mes+"-"+dia+"-"+anno;
				string now=nombree+"-"+apellidoo+"-"+mid;
				masomenosde65anos =Enrangoactivo(xpiry,xpir1,now);
				agregado=!masomenosde65anos;
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//------------------------
		public bool chequeomayorde60anos(int cual,string [] heading,string Ano)
		{
			try
			{
				bool agregado=false;
				int qanoss=0;
				int elaño=0;
				bool masomenosde60anos=false;
				string mesr="12";
				string diar="31";
				string Anoo=Ano;
				string apellidoo=heading[40];
				string nombree=heading[41];
				string mid=heading[42];
				if(cual==2)
				{
					apellidoo=heading[47];
					nombree=heading[48];
					mid=heading[49];
				}
						
				string dia=diar;
				string mes=mesr;
				string anno=Anoo;
				int yexpiry=0;
				// Example: Ano "2008" starts the range at 12-31-1948. A date before it, or
				// malformed input, gives true.
				elaño=60;
				qanoss=tranformacadeainte(Anoo);
				qanoss=qanoss-elaño;
				yexpiry=qanoss;

				
				string xpiry="12-31-"+yexpiry.ToString();
				string xpir1=mes+"-"+dia+"-"+anno;
				string now=nombree+"-"+apellidoo+"-"+mid;
				masomenosde60anos =Enrangoactivo(xpiry,xpir1,now);
				agregado=!masomenosde60anos;
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//************************
		public bool chequeomayorde55anos(int cual,string [] heading,string Ano)
		{
			try
			{
				bool agregado=false;
				int qanoss=0;
				int elaño=0;
				bool masomenosde55anos=false;
				string mesr="12";
				string diar="31";
				string Anoo=Ano;
				string apellidoo=heading[40];
				string nombree=heading[41];
				string mid=heading[42];
				if(cual==2)
				{
					apellidoo=heading[47];
					nombree=heading[48];
					mid=heading[49];
				}
						
				string dia=diar;
				string mes=mesr;
				string anno=Anoo;
				int yexpiry=0;
				// Example: Ano "2008" starts the range at 12-31-1953. A date before it, or
				// malformed input, gives true.
				elaño=55;
				qanoss=tranformacadeainte(Anoo);
				qanoss=qanoss-elaño;
				yexpiry=qanoss;

				
				string xpiry="12-31-"+yexpiry.ToString();
				string xpir1=mes+"-"+dia+"-"+anno;
				string now=nombree+"-"+apellidoo+"-"+mid;
				masomenosde55anos =Enrangoactivo(xpiry,xpir1,now);
				agregado=!masomenosde55anos;
				return agregado;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return false;}
		}
		//***************
		public double porateador(string entrada,string empiesaano,string terminaano,string FEchaachek)
		{
			try
			{
				
				// FEchaachek and terminaano are read day-month-year and empiesaano month-day-year.
				// The result depends on the end date's month and day, and on whether its year
				// equals FEchaachek's year.
				string [] arr =FEchaachek.Split('-');
				int diai=tranformacadeainte(arr[0]);//dia
				int mesi=tranformacadeainte(arr[1]);//mes
				int annoi=tranformacadeainte(arr[2]);//annio
				arr =terminaano.Split('-');
				int diaf=tranformacadeainte(arr[0]);//dia
				int mesf=tranformacadeainte(arr[1]);//mes
				int annof=tranformacadeainte(arr[2]);//annio
				arr=empiesaano.Split('-');
				int mese=tranformacadeainte(arr[0]);//mes
				int diae=tranformacadeainte(arr[1]);//mes
				int annoe=tranformacadeainte(arr[2]);//mes
				int mestotal;
				if(annof==annoi)
				{
					mestotal=mesf;
					mestotal=mestotal-mesi;
					//quitoelmesprestado
				}if(annof==annoi)
				{
					mestotal=mesf;
					mestotal=mestotal-mesi;
					//quitoelmesprestado
				}
				double fraccion=0;
				//annos iguales
				if(annof==annoi)
				{
					// avanza is taken from a table keyed by 12 minus the end month, less the end
					// day, then divided by 365. Example: end date 15-10-2008 gives key 2, so (92 -
					// 15) / 365, about 0.211.
					double avanza=0.00;
					double nuevomes=mesf;
					nuevomes=12-nuevomes;
					if(nuevomes==0){avanza=31;avanza=avanza-diaf;}
					if(nuevomes==1){avanza=61;avanza=avanza-diaf;}
					if(nuevomes==2){avanza=92;avanza=avanza-diaf;}
					if(nuevomes==3){avanza=122;avanza=avanza-diaf;}
					if(nuevomes==4){avanza=153;avanza=avanza-diaf;}
					if(nuevomes==5){avanza=184;avanza=avanza-diaf;}
					if(nuevomes==6){avanza=214;avanza=avanza-diaf;}
					if(nuevomes==7){avanza=245;avanza=avanza-diaf;}
					if(nuevomes==8){avanza=275;avanza=avanza-diaf;}
					if(nuevomes==9){avanza=306;avanza=avanza-diaf;}
					if(nuevomes==10){avanza=335;avanza=avanza-diaf;}
					if(nuevomes==11){avanza=366;avanza=avanza-diaf;}
					// An end month outside 1..12 matches no entry, leaving avanza 0.
					avanza=avanza/365;
					fraccion=avanza;
				}
				//diaysinomaxqueceroo  por la comercial viernes 13/junio/2008
				if(fraccion<0){fraccion=0;}
				// Different years leave the fraction at 0. A negative value is raised to 0, so the
				// result is never below 0.
				return fraccion;
			}
			catch(Exception ex)
			{trampa(1,ex.Message);return 0;}
		}
	}
}
