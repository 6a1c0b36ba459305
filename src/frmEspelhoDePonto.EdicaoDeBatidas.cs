/*
 * Handles hand edits of punch times in the dgvEspelhoDePonto grid and rebuilds the grid's day rows
 * and totals from the Registros table. When an edit on an Ent/Sai column ends, CellEndEdit checks
 * punch order, asks frmAlterarBatida for confirmation and a reason, inserts or updates the
 * Registros row, marks the cell with * and recomputes that day through
 * FazerCalculodoDiaAposAlteracao. CellValidating and EditingControlShowing control what may be
 * typed into those cells. PreencherDataGridView and FazerOsCalculos lead to
 * FazerCalculosdasColunas, which replaces dataTable, builds one ClassEspelhoDePonto per day plus a
 * totals row at index 0, and greys out rows dated on or before the latest archiving date. The form
 * fields dataTable, SelectedValuecbbFuncionario and MotivoLancado carry state between these
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ponto_Fácil.Classes;
using DataTable = System.Data.DataTable;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        /// <summary>
        /// Runs after a grid cell leaves edit mode. It compares the new text with
        /// BatidaAntesDaEdicao, which is read as the cell's value before the edit. It then saves a
        /// confirmed change to Registros, or puts the old value back when the dialog is not
        /// confirmed.
        /// </summary>
        private void dgvEspelhoDePonto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The column is taken from CurrentCell by name, so only the six punch columns reach
            // the logic below.
            if (dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Ent1" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Sai1" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Ent2" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Sai2" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Ent3" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Sai3")
            {

                // A null cell counts as "", so a cleared cell and a never-filled cell look the
                // same to the checks below.
                string BatidaDepoisDaEdicao = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null ? "" :
                    dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                // && binds tighter than ||, so this passes for any row from 1 on with column 1 to
                // 6, or for any cell where both the old and the new value are non-empty. Row 0 is
                // the totals row that FazerCalculosdasColunas inserts first.
                if (e.RowIndex >= 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 6 || BatidaDepoisDaEdicao != "" && BatidaAntesDaEdicao != "")
                {
                    var ColunaEditada = dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;

                    // These six reads may still carry the * edit mark. The order checks below only
                    // test them against "", so the mark does not matter there.
                    string ValorDaEnt1 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent1"].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent1"].Value.ToString();

                    string ValorDaSai1 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai1"].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai1"].Value.ToString();

                    string ValorDaEnt2 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent2"].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent2"].Value.ToString();

                    string ValorDaSai2 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai2"].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai2"].Value.ToString();

                    string ValorDaEnt3 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent3"].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent3"].Value.ToString();

                    string ValorDaSai3 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai3"].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai3"].Value.ToString();

                    string batidaNova = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null ? "" :
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                    // The order rules below apply only when a new punch goes into a cell that was
                    // empty before the edit. Changing or clearing an existing punch is never
                    // blocked here. A rejected value is blanked, and the method returns before any
                    // database write or recalculation.
                    if (ColunaEditada == "Sai1" && ValorDaEnt1 == "" && BatidaAntesDaEdicao == "" && batidaNova != "")
                    {
                        MessageBox.Show("Preencher primeiro Entrada 1 (Ent1)", "Ent1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        return;
                    }
                    else if (ColunaEditada == "Ent2" && ValorDaSai1 == "" && BatidaAntesDaEdicao == "" && batidaNova != "")
                    {
                        MessageBox.Show("Preencher primeiro Saida 1 (Sai1)", "Sai1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        return;
                    }
                    else if (ColunaEditada == "Sai2" && BatidaAntesDaEdicao == "" && batidaNova != "")
                    {
                        bool bFaltaBatidaAnterior = false;
                        if (ValorDaSai1 == "")
                        {
                            MessageBox.Show("Preencher primeiro Saida 1 (Sai1)", "Sai1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        else if (ValorDaEnt2 == "")
                        {
                            MessageBox.Show("Preencher primeiro Entrada 2 (Ent2)", "Ent2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        if (bFaltaBatidaAnterior)
                        {
                            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            return;
                        }


                    }
                    else if (ColunaEditada == "Ent3" && BatidaAntesDaEdicao == "" && batidaNova != "")
                    {
                        bool bFaltaBatidaAnterior = false;
                        if (ValorDaSai1 == "")
                        {
                            MessageBox.Show("Preencher primeiro Saida 1 (Sai1)", "Sai1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        else if (ValorDaEnt2 == "")
                        {
                            MessageBox.Show("Preencher primeiro Entrada 2 (Ent2)", "Ent2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        else if (ValorDaSai2 == "")
                        {
                            MessageBox.Show("Preencher primeiro Saida 2 (Sai2)", "Sai2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        if (bFaltaBatidaAnterior)
                        {
                            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            return;
                        }
                    }
                    else if (ColunaEditada == "Sai3" && ValorDaEnt3 == "" && BatidaAntesDaEdicao == "" && batidaNova != "")
                    {
                        bool bFaltaBatidaAnterior = false;
                        if (ValorDaSai1 == "")
                        {
                            MessageBox.Show("Preencher primeiro Saida 1 (Sai1)", "Sai1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        else if (ValorDaEnt2 == "")
                        {
                            MessageBox.Show("Preencher primeiro Entrada 2 (Ent2)", "Ent2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        else if (ValorDaSai2 == "")
                        {
                            MessageBox.Show("Preencher primeiro Saida 2 (Sai2)", "Sai2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        else if (ValorDaEnt3 == "")
                        {
                            MessageBox.Show("Preencher primeiro Entrada 3 (Ent3)", "Ent3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            bFaltaBatidaAnterior = true;
                        }
                        if (bFaltaBatidaAnterior)
                        {
                            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            return;
                        }
                    }

                    // The Data cell starts with a dd/MM/yy date. For a cell beginning 05/03/24,
                    // Substring(0, 8) gives "05/03/24". Convert.ToDateTime parses it with the
                    // current culture, and the result is rewritten as a short date string.
                    string DataConcatenada = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Data"].Value.ToString();
                    string DataCortada = Convert.ToDateTime(DataConcatenada.Substring(0, 8)).ToShortDateString();
                    // The * marks an edited cell in the grid. It is removed so that the comparison
                    // and the stored value are the bare HH:MM; JaEditada remembers it.
                    bool JaEditada = BatidaAntesDaEdicao.Contains("*");
                    BatidaAntesDaEdicao = BatidaAntesDaEdicao.Replace("*", "");
                    BatidaDepoisDaEdicao = BatidaDepoisDaEdicao.Replace("*", "");

                    // Empty before and after (for example, entering and leaving a blank cell)
                    // means there is nothing to save or recompute.
                    if (BatidaDepoisDaEdicao == "" && BatidaAntesDaEdicao == "")
                    {
                        return;
                    }

                    // Static object.Equals on two strings compares their text, so retyping the
                    // same time skips the dialog and the recalculation.
                    if (!Equals(BatidaAntesDaEdicao, BatidaDepoisDaEdicao))
                    {
                        // The last reason used (MotivoLancado) is passed into the dialog.
                        // ConfirmaAlteracao and MotivoLancado are read back from the dialog after
                        // it closes.
                        frmAlterarBatida frm = new frmAlterarBatida(BatidaAntesDaEdicao, BatidaDepoisDaEdicao, DataCortada, MotivoLancado);
                        frm.ShowDialog();
                        if (frm.ConfirmaAlteracao)
                        {
                            // Keeps the confirmed reason on the form so the next edit's dialog
                            // receives it.
                            MotivoLancado = frm.MotivoLancado;
                            using (OleDbConnection cn = new OleDbConnection(strConn))
                            {
                                string query = "";

                                // When Ent1 is the only punch among the first two pairs, it was
                                // the one edited and the day has no Registros row yet, the day is
                                // inserted as a new row with the employee's schedule copied into
                                // it. Every other case updates the existing row.
                                if (ValorDaEnt1 != "" && ValorDaSai1 == "" && ValorDaEnt2 == "" && ValorDaSai2 == "" && ColunaEditada == "Ent1"
                                    && !dataTable.AsEnumerable().Any(dr => dr.Field<DateTime>("Data").Date == Convert.ToDateTime(DataCortada)))
                                {
                                    // Looks up the selected employee's schedule code. If no entry
                                    // matches, HorarioFuncionarioCod stays "" and is passed on
                                    // as-is.
                                    string HorarioFuncionarioCod = "";
                                    foreach (Cliente Funcionario in ListaFuncionariosCodigoHorario)
                                    {
                                        if (Funcionario.Codigo == SelectedValuecbbFuncionario)
                                        {
                                            HorarioFuncionarioCod = Funcionario.Horario;
                                            break;
                                        }
                                    }

                                    // This call runs before the H… fields are read into the INSERT
                                    // parameters and the new DataRow below.
                                    PopularDadosHorarioPeloCodigo(HorarioFuncionarioCod, DataCortada);

                                    // The new row copies the schedule fields from the H… values.
                                    // Only Ent1 and its reason are filled among the punch columns.
                                    query = "INSERT INTO Registros (Data, fk_CodigoFuncionario, Ent1, HorarioEnt1, HorarioSai1, HorarioEnt2, HorarioSai2 " +
                                        ", HorarioEnt3, HorarioSai3, Carga, Folga, AlmoçoLivre " +
                                        ", Compensado, Neutro, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido, MotivoEnt1) " +
                                        " VALUES (@Data, @fk_CodigoFuncionario, @Ent1, @HorarioEnt1, @HorarioSai1, @HorarioEnt2, @HorarioSai2 " +
                                        " , @HorarioEnt3, @HorarioSai3, @Carga, @Folga, @AlmoçoLivre " +
                                        " , @Compensado, @Neutro, @ToleranciaExtra, @ToleranciaFalta, @SepararNoturna, @NoturnoReduzido, @MotivoEnt1)";

                                    // OleDb binds parameters by position, not by name. The
                                    // AddWithValue calls must stay in the same order as the
                                    // placeholders in the VALUES list.
                                    using (OleDbCommand cmd = new OleDbCommand(query, cn))
                                    {

                                        cmd.Parameters.AddWithValue("@Data", DataCortada);
                                        cmd.Parameters.AddWithValue("@fk_CodigoFuncionario", SelectedValuecbbFuncionario);
                                        cmd.Parameters.AddWithValue("@Ent1", BatidaDepoisDaEdicao);
                                        cmd.Parameters.AddWithValue("@HorarioEnt1", HHorarioEnt1);
                                        cmd.Parameters.AddWithValue("@HorarioSai1", HHorarioSai1);
                                        cmd.Parameters.AddWithValue("@HorarioEnt2", HHorarioEnt2);
                                        cmd.Parameters.AddWithValue("@HorarioSai2", HHorarioSai2);
                                        cmd.Parameters.AddWithValue("@HorarioEnt3", HHorarioEnt3);
                                        cmd.Parameters.AddWithValue("@HorarioSai3", HHorarioSai3);
                                        cmd.Parameters.AddWithValue("@Carga", HCarga);
                                        cmd.Parameters.AddWithValue("@Folga", HFolga);
                                        cmd.Parameters.AddWithValue("@AlmoçoLivre", HAlmoçoLivre);
                                        cmd.Parameters.AddWithValue("@Compensado", HCompensado);
                                        cmd.Parameters.AddWithValue("@Neutro", HNeutro);
                                        cmd.Parameters.AddWithValue("@ToleranciaExtra", HToleranciaExtra);
                                        // The ToleranciaFalta column is filled from
                                        // HToleranciaAtraso.
                                        cmd.Parameters.AddWithValue("@ToleranciaFalta", HToleranciaAtraso);
                                        cmd.Parameters.AddWithValue("@SepararNoturna", HSepararNoturna);
                                        cmd.Parameters.AddWithValue("@NoturnoReduzido", HNoturnoReduzido);
                                        cmd.Parameters.AddWithValue("@MotivoEnt1", frm.MotivoLancado);
                                        try
                                        {
                                            cn.Open();
                                            cmd.ExecuteNonQuery();
                                            cn.Close();

                                            // The new row is mirrored into dataTable only after
                                            // ExecuteNonQuery succeeds. That way, a later Ent1
                                            // edit for this day fails the "no row in dataTable"
                                            // test above and goes to UPDATE, and
                                            // FazerCalculodoDiaAposAlteracao finds the day's
                                            // schedule fields.
                                            DataRow newRow = dataTable.NewRow();
                                            newRow["Data"] = DataCortada;
                                            newRow["fk_CodigoFuncionario"] = SelectedValuecbbFuncionario;
                                            newRow["Ent1"] = BatidaDepoisDaEdicao;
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
                                            // On any failure the error is shown and dataTable is
                                            // left unchanged; the * mark below is still added.
                                            MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        finally
                                        {
                                            // The finally block closes the connection when an
                                            // exception left it open; closing an already closed
                                            // OleDbConnection has no effect.
                                            cn.Close();
                                        }
                                    }

                                }
                                else
                                {
                                    // Handles every confirmed change other than the first-Ent1
                                    // insert, including clearing a punch, which writes "" into the
                                    // column.
                                    query = "UPDATE Registros ";
                                    string whereSql = " WHERE Data=@Data AND fk_CodigoFuncionario=@fk";

                                    using (OleDbCommand cmd = new OleDbCommand(query, cn))
                                    {
                                        // The column name is concatenated, not bound. Editing Sai2
                                        // gives "UPDATE Registros  SET Sai2=@QualBatida,
                                        // MotivoSai2=@Motivo WHERE Data=@Data AND
                                        // fk_CodigoFuncionario=@fk", so each punch column needs a
                                        // matching Motivo column.
                                        query = query + " SET " + ColunaEditada + "=@QualBatida, Motivo" + ColunaEditada + "=@Motivo" + whereSql;
                                        // Positional binding again: @QualBatida, @Motivo, @Data,
                                        // @fk are added in the order their placeholders appear in
                                        // the final query.
                                        cmd.Parameters.AddWithValue("@QualBatida", BatidaDepoisDaEdicao);
                                        cmd.Parameters.AddWithValue("@Motivo", frm.MotivoLancado);

                                        cmd.CommandText = query;
                                        cmd.Parameters.AddWithValue("@Data", DataCortada);
                                        cmd.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                                        try
                                        {
                                            cn.Open();
                                            cmd.ExecuteNonQuery();
                                            cn.Close();

                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        finally
                                        {
                                            cn.Close();
                                        }
                                    }
                                }
                            }

                            // After a confirmed change, the cell gets the * mark once. The
                            // Contains check stops a second * from being added to a cell that
                            // already has one.
                            if (dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null &&
                    !dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Contains("*"))
                            {
                                dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value += "*";
                            }

                        }
                        else
                        {
                            // When the dialog is not confirmed, the old value goes back without
                            // its * (it was stripped above). The JaEditada block below puts the
                            // mark back if it was there.
                            dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = BatidaAntesDaEdicao;
                        }
                        // Reached for both confirmed and cancelled changes, so the day's totals
                        // are recomputed from whatever the cells now hold.
                        CarregaListaMotivosAlteracao();
                        FazerCalculodoDiaAposAlteracao(e);
                    }
                    // A cancelled or unchanged edit keeps the * only if the cell had it before.
                    if (JaEditada && dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null &&
                    !dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Contains("*"))
                    {
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value += "*";
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the calculated columns of one grid row from its current punch cells. This
        /// keeps the edited day in step without reloading the whole grid.
        /// </summary>
        private void FazerCalculodoDiaAposAlteracao(DataGridViewCellEventArgs e)
        {
            // The * edit mark is stripped so the Calculo… methods get the bare HH:MM.
            var ent1 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent1"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent1"].Value.ToString().Replace("*", "");
            var sai1 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai1"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai1"].Value.ToString().Replace("*", "");
            var ent2 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent2"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent2"].Value.ToString().Replace("*", "");
            var sai2 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai2"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai2"].Value.ToString().Replace("*", "");
            var ent3 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent3"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Ent3"].Value.ToString().Replace("*", "");
            var sai3 = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai3"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Sai3"].Value.ToString().Replace("*", "");

            var data = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Data"].Value == null ? "" :
                       dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Data"].Value.ToString().Replace("*", "");

            // Same dd/MM/yy prefix as in CellEndEdit. A Data cell shorter than 8 characters makes
            // Substring throw here.
            DateTime dta = Convert.ToDateTime(data.Substring(0, 8)).Date;
            // This is called with the day and the shared dataTable before the Calculo… calls. It
            // therefore reads a row that CellEndEdit may just have added.
            PegarDadosHorarioCalculosdoDia(dta, dataTable);
            // Only the normal-hours calculation receives the third pair (Ent3/Sai3). The other
            // four use the first two pairs.
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Normais"].Value = CalculoHoraNormaisdoBanco(ent1, sai1, ent2, sai2, ent3, sai3);
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Faltas"].Value = CalculoHoraFalta(dta, ent1, sai1, ent2, sai2);
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Atrasos"].Value = CalculoHoraAtraso(ent1, sai1, ent2, sai2);
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Extras"].Value = CalculoHoraExtra(ent1, sai1, ent2, sai2);
            dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Noturno"].Value = CalculoHoraNoturno(ent1, sai1, ent2, sai2);

        }
        /// <summary>
        /// Accepts exactly two-digit hours 00–23 and minutes 00–59. For example, "08:30" and
        /// "23:59" pass, while "8:30", "24:00" and "08:60" fail.
        /// </summary>
        private bool ValidarHorario(string valor)
        {
            return Regex.IsMatch(valor, "^(0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]$");
        }
        /// <summary>
        /// Rejects a punch cell whose text is not HH:MM before the value is committed, so
        /// CellEndEdit only sees valid times, "" or "FOLGA".
        /// </summary>
        private void dgvEspelhoDePonto_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Columns are chosen by index 1 to 6 here, while CellEndEdit matches them by name.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 ||
                e.ColumnIndex == 3 || e.ColumnIndex == 4 ||
                e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {

                // The * edit mark is ignored, so an already edited cell such as "08:30*" still
                // validates.
                var valor = e.FormattedValue.ToString().Replace("*", "");

                // Empty text and the exact uppercase "FOLGA" are allowed besides a valid time; the
                // comparison is case-sensitive.
                if (!ValidarHorario(valor) && valor != "" && valor != "FOLGA")
                {
                    MessageBox.Show("Horário ou Formato de horário inválido. Use o formato HH:MM",
                                        "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Setting Cancel keeps the cell in edit mode with the text the user typed, so
                    // the user must correct it or clear it.
                    e.Cancel = true;
                }
            }
        }

        private void dgvEspelhoDePonto_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox textBox)
            {
                // The grid reuses one editing TextBox, so the filter is detached first; otherwise
                // it piles up and stays on the other columns.
                textBox.KeyPress -= TextBox_KeyPress;
                if (dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Ent1" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Sai1" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Ent2" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Sai2" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Ent3" ||
                    dgvEspelhoDePonto.CurrentCell.OwningColumn.Name == "Sai3")
                {
                    // The key filter is attached only while a punch column is being edited; its
                    // rules live in TextBox_KeyPress.
                    textBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);

                }
            }
        }

        /// <summary>
        /// Moves to the previous employee in the combo box and rebuilds the grid. At index 0 it
        /// does nothing.
        /// </summary>
        private void btnSetaParaEsquerda_Click(object sender, EventArgs e)
        {
            if (cbbFuncionarios.SelectedIndex > 0)
            {
                cbbFuncionarios.SelectedIndex--;
                PreencherDataGridView();
                clsLogSISTEMA.LogGeralSistema("Atualizou tela Funcionário:  - " + cbbFuncionarios.Text);
            }
        }

        /// <summary>
        /// Moves to the next employee. For example, with 5 items, pressing this at index 4 does
        /// nothing.
        /// </summary>
        private void btnSetaParaDireita_Click(object sender, EventArgs e)
        {
            if (cbbFuncionarios.SelectedIndex < cbbFuncionarios.Items.Count - 1)
            {
                cbbFuncionarios.SelectedIndex++;
                PreencherDataGridView();
                clsLogSISTEMA.LogGeralSistema("Atualizou tela Funcionário:  - " + cbbFuncionarios.Text);
            }
        }
        /// <summary>
        /// Checking the box disables and clears the company filter. Unchecking it enables the
        /// filter again, but the text stays cleared.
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

        /// <summary>
        /// Same pattern as the company checkbox, applied to the department filter.
        /// </summary>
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
        /// Column 0 (the Data column) always gets a dark gray background.
        /// </summary>
        private void dgvEspelhoDePonto_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.CellStyle.BackColor = Color.DarkGray;
            }
            // Any Data text containing "Fer" (case-sensitive) is shown in red.
            if (e.ColumnIndex == 0 && e.Value != null && e.Value.ToString().Contains("Fer"))
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Resets the form state and rebuilds the grid for the selected employee. The order of
        /// these calls matters.
        /// </summary>
        private void FazerOsCalculos()
        {
            // Stored first because FazerCalculosdasColunas binds this value as the employee filter
            // of its query.
            SelectedValuecbbFuncionario = cbbFuncionarios.SelectedValue.ToString();
            // The Limpar… calls run before FazerCalculosdasColunas, which adds each day into
            // totals such as SomaTotalAjustes with +=.
            LimparDGV();
            LimparValoresDeCalculosHorario();
            LimparSomaTotais();
            CarregaListaMotivosAlteracao();
            CarregaListaJustificativa();
            dgvEspelhoDePonto.ClearSelection();
            // Cleared so the first edit after a reload passes an empty reason to frmAlterarBatida.
            MotivoLancado = "";
            SalvarDataConsultada();
            // false binds the result to dgvEspelhoDePonto rather than the print grid.
            FazerCalculosdasColunas(false);
            TravarColunasDGV();
        }
        /// <summary>
        /// Entry point used by the arrow buttons. It stops when MaisDe32Dias returns true or no
        /// employee is selected, and otherwise sets the window title and recomputes.
        /// </summary>
        private void PreencherDataGridView()
        {
            if (MaisDe32Dias()) return;
            if (cbbFuncionarios.Items.Count == 0)
            {
                MessageBox.Show("Nenhum Funcionário cadastrado", "Cadastrar",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (cbbFuncionarios.SelectedIndex == -1)
            {
                MessageBox.Show("Selecione algum Funcionário", "Selecione",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The title shows the two date pickers' text and the employee's name, for example
                // "Espelho de Ponto - <início> à <fim> | <nome>".
                Text = "Espelho de Ponto - " + dtpInicio.Text + " à " + dtpFim.Text + " | " + cbbFuncionarios.Text;
                FazerOsCalculos();
            }
        }
        /// <summary>
        /// Loads the employee's Registros rows for the picked period into a new dataTable. It
        /// builds one grid row per calendar day, whether or not a record exists, and puts a totals
        /// row on top. Any exception, including one from TimeSpan.Parse, ends in the catch below,
        /// and then no grid is rebound.
        /// </summary>
        private void FazerCalculosdasColunas(bool VaiImprimir)
        {
            try
            {
                var dataInicial = dtpInicio.Value;
                var dataFinal = dtpFim.Value;
                // Every day from start to end is listed, so days with no Registros row still get a
                // line.
                List<DateTime> datas = ObterTodasAsDatas(dataInicial.Date, dataFinal.Date);

                using (OleDbConnection cn = new OleDbConnection(strConn))
                {
                    // Dates are bound as short date strings, in positional order: @DataInicial,
                    // @DataFinal, then @fk.
                    cn.Open();
                    string qryReg = "SELECT * " +
                    " FROM Registros " +
                    " WHERE Data BETWEEN @DataInicial AND @DataFinal AND fk_CodigoFuncionario = @fk";
                    using (OleDbCommand cmdReg = new OleDbCommand(qryReg, cn))
                    {
                        cmdReg.Parameters.AddWithValue("@DataInicial", dataInicial.ToShortDateString());
                        cmdReg.Parameters.AddWithValue("@DataFinal", dataFinal.ToShortDateString());
                        cmdReg.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                        using (OleDbDataAdapter adpReg = new OleDbDataAdapter(cmdReg))
                        {
                            // Replaces the shared table that CellEndEdit and
                            // FazerCalculodoDiaAposAlteracao later read and extend.
                            dataTable = new DataTable();

                            adpReg.Fill(dataTable);
                            ListaEspelhoDePonto.Clear();

                            foreach (var data in datas)
                            {
                                // Object-initializer assignments run top to bottom. The Calculo…
                                // calls therefore read MemEnt1… only after Concatenar and the six
                                // ObterValorCorrespondente calls for the same day have run, and
                                // HJustificativaNome, MemJustificativaValor and HCarga are read
                                // after those as well.
                                ListaEspelhoDePonto.Add(new ClassEspelhoDePonto
                                {
                                    Data = Concatenar(data, dataTable),
                                    Ent1 = ObterValorCorrespondente(dataTable, data, "Ent1"),
                                    Sai1 = ObterValorCorrespondente(dataTable, data, "Sai1"),
                                    Ent2 = ObterValorCorrespondente(dataTable, data, "Ent2"),
                                    Sai2 = ObterValorCorrespondente(dataTable, data, "Sai2"),
                                    Ent3 = ObterValorCorrespondente(dataTable, data, "Ent3"),
                                    Sai3 = ObterValorCorrespondente(dataTable, data, "Sai3"),
                                    Normais = CalculoHoraNormaisdoBanco(MemEnt1, MemSai1, MemEnt2, MemSai2, MemEnt3, MemSai3),
                                    Faltas = CalculoHoraFalta(data, MemEnt1, MemSai1, MemEnt2, MemSai2),
                                    Atrasos = CalculoHoraAtraso(MemEnt1, MemSai1, MemEnt2, MemSai2),
                                    Extras = CalculoHoraExtra(MemEnt1, MemSai1, MemEnt2, MemSai2),
                                    Noturno = CalculoHoraNoturno(MemEnt1, MemSai1, MemEnt2, MemSai2),
                                    Justificativa = HJustificativaNome,
                                    Ajuste = MemJustificativaValor == "00:00" ? null : MemJustificativaValor,
                                    Carga = HCarga
                                });
                                // A justification of "00:00" is shown as a blank Ajuste but still
                                // added here as zero. A value that TimeSpan.Parse rejects throws
                                // and aborts the whole load.
                                SomaTotalAjustes += TimeSpan.Parse(MemJustificativaValor);
                            }
                            // Totals use whole hours from TotalHours plus the minute part, so they
                            // can exceed 24. For example, 1 day 2 h 5 min gives TotalHours 26.08,
                            // which prints as "26:05".
                            ClassEspelhoDePonto novoTotal = new ClassEspelhoDePonto
                            {
                                Data = "Totais",
                                Normais = string.Format("{0:00}:{1:00}", (int)SomaTotalNormais.TotalHours, SomaTotalNormais.Minutes),
                                Faltas = ((int)SomaTotalFaltas.TotalHours).ToString("00") + ":" + SomaTotalFaltas.Minutes.ToString("00"),
                                Atrasos = ((int)SomaTotalAtrasos.TotalHours).ToString("00") + ":" + SomaTotalAtrasos.Minutes.ToString("00"),
                                Extras = ((int)SomaTotalExtras.TotalHours).ToString("00") + ":" + SomaTotalExtras.Minutes.ToString("00"),
                                Noturno = ((int)SomaTotalNoturno.TotalHours).ToString("00") + ":" + SomaTotalNoturno.Minutes.ToString("00"),
                                Carga = string.Format("{0:00}:{1:00}", (int)SomaTotalCargas.TotalHours, SomaTotalCargas.Minutes),
                                Ajuste = string.Format("{0:00}:{1:00}", (int)SomaTotalAjustes.TotalHours, SomaTotalAjustes.Minutes)
                            };
                            // Inserted at index 0, so the totals row is grid row 0. This is the
                            // row the RowIndex >= 1 test in CellEndEdit leaves out.
                            ListaEspelhoDePonto.Insert(0, novoTotal);
                            if (!VaiImprimir)
                            {
                                dgvEspelhoDePonto.DataSource = ListaEspelhoDePonto;
                                // Only the first 10 characters of the latest archiving date are
                                // kept, expected as dd/MM/yyyy. If nothing is archived, "" fails
                                // TryParseExact and no row is locked.
                                string DataDoArq = DataArquivamentoCalculos() == null ? "" : DataArquivamentoCalculos().Substring(0, 10);
                                if (DateTime.TryParseExact(DataDoArq, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dataComparativaDoArq))
                                {
                                    foreach (DataGridViewRow linha in dgvEspelhoDePonto.Rows)
                                    {
                                        if (linha.Cells[0].Value != null)
                                        {


                                            string valorCelula = linha.Cells[0].Value.ToString();
                                            // The date part is the text before the first '-' in
                                            // the Data cell. The "Totais" row does not parse as
                                            // dd/MM/yy and is never locked.
                                            string parteData = valorCelula.Split('-')[0].Trim();

                                            if (DateTime.TryParseExact(parteData, "dd/MM/yy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dataDaLinha))
                                            {
                                                // Rows on or before the archive day become read-only
                                                // and light gray. For example, with an archive date
                                                // of 31/01/2024, the rows for 31/01/24 and earlier
                                                // lock and 01/02/24 stays editable.
                                                if (dataDaLinha <= dataComparativaDoArq)
                                                {

                                                    linha.ReadOnly = true;
                                                    linha.DefaultCellStyle.BackColor = Color.LightGray;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When printing, the same list feeds dgvImprimirTodos and no rows
                                // are locked.
                                dgvImprimirTodos.DataSource = ListaEspelhoDePonto;
                            }
                        }
                    }

                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns DataArquivamento, as text, from the Arquivamento row with the highest Codigo, or
        /// null when the table has no rows.
        /// </summary>
        private string DataArquivamentoCalculos()
        {
            using (OleDbConnection cn = new OleDbConnection(strConn))
            {
                string qryArq = "SELECT TOP 1 DataArquivamento FROM Arquivamento " +
                " ORDER BY Codigo Desc ";

                using (OleDbCommand cmdArq = new OleDbCommand(qryArq, cn))
                {
                    cn.Open();
                    using (OleDbDataReader dataReaderArq = cmdArq.ExecuteReader())
                    {
                        while (dataReaderArq.Read())
                        {
                            // Returning from inside the using blocks still disposes the reader and
                            // the connection. A DBNull value comes back as "".
                            return dataReaderArq["DataArquivamento"].ToString();
                        }
                    }
                    cn.Close();
                }
            }
            // Reached only when the query returned no rows.
            return null;
        }
    }
}
