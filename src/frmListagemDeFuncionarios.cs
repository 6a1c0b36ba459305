/*
 * Shows employees from a password-protected Jet database file in a grid, filtered by active
 * status, and prints that grid. PopularFuncionarios builds a query joining each employee to its
 * schedule, function, department and company, and binds the result to the grid.
 * configurarColunasGridFuncionarios then hides the code columns, renames headers and writes the
 * row count into the group box caption. The radio buttons and the refresh handler rerun that
 * query, and the company and department combos are filled from their own tables. Printing reads
 * the grid's current rows page by page through the shared rowIndex field and ends with the group
 * box caption as the total.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmListagemDeFuncionarios : Form
    {
        /// <summary>
        /// Connection string used by PopularFuncionarios; Data Source is a relative file name, so
        /// the database is looked up relative to the current directory.
        /// </summary>
        String strConn = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER");



        public frmListagemDeFuncionarios()
        {
            InitializeComponent();
            // Mono's DataGridView rebuilds its columns when its handle is created, which would undo
            // the column setup below, so the handle is created first.
            _ = dgvListagemFuncionarios.Handle;

            // PopularFuncionarios reads the radio buttons, and the designer starts with
            // rbSomenteAtivos checked, so the first load shows only active employees.
            PopularFuncionarios();


            PopularCBB_Empresa(cbbEmpresa);
            // Binding a DataSource selects the first row; clearing Text afterwards leaves the
            // combo showing no company.
            cbbEmpresa.Text = null;

            PopularCBB_Departamento(cbbDepartamento);
            cbbDepartamento.Text = null;
        }

        /// <summary>
        /// Next grid row to print. It is a field because PrintPage is raised once per page and each
        /// call resumes from here.
        /// </summary>
        int rowIndex = 0;

        private void btnFechar_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Inner joins drop any employee whose schedule, function, department or company code has
        /// no matching row. The schedule description is aggregated with FIRST, so an employee still
        /// yields one row if several Horarios rows share a code.
        /// </summary>
        public void PopularFuncionarios()
        {




            String sql = "SELECT " +
                             "Funcionarios.Codigo, " +
                             "Funcionarios.Nome, " +
                             "Funcionarios.CPF, " +
                             "Funcionarios.PIS, " +
                             "Funcionarios.Matricula, " +
                             "Funcionarios.Identificador, " +
                             "Funcionarios.CTPS, " +
                             "Funcionarios.Empresa, " +
                             "Funcionarios.Horario, " +
                             "Funcionarios.Funcao, " +
                             "Funcionarios.Departamento, " +
                             "Funcionarios.Admissao, " +
                             "Funcionarios.Demissao, " +
                             "Funcionarios.CaminhoFoto, " +
                             "Funcionarios.Ativo, " +
                             "Funcionarios.NaoVerificarBiometria, " +
                             "Empresas.Nome AS NomeEmpresa, " +
                             "FIRST(Horarios.Descricao) AS DescricaoHorario, " +
                             "Funcoes.Nome AS NomeFuncao, " +
                             "Departamentos.Nome AS NomeDepartamento " +
                             "FROM (((Funcionarios " +
                             "INNER JOIN Horarios ON Funcionarios.Horario = Horarios.Codigo) " +
                             "INNER JOIN Funcoes ON Funcionarios.Funcao = Funcoes.Codigo) " +
                             "INNER JOIN Departamentos ON Funcionarios.Departamento = Departamentos.Codigo) " +
                             "INNER JOIN Empresas ON Funcionarios.Empresa = Empresas.Codigo ";


            // The WHERE clause must precede GROUP BY, so it is appended first; with neither filter
            // checked, no WHERE is added and every employee is listed.
            if (rbSomenteAtivos.Checked)
            {
                sql += "WHERE Funcionarios.Ativo = True ";
            }
            else if (rbSomenteDemitidos.Checked)
            {
                sql += "WHERE Funcionarios.Ativo = False ";
            }


            if (rbTodosFuncionarios.Checked)
            {
            }



            // Every selected column except the FIRST aggregate must appear here, so a column added
            // to the SELECT list must also be added to this list or Jet rejects the query.
            sql += "GROUP BY " +
                     "Funcionarios.Codigo, " +
                     "Funcionarios.Nome, " +
                     "Funcionarios.CPF, " +
                     "Funcionarios.PIS, " +
                     "Funcionarios.Matricula, " +
                     "Funcionarios.Identificador, " +
                     "Funcionarios.CTPS, " +
                     "Funcionarios.Empresa, " +
                     "Funcionarios.Horario, " +
                     "Funcionarios.Funcao, " +
                     "Funcionarios.Departamento, " +
                     "Funcionarios.Admissao, " +
                     "Funcionarios.Demissao, " +
                     "Funcionarios.CaminhoFoto, " +
                     "Funcionarios.Ativo, " +
                     "Funcionarios.NaoVerificarBiometria, " +
                     "Empresas.Nome, " +
                     "Funcoes.Nome, " +
                     "Departamentos.Nome " +
                     "ORDER BY Funcionarios.Nome";





            // objConnect and objcommand are form fields replaced on every reload; the adapter
            // opens and closes the closed connection itself during Fill.
            objConnect = new OleDbConnection(strConn);

            objcommand = new OleDbCommand(sql, objConnect);
            try
            {


                OleDbDataAdapter da = new OleDbDataAdapter(objcommand);

                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvListagemFuncionarios.DataSource = dt;



                configurarColunasGridFuncionarios();
            }
            catch (Exception EX)
            {
                // On failure the grid keeps its previous DataSource, so the old list stays visible
                // under the message.
                MessageBox.Show("ATENÇÃO!! Erro ao popular Funcionários " + "\n" + "\n" + "\n" + " " + EX.Message,
                "SAP - Sistema de Apuramento de Ponto - Funcionários", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Looks columns up by result-set name; if a name is missing, the indexer returns null and
        /// the property set throws, which lands in PopularFuncionarios' catch. The code columns are
        /// hidden because their readable names arrive as the joined Nome... columns.
        /// </summary>
        private void configurarColunasGridFuncionarios()
        {
            dgvListagemFuncionarios.Columns["Codigo"].Visible = false;
            dgvListagemFuncionarios.Columns["Admissao"].Visible = false;
            dgvListagemFuncionarios.Columns["Demissao"].Visible = false;
            dgvListagemFuncionarios.Columns["CTPS"].Visible = false;
            dgvListagemFuncionarios.Columns["CPF"].Visible = false;
            dgvListagemFuncionarios.Columns["PIS"].Visible = false;
            dgvListagemFuncionarios.Columns["NaoVerificarBiometria"].Visible = false;
            dgvListagemFuncionarios.Columns["Ativo"].Visible = false;
            dgvListagemFuncionarios.Columns["CaminhoFoto"].Visible = false;

            dgvListagemFuncionarios.Columns["Empresa"].Visible = false;
            dgvListagemFuncionarios.Columns["Horario"].Visible = false;
            dgvListagemFuncionarios.Columns["Funcao"].Visible = false;
            dgvListagemFuncionarios.Columns["Departamento"].Visible = false;


            // Nome, CPF and PIS keep their field names as headers, which is what ImprimirPagina
            // matches on.
            dgvListagemFuncionarios.Columns["Matricula"].HeaderText = "Matrícula";


            dgvListagemFuncionarios.Columns["NomeEmpresa"].HeaderText = "Empresa";
            dgvListagemFuncionarios.Columns["DescricaoHorario"].HeaderText = "Horário";
            dgvListagemFuncionarios.Columns["NomeFuncao"].HeaderText = "Função";
            dgvListagemFuncionarios.Columns["NomeDepartamento"].HeaderText = "Departamento";



            // AllowUserToAddRows is false, so RowCount equals the number of records; this caption
            // is also printed as the total on the last page.
            gbListagemFuncionarios.Text = "Funcionários: " + dgvListagemFuncionarios.RowCount;
        }


        /// <summary>
        /// Either state clears the text; only unchecking re-enables the combo for a choice.
        /// </summary>
        private void ckbTodasEmpresas_CheckedChanged(object sender, EventArgs e)
        {
            cbbEmpresa.Enabled = false;
            cbbEmpresa.Text = null;
            if (ckbTodasEmpresas.Checked == false)
            {

                cbbEmpresa.Enabled = true;

            }
        }

        private void ckbTodosDepartamentos_CheckedChanged(object sender, EventArgs e)
        {
            cbbDepartamento.Enabled = false;
            cbbDepartamento.Text = null;
            if (ckbTodosDepartamentos.Checked == false)
            {

                cbbDepartamento.Enabled = true;

            }
        }

        /// <summary>
        /// Fills the given combo with company names, sorted and skipping empty names, showing Nome
        /// and exposing the code as the value. The adapter is built from the connection string and
        /// manages its own connection; errors are shown and leave the combo unbound.
        /// </summary>
        public void PopularCBB_Empresa(ComboBox empresaCBB)
        {
            try
            {
                DataTable dt = new DataTable();

                String strCon = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER");


                OleDbConnection objCon = new OleDbConnection(strCon);

                OleDbDataAdapter da = new OleDbDataAdapter("SELECT Nome,codigo FROM Empresas WHERE Nome <> '' ORDER BY Nome", strCon);


                da.Fill(dt);
                empresaCBB.DataSource = dt;

                empresaCBB.DisplayMember = "Nome";
                empresaCBB.ValueMember = "Codigo";
            }
            catch (Exception EX)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao carregar Empresa Listagem de Funcionários" + " \n" + "\n" + "\n" + " " + EX.Message,
                "SAP - Sistema de Apuramento de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as PopularCBB_Empresa, for the Departamentos table.
        /// </summary>
        public void PopularCBB_Departamento(ComboBox departamentoCBB)
        {
            try
            {
                DataTable dt = new DataTable();

                String strCon = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER");


                OleDbConnection objCon = new OleDbConnection(strCon);

                OleDbDataAdapter da = new OleDbDataAdapter("SELECT Nome,codigo FROM Departamentos WHERE Nome <> '' ORDER BY Nome", strCon);


                da.Fill(dt);
                departamentoCBB.DataSource = dt;

                departamentoCBB.DisplayMember = "Nome";
                departamentoCBB.ValueMember = "Codigo";
            }
            catch (Exception EX)
            {
                MessageBox.Show("ATENÇÃO!! Erro ao carregar Departamentos Listagem de funcionários" + " \n" + "\n" + "\n" + " " + EX.Message,
                "SAP - Sistema de Apuramento de Ponto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAtualizarTodos_Click(object sender, EventArgs e)
        {
            PopularFuncionarios();
        }

        private void rbTodosFuncionarios_CheckedChanged(object sender, EventArgs e)
        {
            // A radio switch raises CheckedChanged on both the button being cleared and the one
            // being set; each run reads the radio states at that moment.
            PopularFuncionarios();
        }

        private void rbSomenteAtivos_CheckedChanged(object sender, EventArgs e)
        {
            PopularFuncionarios();
        }

        private void rbSomenteDemitidos_CheckedChanged(object sender, EventArgs e)
        {
            PopularFuncionarios();
        }

        /// <summary>
        /// A new PrintDocument is built per click. rowIndex is reset only when the dialog returns
        /// OK, so a job always starts at the first grid row.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {



            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(ImprimirPagina);


            PrintDialog pDialog = new PrintDialog();
            pDialog.Document = pd;
            if (pDialog.ShowDialog() == DialogResult.OK)
            {
                rowIndex = 0;
                pd.Print();
            }
        }

        /// <summary>
        /// Runs once per printed page: redraws the title and the Nome/CPF/PIS headings at fixed
        /// points, then prints grid rows from rowIndex until the margin is reached. Rows come from
        /// the grid, so sorting and filtering shown on screen carry into the printout.
        /// </summary>
        private void ImprimirPagina(object sender, PrintPageEventArgs e)
        {

            string texto = "Listagem de Funcionários";

            Font fonte = new Font("Arial", 35, FontStyle.Italic, GraphicsUnit.Pixel);


            SolidBrush brush = new SolidBrush(Color.Orange);


            Point ponto = new Point(70, 15);


            e.Graphics.DrawString(texto, fonte, brush, ponto);



            string texto1 = "Nome";

            Font fonte1 = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);

            // Cor da fonte
            SolidBrush brush1 = new SolidBrush(Color.Black);

            // Ponto de início do texto
            Point ponto1 = new Point(100, 80);

            // Imprimindo o texto na página
            e.Graphics.DrawString(texto1, fonte1, brush1, ponto1);


            string texto2 = "CPF";

            Font fonte2 = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);


            SolidBrush brush2 = new SolidBrush(Color.Black);


            Point ponto2 = new Point(300, 80);


            e.Graphics.DrawString(texto2, fonte2, brush2, ponto2);

            string texto3 = "PIS";

            Font fonte3 = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);

            SolidBrush brush3 = new SolidBrush(Color.Black);

            Point ponto3 = new Point(420, 80);

            e.Graphics.DrawString(texto3, fonte3, brush3, ponto3);









            // Definir a cor de preenchimento para cada linha
            Brush alternateRowColor = Brushes.LightGray;

            // Determinar a posição inicial e o tamanho das células
            Font font = new System.Drawing.Font("Arial", 10);

            // With default 100-unit margins, rows start at (100, 100), just below the headings at
            // y = 80.
            int xPos = e.MarginBounds.Left;
            int yPos = e.MarginBounds.Top;
            int rowHeight = 30; // Ajuste a altura das células conforme necessário

            // Percorra as linhas e células do DataGridView e desenhe-as na página para impressão
            while (rowIndex < dgvListagemFuncionarios.Rows.Count)
            {
                DataGridViewRow row = dgvListagemFuncionarios.Rows[rowIndex];
                // Toggled before drawing, so the first row on every page is White, then LightGray,
                // and so on.
                alternateRowColor = (alternateRowColor == Brushes.LightGray) ? Brushes.White : Brushes.LightGray;

                // The band is as wide as the grid on screen (957 from the designer), not the
                // printable width.
                e.Graphics.FillRectangle(alternateRowColor, new RectangleF(xPos, yPos, dgvListagemFuncionarios.Width, rowHeight));

                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells are matched by HeaderText, and hidden columns are still in row.Cells,
                    // so CPF and PIS print even though they are hidden on screen. Renaming a
                    // header in configurarColunasGridFuncionarios changes what prints.
                    if (cell.OwningColumn.HeaderText == "Nome" || cell.OwningColumn.HeaderText == "CPF" || cell.OwningColumn.HeaderText == "PIS")
                    {
                        // Nome takes 200, CPF 100 + 20, PIS 100. With 100-unit left margins that
                        // places them at 100, 300 and 420, the same x as the headings.
                        int cellWidth = (cell.OwningColumn.HeaderText == "Nome") ? 200 : 100;

                        string cellText = cell.Value?.ToString();

                        if (cell.OwningColumn.HeaderText == "Nome" && cellText != null && cellText.Length > 25)
                        {
                            // 25 characters are kept so the name stays within its 200-unit slot
                            // before CPF.
                            cellText = cellText.Substring(0, 25); // Cortar nos 25 primeiros caracteres
                        }


                        e.Graphics.DrawString(cellText, font, Brushes.Black, xPos, yPos);
                        xPos += cellWidth;

                        if (cell.OwningColumn.HeaderText == ("CPF"))
                        {
                            xPos += 20;
                        }
                    }

                }

                xPos = e.MarginBounds.Left;
                yPos += rowHeight;
                rowIndex++;

                // Checked after advancing. On Letter paper with default margins, the bottom is
                // 1000; after n rows yPos = 100 + 30n, and 100 + 30n + 30 > 1000 first holds at n
                // = 30, so 30 rows fit per page.
                if (yPos + rowHeight > e.MarginBounds.Bottom)
                {
                    // HasMorePages makes the PrintDocument raise PrintPage again; rowIndex already
                    // points at the next unprinted row.
                    e.HasMorePages = true;
                    return;
                }
            }

            // Reached only after the last row, so the total below appears on the final page alone,
            // and the next print starts from row 0.
            rowIndex = 0;

            String textoTotal = gbListagemFuncionarios.Text;


            Font fonteTotal = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);

            SolidBrush brushTotal = new SolidBrush(Color.Black);

            // The total goes at a fixed point regardless of where the last row ended.
            Point pontoTotal = new Point(650, 1000);

            e.Graphics.DrawString(textoTotal, fonteTotal, brushTotal, pontoTotal);






        }
    }
}
