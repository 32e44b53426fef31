using System;

using Microsoft.Win32;
using System.Windows.Forms;

using System.IO;


namespace syveza
{
       //IMPORT BAC
public partial class Classbacop : Cautom
{



    public bool ImportaUncliente(string archivoescojido)
    {
        StreamReader yourFile = null;
        try
        {

            yourFile = System.IO.File.OpenText(archivoescojido);


            char slash = Path.DirectorySeparatorChar;



            string result = "";



            string DIRECTORIO = Application.StartupPath;

            DIRECTORIO = (Path.GetPathRoot(Application.StartupPath) + c.DirectorioTopeIN);



            // Servidor is tested here before the file's second line replaces it, so the folder
            // that receives the client id comes from the value held before this import. The
            // server named in the file only affects the GuardadatabinI calls below.
            if (Servidor.Trim() != "")
            {
                DIRECTORIO = Servidor;
            }
                



            String CLIENID = "";


            // CLIENTE + tipo  

            result = yourFile.ReadLine(); // lee 1 linea        

            

            // From here on, Servidor holds the file's second line and is passed to every
            // GuardadatabinI call. An empty line here leaves Servidor empty for those calls.
            Servidor = yourFile.ReadLine(); // lee 2 linea       


            
            // The third line is the name of the file written inside DATA. RutaEnCarpetaData
            // rejects any name that resolves outside that folder, and the resulting IOException
            // ends the import through the catch below with false.
            Nombrearchivo = yourFile.ReadLine(); // lee 3 linea       


            CLIENID = yourFile.ReadLine();  // lee 4 linea 


            // Clientid must be set before the loop, because every section marker is built as
            // Clientid plus a dt suffix. With id "123" and a suffix "X", the marker line must read
            // exactly "123X".
            Clientid = CLIENID;


            // busco directorio in q es lo mismo q \input carpeta DATA

            FileStream F1 = new FileStream(RutaEnCarpetaData(DIRECTORIO + slash + "DATA", Nombrearchivo),
            FileMode.OpenOrCreate, FileAccess.ReadWrite);



            BinaryWriter fF1 = new BinaryWriter(F1);

            // Writing starts at offset zero, so an existing file's first bytes are replaced by the
            // new id rather than appended to.
            fF1.Seek(0, SeekOrigin.Begin);



            // BinaryWriter.Write(string) stores a length prefix and then the UTF-8 bytes. For
            // example, "ABC" is written as the byte 3 followed by three bytes, not as plain text.
            fF1.Write(CLIENID);


            F1.Flush();

            // Closing the BinaryWriter also closes F1, so the F1.Close that follows has no further
            // effect.
            fF1.Close();
            F1.Close();



            // The loop reads pairs until the end of the file. A marker line is followed by one
            // data line, and any line that matches no marker is read and dropped without error.
            while (yourFile.Peek() >= 0)
            {


                result = yourFile.ReadLine(); // lee 


// I N T R O                                
Nombrearchivo = Clientid + dt.Intro;
// Each block below follows one rule. Nombrearchivo is rebuilt as Clientid plus a suffix, and when
// the current line equals it exactly (case-sensitive), the next line is split on '^' and stored
// under that name. Because result still holds the marker after the data line is consumed, only a
// block with the same name can also match. If two dt suffixes were equal, both blocks would run,
// and the second would read a further line.
if (result == Nombrearchivo) 
{
string sss = yourFile.ReadLine();  // segunda linea
   // Split keeps empty fields and their positions. "a^^b" gives ["a", "", "b"], and an empty line
   // gives a single empty string, so field indexes stay aligned with the form.
   string[] lineasI = sss.Split('^');   

 
    // The marker text itself is the name the data is saved under. Changing the Clientid or the
    // suffix changes which stored record is written.
    c.GuardadatabinI(lineasI, Nombrearchivo,Servidor);

  
}



           
// A N E J O  A                      
Nombrearchivo = Clientid + dt.AnejA;
if (result == Nombrearchivo)
{
string sss = yourFile.ReadLine();  // segunda linea
   string[] lineas = sss.Split('^');   

 
    c.GuardadatabinI(lineas, Nombrearchivo,Servidor);

  
}



            
 // A N E J O  A1
Nombrearchivo = Clientid + dt.AnejA1;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineas = sss.Split('^');   

 
    c.GuardadatabinI(lineas, Nombrearchivo,Servidor);

  
  }
 
 

                
 // A N E J O  B
Nombrearchivo = Clientid + dt.AnejoB;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAB = sss.Split('^');   


    c.GuardadatabinI(lineasAB, Nombrearchivo,Servidor);


  }



// A N E J O  B2
   Nombrearchivo = Clientid + dt.AnejoB2;
   if (result == Nombrearchivo)
   {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAB = sss.Split('^');   


    c.GuardadatabinI(lineasAB, Nombrearchivo,Servidor);

   }



// A N E J O  B2cb
   Nombrearchivo = Clientid + dt.AnejoB2cb;
   if (result == Nombrearchivo)
   {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAB = sss.Split('^');   


    c.GuardadatabinI(lineasAB, Nombrearchivo,Servidor);

   }    



 // A N E J O  Bcb
   Nombrearchivo = Clientid + dt.AnejoBcb;
   if (result == Nombrearchivo)
   {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAB = sss.Split('^');   


    c.GuardadatabinI(lineasAB, Nombrearchivo,Servidor);


   }    



  // A N E J O  BN
   Nombrearchivo = Clientid + dt.AnejoBN;
   if (result == Nombrearchivo)
   {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAB = sss.Split('^');   


    c.GuardadatabinI(lineasAB, Nombrearchivo,Servidor);

   }



                
 // A N E J O  C
Nombrearchivo = Clientid + dt.AnejoC;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAC = sss.Split('^');   


        c.GuardadatabinI(lineasAC, Nombrearchivo,Servidor);

  }
 


 // A N E J O  CH


Nombrearchivo = Clientid + dt.AnejoCH;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAch = sss.Split('^');   


        c.GuardadatabinI(lineasAch, Nombrearchivo,Servidor);

  }



    
 // A N E J O  CO


Nombrearchivo = Clientid + dt.AnejoCO;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAco = sss.Split('^');   


        c.GuardadatabinI(lineasAco, Nombrearchivo,Servidor);

  }
 


    
 // A N E J O  COL


Nombrearchivo = Clientid + dt.AnejoCOL;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAw = sss.Split('^');   


        c.GuardadatabinI(lineasAw, Nombrearchivo,Servidor);

  }



    
 // A N E J O  COW


Nombrearchivo = Clientid + dt.AnejoCOW;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAx = sss.Split('^');   


        c.GuardadatabinI(lineasAx, Nombrearchivo,Servidor);

  }



 
 // A N E J O  COX


Nombrearchivo = Clientid + dt.AnejoCOX;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAx = sss.Split('^');


        c.GuardadatabinI(lineasAx,Nombrearchivo,Servidor);

  }



    
 // A N E J O  COY


Nombrearchivo = Clientid + dt.AnejoCOY;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAw = sss.Split('^');   


        c.GuardadatabinI(lineasAw, Nombrearchivo, Servidor);

  }



 // A N E J O  D
Nombrearchivo = Clientid + dt.AnejoD;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAD = sss.Split('^');   


        c.GuardadatabinI(lineasAD, Nombrearchivo,Servidor);

  }



 // A N E J O  D1


Nombrearchivo = Clientid + dt.AnejoD1;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAD1 = sss.Split('^');   


        c.GuardadatabinI(lineasAD1, Nombrearchivo,Servidor);

  }



 
// A N E J O  D1cb


Nombrearchivo = Clientid + dt.AnejoD1cb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAD1cb = sss.Split('^');   


        c.GuardadatabinI(lineasAD1cb, Nombrearchivo, Servidor);

  }



 
// A N E J O  D2


Nombrearchivo = Clientid + dt.AnejoD2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAD2 = sss.Split('^');   


        c.GuardadatabinI(lineasAD2, Nombrearchivo, Servidor);

  }



 
// A N E J O  Dcb


Nombrearchivo = Clientid + dt.AnejoDcb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasADcb = sss.Split('^');   


        c.GuardadatabinI(lineasADcb, Nombrearchivo,Servidor);

  }



 
// A N E J O  Dp3


Nombrearchivo = Clientid + dt.AnejoDp3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasADp3 = sss.Split('^');   


        c.GuardadatabinI(lineasADp3, Nombrearchivo, Servidor);

  }



 
// A N E J O  Dp3cb

Nombrearchivo = Clientid + dt.AnejoDp3cb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasADp3cb = sss.Split('^');   


        c.GuardadatabinI(lineasADp3cb, Nombrearchivo, Servidor);

  }



 
// A N E J O  Dp4


Nombrearchivo = Clientid + dt.AnejoDp4;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasADp4 = sss.Split('^');   


        c.GuardadatabinI(lineasADp4, Nombrearchivo, Servidor);

  }



 
// A N E J O  Ek


Nombrearchivo = Clientid + dt.AnejoEk;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAEk = sss.Split('^');   


        c.GuardadatabinI(lineasAEk, Nombrearchivo, Servidor);

  }



 
// A N E J O  El


Nombrearchivo = Clientid + dt.AnejoEl;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAEl = sss.Split('^');   


        c.GuardadatabinI(lineasAEl, Nombrearchivo, Servidor);

  }



 
// A N E J O  Em


Nombrearchivo = Clientid + dt.AnejoEm;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAEm = sss.Split('^');   


        c.GuardadatabinI(lineasAEm, Nombrearchivo, Servidor);

  }



 
// A N E J O  En


Nombrearchivo = Clientid + dt.AnejoEn;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAEn = sss.Split('^');   


        c.GuardadatabinI(lineasAEn, Nombrearchivo, Servidor);

  }



 
// A N E J O  F


Nombrearchivo = Clientid + dt.AnejoF;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAF = sss.Split('^');   


        c.GuardadatabinI(lineasAF, Nombrearchivo, Servidor);

  }



 
// A N E J O  Fcb


Nombrearchivo = Clientid + dt.AnejoFcb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAFcb = sss.Split('^');   


        c.GuardadatabinI(lineasAFcb, Nombrearchivo, Servidor);

  }



 
// A N E J O  Fp2


Nombrearchivo = Clientid + dt.AnejoFp2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAFp2 = sss.Split('^');   


        c.GuardadatabinI(lineasAFp2, Nombrearchivo, Servidor);

  }



 
// A N E J O  Fp3


Nombrearchivo = Clientid + dt.AnejoFp3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAFp3 = sss.Split('^');   


        c.GuardadatabinI(lineasAFp3, Nombrearchivo, Servidor);

  }



 
// A N E J O  G


Nombrearchivo = Clientid + dt.AnejoG;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAG = sss.Split('^');   


        c.GuardadatabinI(lineasAG, Nombrearchivo, Servidor);

  }



 
// A N E J O  Gcb


Nombrearchivo = Clientid + dt.AnejoGcb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAGcb = sss.Split('^');   


        c.GuardadatabinI(lineasAGcb, Nombrearchivo, Servidor);

  }



 
// A N E J O  H


Nombrearchivo = Clientid + dt.AnejoH;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAH = sss.Split('^');   


        c.GuardadatabinI(lineasAH, Nombrearchivo, Servidor);

  }



 
// A N E J O  Hcb


Nombrearchivo = Clientid + dt.AnejoHcb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAHcb = sss.Split('^');   


        c.GuardadatabinI(lineasAHcb, Nombrearchivo, Servidor);

  }



 
// A N E J O  I


Nombrearchivo = Clientid + dt.AnejoI;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAI = sss.Split('^');   


        c.GuardadatabinI(lineasAI, Nombrearchivo, Servidor);

  }



 
// A N E J O  J


Nombrearchivo = Clientid + dt.AnejoJ;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAJ = sss.Split('^');   


        c.GuardadatabinI(lineasAJ, Nombrearchivo, Servidor);

  }



 
// A N E J O  K


Nombrearchivo = Clientid + dt.AnejoK;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAK = sss.Split('^');   


        c.GuardadatabinI(lineasAK, Nombrearchivo, Servidor);

  }



 
// A N E J O  L


Nombrearchivo = Clientid + dt.AnejoL;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAL = sss.Split('^');   


        c.GuardadatabinI(lineasAL, Nombrearchivo, Servidor);

  }
 

 
// A N E J O  M


Nombrearchivo = Clientid + dt.AnejoM;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAM = sss.Split('^');   


        c.GuardadatabinI(lineasAM, Nombrearchivo, Servidor);

  }
 


 
// A N E J O  N


Nombrearchivo = Clientid + dt.AnejoN;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAN = sss.Split('^');   


        c.GuardadatabinI(lineasAN, Nombrearchivo, Servidor);

  }



 
// A N E J O  O


Nombrearchivo = Clientid + dt.AnejoO;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAO = sss.Split('^');   


        c.GuardadatabinI(lineasAO, Nombrearchivo, Servidor);

  }



 
// A N E J O  P


Nombrearchivo = Clientid + dt.AnejoP;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAP = sss.Split('^');   


        c.GuardadatabinI(lineasAP, Nombrearchivo, Servidor);

  }



 
// A N E J O  R


Nombrearchivo = Clientid + dt.AnejoR;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAR = sss.Split('^');   


        c.GuardadatabinI(lineasAR, Nombrearchivo, Servidor);

  }



 
// A N E J O  R2


Nombrearchivo = Clientid + dt.AnejoR2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAR2 = sss.Split('^');   


        c.GuardadatabinI(lineasAR2, Nombrearchivo, Servidor);

  }



 
// A N E J O  T


Nombrearchivo = Clientid + dt.AnejoT;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAT = sss.Split('^');   


        c.GuardadatabinI(lineasAT, Nombrearchivo,Servidor);

  }



 
// A N E J O  T2


Nombrearchivo = Clientid + dt.AnejoT2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAT2 = sss.Split('^');   


        c.GuardadatabinI(lineasAT2, Nombrearchivo,Servidor);

  }



 
// A N E J O  proroga


Nombrearchivo = Clientid + dt.AneProroga;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAproroga = sss.Split('^');   


        c.GuardadatabinI(lineasAproroga, Nombrearchivo, Servidor);
  }


 
// A N E J O  emmendada


Nombrearchivo = Clientid + dt.Aemmendada;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasAemendada = sss.Split('^');   


        c.GuardadatabinI(lineasAemendada, Nombrearchivo, Servidor);
  }



//caudales


 
// C A U D A L
Nombrearchivo = Clientid + dt.Caudal;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasCa = sss.Split('^');   


        c.GuardadatabinI(lineasCa, Nombrearchivo, Servidor);
  }



// C A U D A L2
Nombrearchivo = Clientid + dt.Caudal2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasCa2 = sss.Split('^');   


        c.GuardadatabinI(lineasCa2, Nombrearchivo, Servidor);
  }



// C A U D A L3
Nombrearchivo = Clientid + dt.Caudal3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasCa3 = sss.Split('^');   


        c.GuardadatabinI(lineasCa3, Nombrearchivo, Servidor);
  }



// C A U D A L4
Nombrearchivo = Clientid + dt.Caudal4;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasCa4 = sss.Split('^');   


        c.GuardadatabinI(lineasCa4, Nombrearchivo, Servidor);
  }



// C A U D A L5
Nombrearchivo = Clientid + dt.Caudal5;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasCa5 = sss.Split('^');   


        c.GuardadatabinI(lineasCa5, Nombrearchivo, Servidor);
  }



//GENERICAS + PRO



// D A T A 1
Nombrearchivo = Clientid + dt.DataGenerica1;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG = sss.Split('^');   


        c.GuardadatabinI(lineasDataG, Nombrearchivo, Servidor);
  }




// DATAGENERICA10
Nombrearchivo = Clientid + dt.DataGenerica10;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen10 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen10, Nombrearchivo, Servidor);
  }



// DATAGENERICA10conyu
Nombrearchivo = Clientid + dt.DataGenerica10Conyu;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen10conyu = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen10conyu, Nombrearchivo, Servidor);
  }




// DATAGENERICA11
Nombrearchivo = Clientid + dt.DataGenerica11;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen11 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen11, Nombrearchivo, Servidor);
  }




// DATAGENERICA12
Nombrearchivo = Clientid + dt.DataGenerica12;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen12 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen12, Nombrearchivo, Servidor);
  }




// DATAGENERICA13
Nombrearchivo = Clientid + dt.DataGenerica13;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen13 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen13, Nombrearchivo, Servidor);
  }




// DATAGENERICA14
Nombrearchivo = Clientid + dt.DataGenerica14;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen14 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen14, Nombrearchivo, Servidor);
  }




// DATAGENERICA15
Nombrearchivo = Clientid + dt.DataGenerica15;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen15 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen15, Nombrearchivo, Servidor);
  }




// DATAGENERICA16
Nombrearchivo = Clientid + dt.DataGenerica16;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen16 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen16, Nombrearchivo, Servidor);
  }




// DATAGENERICA17
Nombrearchivo = Clientid + dt.DataGenerica17;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen17 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen17, Nombrearchivo, Servidor);
  }




// DATAGENERICA18
Nombrearchivo = Clientid + dt.DataGenerica18;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen18 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen18, Nombrearchivo, Servidor);
  }




// DATAGENERICA19
Nombrearchivo = Clientid + dt.DataGenerica19;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen19 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen19, Nombrearchivo, Servidor);
  }



// DATA GENERICA 2
         Nombrearchivo = Clientid + dt.DataGenerica2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG2 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG2, Nombrearchivo, Servidor);
  }




// DATAGENERICA20
Nombrearchivo = Clientid + dt.DataGenerica20;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen20 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen20, Nombrearchivo, Servidor);
  }




// DATAGENERICA21
Nombrearchivo = Clientid + dt.DataGenerica21;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen21 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen21, Nombrearchivo, Servidor);
  }




// DATAGENERICA22
Nombrearchivo = Clientid + dt.DataGenerica22;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen22 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen22, Nombrearchivo, Servidor);
  }




// DATAGENERICA23
Nombrearchivo = Clientid + dt.DataGenerica23;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen23 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen23, Nombrearchivo, Servidor);
  }




// DATAGENERICA24
Nombrearchivo = Clientid + dt.DataGenerica24;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen24 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen24, Nombrearchivo, Servidor);
  }




// DATAGENERICA25
Nombrearchivo = Clientid + dt.DataGenerica25;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen25 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen25, Nombrearchivo, Servidor);
  }




// DATAGENERICA26
Nombrearchivo = Clientid + dt.DataGenerica26;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen26 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen26, Nombrearchivo, Servidor);
  }




// DATAGENERICA27
Nombrearchivo = Clientid + dt.DataGenerica27;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen27 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen27, Nombrearchivo, Servidor);
  }




// DATAGENERICA28
Nombrearchivo = Clientid + dt.DataGenerica28;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen28 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen28, Nombrearchivo, Servidor);
  }




// DATAGENERICA29
Nombrearchivo = Clientid + dt.DataGenerica29;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen29 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen29, Nombrearchivo, Servidor);
  }



// DATA GENERICA 3 
          Nombrearchivo = Clientid + dt.DataGenerica3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG3 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG3, Nombrearchivo, Servidor);
  }




// DATAGENERICA30
Nombrearchivo = Clientid + dt.DataGenerica30;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen30 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen30,Nombrearchivo, Servidor);
  }




// DATAGENERICA31
Nombrearchivo = Clientid + dt.DataGenerica31;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen31 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen31, Nombrearchivo, Servidor);
  }




// DATAGENERICA32
Nombrearchivo = Clientid + dt.DataGenerica32;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen32 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen32, Nombrearchivo, Servidor);
  }




// DATAGENERICA33
Nombrearchivo = Clientid + dt.DataGenerica33;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen33 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen33, Nombrearchivo, Servidor);
  }




// DATAGENERICA34
Nombrearchivo = Clientid + dt.DataGenerica34;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen34 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen34, Nombrearchivo, Servidor);
  }




// DATAGENERICA35
Nombrearchivo = Clientid + dt.DataGenerica35;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen35 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen35, Nombrearchivo, Servidor);
  }




// DATAGENERICA36
Nombrearchivo = Clientid + dt.DataGenerica36;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen36 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen36, Nombrearchivo, Servidor);
  }




// DATAGENERICA37
Nombrearchivo = Clientid + dt.DataGenerica37;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen37 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen37, Nombrearchivo, Servidor);
  }




// DATAGENERICA38
Nombrearchivo = Clientid + dt.DataGenerica38;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen38 = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen38, Nombrearchivo, Servidor);
  }




// DATAGENERICA3conyu
Nombrearchivo = Clientid + dt.DataGenerica3Conyu;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen3conyu = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen3conyu, Nombrearchivo, Servidor);
  }



 // DATAGENERICA4 
          Nombrearchivo = Clientid + dt.DataGenerica4;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG4 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG4, Nombrearchivo,Servidor);
  }



// DATAGENERICA4C 
          Nombrearchivo = Clientid + dt.DataGenerica4C;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG4C = sss.Split('^');   


        c.GuardadatabinI(lineasDataG4C,Nombrearchivo, Servidor);
  }

 
 
// DATAGENERICA5 
          Nombrearchivo = Clientid + dt.DataGenerica5;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG5 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG5, Nombrearchivo, Servidor);
  }

//conyuge original
 // DATAGENERICA5conyu 
 Nombrearchivo = Clientid + dt.DataGenerica5Conyu;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG5conyu = sss.Split('^');   


        c.GuardadatabinI(lineasDataG5conyu, Nombrearchivo, Servidor);
  }



  
 // DATAGENERICA6 
          Nombrearchivo = Clientid + dt.DataGenerica6;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG6 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG6, Nombrearchivo, Servidor);
  }

 // DATAGENERICA6C 
          Nombrearchivo = Clientid + dt.DataGenerica6C;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG6C = sss.Split('^');   


        c.GuardadatabinI(lineasDataG6C, Nombrearchivo,Servidor);
  }



  // DATAGENERICA7 
          Nombrearchivo = Clientid + dt.DataGenerica7;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG7 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG7, Nombrearchivo, Servidor);
  }

  
// DATAGENERICA7conyu 
          Nombrearchivo = Clientid + dt.DataGenerica7Conyu;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG7conyu = sss.Split('^');   


        c.GuardadatabinI(lineasDataG7conyu, Nombrearchivo, Servidor);
  }




   // DATAGENERICA8 
          Nombrearchivo = Clientid + dt.DataGenerica8;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG8 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG8, Nombrearchivo, Servidor);
  }




// DATAGENERICA8conyu
Nombrearchivo = Clientid + dt.DataGenerica8Conyu;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen8conyu = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen8conyu, Nombrearchivo, Servidor);
  }



 // DATAGENERICA9 
          Nombrearchivo = Clientid + dt.DataGenerica9;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataG9 = sss.Split('^');   


        c.GuardadatabinI(lineasDataG9, Nombrearchivo, Servidor);
  }




// DATAGENERICA9conyu
Nombrearchivo = Clientid + dt.DataGenerica9Conyu;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataGen9conyu = sss.Split('^');   


        c.GuardadatabinI(lineasDataGen9conyu, Nombrearchivo, Servidor);
  }



      // escojido departamento
 Nombrearchivo = Clientid + dt.DepartamentoEstado;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasDataDE = sss.Split('^');   


        c.GuardadatabinI(lineasDataDE, Nombrearchivo, Servidor);
  }



      // escojido departamento 2  PARA CAUSA EVICCION
 Nombrearchivo = Clientid + dt.DepartamentoEstado2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] LineasDataDE2 = sss.Split('^');   


        c.GuardadatabinI(LineasDataDE2, Nombrearchivo, Servidor);
  }



// EFILE1
Nombrearchivo = Clientid + dt.Efile1;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasE1 = sss.Split('^');   


        c.GuardadatabinI(lineasE1, Nombrearchivo,Servidor);
  }



// EFILE2
Nombrearchivo = Clientid + dt.Efile2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasE2 = sss.Split('^');   


        c.GuardadatabinI(lineasE2,Nombrearchivo,Servidor);
  }



// EFILE3
Nombrearchivo = Clientid + dt.Efile3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasE3 = sss.Split('^');   


        c.GuardadatabinI(lineasE3,Nombrearchivo,Servidor);
  }



// EFILE4
Nombrearchivo = Clientid + dt.Efile4;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasE4 = sss.Split('^');   


        c.GuardadatabinI(lineasE4, Nombrearchivo, Servidor);
  }



// EFILE5
Nombrearchivo = Clientid + dt.Efile5;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasE5 = sss.Split('^');   


        c.GuardadatabinI(lineasE5, Nombrearchivo, Servidor);
  }



// FCORTA1
Nombrearchivo = Clientid + dt.FCorta1;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFC1 = sss.Split('^');   


        c.GuardadatabinI(lineasFC1, Nombrearchivo,Servidor);
  }



// FCORTA 2
Nombrearchivo = Clientid + dt.FCorta2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFC2 = sss.Split('^');   


        c.GuardadatabinI(lineasFC2,Nombrearchivo,Servidor);
  }



// FCORTA 3
Nombrearchivo = Clientid + dt.FCorta3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFC3 = sss.Split('^');   


        c.GuardadatabinI(lineasFC3, Nombrearchivo, Servidor);
  }



// F    C O R T A cb
Nombrearchivo = Clientid + dt.FCortacb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFCcb = sss.Split('^');   


        c.GuardadatabinI(lineasFCcb, Nombrearchivo, Servidor);

  }



// FCORTACODICIALLA 
Nombrearchivo = Clientid + dt.FCortaco;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFCco = sss.Split('^');   


        c.GuardadatabinI(lineasFCco,Nombrearchivo,Servidor);
  }



// FCORTACODICIALLA 2
Nombrearchivo = Clientid + dt.FCortaco2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFCco2 = sss.Split('^');   


        c.GuardadatabinI(lineasFCco2, Nombrearchivo, Servidor);
  }



// FLARGA1
Nombrearchivo = Clientid + dt.FLarga;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFL1 = sss.Split('^');   


        c.GuardadatabinI(lineasFL1,Nombrearchivo,Servidor);
  }



// FLARGA2
Nombrearchivo = Clientid + dt.FLarga2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFL2 = sss.Split('^');   


        c.GuardadatabinI(lineasFL2,Nombrearchivo,Servidor);
  }



// FLARGACODICIALLA
Nombrearchivo = Clientid + dt.FLargaco;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFLARGACODIC = sss.Split('^');   


        c.GuardadatabinI(lineasFLARGACODIC,Nombrearchivo, Servidor);
  }


 
// FLARGACODICIALLA2
Nombrearchivo = Clientid + dt.FLargaco2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFLARGACODIC2 = sss.Split('^');   

        c.GuardadatabinI(lineasFLARGACODIC2,Nombrearchivo,Servidor);
  }



// for 1040 hoja traba
Nombrearchivo = Clientid + dt.For1040hojatrab;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFor1040hojatrab = sss.Split('^');   


        c.GuardadatabinI(lineasFor1040hojatrab,Nombrearchivo,Servidor);
  }


 
// forma1040
Nombrearchivo = Clientid + dt.Forma1040;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFor1040 = sss.Split('^');   


        c.GuardadatabinI(lineasFor1040,Nombrearchivo,Servidor);
  }



// forma10402
Nombrearchivo = Clientid + dt.Forma10402;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF10402 = sss.Split('^');   


        c.GuardadatabinI(lineasF10402,Nombrearchivo,Servidor);
  }



// forma10402 cualquiera
Nombrearchivo = Clientid + dt.Forma10402C;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF10402C = sss.Split('^');   


        c.GuardadatabinI(lineasF10402C,Nombrearchivo,Servidor);
  }



// forma10403
Nombrearchivo = Clientid + dt.Forma10403;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF10403 = sss.Split('^');   


        c.GuardadatabinI(lineasF10403, Nombrearchivo, Servidor);
  }



// forma10403 cualquiera
Nombrearchivo = Clientid + dt.Forma10403C;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF10403C = sss.Split('^');   


        c.GuardadatabinI(lineasF10403C, Nombrearchivo,Servidor);
  }



// forma10404
Nombrearchivo = Clientid + dt.Forma10404;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF10404 = sss.Split('^');   


        c.GuardadatabinI(lineasF10404,Nombrearchivo,Servidor);
  }



// forma10404 cualquiera
Nombrearchivo = Clientid + dt.Forma10404C;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF10404C = sss.Split('^');   


        c.GuardadatabinI(lineasF10404C,Nombrearchivo,Servidor);
  }

  

// forma1040aA
Nombrearchivo = Clientid + dt.Forma1040aA;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF1040aA = sss.Split('^');   


        c.GuardadatabinI(lineasF1040aA,Nombrearchivo,Servidor);
  }



// forma1040aB
Nombrearchivo = Clientid + dt.Forma1040aB;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF1040aB = sss.Split('^');   


        c.GuardadatabinI(lineasF1040aB,Nombrearchivo,Servidor);
  }



// forma1040cb
Nombrearchivo = Clientid + dt.Forma1040cb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF1040cb = sss.Split('^');   


        c.GuardadatabinI(lineasF1040cb,Nombrearchivo,Servidor);
  }



// forma1040R
Nombrearchivo = Clientid + dt.Forma1040R;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF1040R = sss.Split('^');   


        c.GuardadatabinI(lineasF1040R,Nombrearchivo,Servidor);
  }



// forma1040Rc
Nombrearchivo = Clientid + dt.Forma1040Rc;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF1040Rc = sss.Split('^');   


        c.GuardadatabinI(lineasF1040Rc,Nombrearchivo,Servidor);
  }



// forma1116
Nombrearchivo = Clientid + dt.Forma1116;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF1116 = sss.Split('^');   


        c.GuardadatabinI(lineasF1116,Nombrearchivo,Servidor);
  }



// forma4806se
Nombrearchivo = Clientid + dt.forma4806se;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF4806se = sss.Split('^');   


        c.GuardadatabinI(lineasF4806se,Nombrearchivo,Servidor);
  }



// forma8812
Nombrearchivo = Clientid + dt.Forma8812;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasF8812 = sss.Split('^');   


        c.GuardadatabinI(lineasF8812,Nombrearchivo,Servidor);
  }



// FORMA  CRIMINAL 
Nombrearchivo = Clientid + dt.FormaCrim;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim,Nombrearchivo,Servidor);
  }

  

// FORMA  CRIMINAL10 
Nombrearchivo = Clientid + dt.FormaCrim10;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim10 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim10, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL11
Nombrearchivo = Clientid + dt.FormaCrim11;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim11 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim11, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL12
Nombrearchivo = Clientid + dt.FormaCrim12;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim12 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim12, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL13
Nombrearchivo = Clientid + dt.FormaCrim13;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim13 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim13, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL14
Nombrearchivo = Clientid + dt.FormaCrim14;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim14 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim14, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL15
Nombrearchivo = Clientid + dt.FormaCrim15;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim15 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim15, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL16
Nombrearchivo = Clientid + dt.FormaCrim16;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim16 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim16, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL17
Nombrearchivo = Clientid + dt.FormaCrim17;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim17 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim17, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL18
Nombrearchivo = Clientid + dt.FormaCrim18;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim18 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim18, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL19
Nombrearchivo = Clientid + dt.FormaCrim19;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim19 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim19, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL2
Nombrearchivo = Clientid + dt.FormaCrim2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim2 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim2, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL 3 
Nombrearchivo = Clientid + dt.FormaCrim3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim3 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim3, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL4 
Nombrearchivo = Clientid + dt.FormaCrim4;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim4 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim4, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL 5
Nombrearchivo = Clientid + dt.FormaCrim5;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim5 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim5, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL 6
Nombrearchivo = Clientid + dt.FormaCrim6;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim6 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim6, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL7
Nombrearchivo = Clientid + dt.FormaCrim7;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim7 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim7, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL8
Nombrearchivo = Clientid + dt.FormaCrim8;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim8 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim8, Nombrearchivo, Servidor);
  }



// FORMA  CRIMINAL 9
Nombrearchivo = Clientid + dt.FormaCrim9;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaCrim9 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaCrim9, Nombrearchivo, Servidor);
  }


 
// FORMA  PATENTE
Nombrearchivo = Clientid + dt.FormaPatente;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPate = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPate, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE2
Nombrearchivo = Clientid + dt.FormaPatente2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPate2 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPate2, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE2k
Nombrearchivo = Clientid + dt.FormaPatente2k;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPate2k = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPate2k, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE2l
Nombrearchivo = Clientid + dt.FormaPatente2l;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPate2l = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPate2l, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE2m
Nombrearchivo = Clientid + dt.FormaPatente2m;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPate2m = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPate2m, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE2n
Nombrearchivo = Clientid + dt.FormaPatente2n;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPate2n = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPate2n, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo1k
Nombrearchivo = Clientid + dt.FormaPatenteAnejo1k;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateananejo1k = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateananejo1k, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo1l
Nombrearchivo = Clientid + dt.FormaPatenteAnejo1l;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateananejo1l = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateananejo1l, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo1m
Nombrearchivo = Clientid + dt.FormaPatenteAnejo1m;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateananejo1m = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateananejo1m, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo1n
Nombrearchivo = Clientid + dt.FormaPatenteAnejo1n;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateananejo1n = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateananejo1n, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo2
Nombrearchivo = Clientid + dt.FormaPatenteAnejo2;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo2 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo2, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo2k
Nombrearchivo = Clientid + dt.FormaPatenteAnejo2k;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo2k = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo2k, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo2l
Nombrearchivo = Clientid + dt.FormaPatenteAnejo2l;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo2l = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo2l, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo2m
Nombrearchivo = Clientid + dt.FormaPatenteAnejo2m;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo2m = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo2m, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo2n
Nombrearchivo = Clientid + dt.FormaPatenteAnejo2n;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo2n = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo2n, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo3
Nombrearchivo = Clientid + dt.FormaPatenteAnejo3;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo3 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo3, Nombrearchivo, Servidor);
  }


// FORMA  PATENTE anejo3k
Nombrearchivo = Clientid + dt.FormaPatenteAnejo3k;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo3k = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo3k, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo3l
Nombrearchivo = Clientid + dt.FormaPatenteAnejo3l;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo3l = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo3l, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo3m
Nombrearchivo = Clientid + dt.FormaPatenteAnejo3m;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo3m = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo3m, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo3n
Nombrearchivo = Clientid + dt.FormaPatenteAnejo3n;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo3n = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo3n, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE anejo4
Nombrearchivo = Clientid + dt.FormaPatenteAnejo4;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasFormaPateanaejo4 = sss.Split('^');   


        c.GuardadatabinI(lineasFormaPateanaejo4, Nombrearchivo, Servidor);
  }



// FORMA  PATENTE cb
Nombrearchivo = Clientid + dt.FormaPatentecb;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineaFormaPatecb = sss.Split('^');   


        c.GuardadatabinI(lineaFormaPatecb, Nombrearchivo, Servidor);
  }



// PAWER ATTORNEY
Nombrearchivo = Clientid + dt.PawerA;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineaPawer = sss.Split('^');   


        c.GuardadatabinI(lineaPawer, Nombrearchivo, Servidor);
  }


 
// PREPARADOR
Nombrearchivo = Clientid + dt.Preparadort;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasPrepara = sss.Split('^');   


        c.GuardadatabinI(lineasPrepara, Nombrearchivo,Servidor);
  }



// PRORROGA PATENTE
Nombrearchivo = Clientid + dt.PRorogaPatente;
  if (result == Nombrearchivo)
  {
    string sss = yourFile.ReadLine();  // segunda linea
     string[] lineasPRorogaPate = sss.Split('^');   


        c.GuardadatabinI(lineasPRorogaPate, Nombrearchivo, Servidor);
  }



// W2data
Nombrearchivo = Clientid + dt.W2data;
  // This block reads into its own variable, but it follows the same marker-then-data rule as the
  // others.
  if (result == Nombrearchivo)
  {
    string daw2 = yourFile.ReadLine();  // segunda linea
     string[] lineasw2 = daw2.Split('^');   


        c.GuardadatabinI(lineasw2, Nombrearchivo, Servidor);
  }



  // DATACOMPLETO
Nombrearchivo = Clientid + dt.Datacom;
  // This is the last comparison, so after each pass Nombrearchivo holds Clientid plus dt.Datacom
  // whatever line was read.
  if (result == Nombrearchivo)
  {
    string strdatacomple = yourFile.ReadLine();  // segunda linea
     string[] lineasDatacompleto = strdatacomple.Split('^');   


        c.GuardadatabinI(lineasDatacompleto,Nombrearchivo, Servidor);
  }


            }

            // Here every line has been consumed; a failure closes the reader in the catch below.
            yourFile.Close();



       // True means the whole file was read without an exception. It does not mean that any
       // section was recognised or stored.
       return true;

    }
    catch (Exception e)
    {
        // Any failure, whether opening the file, the DATA path check, the id write or a
        // GuardadatabinI call, ends the import here. Sections stored before the failure remain
        // stored.
        if (yourFile != null)
            yourFile.Close();
        trampa("Import  fallo??" + e.Message);
        return false;
    }


}

    /// <summary>
    /// Returns the full path of nombre inside carpeta, or throws when the name would resolve
    /// anywhere else.
    /// </summary>
    private static string RutaEnCarpetaData(string carpeta, string nombre)
    {
        // The base ends in exactly one separator, so a sibling folder such as "DATA2" does not
        // pass the prefix test below. For example, C:\X\DATA becomes C:\X\DATA\.
        string baseCompleta = Path.GetFullPath(carpeta).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        // GetFullPath resolves ".." and "." segments before the check. For example, C:\X\DATA plus
        // "..\y" becomes C:\X\y, which fails the test.
        string ruta = Path.GetFullPath(carpeta + Path.DirectorySeparatorChar + nombre);
        // Windows paths are not case-sensitive, so the comparison ignores case. Otherwise
        // "c:\x\data\" would be rejected against "C:\X\DATA\".
        if (!ruta.StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase))
        {
            // The thrown IOException is handled by ImportaUncliente's catch, so the import returns
            // false.
            throw new IOException("Nombre de archivo fuera de la carpeta DATA: " + nombre);
        }
        return ruta;
    }

    }    //  class
}
