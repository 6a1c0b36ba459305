/*
 * Seeds two justification types and, from the time-sheet screen, launches entries through the
 * justification dialog, some of them invalid. It checks the grid's row count, the collected
 * messages and the sheet cells, then deletes one entry and checks that its day reverts. Dialog
 * steps run in a callback handed to Quando before the button that opens the dialog is clicked.
 */
using System;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteJustificativas : BaseEspelho
    {
        public TesteJustificativas()
        {
            Sql("INSERT INTO Justificativas VALUES (1, 'Atestado'), (2, 'Consulta')");
        }

        static void Lancar(frmJustificativasLançadas dialogo, int dia, string justificativa, string inicio, string fim, bool normais)
        {
            Campo<DateTimePicker>(dialogo, "dtpData").Value = new DateTime(2026, 12, dia);
            Campo<ComboBox>(dialogo, "cbbJustificativas").Text = justificativa;
            Campo<CheckBox>(dialogo, "ckbDiaTodo").Checked = inicio == null;
            Campo<TextBox>(dialogo, "txtInicio").Text = inicio ?? "";
            Campo<TextBox>(dialogo, "txtFim").Text = fim ?? "";
            Campo<CheckBox>(dialogo, "ckbNormais").Checked = normais;
            Campo<Button>(dialogo, "btnLancar").PerformClick();
        }

        [Fact]
        public void LancarEExcluirJustificativasAparecemNoEspelho()
        {
            Atualizar();
            int lancadas = -1;
            Quando<frmJustificativasLançadas>(dialogo =>
            {
                // Each Responder call precedes one launch that must be refused: no justification
                // chosen, a start with no end, and day 10 outside 01 to 09 December, in that
                // message order.
                Responder();
                Campo<Button>(dialogo, "btnLancar").PerformClick();
                Responder();
                Lancar(dialogo, 4, "Consulta", "8:00", "", false);
                Responder();
                Lancar(dialogo, 10, "Atestado", null, null, false);
                Lancar(dialogo, 3, "Atestado", null, null, false);
                Lancar(dialogo, 4, "Consulta", "08:00", "10:00", true);
                Lancar(dialogo, 9, "Consulta", "08:00", "10:00", true);
                // Only the three valid launches, on days 3, 4 and 9, reach the grid.
                lancadas = Campo<DataGridView>(dialogo, "dgvJustificativas").RowCount;
                dialogo.Close();
            });
            Campo<Button>(Espelho, "btnJustificativa").PerformClick();
            Assert.Equal(3, lancadas);
            Assert.Equal(new[] { "Selecione uma justificativa", "Informe o início e o fim no formato HH:MM, ou marque Dia todo",
                "A data tem que estar dentro do período 01/12/2026 à 09/12/2026" }, Mensagens);

            Atualizar();
            // A whole-day justification puts 08:00 into the adjustment and leaves no absence.
            Assert.Equal(new[] { "Atestado", "08:00", null }, new[] { Celula("03/12/26", "Justificativa"), Celula("03/12/26", "Ajuste"), Celula("03/12/26", "Faltas") });
            // Two justified hours out of an 08:00 absence leave 06:00 of absence, and with Normais
            // ticked the 02:00 also counts as normal hours.
            Assert.Equal(new[] { "Consulta", "02:00", "06:00", "02:00" }, new[] { Celula("04/12/26", "Justificativa"), Celula("04/12/26", "Ajuste"), Celula("04/12/26", "Faltas"), Celula("04/12/26", "Normais") });
            // On a worked day the justified time enters the normal hours: 01:30 + 02:00.
            Assert.Equal("03:30", Celula("09/12/26", "Normais"));
            // The adjustments add up as 08:00 + 02:00 + 02:00 = 12:00.
            Assert.Equal("12:00", Celula("Totais", "Ajuste"));

            Quando<frmJustificativasLançadas>(dialogo =>
            {
                var grade = Campo<DataGridView>(dialogo, "dgvJustificativas");
                // Row 0 must be the day 3 entry, because the later checks expect 03/12/26 to
                // revert.
                grade.CurrentCell = grade.Rows[0].Cells["Nome"];
                // The Yes answer confirms the delete prompt.
                Responder(DialogResult.Yes);
                Campo<Button>(dialogo, "btnExcluir").PerformClick();
                lancadas = grade.RowCount;
                dialogo.Close();
            });
            Campo<Button>(Espelho, "btnJustificativa").PerformClick();
            Assert.Equal(2, lancadas);
            Atualizar();
            Assert.Equal("", Celula("03/12/26", "Justificativa"));
            Assert.Equal("08:00", Celula("03/12/26", "Faltas"));
            TodasRespondidas();
        }
    }
}
