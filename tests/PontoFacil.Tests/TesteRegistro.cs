/*
 * Checks how the main window handles the licence. A null registration, a wrong one, or one
 * computed for this machine but past its validity date all open the free version with PRO options
 * disabled. A second test reads the company, document and code from the registration dialog,
 * expects a wrong or empty key to be refused and the stored registration to stay null.
 */
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteRegistro : TesteDeTela
    {
        public TesteRegistro()
        {
            // xUnit creates a new instance for each test, so this setup runs before every test.
            Cadastro();
        }

        frmPrincipal Iniciar()
        {
            var principal = new frmPrincipal();
            principal.Show();
            return principal;
        }

        [Theory]
        [InlineData("NULL", "2030-12-31 00:00:00")]
        [InlineData("'12345678'", "2030-12-31 00:00:00")]
        [InlineData("codigo desta máquina", "2020-01-01 00:00:00")]
        public void SemRegistroValidoOInicioAbreAVersaoGratuita(string registro, string validade)
        {
            Sql("UPDATE Empresas SET Validade = '" + validade + "'");
            // The expired case builds a real registration from this machine's data, so only the
            // 2020 validity can make it fail.
            if (registro == "codigo desta máquina")
            {
                var vencido = new mdlRegistroSistema();
                new ctlRegistroSistema().PopularEmpresas(vencido);
                registro = "'" + new ctlRegistroSistema().PegarRegistroConvertido(vencido) + "'";
            }
            Sql("UPDATE Empresas SET Registro = " + registro);
            var principal = Iniciar();
            Campo<ToolStripMenuItem>(principal, "mnuHorarios").PerformClick();

            var horarios = Application.OpenForms.OfType<frmHorarios>().Single();
            Assert.False(Campo<RadioButton>(horarios, "rbToleranciaEspecifica").Enabled);
            Assert.Equal("Configurações Noturnas (PRO)", Campo<GroupBox>(horarios, "gbConfigNortunas").Text);
            Assert.Equal("Ponto Fácil - Versão Gratuita", principal.Text);
        }

        [Fact]
        public void RegistroMostraAEmpresaEOCodigoERecusaChaveErradaOuVazia()
        {
            var principal = Iniciar();
            string codigo = null;
            // The dialog is matched as any Form, and this handler runs once the menu item opens
            // it.
            Quando<Form>(dialogo =>
            {
                Mensagens.Add(Campo<Label>(dialogo, "lblEmpresa").Text + " " + Campo<Label>(dialogo, "lblDocumento").Text);
                codigo = Campo<TextBox>(dialogo, "txtCodigo").Text;
                foreach (string chave in new[] { "123", "" })
                {
                    // One answer is queued per attempt, since both keys are refused with the same
                    // message.
                    Responder();
                    Campo<TextBox>(dialogo, "txtChave").Text = chave;
                    Campo<Button>(dialogo, "btnRegistrar").PerformClick();
                }
                dialogo.Close();
            });
            Campo<ToolStripMenuItem>(principal, "mnuRegistroSistema").PerformClick();

            TodasRespondidas();
            Assert.Matches("^[0-9]{8}$", codigo);
            Assert.Equal(new[] { "ACME Ltda 12345678000199", "Chave de registro inválida, favor contactar o fornecedor", "Chave de registro inválida, favor contactar o fornecedor" }, Mensagens);
            // A refused key must not be stored, so Registro stays DB null.
            Assert.Equal(System.DBNull.Value, Valor("SELECT Registro FROM Empresas"));
            Assert.Equal("Ponto Fácil - Versão Gratuita", principal.Text);
        }
    }
}
