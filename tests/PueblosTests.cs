/*
 * Exercises the town lookup class: metodo_que_seteara_valores fills code and rate properties for a
 * town name, picking a rate tier from VolumendeVentas, which must be set first;
 * metodo_que_ChekeaZIPvalidos fills cadenadinamica with the town's ZIP codes and answers whether
 * the given one is among them; NAICSdesc returns code-and-description strings.
 */
using System.Collections;
using syveza;
using Xunit;

// Municipality rates and codes, ZIP check and NAICS list, as a patent form calls them.
public class PueblosTests
{
    [Fact]
    public void SetsValuesChecksZipListsNaics()
    {
        Classpueblos_crimypat p = new Classpueblos_crimypat();
        p.VolumendeVentas = "50000";
        p.metodo_que_seteara_valores("Aguada");
        Assert.Equal(new[] { "26", "6.83", ".003", ".015" },
            new[] { p.CodigopuebloCrim, p.TipoContributivoCrim, p.TipoContributivoaExportarOtroPat, p.TipoContriFinancieroPat });
        // A second call on the same object replaces the code; it is a string, so the leading zero
        // of 09 stays.
        p.metodo_que_seteara_valores("Vega Baja");
        Assert.Equal("09", p.CodigopuebloCrim);
        p.cadenadinamica = new ArrayList();
        // The check appends every code of the town to cadenadinamica in order, so it needs a fresh
        // list to compare against.
        Assert.True(p.metodo_que_ChekeaZIPvalidos("Arecibo", "00613"));
        Assert.Equal(new[] { "00612", "00613", "00614", "00616", "00652", "00688" }, p.cadenadinamica.ToArray());
        string[] naics = p.NAICSdesc();
        // NAICSdesc yields 325 strings such as a six-digit code, a space and a description,
        // beginning with 110000.
        Assert.Equal(325, naics.Length);
        Assert.Contains("532290 Other Consumer Goods Rental", naics);
        Assert.Contains("541330 Ingenieros", naics);
        Assert.Equal("110000 Agriculture Forestry Fishing and Hunting", naics[0]);
    }

    // Tier edges of VolumendeVentas; an empty volume reads as 0; an unknown name sets only the
    // two common rates.
    [Theory]
    [InlineData("Aguada", "8334", null, "25")]
    [InlineData("Aguada", "8335", ".003", null)]
    [InlineData("Aguada", "100001", ".004", null)]
    [InlineData("Aguada", "200001", ".005", null)]
    [InlineData("Maunabo", "150000", ".003", null)]
    [InlineData("Maunabo", "150001", ".004", null)]
    [InlineData("San Juan", "999999", ".002", null)]
    [InlineData("San Juan", "1,000,000", ".005", null)]
    [InlineData("Aguada", "100000", ".003", null)]
    [InlineData("Aguada", "200000", ".004", null)]
    [InlineData("Camuy", "1000000", ".0035", null)]
    [InlineData("Ceiba", "70000", ".0035", null)]
    [InlineData("Ceiba", "100000", ".004", null)]
    [InlineData("Guayama", "500000", ".003", null)]
    [InlineData("Guayama", "999999", ".004", null)]
    [InlineData("Hatillo", "1000000", ".004", null)]
    [InlineData("Juana Díaz", "150000", ".004", null)]
    [InlineData("Lares", "100000", ".003", null)]
    [InlineData("Quebradillas", "", "00", null)]
    [InlineData("Vieques", "5000", null, "25")]
    [InlineData("Nowhere", "50000", ".005", null)]
    public void SalesTiers_Edges(string pueblo, string ventas, string tasa, string minimo)
    {
        Classpueblos_crimypat p = new Classpueblos_crimypat();
        // Aguada at 8334 gets only the minimum of 25 and no rate; from 8335 to 100000 the rate is
        // .003, to 200000 .004, above that .005; San Juan accepts commas, 1,000,000 reaching .005,
        // and an empty volume for Quebradillas gives 00.
        p.VolumendeVentas = ventas;
        p.metodo_que_seteara_valores(pueblo);
        Assert.Equal(tasa, p.TipoContributivoaExportarOtroPat);
        Assert.Equal(minimo, p.TipoMinimoacobrarOtrosnegocios);
    }

    // A code may belong to two towns; a code of another town, an unknown town or an empty zip
    // is refused; "Other" takes anything.
    [Theory]
    [InlineData("Lares", "00631", true)]
    [InlineData("Añasco", "00610", true)]
    [InlineData("Anasco", "00610", true)]
    [InlineData("Bayamón", "00961", true)]
    [InlineData("Loíza", "00772", true)]
    [InlineData("Adjuntas", "00602", false)]
    [InlineData("Arecibo", "", false)]
    [InlineData("Nowhere", "00601", false)]
    [InlineData("Other", "", true)]
    public void Zip_ValidOrNot(string pueblo, string zip, bool esperado)
    {
        Classpueblos_crimypat p = new Classpueblos_crimypat();
        // Añasco and Anasco are both accepted for 00610, and Other accepts even an empty zip.
        p.cadenadinamica = new ArrayList();
        Assert.Equal(esperado, p.metodo_que_ChekeaZIPvalidos(pueblo, zip));
    }

    [Fact]
    public void Zip_WithoutList_IsFalse()
    {
        // Without a list assigned to cadenadinamica even a valid town and code give false.
        Assert.False(new Classpueblos_crimypat().metodo_que_ChekeaZIPvalidos("Adjuntas", "00601"));
    }
}
