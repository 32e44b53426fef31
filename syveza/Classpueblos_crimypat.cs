/*
 * Maps a town name to a fixed set of rate and code strings and stores them in the public
 * properties of this partial class, where callers read them after one call. A caller assigns
 * VolumendeVentas first, then calls metodo_que_seteara_valores with the name. The switch writes
 * CodigopuebloCrim, TipoContributivoCrim, TipoContriFinancieroPat and
 * TipoContributivoaExportarOtroPat, and for some names it picks values by sales-volume bands.
 * Properties that a case does not write keep whatever an earlier call left in them, so one
 * instance reused across names carries those values forward. An exception raised inside the switch
 * is caught and handed to trampa on a new Cautom instead of reaching the caller.
 */
using System;
using syveza;

namespace syveza
{
    public partial class Classpueblos_crimypat
    {
        Cautom c = new Cautom();
        /// <summary>
        /// Written by every case, including default, except where a volume band leaves it unset:
        /// Aguada and Lares below 8335, Ceiba, Guayama and Juana Díaz below 5000, and Vieques at
        /// 5000 or less. In those gaps it keeps its previous value, which is null on a fresh
        /// instance. The values are decimal text such as ".005", or "00" for Quebradillas, not
        /// numbers, so any arithmetic on them needs a parse first.
        /// </summary>
        public string TipoContributivoaExportarOtroPat { get; set; }
        /// <summary>
        /// Every named case sets it as text with two decimals, for example "6.83". The default case
        /// leaves it untouched, so after an unmatched name it still holds the last matched town's
        /// value.
        /// </summary>
        public string TipoContributivoCrim { get; set; }
        /// <summary>
        /// A two-digit text code, kept as a string so leading zeros such as "01" or "07" survive.
        /// Every named case sets it and default does not. Both San Germán labels use "56".
        /// </summary>
        public string CodigopuebloCrim { get; set; }
        /// <summary>
        /// Most towns use ".015". Las Marías uses ".01", Peñuelas ".0125" and the San Germán
        /// historic-zone label ".005". Every case sets it, including default. In the banded cases
        /// it is written before the volume conversion, so it has already changed if that conversion
        /// throws.
        /// </summary>
        public string TipoContriFinancieroPat { get; set; }
        /// <summary>
        /// Only Adjuntas, Aguada and Lares (volume 5001 to 8334) and Vieques (volume 5000 or less)
        /// write it, always as "25". No case clears it, so once one of those calls sets "25", the
        /// value stays through later calls for other towns on the same instance.
        /// </summary>
        public string TipoMinimoacobrarOtrosnegocios { get; set; }
        /// <summary>
        /// An input only: this class never assigns it. It is read through tranformacadealong by the
        /// banded cases: Adjuntas, Aguada, Camuy, Ceiba, Guayama, Hatillo, Juana Díaz, Lares,
        /// Maunabo, Ponce, Quebradillas, Río Grande, San Juan, San Sebastián, Santa Isabel and
        /// Vieques. It must be set before calling metodo_que_seteara_valores for those names; every
        /// other name ignores it.
        /// </summary>
        public string VolumendeVentas { get; set; }

        private void alludante1tablafed() 
        {
        }

        /// <summary>
        /// Chooses values by exact string comparison on escojido, so case and accents must match.
        /// "Bayamón" matches but "Bayamon" falls to default, while "Canovanas" is spelled without a
        /// tilde and only that spelling matches. A null escojido matches no case label and also
        /// goes to default. The method returns nothing; callers read the results from the
        /// properties afterwards.
        /// </summary>
        public void metodo_que_seteara_valores(string escojido)
        {
            // Holds the converted sales volume for the current case. It stays 0 for names whose
            // case never converts, and each case compares only the value it set itself.
            long entero=0;
            // Declared outside the try so the catch block can assign it. It is used only to report
            // a caught exception.
            Cautom registro;
            // The guarded region covers the whole switch. If a case's conversion fails, that case
            // stops midway: properties it wrote earlier keep their new values and properties after
            // the failing call keep their old ones.
            try
            {
                entero=0;
                // Every case ends in break, so no case falls through to another. Inside a case the
                // volume bands are separate if statements, not else-if chains, so their ranges
                // must not overlap; otherwise a later band would overwrite an earlier one.
                switch (escojido)
                {

                    case "Adjuntas":
                        TipoContributivoaExportarOtroPat = ".005";
                        TipoContriFinancieroPat = ".015";
                        // Adjuntas gets ".005" for the export rate no matter the volume. The
                        // volume only decides whether the minimum is also set.
                        entero = c.tranformacadealong(VolumendeVentas);

                        // Both band bounds are inclusive. A volume of 5001 or 8334 sets "25",
                        // while 5000 or 8335 leaves TipoMinimoacobrarOtrosnegocios as it was.
                        if ((entero >= 5001) && (entero <= 8334))
                        {
                            TipoMinimoacobrarOtrosnegocios = "25";
                        }
                        CodigopuebloCrim = "34";
                        TipoContributivoCrim = "6.33";
                        break;

                    case "Aguada":
                        TipoContriFinancieroPat = ".015";
                        // With a volume of 150000, the 5001–8334 and 8335–100000 tests fail and
                        // the 100001–200000 test passes, so the export rate becomes ".004". At
                        // 7000 only the minimum "25" is set, and the export rate keeps its
                        // previous value.
                        entero = c.tranformacadealong(VolumendeVentas);


                        if ((entero >= 5001) && (entero <= 8334))
                        {

                            TipoMinimoacobrarOtrosnegocios = "25";
                        }

                        if ((entero >= 8335) && (entero <= 100000))
                        {
                            TipoContributivoaExportarOtroPat = ".003";

                        }

                        if ((entero >= 100001) && (entero <= 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";

                        }
                        // The strict greater-than starts right after the previous band's upper
                        // bound of 200000. Together the three rate bands cover every volume from
                        // 8335 upward with no gap.
                        if ((entero > 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        CodigopuebloCrim = "26";
                        TipoContributivoCrim = "6.83";
                        break;

                    case "Aguadilla":
                        TipoContriFinancieroPat = ".015";
                        // Fixed-rate towns like this one set all four values directly and never
                        // read VolumendeVentas.
                        CodigopuebloCrim = "01";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Aguas Buenas":

                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "45";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Aibonito":
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "68";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Añasco":
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "28";
                        TipoContributivoCrim = "6.68";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Arecibo":
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "06";
                        TipoContributivoCrim = "7.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Arroyo":
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "72";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Barceloneta":

                        CodigopuebloCrim = "07";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Barranquitas":
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "41";
                        TipoContributivoCrim = "6.08";
                        // Barranquitas uses a fixed ".003" export rate instead of ".005", whatever
                        // the volume.
                        TipoContributivoaExportarOtroPat = ".003";
                        break;

                    case "Bayamón":
                        CodigopuebloCrim = "15";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Cabo Rojo":
                        CodigopuebloCrim = "55";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Caguas":

                        CodigopuebloCrim = "46";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Camuy":
                        CodigopuebloCrim = "04";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";

                        // The Camuy bands leave no gap. A volume of 300000 gives ".003", 300001
                        // gives ".0035" and 1000001 gives ".004". Any value at or below 300000,
                        // including 0 or a negative number, falls in the first band.
                        entero = c.tranformacadealong(VolumendeVentas);

                        if (entero <= 300000)
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 300001) && (entero <= 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".0035";
                        }
                        if ((entero > 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";

                        }
                        break;

                    case "Canovanas":
                        CodigopuebloCrim = "80";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Carolina":
                        CodigopuebloCrim = "20";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Cataño":
                        CodigopuebloCrim = "14";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Cayey":
                        CodigopuebloCrim = "70";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Ceiba":
                        CodigopuebloCrim = "53";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.80";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // Ceiba starts at 5000 rather than 5001, and a volume of 4999 sets no
                        // export rate. At 70000 the rate is ".0035", at 70001 it is ".004", and
                        // above 100000 it is ".0045".
                        if ((entero >= 5000) && (entero <= 70000))
                        {
                            TipoContributivoaExportarOtroPat = ".0035";
                        }
                        if ((entero >= 70001) && (entero <= 100000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";
                        }
                        if ((entero > 100000))
                        {
                            TipoContributivoaExportarOtroPat = ".0045";
                        }

                        break;

                    case "Ciales":
                        CodigopuebloCrim = "37";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Cidra":
                        CodigopuebloCrim = "44";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Coamo":
                        CodigopuebloCrim = "66";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Comerío":
                        CodigopuebloCrim = "43";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Corozal":
                        CodigopuebloCrim = "40";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Culebra":
                        CodigopuebloCrim = "77";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Dorado":
                        CodigopuebloCrim = "11";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Fajardo":
                        CodigopuebloCrim = "24";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Florida":

                        CodigopuebloCrim = "81";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Guánica":
                        CodigopuebloCrim = "59";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Guayama":

                        CodigopuebloCrim = "71";

                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.08";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // A volume of 500000 gives ".003" and 500001 gives ".004". 999999 is the
                        // last value at ".004" because the top band starts at exactly 1000000 with
                        // >=. Below 5000 nothing is set.
                        if ((entero >= 5000) && (entero <= 500000))
                        {
                            TipoContributivoaExportarOtroPat = ".003";

                        }

                        if ((entero >= 500001) && (entero <= 999999))
                        {
                            TipoContributivoaExportarOtroPat = ".004";

                        }
                        if ((entero >= 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        break;

                    case "Guayanilla":

                        CodigopuebloCrim = "61";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Guaynabo":
                        CodigopuebloCrim = "16";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Gurabo":
                        CodigopuebloCrim = "47";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Hatillo":
                        CodigopuebloCrim = "05";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.80";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // For Hatillo, 250000 gives ".003", 250001 gives ".004" and 1000001 gives
                        // ".005". The first band has no lower bound, so every volume sets a rate.
                        if (entero <= 250000)
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 250001) && (entero <= 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";
                        }
                        if ((entero > 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";

                        }
                        break;

                    case "Hormigueros":

                        CodigopuebloCrim = "54";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Humacao":

                        CodigopuebloCrim = "51";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Isabela":

                        CodigopuebloCrim = "02";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Jayuya":

                        CodigopuebloCrim = "36";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        // Jayuya uses a fixed ".004" export rate and never reads the volume.
                        TipoContributivoaExportarOtroPat = ".004";
                        break;

                    case "Juana Díaz":

                        CodigopuebloCrim = "64";
                        TipoContriFinancieroPat = ".015";

                        TipoContributivoCrim = "6.83";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // Juana Díaz has two bands: 5000 through 150000 gives ".004", and above
                        // 150000 gives ".005". Volumes under 5000 leave the export rate as it was.
                        if ((entero >= 5000) && (entero <= 150000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";

                        }

                        if ((entero > 150000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        break;

                    case "Juncos":

                        CodigopuebloCrim = "49";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        // Juncos uses a fixed ".0045" export rate, with no volume check.
                        TipoContributivoaExportarOtroPat = ".0045";
                        break;

                    case "Lajas":

                        CodigopuebloCrim = "57";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Lares":

                        CodigopuebloCrim = "33";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.08";

                        entero = c.tranformacadealong(VolumendeVentas);

                        // Lares repeats the Aguada bands.
                        if ((entero >= 5001) && (entero <= 8334))
                        {
                            TipoMinimoacobrarOtrosnegocios = "25";
                        }
                        if ((entero >= 8335) && (entero <= 100000))
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 100001) && (entero <= 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";

                        }
                        if ((entero > 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        break;

                    case "Las Marías":

                        CodigopuebloCrim = "31";
                        // Las Marías is the only case that sets ".01" here. Its export rate is
                        // also fixed, at ".003".
                        TipoContriFinancieroPat = ".01";
                        TipoContributivoCrim = "6.18";
                        TipoContributivoaExportarOtroPat = ".003";
                        break;

                    case "Las Piedras":

                        CodigopuebloCrim = "50";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Loíza":
                        CodigopuebloCrim = "21";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.23";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Luquillo":

                        CodigopuebloCrim = "23";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Manatí":

                        CodigopuebloCrim = "08";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Maricao":

                        CodigopuebloCrim = "32";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.83";
                        // Maricao uses a fixed ".003" export rate and never reads the volume.
                        TipoContributivoaExportarOtroPat = ".003";
                        break;

                    case "Maunabo":

                        CodigopuebloCrim = "74";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // For Maunabo, 150000 gives ".003", 150001 gives ".004", and 500001 or
                        // more gives ".005". The bands are contiguous, so every volume gets a
                        // rate.
                        if (entero <= 150000)
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 150001) && (entero <= 500000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";
                        }
                        if ((entero >= 500001))
                        {
                            TipoContributivoaExportarOtroPat = ".005";

                        }
                        break;

                    case "Mayagüez":

                        CodigopuebloCrim = "29";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Moca":

                        CodigopuebloCrim = "27";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Morovis":

                        CodigopuebloCrim = "38";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Naguabo":
                        CodigopuebloCrim = "52";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.03";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Naranjito":

                        CodigopuebloCrim = "42";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Orocovis":

                        CodigopuebloCrim = "39";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.03";
                        // Orocovis uses a fixed ".003" export rate.
                        TipoContributivoaExportarOtroPat = ".003";
                        break;

                    case "Patillas":

                        CodigopuebloCrim = "73";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Peñuelas":

                        CodigopuebloCrim = "62";
                        // Peñuelas is the only case that uses ".0125" here. Its export rate is
                        // fixed at ".004".
                        TipoContriFinancieroPat = ".0125";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".004";
                        break;

                    case "Ponce":

                        CodigopuebloCrim = "63";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        entero = c.tranformacadealong(VolumendeVentas);
                        // Volumes up to and including 500000 give ".003", and 500001 or more give
                        // ".005". Together the two tests cover every long value.
                        if (entero <= 500000)
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 500001))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }

                        break;

                    case "Quebradillas":

                        CodigopuebloCrim = "03";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // Quebradillas is the only case that writes "00", with no leading point,
                        // for volumes of 5000 or less. A volume of 5001 gives ".003", 100001 gives
                        // ".004" and 200001 gives ".005".
                        if (entero <= 5000)
                        {
                            TipoContributivoaExportarOtroPat = "00";
                        }
                        if ((entero >= 5001) && (entero <= 100000))
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 100001) && (entero <= 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";
                        }

                        if ((entero > 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";

                        }
                        break;

                    case "Rincón":

                        CodigopuebloCrim = "25";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Río Grande":

                        CodigopuebloCrim = "22";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // For Río Grande, 100000 gives ".003", 100001 gives ".004" and 200001
                        // gives ".005". The first band has no lower bound.
                        if (entero <= 100000)
                        {
                            TipoContributivoaExportarOtroPat = ".003";
                        }
                        if ((entero >= 100001) && (entero <= 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".004";
                        }

                        if ((entero > 200000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";

                        }
                        break;

                    case "Sabana Grande":

                        CodigopuebloCrim = "58";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Salinas":

                        CodigopuebloCrim = "69";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "San Germán":

                        CodigopuebloCrim = "56";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    // This label is a separate choice from "San Germán": the same district code
                    // and property-tax rate, with the zone's own licence rates.
                    case "San Germán Neg. en Zona Historica":

                        CodigopuebloCrim = "56";
                        TipoContributivoCrim = "6.83";

                        // Compared with the plain "San Germán" case, only this value differs:
                        // ".005" instead of ".015". The other three values are identical.
                        TipoContriFinancieroPat = ".005";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "San Juan":

                        CodigopuebloCrim = "79";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // The split is at 1000000: 999999 gives ".002" and 1000000 gives ".005".
                        // The < and >= tests meet exactly, so no volume is skipped. No other case
                        // uses ".002".
                        if ((entero < 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".002";
                        }
                        if ((entero >= 1000000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        break;

                    case "San Lorenzo":

                        CodigopuebloCrim = "48";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.23";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "San Sebastián":

                        CodigopuebloCrim = "30";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.83";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // For San Sebastián, 500000 gives ".004" and 500001 gives ".005".
                        if (entero <= 500000)
                        {
                            TipoContributivoaExportarOtroPat = ".004";

                        }
                        if ((entero > 500000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";

                        }
                        break;

                    case "Santa Isabel":

                        CodigopuebloCrim = "67";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // For Santa Isabel, 100000 gives ".004" and 100001 gives ".005".
                        if (entero <= 100000)
                        {
                            TipoContributivoaExportarOtroPat = ".004";
                        }
                        if ((entero > 100000))
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        break;

                    case "Toa Alta":

                        CodigopuebloCrim = "12";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Toa Baja":

                        CodigopuebloCrim = "13";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Trujillo Alto":
                        CodigopuebloCrim = "19";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Utuado":

                        CodigopuebloCrim = "35";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        // Utuado uses a fixed ".004" export rate, as Jayuya and Peñuelas do.
                        TipoContributivoaExportarOtroPat = ".004";
                        break;

                    case "Vega Alta":
                        CodigopuebloCrim = "10";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.68";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Vega Baja":

                        CodigopuebloCrim = "09";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Vieques":

                        CodigopuebloCrim = "76";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        entero = c.tranformacadealong(VolumendeVentas);

                        // At 5000 or less, only the minimum "25" is written and the export rate
                        // keeps its previous value. Above 5000, for example at 5001, the export
                        // rate becomes ".005" and the minimum is left as it was.
                        if (entero <= 5000)
                        {
                            TipoMinimoacobrarOtrosnegocios = "25";

                        }
                        if (entero > 5000)
                        {
                            TipoContributivoaExportarOtroPat = ".005";
                        }
                        break;

                    case "Villalba":

                        CodigopuebloCrim = "65";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Yabucoa":

                        CodigopuebloCrim = "75";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Yauco":

                        CodigopuebloCrim = "60";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    // Any name not listed above lands here, including different spellings,
                    // different accents and null. Only the two rates are set, so CodigopuebloCrim
                    // and TipoContributivoCrim still hold whatever the last matched town wrote, or
                    // null on a fresh instance. Nothing in the properties marks that no town
                    // matched.
                    default:


                        TipoContriFinancieroPat = ".015";
                        TipoContributivoaExportarOtroPat = ".005";

                        break;
                }
            }
            catch (Exception e)
            {
                // The exception is not rethrown. Its Message is appended to a fixed text and
                // passed with 1 to trampa on a fresh Cautom. The method then returns normally,
                // with whatever properties the case had already written.
                registro= new Cautom();
                registro.trampa(1, "dialog patente ok rutina" + e.Message);
            }
        }
    }
}
