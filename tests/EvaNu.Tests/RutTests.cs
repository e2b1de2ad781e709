/*
 * Checks Rut's modulo-11 check digit, including the K digit. Also checks its formatting into
 * dot-separated groups of three digits with a dash before the check digit.
 */
using Xunit;

namespace EvaNu.Tests
{
    public class RutTests
    {
        [Theory]
        [InlineData("12.345.678-5", true)]
        [InlineData("123456785", true)]
        [InlineData("12345678-4", false)]
        [InlineData("10.000.013-k", true)]   // resto 10: dígito K, en minúscula también
        [InlineData("11.111.111-1", true)]
        [InlineData("abc", false)]
        [InlineData("", false)]
        public void ValidarRut_AplicaModulo11(string rut, bool valido)
        {
            Assert.Equal(valido, new Rut().validarRut(rut));
            var usado = new Rut();   // la misma instancia, tras un RUT válido
            usado.validarRut("11.111.111-1");
            // The answer must not change after the instance has already validated another RUT.
            Assert.Equal(valido, usado.validarRut(rut));
        }

        [Theory]
        [InlineData("123456785", "12.345.678-5")]
        [InlineData("1234567-8", "1.234.567-8")]
        [InlineData("12.345.678-5", "12.345.678-5")]
        [InlineData("", "")]
        [InlineData(".-", "")]
        public void Formatear_AgrupaDeATres(string rut, string esperado)
        {
            // Input with no digits, such as ".-", formats to an empty string.
            Assert.Equal(esperado, new Rut().formatear(rut));
        }
    }
}
