/*
 * Exercises the AFD import screen end to end. The constructor registers test data through
 * Cadastro, writes an AFD.txt with a header line, eleven punch lines and a trailer line, and
 * points config.ini at that file. Each test opens the screen from the main window's menu, clicks
 * Importar, then checks the list of rejected punches, the Registros table and the screen's labels.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil;
using Xunit;

namespace PontoFacil.Tests
{
    public class TesteAFD : TesteDeTela
    {
        public TesteAFD()
        {
            Cadastro();
            // PIS 12345678901 punches 08:00, 12:00, 13:00, 12:00 again and 17:00 on 01/12, then
            // once on 02/12 and once on 05/12; 11111111111 punches 09:00 and 18:00; 99999999999 is
            // expected to be unregistered, and day 32 is no date.
            string[] linhas =
            {
                "0000000001123456780001990000000000000000000000ACME",
                Marcacao(1, "01122026", "0800", "12345678901"),
                Marcacao(2, "01122026", "1200", "12345678901"),
                Marcacao(3, "01122026", "0900", "11111111111"),
                Marcacao(4, "01122026", "1300", "12345678901"),
                Marcacao(5, "01122026", "0800", "99999999999"),
                Marcacao(6, "01122026", "1200", "12345678901"),
                Marcacao(7, "01122026", "1700", "12345678901"),
                Marcacao(8, "02122026", "0805", "12345678901"),
                Marcacao(9, "01122026", "1800", "11111111111"),
                Marcacao(10, "05122026", "0800", "12345678901"),
                Marcacao(11, "32122026", "0800", "12345678901"),
                "999999999",
            };
            File.WriteAllLines("AFD.txt", linhas);
            File.WriteAllText("config.ini", "afd " + Path.GetFullPath("AFD.txt"));
        }

        /// <summary>
        /// One punch line: NSR in nine digits, record type 3, date as ddMMyyyy, time as HHmm, a 0,
        /// then the eleven-digit PIS; Marcacao(1, "01122026", "0800", "12345678901") gives
        /// 0000000013011220260800012345678901, 34 characters.
        /// </summary>
        static string Marcacao(int nsr, string data, string hora, string pis)
        {
            return nsr.ToString("000000000") + "3" + data + hora + "0" + pis;
        }

        frmReceberAFD Abrir()
        {
            var principal = new frmPrincipal();
            principal.Show();
            Campo<ToolStripMenuItem>(principal, "mnuReceberAFD").PerformClick();
            return Application.OpenForms.OfType<frmReceberAFD>().Last();
        }

        [Fact]
        public void ImportaAsBatidasDosFuncionariosERejeitaPisDesconhecidoEDuplicada()
        {
            // 1 December 2026 is a Tuesday, so this flag should reach that day's row, as the 1|0
            // check below expects, while Wednesday 2 December stays 0.
            Sql("UPDATE Horarios SET Neutro = 1 WHERE Semana = 'Terça'");
            var tela = Abrir();
            Assert.Equal(Path.GetFullPath("AFD.txt"), Campo<TextBox>(tela, "txtCaminhoArquivoAFD").Text);
            Responder();
            string[] motivos = null;
            Quando<frmBatidasRejeitadas>(lista =>
            {
                motivos = Campo<DataGridView>(lista, "dgvBatidasRejeitadas").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["Data"].Value + " " + r.Cells["Hora"].Value + " " + r.Cells["Pis"].Value + " " + r.Cells["Motivo"].Value).ToArray();
                lista.Close();
            });
            Campo<Button>(tela, "btnImportar").PerformClick();

            TodasRespondidas();
            // Three of the eleven punches fail: the unregistered PIS, the second 12:00 on the same
            // day, and day 32, listed in file order.
            Assert.Equal(new[] { "01/12/2026 08:00 99999999999 Pis sem cadastro", "01/12/2026 12:00 12345678901 Batida Duplicada", "32/12/2026 08:00 12345678901 Data ou Hora inválida" }, motivos);
            Assert.Equal("08:00|12:00|13:00|17:00|08:00|08:00", Valor("SELECT Ent1 || '|' || Sai1 || '|' || Ent2 || '|' || Sai2 || '|' || HorarioEnt1 || '|' || Carga FROM Registros WHERE fk_CodigoFuncionario = 1 AND Data = '2026-12-01 00:00:00'"));
            Assert.Equal("09:00|18:00", Valor("SELECT Ent1 || '|' || Sai1 FROM Registros WHERE fk_CodigoFuncionario = 3"));
            Assert.Equal("1|0", Valor("SELECT group_concat(Neutro, '|') FROM (SELECT Neutro FROM Registros WHERE fk_CodigoFuncionario = 1 ORDER BY Data LIMIT 2)"));
            Assert.Equal(3L, Valor("SELECT COUNT(*) FROM Registros WHERE fk_CodigoFuncionario = 1"));
            // Eight is the eleven punches minus the three rejected; employee 1 has three rows, one
            // for each of days 01, 02 and 05.
            Assert.Equal("8", Campo<Label>(tela, "lblRegistrosImportados").Text);

            var espelho = new frmEspelhoDePonto(true);
            espelho.Show();
            Campo<DateTimePicker>(espelho, "dtpInicio").Value = new System.DateTime(2026, 12, 1);
            Campo<DateTimePicker>(espelho, "dtpFim").Value = new System.DateTime(2026, 12, 2);
            Campo<Button>(espelho, "btnAtualizar").PerformClick();
            var dia = Campo<DataGridView>(espelho, "dgvEspelhoDePonto").Rows[1];
            // Punches from 08:00 to 12:00 and from 13:00 to 17:00 give eight normal hours, which
            // equals the Carga of 08:00.
            Assert.Equal(new object[] { "08:00", "12:00", "13:00", "17:00", "08:00" }, new[] { "Ent1", "Sai1", "Ent2", "Sai2", "Normais" }.Select(c => dia.Cells[c].Value));
        }

        [Fact]
        public void SemFuncionariosAtivosTodasAsBatidasSaoRejeitadas()
        {
            Sql("UPDATE Funcionarios SET Ativo = 0");
            var tela = Abrir();
            Responder();
            Responder();
            string[] motivos = null;
            Quando<frmBatidasRejeitadas>(lista =>
            {
                // Only distinct reasons are compared, and only Pis sem cadastro is expected, so
                // even the day-32 punch is rejected for its PIS here.
                motivos = Campo<DataGridView>(lista, "dgvBatidasRejeitadas").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Motivo"].Value).Distinct().ToArray();
                lista.Close();
            });
            Campo<Button>(tela, "btnImportar").PerformClick();

            TodasRespondidas();
            Assert.Equal("Nenhum registro encontrado na tabela funcionario.", Mensagens[0]);
            Assert.Equal(new[] { "Pis sem cadastro" }, motivos);
            Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Registros"));
        }

        [Fact]
        public void ComOFiltroDeDatasSoImportaOPeriodoELembraOArquivo()
        {
            // With the filter on, an invalid date stops the whole reading, as the code says.
            File.WriteAllLines("AFD.txt", File.ReadAllLines("AFD.txt").Where(l => !l.Contains("32122026")));
            var tela = Abrir();
            Campo<CheckBox>(tela, "ckbFiltrar").Checked = true;
            Campo<DateTimePicker>(tela, "dtpInicio").Value = new System.DateTime(2026, 12, 2);
            Campo<DateTimePicker>(tela, "dtpFim").Value = new System.DateTime(2026, 12, 5);
            Responder();
            Campo<Button>(tela, "btnImportar").PerformClick();

            TodasRespondidas();
            // With the filter set from 02/12 to 05/12, only employee 1's two later days remain,
            // since employee 3 punched only on 01/12; dates compare as text in the form yyyy-MM-dd
            // HH:mm:ss.
            Assert.Equal(new object[] { "2026-12-02 00:00:00", "2026-12-05 00:00:00" },
                new[] { Valor("SELECT MIN(Data) FROM Registros"), Valor("SELECT MAX(Data) FROM Registros") });
            Assert.Equal(2L, Valor("SELECT COUNT(*) FROM Registros"));

            // A config.ini holding only a dt line: after the import, that line must still come
            // first, with an afd line for the new path added after it, and a freshly opened screen
            // must show that path.
            File.WriteAllText("config.ini", "dt *01/12/2026*02/12/2026");
            File.Move("AFD.txt", "novo.txt");
            Campo<TextBox>(tela, "txtCaminhoArquivoAFD").Text = Path.GetFullPath("novo.txt");
            Campo<CheckBox>(tela, "ckbFiltrar").Checked = false;
            Responder();
            Quando<frmBatidasRejeitadas>(lista => lista.Close());
            Campo<Button>(tela, "btnImportar").PerformClick();
            Assert.Equal(new[] { "dt *01/12/2026*02/12/2026", "afd " + Path.GetFullPath("novo.txt") }, File.ReadAllLines("config.ini"));
            Assert.Equal(Path.GetFullPath("novo.txt"), Campo<TextBox>(Abrir(), "txtCaminhoArquivoAFD").Text);
        }
    }
}
