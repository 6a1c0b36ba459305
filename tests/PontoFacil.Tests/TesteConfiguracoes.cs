/*
 * Checks the special-settings screen in two ways: the password gate that shows its settings group,
 * and the listing and deletion of justifications posted for one employee, by type and period. Each
 * test builds the screen and types into it through its private fields. It answers the screen's
 * message boxes from answers queued beforehand.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteConfiguracoes : TesteDeTela
    {
        public TesteConfiguracoes()
        {
            Cadastro();
            // Ana (code 1) gets two Atestado entries, on the 1st and the 3rd, and one Consulta,
            // and Carla (code 3) gets one Atestado. Filtering Ana and Atestado must therefore list
            // exactly two and leave the other two in the table.
            Sql("INSERT INTO Justificativas VALUES (1, 'Atestado'), (2, 'Consulta');" +
                "INSERT INTO JustificativasLancadas (fk_CodigoFuncionario, fk_CodigoJustificativa, Data, DiaTodo) VALUES " +
                "(1, 1, '2026-12-01 00:00:00', 1), (1, 1, '2026-12-03 00:00:00', 1), (1, 2, '2026-12-02 00:00:00', 1), (3, 1, '2026-12-01 00:00:00', 1)");
        }

        /// <summary>
        /// Types the password and raises a KeyPress of Enter, the key the box reacts to, instead of
        /// clicking a button.
        /// </summary>
        static void Senha(frmConfiguraçõesEspeciais tela, string senha)
        {
            var caixa = Campo<TextBox>(tela, "txtSenha");
            caixa.Text = senha;
            Evento(caixa, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void SenhaErradaERecusada()
        {
            var tela = new frmConfiguraçõesEspeciais();
            tela.Show();
            // One OK is queued before typing, for the refusal message, which is then the only text
            // recorded.
            Responder();
            Senha(tela, "errada");
            TodasRespondidas();
            Assert.Equal("Senha incorreta, favor contactar o administrador", Mensagens.Single());
            Assert.False(Campo<GroupBox>(tela, "gbConfig").Visible);
        }

        [Fact]
        public void ListaEApagaAsJustificativasSelecionadasDoFuncionario()
        {
            var tela = new frmConfiguraçõesEspeciais();
            tela.Show();
            Senha(tela, "SENHA_ADMIN");
            Assert.True(Campo<GroupBox>(tela, "gbConfig").Visible);

            Campo<ComboBox>(tela, "cbbFuncionarios").Text = "Ana Souza";
            Campo<ComboBox>(tela, "cbbJustificativas").Text = "Atestado";
            Campo<DateTimePicker>(tela, "dtpInicio").Value = new DateTime(2026, 12, 1);
            Campo<DateTimePicker>(tela, "dtpFim").Value = new DateTime(2026, 12, 31);
            Campo<Button>(tela, "btnAtualizar").PerformClick();
            var grade = Campo<DataGridView>(tela, "dgvJustificativasLançadas");
            Assert.Equal(2, grade.RowCount);

            Campo<Button>(tela, "btnSelecionarTodos").PerformClick();
            // Another employee picked after the listing: the delete still acts on the listed one.
            Campo<ComboBox>(tela, "cbbFuncionarios").Text = "Carla Dias";
            // Yes confirms the deletion and OK dismisses the result, so Mensagens[1] below holds
            // the result text.
            Responder(DialogResult.Yes);
            Responder();
            var apagar = Campo<LinkLabel>(tela, "lkApagarJustificativasSelecionadas");
            Evento(apagar, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(apagar.Links[0]));

            TodasRespondidas();
            Assert.StartsWith("Foi apagado 2 justificativas Atestado do funcionario Ana Souza", Mensagens[1]);
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM JustificativasLancadas WHERE fk_CodigoFuncionario = 1 AND fk_CodigoJustificativa = 1"));
            Assert.Equal(2L, Valor("SELECT COUNT(*) FROM JustificativasLancadas"));
            Assert.Equal(1, grade.RowCount);
        }
    }
}
