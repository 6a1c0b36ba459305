/*
 * Manages work schedules. The code lists, creates, edits and deletes them in a Jet database
 * through OleDb. Each schedule is stored as seven Horarios rows, one per weekday, that share
 * Codigo and Descricao. A schedule may also point to one Extras row through fk_CodigoExtras.
 * Double-clicking the list loads a schedule into the editor grid in "Alt" mode, while btnIncluir
 * builds an empty seven-row grid in "Cad" mode. Editing a time cell validates it and recomputes
 * Carga, and Salvar writes the Extras row first and then the seven weekday rows. The fields
 * CadAlt, Codigo, Original and fk_CodigoExtras carry the edit state between these steps.
 */
using Ponto_Fácil.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmHorarios : Form
    {
        /// <summary>
        /// Shared connection field. The list, load, extras-read and next-code methods each
        /// overwrite it with a new connection before use, so it never holds state between calls.
        /// </summary>
        System.Data.OleDb.OleDbConnection objConnect;
        /// <summary>
        /// Shared command field, replaced on each use in the same way as objConnect.
        /// </summary>
        System.Data.OleDb.OleDbCommand objcommand;
        /// <summary>
        /// Jet OLE DB connection string for the pfac.dat file. Every database method in the form
        /// builds its own connection from it.
        /// </summary>
        string _strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=<DB_PASSWORD>";
        /// <summary>
        /// Chooses the statement in SalvarHorario. "Cad" inserts a new schedule and "Alt" updates
        /// the loaded one. LimparCadastrarHorario resets it to "Cad", and the list double-click
        /// sets it to "Alt".
        /// </summary>
        string CadAlt = "Cad";
        /// <summary>
        /// Key of the Extras row tied to the loaded schedule, or "" when it has none.
        /// SalvarConfiguracaoExtras compares it with the checkbox to choose between insert, update
        /// and delete.
        /// </summary>
        string fk_CodigoExtras = "";
        /// <summary>
        /// Codigo of the schedule loaded for editing, or "" when nothing is loaded. It is the key
        /// for the UPDATE's WHERE clause and for Excluir. btnExcluir_Click checks it for "" before
        /// deleting.
        /// </summary>
        string Codigo = "";
        /// <summary>
        /// Description as it was loaded. SalvarHorario skips the duplicate check when the text
        /// still equals this, so saving an unrenamed schedule does not match itself.
        /// </summary>
        string Original = "";

        /// <summary>
        /// When the flag is true, the tolerance choice, extras setup and night settings are
        /// disabled and relabelled with "(PRO)". The editor grid and the schedule list are then
        /// built either way.
        /// </summary>
        public frmHorarios(bool RecebeSeÉgratis)
        {
            InitializeComponent();
            if (RecebeSeÉgratis)
            {
                this.rbToleranciaEspecifica.Enabled = false;
                this.ckbHabilitarConfguracaoExtras.Enabled = false;
                this.gbConfigNortunas.Enabled = false;
                this.rbToleranciaEspecifica.Text = "Tolerância Especifica (PRO)";
                this.ckbHabilitarConfguracaoExtras.Text = "Habilitar Configurações de Extras (PRO)";
                this.gbConfigNortunas.Text = "Configurações Noturnas (PRO)";
            }
            CriarColunasDGVCadastroHorario();
            PopularDGVListagemHorarios();
            // rbArt58 is already checked in the designer, so assigning true again raises no
            // CheckedChanged. This line therefore disables the specific-tolerance box directly
            // instead of relying on the handler.
            gbToleranciaEspecifica.Enabled = false;
            rbArt58.Checked = true;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Clearing first resets CadAlt to "Cad", empties Codigo and Original, and switches to
            // tab 0. The tab change hides the save and delete buttons until the tab switch below
            // shows them again.
            LimparCadastrarHorario();
            // Rebuilds the seven empty weekday rows. After an edit the grid holds database-bound
            // columns instead, so it has to be rebuilt.
            CriarColunasDGVCadastroHorario();
            // Proposes the highest existing Codigo plus one in txtCodigo. SalvarHorario recomputes
            // it right before inserting.
            ProximoCodigoLivre();
            gbHorario.Enabled = true;
            // Index 1 is the "Cadastrar Horário" page, following the order in which the designer
            // adds the pages.
            tcHorario.SelectedIndex = 1;
            txtDescriçãoHorario.Focus();
        }

        private void dgvHorarios_MouseClick(object sender, MouseEventArgs e)
        {
            // Only enables the button. It is visible only while a tab other than the list is
            // selected, as set by tcHorario_SelectedIndexChanged.
            btnExcluir.Enabled = true;
        }

        private void PopularDGVListagemHorarios()
        {
            // A schedule is stored as seven weekday rows, so filtering on 'Segunda' lists each
            // schedule once. The text must match the first row label written by
            // CriarColunasDGVCadastroHorario. A schedule without a 'Segunda' row would not appear.
            string SQL = "SELECT Codigo, Descricao FROM Horarios WHERE Semana='Segunda' order by Codigo ";
            objConnect = new System.Data.OleDb.OleDbConnection(_strConn);
            objcommand = new System.Data.OleDb.OleDbCommand(SQL, objConnect);
            try
            {
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(objcommand);
                System.Data.DataTable dt = new System.Data.DataTable();

                // Fill opens and closes the connection itself, so no explicit Open is needed here.
                da.Fill(dt);

                dgvHorarios.DataSource = dt;

                // AllowUserToAddRows is false on this grid, so RowCount equals the number of
                // schedules loaded.
                groupBox2.Text = "Horários Cadastrados " + dgvHorarios.RowCount.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao popular Horários NO GRID \n\n\n " + ex.Message, "SAP - Sistema de Apuramento de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CriarColunasDGVCadastroHorario()
        {
            // Clearing the columns also drops any rows. This removes both a previous manual layout
            // and the columns left from a database-bound load.
            dgvCadastroHorario.Columns.Clear();

            // Column order matters elsewhere. CellValidating treats indexes 1 to 6 as Ent1 to
            // Sai3, and SalvarHorario reads the weekday name from cell index 0.
            dgvCadastroHorario.Columns.Add("Semana", "Semana");
            dgvCadastroHorario.Columns["Semana"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Ent1", "Ent1");
            dgvCadastroHorario.Columns["Ent1"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Sai1", "Sai1");
            dgvCadastroHorario.Columns["Sai1"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Ent2", "Ent2");
            dgvCadastroHorario.Columns["Ent2"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Sai2", "Sai2");
            dgvCadastroHorario.Columns["Sai2"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Ent3", "Ent3");
            dgvCadastroHorario.Columns["Ent3"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Sai3", "Sai3");
            dgvCadastroHorario.Columns["Sai3"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns.Add("Carga", "Carga");
            dgvCadastroHorario.Columns["Carga"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The checkbox columns start with null values. SalvarHorario treats null as false.
            DataGridViewCheckBoxColumn newColumn = new DataGridViewCheckBoxColumn();
            newColumn.Name = "Folga";
            newColumn.HeaderText = "Folga";
            dgvCadastroHorario.Columns.Add(newColumn);

            DataGridViewCheckBoxColumn newColumn2 = new DataGridViewCheckBoxColumn();
            newColumn2.Name = "Compensado";
            newColumn2.HeaderText = "Compensado";
            dgvCadastroHorario.Columns.Add(newColumn2);

            DataGridViewCheckBoxColumn newColumn3 = new DataGridViewCheckBoxColumn();
            // The name contains a space, and the load query aliases AlmoçoLivre to the same name,
            // so SalvarHorario finds the column under either layout.
            newColumn3.Name = "Almoço Livre";
            newColumn3.HeaderText = "Almoço Livre";
            dgvCadastroHorario.Columns.Add(newColumn3);

            DataGridViewCheckBoxColumn newColumn4 = new DataGridViewCheckBoxColumn();
            newColumn4.Name = "Neutro";
            newColumn4.HeaderText = "Neutro";
            dgvCadastroHorario.Columns.Add(newColumn4);

            dgvCadastroHorario.Columns.Add("Fechamento", "Fechamento");
            dgvCadastroHorario.Columns["Fechamento"].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Seven rows in Monday-to-Sunday order. Each first-cell text is saved as Semana.
            dgvCadastroHorario.Rows.Add(new Object[] { "Segunda" });
            dgvCadastroHorario.Rows.Add(new Object[] { "Terça" });
            dgvCadastroHorario.Rows.Add(new Object[] { "Quarta" });
            dgvCadastroHorario.Rows.Add(new Object[] { "Quinta" });
            dgvCadastroHorario.Rows.Add(new Object[] { "Sexta" });
            dgvCadastroHorario.Rows.Add(new Object[] { "Sábado" });
            dgvCadastroHorario.Rows.Add(new Object[] { "Domingo" });
        }

        private void rbArt58_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons in the same container uncheck each other, so this runs whenever the
            // CLT option becomes or stops being checked. It disables the two numeric tolerances in
            // both cases.
            gbToleranciaEspecifica.Enabled = false;
        }

        private void rbToleranciaEspecifica_CheckedChanged(object sender, EventArgs e)
        {
            // Raised both when this option is checked and when it is unchecked. When rbArt58 is
            // checked afterwards, its own handler runs and disables the box again.
            gbToleranciaEspecifica.Enabled = true;
        }

        /// <summary>
        /// Works out the daily workload of the current row as the sum of its three entry/exit spans
        /// and writes it to Carga as "hh:mm". If a span's entry or exit is not a time (null, empty
        /// or "FOLGA"), both DateTimes keep their default value, so that span adds zero. Example:
        /// 08:00-12:00 and 13:00-17:30 give 04:00 + 04:30 = 08:30.
        /// </summary>
        private void CalculoCarga()
        {
            DateTime Ent1 = new DateTime();
            DateTime Sai1 = new DateTime();
            DateTime Ent2 = new DateTime();
            DateTime Sai2 = new DateTime();
            DateTime Ent3 = new DateTime();
            DateTime Sai3 = new DateTime();
            TimeSpan Carga1 = new TimeSpan();
            TimeSpan Carga2 = new TimeSpan();
            TimeSpan Carga3 = new TimeSpan();

            //CALCULO 1
            if (dgvCadastroHorario.CurrentRow.Cells["Ent1"].Value != null && dgvCadastroHorario.CurrentRow.Cells["Sai1"].Value != null)
            {
                // An empty cell, "FOLGA" or a loaded DBNull value fails the pattern, so that span
                // stays at its default and contributes zero.
                if (ValidarHorario(dgvCadastroHorario.CurrentRow.Cells["Ent1"].Value.ToString()) && ValidarHorario(dgvCadastroHorario.CurrentRow.Cells["Sai1"].Value.ToString()))
                {

                    Ent1 = Convert.ToDateTime(dgvCadastroHorario.CurrentRow.Cells["Ent1"].Value);
                    Sai1 = Convert.ToDateTime(dgvCadastroHorario.CurrentRow.Cells["Sai1"].Value);
                    // An exit earlier than the entry is read as crossing midnight. For 22:00 to
                    // 05:00 the exit moves to the next day, giving a 07:00 span instead of a
                    // negative one.
                    if (Ent1 > Sai1)
                    {
                        Sai1 = Sai1.AddDays(1);
                    }

                }
            }


            // CURRENT = CARGA1 = SAI1-ENT1
            // CURRENT = CARGA2 = SAI2-ENT2
            // CURRENT = CARGA3 = SAI3-ENT3
            // TOTAL = CARGA1+CARGA2+CARGA3

            //CALCULO 2
            if (dgvCadastroHorario.CurrentRow.Cells["Ent2"].Value != null && dgvCadastroHorario.CurrentRow.Cells["Sai2"].Value != null)
            {
                if (ValidarHorario(dgvCadastroHorario.CurrentRow.Cells["Ent2"].Value.ToString()) && ValidarHorario(dgvCadastroHorario.CurrentRow.Cells["Sai2"].Value.ToString()))
                {

                    Ent2 = Convert.ToDateTime(dgvCadastroHorario.CurrentRow.Cells["Ent2"].Value);
                    Sai2 = Convert.ToDateTime(dgvCadastroHorario.CurrentRow.Cells["Sai2"].Value);

                    if (Ent2 > Sai2)
                    {
                        Sai2 = Sai2.AddDays(1);
                    }


                }
            }

            //CALCULO 3
            if (dgvCadastroHorario.CurrentRow.Cells["Ent3"].Value != null && dgvCadastroHorario.CurrentRow.Cells["Sai3"].Value != null)
            {
                if (ValidarHorario(dgvCadastroHorario.CurrentRow.Cells["Ent3"].Value.ToString()) && ValidarHorario(dgvCadastroHorario.CurrentRow.Cells["Sai3"].Value.ToString()))
                {
                    Ent3 = Convert.ToDateTime(dgvCadastroHorario.CurrentRow.Cells["Ent3"].Value);
                    Sai3 = Convert.ToDateTime(dgvCadastroHorario.CurrentRow.Cells["Sai3"].Value);
                    if (Ent3 > Sai3)
                    {
                        Sai3 = Sai3.AddDays(1);
                    }

                }
            }


            // Each span lies between zero and under 24 hours after the midnight adjustment. Two
            // defaults subtract to zero.
            Carga1 = Sai1 - Ent1;
            Carga2 = Sai2 - Ent2;
            Carga3 = Sai3 - Ent3;

            var Carga1String = Carga1.ToString();
            var Carga2String = Carga2.ToString();
            var Carga3String = Carga3.ToString();

            // Round trip: a span such as 07:00:00 becomes its text, is parsed as that time of day,
            // is formatted as "07:00" and is parsed back into a TimeSpan. This works because every
            // span is shorter than a day.
            DateTime carga1DateTime = Convert.ToDateTime(Carga1String);
            string label = carga1DateTime.ToString("HH:mm");

            DateTime carga2DateTime = Convert.ToDateTime(Carga2String);
            string label2 = carga2DateTime.ToString("HH:mm");

            DateTime carga3DateTime = Convert.ToDateTime(Carga3String);
            string label3 = carga3DateTime.ToString("HH:mm");

            var cgsoma1 = TimeSpan.Parse(label);
            var cgsoma2 = TimeSpan.Parse(label2);
            var cgsoma3 = TimeSpan.Parse(label3);

            //TIMESPAN
            var CARGATOTAIS = cgsoma1 + cgsoma2 + cgsoma3;
            // A zero total, a day with no complete span, empties Carga.
            dgvCadastroHorario.CurrentRow.Cells["Carga"].Value = CARGATOTAIS != TimeSpan.Zero ? CARGATOTAIS.ToString(@"hh\:mm") : "";

        }

        /// <summary>
        /// Limits a time cell to digits and control keys, at most five characters, and inserts the
        /// colon automatically. Typing 0, 8, 3, 0 works like this: with "08" already present, the
        /// third digit first triggers ":" and then lands after it. The result is "08:3", then
        /// "08:30", and further digits are refused. A typed ":" is rejected like any other
        /// non-digit.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) && ((TextBox)sender).Text.Length < 5)
            {
                if (((TextBox)sender).Text.Length == 2 && !((TextBox)sender).Text.Contains(":"))
                {
                    ((TextBox)sender).Text += ":";
                    ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
                    ((TextBox)sender).SelectionLength = 0;
                }
            }
            else if (char.IsControl(e.KeyChar))
            {
                // Não faz nada quando a tecla pressionada é uma tecla de controle (como backspace)
                e.Handled = false;
            }
            else
            {
                // Marking the key handled stops non-digit characters, and a sixth digit, from
                // reaching the text.
                e.Handled = true;
            }
        }

        /// <summary>
        /// The grid reuses one TextBox editing control across columns. Removing the handler first
        /// avoids subscribing it twice, and it also leaves Carga and Fechamento free of the
        /// time-only key filter.
        /// </summary>
        private void dgvCadastroHorario_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtEditar = e.Control as TextBox;
            if (txtEditar != null)
            {
                // Remover o evento antes de adicioná-lo novamente
                txtEditar.KeyPress -= TextBox_KeyPress;
                // Adicionar o evento para os campos do dataGridView
                if (dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Ent1" ||
                dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Sai1" ||
                dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Ent2" ||
                dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Sai2" ||
                dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Ent3" ||
                dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Sai3")
                {
                    txtEditar.KeyPress += TextBox_KeyPress;
                }
            }
        }

        //FUNÇÃO PARA VALIDAR O HORÁRIO INSERIDO
        private bool ValidarHorario(string valor)
        {
            // Verifica se o valor está no formato HH:MM e se é um horário válido
            return System.Text.RegularExpressions.Regex.IsMatch(valor, @"^(0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]$");
        }
        /// <summary>
        /// Runs before a cell commits. Indexes 1 to 6 are the time columns in both grid layouts,
        /// the manual one and the query-bound one.
        /// </summary>
        private void dgvCadastroHorario_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Verifica se a validação está ocorrendo em uma célula de hora
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6        //colunas Ent1 Sai1 Ent2 Sai2 Ent3 Sai3
                )
            {
                string valor = e.FormattedValue.ToString();
                // Empty cells and the literal "FOLGA" are allowed through as non-times. Anything
                // else must match HH:MM, with 00 to 23 hours and a two-digit hour, so "8:30" and
                // "24:00" are refused.
                if (!ValidarHorario(valor) && valor != "" && valor != "FOLGA")
                {
                    MessageBox.Show("Horário ou Formato de horário inválido. Use o formato HH:MM", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cancelling keeps the user in the cell until the value is valid or cleared,
                    // so CellEndEdit never sees a malformed time.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Also wired to CellContentDoubleClick. The workload test uses the current cell, while the
        /// Fechamento test uses the column from the event arguments.
        /// </summary>
        private void dgvCadastroHorario_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Ent1" ||
    dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Sai1" ||
    dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Ent2" ||
    dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Sai2" ||
    dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Ent3" ||
    dgvCadastroHorario.CurrentCell.OwningColumn.Name == "Sai3")

            {
                // Recomputes Carga for the whole current row after any of its six time cells
                // changes.
                CalculoCarga();
            }

            if (dgvCadastroHorario.Columns[e.ColumnIndex].Name == "Fechamento")
            {
                object cellValue = dgvCadastroHorario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (cellValue == null)
                {
                    // Fechamento is clamped to the range 0 to 23. For example, an empty cell
                    // becomes 0, "-4" becomes 0, "30" becomes 23, "abc" becomes 0, and "7" is kept
                    // as the text "7".
                    dgvCadastroHorario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    string textValue = cellValue.ToString();
                    int value;
                    if (int.TryParse(textValue, out value))
                    {
                        if (value < 0)
                        {
                            dgvCadastroHorario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                        }
                        else if (value > 23)
                        {
                            dgvCadastroHorario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 23;
                        }
                        else
                        {
                            dgvCadastroHorario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value.ToString();
                        }
                    }
                    else
                    {
                        dgvCadastroHorario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                    }
                }
            }




        }

        /// <summary>
        /// Returns true when the description is blank, meaning the save must stop. It also switches
        /// to the editor tab and selects the field so the user can fix it.
        /// </summary>
        private bool ValidarBranco()
        {
            if (string.IsNullOrWhiteSpace(txtDescriçãoHorario.Text) || string.IsNullOrEmpty(txtDescriçãoHorario.Text))
            {
                MessageBox.Show("Descrição não ficar em branco", "Branco", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tcHorario.SelectedIndex = 1;
                txtDescriçãoHorario.Select();
                return true;
            }
            else
                return false;
        }

        //O método irá retornar true caso o valor exista
        private bool VerificaDuplicidade()
        {
            // Local variables shadow the shared fields, so this check does not replace objConnect
            // or objcommand.
            System.Data.OleDb.OleDbConnection objConnect = new System.Data.OleDb.OleDbConnection(_strConn);
            //comando para buscar dados
            string sql = "select count(1) FROM Horarios WHERE Descricao=@Descricao";

            System.Data.OleDb.OleDbCommand objcommand = new System.Data.OleDb.OleDbCommand(sql, objConnect);
            //Adiciona os valores de pesquisa
            objcommand.Parameters.AddWithValue("@Descricao", txtDescriçãoHorario.Text);

            objConnect.Open();
            // Counts every Horarios row with this description. A match counts once per weekday
            // row, and any count above zero is treated as a duplicate.
            long count = Convert.ToInt64(objcommand.ExecuteScalar());
            if (count > 0)
            {
                objConnect.Close();
                MessageBox.Show("Já existe um horário com essa descrição", "Escolha outro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescriçãoHorario.Focus();
                return true;
            }
            else
            {
                objConnect.Close();
                return false;
            }

        }

        /// <summary>
        /// Keeps the Extras row in step with the checkbox. No key and unchecked: nothing is written
        /// and "" is returned. No key and checked: INSERT, returning the new identity. Key and
        /// checked: UPDATE, returning the same key. Key and unchecked: DELETE, returning "". On an
        /// exception the message is shown and null is returned, so the schedule is not saved.
        /// </summary>
        private string SalvarConfiguracaoExtras()
        {
            string CodigoExtrasRetorno = fk_CodigoExtras;
            // With extras disabled and no existing Extras row there is nothing to keep in step,
            // and "" tells SalvarHorario that no key applies.
            if (!ckbHabilitarConfguracaoExtras.Checked && CodigoExtrasRetorno=="")return "";
        
            try
            {
                System.Data.OleDb.OleDbConnection objConnect_INSERIREXTRARHORARIO = new System.Data.OleDb.OleDbConnection(_strConn);
                //comando para buscar dados
                string sql_INSERIREXTRARHORARIO = "";
                if (CodigoExtrasRetorno == "" && ckbHabilitarConfguracaoExtras.Checked)
                {
                 sql_INSERIREXTRARHORARIO = "INSERT INTO  Extras(Segunda, Terca, Quarta, Quinta, Sexta, Sabado, Domingo, Feriado, Folga, SegundaAcima " +
                    ", TercaAcima, QuartaAcima, QuintaAcima, SextaAcima, SabadoAcima, DomingoAcima, FeriadoAcima, FolgaAcima " +
                    ", Segunda2, Terca2, Quarta2, Quinta2, Sexta2, Sabado2, Domingo2, Feriado2, Folga2) " +
                    " Values(@Segunda, @Terca, @Quarta, @Quinta, @Sexta, @Sabado, @Domingo, @Feriado, @Folga, @SegundaAcima " +
                    ", @TercaAcima, @QuartaAcima, @QuintaAcima, @SextaAcima, @SabadoAcima, @DomingoAcima, @FeriadoAcima, @FolgaAcima " +
                    ", @Segunda2, @Terca2, @Quarta2, @Quinta2, @Sexta2, @Sabado2, @Domingo2, @Feriado2, @Folga2)";
                }
                if (CodigoExtrasRetorno != "" && ckbHabilitarConfguracaoExtras.Checked)
                {
                    sql_INSERIREXTRARHORARIO = "UPDATE Extras  SET Segunda=@Segunda, Terca=@Terca, Quarta=@Quarta, Quinta=@Quinta, Sexta=@Sexta, Sabado=@Sabado " +
                " , Domingo=@Domingo, Feriado=@Feriado, Folga=@Folga, SegundaAcima=@SegundaAcima, TercaAcima=@TercaAcima " +
                " , QuartaAcima=@QuartaAcima, QuintaAcima=@QuintaAcima, SextaAcima=@SextaAcima, SabadoAcima=@SabadoAcima " +
                " , DomingoAcima=@DomingoAcima, FeriadoAcima=@FeriadoAcima, FolgaAcima=@FolgaAcima " +
                " , Segunda2=@Segunda2, Terca2=@Terca2, Quarta2=@Quarta2, Quinta2=@Quinta2, Sexta2=@Sexta2 " +
                " , Sabado2=@Sabado2, Domingo2=@Domingo2, Feriado2=@Feriado2, Folga2=@Folga2 " +
                " WHERE Codigo=@Codigo";
                }

                // The delete case uses its own connection and returns before the shared parameter
                // block, so none of the 27 value parameters are added for it.
                if (CodigoExtrasRetorno != "" && !ckbHabilitarConfguracaoExtras.Checked)
                {
                    string strDel = "DELETE FROM Extras  WHERE Codigo = @Codigo ";

                    System.Data.OleDb.OleDbConnection conDeleteExtras = new System.Data.OleDb.OleDbConnection(_strConn);
                    System.Data.OleDb.OleDbCommand cmdDel = new System.Data.OleDb.OleDbCommand(strDel, conDeleteExtras);
                    cmdDel.Parameters.AddWithValue("@Codigo", fk_CodigoExtras);
                    conDeleteExtras.Open();
                    cmdDel.ExecuteNonQuery();
                    conDeleteExtras.Close();
                    return "";
                }

                // OleDb binds parameters by position, not by name. The additions below must follow
                // the column order of both the INSERT and the UPDATE, and @Codigo has to come last
                // for the UPDATE's WHERE clause.
                using (var objcommand_INSERIREXTRARHORARIO = new System.Data.OleDb.OleDbCommand(sql_INSERIREXTRARHORARIO, objConnect_INSERIREXTRARHORARIO))
                {
                    // Values are passed as raw text from the boxes. Percent boxes are limited to
                    // three characters, and the threshold boxes default to "00:00".
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Segunda", txtPORCENTAGEMextrasSEGUNDA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Terca", txtPORCENTAGEMextrasTERÇA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Quarta", txtPORCENTAGEMextrasQUARTA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Quinta", txtPORCENTAGEMextrasQUINTA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Sexta", txtPORCENTAGEMextrasSEXTA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Sabado", txtPORCENTAGEMextrasSABADO.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Domingo", txtPORCENTAGEMextrasDOMINGO.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Feriado", txtPORCENTAGEMextrasFERIADO.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Folga", txtPORCENTAGEMextrasFOLGA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@SegundaAcima", TXTConfigExtrasSEGUNDA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@TercaAcima", TXTConfigExtrasTERÇA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@QuartaAcima", TXTConfigExtrasQUARTA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@QuintaAcima", TXTConfigExtrasQUINTA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@SextaAcima", TXTConfigExtrasSEXTA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@SabadoAcima", TXTConfigExtrasSABADO.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@DomingoAcima", TXTConfigExtrasDOMINGO.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@FeriadoAcima", TXTConfigExtrasFERIADO.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@FolgaAcima", TXTConfigExtrasFOLGA.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Segunda2", txtPORCENTAGEMextrasSEGUNDA2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Terca2", txtPORCENTAGEMextrasTERÇA2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Quarta2", txtPORCENTAGEMextrasQUARTA2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Quinta2", txtPORCENTAGEMextrasQUINTA2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Sexta2", txtPORCENTAGEMextrasSEXTA2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Sabado2", txtPORCENTAGEMextrasSABADO2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Domingo2", txtPORCENTAGEMextrasDOMINGO2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Feriado2", txtPORCENTAGEMextrasFERIADO2.Text);
                    objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Folga2", txtPORCENTAGEMextrasFOLGA2.Text);
                    if (CodigoExtrasRetorno != "" && ckbHabilitarConfguracaoExtras.Checked)
                    {
                        // Only the UPDATE has a WHERE placeholder. Adding @Codigo for the INSERT
                        // would give it one parameter more than its placeholders.
                        objcommand_INSERIREXTRARHORARIO.Parameters.AddWithValue("@Codigo", CodigoExtrasRetorno);
                    }
                    objConnect_INSERIREXTRARHORARIO.Open();
                    //Executar Gravação
                    objcommand_INSERIREXTRARHORARIO.ExecuteNonQuery();


                    if (CodigoExtrasRetorno == "" && ckbHabilitarConfguracaoExtras.Checked)
                    {

                        // @@Identity reports the last identity made on the same connection. It
                        // must run on this connection before Close, right after the INSERT.
                        string newId = "SELECT @@Identity";

                        using (var command = new System.Data.OleDb.OleDbCommand(newId, objConnect_INSERIREXTRARHORARIO))
                        {
                            CodigoExtrasRetorno = command.ExecuteScalar().ToString();
                        }
                    }

                    objConnect_INSERIREXTRARHORARIO.Close();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao gravar Extras no banco de dados \n\n\n " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return CodigoExtrasRetorno;
        }

        /// <summary>
        /// Order: validate the description, check for a duplicate only when it was renamed, save
        /// the Extras row, then write one row per weekday. Extras come first because every weekday
        /// row stores the Extras key.
        /// </summary>
        private void SalvarHorario()
        {

            if (ValidarBranco()) return;

            if (txtDescriçãoHorario.Text != Original)
                if (VerificaDuplicidade()) return;


            // The returned key is held in a local variable named like the field. The field keeps
            // the loaded key until LimparCadastrarHorario clears it after a successful save. A
            // null return means the Extras save failed and stops the save.
            string fk_CodigoExtras = SalvarConfiguracaoExtras();
            if (fk_CodigoExtras == null) return;

            //======================Salvar HORARIO ====================================================

            try
            {

                System.Data.OleDb.OleDbConnection objConnect_SALVARHORARIO = new System.Data.OleDb.OleDbConnection(_strConn);
                //comando para buscar dados
                string sql_SALVARHORARIO = "";

                if (CadAlt == "Cad")
                {
                    // For a new schedule the code is recomputed from the database right before
                    // inserting, so txtCodigo holds the highest existing Codigo plus one at save
                    // time.
                    ProximoCodigoLivre();
                    sql_SALVARHORARIO = "INSERT INTO  Horarios(Codigo, Semana, descricao,ent1,sai1,ent2,sai2,ent3,sai3,carga,folga,Compensado, Neutro, AlmoçoLivre "
                        + " ,fechamento, Art58, ToleranciaFalta, ToleranciaExtra, SepararNoturna, NoturnoReduzido, fk_CodigoExtras) "
                        + " Values(@Codigo, @Semana, @descricao,@ent1,@sai1,@ent2,@sai2,@ent3,@sai3,@carga,@folga,@Compensado, @Neutro, @AlmoçoLivre "
                        + " ,@fechamento, @Art58, @ToleranciaFalta, @ToleranciaExtra, @SepararNoturna, @NoturnoReduzido ,@fk_CodigoExtras)";
                }
                if (CadAlt == "Alt")
                {
                    // Codigo and Semana appear both in SET and in WHERE. With positional binding,
                    // the SET takes the first @Codigo and @Semana added below, and the WHERE takes
                    // the two added last.
                    sql_SALVARHORARIO = "UPDATE Horarios " +
                " SET Codigo=@Codigo, Semana=@Semana, descricao=@descricao,ent1=@ent1,sai1=@sai1,ent2=@ent2" +
                ",sai2=@sai2,ent3=@ent3,sai3=@sai3,carga=@carga, folga=@folga,Compensado=@Compensado, Neutro=@Neutro, AlmoçoLivre=@AlmoçoLivre" +
                ", fechamento=@fechamento, Art58=@Art58, ToleranciaFalta=@ToleranciaFalta, ToleranciaExtra=@ToleranciaExtra " +
                " , SepararNoturna=@SepararNoturna, NoturnoReduzido=@NoturnoReduzido, fk_CodigoExtras=@fk_CodigoExtras " +
                " WHERE Codigo=@Codigo AND Semana=@Semana";
                }
                if (CadAlt == "")
                {
                    MessageBox.Show("ERRRRRO");
                    return;
                }

                // One statement per grid row, seven in all, each with a new command. The
                // connection is opened and closed around every execution.
                for (int i = 0; i < dgvCadastroHorario.RowCount; i++)//FOR 1 - ROW (LINHAS) Pegando cada uma das LINHAS do DGV, que correspondem aos dias da semana
                {
                    System.Data.OleDb.OleDbCommand objcommand_INSERTHORARIO = new System.Data.OleDb.OleDbCommand(sql_SALVARHORARIO, objConnect_SALVARHORARIO);

                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@Codigo", txtCodigo.Text);
                    // Cell 0 holds the weekday name in both grid layouts. For an UPDATE it selects
                    // which weekday row changes.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@Semana", dgvCadastroHorario.Rows[i].Cells[0].Value);
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@descricao", txtDescriçãoHorario.Text);

                    // Empty or null cells are saved as "", so a day without that span keeps an
                    // empty string instead of DBNull.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@ent1", (dgvCadastroHorario.Rows[i].Cells["Ent1"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Ent1"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Ent1"].Value.ToString() : "");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@sai1", (dgvCadastroHorario.Rows[i].Cells["Sai1"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Sai1"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Sai1"].Value.ToString() : "");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@ent2", (dgvCadastroHorario.Rows[i].Cells["Ent2"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Ent2"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Ent2"].Value.ToString() : "");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@sai2", (dgvCadastroHorario.Rows[i].Cells["Sai2"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Sai2"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Sai2"].Value.ToString() : "");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@ent3", (dgvCadastroHorario.Rows[i].Cells["Ent3"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Ent3"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Ent3"].Value.ToString() : "");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@sai3", (dgvCadastroHorario.Rows[i].Cells["Sai3"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Sai3"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Sai3"].Value.ToString() : "");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@carga", (dgvCadastroHorario.Rows[i].Cells["Carga"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Carga"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Carga"].Value.ToString() : "");
                    // A checkbox cell that was never touched is null and saves false. Otherwise
                    // its "True" or "False" text is converted.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@folga", (dgvCadastroHorario.Rows[i].Cells["Folga"].Value != null && Convert.ToBoolean(dgvCadastroHorario.Rows[i].Cells["Folga"].Value.ToString())));
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@Compensado", (dgvCadastroHorario.Rows[i].Cells["Compensado"].Value != null && Convert.ToBoolean(dgvCadastroHorario.Rows[i].Cells["Compensado"].Value.ToString())));
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@Neutro", (dgvCadastroHorario.Rows[i].Cells["Neutro"].Value != null && Convert.ToBoolean(dgvCadastroHorario.Rows[i].Cells["Neutro"].Value.ToString())));
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@AlmoçoLivre", (dgvCadastroHorario.Rows[i].Cells["Almoço Livre"].Value != null && Convert.ToBoolean(dgvCadastroHorario.Rows[i].Cells["Almoço Livre"].Value.ToString())));
                    // An empty Fechamento is saved as "0", matching the value CellEndEdit writes
                    // for missing input.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@fechamento", (dgvCadastroHorario.Rows[i].Cells["Fechamento"].Value != null && !string.IsNullOrEmpty(dgvCadastroHorario.Rows[i].Cells["Fechamento"].Value.ToString())) ? dgvCadastroHorario.Rows[i].Cells["Fechamento"].Value.ToString() : "0");
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@Art58", rbArt58.Checked);
                    // With the CLT option both tolerances are saved as "5". Only the specific
                    // option saves the numeric boxes' text.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@ToleranciaFalta", !rbToleranciaEspecifica.Checked ? "5" : nudToleranciaAtraso.Text);
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@ToleranciaExtra", !rbToleranciaEspecifica.Checked ? "5" : nudToleranciaExtra.Text);
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@SepararNoturna", ckbSepararNoturnas.Checked);
                    // The reduced-night value is stored only when its checkbox is on.
                    // popularDGVHorarioNovo uses a non-empty value to re-check that box.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@NoturnoReduzido", !ckbNoturnoReduzido.Checked ? "" : txtNoturnoReduzido.Text);
                    // With extras disabled, the key column is written as database null.
                    // SalvarConfiguracaoExtras has already deleted any old Extras row in that
                    // case.
                    objcommand_INSERTHORARIO.Parameters.AddWithValue("@fk_CodigoExtras", ckbHabilitarConfguracaoExtras.Checked ? fk_CodigoExtras : (object)DBNull.Value);

                    // These two are appended after all SET parameters so that, by position, they
                    // fill the WHERE Codigo and Semana placeholders. Codigo here is the loaded
                    // code, not the text box.
                    if (CadAlt == "Alt")
                    {
                        objcommand_INSERTHORARIO.Parameters.AddWithValue("@Codigo", Codigo);
                        objcommand_INSERTHORARIO.Parameters.AddWithValue("@Semana", dgvCadastroHorario.Rows[i].Cells[0].Value);
                    }

                    objConnect_SALVARHORARIO.Open();
                    objcommand_INSERTHORARIO.ExecuteNonQuery();
                    objConnect_SALVARHORARIO.Close();


                }

                MessageBox.Show("Horário Salvo Com Sucesso", "SAP - Sistema de Apuramento de Ponto - Cadastro de Horario", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The log text joins the code and the description.
                clsLogSISTEMA.LogGeralSistema("Cadastrou/Alterou Horário - " + txtCodigo.Text + " - " + txtDescriçãoHorario.Text);


                // Clearing returns to the list tab and resets all edit state. The grid rebuild and
                // the list refresh then show the saved schedule.
                LimparCadastrarHorario();
                CriarColunasDGVCadastroHorario();
                PopularDGVListagemHorarios();


            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao gravar HORARIO no banco de dados \n\n\n " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Hides save and delete along with their captions. It is used when the list tab is
        /// selected.
        /// </summary>
        private void BloquearBotoes()
        {
            btnSalvar.Visible = false;
            btnExcluir.Visible = false;
            lblExcluir.Visible = false;
            lblSalvar.Visible = false;

        }

        private void DesbloquearBotoes()
        {
            btnSalvar.Visible = true;
            btnExcluir.Visible = true;
            lblExcluir.Visible = true;
            lblSalvar.Visible = true;
        }

        /// <summary>
        /// Index 0 is the list page. On the editor and settings pages the save and delete buttons
        /// are shown.
        /// </summary>
        private void tcHorario_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcHorario.SelectedIndex == 0)
            {
                BloquearBotoes();
            }
            else
            {
                DesbloquearBotoes();
            }
        }

        /// <summary>
        /// Resets every field and flag to a new-schedule state and ends on tab 0. Setting rbArt58
        /// checks off the other option through the shared container. Unchecking the reduced-night
        /// and extras boxes also runs their handlers, which empty and disable the related controls.
        /// </summary>
        private void LimparCadastrarHorario()
        {
            txtCodigo.Text = "";
            txtDescriçãoHorario.Text = "";
            // Drops the binding left by an edit load. Columns built from that binding are only
            // removed when CriarColunasDGVCadastroHorario clears them.
            dgvCadastroHorario.DataSource = null;
            Codigo = "";
            Original = "";
            CadAlt = "Cad";
            rbArt58.Checked = true;
            nudToleranciaAtraso.Value = 5;
            nudToleranciaExtra.Value = 5;
            ckbSepararNoturnas.Checked = false;
            ckbNoturnoReduzido.Checked = false;
            txtNoturnoReduzido.Text = "";

            ckbHabilitarConfguracaoExtras.Checked = false;
            fk_CodigoExtras = "";
            TXTConfigExtrasFOLGA.Text = "00:00";
            TXTConfigExtrasFERIADO.Text = "00:00";
            TXTConfigExtrasDOMINGO.Text = "00:00";
            TXTConfigExtrasSABADO.Text = "00:00";
            TXTConfigExtrasSEXTA.Text = "00:00";
            TXTConfigExtrasQUINTA.Text = "00:00";
            TXTConfigExtrasQUARTA.Text = "00:00";
            TXTConfigExtrasTERÇA.Text = "00:00";
            TXTConfigExtrasSEGUNDA.Text = "00:00";
            txtPORCENTAGEMextrasFOLGA.Text = "";
            txtPORCENTAGEMextrasFERIADO.Text = "";
            txtPORCENTAGEMextrasDOMINGO.Text = "";
            txtPORCENTAGEMextrasSABADO.Text = "";
            txtPORCENTAGEMextrasSEXTA.Text = "";
            txtPORCENTAGEMextrasQUINTA.Text = "";
            txtPORCENTAGEMextrasQUARTA.Text = "";
            txtPORCENTAGEMextrasTERÇA.Text = "";
            txtPORCENTAGEMextrasSEGUNDA.Text = "";
            txtPORCENTAGEMextrasFOLGA2.Text = "";
            txtPORCENTAGEMextrasFERIADO2.Text = "";
            txtPORCENTAGEMextrasDOMINGO2.Text = "";
            txtPORCENTAGEMextrasSABADO2.Text = "";
            txtPORCENTAGEMextrasSEXTA2.Text = "";
            txtPORCENTAGEMextrasQUINTA2.Text = "";
            txtPORCENTAGEMextrasQUARTA2.Text = "";
            txtPORCENTAGEMextrasTERÇA2.Text = "";
            txtPORCENTAGEMextrasSEGUNDA2.Text = "";


            tcHorario.SelectedIndex = 0;

        }

        private void dgvHorarios_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ignores double-clicks while the list is empty.
            if (dgvHorarios.RowCount != 0)
            {
                // Clearing resets CadAlt to "Cad", so "Alt" must be set after it.
                LimparCadastrarHorario();
                CadAlt = "Alt";
                txtCodigo.Enabled = false;
                btnExcluir.Enabled = true;

                // Codigo and Descricao are grid columns generated from the list query's fields.
                Original = dgvHorarios.CurrentRow.Cells["Descricao"].Value.ToString();
                Codigo = dgvHorarios.CurrentRow.Cells["Codigo"].Value.ToString();

                txtDescriçãoHorario.Text = dgvHorarios.CurrentRow.Cells["Descricao"].Value.ToString();
                txtCodigo.Text = dgvHorarios.CurrentRow.Cells["Codigo"].Value.ToString();
                popularDGVHorarioNovo();
            }
        }

        private void popularDGVHorarioNovo()
        {

            // Unbinding and clearing replace the manual layout with the columns returned by the
            // query. The same column names keep validation, workload and saving working.
            dgvCadastroHorario.DataSource = null;
            dgvCadastroHorario.Columns.Clear();
            // The alias gives AlmoçoLivre the name "Almoço Livre" used by the manual grid. The
            // per-schedule settings columns come along so they can be read back and then hidden.
            string SQL = "SELECT TOP 7 Semana, Ent1, Sai1,Ent2, Sai2, Ent3, Sai3,Carga, Folga, Compensado, AlmoçoLivre as [Almoço Livre], Neutro, Fechamento " +
                " , Art58, ToleranciaFalta, ToleranciaExtra, SepararNoturna, NoturnoReduzido, fk_CodigoExtras " +
                " FROM Horarios " +
                " WHERE Codigo=@Codigo";
            objConnect = new System.Data.OleDb.OleDbConnection(_strConn);
            objcommand = new System.Data.OleDb.OleDbCommand(SQL, objConnect);
            objcommand.Parameters.AddWithValue("@Codigo", Codigo);

            try
            {
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(objcommand);
                System.Data.DataTable dt = new System.Data.DataTable();

                da.Fill(dt);
                dgvCadastroHorario.DataSource = dt;
                tcHorario.SelectedIndex = 1;
                groupBox2.Text = "Horários Cadastrados " + dgvHorarios.RowCount.ToString();
                // SalvarHorario writes the same Extras key on every weekday row, so reading it
                // from the current row gives the schedule's key. A DBNull key becomes "", which
                // means no Extras row.
                fk_CodigoExtras = dgvCadastroHorario.CurrentRow.Cells["fk_CodigoExtras"].Value.ToString();
                // The bound columns exist only after DataSource is set, so hiding and configuring
                // them must come after binding.
                ConfigurarColunasDGV();
                if (fk_CodigoExtras != "") PopularConfiguracaoExtras(fk_CodigoExtras);


                // The tolerance and night settings are repeated on every weekday row, so row 0
                // alone is read. Checking rbArt58 here also unchecks the specific option.
                rbArt58.Checked = Convert.ToBoolean(dgvCadastroHorario.Rows[0].Cells["Art58"].Value.ToString());

                if (!rbArt58.Checked)
                {
                    rbToleranciaEspecifica.Checked = true;
                    // A stored value outside the 0 to 99 range of the numeric box makes it throw,
                    // which ends in the catch below.
                    nudToleranciaAtraso.Value = Convert.ToDecimal(dgvCadastroHorario.Rows[0].Cells["ToleranciaFalta"].Value.ToString());
                    nudToleranciaExtra.Value = Convert.ToDecimal(dgvCadastroHorario.Rows[0].Cells["ToleranciaExtra"].Value.ToString());
                }

                ckbSepararNoturnas.Checked = Convert.ToBoolean(dgvCadastroHorario.Rows[0].Cells["SepararNoturna"].Value.ToString());

                if (dgvCadastroHorario.Rows[0].Cells["NoturnoReduzido"].Value.ToString() != "")
                {
                    // Checking the box enables the masked text box through its handler before the
                    // stored value is written into it.
                    ckbNoturnoReduzido.Checked = true;
                    txtNoturnoReduzido.Text = dgvCadastroHorario.Rows[0].Cells["NoturnoReduzido"].Value.ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao popular Horários NO GRID \n\n\n " + ex.Message, "SAP - Sistema de Apuramento de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Checking the box first also enables gpbExtras through its CheckedChanged handler. Only
        /// the first matching row is read. An error is shown, and the fields stay as they were.
        /// </summary>
        private void PopularConfiguracaoExtras(string fk_CodigoExtras)
        {
            ckbHabilitarConfguracaoExtras.Checked = true;
            string SQL = "SELECT *  FROM Extras  WHERE Codigo=@Codigo";
            objConnect = new System.Data.OleDb.OleDbConnection(_strConn);
            objcommand = new System.Data.OleDb.OleDbCommand(SQL, objConnect);
            objcommand.Parameters.AddWithValue("@Codigo", fk_CodigoExtras);


            try
            {
                objConnect.Open();

                {
                    System.Data.OleDb.OleDbDataReader d = objcommand.ExecuteReader();
                    if (d.HasRows == true)
                    {
                        // Only the first matching row is read.
                        d.Read();
                        txtPORCENTAGEMextrasSEGUNDA.Text = d["Segunda"].ToString();
                        txtPORCENTAGEMextrasTERÇA.Text = d["Terca"].ToString();
                        txtPORCENTAGEMextrasQUARTA.Text = d["Quarta"].ToString();
                        txtPORCENTAGEMextrasQUINTA.Text = d["Quinta"].ToString();
                        txtPORCENTAGEMextrasSEXTA.Text = d["Sexta"].ToString();
                        txtPORCENTAGEMextrasSABADO.Text = d["Sabado"].ToString();
                        txtPORCENTAGEMextrasDOMINGO.Text = d["Domingo"].ToString();
                        txtPORCENTAGEMextrasFERIADO.Text = d["Feriado"].ToString();
                        txtPORCENTAGEMextrasFOLGA.Text = d["Folga"].ToString();
                        TXTConfigExtrasSEGUNDA.Text = d["SegundaAcima"].ToString();
                        TXTConfigExtrasTERÇA.Text = d["TercaAcima"].ToString();
                        TXTConfigExtrasQUARTA.Text = d["QuartaAcima"].ToString();
                        TXTConfigExtrasQUINTA.Text = d["QuintaAcima"].ToString();
                        TXTConfigExtrasSEXTA.Text = d["SextaAcima"].ToString();
                        TXTConfigExtrasSABADO.Text = d["SabadoAcima"].ToString();
                        TXTConfigExtrasDOMINGO.Text = d["DomingoAcima"].ToString();
                        TXTConfigExtrasFERIADO.Text = d["FeriadoAcima"].ToString();
                        TXTConfigExtrasFOLGA.Text = d["FolgaAcima"].ToString();
                        txtPORCENTAGEMextrasSEGUNDA2.Text = d["Segunda2"].ToString();
                        txtPORCENTAGEMextrasTERÇA2.Text = d["Terca2"].ToString();
                        txtPORCENTAGEMextrasQUARTA2.Text = d["Quarta2"].ToString();
                        txtPORCENTAGEMextrasQUINTA2.Text = d["Quinta2"].ToString();
                        txtPORCENTAGEMextrasSEXTA2.Text = d["Sexta2"].ToString();
                        txtPORCENTAGEMextrasSABADO2.Text = d["Sabado2"].ToString();
                        txtPORCENTAGEMextrasDOMINGO2.Text = d["Domingo2"].ToString();
                        txtPORCENTAGEMextrasFERIADO2.Text = d["Feriado2"].ToString();
                        txtPORCENTAGEMextrasFOLGA2.Text = d["Folga2"].ToString();
                        objConnect.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao carregar Extras do Horário \n\n\n " + ex.Message, "SAP - Sistema de Apuramento de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the connection on every path, including when no row matched.
                objConnect.Close();
            }

        }

        /// <summary>
        /// Hides the settings columns that only carry per-schedule values. It blocks sorting so the
        /// weekday order stays fixed, and it makes the weekday name read-only because it becomes
        /// Semana on save.
        /// </summary>
        private void ConfigurarColunasDGV()
        {
            dgvCadastroHorario.Columns["Art58"].Visible = false;
            dgvCadastroHorario.Columns["ToleranciaFalta"].Visible = false;
            dgvCadastroHorario.Columns["ToleranciaExtra"].Visible = false;
            dgvCadastroHorario.Columns["SepararNoturna"].Visible = false;
            dgvCadastroHorario.Columns["NoturnoReduzido"].Visible = false;
            dgvCadastroHorario.Columns["fk_CodigoExtras"].Visible = false;

            dgvCadastroHorario.Columns["Semana"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Ent1"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Sai1"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Ent2"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Sai2"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Ent3"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Sai3"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Carga"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCadastroHorario.Columns["Fechamento"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvCadastroHorario.Columns["Semana"].ReadOnly = true;
        }

        private void ProximoCodigoLivre()
        {
            // Stays 1 when Horarios is empty, so the first schedule gets code 1.
            int codigoLivre = 1;
            string SQL = "SELECT TOP 1 Codigo " +
                " FROM Horarios " +
                " ORDER BY Codigo desc ";

            objConnect = new System.Data.OleDb.OleDbConnection(_strConn);
            objcommand = new System.Data.OleDb.OleDbCommand(SQL, objConnect);
            try
            {
                objConnect.Open();
                {
                    System.Data.OleDb.OleDbDataReader d = objcommand.ExecuteReader();
                    if (d.HasRows == true)
                    {
                        d.Read();
                        // The highest Codigo plus one, so gaps are not reused. For example, codes
                        // 1, 2 and 5 give 6.
                        codigoLivre = Convert.ToInt32(d[0]) + 1;
                        objConnect.Close();
                    }
                    // If the query throws before this point, txtCodigo keeps its previous text.
                    txtCodigo.Text = codigoLivre.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao pegar codigo \n\n\n " + ex.Message, "SAP - Sistema de Apuramento de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                objConnect.Close();
            }
        }

        /// <summary>
        /// Deletes every weekday row that shares the loaded Codigo, not the row selected in the
        /// list, so the prompt names the loaded schedule. Returns true only when it was deleted.
        /// </summary>
        private bool Excluir()
        {
            // The No button is the default. The result's name is compared as text, and "NO"
            // cancels the delete.
            if (MessageBox.Show("Deseja Excluir Horário " + Original + " ?", "Atenção, essa ação é irreversível", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "NO")
            {
                return false;
            }

            // Removes all weekday rows of the schedule in one statement. Only the Horarios table
            // is touched here.
            string strDel = "DELETE FROM Horarios " +
                " WHERE Codigo = @Codigo ";

            System.Data.OleDb.OleDbConnection conDeleteHorario = new System.Data.OleDb.OleDbConnection(_strConn);
            System.Data.OleDb.OleDbCommand cmdDel = new System.Data.OleDb.OleDbCommand(strDel, conDeleteHorario);

            cmdDel.Parameters.AddWithValue("@Codigo", Codigo);

            try
            {
                conDeleteHorario.Open();
                cmdDel.ExecuteNonQuery();
                conDeleteHorario.Close();
                MessageBox.Show("Horário Excluido com sucesso", "SAP - Sistema de Apuramento de Ponto - Exclusão de Horário", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Logged with the text box values, which still show the deleted schedule at this
                // point.
                clsLogSISTEMA.LogGeralSistema("Excluiu Horário - " + txtCodigo.Text + " - " + txtDescriçãoHorario.Text);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao EXCLUIR Horário \n\n\n " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checking enables the field and moves focus to it. Unchecking empties it, so
        /// SalvarHorario saves "" either way.
        /// </summary>
        private void ckbNoturnoReduzido_CheckStateChanged(object sender, EventArgs e)
        {
            if (ckbNoturnoReduzido.Checked)
            {
                txtNoturnoReduzido.Enabled = true;
                txtNoturnoReduzido.Focus();
            }

            else
            {
                txtNoturnoReduzido.Text = "";
                txtNoturnoReduzido.Enabled = false;
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Codigo is "" for a new or cleared schedule, so there is nothing in the database to
            // delete.
            if (Codigo == "")
            {
                MessageBox.Show("Selecione algum Horário para Excluir", "Excluir", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else if (Excluir())
            {
                // After a confirmed delete the editor is reset and the list reloaded. A cancelled
                // or failed delete leaves everything as it was.
                LimparCadastrarHorario();
                PopularDGVListagemHorarios();
            }
        }

        private void btnIncluir_MouseHover(object sender, EventArgs e)
        {
            lblNovo.Visible = true;
        }

        private void btnIncluir_MouseLeave(object sender, EventArgs e)
        {
            lblNovo.Visible = false;
        }

        private void ckbHabilitarConfguracaoExtras_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the extras group whenever the box is checked, including when
            // PopularConfiguracaoExtras checks it from code.
            if (ckbHabilitarConfguracaoExtras.Checked)
                gpbExtras.Enabled = true;
            else
                gpbExtras.Enabled = false;

        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            SalvarHorario();
        }

        private void ckbNoturnoPadrão_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking lets the user edit the night window. Checking locks it again and resets
            // it to 22:00 to 05:00.
            if (!ckbNoturnoPadrão.Checked)
            {
                txtInicioNoturno.Enabled = true;
                txtFimNoturno.Enabled = true;
            }
            else
            {
                txtInicioNoturno.Enabled = false;
                txtInicioNoturno.Text = "22:00";
                txtFimNoturno.Enabled = false;
                txtFimNoturno.Text = "05:00";
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
