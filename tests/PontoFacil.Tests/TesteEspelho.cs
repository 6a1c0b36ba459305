/*
 * Drives the punch-mirror screen through its own controls and checks both the grid it fills and
 * the Registros rows it writes. BaseEspelho inserts rows straight into the database, opens the
 * screen once through the main window's menu, and finds a grid row by the start of its Data text.
 * Each test adds its own punches before its first Atualizar. As the checks on stored rows show,
 * grid row indexes match the day of the month and columns 1 to 5 are Ent1 to Ent3. Dialogs the
 * screen opens are answered by queued actions, in the order they open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    /// <summary>Ana's punches in December 2026, a holiday on the 8th, and the mirror they show.</summary>
    public abstract class BaseEspelho : TesteDeTela
    {
        /// <summary>
        /// Ent1 to Sai2 and OriginalEnt1 to OriginalSai2 are both filled from the same {2}, so a
        /// test row starts with no edited punch. The expected times are fixed to the Comercial
        /// schedule, with 8 hours of load and 5-minute tolerances.
        /// </summary>
        const string Registro = "INSERT INTO Registros (Data, fk_CodigoFuncionario, Ent1, Sai1, Ent2, Sai2, OriginalEnt1, OriginalSai1, OriginalEnt2, OriginalSai2, " +
            "HorarioEnt1, HorarioSai1, HorarioEnt2, HorarioSai2, Carga, ToleranciaExtra, ToleranciaFalta) VALUES ('{0} 00:00:00', {1}, {2}, {2}, " +
            "'08:00', '12:00', '13:00', '17:00', '08:00', '5', '5');";

        protected static string Batidas(string ent1, string sai1, string ent2 = null, string sai2 = null)
        {
            // A missing punch becomes SQL NULL and any other is quoted, e.g. Batidas("08:00",
            // "12:00") gives '08:00', '12:00', NULL, NULL.
            return string.Join(", ", new[] { ent1, sai1, ent2, sai2 }.Select(b => b == null ? "NULL" : "'" + b + "'"));
        }

        protected void Batida(string data, int funcionario, string batidas)
        {
            Sql(string.Format(Registro, data, funcionario, batidas));
        }

        /// <summary>
        /// Day 1 starts 20 minutes late and ends 30 over, and day 2 starts 10 minutes early. The
        /// holiday has only a morning, and day 9 runs from 22:00 to 23:30.
        /// </summary>
        protected BaseEspelho()
        {
            Cadastro();
            Batida("2026-12-01", 1, Batidas("08:20", "12:00", "13:00", "17:30"));
            Batida("2026-12-02", 1, Batidas("07:50", "12:00", "13:00", "17:00"));
            Batida("2026-12-08", 1, Batidas("08:00", "12:00"));
            Batida("2026-12-09", 1, Batidas("22:00", "23:30"));
            Sql("INSERT INTO Feriados VALUES ('2026-12-08 00:00:00', 'Imaculada Conceição')");
        }

        /// <summary>
        /// Null until the first Atualizar and kept afterwards, so every later refresh reuses the
        /// same screen.
        /// </summary>
        protected frmEspelhoDePonto Espelho;
        protected DataGridView Grade => Campo<DataGridView>(Espelho, "dgvEspelhoDePonto");

        /// <summary>Opens the mirror from the main window, picks the period and presses Atualizar.</summary>
        protected void Atualizar(int funcionario = 0)
        {
            // Only the first call sets the period and the employee index, so a later call with
            // another funcionario value only refreshes.
            if (Espelho == null)
            {
                var principal = new frmPrincipal();
                principal.Show();
                Campo<ToolStripMenuItem>(principal, "mnuEspelhoDePonto").PerformClick();
                // Single requires that the menu opened exactly one mirror window.
                Espelho = Application.OpenForms.OfType<frmEspelhoDePonto>().Single();
                Campo<DateTimePicker>(Espelho, "dtpInicio").Value = new DateTime(2026, 12, 1);
                Campo<DateTimePicker>(Espelho, "dtpFim").Value = new DateTime(2026, 12, 9);
                Campo<ComboBox>(Espelho, "cbbFuncionarios").SelectedIndex = funcionario;
            }
            Campo<Button>(Espelho, "btnAtualizar").PerformClick();
        }

        protected string Celula(string data, string coluna)
        {
            // Rows are matched by the start of their Data text, so "08/12/26" finds the holiday
            // row shown as "08/12/26 - Fer". Single throws if a prefix matches no row or several.
            DataGridViewRow linha = Grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Data"].Value.ToString().StartsWith(data));
            // An empty cell gives null, which the tests compare with null rather than with an
            // empty string.
            return linha.Cells[coluna].Value?.ToString();
        }
    }

    public class TesteEspelho : BaseEspelho
    {

        [Fact]
        public void AtualizarCalculaCadaDiaEOsTotais()
        {
            Atualizar();

            // Nine days, the 1st to the 9th, plus the Totais row.
            Assert.Equal(10, Grade.RowCount);
            // On day 1, 20 minutes late on Ent1 and 30 minutes over on Sai2 show as Atrasos 00:20
            // and Extras 00:30, while Normais stays at the full 08:00.
            Assert.Equal(new[] { "08:20", "12:00", "13:00", "17:30", "08:00", null, "00:20", "00:30" },
                new[] { "Ent1", "Sai1", "Ent2", "Sai2", "Normais", "Faltas", "Atrasos", "Extras" }.Select(c => Celula("01/12/26", c)));
            Assert.Equal("00:10", Celula("02/12/26", "Extras"));
            // The 3rd is a weekday with no row, so its whole 8-hour load counts as absence.
            Assert.Equal("08:00", Celula("03/12/26", "Faltas"));
            Assert.Null(Celula("05/12/26 - sáb", "Faltas"));
            // On the holiday the 4 hours worked, 08:00 to 12:00, are all overtime and none of them
            // normal.
            Assert.Equal("04:00", Celula("08/12/26 - Fer", "Extras"));
            Assert.Null(Celula("08/12/26", "Normais"));
            Assert.Equal("01:30", Celula("09/12/26", "Noturno"));
            // Normais totals 08:00 + 08:00 + 01:30 from days 1, 2 and 9. Faltas of 24:00 matches
            // the three empty weekdays 3, 4 and 7 at 08:00 each.
            Assert.Equal(new[] { "17:30", "24:00", "16:10", "01:30" }, new[] { "Normais", "Faltas", "Extras", "Noturno" }.Select(c => Celula("Totais", c)));

            // Pickers left at a time of day, as a user leaves them: the days stay whole dates.
            Campo<DateTimePicker>(Espelho, "dtpInicio").Value = new DateTime(2026, 12, 1, 14, 30, 0);
            Campo<DateTimePicker>(Espelho, "dtpFim").Value = new DateTime(2026, 12, 9, 9, 15, 0);
            Atualizar();
            // Still ten rows: the end date's 09:15 does not drop the 9th, nor does the start's
            // 14:30 drop the 1st.
            Assert.Equal(10, Grade.RowCount);
            Assert.Null(Celula("08/12/26 - Fer", "Faltas"));
            Assert.Equal("24:00", Celula("Totais", "Faltas"));
            // A window that no answer awaited would be recorded here as unexpected, so an empty
            // list means the refreshes opened none.
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void ToleranciasArredondamAsNormaisEDiaCompensadoDescartaExtrasDeAte10Minutos()
        {
            // 3 minutes late is within the 5-minute tolerance, and 7 and 20 minutes past 17:00 are
            // overtime. Both overtime days are then marked Compensado.
            Batida("2026-12-03", 1, Batidas("08:03", "12:00", "13:00", "17:00"));
            Batida("2026-12-04", 1, Batidas("08:00", "12:00", "13:00", "17:07"));
            Batida("2026-12-07", 1, Batidas("08:00", "12:00", "13:00", "17:20"));
            Sql("UPDATE Registros SET Compensado = 1 WHERE Data IN ('2026-12-04 00:00:00', '2026-12-07 00:00:00')");
            Atualizar();

            // The 08:03 arrival rounds to full Normais, with no Atrasos or Extras.
            Assert.Equal(new[] { "08:00", null, null }, new[] { "Normais", "Atrasos", "Extras" }.Select(c => Celula("03/12/26", c)));
            // On a compensated day, 7 minutes of overtime (10 or less) are dropped, while 20
            // minutes are kept.
            Assert.Null(Celula("04/12/26", "Extras"));
            Assert.Equal("00:20", Celula("07/12/26", "Extras"));
        }

        /// <summary>
        /// Types through the editing control, so ending the edit runs the screen's own cell
        /// handling, which opens the change dialog answered by the Quando queued before.
        /// </summary>
        void Editar(int linha, string coluna, string valor)
        {
            Grade.CurrentCell = Grade.Rows[linha].Cells[coluna];
            Grade.BeginEdit(false);
            Grade.EditingControl.Text = valor;
            Grade.EndEdit();
        }

        [Fact]
        public void EditarUmaBatidaPedeOMotivoGravaEMostraComAsterisco()
        {
            Atualizar();
            // Cancelled: nothing saved, no asterisk.
            Quando<frmAlterarBatida>(dialogo => Campo<Button>(dialogo, "btnCancelar").PerformClick());
            // Row 1 is the 1st, and its cell keeps 08:20 once the dialog is cancelled.
            Editar(1, "Ent1", "08:10");
            Assert.Equal("08:20", Celula("01/12/26", "Ent1"));
            Quando<frmAlterarBatida>(dialogo =>
            {
                Campo<TextBox>(dialogo, "txtMotivo").Text = "Esqueceu de bater";
                Campo<Button>(dialogo, "btnConfirmar").PerformClick();
            });
            Editar(1, "Ent1", "08:00");

            TodasRespondidas();
            // The reason is stored in the punch slot's own Motivo column, next to the new time.
            Assert.Equal("Esqueceu de bater", Valor("SELECT MotivoEnt1 FROM Registros WHERE Data = '2026-12-01 00:00:00'"));
            Assert.Equal("08:00", Valor("SELECT Ent1 FROM Registros WHERE Data = '2026-12-01 00:00:00'"));
            Atualizar();
            // After a refresh the edited punch carries an asterisk and, once the mouse enters cell
            // (column 1, row 1), shows the reason as its tooltip.
            Assert.Equal("08:00*", Celula("01/12/26", "Ent1"));
            Evento(Grade, "OnCellMouseEnter", new DataGridViewCellEventArgs(1, 1));
            Assert.Equal("Esqueceu de bater", Grade.Rows[1].Cells["Ent1"].ToolTipText);

            // A day without a row gets one when its Ent1 is typed, and keeps that one when Ent1
            // is changed again.
            for (int vez = 0; vez < 2; vez++)
            {
                // The 4th has no row, so the first edit inserts one and the second must update it;
                // group_concat below would join two values if a second row were inserted.
                Quando<frmAlterarBatida>(dialogo => Campo<Button>(dialogo, "btnConfirmar").PerformClick());
                Editar(4, "Ent1", vez == 0 ? "08:00" : "08:05");
            }
            TodasRespondidas();
            Assert.Equal("08:05", Valor("SELECT group_concat(Ent1) FROM Registros WHERE Data = '2026-12-04 00:00:00'"));
        }

        /// <summary>
        /// A right click on cell (coluna, linha), raised through OnCellMouseClick, opens the day's
        /// context menu. The item is then found by its trimmed text.
        /// </summary>
        void MenuDoDia(int linha, int coluna, string item)
        {
            Evento(Grade, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(coluna, linha, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            MenuAberto().Items.Cast<ToolStripItem>().Single(i => i.Text.Trim() == item).PerformClick();
        }

        [Fact]
        public void MenuDoDiaMarcaNeutroCompensadoEMoveBatidas()
        {
            // Lunch from 12:30 to 13:30, against 12:00 to 13:00 in the schedule: the morning runs
            // 30 minutes over and the afternoon 30 minutes short.
            Batida("2026-12-07", 1, Batidas("08:00", "12:30", "13:30", "17:00"));
            Atualizar();

            // Neutro clears the 3rd's absence and leaves a row for that day with the flag set.
            MenuDoDia(3, 1, "Marcar Neutro");
            Assert.Null(Celula("03/12/26", "Faltas"));
            Assert.Equal(true, Valor("SELECT Neutro FROM Registros WHERE Data = '2026-12-03 00:00:00'"));

            // Marking the 1st Compensado hides its 30 minutes of overtime, and unmarking brings
            // them back.
            MenuDoDia(1, 1, "Marcar Compensado");
            Assert.Equal(true, Valor("SELECT Compensado FROM Registros WHERE Data = '2026-12-01 00:00:00'"));
            Assert.Null(Celula("01/12/26", "Extras"));
            MenuDoDia(1, 1, "Desmarcar Compensado");
            Assert.Equal(false, Valor("SELECT Compensado FROM Registros WHERE Data = '2026-12-01 00:00:00'"));
            Assert.Equal("00:30", Celula("01/12/26", "Extras"));

            // A lunch taken half an hour later is no overtime with Almoço Livre.
            Assert.Equal("00:30", Celula("07/12/26", "Extras"));
            MenuDoDia(7, 1, "Marcar Almoço Livre");
            Assert.Null(Celula("07/12/26", "Extras"));

            // Moving right swaps Ent1 and Sai1 on the 1st, and moving Sai1 left swaps them back.
            MenuDoDia(1, 1, "Mover Marcação pra Direita  ->");
            Assert.Equal("12:00|08:20", Valor("SELECT Ent1 || '|' || Sai1 FROM Registros WHERE Data = '2026-12-01 00:00:00'"));
            MenuDoDia(1, 2, "<- Mover Marcação pra Esquerda");
            Assert.Equal("08:20|12:00", Valor("SELECT Ent1 || '|' || Sai1 FROM Registros WHERE Data = '2026-12-01 00:00:00'"));

            // The 2nd's Sai2 of 17:00 becomes Ent1 of the 3rd, and Sai2 on the 2nd is left empty.
            MenuDoDia(2, 4, "Mover Marcação dia Posterior");
            Assert.Equal("17:00", Valor("SELECT Ent1 FROM Registros WHERE Data = '2026-12-03 00:00:00'"));
            Assert.Equal(DBNull.Value, Valor("SELECT Sai2 FROM Registros WHERE Data = '2026-12-02 00:00:00'"));

            // The 9th's Sai1 of 23:30 goes to the first free slot of the 8th, which had only Ent1
            // and Sai1, so it lands in Ent2.
            MenuDoDia(9, 2, "Mover Marcação dia Anterior");
            Assert.Equal("23:30", Valor("SELECT Ent2 FROM Registros WHERE Data = '2026-12-08 00:00:00'"));
            Assert.Equal(DBNull.Value, Valor("SELECT Sai1 FROM Registros WHERE Data = '2026-12-09 00:00:00'"));

            MenuDoDia(2, 1, "Marcar Almoço Livre");
            Assert.Equal("1|0", Valor("SELECT AlmoçoLivre || '|' || Compensado FROM Registros WHERE Data = '2026-12-02 00:00:00'"));
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void MoverBatidaDeDiaMantemAsOutrasBatidasEDesisteSeAGravacaoFalha()
        {
            Atualizar();
            // Shows a day's five slots, with "-" for an empty one, and separates rows with " / ",
            // so a duplicated day row would show as two groups.
            string Dia(string data) => Valor("SELECT group_concat(ifnull(Ent1, '-') || ' ' || ifnull(Sai1, '-') || ' ' || ifnull(Ent2, '-') || ' ' || ifnull(Sai2, '-') || ' ' || ifnull(Ent3, '-'), ' / ') FROM Registros WHERE Data = '" + data + " 00:00:00'") as string;

            // Ent1 goes to the previous day; the day keeps its other punches.
            MenuDoDia(2, 1, "Mover Marcação dia Anterior");
            // The 2nd's 07:50 lands in the 1st's first empty slot, Ent3, after its four punches.
            Assert.Equal("08:20 12:00 13:00 17:30 07:50", Dia("2026-12-01"));
            Assert.Equal("- 12:00 13:00 17:00 -", Dia("2026-12-02"));
            // Back to that day's empty Ent1: its row is updated, not doubled.
            MenuDoDia(1, 5, "Mover Marcação dia Posterior");
            Assert.Equal("07:50 12:00 13:00 17:00 -", Dia("2026-12-02"));
            Assert.Equal("08:20 12:00 13:00 17:30 -", Dia("2026-12-01"));
            // Into a day without a row: inserted there and cleared here.
            MenuDoDia(2, 4, "Mover Marcação dia Posterior");
            // The 3rd has no row yet, so the 2nd's Sai2 of 17:00 is inserted there as Ent1.
            Assert.Equal("17:00 - - - -", Dia("2026-12-03"));
            Assert.Equal("07:50 12:00 13:00 - -", Dia("2026-12-02"));

            // A write that fails leaves both days as they were.
            const string Bloquear = "DROP TRIGGER IF EXISTS bloqueado; CREATE TRIGGER bloqueado BEFORE UPDATE ON Registros WHEN NEW.Data = '{0} 00:00:00' BEGIN SELECT RAISE(ABORT, 'banco bloqueado'); END;";
            // The trigger aborts any update of the 8th's row, so moving the 9th's Ent1 there
            // fails. Each Bloquear drops the previous trigger, so only one day is blocked at a
            // time.
            Sql(string.Format(Bloquear, "2026-12-08"));
            // One OK is queued for each failure message, whose text ends with the trigger's RAISE
            // text.
            Responder();
            MenuDoDia(9, 1, "Mover Marcação dia Anterior");
            Sql(string.Format(Bloquear, "2026-12-09"));
            Responder();
            // Now the 9th is blocked, and the 8th's Ent1 cannot move into it.
            MenuDoDia(8, 1, "Mover Marcação dia Posterior");
            TodasRespondidas();
            Assert.All(Mensagens, m => Assert.EndsWith("banco bloqueado", m));
            Assert.Equal("22:00 23:30 - - -", Dia("2026-12-09"));
            Assert.Equal("08:00 12:00 - - -", Dia("2026-12-08"));
        }

        [Fact]
        public void AlmocoLivreSoComAManhaContaAtrasoEExtraPelaManha()
        {
            // Both days have Almoço Livre and morning punches only: day 3 starts 20 minutes late
            // and leaves 10 early, and day 4 starts 20 early and leaves 15 late.
            Batida("2026-12-03", 1, Batidas("08:20", "11:50"));
            Batida("2026-12-04", 1, Batidas("07:40", "12:15"));
            Sql("UPDATE Registros SET AlmoçoLivre = 1 WHERE Data IN ('2026-12-03 00:00:00', '2026-12-04 00:00:00')");
            Atualizar();

            // 00:20 + 00:10 + the 4-hour afternoon make Atrasos 04:30. On day 4, Atrasos are the
            // missing afternoon and Extras are 00:20 + 00:15 = 00:35.
            Assert.Equal(new[] { "04:30", null }, new[] { "Atrasos", "Extras" }.Select(c => Celula("03/12/26", c)));
            Assert.Equal(new[] { "04:00", "00:35" }, new[] { "Atrasos", "Extras" }.Select(c => Celula("04/12/26", c)));
        }

        [Fact]
        public void SetasPassamAoFuncionarioAnteriorEAoSeguinte()
        {
            // Carla (code 3) punches 09:00 on the 1st, which shows once the right arrow moves on
            // from Ana; the dismissed Bruno is not the one reached.
            Batida("2026-12-01", 3, Batidas("09:00", "12:00"));
            Atualizar();
            Campo<Button>(Espelho, "btnSetaParaDireita").PerformClick();
            Assert.Equal("Carla Dias", Campo<ComboBox>(Espelho, "cbbFuncionarios").Text);
            Assert.Equal("09:00", Celula("01/12/26", "Ent1"));
            Campo<Button>(Espelho, "btnSetaParaEsquerda").PerformClick();
            Assert.Equal("08:20", Celula("01/12/26", "Ent1"));
        }

        [Fact]
        public void CalculadoraSomaESubtraiPassandoDe24Horas()
        {
            Atualizar();
            // The calculator opens modally, so these actions run from the queue inside its loop
            // and record each result in Mensagens.
            Quando<frmCalculadoraDeHoras>(calculadora =>
            {
                Campo<TextBox>(calculadora, "txtHora1").Text = "20:30";
                Campo<TextBox>(calculadora, "txtHora2").Text = "07:45";
                Campo<Button>(calculadora, "btnSomar").PerformClick();
                Mensagens.Add(Campo<Label>(calculadora, "lblResultado").Text);
                Campo<Button>(calculadora, "btnSubtrair").PerformClick();
                Mensagens.Add(Campo<Label>(calculadora, "lblResultado").Text);
                calculadora.Close();
            });
            Campo<Button>(Espelho, "btnCalculadoraHoras").PerformClick();
            // 20:30 + 07:45 = 28:15, past 24 hours, and 20:30 − 07:45 = 12:45.
            Assert.Equal(new[] { "28:15", "12:45" }, Mensagens);
        }

        [Fact]
        public void HorarioMostraAsSeteLinhasDoHorarioDoFuncionario()
        {
            Atualizar();
            Quando<frmMiniaturaHorario>(miniatura =>
            {
                var grade = Campo<DataGridView>(miniatura, "dgvHorario");
                Mensagens.Add(Campo<Label>(miniatura, "lblDescricao").Text + " " + grade.RowCount);
                // Lists the weekdays whose Folga cell is true, in grid order; Comercial has them
                // only on Sábado and Domingo.
                Mensagens.Add(string.Join(",", grade.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells["Folga"].Value).Select(r => r.Cells["Semana"].Value)));
                miniatura.Close();
            });
            Campo<Button>(Espelho, "btnMiniaturaHorario").PerformClick();
            Assert.Equal(new[] { "Comercial 7", "Domingo,Sábado" }, Mensagens);
        }
    }
}
