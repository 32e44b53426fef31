using System;
using syveza;
using Xunit;

// Classfechas1 checks and formats dates the way the forms call it. Dates the dependant
// checks and porateador receive are day-month-year; the bounds they build are month-day-year.
public class DatesTests
{
    readonly Classfechas1 fc = new Classfechas1();

    [Fact]
    public void ChecksConvertsAndProrates()
    {
        Assert.Equal("2008-05-15", fc.fConviertedd_mm_YYaCCYY_MM_DDE("15/05/2008", "2008"));
        Assert.Equal("05/15/2008", fc.formatofechaMM_DD_YYYY("5-15-2008", "2008"));
        DateTime hoy = DateTime.Now;
        Assert.Equal(hoy.Month + "/" + hoy.Day + "/" + hoy.Year, fc.fechahuy());
        string[] heading = new string[60];
        heading[16] = "12"; heading[21] = "31";
        Assert.True(fc.DEPENDIENTEMENORDE21ANOS("15-05-1990", heading, "2008"));
        // Ends 30 November: the 31 days of December are left of the year.
        Assert.Equal(31.0 / 365, fc.porateador("", "01-01-2008", "30-11-2008", "01-06-2008"), 6);
    }

    // Day limit by month (February always 29), month 1..12, year 1900..the given year; empty or
    // missing parts come back empty.
    [Theory]
    [InlineData("dia", "1", "1", "01")]
    [InlineData("dia", "31", "1", "31")]
    [InlineData("dia", "32", "1", "")]
    [InlineData("dia", "0", "1", "")]
    [InlineData("dia", "29", "2", "29")]
    [InlineData("dia", "30", "2", "")]
    [InlineData("dia", "31", "4", "")]
    [InlineData("dia", null, "1", "")]
    [InlineData("mes", "12", null, "12")]
    [InlineData("mes", "13", null, "")]
    [InlineData("mes", "", null, "")]
    [InlineData("ano", "1899", "2008", "")]
    [InlineData("ano", "1900", "2008", "1900")]
    [InlineData("ano", "2009", "2008", "")]
    public void DayMonthYear_RangeEdges(string parte, string valor, string otro, string esperado)
    {
        string r = parte == "dia" ? fc.verifDia(valor, otro) : parte == "mes" ? fc.verifMes(valor) : fc.verifAno(valor, otro);
        Assert.Equal(esperado, r);
    }

    // A date with a part out of range is refused whole; a short date has no year.
    [Theory]
    [InlineData("conv", "31/04/2008", "")]
    [InlineData("mmdd", "13/15/2008", "")]
    [InlineData("ddmm", "15/5/2008", "15/05/2008")]
    [InlineData("ddmm", "15/5/1899", "")]
    [InlineData("ano", "5-15", "")]
    public void Conversions_RefuseBadParts(string como, string fecha, string esperado)
    {
        string r = como == "conv" ? fc.fConviertedd_mm_YYaCCYY_MM_DDE(fecha, "2008")
            : como == "mmdd" ? fc.formatofechaMM_DD_YYYY(fecha, "2008")
            : como == "ddmm" ? fc.formatofechaDD_MM_YYYY(fecha, "2008") : fc.ExtraeAno(fecha);
        Assert.Equal(esperado, r);
    }

    // Under 21 at the year's end: born on 31 December of year-21 still counts, a day earlier not.
    [Theory]
    [InlineData("31-12-1987", true)]
    [InlineData("30-12-1987", false)]
    [InlineData("", false)]
    public void Dependant21_YearEdge(string nacido, bool esperado)
    {
        string[] heading = new string[60];
        heading[16] = "12"; heading[21] = "31";
        Assert.Equal(esperado, fc.DEPENDIENTEMENORDE21ANOS(nacido, heading, "2008"));
    }

    // Six months or less (mode 0): exactly six months counts unless the day runs past; a later
    // year always counts. More than six months (mode 1): at six months only a later day counts.
    [Theory]
    [InlineData("01-06-2008", "01-12-2008", 0, true)]
    [InlineData("01-06-2008", "15-12-2008", 0, false)]
    [InlineData("15-03-2008", "01-03-2008", 0, true)]
    [InlineData("01-06-2008", "01-02-2009", 0, true)]
    [InlineData("10-01-2024", "20-07-2024", 1, true)]
    [InlineData("20-01-2024", "10-07-2024", 1, false)]
    public void SixMonths_Edges(string desde, string hasta, int modo, bool esperado)
    {
        Assert.Equal(esperado, fc.masde6meseretornatrue(desde, hasta, modo));
    }

    // Month and day decide a later date only within one year; a range within one month needs
    // both bounds.
    [Theory]
    [InlineData("vencida", "12/20/2023", "1/15/2024", null, false)]
    [InlineData("mayor", "20/12/2023", "15/01/2024", null, false)]
    [InlineData("rango", "3-10-2024", "3-20-2024", "3-25-2024", false)]
    [InlineData("rango", "3-10-2024", "3-20-2024", "3-5-2024", false)]
    [InlineData("rango", "3-10-2024", "3-20-2024", "3-15-2024", true)]
    public void Comparisons_YearAndBothBounds(string como, string a, string b, string c, bool esperado)
    {
        bool r = como == "vencida" ? fc.Chequeodefechavencida_vencidaestrue(a, b)
            : como == "mayor" ? fc.Chequeodefechamayor_detrue(a, b) : fc.Enrangoactivo(a, b, c);
        Assert.Equal(esperado, r);
    }

    // The billing month carries into the next year; every hour has one space before PM or AM.
    [Fact]
    public void BillingMonthCarriesAndHourSpacing()
    {
        DateTime hoy = DateTime.Now;
        Assert.Equal(hoy.Month + "/" + hoy.Day + "/" + (hoy.Year + 1), fc.fechaafacturar(12));
        string antes = DateTime.Now.ToString("h:mm tt ", System.Globalization.CultureInfo.InvariantCulture);
        string hora = fc.horahuy();
        Assert.Contains(hora, new[] { antes, DateTime.Now.ToString("h:mm tt ", System.Globalization.CultureInfo.InvariantCulture) });
    }

    // Proration: the share of the year left after the end date, only within one year.
    [Theory]
    [InlineData("31-12-2008", "01-06-2008", 0.0)]
    [InlineData("31-01-2008", "01-01-2008", 335.0 / 365)]
    [InlineData("30-11-2009", "01-06-2008", 0.0)]
    public void Porateador_SameYearOnly(string termina, string desde, double esperado)
    {
        Assert.Equal(esperado, fc.porateador("", "01-01-2008", termina, desde), 6);
    }
}
