/*
 * Stores fixed-size records in the flat list cadenadinamica and moves them between that list and
 * the form. Each record begins with the marker string and takes 185 slots: field values at offsets
 * 1 to 180, a selector code at 182 and the record number at 184, which is compared with
 * NumeroDeRecord. escojerrecordparaupdate copies the matching record into textBox1–textBox180, the
 * radio buttons and the AUTO/MANUAL menu state. wakearelrecordexixtente deletes that record from
 * the list, and sumaparaexpo totals offset 90 across all records for each selector code.
 * aquienletoca and Setaquienletoca convert between the radio buttons and the "1"/"2"/"3" codes
 * kept at offset 182, and each of the five methods hands any exception message to c.trampa with 1.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;   

using syveza ;




namespace syveza
{
       public partial class anejoR : System.Windows.Forms.Form
	{

/// <summary>
/// Loads the record whose offset-184 slot equals NumeroDeRecord into the form, but only when
/// nuevo() returns true. Field slots go to the text boxes of the same number, offset 182 goes
/// through Setaquienletoca to the radio buttons, and offset 97 sets autocalcular and the menu
/// caption. Only the first matching record is loaded. If no record matches, the form is left as it
/// was and inuse(0) is still called.
/// </summary>
void escojerrecordparaupdate(){
           
// A null slot or an out-of-range index inside a matched record throws here. Control then jumps to
// the catch, so the remaining boxes are not filled and inuse(0) is not called.
try{ 
    // The whole lookup depends on this call's result. When it returns false, the method only calls
    // inuse(0).
    if (nuevo())
{

 // A slot counts as the start of a record only if it is non-null, holds the marker text and the
 // list reaches offset 184. With a record at index 0, the list needs at least 185 items, and slot
 // 184 is then compared as text with NumeroDeRecord. Because of the Count check, a marker found
 // near the end of the list cannot cause an index error in the test itself.
 for (int i=0; i < cadenadinamica.Count  ;i++)                                       
          if (cadenadinamica[i]!= null && cadenadinamica[i].ToString() == "se34txg" && cadenadinamica.Count>i+184 && cadenadinamica[i+184].ToString() == this.NumeroDeRecord)
             {				 
               
                // Offsets 1 to 90 are copied without any check. A slot that holds the marker text
                // appears in its box as it is, and a null slot throws.
                textBox1.Text= cadenadinamica[i+1].ToString();
                textBox2.Text= cadenadinamica[i+2].ToString();
                textBox3.Text= cadenadinamica[i+3].ToString();
                textBox4.Text= cadenadinamica[i+4].ToString();
                textBox5.Text= cadenadinamica[i+5].ToString();
                textBox6.Text= cadenadinamica[i+6].ToString();
                textBox7.Text= cadenadinamica[i+7].ToString();
                textBox8.Text= cadenadinamica[i+8].ToString();
                textBox9.Text= cadenadinamica[i+9].ToString();
                textBox10.Text= cadenadinamica[i+10].ToString();
                textBox11.Text= cadenadinamica[i+11].ToString();
                textBox12.Text= cadenadinamica[i+12].ToString();
                textBox13.Text= cadenadinamica[i+13].ToString();
                textBox14.Text= cadenadinamica[i+14].ToString();
                textBox15.Text= cadenadinamica[i+15].ToString();
                textBox16.Text= cadenadinamica[i+16].ToString();
                textBox17.Text= cadenadinamica[i+17].ToString();
                textBox18.Text= cadenadinamica[i+18].ToString();
                textBox19.Text= cadenadinamica[i+19].ToString();
                textBox20.Text= cadenadinamica[i+20].ToString();
                textBox21.Text= cadenadinamica[i+21].ToString();
                textBox22.Text= cadenadinamica[i+22].ToString();
                textBox23.Text= cadenadinamica[i+23].ToString();
                textBox24.Text= cadenadinamica[i+24].ToString();
                textBox25.Text= cadenadinamica[i+25].ToString();
                textBox26.Text= cadenadinamica[i+26].ToString();
                textBox27.Text= cadenadinamica[i+27].ToString();
                textBox28.Text= cadenadinamica[i+28].ToString();
                textBox29.Text= cadenadinamica[i+29].ToString();
                textBox30.Text= cadenadinamica[i+30].ToString();
                textBox31.Text= cadenadinamica[i+31].ToString();
                textBox32.Text= cadenadinamica[i+32].ToString();
                textBox33.Text= cadenadinamica[i+33].ToString();
                textBox34.Text= cadenadinamica[i+34].ToString();
                textBox35.Text= cadenadinamica[i+35].ToString();
                textBox36.Text= cadenadinamica[i+36].ToString();
                textBox37.Text= cadenadinamica[i+37].ToString();
                textBox38.Text= cadenadinamica[i+38].ToString();
                textBox39.Text= cadenadinamica[i+39].ToString();
                textBox40.Text= cadenadinamica[i+40].ToString();
                textBox41.Text= cadenadinamica[i+41].ToString();
                textBox42.Text= cadenadinamica[i+42].ToString();
                textBox43.Text= cadenadinamica[i+43].ToString();
                textBox44.Text= cadenadinamica[i+44].ToString();
                textBox45.Text= cadenadinamica[i+45].ToString();
                textBox46.Text= cadenadinamica[i+46].ToString();
                textBox47.Text= cadenadinamica[i+47].ToString();
                textBox48.Text= cadenadinamica[i+48].ToString();
                textBox49.Text= cadenadinamica[i+49].ToString();
                textBox50.Text= cadenadinamica[i+50].ToString();
                textBox51.Text= cadenadinamica[i+51].ToString();
                textBox52.Text= cadenadinamica[i+52].ToString();
                textBox53.Text= cadenadinamica[i+53].ToString();
                textBox54.Text= cadenadinamica[i+54].ToString();
                textBox55.Text= cadenadinamica[i+55].ToString();
                textBox56.Text= cadenadinamica[i+56].ToString();
                textBox57.Text= cadenadinamica[i+57].ToString();
                textBox58.Text= cadenadinamica[i+58].ToString();
                textBox59.Text= cadenadinamica[i+59].ToString();
                textBox60.Text= cadenadinamica[i+60].ToString();
                textBox61.Text= cadenadinamica[i+61].ToString();
                textBox62.Text= cadenadinamica[i+62].ToString();
                textBox63.Text= cadenadinamica[i+63].ToString();
                textBox64.Text= cadenadinamica[i+64].ToString();
                textBox65.Text= cadenadinamica[i+65].ToString();
                textBox66.Text= cadenadinamica[i+66].ToString();
                textBox67.Text= cadenadinamica[i+67].ToString();
                textBox68.Text= cadenadinamica[i+68].ToString();
                textBox69.Text= cadenadinamica[i+69].ToString();
                textBox70.Text= cadenadinamica[i+70].ToString();
                textBox71.Text= cadenadinamica[i+71].ToString();
                textBox72.Text= cadenadinamica[i+72].ToString();
                textBox73.Text= cadenadinamica[i+73].ToString();
                textBox74.Text= cadenadinamica[i+74].ToString();
                textBox75.Text= cadenadinamica[i+75].ToString();
                textBox76.Text= cadenadinamica[i+76].ToString();
                textBox77.Text= cadenadinamica[i+77].ToString();
                textBox78.Text= cadenadinamica[i+78].ToString();
                textBox79.Text= cadenadinamica[i+79].ToString();
                textBox80.Text= cadenadinamica[i+80].ToString();
                textBox81.Text= cadenadinamica[i+81].ToString();
                textBox82.Text= cadenadinamica[i+82].ToString();
                textBox83.Text= cadenadinamica[i+83].ToString();
                textBox84.Text= cadenadinamica[i+84].ToString();
                textBox85.Text= cadenadinamica[i+85].ToString();
                textBox86.Text= cadenadinamica[i+86].ToString();
                textBox87.Text= cadenadinamica[i+87].ToString();
                textBox88.Text= cadenadinamica[i+88].ToString();
                textBox89.Text= cadenadinamica[i+89].ToString();
                textBox90.Text= cadenadinamica[i+90].ToString();
                if(cadenadinamica[i+90].ToString()!="se34txg")
                textBox90.Text= cadenadinamica[i+90].ToString();
                // From offset 91 through 115, a slot equal to the marker text is skipped, so that
                // box keeps whatever it showed before this call rather than being cleared.
                if(cadenadinamica[i+91].ToString()!="se34txg")
                textBox91.Text= cadenadinamica[i+91].ToString();
                if(cadenadinamica[i+92].ToString()!="se34txg")
                textBox92.Text= cadenadinamica[i+92].ToString();
                if(cadenadinamica[i+93].ToString()!="se34txg")
                textBox93.Text= cadenadinamica[i+93].ToString();
                if(cadenadinamica[i+94].ToString()!="se34txg")
                textBox94.Text= cadenadinamica[i+94].ToString();
                if(cadenadinamica[i+95].ToString()!="se34txg")
                textBox95.Text= cadenadinamica[i+95].ToString();
                if(cadenadinamica[i+96].ToString()!="se34txg")
                textBox96.Text= cadenadinamica[i+96].ToString();
                if(cadenadinamica[i+97].ToString()!="se34txg")
                textBox97.Text= cadenadinamica[i+97].ToString();
                if(cadenadinamica[i+98].ToString()!="se34txg")
                textBox98.Text= cadenadinamica[i+98].ToString();
                if(cadenadinamica[i+99].ToString()!="se34txg")
                textBox99.Text= cadenadinamica[i+99].ToString();
                if(cadenadinamica[i+100].ToString()!="se34txg")
                textBox100.Text= cadenadinamica[i+100].ToString();
                if(cadenadinamica[i+101].ToString()!="se34txg")
                textBox101.Text= cadenadinamica[i+101].ToString();
                if(cadenadinamica[i+102].ToString()!="se34txg")
                textBox102.Text= cadenadinamica[i+102].ToString();
                if(cadenadinamica[i+103].ToString()!="se34txg")
                textBox103.Text= cadenadinamica[i+103].ToString();
                if(cadenadinamica[i+104].ToString()!="se34txg")
                textBox104.Text= cadenadinamica[i+104].ToString();
                if(cadenadinamica[i+105].ToString()!="se34txg")
                textBox105.Text= cadenadinamica[i+105].ToString();
                if(cadenadinamica[i+106].ToString()!="se34txg")
                textBox106.Text= cadenadinamica[i+106].ToString();
                if(cadenadinamica[i+107].ToString()!="se34txg")
                textBox107.Text= cadenadinamica[i+107].ToString();
                if(cadenadinamica[i+108].ToString()!="se34txg")
                textBox108.Text= cadenadinamica[i+108].ToString();
                if(cadenadinamica[i+109].ToString()!="se34txg")
                textBox109.Text= cadenadinamica[i+109].ToString();
                if(cadenadinamica[i+110].ToString()!="se34txg")
                textBox110.Text= cadenadinamica[i+110].ToString();
                if(cadenadinamica[i+111].ToString()!="se34txg")
                textBox111.Text= cadenadinamica[i+111].ToString();
                if(cadenadinamica[i+112].ToString()!="se34txg")
                textBox112.Text= cadenadinamica[i+112].ToString();
                if(cadenadinamica[i+113].ToString()!="se34txg")
                textBox113.Text= cadenadinamica[i+113].ToString();
                if(cadenadinamica[i+114].ToString()!="se34txg")
                textBox114.Text= cadenadinamica[i+114].ToString();
                if(cadenadinamica[i+115].ToString()!="se34txg")
                textBox115.Text= cadenadinamica[i+115].ToString();
                // Offsets 116 to 118 are copied without the marker check, unlike the ranges on
                // either side.
                textBox116.Text= cadenadinamica[i+116].ToString();
                textBox117.Text= cadenadinamica[i+117].ToString();
                textBox118.Text= cadenadinamica[i+118].ToString();
                // The marker check applies again for offsets 119 through 177.
                if(cadenadinamica[i+119].ToString()!="se34txg")
                textBox119.Text= cadenadinamica[i+119].ToString();
                if(cadenadinamica[i+120].ToString()!="se34txg")
                textBox120.Text= cadenadinamica[i+120].ToString();
                if(cadenadinamica[i+121].ToString()!="se34txg")
                textBox121.Text= cadenadinamica[i+121].ToString();
                if(cadenadinamica[i+122].ToString()!="se34txg")
                textBox122.Text= cadenadinamica[i+122].ToString();
                if(cadenadinamica[i+123].ToString()!="se34txg")
                textBox123.Text= cadenadinamica[i+123].ToString();
                if(cadenadinamica[i+124].ToString()!="se34txg")
                textBox124.Text= cadenadinamica[i+124].ToString();
                if(cadenadinamica[i+125].ToString()!="se34txg")
                textBox125.Text= cadenadinamica[i+125].ToString();
                if(cadenadinamica[i+126].ToString()!="se34txg")
                textBox126.Text= cadenadinamica[i+126].ToString();
                if(cadenadinamica[i+127].ToString()!="se34txg")
                textBox127.Text= cadenadinamica[i+127].ToString();
                if(cadenadinamica[i+128].ToString()!="se34txg")
                textBox128.Text= cadenadinamica[i+128].ToString();
                if(cadenadinamica[i+129].ToString()!="se34txg")
                textBox129.Text= cadenadinamica[i+129].ToString();
                if(cadenadinamica[i+130].ToString()!="se34txg")
                textBox130.Text= cadenadinamica[i+130].ToString();
                if(cadenadinamica[i+131].ToString()!="se34txg")
                textBox131.Text= cadenadinamica[i+131].ToString();
                if(cadenadinamica[i+132].ToString()!="se34txg")
                textBox132.Text= cadenadinamica[i+132].ToString();
                if(cadenadinamica[i+133].ToString()!="se34txg")
                textBox133.Text= cadenadinamica[i+133].ToString();
                if(cadenadinamica[i+134].ToString()!="se34txg")
                textBox134.Text= cadenadinamica[i+134].ToString();
                if(cadenadinamica[i+135].ToString()!="se34txg")
                textBox135.Text= cadenadinamica[i+135].ToString();
                if(cadenadinamica[i+136].ToString()!="se34txg")
                textBox136.Text= cadenadinamica[i+136].ToString();
                if(cadenadinamica[i+137].ToString()!="se34txg")
                textBox137.Text= cadenadinamica[i+137].ToString();
                if(cadenadinamica[i+138].ToString()!="se34txg")
                textBox138.Text= cadenadinamica[i+138].ToString();
                if(cadenadinamica[i+139].ToString()!="se34txg")
                textBox139.Text= cadenadinamica[i+139].ToString();
                if(cadenadinamica[i+140].ToString()!="se34txg")
                textBox140.Text= cadenadinamica[i+140].ToString();
                if(cadenadinamica[i+141].ToString()!="se34txg")
                textBox141.Text= cadenadinamica[i+141].ToString();
                if(cadenadinamica[i+142].ToString()!="se34txg")
                textBox142.Text= cadenadinamica[i+142].ToString();
                if(cadenadinamica[i+143].ToString()!="se34txg")
                textBox143.Text= cadenadinamica[i+143].ToString();
                if(cadenadinamica[i+144].ToString()!="se34txg")
                textBox144.Text= cadenadinamica[i+144].ToString();
                if(cadenadinamica[i+145].ToString()!="se34txg")
                textBox145.Text= cadenadinamica[i+145].ToString();
                if(cadenadinamica[i+146].ToString()!="se34txg")
                textBox146.Text= cadenadinamica[i+146].ToString();
                if(cadenadinamica[i+147].ToString()!="se34txg")
                textBox147.Text= cadenadinamica[i+147].ToString();
                if(cadenadinamica[i+148].ToString()!="se34txg")
                textBox148.Text= cadenadinamica[i+148].ToString();
                if(cadenadinamica[i+149].ToString()!="se34txg")
                textBox149.Text= cadenadinamica[i+149].ToString();
                if(cadenadinamica[i+150].ToString()!="se34txg")
                textBox150.Text= cadenadinamica[i+150].ToString();
                if(cadenadinamica[i+151].ToString()!="se34txg")
                textBox151.Text= cadenadinamica[i+151].ToString();
                if(cadenadinamica[i+152].ToString()!="se34txg")
                textBox152.Text= cadenadinamica[i+152].ToString();
                if(cadenadinamica[i+153].ToString()!="se34txg")
                textBox153.Text= cadenadinamica[i+153].ToString();
                if(cadenadinamica[i+154].ToString()!="se34txg")
                textBox154.Text= cadenadinamica[i+154].ToString();
                if(cadenadinamica[i+155].ToString()!="se34txg")
                textBox155.Text= cadenadinamica[i+155].ToString();
                if(cadenadinamica[i+156].ToString()!="se34txg")
                textBox156.Text= cadenadinamica[i+156].ToString();
                if(cadenadinamica[i+157].ToString()!="se34txg")
                textBox157.Text= cadenadinamica[i+157].ToString();
                if(cadenadinamica[i+158].ToString()!="se34txg")
                textBox158.Text= cadenadinamica[i+158].ToString();
                if(cadenadinamica[i+159].ToString()!="se34txg")
                textBox159.Text= cadenadinamica[i+159].ToString();
                if(cadenadinamica[i+160].ToString()!="se34txg")
                textBox160.Text= cadenadinamica[i+160].ToString();
                if(cadenadinamica[i+161].ToString()!="se34txg")
                textBox161.Text= cadenadinamica[i+161].ToString();
                if(cadenadinamica[i+162].ToString()!="se34txg")
                textBox162.Text= cadenadinamica[i+162].ToString();
                if(cadenadinamica[i+163].ToString()!="se34txg")
                textBox163.Text= cadenadinamica[i+163].ToString();
                if(cadenadinamica[i+164].ToString()!="se34txg")
                textBox164.Text= cadenadinamica[i+164].ToString();
                if(cadenadinamica[i+165].ToString()!="se34txg")
                textBox165.Text= cadenadinamica[i+165].ToString();
                if(cadenadinamica[i+166].ToString()!="se34txg")
                textBox166.Text= cadenadinamica[i+166].ToString();
                if(cadenadinamica[i+167].ToString()!="se34txg")
                textBox167.Text= cadenadinamica[i+167].ToString();
                if(cadenadinamica[i+168].ToString()!="se34txg")
                textBox168.Text= cadenadinamica[i+168].ToString();
                if(cadenadinamica[i+169].ToString()!="se34txg")
                textBox169.Text= cadenadinamica[i+169].ToString();
                if(cadenadinamica[i+170].ToString()!="se34txg")
                textBox170.Text= cadenadinamica[i+170].ToString();
                if(cadenadinamica[i+171].ToString()!="se34txg")
                textBox171.Text= cadenadinamica[i+171].ToString();
                if(cadenadinamica[i+172].ToString()!="se34txg")
                textBox172.Text= cadenadinamica[i+172].ToString();
                if(cadenadinamica[i+173].ToString()!="se34txg")
                textBox173.Text= cadenadinamica[i+173].ToString();
                if(cadenadinamica[i+174].ToString()!="se34txg")
                textBox174.Text= cadenadinamica[i+174].ToString();
                if(cadenadinamica[i+175].ToString()!="se34txg")
                textBox175.Text= cadenadinamica[i+175].ToString();
                if(cadenadinamica[i+176].ToString()!="se34txg")
                textBox176.Text= cadenadinamica[i+176].ToString();
                if(cadenadinamica[i+177].ToString()!="se34txg")
                textBox177.Text= cadenadinamica[i+177].ToString();
                // The last three field slots, 178 to 180, are copied unconditionally. Offsets 181
                // and 183 are not read by this method.
                textBox178.Text= cadenadinamica[i+178].ToString();
                textBox179.Text= cadenadinamica[i+179].ToString();
                textBox180.Text= cadenadinamica[i+180].ToString();
                // Offset 182 holds the selector code that aquienletoca produces. A value other
                // than "1", "2" or "3" leaves the radio buttons as they were.
                this.Setaquienletoca(cadenadinamica[i+182].ToString());
                
                
                      // Offset 97 serves two purposes: its text goes into textBox97 above, and
                      // here it picks the calculation mode. "1" turns autocalcular on and shows
                      // AUTO.
                      if ( cadenadinamica[i+97].ToString() == "1"  )
                      {
				  this.autocalcular=true;
                        this.menuItem1.Text= "AUTO";
                      }
                      else
                      {
	                   // Only an exact "0" switches to MANUAL. Any other text, such as an empty
	                   // slot, leaves both autocalcular and the menu caption unchanged from before
	                   // the call.
	                   if ( cadenadinamica[i+97].ToString() == "0"  )
                           {
				 this.menuItem1.Text = "MANUAL";
                       		 this.autocalcular=false;
                           }
                      }

                // Ends the scan after the first match. If two records share the same number, only
                // the one nearer the start of the list is loaded.
                break;  
                }

}
  
     // Runs after the scan whether or not nuevo() returned true or a record was found. It is
     // skipped only when an exception was thrown earlier in the try.
     inuse(0);
    
    
    }   catch(Exception ex) 
		{
		  // The form may be partly filled at this point, because the boxes copied before the
		  // failure keep their new text.
		  c.trampa(1,ex.Message);
  		}

         


}

/// <summary>
/// Removes from cadenadinamica each record whose offset-184 slot equals NumeroDeRecord, then calls
/// nuevo(). The record is located with the same marker test that escojerrecordparaupdate uses, but
/// without the check on Count. Once a record is removed, the slots after it move down by 185.
/// </summary>
void wakearelrecordexixtente(){
 try{        
                                                                
 // Count is read again on every pass, so the bound shrinks as records are removed.
 for (int i=0; i < cadenadinamica.Count  ;i++){
         // Slot i+184 is read without a length check. A marker that lies fewer than 185 slots from
         // the end of the list throws here and ends the method through the catch.
         if (cadenadinamica[i] != null && cadenadinamica[i].ToString() == "se34txg" && cadenadinamica[i+184].ToString() == this.NumeroDeRecord)
             {
                
			 
               

                // RemoveAt always uses the same index i, because each removal shifts the following
                // items down one place. The 185 calls in total delete the marker, the 180 fields,
                // offsets 181 to 183 and the record number. For example, with the record at index
                // 0, the next record's marker moves from 185 to 0.
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);


                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);


                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);


                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);

                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                cadenadinamica.RemoveAt(i);
                // Called after each removal, inside the loop. The loop then goes on from i+1 and
                // looks for further records with the same number.
                nuevo();

             }
         }
    }   catch(Exception ex) 
		{
		  // A failure partway through the removals leaves a partial record in the list, because
		  // the RemoveAt calls that already ran are not undone.
		  c.trampa(1,ex.Message);
  		}



}

       /// <summary>
       /// Totals offset 90 of every record into three sums keyed by the offset-182 selector code,
       /// then stores them as formatted text in sumadetodoslosanejosaexpotrtarA, CONTRY and Conyue.
       /// sumadetodosaexpotrtarPerdida is only cleared. Records with any other selector code are
       /// counted in none of the sums.
       /// </summary>
       void sumaparaexpo()
      {
  try{   
	 // The four result fields are cleared first. If the scan throws, the formatting below is
	 // skipped and the fields stay empty rather than keeping values from an earlier call.
	 this.sumadetodoslosanejosaexpotrtarA="";
	 this.sumadetodoslosanejosaexpotrtarCONTRY="";
	 this.sumadetodoslosanejosaexpotrtarConyue="";
	 this.sumadetodosaexpotrtarPerdida="";

                             
 // Indexes 1 to 3 hold the sums for selector codes "1" to "3". The other slots are never written
 // and stay zero.
 long[] a=new long[10];

                        
                                                                
 // Each record is processed once, because the step inside the loop body moves i to the record's
 // last slot and the loop then adds one more. A record at 0 is read at 0, and the next one is
 // expected at 185.
 for (int i=0; i < cadenadinamica.Count  ;i++)
          if (cadenadinamica[i] != null && "se34txg" ==cadenadinamica[i].ToString()){                             
                        
                      // The selector text must match "1", "2" or "3" exactly. For example, " 1" or
                      // "01" adds to no sum.
                      if( "1" == cadenadinamica[i+182].ToString()){
                      // The offset-90 text is passed to c.tranformacadealong, and the long it
                      // returns is added to the sum for this code. For example, two code-3 records
                      // whose values come back as 1500 and 2500 give a[3] = 4000.
                      a[1]=a[1]+c.tranformacadealong(cadenadinamica[i+90].ToString());
		      }
		      
                      if( "2" == cadenadinamica[i+182].ToString()){
                      a[2]=a[2]+c.tranformacadealong(cadenadinamica[i+90].ToString());
		      }
                   
                      if( "3" == cadenadinamica[i+182].ToString()){
                      a[3]=a[3]+c.tranformacadealong(cadenadinamica[i+90].ToString());
		      }
                      // The scan goes on after the record's last slot, so a field holding the
                      // marker text is not taken for a record.
                      i=i+184;

		      
                                                
        	   }     
                        		
		  
		 // The format has only '#' placeholders with group separators, so 4000 becomes "4,000" in
		 // a culture that groups with commas. A zero total becomes an empty string rather than
		 // "0". The separator character comes from the current culture.
		 this.sumadetodoslosanejosaexpotrtarA=a[3].ToString("##,###,###,###,###");
		 // The fields do not follow the array order: A takes code 3, CONTRY takes code 1 and
		 // Conyue takes code 2.
		 this.sumadetodoslosanejosaexpotrtarCONTRY=a[1].ToString("##,###,###,###,###");
		 this.sumadetodoslosanejosaexpotrtarConyue=a[2].ToString("##,###,###,###,###");



    
    }   catch(Exception ex) 
		{
		  // Reached, for example, when a marker sits too close to the end of the list for offset
		  // 182 or 90 to exist.
		  c.trampa(1,ex.Message);
  		}


     
    }


		/// <summary>
		/// Reads and writes the servr field directly, with no check and no side effect.
		/// </summary>
		public string Servidor
						{
							get { return servr; }
							set { servr = value; }
						}




/// <summary>
/// Turns the radio button selection into the selector code that records store at offset 182, which
/// Setaquienletoca and sumaparaexpo read back. The result is always "1", "2" or "3".
/// </summary>
String aquienletoca(){
   try{   
     
     string retur="";
     // This default applies when no button is checked, so a form with nothing selected still
     // reports code "1".
     retur="1";
     if (this.radioButton1.Checked == true) {
         retur="1";
        }
     if (this.radioButton2.Checked == true) {
         retur="2";
        }
     // The checks run in order and later ones overwrite earlier ones. If more than one button
     // reports Checked, radioButton3 wins over 2, and 2 wins over 1.
     if (this.radioButton3.Checked == true) {
         retur="3";
        }
    return retur;

    
    
    }   catch(Exception ex) 
		{
		  c.trampa(1,ex.Message);
                // On failure the same default as the unchecked case is returned, so callers always
                // receive a valid code.
                return "1";
  		}


	}

/// <summary>
/// Does the reverse of aquienletoca: checks the radio button that matches a stored selector code.
/// It is called by escojerrecordparaupdate with offset 182 of the loaded record.
/// </summary>
void Setaquienletoca(string entrada){
   try{   
     
  
     // Only the exact strings "1", "2" and "3" have any effect. Null, empty or any other text
     // leaves the current selection as it is, and no button is unchecked directly here.
     if (entrada=="1") {
         this.radioButton1.Checked = true;
        }
     if (entrada=="2") {
         this.radioButton2.Checked = true;
        }
     if (entrada=="3") {
         this.radioButton3.Checked = true;
        }

    }   catch(Exception ex) 
		{
		  // Any exception raised while a button's Checked property is being set ends up here, and
		  // its message is passed on with 1.
		  c.trampa(1,ex.Message);
  		}


	}
	








   }
}
