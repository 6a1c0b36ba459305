/*
 * Exercises the schedule screen: a new schedule is typed day by day in the week grid, saved as
 * seven rows under one code, reloaded by double-clicking it in the list, and deleted after a
 * confirmation. Other tests check each day's load total and the refusal of a badly formatted time.
 * With the constructor flag false, they also check the tolerance, night and overtime settings kept
 * in Horarios and Extras.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteHorarios : TesteDeTela
    {
        public TesteHorarios()
        {
            Cadastro();
        }

        /// <summary>
        /// The flag goes to the frmHorarios constructor; the Pro test below passes false and the
        /// others pass true.
        /// </summary>
        frmHorarios Abrir(bool gratis)
        {
            var horarios = new frmHorarios(gratis);
            horarios.Show();
            return horarios;
        }

        /// <summary>
        /// Goes through BeginEdit and the editing control, so that EndEdit runs the grid's
        /// validation and the load computation the tests read back.
        /// </summary>
        static void Digitar(DataGridView grade, int linha, string coluna, string valor)
        {
            grade.CurrentCell = grade.Rows[linha].Cells[coluna];
            grade.BeginEdit(false);
            grade.EditingControl.Text = valor;
            grade.EndEdit();
        }

        /// <summary>
        /// Incluir takes the next free code, 2 here, since Cadastro used only 1.
        /// </summary>
        static void Novo(frmHorarios horarios, string descricao)
        {
            Campo<Button>(horarios, "btnIncluir").PerformClick();
            Campo<TextBox>(horarios, "txtDescriçãoHorario").Text = descricao;
        }

        /// <summary>
        /// Selects the last listed schedule and raises a double click on it, which loads it into
        /// the fields.
        /// </summary>
        void Editar(frmHorarios horarios)
        {
            var lista = Campo<DataGridView>(horarios, "dgvHorarios");
            lista.CurrentCell = lista.Rows[lista.RowCount - 1].Cells["Descricao"];
            Evento(lista, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(1, lista.RowCount - 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
        }

        [Fact]
        public void IncluirAlterarEExcluirUmHorario()
        {
            var horarios = Abrir(true);
            Novo(horarios, "Noturno");
            Assert.Equal("2", Campo<TextBox>(horarios, "txtCodigo").Text);
            var semana = Campo<DataGridView>(horarios, "dgvCadastroHorario");
            // Row 0 is Segunda: 22:00 to 02:00 crosses midnight for 4 hours and 03:00 to 05:30
            // adds 2:30, so Carga becomes 06:30.
            Digitar(semana, 0, "Ent1", "22:00");
            Digitar(semana, 0, "Sai1", "02:00");
            Digitar(semana, 0, "Ent2", "03:00");
            Digitar(semana, 0, "Sai2", "05:30");
            Digitar(semana, 0, "Fechamento", "30");
            // One OK for the save message.
            Responder();
            Campo<Button>(horarios, "btnSalvar").PerformClick();
            // Saving writes one row per weekday, seven in all, under code 2.
            Assert.Equal(7L, Valor("SELECT COUNT(*) FROM Horarios WHERE Codigo = 2 AND Descricao = 'Noturno'"));
            Assert.Equal("22:00|02:00|06:30|23", Valor("SELECT Ent1 || '|' || Sai1 || '|' || Carga || '|' || Fechamento FROM Horarios WHERE Codigo = 2 AND Semana = 'Segunda'"));

            Editar(horarios);
            Assert.Equal("Noturno", Campo<TextBox>(horarios, "txtDescriçãoHorario").Text);
            Campo<TextBox>(horarios, "txtDescriçãoHorario").Text = "Noturno 2";
            Responder();
            Campo<Button>(horarios, "btnSalvar").PerformClick();
            Assert.Equal(7L, Valor("SELECT COUNT(*) FROM Horarios WHERE Codigo = 2 AND Descricao = 'Noturno 2'"));
            // Renaming keeps the Carga computed before.
            Assert.Equal("06:30", Valor("SELECT Carga FROM Horarios WHERE Codigo = 2 AND Semana = 'Segunda'"));

            // The prompt names the loaded schedule, not the row selected in the list, and a No
            // keeps it loaded.
            Editar(horarios);
            var lista = Campo<DataGridView>(horarios, "dgvHorarios");
            lista.CurrentCell = lista.Rows[0].Cells["Descricao"];
            // No answers the delete prompt, which is recorded as the last message.
            Responder(DialogResult.No);
            Campo<Button>(horarios, "btnExcluir").PerformClick();
            Assert.Equal("Deseja Excluir Horário Noturno 2 ?", Mensagens.Last());
            Assert.Equal(7L, Valor("SELECT COUNT(*) FROM Horarios WHERE Codigo = 2"));
            // LogSistema.txt lies in the test's working directory, and a refused deletion writes
            // no entry to it.
            Assert.DoesNotContain("Excluiu Horário", File.ReadAllText("LogSistema.txt"));
            Assert.Equal("Noturno 2", Campo<TextBox>(horarios, "txtDescriçãoHorario").Text);
            Editar(horarios);
            // Yes confirms and OK dismisses the notice; the log then names the code and the
            // description.
            Responder(DialogResult.Yes);
            Responder();
            Campo<Button>(horarios, "btnExcluir").PerformClick();
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Horarios WHERE Codigo = 2"));
            Assert.Contains("Excluiu Horário - 2 - Noturno 2", File.ReadAllText("LogSistema.txt"));
            TodasRespondidas();
        }

        [Fact]
        public void CargaSomaSoOsParesDeHorariosEFicaVaziaSemEles()
        {
            // Monday's Ent2 holds FOLGA, so only the Ent1–Sai1 pair counts: with Sai1 at 11:00
            // that is 08:00 to 11:00, or 03:00.
            Sql("UPDATE Horarios SET Ent2 = 'FOLGA' WHERE Semana = 'Segunda'");
            var horarios = Abrir(true);
            Editar(horarios);
            var semana = Campo<DataGridView>(horarios, "dgvCadastroHorario");
            int Dia(string nome) => semana.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Semana"].Value == nome).Index;
            Digitar(semana, Dia("Segunda"), "Sai1", "11:00");
            Assert.Equal("03:00", semana.Rows[Dia("Segunda")].Cells["Carga"].Value);
            // Clearing all four Tuesday times leaves no pair, and Carga becomes an empty string,
            // not 00:00.
            foreach (string coluna in new[] { "Ent1", "Sai1", "Ent2", "Sai2" }) Digitar(semana, Dia("Terça"), coluna, "");
            Assert.Equal("", semana.Rows[Dia("Terça")].Cells["Carga"].Value);
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void HorarioInvalidoERecusadoNaCelula()
        {
            var horarios = Abrir(true);
            Novo(horarios, "Errado");
            var semana = Campo<DataGridView>(horarios, "dgvCadastroHorario");
            // "8:30" lacks the leading zero of HH:MM, so the cell refuses it with one message.
            // CancelEdit then drops the typed text, and the cell stays null.
            Responder();
            Digitar(semana, 0, "Ent1", "8:30");
            semana.CancelEdit();
            TodasRespondidas();
            Assert.Equal("Horário ou Formato de horário inválido. Use o formato HH:MM", Mensagens.Single());
            Assert.Null(semana.Rows[0].Cells["Ent1"].Value);
        }

        [Fact]
        public void NaVersaoProToleranciasNoturnoEExtrasSaoGravadosECarregados()
        {
            var horarios = Abrir(false);
            Novo(horarios, "Especial");
            Campo<RadioButton>(horarios, "rbToleranciaEspecifica").Checked = true;
            Campo<NumericUpDown>(horarios, "nudToleranciaAtraso").Value = 10;
            Campo<NumericUpDown>(horarios, "nudToleranciaExtra").Value = 15;
            Campo<CheckBox>(horarios, "ckbSepararNoturnas").Checked = true;
            Campo<CheckBox>(horarios, "ckbNoturnoReduzido").Checked = true;
            Campo<MaskedTextBox>(horarios, "txtNoturnoReduzido").Text = "52:30";
            Campo<CheckBox>(horarios, "ckbHabilitarConfguracaoExtras").Checked = true;
            Campo<TextBox>(horarios, "txtPORCENTAGEMextrasSEGUNDA").Text = "50";
            Campo<TextBox>(horarios, "TXTConfigExtrasSEGUNDA").Text = "02:00";
            Responder();
            Campo<Button>(horarios, "btnSalvar").PerformClick();
            // The settings are read from Domingo's row, one of the seven saved for code 2. Extras
            // row 1 holds the Monday percentage and its threshold.
            Assert.Equal("10|15|1|52:30|1", Valor("SELECT ToleranciaFalta || '|' || ToleranciaExtra || '|' || SepararNoturna || '|' || NoturnoReduzido || '|' || fk_CodigoExtras FROM Horarios WHERE Codigo = 2 AND Semana = 'Domingo'"));
            Assert.Equal("50|02:00", Valor("SELECT Segunda || '|' || SegundaAcima FROM Extras WHERE Codigo = 1"));

            // Reloading the saved schedule must restore each control from the stored values.
            Editar(horarios);
            Assert.True(Campo<RadioButton>(horarios, "rbToleranciaEspecifica").Checked);
            Assert.Equal(15, Campo<NumericUpDown>(horarios, "nudToleranciaExtra").Value);
            Assert.Equal("52:30", Campo<MaskedTextBox>(horarios, "txtNoturnoReduzido").Text);
            Assert.True(Campo<CheckBox>(horarios, "ckbHabilitarConfguracaoExtras").Checked);
            Assert.Equal("50", Campo<TextBox>(horarios, "txtPORCENTAGEMextrasSEGUNDA").Text);
            TodasRespondidas();

            // Extras that cannot be read are reported, not left silently at their defaults.
            Sql("ALTER TABLE Extras DROP COLUMN Folga2");
            Responder();
            Editar(horarios);
            TodasRespondidas();
            Assert.StartsWith("ATENÇÃO!! Erro ao carregar Extras do Horário", Mensagens.Last());
        }
    }
}
