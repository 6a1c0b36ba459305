/*
 * Renders the printed time-card report one PrintPage call at a time, and holds helpers that clear
 * and load per-day schedule fields and load the holidays in the selected date range. Each of the
 * three page renderers draws the same header from the combo selections and date pickers, then the
 * grid's column headers. It then walks the grid rows from the shared field rowIndex and returns
 * with e.HasMorePages set when the next line would pass the bottom margin, so the next call
 * resumes at that row. Once every row is out, a date-and-time stamp and two signature lines go at
 * the page bottom. In the two renderers with a print-all mode, the field
 * VoidImprimirContadorListafkFuncionarios picks the employee, and each page call reruns the
 * clearing and loading calls for that employee before drawing. Neither rowIndex nor that counter
 * is set to its start before the first page here, so both must already hold it when a print job
 * begins.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        /// <summary>
        /// Draws one page for the employee selected in the combo. It returns with HasMorePages set
        /// whenever the next row, or the footer, would cross the bottom margin.
        /// </summary>
        private void ImprimeBatidasDataGradView2(DataGridView dataGridView, string titulo, PrintPageEventArgs e)
        {
            // Reads the Empresa column of the combo's DataTable row at SelectedIndex, so the
            // DataSource must be a DataTable whose row order matches the items, and an employee
            // must be selected: with SelectedIndex at -1 the row indexer throws.
            var DadosEmpresa = ((DataTable)cbbFuncionarios.DataSource).Rows[cbbFuncionarios.SelectedIndex]["Empresa"].ToString();

            // Runs before the logo and the company name are drawn, and those steps read the fields
            // EmpresaLogo and EmpresaNome.
            PegarEmpresaNomeELogo(DadosEmpresa);

            ///////////////IMPRIME LOGO/////////////////////
            if (EmpresaLogo != "")
            {
                // The logo is loaded from its file path on every page and disposed right after
                // drawing, so the image file is not kept open between pages.
                Image logo = Image.FromFile(EmpresaLogo);
                int logoWidth = 100; // Largura da imagem em pixels
                int logoHeight = 100; // Altura da imagem em pixels
                // The logo is stretched into a fixed 100 by 100 box at the page's top-left corner,
                // whatever its own size or aspect ratio.
                e.Graphics.DrawImage(logo, new Rectangle(5, 5, logoWidth, logoHeight));
                logo.Dispose();
            }
            ///////////////IMPRIME EMPRESA/////////////////////
            string DadosEmpresaNomeEmpresa = EmpresaNome;
            // Header text uses fixed page coordinates: labels sit at x 300 and values at x 550, on
            // lines y 10, 30 and 55, all above the grid, which starts from the top margin.
            Font DadosEmpresafontEmpresaNome = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosEmpresabrushEmpresaNome = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosEmpresapointEmpresaNome = new Point(550, 10);
            e.Graphics.DrawString(DadosEmpresaNomeEmpresa, DadosEmpresafontEmpresaNome, DadosEmpresabrushEmpresaNome, DadosEmpresapointEmpresaNome);

            ///////////////IMPRIME DADOS/////////////////////

            string DadosFuncionario = "Funcionário";
            // The orange label at (300, 10) sits directly above the employee's name in red at
            // (300, 30).
            Font DadosFuncionariofont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosFuncionariobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Orange);
            Point DadosFuncionariopoint = new Point(300, 10);
            e.Graphics.DrawString(DadosFuncionario, DadosFuncionariofont, DadosFuncionariobrush, DadosFuncionariopoint);

            // The department is printed exactly as the combo shows it.
            string DadosDepartamento = cbbDepartamento.Text;
            Font DadosDepartamentofont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDepartamentobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDepartamentopoint = new Point(550, 30);
            e.Graphics.DrawString(DadosDepartamento, DadosDepartamentofont, DadosDepartamentobrush, DadosDepartamentopoint);

            string DadosReferente = "Marcações Referente:";
            Font DadosReferentefont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosReferentebrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosReferentepoint = new Point(550, 55);
            e.Graphics.DrawString(DadosReferente, DadosReferentefont, DadosReferentebrush, DadosReferentepoint);

            // Both dates come from the pickers' display text, so their format follows the
            // controls' format, and they share line y 55 at x 720 and x 800.
            string DadosDataInicio = dtpInicio.Text;
            Font DadosDataIniciofont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDataIniciobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDataIniciopoint = new Point(720, 55);
            e.Graphics.DrawString(DadosDataInicio, DadosDataIniciofont, DadosDataIniciobrush, DadosDataIniciopoint);

            string DadosDataFim = dtpFim.Text;
            Font DadosDataFimfont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDataFimbrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDataFimpoint = new Point(800, 55);
            e.Graphics.DrawString(DadosDataFim, DadosDataFimfont, DadosDataFimbrush, DadosDataFimpoint);
            ///////////////////////////////////////////



            string DadosNome = cbbFuncionarios.Text;
            // The name is taken from the combo's text, so it is the selected employee on every
            // page.
            Font DadosNomefont = new Font("Arial", 15, FontStyle.Italic, GraphicsUnit.Pixel);
            SolidBrush DadosNomebrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            Point DadosNomepoint = new Point(300, 30);
            e.Graphics.DrawString(DadosNome, DadosNomefont, DadosNomebrush, DadosNomepoint);


            // Estilo de desenho para as linhas
            Brush lineBrush = Brushes.LightGray;
            // Every printed line, from the headers to the rows to the employee line, advances y by
            // this one font height, and all fit checks below measure against it.
            Font font = new Font("Arial", 10);
            float rowHeight = font.GetHeight();

            // Layout starts at the printable area's top-left corner. These values are rebuilt on
            // each call, so each page lays out from the top.
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;

            ///////////////////// IMPRIMIR OS CABEÇALHOS //////////////////////////////////////
            x = e.MarginBounds.Left;
            // One blank line is left between the top margin and the header line.
            y += rowHeight;
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                // Column 0 is forced to 100 wide and every other column keeps its on-screen width.
                // The row cells below use the same rule, so values stay under their headers.
                int columnWidth = column.Index == 0 ? 100 : column.Width;
                e.Graphics.DrawString(column.HeaderText, font, System.Drawing.Brushes.Black, x, y);
                // A short vertical tick is drawn at each header's left edge, one line tall.
                e.Graphics.DrawLine(System.Drawing.Pens.Black, x, y, x, y + rowHeight);
                x += columnWidth;
            }
            // The employee row starts at the left margin, one row below the headers.
            x = e.MarginBounds.Left;
            // The employee line starts one line below the headers, back at the left margin.
            y += rowHeight;
            ////////////////////////////////////////////////////

            ///////////////// IMPRIMIR OS VALORES DAS LINHAS /////////////////////////////////
            bool primeiraLinha = true;

            // The first pass draws the employee row; every later pass draws one grid row, from the
            // field rowIndex, so each page goes on where the previous one stopped.
            while (primeiraLinha || rowIndex < dataGridView.Rows.Count)
            {
                // The employee line is drawn on every page, including continuation pages, because
                // primeiraLinha is local and starts true on each call.
                if (primeiraLinha)
                {
                    // If even the employee line does not fit, the page ends without drawing it.
                    // rowIndex is untouched, so the next page starts with the same row.
                    if (y + rowHeight > e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }

                    e.Graphics.DrawString(cbbFuncionarios.Text, font, System.Drawing.Brushes.Black, x, y);
                    // The rule is drawn at the top of the employee line and spans the grid's
                    // on-screen width, not the sum of the printed column widths.
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, x, y, x + dataGridView.Width, y);
                    y += rowHeight;

                    primeiraLinha = false; // desativa a primeira linha
                }


                else
                {
                    if (rowIndex >= dataGridView.Rows.Count)
                        break;

                    // rowIndex is a field that survives between PrintPage calls; this method only
                    // ever increments it.
                    DataGridViewRow row = dataGridView.Rows[rowIndex];

                    // Preencher o fundo cinza alternado para as linhas
                    lineBrush = lineBrush == System.Drawing.Brushes.LightGray ? System.Drawing.Brushes.White : System.Drawing.Brushes.LightGray;

                    // The band is painted before the cell text so the text stays visible on top.
                    // lineBrush is toggled before the first fill, so each page's first row is
                    // white and the rows then alternate with light gray.
                    e.Graphics.FillRectangle(lineBrush, new RectangleF(x, y, dataGridView.Width, rowHeight));

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // The same width rule as the headers keeps each cell under its column
                        // header.
                        int columnWidth = cell.ColumnIndex == 0 ? 100 : cell.OwningColumn.Width;
                        e.Graphics.DrawString(cell.Value?.ToString(), font, System.Drawing.Brushes.Black, x, y);
                        x += columnWidth;
                    }

                    // The row is counted as done (rowIndex++) before the fit check, so a page
                    // break never reprints it.
                    x = e.MarginBounds.Left;
                    y += rowHeight;
                    rowIndex++;

                    // Verificar novamente após adicionar a linha se ainda cabe na página
                    if (y + rowHeight > e.MarginBounds.Bottom)
                    {
                        // For example, with Bottom at 1000 and rowHeight at 16, a row ending at y
                        // 990 fails 990 + 16 <= 1000, so the page ends and the next call starts at
                        // the following row.
                        e.HasMorePages = true;
                        return;
                    }
                }
            }




            /////////////////////////////////////////////////////////
            /// ///////////////// IMPRIME HORA DO RELATÓRIO FINAL /////////////////////////////////
            // The footer takes the page's last two lines; rows that reach them send it to the next
            // page.
            if (rowIndex >= dataGridView.Rows.Count && y > e.MarginBounds.Bottom - 2 * rowHeight)
            {
                // For example, with Bottom at 1000 and rowHeight at 16 the limit is 968. If the
                // last row leaves y at 970, the footer moves to a new page that shows only the
                // header, the employee line and the footer, because rowIndex is already past the
                // last row.
                e.HasMorePages = true;
                return;
            }
            // The footer is drawn only on the page where the rows run out.
            if (rowIndex >= dataGridView.Rows.Count)
            {
                // The stamp is the time of printing, not the report period, in the current
                // culture's short date and time formats.
                string textoData = "Data: " + DateTime.Now.ToShortDateString() + " " + "Hora: " + DateTime.Now.ToShortTimeString();
                SizeF sizeHora = e.Graphics.MeasureString(textoData, font);
                // The stamp is right-aligned and bottom-aligned in the margin box. For example,
                // with Left 100, Width 650 and a text width of 200, it starts at x 550.
                e.Graphics.DrawString(textoData, font, System.Drawing.Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - sizeHora.Width), e.MarginBounds.Bottom - sizeHora.Height);
                ////////////////////////////////////////////////////////////////////////

                /// ///////////////// IMPRIME LINHAS PARA ASSINATURA /////////////////////////////////
                string textoLinha = "Assinatura Responsável: ____________________";
                string textoLinhav2 = "";
                string textoLinhav3 = "Assinatura Funcionário: _____________________";
                SizeF sizeTexto3 = e.Graphics.MeasureString(textoLinha, font);
                SizeF sizeTexto4 = e.Graphics.MeasureString(textoLinhav3, font);
                // The manager's signature line goes at the left margin, one text height above the
                // stamp's line.
                e.Graphics.DrawString(textoLinha, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height - sizeTexto3.Height);
                e.Graphics.DrawString(textoLinhav2, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height - sizeTexto3.Height + 500);
                // The employee's signature line shares the stamp's baseline, on the left side.
                e.Graphics.DrawString(textoLinhav3, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height);
            }
            /////////////////////////////////////////////////////////
            /// //////////////////////////////////////////////////////////

        }
        /// <summary>
        /// Draws the same header and column headers as ImprimeBatidasDataGradView2, then the
        /// employee line and rows inside a loop that runs once per call. When the rows run out, the
        /// footer is drawn and the loop stops in single-employee mode, or in print-all mode the
        /// call returns after moving to the next employee. The lists
        /// VoidImprimirListaNomeFuncionarios and VoidImprimirListafkFuncionarios read here are
        /// fields, so they must be filled in matching order before printing.
        /// </summary>
        private void naofuncionaImprimeBatidasDataGradViewComTODOS(DataGridView dataGridView, string titulo, PrintPageEventArgs e)
        {

            // In print-all mode too, the company comes from the combo's selected row, not from the
            // employee the counter points at.
            var DadosEmpresa = ((DataTable)cbbFuncionarios.DataSource).Rows[cbbFuncionarios.SelectedIndex]["Empresa"].ToString();

            PegarEmpresaNomeELogo(DadosEmpresa);

            ///////////////IMPRIME LOGO/////////////////////
            if (EmpresaLogo != "")
            {
                Image logo = Image.FromFile(EmpresaLogo);
                int logoWidth = 100; // Largura da imagem em pixels
                int logoHeight = 100; // Altura da imagem em pixels
                e.Graphics.DrawImage(logo, new Rectangle(5, 5, logoWidth, logoHeight));
                logo.Dispose();
            }
            ///////////////IMPRIME EMPRESA/////////////////////
            string DadosEmpresaNomeEmpresa = EmpresaNome;
            Font DadosEmpresafontEmpresaNome = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosEmpresabrushEmpresaNome = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosEmpresapointEmpresaNome = new Point(550, 10);
            e.Graphics.DrawString(DadosEmpresaNomeEmpresa, DadosEmpresafontEmpresaNome, DadosEmpresabrushEmpresaNome, DadosEmpresapointEmpresaNome);

            ///////////////IMPRIME DADOS/////////////////////

            string DadosFuncionario = "Funcionário";
            Font DadosFuncionariofont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosFuncionariobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Orange);
            Point DadosFuncionariopoint = new Point(300, 10);
            e.Graphics.DrawString(DadosFuncionario, DadosFuncionariofont, DadosFuncionariobrush, DadosFuncionariopoint);

            string DadosDepartamento = cbbDepartamento.Text;
            Font DadosDepartamentofont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDepartamentobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDepartamentopoint = new Point(550, 30);
            e.Graphics.DrawString(DadosDepartamento, DadosDepartamentofont, DadosDepartamentobrush, DadosDepartamentopoint);

            string DadosReferente = "Marcações Referente:";
            Font DadosReferentefont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosReferentebrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosReferentepoint = new Point(550, 55);
            e.Graphics.DrawString(DadosReferente, DadosReferentefont, DadosReferentebrush, DadosReferentepoint);

            string DadosDataInicio = dtpInicio.Text;
            Font DadosDataIniciofont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDataIniciobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDataIniciopoint = new Point(720, 55);
            e.Graphics.DrawString(DadosDataInicio, DadosDataIniciofont, DadosDataIniciobrush, DadosDataIniciopoint);

            string DadosDataFim = dtpFim.Text;
            Font DadosDataFimfont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDataFimbrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDataFimpoint = new Point(800, 55);
            e.Graphics.DrawString(DadosDataFim, DadosDataFimfont, DadosDataFimbrush, DadosDataFimpoint);
            ///////////////////////////////////////////

            bool continuarImprimindo = true;
            // Every path through the body either returns or clears continuarImprimindo, so the
            // loop never runs a second pass within one call.
            while (continuarImprimindo)
            {

                string DadosNome = cbbFuncionarios.Text;

                // In print-all mode the counter picks the name and id, and the clearing and
                // loading calls rerun on every page call. That includes continuation pages of the
                // same employee, before any row of the grid is read.
                if (ckbImprimirTodos.Checked)
                {
                    DadosNome = VoidImprimirListaNomeFuncionarios[VoidImprimirContadorListafkFuncionarios];
                    // The id is stored in SelectedValuecbbFuncionario before
                    // FazerCalculosdasColunas(true) runs, so that call runs with this employee's
                    // id already in place.
                    SelectedValuecbbFuncionario = VoidImprimirListafkFuncionarios[VoidImprimirContadorListafkFuncionarios];
                    // Schedule fields and totals are cleared first so nothing carries over from
                    // the previous employee into this one's calculations.
                    LimparValoresDeCalculosHorario();
                    LimparSomaTotais();
                    CarregaListaMotivosAlteracao();
                    CarregaListaJustificativa();
                    FazerCalculosdasColunas(true);
                }

                // The name is drawn after the reload, so in print-all mode it is the counter's
                // employee, not the combo text.
                Font DadosNomefont = new Font("Arial", 15, FontStyle.Italic, GraphicsUnit.Pixel);
                SolidBrush DadosNomebrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                Point DadosNomepoint = new Point(300, 30);
                e.Graphics.DrawString(DadosNome, DadosNomefont, DadosNomebrush, DadosNomepoint);


                // Estilo de desenho para as linhas
                Brush lineBrush = Brushes.LightGray;
                Font font = new Font("Arial", 10);
                float rowHeight = font.GetHeight();

                float x = e.MarginBounds.Left;
                float y = e.MarginBounds.Top;

                ///////////////////// IMPRIMIR OS CABEçALHOS //////////////////////////////////////
                x = e.MarginBounds.Left;
                // As in ImprimeBatidasDataGradView2, one blank line sits above the column headers.
                y += rowHeight;
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    int columnWidth = column.Index == 0 ? 100 : column.Width;
                    e.Graphics.DrawString(column.HeaderText, font, System.Drawing.Brushes.Black, x, y);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, x, y, x, y + rowHeight);
                    x += columnWidth;
                }
                x = e.MarginBounds.Left;
                y += rowHeight;
                ////////////////////////////////////////////////////

                /////////////////IMPRIME O NOME DO FUNCIONARIO DA PAGINA//////////////////////////
                ///
                foreach (var item in new[] { DadosNome })
                {
                    // Verificar se a altura da nova linha excede a área imprimível da página
                    if (y + rowHeight > e.MarginBounds.Bottom)
                    {
                        // A page that cannot even fit the employee line returns before any row,
                        // leaving rowIndex and the counter unchanged.
                        e.HasMorePages = true;
                        return;
                    }
                    // The page's employee is printed on one row, with a rule drawn across the
                    // grid width.
                    e.Graphics.DrawString(item, font, System.Drawing.Brushes.Black, x, y);
                    // The rule sits at the top of the employee line and spans the grid's on-screen
                    // width.
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, x, y, x + dataGridView.Width, y);
                    y += rowHeight;
                }
                /////////////////////////////////////////////////////////

                ///////////////// IMPRIME OS VALORES DAS BATIDAS /////////////////////////////////
                while (rowIndex < dataGridView.Rows.Count)
                {

                    // Rows resume from the shared rowIndex, which the print-all branch below sets
                    // back to 0 for each new employee.
                    DataGridViewRow row = dataGridView.Rows[rowIndex];

                    // Preencher o fundo cinza alternado para as linhas
                    lineBrush = lineBrush == System.Drawing.Brushes.LightGray ? System.Drawing.Brushes.White : System.Drawing.Brushes.LightGray;

                    // Fill first, then text, with the band as wide as the on-screen grid.
                    e.Graphics.FillRectangle(lineBrush, new RectangleF(x, y, dataGridView.Width, rowHeight));

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        int columnWidth = cell.ColumnIndex == 0 ? 100 : cell.OwningColumn.Width;
                        e.Graphics.DrawString(cell.Value?.ToString(), font, System.Drawing.Brushes.Black, x, y);
                        x += columnWidth;
                    }

                    x = e.MarginBounds.Left;
                    y += rowHeight;
                    // The row counts as printed before the fit check, so a break never repeats it.
                    rowIndex++;

                    // Verificar se a altura da nova linha excede a área imprimível da página
                    if (y + rowHeight > e.MarginBounds.Bottom)
                    {
                        // A mid-employee break returns before the counter moves, so the next page
                        // continues the same employee from rowIndex.
                        e.HasMorePages = true;
                        return;
                    }
                }
                /////////////////////////////////////////////////////////

                /// ///////////////// IMPRIME HORA DO RELATÓRIO FINAL /////////////////////////////////
                if (rowIndex >= dataGridView.Rows.Count)
                {
                    // The row loop exits only when rowIndex reaches the row count, so this footer
                    // block runs on every pass that gets here.
                    string textoData = "Data: " + DateTime.Now.ToShortDateString() + " " + "Hora: " + DateTime.Now.ToShortTimeString();
                    SizeF sizeHora = e.Graphics.MeasureString(textoData, font);
                    e.Graphics.DrawString(textoData, font, System.Drawing.Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - sizeHora.Width), e.MarginBounds.Bottom - sizeHora.Height);
                    ////////////////////////////////////////////////////////////////////////

                    /// ///////////////// IMPRIME LINHAS PARA ASSINATURA /////////////////////////////////
                    string textoLinha = "Assinatura Responsável: ____________________";
                    string textoLinhav2 = "";
                    string textoLinhav3 = "Assinatura Funcionário: _____________________";
                    SizeF sizeTexto3 = e.Graphics.MeasureString(textoLinha, font);
                    SizeF sizeTexto4 = e.Graphics.MeasureString(textoLinhav3, font);
                    // The manager's line is one text height above the stamp, and an empty string
                    // is drawn 500 units lower.
                    e.Graphics.DrawString(textoLinha, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height - sizeTexto3.Height); e.Graphics.DrawString(textoLinhav2, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height - sizeTexto3.Height + 500);
                    e.Graphics.DrawString(textoLinhav3, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height);
                    // In single-employee mode the footer ends the job: HasMorePages keeps its
                    // incoming value and the loop stops.
                    if (!ckbImprimirTodos.Checked)
                        continuarImprimindo = false;
                }
                /////////////////////////////////////////////////////////
                /// ///////////////// IMPRIME PROXIMAS PAGINAS PARA TODOS OS FUNCIONARIOS/////////////////////////////////

                if (ckbImprimirTodos.Checked)
                {
                    // One employee per call, each from its first row. HasMorePages stays true
                    // until the counter reaches Items.Count.
                    VoidImprimirContadorListafkFuncionarios++;
                    // The next page call starts the next employee from row 0, and the counter is
                    // checked against the combo item count to end the job.
                    e.HasMorePages = true;
                    rowIndex = 0;
                    // For example, with 3 combo items, calls print counters 0, 1 and 2. After the
                    // third the counter becomes 3, 3 >= 3 clears HasMorePages, and printing stops.
                    if (VoidImprimirContadorListafkFuncionarios >= cbbFuncionarios.Items.Count)
                    {
                        e.HasMorePages = false;
                        continuarImprimindo = false;
                    }
                    // One employee per page in print-all mode: the call always returns here after
                    // that employee's footer.
                    return;
                }
                /////////////////////////////////////////////////////////
                /// //////////////////////////////////////////////////////////

            }


        }
        /// <summary>
        /// Works like the previous method but with a narrower fixed layout: the grid starts at x
        /// 40, column 0 is 100 wide and every other column is 75. In print-all mode it reads
        /// dgvImprimirTodos instead of the grid passed in, and rebuilds the employee id and name
        /// lists from the combo items on each page call.
        /// </summary>
        private void ImprimeBatidasDataGradViewJuntado(DataGridView dataGridView, string titulo, PrintPageEventArgs e)
        {
            var DadosEmpresa = ((DataTable)cbbFuncionarios.DataSource).Rows[cbbFuncionarios.SelectedIndex]["Empresa"].ToString();

            PegarEmpresaNomeELogo(DadosEmpresa);

            ///////////////IMPRIME LOGO/////////////////////
            if (EmpresaLogo != "")
            {
                Image logo = Image.FromFile(EmpresaLogo);
                int logoWidth = 100; // Largura da imagem em pixels
                int logoHeight = 100; // Altura da imagem em pixels
                e.Graphics.DrawImage(logo, new Rectangle(5, 5, logoWidth, logoHeight));
                logo.Dispose();
            }
            ///////////////IMPRIME EMPRESA/////////////////////
            string DadosEmpresaNomeEmpresa = EmpresaNome;
            Font DadosEmpresafontEmpresaNome = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosEmpresabrushEmpresaNome = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosEmpresapointEmpresaNome = new Point(550, 10);
            e.Graphics.DrawString(DadosEmpresaNomeEmpresa, DadosEmpresafontEmpresaNome, DadosEmpresabrushEmpresaNome, DadosEmpresapointEmpresaNome);

            ///////////////IMPRIME DADOS/////////////////////

            string DadosFuncionario = "Funcionário";
            Font DadosFuncionariofont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosFuncionariobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Orange);
            Point DadosFuncionariopoint = new Point(300, 10);
            e.Graphics.DrawString(DadosFuncionario, DadosFuncionariofont, DadosFuncionariobrush, DadosFuncionariopoint);

            string DadosDepartamento = cbbDepartamento.Text;
            Font DadosDepartamentofont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDepartamentobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDepartamentopoint = new Point(550, 30);
            e.Graphics.DrawString(DadosDepartamento, DadosDepartamentofont, DadosDepartamentobrush, DadosDepartamentopoint);

            string DadosReferente = "Marcações Referente:";
            Font DadosReferentefont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosReferentebrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosReferentepoint = new Point(550, 55);
            e.Graphics.DrawString(DadosReferente, DadosReferentefont, DadosReferentebrush, DadosReferentepoint);

            string DadosDataInicio = dtpInicio.Text;
            Font DadosDataIniciofont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDataIniciobrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDataIniciopoint = new Point(720, 55);
            e.Graphics.DrawString(DadosDataInicio, DadosDataIniciofont, DadosDataIniciobrush, DadosDataIniciopoint);

            string DadosDataFim = dtpFim.Text;
            Font DadosDataFimfont = new Font("Arial", 15, FontStyle.Bold, GraphicsUnit.Pixel);
            SolidBrush DadosDataFimbrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            Point DadosDataFimpoint = new Point(800, 55);
            e.Graphics.DrawString(DadosDataFim, DadosDataFimfont, DadosDataFimbrush, DadosDataFimpoint);
            ///////////////////////////////////////////

            bool continuarImprimindo = true;

            // These local lists hide any fields with the same names inside this method, so only
            // the lists built just below are indexed by the counter.
            List<string> VoidImprimirListafkFuncionarios = new List<string>();
            List<string> VoidImprimirListaNomeFuncionarios = new List<string>();

            if (ckbImprimirTodos.Checked)
            {
                // In print-all mode the grid argument is replaced, so rows and headers come from
                // dgvImprimirTodos for every employee.
                dataGridView = dgvImprimirTodos;

                //CODIGO PARA CARREGAR LISTA
                foreach (DataRowView view in cbbFuncionarios.Items)
                {
                    // Each combo item is a DataRowView. The id comes from the ValueMember column
                    // and the name from the Nome column, both added in item order, so one index
                    // gives a matching id and name.
                    VoidImprimirListafkFuncionarios.Add(view[cbbFuncionarios.ValueMember].ToString());
                    VoidImprimirListaNomeFuncionarios.Add(view["Nome"].ToString());
                }
            }




            while (continuarImprimindo)
            {

                // Without print-all, the name stays the combo text and no reload happens.
                string DadosNome = cbbFuncionarios.Text;

                if (ckbImprimirTodos.Checked)
                {
                    // The counter indexes lists rebuilt on this call, so they must still have the
                    // same item count and order as on earlier pages.
                    DadosNome = VoidImprimirListaNomeFuncionarios[VoidImprimirContadorListafkFuncionarios];
                    SelectedValuecbbFuncionario = VoidImprimirListafkFuncionarios[VoidImprimirContadorListafkFuncionarios];
                    LimparValoresDeCalculosHorario();
                    LimparSomaTotais();
                    CarregaListaMotivosAlteracao();
                    CarregaListaJustificativa();
                    FazerCalculosdasColunas(true);
                }

                Font DadosNomefont = new Font("Arial", 15, FontStyle.Italic, GraphicsUnit.Pixel);
                SolidBrush DadosNomebrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                Point DadosNomepoint = new Point(300, 30);
                e.Graphics.DrawString(DadosNome, DadosNomefont, DadosNomebrush, DadosNomepoint);

                // Estilo de desenho para as linhas
                Brush lineBrush = Brushes.LightGray;
                Font font = new Font("Arial", 10);
                float rowHeight = font.GetHeight();

                float x = e.MarginBounds.Left;
                // The headers go on the top-margin line itself, one line higher than in the other
                // two renderers.
                float y = e.MarginBounds.Top;

                ///////////////////// IMPRIMIR OS CABEçALHOS //////////////////////////////////////
                float xc = 40;
                // Everything in this layout is drawn from x 40 instead of the margin's left edge,
                // and the rows return to the same x.
                x = xc;
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    // Widths are fixed whatever the screen layout. For example, 5 columns span 100
                    // + 4 × 75 = 400 units, from x 40 to x 440.
                    int columnWidth = column.Index == 0 ? 100 : 75;
                    e.Graphics.DrawString(column.HeaderText, font, System.Drawing.Brushes.Black, x, y);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, x, y, x, y + rowHeight);
                    x += columnWidth;
                }
                x = xc;
                y += rowHeight;
                ////////////////////////////////////////////////////

                /////////////////IMPRIME O NOME DO FUNCIONARIO DA PAGINA//////////////////////////
                ///
                foreach (var item in new[] { DadosNome })
                {
                    // Verificar se a altura da nova linha excede a área imprimível da página
                    if (y + rowHeight > e.MarginBounds.Bottom)
                    {
                        // If the employee line does not fit, the page ends before any row, with
                        // rowIndex and the counter unchanged.
                        e.HasMorePages = true;
                        return;
                    }
                    e.Graphics.DrawString(item, font, System.Drawing.Brushes.Black, x, y);
                    // The rule under the employee line is 75 units long, from x 40 to x 115.
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, x, y, x + 75, y);
                    y += rowHeight;
                }
                /////////////////////////////////////////////////////////

                ///////////////// IMPRIME OS VALORES DAS BATIDAS /////////////////////////////////
                /////////VOLTA PRO PRIMEIRO PONTO////////////
                x = xc;

                // This loop either returns at a page break or ends with rowIndex equal to the row
                // count, which is what the footer checks below test.
                while (rowIndex < dataGridView.Rows.Count)
                {

                    DataGridViewRow row = dataGridView.Rows[rowIndex];

                    // Preencher o fundo cinza alternado para as linhas
                    lineBrush = lineBrush == System.Drawing.Brushes.LightGray ? System.Drawing.Brushes.White : System.Drawing.Brushes.LightGray;

                    // The shaded band is 75 wide from x 40, so it spans x 40 to x 115 behind the
                    // row.
                    e.Graphics.FillRectangle(lineBrush, new RectangleF(x, y, 75, rowHeight));

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        int columnWidth = cell.ColumnIndex == 0 ? 100 : 75;
                        e.Graphics.DrawString(cell.Value?.ToString(), font, System.Drawing.Brushes.Black, x, y);
                        x += columnWidth;
                    }

                    x = xc;
                    y += rowHeight;
                    rowIndex++;

                    // Verificar se a altura da nova linha excede a área imprimível da página
                    if (y + rowHeight > e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        // A row break returns before the print-all branch, so the counter stays on
                        // the same employee and the next page continues from rowIndex.
                        return;
                    }
                }
                /////////////////////////////////////////////////////////

                /// ///////////////// IMPRIME HORA DO RELATÓRIO FINAL /////////////////////////////////
                // The footer takes the page's last two lines; rows that reach them send it to the
                // next page, for the same employee.
                if (rowIndex >= dataGridView.Rows.Count && y > e.MarginBounds.Bottom - 2 * rowHeight)
                {
                    // The footer needs the last two lines of the page. For example, with Bottom at
                    // 1000 and rowHeight at 16, a y above 968 defers it, and the next page redraws
                    // the header and employee line and then the footer.
                    e.HasMorePages = true;
                    return;
                }
                if (rowIndex >= dataGridView.Rows.Count)
                {
                    // This is the same footer as the other renderers: the stamp right-aligned on
                    // the bottom line, with signature lines on the left.
                    string textoData = "Data: " + DateTime.Now.ToShortDateString() + " " + "Hora: " + DateTime.Now.ToShortTimeString();
                    SizeF sizeHora = e.Graphics.MeasureString(textoData, font);
                    e.Graphics.DrawString(textoData, font, System.Drawing.Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - sizeHora.Width), e.MarginBounds.Bottom - sizeHora.Height);
                    ////////////////////////////////////////////////////////////////////////

                    /// ///////////////// IMPRIME LINHAS PARA ASSINATURA /////////////////////////////////
                    string textoLinha = "Assinatura Responsável: ____________________";
                    string textoLinhav2 = "";
                    string textoLinhav3 = "Assinatura Funcionário: _____________________";
                    SizeF sizeTexto3 = e.Graphics.MeasureString(textoLinha, font);
                    SizeF sizeTexto4 = e.Graphics.MeasureString(textoLinhav3, font);
                    e.Graphics.DrawString(textoLinha, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height - sizeTexto3.Height); e.Graphics.DrawString(textoLinhav2, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height - sizeTexto3.Height + 500);
                    e.Graphics.DrawString(textoLinhav3, font, System.Drawing.Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - sizeHora.Height);
                    // Single-employee mode ends the loop after the footer. In print-all mode the
                    // branch below decides instead.
                    if (!ckbImprimirTodos.Checked)
                        continuarImprimindo = false;
                }
                /////////////////////////////////////////////////////////
                /// ///////////////// IMPRIME PROXIMAS PAGINAS PARA TODOS OS FUNCIONARIOS/////////////////////////////////

                if (ckbImprimirTodos.Checked)
                {
                    // The counter moves only after that employee's footer is printed, and rowIndex
                    // goes back to 0 so the next employee starts at the top of the grid.
                    VoidImprimirContadorListafkFuncionarios++;
                    e.HasMorePages = true;
                    rowIndex = 0;
                    // The limit is the combo's item count, which is also how many entries the
                    // lists above were built with.
                    if (VoidImprimirContadorListafkFuncionarios >= cbbFuncionarios.Items.Count)
                    {
                        e.HasMorePages = false;
                        continuarImprimindo = false;
                    }
                    // The call returns with HasMorePages true while employees remain, so each
                    // employee gets its own page run.
                    return;
                }
                /////////////////////////////////////////////////////////
                /// //////////////////////////////////////////////////////////

            }




        }

        /// <summary>
        /// Puts every schedule field back to empty or false. The day lookup calls it before each
        /// row it compares, and print-all mode calls it before loading each employee.
        /// </summary>
        private void LimparValoresDeCalculosHorario()
        {
            HCodigo = "";
            HSemana = "";
            HHorarioEnt1 = "";
            HHorarioSai1 = "";
            HHorarioEnt2 = "";
            HHorarioSai2 = "";
            HHorarioEnt3 = "";
            HHorarioSai3 = "";
            HCarga = "";
            HFolga = false;
            HCompensado = false;
            HAlmoçoLivre = false;
            HNeutro = false;
            HToleranciaExtra = "";
            HToleranciaAtraso = "";
            HSepararNoturna = false;
            HNoturnoReduzido = "";
            OriginalEnt1 = "";
            OriginalSai1 = "";
            OriginalEnt2 = "";
            OriginalSai2 = "";
            OriginalEnt3 = "";
            OriginalSai3 = "";
        }

        /// <summary>
        /// Finds the first row whose Data falls on the given day and copies its schedule and
        /// original punches into the fields, then adds that day's Carga to SomaTotalCargas.
        /// </summary>
        private void PegarDadosHorarioCalculosdoDia(DateTime Data, DataTable dataTable)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                // Clearing runs before every row's compare, so when no row matches, the fields end
                // up empty, and only a matching row keeps its values because the loop breaks
                // there.
                LimparValoresDeCalculosHorario();
                // Only date parts are compared, so a row at 14:00 on the same day still matches.
                // Data must hold a value in every row visited, because Field<DateTime> cannot
                // yield DBNull.
                DateTime rowDate = row.Field<DateTime>("Data").Date;
                if (rowDate == Data.Date)
                {

                    HHorarioEnt1 = row.Field<string>("HorarioEnt1");
                    HHorarioSai1 = row.Field<string>("HorarioSai1");
                    HHorarioEnt2 = row.Field<string>("HorarioEnt2");
                    HHorarioSai2 = row.Field<string>("HorarioSai2");
                    HHorarioEnt3 = row.Field<string>("HorarioEnt3");
                    HHorarioSai3 = row.Field<string>("HorarioSai3");
                    HCarga = row.Field<string>("Carga");
                    HFolga = row.Field<bool>("Folga");
                    HCompensado = row.Field<bool>("Compensado");
                    HAlmoçoLivre = row.Field<bool>("AlmoçoLivre");
                    HNeutro = row.Field<bool>("Neutro");
                    HToleranciaExtra = row.Field<string>("ToleranciaExtra");
                    // HToleranciaAtraso is filled from the column named ToleranciaFalta.
                    HToleranciaAtraso = row.Field<string>("ToleranciaFalta");
                    HSepararNoturna = row.Field<bool>("SepararNoturna");
                    HNoturnoReduzido = row.Field<string>("NoturnoReduzido");
                    OriginalEnt1 = row.Field<string>("OriginalEnt1");
                    OriginalSai1 = row.Field<string>("OriginalSai1");
                    OriginalEnt2 = row.Field<string>("OriginalEnt2");
                    OriginalSai2 = row.Field<string>("OriginalSai2");
                    OriginalEnt3 = row.Field<string>("OriginalEnt3");
                    OriginalSai3 = row.Field<string>("OriginalSai3");
                    // The first match wins, and later rows for the same day are not read.
                    break;
                }
            }
            // For example, an HCarga of "08:00" adds 8 hours to the running total. An unmatched
            // day leaves HCarga empty and adds nothing. With an empty table the loop never runs,
            // so the fields keep their previous values and a non-empty HCarga is added again.
            if (HCarga != "")
                SomaTotalCargas += TimeSpan.Parse(HCarga);
        }

        /// <summary>
        /// Rebuilds ListaFeriados from the Feriados table with every holiday between the start and
        /// end pickers' dates, inclusive at both ends, as BETWEEN is.
        /// </summary>
        private void CarregarListaFeriados()
        {
            // The list is emptied first so repeated loads replace the holidays instead of adding
            // to them.
            ListaFeriados.Clear();

            // Conectar ao banco de dados
            using (OleDbConnection con = new OleDbConnection(strConn))
            {
                // The connection string comes from the field strConn, and the connection is opened
                // before the command runs.
                con.Open();

                // Consulta SQL para obter os feriados no intervalo de datas
                string query = "SELECT Data " +
                            " FROM Feriados " +
                            " WHERE Data BETWEEN @DataInicio AND @DataFinal";

                using (OleDbCommand cmd = new OleDbCommand(query, con))
                {
                    // Adicionar parâmetros para a consulta SQL
                    cmd.Parameters.AddWithValue("@DataInicio", dtpInicio.Value.Date); // Use o intervalo de datas fornecido
                    // .Date drops the pickers' time parts, so the range runs from midnight of the
                    // start day to midnight of the end day.
                    cmd.Parameters.AddWithValue("@DataFinal", dtpFim.Value.Date);

                    // Executar a consulta
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        // Verificar se há feriados no intervalo de datas
                        while (reader.Read())
                        {
                            // Each holiday is kept as text, using the reader value's ToString, so
                            // its format follows the current culture when the column is a date.
                            ClassFeriados dataFeriado = new ClassFeriados
                            {
                               Data = reader["Data"].ToString(),
                            };

                            // Holidays are added in the order the reader returns them, with no
                            // sorting and no removal of duplicates.
                            ListaFeriados.Add(dataFeriado);
                        }
                    }
                    con.Close();
                }
            }

        }
    }
}
