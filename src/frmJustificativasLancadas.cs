/*
 * Lets a user view, add and remove justification entries for one employee within a date range
 * fixed by the constructor. Load fills the justification combo from Justificativas and then calls
 * ListarLancadas, which reads that employee's JustificativasLancadas rows for the range into the
 * grid. btnLancar_Click validates the form and inserts one row, and btnExcluir_Click deletes the
 * rows matching the selected grid row. Both log a successful change through clsLogSISTEMA and then
 * call ListarLancadas again, so the grid is reread after every attempt, whether it succeeded or
 * failed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ponto_Fácil.Classes;

namespace Ponto_Fácil
{
    /// <summary>
    /// Lists, launches and deletes the justifications of one employee in the mirror's period.
    /// The mirror reads them back after Atualizar.
    /// </summary>
    public partial class frmJustificativasLançadas : Form
    {
        /// <summary>
        /// Each query opens its own connection from this string. pfac.dat is named without a
        /// folder, so it is looked up relative to the current directory.
        /// </summary>
        const string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Period bounds are stored with the time cut off, so the inclusive comparisons in
        /// ListarLancadas and btnLancar_Click cover both end days whole.
        /// </summary>
        readonly DateTime Inicio;
        readonly DateTime Fim;
        readonly string CodigoFuncionario;

        public frmJustificativasLançadas(DateTime inicio, DateTime fim, string codigoFuncionario)
        {
            InitializeComponent();
            Inicio = inicio.Date;
            Fim = fim.Date;
            CodigoFuncionario = codigoFuncionario;
            Text = "Justificativas Lançadas - " + Inicio.ToShortDateString() + " à " + Fim.ToShortDateString();
            // Starting the picker on the first day of the period means the default date already
            // passes the range check in btnLancar_Click.
            dtpData.Value = Inicio;
        }

        // The grids and combo are bound on Load, once their handles exist.
        private void frmJustificativasLançadas_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            new OleDbDataAdapter("SELECT Codigo, Nome FROM Justificativas ORDER BY Nome", strConn).Fill(dt);
            cbbJustificativas.DataSource = dt;
            cbbJustificativas.DisplayMember = "Nome";
            cbbJustificativas.ValueMember = "Codigo";
            // Binding selects the first row by default. Clearing it makes the user pick
            // explicitly, and btnLancar_Click rejects index -1.
            cbbJustificativas.SelectedIndex = -1;
            ListarLancadas();
        }

        private void ListarLancadas()
        {
            // OleDb binds parameters by position, not by name, so the AddWithValue calls below
            // must follow the order @fk, @DataInicial, @DataFinal used in the SQL.
            string query = "SELECT JL.Data, J.Nome, JL.fk_CodigoJustificativa " +
                " FROM JustificativasLancadas AS JL INNER JOIN Justificativas AS J ON J.Codigo = JL.fk_CodigoJustificativa " +
                " WHERE JL.fk_CodigoFuncionario=@fk AND JL.Data BETWEEN @DataInicial AND @DataFinal ORDER BY JL.Data";
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(query, new OleDbConnection(strConn));
            da.SelectCommand.Parameters.AddWithValue("@fk", CodigoFuncionario);
            da.SelectCommand.Parameters.AddWithValue("@DataInicial", Inicio);
            da.SelectCommand.Parameters.AddWithValue("@DataFinal", Fim);
            da.Fill(dt);
            dgvJustificativas.DataSource = dt;
            // The code column stays in the table but hidden, because btnExcluir_Click reads it
            // from the current row to build its DELETE.
            dgvJustificativas.Columns["fk_CodigoJustificativa"].Visible = false;
            dgvJustificativas.Columns["Nome"].HeaderText = "Justificativa";
        }

        private bool ValidarHorario(string valor)
        {
            // Accepts only two-digit hours 00–23 and minutes 00–59: "08:30" and "23:59" pass,
            // while "8:30", "24:00" and "08:60" fail.
            return Regex.IsMatch(valor, "^(0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]$");
        }

        private void ckbDiaTodo_CheckedChanged(object sender, EventArgs e)
        {
            txtInicio.Enabled = !ckbDiaTodo.Checked;
            txtFim.Enabled = !ckbDiaTodo.Checked;
        }

        private void btnLancar_Click(object sender, EventArgs e)
        {
            DateTime data = dtpData.Value.Date;
            string erro = "";
            // The checks run in order and only the first failure is reported. The range test is
            // inclusive: for a period 01/03 to 31/03, 31/03 passes and 01/04 fails.
            if (cbbJustificativas.SelectedIndex == -1)
                erro = "Selecione uma justificativa";
            else if (data < Inicio || data > Fim)
                erro = "A data tem que estar dentro do período " + Inicio.ToShortDateString() + " à " + Fim.ToShortDateString();
            else if (!ckbDiaTodo.Checked && (!ValidarHorario(txtInicio.Text) || !ValidarHorario(txtFim.Text)))
                erro = "Informe o início e o fim no formato HH:MM, ou marque Dia todo";
            if (erro != "")
            {
                MessageBox.Show(erro, "Justificativa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Positional OleDb binding again: the nine parameters below must be added in the same
            // order as this column list.
            string query = "INSERT INTO JustificativasLancadas (fk_CodigoFuncionario, fk_CodigoJustificativa, Data, DiaTodo, Inicio, Fim, Atraso, Normais, BH) " +
                " VALUES (@fk_CodigoFuncionario, @fk_CodigoJustificativa, @Data, @DiaTodo, @Inicio, @Fim, @Atraso, @Normais, @BH)";
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                using (OleDbCommand cmd = new OleDbCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@fk_CodigoFuncionario", CodigoFuncionario);
                    // SelectedValue is the Codigo column of the chosen combo row, since
                    // ValueMember was set on Load.
                    cmd.Parameters.AddWithValue("@fk_CodigoJustificativa", cbbJustificativas.SelectedValue);
                    cmd.Parameters.AddWithValue("@Data", data);
                    cmd.Parameters.AddWithValue("@DiaTodo", ckbDiaTodo.Checked);
                    cmd.Parameters.AddWithValue("@Inicio", ckbDiaTodo.Checked ? "" : txtInicio.Text);
                    cmd.Parameters.AddWithValue("@Fim", ckbDiaTodo.Checked ? "" : txtFim.Text);
                    cmd.Parameters.AddWithValue("@Atraso", ckbAtraso.Checked);
                    cmd.Parameters.AddWithValue("@Normais", ckbNormais.Checked);
                    cmd.Parameters.AddWithValue("@BH", ckbBH.Checked);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        // The log entry is written only after ExecuteNonQuery returns, so a failed
                        // insert is shown to the user but not logged.
                        clsLogSISTEMA.LogGeralSistema("Lançou Justificativa - " + cbbJustificativas.Text + " - Funcionário: " + CodigoFuncionario + " - Data: " + data.ToShortDateString());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ATENÇÃO!! Erro ao lançar justificativa \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Runs after both success and failure, rereading the table so the grid matches what is
            // stored.
            ListarLancadas();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example when the period has no
            // entries.
            if (dgvJustificativas.CurrentRow == null)
            {
                MessageBox.Show("Selecione a justificativa que deseja excluir", "Excluir", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataGridViewRow linha = dgvJustificativas.CurrentRow;
            DateTime data = Convert.ToDateTime(linha.Cells["Data"].Value);
            // MessageBoxDefaultButton.Button2 makes No the default answer, so pressing Enter
            // cancels the deletion.
            if (MessageBox.Show("Deseja excluir a justificativa " + linha.Cells["Nome"].Value + " de " + data.ToShortDateString() + " ?", "Excluir",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // Rows are matched on employee, justification code and date rather than a row key, so
            // every entry sharing those three values is deleted at once.
            string query = "DELETE FROM JustificativasLancadas WHERE fk_CodigoFuncionario=@fk AND fk_CodigoJustificativa=@CJ AND Data=@Data";
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                using (OleDbCommand cmd = new OleDbCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@fk", CodigoFuncionario);
                    cmd.Parameters.AddWithValue("@CJ", linha.Cells["fk_CodigoJustificativa"].Value);
                    cmd.Parameters.AddWithValue("@Data", data);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        // As with the insert, logging happens only when the DELETE completes
                        // without an exception.
                        clsLogSISTEMA.LogGeralSistema("Excluiu Justificativa - " + linha.Cells["Nome"].Value + " - Funcionário: " + CodigoFuncionario + " - Data: " + data.ToShortDateString());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ATENÇÃO!! Erro ao excluir justificativa \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            ListarLancadas();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
