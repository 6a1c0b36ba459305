/*
 * Carries out the grid's context-menu actions on a single day of the time card: marking it
 * neutral, marking it as a day off, swapping a punch with its left or right neighbour, and moving
 * a punch to the day before. Each action first writes to the Registros table over OleDb using
 * strConn. Only if that write succeeds does it copy the same values into the cached dataTable, and
 * most actions then call FazerCalculodoDiaAposAlteracao to recompute the grid's current row. The
 * actions share the selected employee code (SelectedValuecbbFuncionario), the cached dataTable and
 * the H* schedule fields. Those fields are filled by PopularDadosHorarioPeloCodigo before a new
 * Registros row is inserted.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Ponto_Fácil.Classes;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        /// <summary>
        /// Sets or clears the neutral flag for one day. The day's row is updated when the cache
        /// already has one for that date, and a new row built from the employee's schedule is
        /// inserted when it does not.
        /// </summary>
        private void Opcao3Neutro_Click(object sender, EventArgs e, DateTime data, string Marcar)
        {
            // Any Marcar text containing "Desmarcar" clears the flag, and every other text sets
            // it. SN is the value written when the day's row already exists.
            bool SN = true;
            HNeutro = true;
            if (Marcar.Contains("Desmarcar"))
            {
                SN = false;
                HNeutro = false;
            }
            bool Linha = false;


            // Only the date part of each cached row is compared, so a row for the day with any
            // time of day still counts as existing. The loop stops at the first match.
            foreach (DataRow row in dataTable.Rows)
            {
                DateTime DataLocalizar = row.Field<DateTime>("Data").Date;

                if (DataLocalizar == data.Date)
                {
                    Linha = true;
                    break;
                }
            }

            if (Linha)
            {
                // An existing row is updated in place, and no schedule data is read on this path.
                string updateQueryBatida = ("UPDATE Registros SET Neutro=@Neutro WHERE Data=@Data AND fk_CodigoFuncionario=@fk");
                using (OleDbConnection connection = new OleDbConnection(strConn))
                {
                    using (OleDbCommand commandupdateQueryBatida = new OleDbCommand(updateQueryBatida, connection))
                    {
                        // OleDb binds parameters by the order they are added, so this order must
                        // follow the placeholders in the SQL: Neutro, Data, fk.
                        commandupdateQueryBatida.Parameters.AddWithValue("@Neutro", SN);
                        // The date is sent as a short date string in the current culture, which
                        // the database must be able to match against the stored Data.
                        commandupdateQueryBatida.Parameters.AddWithValue("@Data", data.ToShortDateString());
                        commandupdateQueryBatida.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);

                        try
                        {
                            connection.Open();
                            commandupdateQueryBatida.ExecuteNonQuery();
                            connection.Close();

                            // Mirrors the new flag into the cached rows for this day and employee.
                            // This runs only after the database write succeeded, so a failed write
                            // leaves the cache as it was.
                            string filter = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", data, SelectedValuecbbFuncionario);
                            DataRow[] rows = dataTable.Select(filter);

                            if (rows.Length > 0)
                            {
                                foreach (DataRow row in rows)
                                {
                                    row["Neutro"] = SN;
                                }

                            }


                            // The recalculation targets dgvEspelhoDePonto.CurrentRow, so it relies
                            // on the acted-on day being the grid's current row.
                            FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
            }
            else
            {
                // Finds the schedule code of the first employee whose Codigo equals the selected
                // one. If none matches, the code stays empty and is still passed on.
                string HCodigoHorario = "";
                foreach (Cliente funcionario in ListaFuncionariosCodigoHorario)
                {
                    if (funcionario.Codigo == SelectedValuecbbFuncionario)
                    {
                        HCodigoHorario = funcionario.Horario;
                        break;
                    }
                }


                // Fills the H* schedule fields (expected times, workload, tolerances, flags) for
                // this code and date. Those fields are then used both for the INSERT and for the
                // cached row.
                PopularDadosHorarioPeloCodigo(HCodigoHorario, data.ToShortDateString());
                // Set again after the schedule load, so the inserted row is stored as neutral
                // whatever value the load left in HNeutro. On this branch the stored Neutro is
                // always true.
                HNeutro = true;

                // Creates the day's row with no punches, only the expected schedule and flags.
                // This lets a day without punches carry the neutral mark.
                string query = "INSERT INTO Registros (Data, fk_CodigoFuncionario, HorarioEnt1, HorarioSai1, HorarioEnt2, HorarioSai2 , HorarioEnt3, HorarioSai3, Carga, Folga, AlmoçoLivre , Compensado, Neutro, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido)  VALUES (@Data, @fk_CodigoFuncionario, @HorarioEnt1, @HorarioSai1, @HorarioEnt2, @HorarioSai2  , @HorarioEnt3, @HorarioSai3, @Carga, @Folga, @AlmoçoLivre , @Compensado, @Neutro, @ToleranciaExtra, @ToleranciaFalta, @SepararNoturna, @NoturnoReduzido)";

                using (OleDbConnection conexao = new OleDbConnection(strConn))
                {
                    using (OleDbCommand comando = new OleDbCommand(query, conexao))
                    {
                        comando.Parameters.AddWithValue("@Data", data.ToShortDateString());
                        comando.Parameters.AddWithValue("@fk_CodigoFuncionario", SelectedValuecbbFuncionario);
                        comando.Parameters.AddWithValue("@HorarioEnt1", HHorarioEnt1);
                        comando.Parameters.AddWithValue("@HorarioSai1", HHorarioSai1);
                        comando.Parameters.AddWithValue("@HorarioEnt2", HHorarioEnt2);
                        comando.Parameters.AddWithValue("@HorarioSai2", HHorarioSai2);
                        comando.Parameters.AddWithValue("@HorarioEnt3", HHorarioEnt3);
                        comando.Parameters.AddWithValue("@HorarioSai3", HHorarioSai3);
                        comando.Parameters.AddWithValue("@Carga", HCarga);
                        comando.Parameters.AddWithValue("@Folga", HFolga);
                        comando.Parameters.AddWithValue("@AlmoçoLivre", HAlmoçoLivre);
                        comando.Parameters.AddWithValue("@Compensado", HCompensado);
                        comando.Parameters.AddWithValue("@Neutro", HNeutro);
                        comando.Parameters.AddWithValue("@ToleranciaExtra", HToleranciaExtra);
                        comando.Parameters.AddWithValue("@ToleranciaFalta", HToleranciaAtraso);
                        comando.Parameters.AddWithValue("@SepararNoturna", HSepararNoturna);
                        comando.Parameters.AddWithValue("@NoturnoReduzido", HNoturnoReduzido);

                        try
                        {
                            conexao.Open();
                            comando.ExecuteNonQuery();
                            conexao.Close();

                            // The cached row is added only after the INSERT succeeds, and gets the
                            // same values as the database row.
                            DataRow newRow = dataTable.NewRow();
                            newRow["Data"] = data.ToShortDateString();
                            newRow["fk_CodigoFuncionario"] = SelectedValuecbbFuncionario;
                            newRow["HorarioEnt1"] = HHorarioEnt1;
                            newRow["HorarioSai1"] = HHorarioSai1;
                            newRow["HorarioEnt2"] = HHorarioEnt2;
                            newRow["HorarioSai2"] = HHorarioSai2;
                            newRow["HorarioEnt3"] = HHorarioEnt3;
                            newRow["HorarioSai3"] = HHorarioSai3;
                            newRow["Carga"] = HCarga;
                            newRow["Folga"] = HFolga;
                            newRow["AlmoçoLivre"] = HAlmoçoLivre;
                            newRow["Compensado"] = HCompensado;
                            newRow["Neutro"] = HNeutro;
                            newRow["ToleranciaExtra"] = HToleranciaExtra;
                            newRow["ToleranciaFalta"] = HToleranciaAtraso;
                            newRow["SepararNoturna"] = HSepararNoturna;
                            newRow["NoturnoReduzido"] = HNoturnoReduzido;
                            dataTable.Rows.Add(newRow);

                            FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));
                        }
                        catch (Exception ex)
                        {
                            // Only this failure path also writes to the system log before showing
                            // the message.
                            clsLogSISTEMA.LogGeralSistema("Tela Espelho - Erro lancar Neutro " + ex.Message);
                            MessageBox.Show("ATENÇÃO!! Erro Neutro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            conexao.Close();
                        }
                    }
                }

            }


        }


        /// <summary>
        /// Writes the day-off flag for an existing row of the day. Marcar is stored as is, so true
        /// marks the day off and false clears it.
        /// </summary>
        private void Opcao4Folga_Click(object sender, EventArgs e, DateTime data, bool Marcar)
        {


            // Unlike the neutral action this does only an UPDATE. If no row exists for the date
            // and employee, no row is affected and nothing is inserted.
            string updateQueryBatida = ("UPDATE Registros SET Folga=@Folga WHERE Data=@Data AND fk_CodigoFuncionario=@fk");
            using (OleDbConnection connection = new OleDbConnection(strConn))
            {
                using (OleDbCommand commandupdateQueryBatida = new OleDbCommand(updateQueryBatida, connection))
                {
                    commandupdateQueryBatida.Parameters.AddWithValue("@Folga", Marcar);
                    commandupdateQueryBatida.Parameters.AddWithValue("@Data", data.ToShortDateString());
                    commandupdateQueryBatida.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);

                    try
                    {
                        connection.Open();
                        commandupdateQueryBatida.ExecuteNonQuery();
                        connection.Close();

                        // Mirrors the flag into the cached rows. No recalculation is triggered
                        // here, so the grid totals are only refreshed by whatever runs next.
                        string filter = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", data, SelectedValuecbbFuncionario);
                        DataRow[] rows = dataTable.Select(filter);
                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                row["Folga"] = Marcar;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the four H* day flags and then loads them from the cached row for the given date.
        /// A date with no cached row leaves all four false.
        /// </summary>
        void PegarCompensadoAlmocoLivreFolgaDiaEspecifico(DateTime Data, string fk_CodigoFuncionario)
        {
            HFolga = false;
            HCompensado = false;
            HAlmoçoLivre = false;
            HNeutro = false;

            foreach (DataRow row in dataTable.Rows)
            {

                DateTime DataLocalizar = row.Field<DateTime>("Data").Date;

                // Data is compared as passed against the date part of each row, so it must carry
                // no time of day to match. The loop has no break, so the last matching row wins.
                if (DataLocalizar == Data)
                {
                    HFolga = row.Field<bool>("Folga");
                    HCompensado = row.Field<bool>("Compensado");
                    HAlmoçoLivre = row.Field<bool>("AlmoçoLivre");
                    HNeutro = row.Field<bool>("Neutro");
                }
            }
        }


        /// <summary>
        /// Swaps the clicked punch with the one in the column to its left, both in the grid and in
        /// Registros. Each value's Original field moves along with it. The clicked column must not
        /// be the first, and its cell must hold a value.
        /// </summary>
        private void MoverMarcacaoEsquerda_Click(DateTime Data, DataGridViewCellMouseEventArgs e)
        {
            // An empty left neighbour reads as "". Unlike the right move, the swap still goes
            // ahead with it, so a punch can be moved into an empty slot.
            string ValorCelulaVizinha = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value == null ? "" : dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString();
            string ValorCelulaAtual = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();


            // The grid is swapped before the database write and keeps any '*' mark, so the grid
            // shows the swap even if the UPDATE later fails.
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ValorCelulaVizinha;
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = ValorCelulaAtual;

            // Grid column names are used directly as Registros field names, and "Original" plus
            // the name is the field that keeps that punch's original value. Grid and table names
            // must therefore stay identical.
            string CampoVizinho = dgvEspelhoDePonto.Columns[e.ColumnIndex - 1].Name;
            string CampoClicado = dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;

            string CampoOriginalVizinho = "Original" + dgvEspelhoDePonto.Columns[e.ColumnIndex - 1].Name;
            string CampoOriginalClicado = "Original" + dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;

            string OriginalDaVizinha = ValorCelulaVizinha;
            string OriginalDaClicada = ValorCelulaAtual;

            string OriginalGuardadoVizinha = "";
            string OriginalGuardadoClicada = "";

            // Reads the stored originals of both fields for this date. The match is on date only,
            // and the last matching row wins.
            foreach (DataRow row in dataTable.Rows)
            {

                DateTime DataLocalizar = row.Field<DateTime>("Data").Date;

                if (DataLocalizar == Data)
                {
                    OriginalGuardadoVizinha = row.Field<string>(CampoOriginalVizinho) == null ? "" : row.Field<string>(CampoOriginalVizinho);
                    OriginalGuardadoClicada = row.Field<string>(CampoOriginalClicado) == null ? "" : row.Field<string>(CampoOriginalClicado);
                }

            }



            // ValorCelulaVizinha holds the left cell's text here, and OriginalDaVizinha is what
            // lands in the clicked column's Original field. The '*' is stripped before saving, so
            // the database holds the bare time while the grid still shows the mark.
            if (ValorCelulaVizinha.Contains('*'))
            {
                ValorCelulaVizinha = ValorCelulaVizinha.Replace("*", "");
                OriginalDaVizinha = OriginalGuardadoVizinha;

            }


            // Worked example: clicked Sai1 "12:00" and left Ent1 "08:00*". Ent1 is saved as
            // "12:00" with OriginalEnt1 "12:00". Sai1 is saved as "08:00" with OriginalSai1 taken
            // from the stored OriginalEnt1.
            if (ValorCelulaAtual.Contains('*'))
            {
                ValorCelulaAtual = ValorCelulaAtual.Replace("*", "");
                OriginalDaClicada = OriginalGuardadoClicada;

            }




            // Field names are concatenated into the SQL, and only the values are parameters. The
            // parameters below must be added in the order of the SET list, then Data, then fk.
            string updateQueryBatida = "UPDATE Registros SET " + CampoClicado + "=@QualBatida, " + CampoVizinho + "=@Batida, " + CampoOriginalClicado + "=@OriginalAtual, " + CampoOriginalVizinho + "=@OriginalEsquerda WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
            using (OleDbConnection connection = new OleDbConnection(strConn))
            {
                using (OleDbCommand commandupdateQueryBatida = new OleDbCommand(updateQueryBatida, connection))
                {
                    commandupdateQueryBatida.Parameters.AddWithValue("@QualBatida", ValorCelulaVizinha);
                    commandupdateQueryBatida.Parameters.AddWithValue("@Batida", ValorCelulaAtual);
                    commandupdateQueryBatida.Parameters.AddWithValue("@OriginalAtual", OriginalDaVizinha);
                    commandupdateQueryBatida.Parameters.AddWithValue("@OriginalEsquerda", OriginalDaClicada);
                    commandupdateQueryBatida.Parameters.AddWithValue("@Data", Data.ToShortDateString());
                    commandupdateQueryBatida.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);

                    try
                    {
                        connection.Open();
                        commandupdateQueryBatida.ExecuteNonQuery();
                        connection.Close();


                        // Copies the same four values into the cached rows for this day and
                        // employee, keeping the cache in step with the database.
                        string filter = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", Data, SelectedValuecbbFuncionario);
                        DataRow[] rows = dataTable.Select(filter);

                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                row[CampoClicado] = ValorCelulaVizinha;
                                row[CampoVizinho] = ValorCelulaAtual;
                                row[CampoOriginalClicado] = OriginalDaVizinha;
                                row[CampoOriginalVizinho] = OriginalDaClicada;
                            }

                        }





                        // Recomputes the day so the totals reflect the new order of punches.
                        FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }

        }


        /// <summary>
        /// Mirror of the left move: swaps the clicked punch with the one in the next column. The
        /// next column must exist, and the clicked cell must hold a value.
        /// </summary>
        private void MoverMarcacaoDireita_Click(DateTime Data, DataGridViewCellMouseEventArgs e)
        {
            string ValorCelulaVizinha = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value == null ? "" : dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString();
            string ValorCelulaAtual = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

            // Stops before touching the grid or database when the right-hand cell is empty, so an
            // empty slot is never swapped in from this side.
            if (string.IsNullOrEmpty(ValorCelulaVizinha))
            {
                MessageBox.Show("Sem marcação a direita !", "Não pode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ValorCelulaVizinha;
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = ValorCelulaAtual;


            // Same naming rule as the left move: column names are Registros fields, and "Original"
            // plus the name holds the original value.
            string CampoVizinho = dgvEspelhoDePonto.Columns[e.ColumnIndex + 1].Name;
            string CampoClicado = dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;

            string CampoOriginalVizinho = "Original" + dgvEspelhoDePonto.Columns[e.ColumnIndex + 1].Name;
            string CampoOriginalClicado = "Original" + dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;



            // By default each value's own text becomes its new original. A '*' below replaces that
            // with the original stored for its old field.
            string OriginalDaVizinha = ValorCelulaVizinha;
            string OriginalDaClicada = ValorCelulaAtual;

            string OriginalGuardadoVizinha = "";
            string OriginalGuardadoClicada = "";

            // Stored originals are read by date only, and the last matching row wins.
            foreach (DataRow row in dataTable.Rows)
            {

                DateTime DataLocalizar = row.Field<DateTime>("Data").Date;

                if (DataLocalizar == Data)
                {
                    OriginalGuardadoVizinha = row.Field<string>(CampoOriginalVizinho) == null ? "" : row.Field<string>(CampoOriginalVizinho);
                    OriginalGuardadoClicada = row.Field<string>(CampoOriginalClicado) == null ? "" : row.Field<string>(CampoOriginalClicado);
                }

            }



            if (ValorCelulaVizinha.Contains('*'))
            {
                ValorCelulaVizinha = ValorCelulaVizinha.Replace("*", "");
                OriginalDaVizinha = OriginalGuardadoVizinha;

            }


            if (ValorCelulaAtual.Contains('*'))
            {
                ValorCelulaAtual = ValorCelulaAtual.Replace("*", "");
                OriginalDaClicada = OriginalGuardadoClicada;

            }



            // Same structure as the left move. The parameter order must follow the SET list, then
            // Data and fk.
            string updateQueryBatida = "UPDATE Registros SET " + CampoClicado + "=@QualBatida, " + CampoVizinho + "=@Batida, " + CampoOriginalClicado + "=@OriginalAtual, " + CampoOriginalVizinho + "=@OriginalDireita WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
            using (OleDbConnection connection = new OleDbConnection(strConn))
            {
                using (OleDbCommand commandupdateQueryBatida = new OleDbCommand(updateQueryBatida, connection))
                {
                    commandupdateQueryBatida.Parameters.AddWithValue("@QualBatida", ValorCelulaVizinha);
                    commandupdateQueryBatida.Parameters.AddWithValue("@Batida", ValorCelulaAtual);
                    commandupdateQueryBatida.Parameters.AddWithValue("@OriginalAtual", OriginalDaVizinha);
                    commandupdateQueryBatida.Parameters.AddWithValue("@OriginalDireita", OriginalDaClicada);
                    commandupdateQueryBatida.Parameters.AddWithValue("@Data", Data.ToShortDateString());
                    commandupdateQueryBatida.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);

                    try
                    {
                        connection.Open();
                        commandupdateQueryBatida.ExecuteNonQuery();
                        connection.Close();

                        // Mirrors the four swapped values into the cached rows.
                        string filter = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", Data, SelectedValuecbbFuncionario);
                        DataRow[] rows = dataTable.Select(filter);

                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                row[CampoClicado] = ValorCelulaVizinha;
                                row[CampoVizinho] = ValorCelulaAtual;
                                row[CampoOriginalClicado] = OriginalDaVizinha;
                                row[CampoOriginalVizinho] = OriginalDaClicada;
                            }

                        }

                        // Recomputes the current row after the swap.
                        FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ATENÇÃO!! Erro enviar direita  \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }

        }





        /// <summary>
        /// Double clicks on grid cells take no action; the body is empty.
        /// </summary>
        private void dgvEspelhoDePonto_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }







        /// <summary>
        /// Moves the clicked punch into the first empty slot of the grid row above, which must be
        /// the previous day. It either updates that day's row or inserts one, then clears or
        /// deletes the punch on the current day. The clicked row must not be the first grid row.
        /// </summary>
        private void MoverMarcacaoDiaAnterior_Click(DateTime Data, DataGridViewCellMouseEventArgs e)
        {
            // Scans Ent1 to Sai3 in order on the previous day and takes the first empty one.
            // "Nenhuma" stays only when all six are filled.
            string CampoLivre = "Nenhuma";
            string[] campos = new string[] { "Ent1", "Sai1", "Ent2", "Sai2", "Ent3", "Sai3" };
            foreach (string campo in campos)
            {
                // Grid cells are looked up by column name, so these six names must exist as grid
                // columns as well as Registros fields.
                string ValorCelula = dgvEspelhoDePonto.Rows[e.RowIndex - 1].Cells[campo].Value == null ? "" : dgvEspelhoDePonto.Rows[e.RowIndex - 1].Cells[campo].Value.ToString();
                if (string.IsNullOrEmpty(ValorCelula))
                {
                    CampoLivre = campo;
                    break;
                }
            }

            if (CampoLivre == "Nenhuma")
            {
                MessageBox.Show("Nenhum campo livre pra poder mover", "Nada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // The grid is changed before any database write. A failure below therefore leaves the
            // grid showing the move while the database and cache keep the old values.
            string BatidaMovida = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
            dgvEspelhoDePonto.Rows[e.RowIndex - 1].Cells[CampoLivre].Value = BatidaMovida;



            string CampoMovido = dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;

            // The moved punch's original goes into the Original field of the free slot, and the
            // Original field of the clicked slot is cleared.
            string OriginalEscolhida = "Original" + CampoLivre;
            string OriginalApagar = "Original" + dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;

            // Only the bare time is written to the database. The grid row above keeps the '*'
            // text.
            if (BatidaMovida.Contains('*'))
            {
                BatidaMovida = BatidaMovida.Replace("*", "");
            }

            string OriginalMovida = "";

            // Takes the stored original of the moved slot from the first cached row for the
            // current date.
            foreach (DataRow row in dataTable.Rows)
            {

                DateTime DataLocalizar = row.Field<DateTime>("Data").Date;

                if (DataLocalizar == Data)
                {
                    OriginalMovida = row.Field<string>(OriginalApagar) == null ? "" : row.Field<string>(OriginalApagar);
                    break;
                }

            }

            // Reads the neutral flag of the previous day from the cache. It stays false when that
            // day has no cached row, which steers the code toward inserting a new row.
            bool NeutroDiaAnterior = false;

            foreach (DataRow row in dataTable.Rows)
            {

                DateTime DataLocalizar = row.Field<DateTime>("Data").Date;

                if (DataLocalizar == Data.AddDays(-1))
                {
                    NeutroDiaAnterior = row.Field<bool>("Neutro");
                    break;
                }

            }




            // One UPDATE fills the previous day's free slot and its original. The other sets the
            // current day's moved slot and its original, receiving DBNull below.
            string updateQueryBatida = "UPDATE Registros SET " + CampoLivre + "=@QualBatida, " + OriginalEscolhida + "=@Batida WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
            string updateQueryBatidaAtual = "UPDATE Registros SET " + CampoMovido + "=@QualBatida, " + OriginalApagar + "=@Batida WHERE Data=@Data AND fk_CodigoFuncionario=@fk";

            // An empty Ent1 with no other punch means the previous day has no punches. In that
            // case its Registros row is taken to exist only when the day is marked neutral;
            // otherwise a new row is inserted with the punch as Ent1. The single | evaluates both
            // sides, but with bools it gives the same result as ||.
            bool AtualizaDiaAnterior = CampoLivre != "Ent1" | NeutroDiaAnterior | campos.Any(c => c != CampoLivre && !string.IsNullOrEmpty(dgvEspelhoDePonto.Rows[e.RowIndex - 1].Cells[c].Value?.ToString()));
            if (AtualizaDiaAnterior)
            {

                using (OleDbConnection connection = new OleDbConnection(strConn))
                {
                    using (OleDbCommand commandupdateQueryBatida = new OleDbCommand(updateQueryBatida, connection))
                    {
                        // Both commands share one connection and run in sequence. A failure in the
                        // second leaves the first already applied.
                        using (OleDbCommand commandupdateQueryBatidaAtual = new OleDbCommand(updateQueryBatidaAtual, connection))
                        {
                            commandupdateQueryBatida.Parameters.AddWithValue("@QualBatida", BatidaMovida);
                            commandupdateQueryBatida.Parameters.AddWithValue("@Batida", OriginalMovida);
                            commandupdateQueryBatida.Parameters.AddWithValue("@Data", Data.AddDays(-1).ToShortDateString());
                            commandupdateQueryBatida.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);


                            // DBNull clears the current day's slot and original in the database,
                            // while the cache below stores "" for them.
                            commandupdateQueryBatidaAtual.Parameters.AddWithValue("@QualBatida", DBNull.Value);
                            commandupdateQueryBatidaAtual.Parameters.AddWithValue("@Batida", DBNull.Value);
                            commandupdateQueryBatidaAtual.Parameters.AddWithValue("@Data", Data.ToShortDateString());
                            commandupdateQueryBatidaAtual.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);

                            try
                            {
                                connection.Open();
                                commandupdateQueryBatida.ExecuteNonQuery();
                                commandupdateQueryBatidaAtual.ExecuteNonQuery();
                                connection.Close();

                                // Mirrors the cleared slot into the cached rows for the current
                                // day.
                                string filter = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", Data, SelectedValuecbbFuncionario);
                                DataRow[] rows = dataTable.Select(filter);

                                if (rows.Length > 0)
                                {
                                    foreach (DataRow row in rows)
                                    {
                                        row[OriginalApagar] = "";
                                        row[CampoMovido] = "";
                                    }

                                }


                                // Mirrors the moved punch and its original into the cached rows
                                // for the previous day.
                                string filter2 = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", Data.AddDays(-1), SelectedValuecbbFuncionario);
                                DataRow[] rows2 = dataTable.Select(filter2);

                                if (rows2.Length > 0)
                                {
                                    foreach (DataRow row in rows2)
                                    {
                                        row[CampoLivre] = BatidaMovida;
                                        row[OriginalEscolhida] = OriginalMovida;
                                    }

                                }



                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning here skips the cleanup of the current day and the
                                // recalculation.
                                return;
                            }
                            finally
                            {
                                connection.Close();
                            }
                        }
                    }
                }
            }
            else
            {
                // The previous day has no Registros row. Its schedule is loaded for that date and
                // a new row is created with the moved punch as Ent1.
                string HCodigoHorario = "";
                foreach (Cliente funcionario in ListaFuncionariosCodigoHorario)
                {
                    if (funcionario.Codigo == SelectedValuecbbFuncionario)
                    {
                        HCodigoHorario = funcionario.Horario;
                        break;
                    }
                }

                PopularDadosHorarioPeloCodigo(HCodigoHorario, Data.AddDays(-1).ToShortDateString());

                // Neutro and OriginalEnt1 are not listed in this INSERT, while the cached row
                // below takes Neutro from HNeutro.
                string query = "INSERT INTO Registros (Data, fk_CodigoFuncionario, Ent1, HorarioEnt1, HorarioSai1, HorarioEnt2, HorarioSai2 , HorarioEnt3, HorarioSai3, Carga, Folga, AlmoçoLivre , Compensado, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido)  VALUES (@Data, @fk_CodigoFuncionario, @Ent1, @HorarioEnt1, @HorarioSai1, @HorarioEnt2, @HorarioSai2  , @HorarioEnt3, @HorarioSai3, @Carga, @Folga, @AlmoçoLivre , @Compensado, @ToleranciaExtra, @ToleranciaFalta, @SepararNoturna, @NoturnoReduzido)";

                using (OleDbConnection conexao = new OleDbConnection(strConn))
                {
                    using (OleDbCommand comando = new OleDbCommand(query, conexao))
                    {
                        // Here the date goes in as a DateTime value, whereas the UPDATE paths send
                        // it as a short date string.
                        comando.Parameters.AddWithValue("@Data", Data.AddDays(-1));
                        comando.Parameters.AddWithValue("@fk_CodigoFuncionario", SelectedValuecbbFuncionario);
                        comando.Parameters.AddWithValue("@Ent1", BatidaMovida);
                        comando.Parameters.AddWithValue("@HorarioEnt1", HHorarioEnt1);
                        comando.Parameters.AddWithValue("@HorarioSai1", HHorarioSai1);
                        comando.Parameters.AddWithValue("@HorarioEnt2", HHorarioEnt2);
                        comando.Parameters.AddWithValue("@HorarioSai2", HHorarioSai2);
                        comando.Parameters.AddWithValue("@HorarioEnt3", HHorarioEnt3);
                        comando.Parameters.AddWithValue("@HorarioSai3", HHorarioSai3);
                        comando.Parameters.AddWithValue("@Carga", HCarga);
                        comando.Parameters.AddWithValue("@Folga", HFolga);
                        comando.Parameters.AddWithValue("@AlmoçoLivre", HAlmoçoLivre);
                        comando.Parameters.AddWithValue("@Compensado", HCompensado);
                        comando.Parameters.AddWithValue("@ToleranciaExtra", HToleranciaExtra);
                        comando.Parameters.AddWithValue("@ToleranciaFalta", HToleranciaAtraso);
                        comando.Parameters.AddWithValue("@SepararNoturna", HSepararNoturna);
                        comando.Parameters.AddWithValue("@NoturnoReduzido", HNoturnoReduzido);

                        try
                        {
                            conexao.Open();
                            comando.ExecuteNonQuery();
                            conexao.Close();

                            // Adds the matching cached row for the previous day after the INSERT
                            // succeeds.
                            DataRow newRow = dataTable.NewRow();
                            newRow["Data"] = Data.AddDays(-1);
                            newRow["fk_CodigoFuncionario"] = SelectedValuecbbFuncionario;
                            newRow["Ent1"] = BatidaMovida;
                            newRow["HorarioEnt1"] = HHorarioEnt1;
                            newRow["HorarioSai1"] = HHorarioSai1;
                            newRow["HorarioEnt2"] = HHorarioEnt2;
                            newRow["HorarioSai2"] = HHorarioSai2;
                            newRow["HorarioEnt3"] = HHorarioEnt3;
                            newRow["HorarioSai3"] = HHorarioSai3;
                            newRow["Carga"] = HCarga;
                            newRow["Folga"] = HFolga;
                            newRow["AlmoçoLivre"] = HAlmoçoLivre;
                            newRow["Compensado"] = HCompensado;
                            newRow["Neutro"] = HNeutro;
                            newRow["ToleranciaExtra"] = HToleranciaExtra;
                            newRow["ToleranciaFalta"] = HToleranciaAtraso;
                            newRow["SepararNoturna"] = HSepararNoturna;
                            newRow["NoturnoReduzido"] = HNoturnoReduzido;
                            dataTable.Rows.Add(newRow);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning skips the current-day cleanup and the recalculation, so
                            // the current day keeps its punch in the database.
                            return;
                        }
                        finally
                        {
                            conexao.Close();
                        }
                    }
                }
            }



            // Moving the Ent1 punch, or any punch after an insert (which leaves the current day
            // untouched), deletes the current day's whole Registros row, with its flags, when no
            // other punch is left in it; otherwise only the moved slot is cleared.
            if (CampoMovido == "Ent1" || !AtualizaDiaAnterior)
            {
                //EXCLUI
                string QueryDelete = "DELETE FROM Registros  WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
                // The clicked grid cell was already emptied, so this check looks only at the
                // remaining punches. If any remain, the row is kept and only the moved slot and
                // its original are set to NULL.
                if (campos.Any(c => !string.IsNullOrEmpty(dgvEspelhoDePonto.Rows[e.RowIndex].Cells[c].Value?.ToString())))
                    QueryDelete = "UPDATE Registros SET " + CampoMovido + "=NULL, " + OriginalApagar + "=NULL WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
                using (OleDbConnection connection = new OleDbConnection(strConn))
                {
                    using (OleDbCommand command = new OleDbCommand(QueryDelete, connection))
                    {
                        // OleDb binds by position, so these two values fill @Data and @fk in order
                        // despite the different parameter name.
                        command.Parameters.AddWithValue("@Data", Data);
                        command.Parameters.AddWithValue("@fk_CodigoFuncionario", SelectedValuecbbFuncionario);

                        try
                        {
                            connection.Open();
                            command.ExecuteNonQuery();

                            connection.Close();
                        }
                        catch (Exception ex)
                        {
                            // No return here, so the recalculation below still runs after a failed
                            // cleanup.
                            MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
            }


            // Recomputes the grid's current row, which holds the day the punch left.
            FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));

        }

    }
}
