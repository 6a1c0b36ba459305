/*
 * Lists the employees whose Ativo flag is False and lets the user reactivate one by
 * double-clicking its row. The constructor fills the grid from a grouped Jet query. The Tipo Busca
 * combo and the search box send a filtered version of that query to the same grid. A mouse click
 * copies the row's Codigo and name into hidden text boxes. A confirmed double-click then runs an
 * UPDATE with that Codigo and reloads the list, so the reactivated employee drops out of it.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil.Classes;

namespace Ponto_Fácil
{
    public partial class frmFuncionáriosDesativados : Form
    {

        /// <summary>
        /// Each load replaces both fields with a fresh connection and command; the data adapter
        /// opens and closes the connection itself during Fill.
        /// </summary>
        OleDbConnection objConnect;
        OleDbCommand objcommand;

        /// <summary>
        /// Jet 4.0 provider; the relative Data Source means pfac.dat is resolved against the
        /// process's current working directory.
        /// </summary>
        string _strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source=pfac.dat;" + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";


        public frmFuncionáriosDesativados()
        {
            InitializeComponent();
            // Mono's DataGridView rebuilds its columns when its handle is created, which would undo
            // the column setup below, so the handle is created first.
            _ = dgvFuncionarios.Handle;
            // The grid is filled before the combo index is set, so the first load is the full
            // list, not a search.
            PopularFuncionariosDesligados();
            // Setting the index raises SelectedIndexChanged, which focuses the search box and
            // clears its mask for NOME.
            cbbTipoDePesquisa.SelectedIndex = 0;
        }
        private void PopularFuncionariosDesligados()
        {
            // FIRST(Horarios.Descricao) plus GROUP BY on every other selected column collapses the
            // rows the Horarios join can repeat for one employee into one row, keeping a single
            // schedule description. Inner joins also drop any inactive employee lacking a matching
            // Horarios, Funcoes, Departamentos or Empresas row.
            string sql = "SELECT Funcionarios.Codigo, Funcionarios.Nome, Funcionarios.CPF, Funcionarios.PIS, Funcionarios.Matricula  " +
" , Funcionarios.Identificador, Funcionarios.CTPS, Funcionarios.Empresa, Funcionarios.Horario, Funcionarios.Funcao " +
" , Funcionarios.Departamento, Funcionarios.Admissao, Funcionarios.Demissao, Funcionarios.CaminhoFoto " +
" , Funcionarios.Ativo, Funcionarios.NaoVerificarBiometria, Empresas.Nome, FIRST(Horarios.Descricao) " +
" , Funcoes.Nome, Departamentos.Nome " +
" FROM (((Funcionarios  INNER JOIN Horarios ON Funcionarios.Horario = Horarios.Codigo)  INNER JOIN Funcoes ON " +
" Funcionarios.Funcao = Funcoes.Codigo)  INNER JOIN Departamentos ON Funcionarios.Departamento = Departamentos.Codigo)  " +
" INNER JOIN Empresas ON Funcionarios.Empresa = Empresas.Codigo  WHERE Funcionarios.Ativo = False  GROUP BY Funcionarios.Codigo, Funcionarios.Nome, Funcionarios.CPF, Funcionarios.PIS, " +
" Funcionarios.Matricula  , Funcionarios.Identificador, Funcionarios.CTPS, Funcionarios.Empresa, Funcionarios.Horario, Funcionarios.Funcao  " +
" , Funcionarios.Departamento, Funcionarios.Admissao, Funcionarios.Demissao, Funcionarios.CaminhoFoto " +
" , Funcionarios.Ativo, Funcionarios.NaoVerificarBiometria, Empresas.Nome, Funcoes.Nome, Departamentos.Nome ORDER BY Funcionarios.Nome ";

            objConnect = new OleDbConnection(_strConn);
            objcommand = new OleDbCommand(sql, objConnect);

            try
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(objcommand);
                DataTable table = new DataTable();
                // Any failure, including a missing column name in
                // configurarColunasGridFuncionarios, lands in the catch below and is shown as a
                // message box.
                adapter.Fill(table);
                dgvFuncionarios.DataSource = table;
                configurarColunasGridFuncionarios();
            }
            catch (Exception erro)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao popular Funcionários \n\n\n " + erro.Message, "SAP - Sistema de Apuramento de Ponto - Funcionários", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Column names must match what the query returns; an indexer that finds no column returns
        /// null and the next property access throws.
        /// </summary>
        private void configurarColunasGridFuncionarios()
        {

            // Foreign keys, dates, documents and flags are hidden; the joined names stand in for
            // Empresa, Horario, Funcao and Departamento.
            dgvFuncionarios.Columns["Codigo"].Visible = false;
            dgvFuncionarios.Columns["Admissao"].Visible = false;
            dgvFuncionarios.Columns["Demissao"].Visible = false;
            dgvFuncionarios.Columns["CTPS"].Visible = false;
            dgvFuncionarios.Columns["CPF"].Visible = false;
            dgvFuncionarios.Columns["PIS"].Visible = false;
            dgvFuncionarios.Columns["NaoVerificarBiometria"].Visible = false;
            dgvFuncionarios.Columns["Ativo"].Visible = false;
            dgvFuncionarios.Columns["CaminhoFoto"].Visible = false;
            dgvFuncionarios.Columns["Empresa"].Visible = false;
            dgvFuncionarios.Columns["Horario"].Visible = false;
            dgvFuncionarios.Columns["Funcao"].Visible = false;
            dgvFuncionarios.Columns["Departamento"].Visible = false;

            dgvFuncionarios.Columns["Matricula"].HeaderText = "Matrícula";
            // The unaliased FIRST(Horarios.Descricao) column is found by the generated name
            // Expr1017.
            dgvFuncionarios.Columns["Expr1017"].HeaderText = "Horário";
            // Several joined tables have a Nome field, so those columns are addressed with the
            // table prefix.
            dgvFuncionarios.Columns["Funcoes.Nome"].HeaderText = "Função";
            dgvFuncionarios.Columns["Empresas.Nome"].HeaderText = "Empresa";
            dgvFuncionarios.Columns["Departamentos.Nome"].HeaderText = "Departamento";
            dgvFuncionarios.Columns["Funcionarios.Nome"].HeaderText = "Funcionário";

            // The group box title shows the row count, e.g. 12 inactive employees gives
            // "Funcionários Desligados 12".
            gbPesquisar.Text = "Funcionários Desligados " + dgvFuncionarios.RowCount;
        }
        /// <summary>
        /// Fills the hidden boxes that AtivarFuncionarioDesligado reads; the RowCount check keeps
        /// CurrentRow from being used on an empty grid.
        /// </summary>
        private void popularCodigoPessoaDesligada()
        {
            if (dgvFuncionarios.RowCount != 0)
            {
                txtCodigo.Text = dgvFuncionarios.CurrentRow.Cells["Codigo"].Value.ToString();
                txtRecebeNome.Text = dgvFuncionarios.CurrentRow.Cells["Funcionarios.Nome"].Value.ToString();
            }
        }
        private void dgvFuncionarios_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Only an explicit Yes activates; the default button is No, so pressing Enter cancels.
            // The first click of the double-click already raised MouseClick, so txtCodigo holds
            // the clicked row's Codigo.
            if (MessageBox.Show("Deseja Ativar Funcionário Selecionado ?", "Ativando Funcionário", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "NO")
            {

            }
            else
            {
                AtivarFuncionarioDesligado();
                // Reloading the full list removes the now active employee and resets the title to
                // the full count.
                PopularFuncionariosDesligados();
            }
        }
        /// <summary>
        /// Uses its own connection rather than the shared fields, and takes the target Codigo only
        /// from txtCodigo.
        /// </summary>
        private void AtivarFuncionarioDesligado()
        {
            OleDbConnection cnn = new OleDbConnection(_strConn);
            cnn.Open();


            try
            {
                string SQL = "UPDATE Funcionarios SET Ativo = True  WHERE  Codigo=@Codigo";
                OleDbCommand cmd1 = new OleDbCommand(SQL, cnn);
                // The Codigo is passed as a parameter holding the text box string; OLE DB binds
                // parameters by position, so the name only labels the single placeholder.
                cmd1.Parameters.AddWithValue("@Codigo", txtCodigo.Text);
                cmd1.ExecuteNonQuery();
                cnn.Close();

                MessageBox.Show("Funcionário Ativado com sucesso", "SAP - Sistema de Apuramento de Ponto - Funcionários Desligados", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The log entry is written only after the update succeeded, using the name
                // captured with the row.
                clsLogSISTEMA.LogGeralSistema("Ativou Funcionário Demitido - Nome = " + (txtRecebeNome.Text));

            }
            catch (Exception erro)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao ativar novamente Funcionário no banco de dados \n\n\n " + erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cnn.Close();

            }
            // Runs on success and failure alike, so another activation needs a fresh row click to
            // fill the code again.
            txtCodigo.Text = "";
            txtPesquisar.Select();
            txtRecebeNome.Text = "";
        }


        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            PesquisarFuncionários();
        }
        private void configurarColunasGridFuncionariosEncontrados()
        {

            dgvFuncionarios.Columns["Codigo"].Visible = false;
            dgvFuncionarios.Columns["Admissao"].Visible = false;
            dgvFuncionarios.Columns["Demissao"].Visible = false;
            dgvFuncionarios.Columns["CTPS"].Visible = false;
            dgvFuncionarios.Columns["CPF"].Visible = false;
            dgvFuncionarios.Columns["PIS"].Visible = false;
            dgvFuncionarios.Columns["NaoVerificarBiometria"].Visible = false;
            dgvFuncionarios.Columns["Ativo"].Visible = false;
            dgvFuncionarios.Columns["CaminhoFoto"].Visible = false;
            dgvFuncionarios.Columns["Empresa"].Visible = false;
            dgvFuncionarios.Columns["Horario"].Visible = false;
            dgvFuncionarios.Columns["Funcao"].Visible = false;
            dgvFuncionarios.Columns["Departamento"].Visible = false;

            dgvFuncionarios.Columns["Matricula"].HeaderText = "Matrícula";
            dgvFuncionarios.Columns["Expr1017"].HeaderText = "Horário";
            dgvFuncionarios.Columns["Funcoes.Nome"].HeaderText = "Função";
            dgvFuncionarios.Columns["Empresas.Nome"].HeaderText = "Empresa";
            dgvFuncionarios.Columns["Departamentos.Nome"].HeaderText = "Departamento";
            dgvFuncionarios.Columns["Funcionarios.Nome"].HeaderText = "Funcionários";


            gbPesquisar.Text = "Funcionários Encontrados " + dgvFuncionarios.RowCount;
        }
        /// <summary>
        /// Rebuilds the same grouped query with a WHERE clause picked by the combo text, then
        /// configures the grid through the "Encontrados" variant.
        /// </summary>
        public void PesquisarFuncionários()
        {
            string termoPesquisa = txtPesquisar.Text.Trim();
            // Upper-casing matches the combo items, which are already upper case.
            string tipoPesquisa = cbbTipoDePesquisa.Text.ToUpper();

            string pesquisaSQL = "SELECT Funcionarios.Codigo, Funcionarios.Nome, Funcionarios.CPF, Funcionarios.PIS, Funcionarios.Matricula  " +
                 " , Funcionarios.Identificador, Funcionarios.CTPS, Funcionarios.Empresa, Funcionarios.Horario, Funcionarios.Funcao " +
                 " , Funcionarios.Departamento, Funcionarios.Admissao, Funcionarios.Demissao, Funcionarios.CaminhoFoto " +
                 " , Funcionarios.Ativo, Funcionarios.NaoVerificarBiometria, Empresas.Nome, FIRST(Horarios.Descricao) " +
                 " , Funcoes.Nome, Departamentos.Nome FROM (((Funcionarios  INNER JOIN Horarios ON Funcionarios.Horario = Horarios.Codigo)  INNER JOIN " +
                 " Funcoes ON Funcionarios.Funcao = Funcoes.Codigo)  INNER JOIN Departamentos ON Funcionarios.Departamento = Departamentos.Codigo)  " +
                 " INNER JOIN Empresas ON Funcionarios.Empresa = Empresas.Codigo ";

            if (tipoPesquisa == "NOME")
            {
                pesquisaSQL += " WHERE Funcionarios.Nome LIKE @Pesquisar";
            }
            else if (tipoPesquisa == "CPF")
            {


                pesquisaSQL += " WHERE Funcionarios.CPF LIKE @Pesquisar";
            }
            else if (tipoPesquisa == "PIS")
            {


                pesquisaSQL += " WHERE Funcionarios.PIS LIKE @Pesquisar";
            }
            else if (tipoPesquisa == "MATRICULA")
            {





                pesquisaSQL += " WHERE Funcionarios.Matricula LIKE @Pesquisar";
            }
            else if (tipoPesquisa == "IDENTIFICADOR")
            {



                pesquisaSQL += " WHERE Funcionarios.Identificador LIKE @Pesquisar";

            }

            // The Ativo filter is joined onto the chosen WHERE clause, so results stay limited to
            // inactive employees.
            pesquisaSQL += " AND Funcionarios.Ativo = False GROUP BY Funcionarios.Codigo, Funcionarios.Nome, Funcionarios.CPF, Funcionarios.PIS, " +
            " Funcionarios.Matricula  , Funcionarios.Identificador, Funcionarios.CTPS, Funcionarios.Empresa, Funcionarios.Horario, Funcionarios.Funcao  " +
            " , Funcionarios.Departamento, Funcionarios.Admissao, Funcionarios.Demissao, Funcionarios.CaminhoFoto " +
            " , Funcionarios.Ativo, Funcionarios.NaoVerificarBiometria, Empresas.Nome, Funcoes.Nome, Departamentos.Nome ORDER BY Funcionarios.Nome ";

            objConnect = new OleDbConnection(_strConn);
            objcommand = new OleDbCommand(pesquisaSQL, objConnect);
            // The term is wrapped for a contains match, e.g. "silva" becomes "%silva%"; an empty
            // box gives "%%", which lists every inactive row whose chosen field is not null.
            objcommand.Parameters.AddWithValue("@Pesquisar", "%" + termoPesquisa + "%");

            try
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(objcommand);
                DataTable table = new DataTable();
                adapter.Fill(table);
                dgvFuncionarios.DataSource = table;
                // Same hiding and headers as the full list; only the Funcionarios.Nome header and
                // the title prefix differ.
                configurarColunasGridFuncionariosEncontrados();
            }
            catch (Exception erro)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao popular Funcionários \n\n\n " + erro.Message, "SAP - Sistema de Apuramento de Ponto - Funcionários", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The hover label appears only while the pointer is over the search button.
        /// </summary>
        private void btnPesquisar_MouseHover(object sender, EventArgs e)
        {
            lblPesquisar.Visible = true;
        }
        private void btnPesquisar_MouseLeave(object sender, EventArgs e)
        {
            lblPesquisar.Visible = false;
        }
        /// <summary>
        /// Reloads the unfiltered list, discarding any search result.
        /// </summary>
        private void btnAtualizarTodos_Click(object sender, EventArgs e)
        {
            PopularFuncionariosDesligados();
        }
        private void btnAtualizarTodos_MouseHover(object sender, EventArgs e)
        {
            lbltodos.Visible = true;
        }
        private void btnAtualizarTodos_MouseLeave(object sender, EventArgs e)
        {
            lbltodos.Visible = false;
        }
        private void txtPesquisar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                PesquisarFuncionários();
            }
        }
        private void cbbTipoDePesquisa_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPesquisar.Focus();
            // Only CPF gets an input mask; every other type clears it so free text can be typed.
            // The mask shapes what Text returns and so the LIKE pattern.
            if (cbbTipoDePesquisa.Text == "CPF")
            {
                txtPesquisar.Mask = "000,000,000-00";
            }
            if (cbbTipoDePesquisa.Text == "NOME")
            {
                txtPesquisar.Mask = "";
            }
            if (cbbTipoDePesquisa.Text == "PIS")
            {
                txtPesquisar.Mask = "";
            }
            if (cbbTipoDePesquisa.Text == "IDENTIFICADOR")
            {
                txtPesquisar.Mask = "";
            }
            if (cbbTipoDePesquisa.Text == "MATRICULA")
            {
                txtPesquisar.Mask = "";
            }
        }
        /// <summary>
        /// Fills only the code box, not the name box that the activation log uses.
        /// </summary>
        public void PopularCodigoFuncionário_CLICK()
        {
            if (dgvFuncionarios.RowCount != 0)
            {
                txtCodigo.Text = dgvFuncionarios.CurrentRow.Cells["Codigo"].Value.ToString();
            }
        }

        /// <summary>
        /// Each click on the grid refreshes the selected code and name before any double-click acts
        /// on them.
        /// </summary>
        private void dgvFuncionarios_MouseClick(object sender, MouseEventArgs e)
        {
            popularCodigoPessoaDesligada();
        }
    }
}
