using Xunit;

namespace EvaNu.Tests
{
    public class BaseDatosTests
    {
        [Fact]
        public void Perfil_GuardadoSeLeeDeNuevo()
        {
            using (new BaseDatos())
            {
                var u = new Usuario();
                Assert.Equal("OK", u.modificarusuario(24, "Ana Díaz", "Cesfam Norte", "Temuco", "Nutricionista", "ana@correo.cl"));
                var leido = new Usuario();
                leido.obtenerusuario(24);
                Assert.Equal(24, leido.UsuCod1);
                Assert.Equal("Ana Díaz", leido.UsuNom1);
                Assert.Equal("ana@correo.cl", leido.UsuCorreo1);
                Assert.Equal("Cesfam Norte", leido.UsuMembrete11);
                Assert.Equal("Temuco", leido.UsuMembrete21);
                Assert.Equal("Nutricionista", leido.UsuProfesion1);
            }
        }
    }
}
