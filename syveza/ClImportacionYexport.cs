/*
 * Exposes named string values that are read and written through the field c, each under a key
 * built from the client id plus one member of dt, with Servidor as the second argument. No value
 * is cached here, so every get and every set goes straight through c at the moment it runs.
 * Callers should set Clientid and Servidor first, because each access uses whatever those two hold
 * at that moment. The first five properties use the LeerUnaVariable/guardaUnValor pair and the
 * rest use LeerUnaVariableII/guardaUnValorI, so changing a property's pair or its dt member means
 * values stored earlier are no longer reached through it.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Management;

namespace syveza
{
    public class ClImportacionYexport
    {
        /// <summary>
        /// Backing store for syesIndi_1_siesCorp_2_otra_3; unlike the other properties it lives
        /// only in this instance and is never passed to c.
        /// </summary>
        int tipoprog;
        /// <summary>
        /// Supplies the key suffixes; each property below names its own dt member, and the key is
        /// the client id followed by that member's value.
        /// </summary>
        Clasedata dt = new Clasedata();
        /// <summary>
        /// Passed unchanged as the last argument of every read and write call, so all properties of
        /// one instance target the same Servidor value.
        /// </summary>
        string servr = "";
        /// <summary>
        /// Prefix of every key; it is read directly by most properties and through Clientid by the
        /// first five, which return the same string.
        /// </summary>
        string clien = "";
        /// <summary>
        /// Performs every read and write; this instance is created with the object and shared by
        /// all properties, and nothing here replaces it.
        /// </summary>
        Cautom c = new Cautom();

        /// <summary>
        /// Does no setup; Servidor and Clientid keep their empty defaults until a caller assigns
        /// them.
        /// </summary>
        public ClImportacionYexport()
        {

        }

        /// <summary>
        /// Can be changed at any time, and later accesses then use the new value while earlier
        /// writes stay where they were sent.
        /// </summary>
        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }
        /// <summary>
        /// Goes through Clientid rather than clien; both give the same prefix, so with Clientid
        /// "A1" the key is "A1" followed by dt.DataGenerica1.
        /// </summary>
        public string ventabrutaacorp
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica1, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica1, Servidor); }
        }
        /// <summary>
        /// Same read/write pair and key pattern as ventabrutaacorp, differing only in the dt member
        /// used as the suffix.
        /// </summary>
        public string ventasosiedad
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica2, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica2, Servidor); }
        }
        public string ventasosiedadESP
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica11, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica11, Servidor); }
        }
        public string ventabrutaacorpIND
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica12, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica12, Servidor); }
        }
        public string ventabrutaacorpESPSinLucro
        {
            get { return c.LeerUnaVariable(Clientid + dt.DataGenerica13, Servidor); }
            set { c.guardaUnValor(value, Clientid + dt.DataGenerica13, Servidor); }
        }
        /// <summary>
        /// From here on, properties use the II/I call pair and build the key from the field clien
        /// directly, for example clien "A1" with dt.DataGenerica3.
        /// </summary>
        public string ventabrutaanejoN//VentaBrutAñoDocN
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica3, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica3, Servidor); }
        }
        /// <summary>
        /// Most values come in pairs, a base property and a Conyu/Conyug/c variant; each member of
        /// a pair uses its own dt member, so the two are stored under different keys.
        /// </summary>
        public string ventabrutaanejoNConyu//VentaBrutAñoDocNConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica3Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica3Conyu, Servidor); }
        }
        /// <summary>
        /// The address-style properties follow the same pattern as the numeric ones; the strings
        /// pass through unchanged with no parsing or validation.
        /// </summary>
        public string DirecionN
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica4, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica4, Servidor); }
        }
        public string DirecionNConyug
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica35, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica35, Servidor); }
        }
        public string ventabrutaanejoM//VentaBrutAñoDocM
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica5, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica5, Servidor); }
        }
        public string ventabrutaanejoMConyu//VentaBrutAñoDocMConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica5Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica5Conyu, Servidor); }
        }
        public string ventaGASTOucM
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica14, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica14, Servidor); }
        }
        public string ventagASTOoMConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica15, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica15, Servidor); }
        }
        public string DirecionM
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica6, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica6, Servidor); }
        }
        public string DirecionMConyuge
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica36, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica36, Servidor); }
        }
        /// <summary>
        /// Suffixes in a pair do not always follow one naming scheme: ventaK uses DataGenerica7 and
        /// ventaKConyu DataGenerica7Conyu, while ventaDevolucK uses DataGenerica16 and its Conyu
        /// variant DataGenerica8Conyu. Check the exact dt member before renaming or reusing one.
        /// </summary>
        public string ventaK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica7, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica7, Servidor); }
        }
        public string ventaKConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica7Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica7Conyu, Servidor); }
        }
        public string ventaDevolucK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica16, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica16, Servidor); }
        }
        public string ventaDevolucKConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica8Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica8Conyu, Servidor); }
        }
        /// <summary>
        /// The K inventory, compras, jornal, otrocosto and final groups each use a pair of
        /// consecutively numbered dt members, such as DataGenerica17 and DataGenerica18 here, with
        /// the base property taking the lower number.
        /// </summary>
        public string InventarioInicK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica17, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica17, Servidor); }
        }
        public string InventarioInicKcon
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica18, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica18, Servidor); }
        }
        public string InventarComprasK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica19, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica19, Servidor); }
        }
        public string InventarComprasKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica20, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica20, Servidor); }
        }
        public string JornaldirectoK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica23, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica23, Servidor); }
        }
        public string JornaldirectoKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica24, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica24, Servidor); }
        }
        public string OtrocostoK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica25, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica25, Servidor); }
        }
        public string OtrocostoKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica26, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica26, Servidor); }
        }
        public string InvenfinalK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica21, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica21, Servidor); }
        }
        public string InvenfinalKc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica22, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica22, Servidor); }
        }


        /// <summary>
        /// Uses DataGenerica4C, a different member from DataGenerica4 used by DirecionN, so the two
        /// addresses do not overwrite each other unless dt gives both the same value.
        /// </summary>
        public string DirecionK
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica4C, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica4C, Servidor); }
        }
        public string DirecionKconyug
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica37, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica37, Servidor); }
        }
        /// <summary>
        /// The zip values have their own pair, DataGenerica39 and DataGenerica40, apart from the
        /// DirecionK address pair.
        /// </summary>
        public string DirecionKzip
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica39, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica39, Servidor); }
        }
        public string DirecionKzipconyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica40, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica40, Servidor); }
        }

        /// <summary>
        /// The L group repeats the K layout with its own dt members, numbered 27 to 34 for
        /// inventory through otrocosto, plus 9, 10 and their Conyu variants for ventaL and
        /// InvenfinalL.
        /// </summary>
        public string ventaL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica9, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica9, Servidor); }
        }
        public string ventaLConyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica9Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica9Conyu, Servidor); }
        }
        public string InventarioiniL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica27, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica27, Servidor); }
        }
        public string InventarioiniLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica28, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica28, Servidor); }
        }
        public string InventarComprasL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica29, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica29, Servidor); }
        }
        public string InventarComprasLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica30, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica30, Servidor); }
        }
        public string JornalDirectoL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica31, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica31, Servidor); }
        }
        public string JornalDirectoLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica32, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica32, Servidor); }
        }
        public string OtrocostoL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica33, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica33, Servidor); }
        }
        public string OtrocostoLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica34, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica34, Servidor); }
        }
        public string InvenfinalL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica10, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica10, Servidor); }
        }
        public string InvenfinalLc
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica10Conyu, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica10Conyu, Servidor); }
        }
        /// <summary>
        /// Uses DataGenerica6C, kept apart from DataGenerica6, which DirecionM uses.
        /// </summary>
        public string DirecionL
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica6C, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica6C, Servidor); }
        }
        public string DirecionLconyu
        {
            get { return c.LeerUnaVariableII(clien + dt.DataGenerica38, Servidor); }
            set { c.guardaUnValorI(value, clien + dt.DataGenerica38, Servidor); }
        }


        /// <summary>
        /// Holds any int with no range check, so a value outside the 1–3 the name lists is stored
        /// as given; it is not persisted through c.
        /// </summary>
        public int syesIndi_1_siesCorp_2_otra_3
        {
            get { return tipoprog; }
            set { tipoprog = value; }
        }
        /// <summary>
        /// Setting this changes the key prefix for every other property on this instance, including
        /// the ones that read clien directly.
        /// </summary>
        public string Clientid
        {
            get { return clien; }
            set { clien = value; }
        }
    }
}
