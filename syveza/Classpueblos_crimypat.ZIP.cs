/*
 * Checks whether a code string is listed under a chosen name, and also publishes that name's full
 * code set in the shared cadenadinamica list. The one method clears the list and fills a 35-slot
 * local array inside a switch on the exact name. It tests zip against each slot the branch filled,
 * then copies the non-empty slots into the list in index order. The boolean result and the list
 * are independent: a known name fills the list even when the code does not match. The caller must
 * create the list before the first call; any exception, including a null list, is logged through
 * Cautom.trampa and turns into false.
 */
using System;
using System.Windows.Forms;
using syveza;

namespace syveza

{
    public partial class Classpueblos_crimypat
    {
        /// <summary>
        /// Output list, rewritten on every call: it is cleared first, then filled with the code
        /// strings of the name just checked, in slot order. Nothing here creates it, so it must
        /// hold an ArrayList before the first call; if it is null, the Clear call throws and the
        /// method returns false. It is a public field shared by every call on the instance, so a
        /// second call replaces what the first one left. Read it before calling again.
        /// </summary>
        public System.Collections.ArrayList cadenadinamica;
        //-------------------------------------------
      
        public bool metodo_que_ChekeaZIPvalidos(string escojido,string zip)
        {
            
            // Everything runs inside this try, including the Clear on the shared list. A null
            // list, or a branch writing past slot 34, therefore ends in the catch block with a
            // logged message and a false result. The exception never reaches the caller.
            try
            {
                // Clearing comes before the switch. An unknown name, the "Other" name, or an
                // exception thrown later therefore leaves the list empty, not holding codes from
                // the previous call.
                cadenadinamica.Clear(); 
                //---digo si es valido ------
                string[] cadenaarray = new string[35];
                //------------------------------
                bool valorregreso = false;
                    
                
                         // The switch uses exact, case-sensitive ordinal string equality, so
                         // "adjuntas", "Adjuntas " or a null name match no label. With no default
                         // branch, those fall out with valorregreso still false and all 35 slots
                         // null, which gives an empty list. Each branch writes its codes into
                         // slots from 0 upward, then compares zip with each written slot. The flag
                         // is only ever set to true, so several matches give the same result as
                         // one.
                         switch (escojido)
                         {
                             // Adjuntas has two codes. Example: zip "00631" fails the slot-0 test
                             // and passes the slot-1 test, so the call returns true and the list
                             // ends as ["00601", "00631"]. "00631" is also listed under Lares, so
                             // one code can be valid for more than one name, and a caller cannot
                             // recover the name from the code alone.
                             case "Adjuntas":
                                    
                                 // The comparison is whole-string equality, so zip must be all
                                 // five characters, leading zeros included. "601", "00601 " or
                                 // "00601-1234" do not equal "00601" and give false even for this
                                 // name.
                                 cadenaarray[0]="00601"; 
                                cadenaarray[1]="00631";
                                // The two tests are separate ifs, not else-if, so both always run.
                                // That changes nothing in the result, because each test can only
                                // set the flag to true and never back to false.
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                            {
                                valorregreso = true;
                            }
                                // Every branch ends in break because C# forbids falling from one
                                // non-empty case into the next. Names that share handling use
                                // stacked empty labels, as Bayamón/Bayamon does, or repeat the
                                // whole branch.
                                break;
                            // Aguada has one code. Only slot 0 is written, and slots 1 to 34 stay
                            // null and are skipped when the list is built, so the list holds just
                            // "00602".
                            case "Aguada":
                                cadenaarray[0] = "00602";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Aguadilla has four codes in slots 0 to 3. Example: zip "00690"
                            // matches only slot 3, so the result is true. Zip "00606" matches none
                            // and gives false, although it is listed under Maricao; the list still
                            // receives all four Aguadilla codes.
                            case "Aguadilla":
                                cadenaarray[0] = "00603";
                                cadenaarray[1] = "00604";
                                cadenaarray[2] = "00605";
                                cadenaarray[3] = "00690";
                                 if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                    {
                                        valorregreso = true;
                                    }
                                if (zip == cadenaarray[2])
                                    {
                                        valorregreso = true;
                                    }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // The label contains a space and must arrive exactly so: "AguasBuenas"
                            // or "Aguas  Buenas" with two spaces reach no case and return false
                            // with an empty list.
                            case "Aguas Buenas":
                                cadenaarray[0] = "00703";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Aibonito has two codes, and the list keeps slot order, "00705" then
                            // "00786". The codes are not sorted anywhere, so the list order is the
                            // order written here.
                            case "Aibonito":
                                cadenaarray[0] = "00705";
                                 cadenaarray[1]="00786";
                                 if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                    
                                break;
                            // Añasco and Anasco are two separate labels with the same code
                            // "00610", so both the accented and the unaccented spelling are
                            // accepted. This branch writes only slot 0, so the list gets one
                            // entry.
                            case "Añasco":
                                cadenaarray[0] = "00610";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of the branch above, kept as a full copy, not a
                            // stacked label. A code added to one spelling must be added to the
                            // other by hand, or the two spellings will give different answers.
                            case "Anasco":
                                 cadenaarray[0] = "00610";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Arecibo has six codes in slots 0 to 5. Example: zip "00652" matches
                            // slot 4 and returns true; the list receives all six, "00612" first
                            // and "00688" last.
                            case "Arecibo":
                                 cadenaarray[0] = "00612";
                                 cadenaarray[1] = "00613";
                                 cadenaarray[2] = "00614";
                                 cadenaarray[3] = "00616";
                                 cadenaarray[4] = "00652";
                                 cadenaarray[5] = "00688";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[4])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[5])
                                {
                                    valorregreso = true;
                                }
                                    
                                break;
                            // Arroyo has a single code. Zip "00723" returns false here even though
                            // Patillas lists it, because only the branch for the given name is
                            // consulted.
                            case "Arroyo":
                                cadenaarray[0] = "00714";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code, one list entry. A code from another name, such as
                            // Arecibo's "00612", gives false here.
                            case "Barceloneta":
                                cadenaarray[0] = "00617";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code. An empty zip string never equals "00794", so it returns
                            // false while the list still receives "00794".
                            case "Barranquitas":
                                cadenaarray[0] = "00794";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Stacked labels: "Bayamón" falls straight into the "Bayamon" body, so
                            // both spellings share one set of six codes. Unlike the pairs written
                            // out twice further down, these two spellings cannot drift apart.
                            case "Bayamón":
                            case "Bayamon":
                                // The list follows slot order, not numeric order: for Bayamón it
                                // becomes 00956, 00957, 00959, 00961, 00960, 00958. A caller that
                                // needs sorted codes must sort them itself.
                                cadenaarray[0] = "00956";
                                cadenaarray[1] = "00957";
                                cadenaarray[2] = "00959";
                                cadenaarray[3] = "00961";
                                cadenaarray[4] = "00960";
                                cadenaarray[5] = "00958";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[4])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[5])
                                {
                                    valorregreso = true;
                                }
                                    break;
                            // Cabo Rojo puts "00623" in slot 0 and "00622" in slot 1, so its list
                            // starts with the higher code.
                            case "Cabo Rojo":
                                cadenaarray[0] = "00623";
                                cadenaarray[1]="00622";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Caguas has three codes. "00726" sits in slot 2 and is tested last,
                            // but a hit on any slot gives true, so test order never changes the
                            // result.
                            case "Caguas":
                                cadenaarray[0]="00725";
                                cadenaarray[1]="00727";
                                cadenaarray[2]="00726";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Camuy. Because the switch matches exactly, "CAMUY" or
                            // "camuy" would not reach this branch at all.
                            case "Camuy":
                                cadenaarray[0] = "00627";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Canovanas has two codes. "00745" is also listed under Río Grande and
                            // Rio Grande, so that code returns true for all three names. Only this
                            // unaccented spelling is listed for this name.
                            case "Canovanas":
                                cadenaarray[0] = "00729";
                                cadenaarray[1] = "00745";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Carolina has nine codes in slots 0 to 8, and the list reads 00979,
                            // 00982, 00983, 00985, 00987, 00981, 00984, 00986, 00988. Zip "00980"
                            // lies inside that span but is not listed, so it returns false.
                            case "Carolina":
                                    cadenaarray[0] = "00979";
                                    cadenaarray[1] = "00982";
                                    cadenaarray[2] = "00983";
                                    cadenaarray[3] = "00985";
                                    cadenaarray[4] = "00987";
                                    cadenaarray[5] = "00981";
                                    cadenaarray[6] = "00984";
                                    cadenaarray[7] = "00986";
                                    cadenaarray[8] = "00988";
                                 if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[4])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[5])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[6])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[7])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[8])
                                {
                                    valorregreso = true;
                                }

                                    
                                break;
                            // Cataño and Catano are separate full copies with the same two codes,
                            // 00962 and 00963. Either spelling gives the same result and the same
                            // two-entry list.
                            case "Cataño":
                                    cadenaarray[0] = "00962";
                                    cadenaarray[1] = "00963";
                                    if (zip == cadenaarray[0])
                                    {
                                        valorregreso = true;
                                    }
                                    if (zip == cadenaarray[1])
                                    {
                                        valorregreso = true;
                                    }
                                    break;
                            // Unaccented twin of Cataño; a change to either set of codes must be
                            // made in both branches.
                            case "Catano":
                                    cadenaarray[0] = "00962";
                                    cadenaarray[1] = "00963";
                                    if (zip == cadenaarray[0])
                                    {
                                        valorregreso = true;
                                    }
                                    if (zip == cadenaarray[1])
                                    {
                                        valorregreso = true;
                                    }
                                    break;
                            // Cayey has two consecutive codes, 00736 and 00737. Zip "00738"
                            // returns false here; Fajardo lists it.
                            case "Cayey":
                                cadenaarray[0]="00736";
                                cadenaarray[1]="00737";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Ceiba has codes 00735 and 00742, so the list holds two entries in
                            // that order.
                            case "Ceiba":
                                cadenaarray[0]="00735";
                                cadenaarray[1]="00742";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code. A single-code branch still runs the 35-slot copy loop
                            // afterwards, and 34 of the slots are skipped as null.
                            case "Ciales":
                                cadenaarray[0] = "00638";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Cidra. Zip "00739" is the only value that returns true
                            // for this name.
                            case "Cidra":
                                cadenaarray[0] = "00739";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Coamo; any other zip gives false with the list holding
                            // just "00769".
                            case "Coamo":
                                cadenaarray[0] = "00769";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Comerío and Comerio are separate full copies of the same single code
                            // "00782".
                            case "Comerío":
                                cadenaarray[0] = "00782";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Comerío; it must be kept identical to the branch
                            // above.
                            case "Comerio":
                                cadenaarray[0]="00782";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Corozal.
                            case "Corozal":
                                cadenaarray[0] = "00783";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Culebra. The list for this name therefore always has
                            // exactly one entry.
                            case "Culebra":
                                cadenaarray[0] = "00775";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Dorado.
                            case "Dorado":
                                cadenaarray[0] = "00646";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Fajardo has codes 00738 and 00740. Zip "00739" lies between them but
                            // belongs to Cidra, so it gives false here.
                            case "Fajardo":
                                cadenaarray[0]="00738";
                                cadenaarray[1]="00740";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Florida.
                            case "Florida":
                                cadenaarray[0] = "00650";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Guánica and Guanica are full copies of the same pair; slot 0 holds
                            // "00653" and slot 1 "00647", so the list starts with the higher code.
                            case "Guánica":
                                cadenaarray[0]="00653";
                                cadenaarray[1]="00647";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Guánica with the same two codes in the same slot
                            // order.
                            case "Guanica":
                                cadenaarray[0]="00653";
                                cadenaarray[1]="00647";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Guayama has three codes. "00704" sits between two 0078x codes in
                            // slot 1, so the list order is 00784, 00704, 00785.
                            case "Guayama":
                                cadenaarray[0]="00784";
                                cadenaarray[1]="00704";
                                cadenaarray[2]="00785";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Guayanilla.
                            case "Guayanilla":
                                cadenaarray[0] = "00656";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Guaynabo has six codes in slots 0 to 5. Zip "00967" is not among
                            // them and returns false. "00970" is in slot 5 after "00971", so the
                            // list ends 00971, 00970.
                            case "Guaynabo":
                                cadenaarray[0] = "00965";
                                cadenaarray[1] = "00966";
                                cadenaarray[2] = "00968";
                                cadenaarray[3] = "00969";
                                cadenaarray[4] = "00971";
                                cadenaarray[5] = "00970";

                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[4])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[5])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Gurabo.
                            case "Gurabo":
                                cadenaarray[0] = "00778";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Hatillo.
                            case "Hatillo":
                                cadenaarray[0] = "00659";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Hormigueros.
                            case "Hormigueros":
                                cadenaarray[0] = "00660";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Humacao has three codes; "00741" is in slot 2, after the two 0079x
                            // codes, and the list keeps that order.
                            case "Humacao":
                                cadenaarray[0] = "00791";
                                cadenaarray[1] = "00792";
                                cadenaarray[2] = "00741";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Isabela.
                            case "Isabela":
                                cadenaarray[0] = "00662";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Jayuya.
                            case "Jayuya":
                                cadenaarray[0] = "00664";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Juana Díaz and Juana Diaz are separate full copies of the single
                            // code "00795"; the space inside the name must also match exactly.
                            case "Juana Díaz":
                                cadenaarray[0] = "00795";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Juana Díaz; the two must be kept identical.
                            case "Juana Diaz":
                                cadenaarray[0] = "00795";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Juncos. Zip "00778" returns false here; it belongs to
                            // Gurabo.
                            case "Juncos":
                                cadenaarray[0] = "00777";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Lajas.
                            case "Lajas":
                                cadenaarray[0] = "00667";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Lares has two codes. "00631" is shared with Adjuntas, so zip "00631"
                            // returns true for both names, and each name's list contains it.
                            case "Lares":
                                cadenaarray[0] = "00669";
                                cadenaarray[1] = "00631";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Las Marías and Las Marias are separate full copies of the single
                            // code "00670".
                            case "Las Marías":
                                cadenaarray[0] = "00670";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Las Marías.
                            case "Las Marias":
                                cadenaarray[0] = "00670";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Las Piedras.
                            case "Las Piedras":
                                cadenaarray[0] = "00771";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Stacked labels: "Loíza" falls into the "Loiza" body, so both
                            // spellings share the single code "00772" from one place.
                            case "Loíza":
                            case "Loiza":
                                cadenaarray[0] = "00772";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Luquillo.
                            case "Luquillo":
                                cadenaarray[0] = "00773";

                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Manatí and Manati are separate full copies of the single code
                            // "00674".
                            case "Manatí":
                                cadenaarray[0] = "00674";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Manatí.
                            case "Manati":
                                cadenaarray[0] = "00674";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Maricao. This is the code that Aguadilla rejects even
                            // though it lies near that name's own codes.
                            case "Maricao":
                                cadenaarray[0] = "00606";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Maunabo.
                            case "Maunabo":
                                cadenaarray[0] = "00707";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Here each slot is written just before its own test instead of all
                            // slots first. Each test still sees its slot already filled, so the
                            // result matches the other branches. The list order is 00680, 00682,
                            // 00681.
                            case "Mayagüez":
                                cadenaarray[0]="00680";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1]="00682";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[2] = "00681";
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // Unaccented twin of Mayagüez, written the same interleaved way, with
                            // the same three codes in the same order.
                            case "Mayaguez":
                                cadenaarray[0]="00680";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1]="00682";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[2] = "00681";
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // One code for Moca.
                            case "Moca":
                                cadenaarray[0] = "00676";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Morovis.
                            case "Morovis":
                                cadenaarray[0] = "00687";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Naguabo has codes 00718 and 00744, written and tested in interleaved
                            // order. Either code alone makes the call return true.
                            case "Naguabo":
                                cadenaarray[0]="00718";
                                    if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1]="00744";
                                if (zip == cadenaarray[1])
                                    {
                                        valorregreso = true;
                                    }

                                break;
                            // One code for Naranjito.
                            case "Naranjito":
                                cadenaarray[0] = "00719";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Orocovis.
                            case "Orocovis":
                                cadenaarray[0] = "00720";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Patillas. Zip "00714" returns false here; Arroyo lists
                            // it.
                            case "Patillas":
                                cadenaarray[0] = "00723";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Peñuelas and Penuelas are separate full copies of the single code
                            // "00624".
                            case "Peñuelas":
                                cadenaarray[0] = "00624";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Peñuelas.
                            case "Penuelas":
                                cadenaarray[0] = "00624";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Ponce has ten codes in slots 0 to 9. Example: zip "00780" matches
                            // slot 6 and returns true. "00715" is in slot 7, so the list is not in
                            // numeric order and reads 00716, 00717, 00728, 00730, 00731, 00733,
                            // 00780, 00715, 00732, 00734.
                            case "Ponce":
                                cadenaarray[0]="00716";
                                cadenaarray[1]="00717";
                                cadenaarray[2]="00728";
                                cadenaarray[3]="00730";
                                cadenaarray[4]="00731";
                                cadenaarray[5]="00733";
                                cadenaarray[6]="00780";
                                cadenaarray[7]="00715";
                                cadenaarray[8]="00732";
                                cadenaarray[9]="00734";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[4])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[5])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[6])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[7])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[8])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[9])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // One code for Quebradillas.
                            case "Quebradillas":
                                cadenaarray[0] = "00678";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Rincón and Rincon are separate full copies of the single code
                            // "00677".
                            case "Rincón":
                                cadenaarray[0] = "00677";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Rincón.
                            case "Rincon":
                                cadenaarray[0] = "00677";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Río Grande has codes 00721 and 00745, interleaved with their tests.
                            // "00745" is shared with Canovanas, so that zip is accepted under both
                            // names.
                            case "Río Grande":
                                cadenaarray[0] = "00721";

                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1] = "00745";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of Río Grande with the same two codes; keep both
                            // branches identical.
                            case "Rio Grande":
                                cadenaarray[0] = "00721";

                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1] = "00745";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Sabana Grande.
                            case "Sabana Grande":
                                cadenaarray[0] = "00637";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Salinas.
                            case "Salinas":
                                cadenaarray[0] = "00751";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // San Germán has codes 00683 and 00636, so its list starts with the
                            // higher code. The unaccented twin below repeats both.
                            case "San Germán":
                                cadenaarray[0] = "00683";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }

                                cadenaarray[1] = "00636";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // Unaccented twin of San Germán.
                            case "San German":
                                cadenaarray[0] = "00683";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }

                                cadenaarray[1] = "00636";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // San Juan is the largest set, with 31 codes in slots 0 to 30, leaving
                            // slots 31 to 34 unused. Example: zip "00901" matches slot 18 and
                            // returns true. The list starts 00921, 00923, 00924 and ends 00931,
                            // 00933, 00918.
                            case "San Juan":
                                cadenaarray[0] = "00921";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1] = "00923";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[2] = "00924";
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[3] = "00929";
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[4] = "00915";
                                if (zip == cadenaarray[4])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[5] = "00916";
                                if (zip == cadenaarray[5])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[6] = "00920";
                                if (zip == cadenaarray[6])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[7] = "00909";
                                if (zip == cadenaarray[7])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[8] = "00910";
                                if (zip == cadenaarray[8])
                                {
                                    valorregreso = true;
                                }
                                // A 36th code written to slot 35 would throw
                                // IndexOutOfRangeException. The catch would then log it and return
                                // false for every zip under this name, with the list left empty.
                                cadenaarray[9] = "00934";
                                if (zip == cadenaarray[9])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[10] = "00936";
                                if (zip == cadenaarray[10])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[11] = "00917";
                                if (zip == cadenaarray[11])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[12] = "00919";
                                if (zip == cadenaarray[12])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[13] = "00911";
                                if (zip == cadenaarray[13])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[14] = "00912";
                                if (zip == cadenaarray[14])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[15] = "00913";
                                if (zip == cadenaarray[15])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[16] = "00914";
                                if (zip == cadenaarray[16])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[17] = "00940";
                                if (zip == cadenaarray[17])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[18] = "00901";
                                if (zip == cadenaarray[18])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[19] = "00902";
                                if (zip == cadenaarray[19])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[20] = "00906";
                                if (zip == cadenaarray[20])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[21] = "00925";
                                if (zip == cadenaarray[21])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[22] = "00926";
                                if (zip == cadenaarray[22])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[23] = "00927";
                                if (zip == cadenaarray[23])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[24] = "00928";
                                if (zip == cadenaarray[24])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[25] = "00930";
                                if (zip == cadenaarray[25])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[26] = "00907";
                                if (zip == cadenaarray[26])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[27] = "00908";
                                if (zip == cadenaarray[27])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[28] = "00931";
                                if (zip == cadenaarray[28])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[29] = "00933";
                                if (zip == cadenaarray[29])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[30] = "00918";
                                if (zip == cadenaarray[30])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // One code for San Lorenzo.
                            case "San Lorenzo":
                                cadenaarray[0] = "00754";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // San Sebastián and San Sebastian are separate full copies of the
                            // single code "00685".
                            case "San Sebastián":
                                cadenaarray[0] = "00685";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Unaccented twin of San Sebastián.
                            case "San Sebastian":
                                cadenaarray[0] = "00685";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Santa Isabel.
                            case "Santa Isabel":
                                cadenaarray[0] = "00757";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Toa Alta has codes 00953 and 00954, interleaved with their tests.
                            case "Toa Alta":
                                cadenaarray[0]="00953";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1]="00954";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // Toa Baja has four consecutive codes, 00949 to 00952. Zip "00953"
                            // just above that range gives false here; Toa Alta lists it.
                            case "Toa Baja":
                                cadenaarray[0]="00949";
                                cadenaarray[1]="00950";
                                cadenaarray[2]="00951";
                                cadenaarray[3]="00952";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[3])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // Trujillo Alto has three consecutive codes, 00976 to 00978. Zip
                            // "00979" gives false here; Carolina lists it.
                            case "Trujillo Alto":
                                cadenaarray[0]="00976";
                                cadenaarray[1]="00977";
                                cadenaarray[2]="00978";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }
                                if (zip == cadenaarray[2])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // Utuado puts "00641" in slot 0 and "00611" in slot 1, so its list
                            // starts with the higher code.
                            case "Utuado":
                                cadenaarray[0]="00641";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1]="00611";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // One code for Vega Alta.
                            case "Vega Alta":
                                cadenaarray[0] = "00692";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // Vega Baja has codes 00693 and 00694, written and tested interleaved.
                            // Zip "00692" gives false here; Vega Alta lists it.
                            case "Vega Baja":
                                
                            cadenaarray[0]="00693";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                cadenaarray[1] = "00694";
                                if (zip == cadenaarray[1])
                                {
                                    valorregreso = true;
                                }

                                break;
                            // One code for Vieques.
                            case "Vieques":
                                cadenaarray[0] = "00765";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Villalba.
                            case "Villalba":
                                cadenaarray[0] = "00766";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Yabucoa.
                            case "Yabucoa":
                                cadenaarray[0] = "00767";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                            // One code for Yauco.
                            case "Yauco":
                                cadenaarray[0] = "00698";
                                if (zip == cadenaarray[0])
                                {
                                    valorregreso = true;
                                }
                                break;
                       // "Other" returns true whatever zip holds, even an empty string. No slot is
                       // written here, so the caller gets true together with an empty list.
                       case "Other":
                                    
                             valorregreso = true;
                                break;
                         }

                        // The copy loop runs over all 35 slots for every name, including names
                        // that matched no label. Only non-empty slots are added, so the list count
                        // equals the number of codes the branch wrote: 1 for Aguada, 31 for San
                        // Juan, 0 for "Other" or an unknown name.
                        for (int i = 0; i < cadenaarray.Length; i++)
                        {
                            // Both checks are needed to skip unused slots: slots the branch never
                            // wrote are null, and the empty-string check also keeps any "" entry
                            // out of the list.
                            if (cadenaarray[i] != "" && cadenaarray[i] != null)
                            {
                                // Each code goes into the untyped ArrayList as a string object, so
                                // readers must cast elements back to string. Adding happens after
                                // the match tests, so the list contents never affect the return
                                // value.
                                cadenadinamica.Add(cadenaarray[i]);
                            }
                        }

                

                // The result depends only on whether some filled slot equalled zip, or on the
                // "Other" label. It is returned even when the list holds codes that did not match.
                return valorregreso;
            }
            catch (Exception e1)
            {
                // Reached for any exception thrown in the try, such as a null cadenadinamica at
                // the Clear call or a slot index past 34. A new Cautom instance is created for
                // each failure.
                Cautom registro = new Cautom();
                // The text passed with the value 1 is the fixed prefix joined directly to the
                // exception message with no separator between them.
                registro.trampa(1, "dialog patente ok rutina" + e1.Message);
                // A failure returns false, the same value as a code that is simply not listed, so
                // the return value alone does not distinguish the two. If the failure came after
                // Clear, the list is left empty or holds only the codes added before the throw.
                return false;
            }
        }
        //-------------------------------------------
    }
}
