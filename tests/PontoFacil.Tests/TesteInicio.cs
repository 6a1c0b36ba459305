/*
 * Opens the main window and clicks four menu items in turn. It then checks that a form of each
 * expected type is open and that no message was collected.
 */
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteInicio : TesteDeTela
    {
        [Fact]
        public void MenuDaJanelaPrincipalAbreCadaTela()
        {
            var principal = new frmPrincipal();
            principal.Show();
            string[] itens = { "mnuHorarios", "mnuListagemDeFuncionarios", "mnuFuncionariosDesativados", "mnuConfiguracoesEspeciais" };
            foreach (string item in itens) Campo<ToolStripMenuItem>(principal, item).PerformClick();

            // The test holds no reference to the forms the menu items open, so it finds them by
            // type in Application.OpenForms.
            var abertas = Application.OpenForms.Cast<Form>().Select(f => f.GetType()).ToList();
            Assert.Contains(typeof(frmHorarios), abertas);
            Assert.Contains(typeof(frmListagemDeFuncionarios), abertas);
            Assert.Contains(typeof(frmFuncionáriosDesativados), abertas);
            Assert.Contains(typeof(frmConfiguraçõesEspeciais), abertas);
            Assert.True(Mensagens.Count == 0, string.Join("\n", Mensagens));
        }
    }
}
