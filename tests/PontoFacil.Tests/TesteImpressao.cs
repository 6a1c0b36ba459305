/*
 * Drives the print buttons of the time-sheet screen and of the employee listing, checking the page
 * count and text that Imprimir returns. The first test prints one employee, then adds a punch for
 * employee 3, ticks print-all and expects a second page.
 */
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteImpressao : BaseEspelho
    {
        [Fact]
        public void ImprimeOEspelhoDeUmFuncionarioEDeTodos()
        {
            Atualizar();
            var (paginas, texto) = Imprimir(Campo<Button>(Espelho, "btnImprimir"));
            // Mensagens must stay empty, and joining it into the failure text shows whatever was
            // collected.
            Assert.True(Mensagens.Count == 0, string.Join("\n", Mensagens));
            Assert.Equal(1, paginas);
            Assert.Contains("Ana Souza", texto);
            Assert.Contains("08:20", texto);

            // This punch gives the second page a time that only it contains, which the 09:15 check
            // looks for.
            Batida("2026-12-02", 3, Batidas("09:15", "12:00"));
            Campo<CheckBox>(Espelho, "ckbImprimirTodos").Checked = true;
            (paginas, texto) = Imprimir(Campo<Button>(Espelho, "btnImprimir"));
            Assert.Equal(2, paginas);
            Assert.Contains("Carla Dias", texto);
            Assert.Contains("09:15", texto);
            // A row printed through its ToString instead of its column values would leave the type
            // name in the text.
            Assert.DoesNotContain("DataRowView", texto);
        }

        [Fact]
        public void ImprimeAListagemDeFuncionarios()
        {
            var listagem = new frmListagemDeFuncionarios();
            listagem.Show();
            var (paginas, texto) = Imprimir(Campo<Button>(listagem, "btnImprimir"));
            Assert.Equal(1, paginas);
            Assert.Contains("Listagem de Funcionários", texto);
            Assert.Contains("Ana Souza", texto);
            Assert.Contains("Carla Dias", texto);
            Assert.Contains("12345678901", texto);
        }
    }
}
