/*
 * Bundles the per-client data files found under a DATA folder into one text file, named after
 * Clientid with a .Trb extension, inside the given folder. The base directory is the drive root of
 * the running program joined with c.DirectorioTopeIN, or Servidor instead when it is not blank.
 * The output holds a fixed version line, the Servidor line, an optional pair of lines tied to a
 * .nom file, and then one section per existing file, in a fixed sequence, each made of the file's
 * name and its full text. Missing files are skipped, and any exception ends the run with false.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
namespace syveza
{
    public partial class Classbacop : Cautom
    {
        /// <summary>
        /// Returns true only when every step ran without an exception, including the final flush
        /// and close. False means something threw and trampa received the message. folderYOARCHIVO
        /// is a folder, not a file name: the output path is built from it, the platform separator
        /// and Clientid. The method reads Servidor, Clientid, c and dt, and it overwrites the
        /// member Nombrearchivo. Those members must be set before the call, and Nombrearchivo does
        /// not keep its old value afterwards.
        /// </summary>
        public bool ExportaUncliente(string folderYOARCHIVO)
        {
            // Declared outside the try so that the catch block can still reach and close the
            // output stream. It stays null when the failure happens before the stream is opened,
            // for example when the Servidor test throws. The catch checks for null before closing
            // for that reason.
            FileStream cajafu = null;
            // A single try block covers the whole export. A failure in any one section therefore
            // stops every later section instead of skipping only that file, and the caller sees a
            // single false for the whole client.
            try
            {
                // On Windows this is the backslash. The same character joins every path below,
                // both the output path and each DATA path, so every path built here uses the
                // native separator.
                char separardor = Path.DirectorySeparatorChar;
                // Built by plain concatenation, not Path.Combine. With folderYOARCHIVO set to
                // D:\Out and Clientid set to CL 07, the result is D:\Out\CL 07.Trb, and the space
                // stays in the name. A folder that already ends with a separator gives two
                // separators in a row. If Clientid holds a separator, the file lands in a
                // subfolder that must already exist.
                string salida = folderYOARCHIVO + separardor + Clientid + ".Trb";

                string mitopekdos = Application.StartupPath;
                // Only the drive root of the program folder is kept. For a startup path of
                // C:\Prog\bin, GetPathRoot returns C:\, and the base becomes C:\ followed directly
                // by c.DirectorioTopeIN, with no separator added between the two. For a program
                // started from a network share, the root is the server and share part of the path.
                mitopekdos = System.IO.Path.GetPathRoot(Application.StartupPath) + c.DirectorioTopeIN;

                // A Servidor that is empty or holds only whitespace keeps the local base. Any
                // other value replaces the base outright, so the drive root and c.DirectorioTopeIN
                // are then ignored for every lookup, including the .nom check. Trim is applied
                // only to this test.
                if (Servidor.Trim() != "")
                {
                    // The untrimmed value is used. Leading or trailing spaces in Servidor
                    // therefore become part of every DATA path built below, and the same raw value
                    // is also written to the output as its second line.
                    mitopekdos = Servidor;
                }


                // The .Trb file is created, or emptied when it is present. The folder is never
                // created here, so a folder that does not exist throws DirectoryNotFoundException
                // and the method returns false without writing anything.
                cajafu = new FileStream(salida, FileMode.Create, FileAccess.ReadWrite);
                // A stream opened with FileMode.Create is already at offset 0, so writing begins
                // at the first byte either way. The version header is always the first line of the
                // file.
                cajafu.Seek(0, SeekOrigin.Begin);

                // The writer encodes text with its default UTF-8 encoding, without a byte order
                // mark. It keeps text in a buffer and passes it to cajafu only when the buffer
                // fills, on Flush or on Close. WriteLine ends each line with Environment.NewLine,
                // which is CR LF on Windows.
                StreamWriter joder = new StreamWriter(cajafu);
                // Nombrearchivo is a member, not a local, so this method overwrites whatever it
                // held. Spaces become underscores only in this name. For Clientid CL 07 the name
                // is CL_07.nom, while every later name uses the raw CL 07 with its space.
                Nombrearchivo = Clientid.Replace(" ", "_") + ".nom";
                // Fixed first line of every .Trb file produced here. It carries no client data,
                // and changing its text changes how every exported file begins.
                joder.WriteLine("AMF-Version: 1.950");


                // Always written, even when Servidor is empty; in that case the second line of the
                // output is blank. The line is written before any DATA check, so it appears even
                // when no file for the client is found.
                joder.WriteLine(Servidor);

                // The .nom file is only tested for existence, and its content is never copied. In
                // the example above the test is on the base directory, then DATA, then CL_07.nom.
                // The base here is whichever directory the Servidor test chose.
                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    // When the .nom file exists, two extra lines follow the header: the .nom file
                    // name and the underscored id. When it does not, neither line is written and
                    // the first section name follows the Servidor line directly. The header is
                    // therefore two or four lines long.
                    joder.WriteLine(Nombrearchivo);
                    // This is the same underscored id used in the .nom name, written without any
                    // suffix, for example CL_07. Ids that differ only by spaces versus
                    // underscores, such as CL 07 and CL_07, map to the same .nom file and write
                    // the same two lines here.
                    joder.WriteLine(Clientid.Replace(" ", "_"));
                }


                // From here on, each name is Clientid followed by a dt member, with no separator
                // and no space replacement, for example CL 07 followed by the text of dt.Intro. In
                // C#, adding a null string leaves Clientid alone, so a null member makes the step
                // look for a DATA file named just CL 07.
                Nombrearchivo = Clientid + dt.Intro;

                // Every block below follows this same pattern: test that the file exists, then
                // copy it. A missing file adds nothing to the output, not even its name, so the
                // set of sections varies from client to client.
                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    // File.OpenText decodes the file as UTF-8 and honours a byte order mark if one
                    // is present. The whole file is read in one ReadToEnd call. Memory use
                    // therefore grows with the largest single DATA file.
                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());
                    
                    // The name line comes before the content. In the output, each section is
                    // introduced by the exact DATA file name it came from, written as built here
                    // rather than as stored on disk.
                    joder.WriteLine(Nombrearchivo);
                    // Uses Write, not WriteLine. The content is copied as it is, including its own
                    // line breaks, and nothing stands between it and the name line except the
                    // break that WriteLine already wrote.
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    // Each source reader is closed before the next block opens another. During a
                    // successful run, at most one DATA file is open at a time, while the .Trb
                    // stays open throughout.
                    miimportantedataaquisi.Close();
                    // Adds one line break after the content. A file holding two lines with no
                    // trailing break ends on its second line. The same file with a trailing break
                    // leaves an empty line before the next name. Sections carry no marker of their
                    // own; the next name line is the only boundary.
                    joder.WriteLine("");

                }
                // Blocks run strictly in the order they are written. A file's place in the .Trb is
                // fixed by its position in this sequence, not by its name or by the folder
                // listing, and inserting a new block moves every later section down.
                Nombrearchivo = Clientid + dt.AnejA;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    // Exists and OpenText are separate calls. A file removed or locked between
                    // them makes OpenText throw, and the whole export returns false even though
                    // earlier sections were already passed to the writer.
                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Names already written are never compared with the current one. If two dt members
                // hold the same text, the matching file passes both checks and its section appears
                // twice in the output.
                Nombrearchivo = Clientid + dt.AnejA1;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Each step sets Nombrearchivo and then builds the full path from it twice, once
                // for Exists and once for OpenText, and the name line copies it a third time.
                // Editing only one of these would test one file and copy or label another.
                Nombrearchivo = Clientid + dt.AnejoB;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    // The name line is written before the content is read. If ReadToEnd throws,
                    // the writer already holds a section name with no content after it when the
                    // catch block runs.
                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoB2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Within the Anejo members, the sequence follows the text of the member names,
                // which puts B2cb before Bcb and Bcb before BN. A new block placed by that rule
                // lands where the same ordering would put its name.
                Nombrearchivo = Clientid + dt.AnejoB2cb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoBcb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoBN;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The existence test uses the name exactly as built. On Windows the file system
                // ignores case, so a DATA file stored with different capitalisation still matches.
                // The name line copied to the output uses the capitalisation built here, not the
                // one on disk.
                Nombrearchivo = Clientid + dt.AnejoC;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoCH;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoCO;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoCOL;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoCOW;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoCOX;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoCOY;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // File.Exists does not throw. A path that is too long or malformed, or a file the
                // process may not read, simply counts as missing, and the section is skipped
                // without any message.
                Nombrearchivo = Clientid + dt.AnejoD;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoD1;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoD1cb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoD2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoDcb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoDp3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoDp3cb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoDp4;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Only files whose names match one of these fixed combinations of Clientid and a
                // dt member are copied. Any other file in DATA is never included, however closely
                // its name resembles the client id.
                Nombrearchivo = Clientid + dt.AnejoEk;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoEl;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoEm;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoEn;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoF;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());
                    // A reader just returned by OpenText has read nothing yet, so its base stream
                    // is already at offset 0. Seeking before the first read discards no buffered
                    // text, and ReadToEnd still returns the whole file. After a read, moving
                    // BaseStream would leave the reader's own buffer out of step with the stream.
                    miimportantedataaquisi.BaseStream.Seek(0, SeekOrigin.Begin);
                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoFcb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());
                    // In this block the name line is written before the seek, the reverse of the
                    // AnejoF block. The seek touches only the source file and the name goes to
                    // joder, so the output is the same in either order.
                    joder.WriteLine(Nombrearchivo);
                    miimportantedataaquisi.BaseStream.Seek(0, SeekOrigin.Begin);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoFp2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());
                    joder.WriteLine(Nombrearchivo);
                    miimportantedataaquisi.BaseStream.Seek(0, SeekOrigin.Begin);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoFp3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());
                    joder.WriteLine(Nombrearchivo);
                    miimportantedataaquisi.BaseStream.Seek(0, SeekOrigin.Begin);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Content is copied without any escaping or length prefix. In the .Trb, where each
                // section starts is recorded only by the name lines themselves.
                Nombrearchivo = Clientid + dt.AnejoG;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoGcb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoH;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoHcb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // A client with no files at all still passes through every block. Each check costs
                // one file-system query, so the run time of an empty export grows with the length
                // of this list rather than with the data found.
                Nombrearchivo = Clientid + dt.AnejoI;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoJ;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoK;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoL;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoM;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoN;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoO;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoP;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoR;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // When Servidor names a network share, every Exists and every read goes over the
                // network, one file at a time and in this fixed order. A slow or dropped share
                // stalls or fails the export at whichever block is running.
                Nombrearchivo = Clientid + dt.AnejoR2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoT;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.AnejoT2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The sequence continues past the Anejo members into members of other names.
                // Section order keeps following the code, not any grouping by the first letters of
                // the member names.
                Nombrearchivo = Clientid + dt.AneProroga;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Aemmendada;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The Caudal group is written as the unnumbered member first, then 2 through 5 in
                // turn. A file named with the unnumbered member always comes before the numbered
                // ones in the output.
                Nombrearchivo = Clientid + dt.Caudal;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Caudal2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Caudal3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Caudal4;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Caudal5;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The DataGenerica group follows the text of the member names, not their numbers:
                // 1, 10, 10Conyu, 11 through 19, 2, 20 through 29, 3, 30 and so on. DataGenerica2
                // therefore lands after DataGenerica19 in the .Trb.
                Nombrearchivo = Clientid + dt.DataGenerica1;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica10;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Conyu members sit right after their numbered base, as 10 and then 10Conyu. Each
                // is a separate dt member, so it forms a separate file name and a separate
                // section.
                Nombrearchivo = Clientid + dt.DataGenerica10Conyu;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica11;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica12;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica13;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica14;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica15;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica16;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica17;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica18;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica19;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica20;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica21;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica22;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica23;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica24;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica25;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica26;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica27;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica28;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica29;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica30;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica31;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica32;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica33;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica34;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica35;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica36;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica37;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica38;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // By the same textual ordering, 3Conyu comes after 38 and not next to 3. A block
                // moved next to its base member would change where that section appears in every
                // exported file.
                Nombrearchivo = Clientid + dt.DataGenerica3Conyu;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica4;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The C ending used here and in 6C differs from the Conyu ending used with 3, 5,
                // 7, 8, 9 and 10. Each is its own dt member forming its own file name, so the two
                // endings point at different files unless their values happen to be equal.
                Nombrearchivo = Clientid + dt.DataGenerica4C;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica5;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica5Conyu;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica6;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica6C;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica7;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica7Conyu;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica8;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica8Conyu;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica9;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DataGenerica9Conyu;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // An existing but empty file still produces a section. ReadToEnd returns an empty
                // string, so the output holds the name line followed by an empty line.
                Nombrearchivo = Clientid + dt.DepartamentoEstado;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.DepartamentoEstado2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Every file here is read as text. Bytes that are not valid UTF-8 are replaced by
                // the decoder with the Unicode replacement character, so content in another
                // encoding, or binary content, may not come through unchanged.
                Nombrearchivo = Clientid + dt.Efile1;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Efile2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Efile3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Efile4;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Efile5;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The name line is written exactly as built, including any spaces from Clientid. A
                // name line for client CL 07 therefore contains a space before the text of the dt
                // member.
                Nombrearchivo = Clientid + dt.FCorta1;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FCorta2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FCorta3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FCortacb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FCortaco;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FCortaco2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Line breaks inside the copied content are kept as they are. A source that uses
                // LF alone leaves LF lines in the output next to the CR LF lines written by
                // WriteLine.
                Nombrearchivo = Clientid + dt.FLarga;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FLarga2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FLargaco;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FLargaco2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The name has no separator between Clientid and the dt member. A Clientid that
                // contains a separator character, such as A\B, makes every lookup in this sequence
                // go into a subfolder of DATA instead of DATA itself.
                Nombrearchivo = Clientid + dt.For1040hojatrab;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // A Clientid with characters that are invalid in file names would already have
                // failed when the output stream was created. Such an id never reaches these
                // checks, and the run ends in the catch block.
                Nombrearchivo = Clientid + dt.Forma1040;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma10402;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma10402C;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma10403;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma10403C;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma10404;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma10404C;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma1040aA;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma1040aB;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma1040cb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma1040R;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma1040Rc;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // A byte order mark at the start of a source file is consumed by the reader and
                // not copied. The .Trb written without a mark therefore does not gain one partway
                // through.
                Nombrearchivo = Clientid + dt.Forma1116;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.forma4806se;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Forma8812;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // The FormaCrim group also follows the text of the names: the unnumbered member,
                // then 10 through 19, then 2 through 9. Adding FormaCrim20 by that rule would
                // place it after FormaCrim19 and before FormaCrim3.
                Nombrearchivo = Clientid + dt.FormaCrim;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim10;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim11;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim12;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim13;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim14;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim15;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim16;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim17;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim18;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim19;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Because Clientid and the member are joined with no separator, one client's id
                // plus one member can spell the same name as another id plus a different member.
                // The file found is then copied under whichever block reaches it.
                Nombrearchivo = Clientid + dt.FormaCrim2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim4;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim5;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim6;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim7;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim8;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaCrim9;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // File.Exists returns false for a directory. A folder inside DATA that carries one
                // of these names is skipped and not treated as a section.
                Nombrearchivo = Clientid + dt.FormaPatente;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatente2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatente2k;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatente2l;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatente2m;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatente2n;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Within the FormaPatente members, the Anejo names with k, l, m and n endings are
                // grouped under their number, as 1k through 1n and then 2. The output follows that
                // grouping.
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo1k;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo1l;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo1m;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo1n;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo2;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo2k;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo2l;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo2m;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo2n;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo3;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo3k;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo3l;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo3m;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo3n;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.FormaPatenteAnejo4;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // FormaPatentecb comes after every FormaPatenteAnejo block rather than next to
                // FormaPatente. Its section follows the Anejo sections in the output.
                Nombrearchivo = Clientid + dt.FormaPatentecb;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // From here to the end, the remaining members are handled one at a time with no
                // shared grouping. Each still follows the name, content and break pattern, so
                // adding one only means copying a block and changing the member.
                Nombrearchivo = Clientid + dt.PawerA;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.Preparadort;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                Nombrearchivo = Clientid + dt.PRorogaPatente;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // Blocks near the end run only after every earlier file has been read. A failure
                // in any earlier block means these sections never reach the output, even when
                // their files exist.
                Nombrearchivo = Clientid + dt.W2data;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }
                // This is the last name built. After a successful run, Nombrearchivo is left
                // holding Clientid followed by dt.Datacom, whether or not that file existed. After
                // a failure, it holds the name of the step that threw.
                Nombrearchivo = Clientid + dt.Datacom;

                if (System.IO.File.Exists(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString()))
                {

                    StreamReader miimportantedataaquisi = System.IO.File.OpenText(mitopekdos + separardor + "DATA" + separardor + Nombrearchivo.ToString());

                    joder.WriteLine(Nombrearchivo);
                    joder.Write(miimportantedataaquisi.ReadToEnd());
                    miimportantedataaquisi.Close();
                    joder.WriteLine("");

                }



                // Flush passes the writer's buffered text into cajafu before the close. Only when
                // this line is reached can every section written above be counted on to be in the
                // file.
                joder.Flush();
                // Closing the StreamWriter also closes the FileStream it wraps, so cajafu is
                // already closed after this call.
                joder.Close();
                // Closing a FileStream that is already closed has no further effect.
                cajafu.Close();
                // True only tells the caller that nothing threw; it says nothing about how many
                // sections were found. A client with no DATA files still gets a .Trb holding just
                // the header lines, and the method returns true.
                return true;
            }
            catch (Exception error)
            {



                // Reached for any failure in the whole export, including a null Servidor, a
                // missing output folder, a locked source file or a failed final flush. The export
                // is then reported only through the false result and this message; the output file
                // is closed.
                if (cajafu != null) cajafu.Close();
                // The exception's message is appended to a fixed prefix and passed to trampa. The
                // exception object itself, with its type and stack, is not passed on.
                trampa("Import  fallo??" + error.Message);
                // On this path the writer is never flushed. The .Trb left on disk holds at most
                // the text the writer had already passed to cajafu, so a false result can come
                // with a partial or empty file in the folder.
                return false;
            }

        }
    }
}
