using Ponto_Fácil.Classes;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmConfiguraçõesEspeciais : Form
    {
        /// <summary>
        /// Jet 4.0 is a 32-bit provider, so the process must run as 32-bit. The relative Data
        /// Source is resolved against the working directory.
        /// </summary>
        const string _strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=SENHA_DO_BANCO";

        /// <summary>
        /// Employee and justification of the listing shown in the grid, as keys and names. The
        /// delete acts on these, not on the combo boxes as they are when it is clicked.
        /// </summary>
        string FuncionarioListado = "", JustificativaListada = "", NomeFuncionarioListado = "", NomeJustificativaListada = "";

        public frmConfiguraçõesEspeciais()
        {
            InitializeComponent();
            // Order matters. Binding cbbEmpresa raises SelectedIndexChanged before its ValueMember
            // is set, so PopularCBBFuncionarios is called again once the company list is complete.
            PopularCBB(cbbJustificativas);
            PopularCBB(cbbEmpresa);
            PopularCBBFuncionarios();
        }

        public void PopularCBB(ComboBox NomeCBB)
        {
            try
            {
                // Define a consulta SQL com base no ComboBox fornecido
                string consulta = "SELECT Nome, codigo FROM ";
                // The table queried depends on which combo box is passed. Only these three are
                // handled.
                if (NomeCBB == cbbFuncionarios)
                    consulta += "Funcionarios WHERE Ativo = true";
                else if (NomeCBB == cbbEmpresa)
                    consulta += "Empresas WHERE Ativo = true";
                else if (NomeCBB == cbbJustificativas)
                    consulta += "Justificativas";

                consulta += " ORDER BY Nome";

                DataTable tabela = new DataTable();
                OleDbConnection conecta = new OleDbConnection(_strConn);
                OleDbDataAdapter conectaSQL = new OleDbDataAdapter(consulta, conecta);

                // Fill opens the closed connection itself and closes it again when done.
                conectaSQL.Fill(tabela);

                NomeCBB.DataSource = tabela;
                NomeCBB.DisplayMember = "Nome";
                NomeCBB.ValueMember = "Codigo";
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao carregar " + NomeCBB + " combobox " +
                   "\n\n\n " + ex.Message, "Ponto Fácil",
                   MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only Enter submits. Other keys are just typed into the box.
        /// </summary>
        private void txtSenha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                validarSenha();
            }
        }

        /// <summary>
        /// On success the settings group, hidden in the designer, appears, and the password box
        /// locks so it cannot be edited again.
        /// </summary>
        private void validarSenha()
        {
            if (txtSenha.Text == "SENHA_ADMIN")
            {
                gbConfig.Visible = true;
                txtSenha.Enabled = false;
            }
            else
            {
                MessageBox.Show("Senha incorreta, favor contactar o administrador",
                    "Não permitido", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ConsultarJustificativasLancadas()
        {
            try
            {
                // Obtém datas do intervalo
                DateTime dataInicio = dtpInicio.Value;
                DateTime dataFim = dtpFim.Value;
                // In a custom format "/" is the current culture's date separator, so the text sent
                // to Jet depends on regional settings. The time of day is dropped, and BETWEEN
                // includes both ends.
                string inicio = dataInicio.ToString("dd/MM/yyyy");
                string fim = dataFim.ToString("dd/MM/yyyy");

                // Captura os índices selecionados nos ComboBoxes
                string CodigoJustificativaConsulta = cbbJustificativas.SelectedValue.ToString();
                // SelectedValue is null when nothing is selected. ToString then throws, and the
                // catch logs it and shows the message.
                string CodigoFuncionarioConsulta = cbbFuncionarios.SelectedValue.ToString();

                // Conexão com o banco de dados
                using (OleDbConnection conexao = new OleDbConnection(_strConn))
                {
                    // Monta a consulta SQL
                    string query = "SELECT JustificativasLancadas.Data, Justificativas.Nome, Empresas.Nome AS NomeEmpresa " +
                          "FROM (((JustificativasLancadas " +
                          "INNER JOIN Funcionarios ON JustificativasLancadas.fk_CodigoFuncionario = Funcionarios.Codigo) " +
                          "INNER JOIN Justificativas ON JustificativasLancadas.fk_CodigoJustificativa = Justificativas.Codigo) " +
                          "INNER JOIN Empresas ON Funcionarios.Empresa = Empresas.Codigo) " +
                          "WHERE JustificativasLancadas.Data BETWEEN @DataInicial AND @DataFinal " +
                          "AND JustificativasLancadas.fk_CodigoFuncionario = @NomeFuncionário " +
                          "AND JustificativasLancadas.fk_CodigoJustificativa = @NomeJustificativa " +
                          "ORDER BY JustificativasLancadas.Data";

                    // Prepara o comando com parâmetros
                    using (OleDbCommand cmd = new OleDbCommand(query, conexao))
                    {
                        // OleDb binds parameters by position, not by name, so these calls must
                        // follow the order in which the placeholders appear in the query.
                        cmd.Parameters.AddWithValue("@DataInicial", inicio);
                        cmd.Parameters.AddWithValue("@DataFinal", fim);
                        cmd.Parameters.AddWithValue("@NomeFuncionário", cbbFuncionarios.SelectedValue);
                        cmd.Parameters.AddWithValue("@NomeJustificativa", cbbJustificativas.SelectedValue);
                        cmd.Parameters.AddWithValue("@NomeEmpresa", cbbEmpresa.SelectedValue);

                        // Usa DataAdapter para preencher a tabela
                        using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
                        {
                            DataTable dados = new DataTable();
                            adapter.Fill(dados);

                            // Verifica se a coluna "Selecionar" já existe, para evitar duplicação
                            if (dgvJustificativasLançadas.Columns["Selecionar"] == null)
                            {
                                DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
                                checkboxColumn.HeaderText = "Selecionar";
                                checkboxColumn.Name = "Selecionar";  // O nome da coluna aqui é "Selecionar"

                                // Adiciona a coluna na primeira posição
                                dgvJustificativasLançadas.Columns.Insert(0, checkboxColumn);
                            }

                            // The check column is unbound, so it survives a new DataSource.
                            // Rebuilding the rows resets every box to unchecked.
                            dgvJustificativasLançadas.DataSource = dados;
                            FuncionarioListado = CodigoFuncionarioConsulta;
                            JustificativaListada = CodigoJustificativaConsulta;
                            NomeFuncionarioListado = cbbFuncionarios.Text;
                            NomeJustificativaListada = cbbJustificativas.Text;
                            // AllowUserToAddRows is false, so RowCount has no placeholder row and
                            // equals the number of records found.
                            dgvJustificativasLançadas.ClearSelection();
                            // Atualiza a quantidade
                            lblTotaljustificativaEncontrada.Text = "Total de Justificativas: " + dgvJustificativasLançadas.RowCount;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogSISTEMA.LogGeralSistema("Erro ao popular justificativas lançadas em Configuracoes especiais - " + ex.Message);
                MessageBox.Show("ATENÇÃO!! Erro ao popular justificativas lançadas " +
                    "\n\n\n " + ex.Message, "SAP",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // With the DropDownList style, Text is empty only when nothing is selected.
            if (cbbJustificativas.Text == "" || cbbEmpresa.Text == "" || cbbFuncionarios.Text == "")
            {
                MessageBox.Show("Selecione algo antes de atualizar ", "SAP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ConsultarJustificativasLancadas();
                dgvJustificativasLançadas.ClearSelection();
            }
        }
        private void btnSetaParaDireita_Click(object sender, EventArgs e)
        {
            // Stays on the last employee instead of wrapping. With an empty list, Count - 1 is -1,
            // so the index is not touched.
            if (cbbFuncionarios.SelectedIndex < cbbFuncionarios.Items.Count - 1)
            {
                // Move para o próximo funcionario
                cbbFuncionarios.SelectedIndex++;
            }

            if (cbbJustificativas.Text == "" || cbbEmpresa.Text == "" || cbbFuncionarios.Text == "")
            {
                MessageBox.Show("Selecione algo antes de atualizar ", "SAP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ConsultarJustificativasLancadas();
                dgvJustificativasLançadas.ClearSelection();
            }
        }

        private void btnSetaParaEsquerda_Click(object sender, EventArgs e)
        {
            // Stays on the first employee, and the list is still refreshed.
            if (cbbFuncionarios.SelectedIndex > 0)
            {
                // Move para o funcionario anterior
                cbbFuncionarios.SelectedIndex--;
            }

            if (cbbJustificativas.Text == "" || cbbEmpresa.Text == "" || cbbFuncionarios.Text == "")
            {
                MessageBox.Show("Selecione algo antes de atualizar ", "SAP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ConsultarJustificativasLancadas();
                dgvJustificativasLançadas.ClearSelection();
            }
        }

        public void PopularCBBFuncionarios()
        {
            try
            {
                // While the DataSource is still being bound, SelectedValue can be the whole
                // DataRowView, whose ToString is its type name, so that case is skipped.
                // Convert.ToInt16 throws OverflowException above 32767, which lands in the catch
                // and shows the error box.
                if (cbbEmpresa.Items.Count > 0 && cbbEmpresa.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // Obtem o código da empresa a partir do ComboBox
                    int codigoEmpresa = Convert.ToInt16(cbbEmpresa.SelectedValue.ToString());

                    // Verifica se o código da empresa é válido
                    if (codigoEmpresa > 0)
                    {
                        // Query para filtrar pelo código da empresa
                        string query = "SELECT Funcionarios.Nome, Funcionarios.Codigo " +
                                     " FROM Funcionarios " +
                                     " INNER JOIN Empresas ON Funcionarios.Empresa = Empresas.Codigo " +
                                     " WHERE Empresas.Codigo = @CodigoEmpresa AND Funcionarios.Ativo = true";

                        DataTable tabela = new DataTable();

                        // Cria a conexão e o adaptador
                        using (OleDbConnection conexao = new OleDbConnection(_strConn))
                        {
                            OleDbDataAdapter conectaSQL = new OleDbDataAdapter(query, conexao);

                            // Adiciona o parâmetro ao comando
                            conectaSQL.SelectCommand.Parameters.AddWithValue("@CodigoEmpresa", codigoEmpresa);

                            // Preenche o DataTable
                            conectaSQL.Fill(tabela);
                        }

                        // Define o DataSource do ComboBox
                        cbbFuncionarios.DataSource = tabela;
                        cbbFuncionarios.DisplayMember = "Nome"; // Nome dos funcionários
                        cbbFuncionarios.ValueMember = "codigo"; // Código dos funcionários
                    }
                    else
                    {
                        // Reached for zero or negative codes. The employee list is left as it was.
                        MessageBox.Show("O valor selecionado no ComboBox de empresas não é válido.",
                            "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao carregar combobox de funcionários tela configurações especiais." +
                    "\n\n\n " + ex.Message, "Ponto Fácil",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cbbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopularCBBFuncionarios();
        }

        private void lkApagarJustificativasSelecionadas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool SelecionouAlgum = false;
            foreach (DataGridViewRow row in dgvJustificativasLançadas.Rows)
            {
                // Convert.ToBoolean(null) is false, so a checkbox cell never touched counts as
                // unchecked. With no listing yet the grid has no rows, so the missing column is
                // never looked up.
                if (Convert.ToBoolean(row.Cells["Selecionar"].Value))
                {
                    // Se pelo menos um checkbox estiver marcado, continua
                    SelecionouAlgum = true;
                    break; // Sai do loop se encontrar pelo menos um marcado
                }
            }

            // Se não encontrar nenhuma linha marcada, exibe uma mensagem e não executa nada
            if (!SelecionouAlgum)
            {
                MessageBox.Show("Nenhum registro foi selecionado para exclusão.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; // Interrompe o processo
            }

            // Se houver linhas marcadas, pedir confirmação
            DialogResult confirmarApagar = MessageBox.Show(
                "Clicar em 'SIM' resultará na exclusão de todos registros selecionados. \nDeseja continuar?",
                "Atenção, Essa ação é irreversível", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // YesNo offers only these two results, so anything other than No continues.
            if (confirmarApagar == DialogResult.No)
            {
                return; // Interrompe o processo
            }

            int contadorAcoes = 0; // Contador para registrar o número de ações (exclusões) realizadas

            // Percorre cada linha no DataGridView procurando os checkboxes marcados
            foreach (DataGridViewRow row in dgvJustificativasLançadas.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Selecionar"].Value)) // Verifica se o checkbox está marcado
                {
                    // Counted before the delete runs, so a row whose delete throws is still
                    // counted. One log entry is written per row with the running count, so three
                    // rows give entries ending in 1, 2 and 3.
                    contadorAcoes++; // Incrementa o contador a cada exclusão

                    // The grid row holds only Data, Nome and NomeEmpresa, so the employee and
                    // justification keys are those of the listing, whatever the combo boxes
                    // show now. The DateTime becomes text in the current culture's format
                    // before it is bound.
                    string DataParaApagar = row.Cells["Data"].Value.ToString();

                    // SQL para exclusão do registro correspondente
                    string ApagaJustificativasLancadas = "DELETE FROM JustificativasLancadas " +
                                                         " WHERE Data=@Data " +
                                                         "AND fk_CodigoFuncionario=@CF " +
                                                         "AND fk_CodigoJustificativa=@CJ";

                    // Comando para execução no banco de dados
                    using (OleDbConnection conexao = new OleDbConnection(_strConn))
                    {
                        // The match is on date, employee and justification only, so every record
                        // of that employee and justification on that date is removed, not just
                        // one.
                        using (OleDbCommand comando = new OleDbCommand(ApagaJustificativasLancadas, conexao))
                        {
                            // Binding is positional here too, so keep Data, CF and CJ in the order
                            // they appear in the DELETE text.
                            comando.Parameters.AddWithValue("@Data", DataParaApagar);
                            comando.Parameters.AddWithValue("@CF", FuncionarioListado);
                            comando.Parameters.AddWithValue("@CJ", JustificativaListada);

                            try
                            {
                                // Abre a conexão e executa o comando
                                conexao.Open();
                                comando.ExecuteNonQuery();
                                // Close on an already closed connection does nothing, so the call
                                // in finally is harmless after success.
                                conexao.Close();
                            }
                            catch (Exception ex)
                            {
                                // Log e mensagem de erro caso ocorra alguma exceção
                                clsLogSISTEMA.LogGeralSistema("Erro ao apagar Justificativas em massa - " + ex.Message);
                                MessageBox.Show("ATENÇÃO!! Erro " +
                                                "\n\n\n " + ex.Message, "Ponto Fácil",
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            finally
                            {
                                conexao.Close(); // Garante que a conexão seja fechada
                            }
                        }
                    }
                    // Registra a exclusão no log
                    clsLogSISTEMA.LogGeralSistema(
                        "Apagou Justificativas -  Funcionário: " + NomeFuncionarioListado +
                        " - " + dtpInicio.Text + " - " + dtpFim.Text +
                        " - Justificativa - " + NomeJustificativaListada +
                        " - Quantidade - " + contadorAcoes.ToString());
                }
            }

            // Exibe mensagem informativa ao final do processo
            MessageBox.Show(
                "Foi apagado " + contadorAcoes.ToString() + " justificativas " +
                NomeJustificativaListada + " do funcionario " + NomeFuncionarioListado +
                ", do periodo " + dtpInicio.Value.ToShortDateString() + " até " +
                dtpFim.Value.ToShortDateString(), "Apagou",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Atualiza os registros exibidos no DataGridView
            ConsultarJustificativasLancadas();
        }
        /// <summary>
        /// Shows the button's caption label only while the pointer hovers.
        /// </summary>
        private void btnSelecionarTodos_MouseHover(object sender, EventArgs e)
        {
            lblSelecionarTodos.Visible = true;
        }

        private void btnSelecionarTodos_MouseLeave(object sender, EventArgs e)
        {
            lblSelecionarTodos.Visible = false;
        }

        private void btnDesmarcarTodos_MouseHover(object sender, EventArgs e)
        {
            lblDesmarcarTodos.Visible = true;
        }

        private void btnDesmarcarTodos_MouseLeave(object sender, EventArgs e)
        {
            lblDesmarcarTodos.Visible = false;
        }

        /// <summary>
        /// The user and password boxes start disabled in the designer and then follow the check
        /// box.
        /// </summary>
        private void ckbHabilitarBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbHabilitarBackup.Checked)
            {
                txtusuario.Enabled = true;
                txtSenhaUsuario.Enabled = true;
            }
            else
            {
                txtusuario.Enabled = false;
                txtSenhaUsuario.Enabled = false;
            }
        }

        /// <summary>
        /// The column exists only after the first listing, hence the null check in both the
        /// select-all and unselect-all handlers.
        /// </summary>
        private void btnSelecionarTodos_Click(object sender, EventArgs e)
        {
            // Verificar se a coluna "Selecionar" não é nula
            if (dgvJustificativasLançadas.Columns["Selecionar"] != null)
            {
                // Percorre todas as linhas do DataGridView
                foreach (DataGridViewRow dataGridViewRow in dgvJustificativasLançadas.Rows)
                {
                    // Marca o CheckBox na linha
                    dataGridViewRow.Cells["Selecionar"].Value = true; // true para marcado
                }
            }
        }
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            // Verificar se a coluna "Selecionar" não é nula
            if (dgvJustificativasLançadas.Columns["Selecionar"] != null)
            {
                // Percorre todas as linhas do DataGridView
                foreach (DataGridViewRow dataGridViewRow in dgvJustificativasLançadas.Rows)
                {
                    // Desmarca o CheckBox na linha
                    dataGridViewRow.Cells["Selecionar"].Value = false; // false para desmarcado
                }
            }
        }
    }
}
