using System.Collections;
using syveza;
using Xunit;

// Job 8: municipality rates and codes, ZIP check and NAICS list, as a patent form calls them.
public class PueblosTests
{
    [Fact]
    public void Job_SetsValuesChecksZipListsNaics()
    {
        Classpueblos_crimypat p = new Classpueblos_crimypat();
        p.VolumendeVentas = "50000";
        p.metodo_que_seteara_valores("Aguada");
        Assert.Equal(new[] { "26", "6.83", ".003", ".015" },
            new[] { p.CodigopuebloCrim, p.TipoContributivoCrim, p.TipoContributivoaExportarOtroPat, p.TipoContriFinancieroPat });
        p.cadenadinamica = new ArrayList();
        Assert.True(p.metodo_que_ChekeaZIPvalidos("Arecibo", "00613"));
        Assert.Equal(new[] { "00612", "00613", "00614", "00616", "00652", "00688" }, p.cadenadinamica.ToArray());
        string[] naics = p.NAICSdesc();
        Assert.Equal(325, naics.Length);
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
    [InlineData("Quebradillas", "", "00", null)]
    [InlineData("Vieques", "5000", null, "25")]
    [InlineData("Nowhere", "50000", ".005", null)]
    public void SalesTiers_Edges(string pueblo, string ventas, string tasa, string minimo)
    {
        Classpueblos_crimypat p = new Classpueblos_crimypat();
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
    [InlineData("Adjuntas", "00602", false)]
    [InlineData("Arecibo", "", false)]
    [InlineData("Nowhere", "00601", false)]
    [InlineData("Other", "", true)]
    public void Zip_ValidOrNot(string pueblo, string zip, bool esperado)
    {
        Classpueblos_crimypat p = new Classpueblos_crimypat();
        p.cadenadinamica = new ArrayList();
        Assert.Equal(esperado, p.metodo_que_ChekeaZIPvalidos(pueblo, zip));
    }

    [Fact]
    public void Zip_WithoutList_IsFalse()
    {
        Assert.False(new Classpueblos_crimypat().metodo_que_ChekeaZIPvalidos("Adjuntas", "00601"));
    }
}
