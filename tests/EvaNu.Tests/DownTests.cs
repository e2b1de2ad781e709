using Xunit;

namespace EvaNu.Tests
{
    public class DownTests
    {
        [Theory]
        [InlineData("8-123-4567", true)]
        [InlineData("13-1-1", true)]
        [InlineData("8AV-12-345", true)]
        [InlineData("4PI-12-345", true)]
        [InlineData("8-NT-12-345", true)]
        [InlineData("E-8-12345", true)]
        [InlineData("N-19-1234", true)]
        [InlineData("PE-12-345", true)]
        [InlineData("14-123-4567", false)]   // provincia fuera de 1 a 13
        [InlineData("8-12345-1", false)]     // tomo de más de 4 dígitos
        [InlineData("8-1-1234567", false)]   // asiento de más de 6 dígitos
        [InlineData("81234567", false)]
        [InlineData("X-1-1", false)]
        [InlineData("", false)]
        public void ValidarDniPanama_RevisaLaFormaDeLaCedula(string dni, bool valido)
        {
            Assert.Equal(valido, new DNI_PANAMA().validar_dni_panama(dni));
        }
    }
}
