/*
 * Checks two employee lists against the three employees from Cadastro. The first is the screen of
 * dismissed employees, with its search and reactivation by double click. The second is the general
 * listing, filtered by radio buttons. Grids are read through their private fields and by column
 * header text.
 */
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteFuncionarios : TesteDeTela
    {
        public TesteFuncionarios()
        {
            Cadastro();
        }

        /// <summary>
        /// Header texts of the visible columns in column order, so hidden columns do not enter the
        /// comparison.
        /// </summary>
        static string[] Visiveis(DataGridView grade)
        {
            return grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
        }

        [Fact]
        public void DesativadosListaOsDemitidosComSeusCabecalhosEReativaComDuploClique()
        {
            var tela = new frmFuncionáriosDesativados();
            tela.Show();
            var grade = Campo<DataGridView>(tela, "dgvFuncionarios");
            Assert.Equal(new[] { "Funcionário", "Matrícula", "Identificador", "Empresa", "Horário", "Função", "Departamento" }, Visiveis(grade));
            // Bruno is the only dismissed employee, and his schedule description is read from
            // column Expr1017.
            Assert.Equal("Bruno Lima", grade.Rows.Cast<DataGridViewRow>().Single().Cells["Funcionarios.Nome"].Value);
            Assert.Equal("Comercial", grade.Rows[0].Cells["Expr1017"].Value);

            // Yes answers the activation prompt and OK the success message, which is thus
            // Mensagens[1].
            Responder(DialogResult.Yes);
            Responder();
            // Both events get the same arguments, a left button with two clicks at (5, 30), raised
            // in the order a real double click brings them.
            var clique = new MouseEventArgs(MouseButtons.Left, 2, 5, 30, 0);
            Evento(grade, "OnMouseClick", clique);
            Evento(grade, "OnMouseDoubleClick", clique);

            TodasRespondidas();
            Assert.Equal("Funcionário Ativado com sucesso", Mensagens[1]);
            Assert.Equal(true, Valor("SELECT Ativo FROM Funcionarios WHERE Codigo = 2"));
            // Once active, Bruno leaves the list.
            Assert.Equal(0, grade.RowCount);
        }

        /// <summary>
        /// "lima" checks matching regardless of case against "Bruno Lima", and "0987654" checks
        /// matching part of the PIS 10987654321. The other terms are Bruno's whole CPF,
        /// Identificador and Matrícula.
        /// </summary>
        [Theory]
        [InlineData(0, "lima")]
        [InlineData(1, "222.333.444-55")]
        [InlineData(2, "0987654")]
        [InlineData(3, "102")]
        [InlineData(4, "002")]
        public void DesativadosAchaPorCadaTipoDeBuscaEListarTodosVoltaALista(int tipo, string termo)
        {
            Sql("INSERT INTO Funcionarios (Codigo, Nome, CPF, PIS, Matricula, Identificador, Empresa, Horario, Funcao, Departamento, Ativo) " +
                "VALUES (4, 'Davi Reis', '44455566677', '22222222222', '004', '104', 1, 1, 1, 1, 0)");
            var tela = new frmFuncionáriosDesativados();
            tela.Show();
            var grade = Campo<DataGridView>(tela, "dgvFuncionarios");
            var tipoDeBusca = Campo<ComboBox>(tela, "cbbTipoDePesquisa");
            tipoDeBusca.SelectedIndex = tipo;
            Campo<MaskedTextBox>(tela, "txtPesquisar").Text = termo;

            Campo<Button>(tela, "btnPesquisar").PerformClick();
            Assert.Equal(new object[] { "Bruno Lima" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Funcionarios.Nome"].Value).ToArray());
            Assert.StartsWith("Funcionários Encontrados 1", Campo<GroupBox>(tela, "gbPesquisar").Text);

            Campo<Button>(tela, "btnAtualizarTodos").PerformClick();
            Assert.Equal(2, grade.RowCount);
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void ListagemMostraAtivosDemitidosOuTodos()
        {
            var tela = new frmListagemDeFuncionarios();
            tela.Show();
            var grade = Campo<DataGridView>(tela, "dgvListagemFuncionarios");
            string[] Nomes() => grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Nome"].Value).ToArray();

            // By default only the active Ana and Carla are listed.
            Assert.Equal(new[] { "Ana Souza", "Carla Dias" }, Nomes());
            Assert.Equal(new[] { "Nome", "Matrícula", "Identificador", "Empresa", "Horário", "Função", "Departamento" }, Visiveis(grade));
            Campo<RadioButton>(tela, "rbSomenteDemitidos").Checked = true;
            Assert.Equal(new[] { "Bruno Lima" }, Nomes());
            Campo<RadioButton>(tela, "rbTodosFuncionarios").Checked = true;
            Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carla Dias" }, Nomes());
            Assert.Equal("Funcionários: 3", Campo<GroupBox>(tela, "gbListagemFuncionarios").Text);
            // The first item of each filter combo is a DataRowView whose Nome is that of the
            // company and the department from Cadastro.
            Assert.Equal(new object[] { "ACME Ltda", "Produção" }, new[] { "cbbEmpresa", "cbbDepartamento" }
                .Select(c => ((System.Data.DataRowView)Campo<ComboBox>(tela, c).Items[0])["Nome"]));
            Assert.Empty(Mensagens);
        }
    }
}
