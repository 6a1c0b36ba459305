/*
 * Moves one time punch from a day's row of the timesheet grid to the first free slot of the next
 * day's row, and provides a button that shows the selected employee's schedule. The move keeps
 * three copies in step: the grid cells, the Registros table in the database through OleDb, and the
 * in-memory dataTable. Each stored slot such as Ent2 has a paired Original column, and both
 * columns of the pair are moved together. The next day's record is updated when it is taken to
 * exist, and inserted with the employee's schedule otherwise. The day that loses the punch then
 * has its slot cleared or its whole record deleted, and the day is recalculated.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        /// <summary>
        /// The grid row below e.RowIndex is treated as the day after Data, so Data, the clicked row
        /// and the row below must agree. Both the slot search and the final record check read grid
        /// cells, not dataTable.
        /// </summary>
        private void MoverMarcacaoDiaPosterior_Click(DateTime Data, DataGridViewCellMouseEventArgs e)
        {
            // This value is a marker meaning no free slot was found. It can never equal a slot
            // name from Validar.
            string CampoVazio = "Nenhuma";
            // Slots are checked in this order and the first empty one wins. For example, if the
            // next day has Ent1 and Sai1 filled and Ent2 empty, CampoVazio becomes "Ent2", even
            // when Sai2 or a later slot is filled.
            string[] Validar = new string[] { "Ent1", "Sai1", "Ent2", "Sai2", "Ent3", "Sai3" };
            foreach (string x in Validar)
            {
                // A null cell value is read as "", so both null and empty cells count as free.
                string Batida = dgvEspelhoDePonto.Rows[e.RowIndex + 1].Cells[x].Value == null ? "" : dgvEspelhoDePonto.Rows[e.RowIndex + 1].Cells[x].Value.ToString();
                if (String.IsNullOrEmpty(Batida))
                {
                    CampoVazio = x;
                    break;
                }
            }
            if (CampoVazio == "Nenhuma")
            {
                MessageBox.Show("Nenhum campo livre pra poder mover", "Nada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Read before the cell is blanked on the next line. The grid cell below receives
                // this text unchanged, including any '*'.
                string BatidaMovida = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                //////Vazio
                dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                dgvEspelhoDePonto.Rows[e.RowIndex + 1].Cells[CampoVazio].Value = BatidaMovida;
                // The column name doubles as the database column and the dataTable column of the
                // source slot. For example, moving from Sai3 to Ent2 reads OriginalSai3 and writes
                // OriginalEnt2.
                string CampoMovido = dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;
                string OriginalEscolhida = "Original" + CampoVazio;
                string OriginalApagar = "Original" + CampoMovido;
                // The '*' is removed only after the grid got the raw text. The database and
                // dataTable store the punch without it.
                if (BatidaMovida.Contains('*'))//cor original batida de ponto
                {
                    BatidaMovida = BatidaMovida.Replace("*", "");
                }

                // Holds the source slot's Original value from the dataTable row for Data. It stays
                // "" when no row matches or the column is null. Only the row side is cut to its
                // date, so Data must carry no time of day to match.
                string OriginalMovida = "";
                foreach (DataRow x in dataTable.Rows)
                {
                    DateTime DT = x.Field<DateTime>("Data").Date;
                    if (DT == Data)
                    {
                        OriginalMovida = x.Field<string>(OriginalApagar) == null ? "" : x.Field<string>(OriginalApagar);
                        break;
                    }
                }
                // Reads Neutro from the row of the next day, the one that receives the punch. It
                // stays false when that row is absent.
                bool DiaPosteriorNeutro = false;
                foreach (DataRow x in dataTable.Rows)
                {
                    DateTime DT = x.Field<DateTime>("Data").Date;
                    if (DT == Data.AddDays(1))
                    {
                        DiaPosteriorNeutro = x.Field<bool>("Neutro");
                        break;
                    }
                }

                string SQL = "";
                string SQL2 = "";
                // When the first free slot of the next day is Ent1, it holds no other punch and that
                // day is not Neutro, it is treated as having no stored record, and one is inserted
                // instead of updated.
                if ((CampoVazio != "Ent1") || DiaPosteriorNeutro || Validar.Any(x => x != CampoVazio && !string.IsNullOrEmpty(dgvEspelhoDePonto.Rows[e.RowIndex + 1].Cells[x].Value?.ToString())))
                {
                    // Column names are joined into the SQL from the fixed Validar list and the
                    // grid column name. Only the values go in as parameters.
                    SQL = "UPDATE Registros SET " + CampoVazio + "=@QualBatida, " + OriginalEscolhida + "=@Batida WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
                    SQL2 = "UPDATE Registros SET " + CampoMovido + "=@QualBatida, " + OriginalApagar + "=@Batida WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
                    using (OleDbConnection conn = new OleDbConnection(strConn))
                    {
                        using (OleDbCommand cmd = new OleDbCommand(SQL, conn))
                        {
                            using (OleDbCommand cmd2 = new OleDbCommand(SQL2, conn))
                            {
                                // OleDb binds parameters by their position, not their name, so the
                                // order of these calls must follow the order of the placeholders
                                // in SQL and SQL2.
                                cmd.Parameters.AddWithValue("@QualBatida", BatidaMovida);
                                cmd.Parameters.AddWithValue("@Batida", OriginalMovida);
                                // Here the date is passed as a short date string in the current
                                // culture. The insert branch passes a DateTime instead.
                                cmd.Parameters.AddWithValue("@Data", Data.AddDays(1).ToShortDateString());
                                cmd.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);

                                // DBNull empties both the source slot and its Original column in
                                // the record of Data.
                                cmd2.Parameters.AddWithValue("@QualBatida", DBNull.Value);
                                cmd2.Parameters.AddWithValue("@Batida", DBNull.Value);
                                cmd2.Parameters.AddWithValue("@Data", Data.ToShortDateString());
                                cmd2.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                                // Errors are shown in a message box and stop the move, so the
                                // delete below never runs after a failed write.
                                try
                                {
                                    // Both updates run on one open connection. The dataTable is
                                    // changed only after both have returned without an exception.
                                    conn.Open();
                                    cmd.ExecuteNonQuery();
                                    cmd2.ExecuteNonQuery();
                                    conn.Close();
                                    // The filter puts Data into the string with its default text
                                    // form and quotes the employee code. Rows match only if the
                                    // DataTable expression reads that text back as the stored
                                    // date.
                                    string query = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", Data, SelectedValuecbbFuncionario);
                                    DataRow[] result = dataTable.Select(query);
                                    if (result.Length != 0)
                                    {
                                        foreach (DataRow x in result)
                                        {
                                            // Clears the in-memory copy of the source slot,
                                            // matching what SQL2 wrote to the database.
                                            x[OriginalApagar] = "";
                                            x[CampoMovido] = "";
                                        }
                                    }
                                    string query2 = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", Data.AddDays(1), SelectedValuecbbFuncionario);
                                    DataRow[] result2 = dataTable.Select(query2);
                                    if (result2.Length != 0)
                                    {
                                        foreach (DataRow x in result2)
                                        {
                                            // Writes the stripped punch and the carried Original
                                            // value into the next day's in-memory row, if that row
                                            // exists.
                                            x[CampoVazio] = BatidaMovida;
                                            x[OriginalEscolhida] = OriginalMovida;
                                        }
                                    }
                                }
                                catch (Exception er)
                                {
                                    MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + er.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                finally
                                {
                                    conn.Close();
                                }
                            }
                        }
                    }
                }
                else //INSERIR
                {
                    // Finds the schedule code of the selected employee. It stays "" when no entry
                    // in ListaFuncionariosCodigoHorario has that code.
                    string Horario = "";
                    foreach (Cliente cF in ListaFuncionariosCodigoHorario)
                    {
                        if(cF.Codigo == SelectedValuecbbFuncionario)
                        {
                            Horario = cF.Horario;
                            break;
                        }
                    }
                    // Called before the H fields are read below. Their values at that moment go
                    // into both the new database record and the new dataTable row.
                    PopularDadosHorarioPeloCodigo(Horario, Data.AddDays(1).ToShortDateString());

                    // The new record gets only Ent1 among the punch slots. Ent1 is the only case
                    // that reaches this branch, and the other columns are schedule settings for
                    // that day.
                    String SQL3 = "INSERT INTO Registros (Data, fk_CodigoFuncionario, Ent1, HorarioEnt1, HorarioSai1, HorarioEnt2, HorarioSai2 , HorarioEnt3, HorarioSai3, Carga, Folga, AlmoçoLivre , Compensado, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido)  " +
                                    "VALUES (@Data, @fk_CodigoFuncionario, @Ent1, @HorarioEnt1, @HorarioSai1, @HorarioEnt2, @HorarioSai2  " +
                                    ", @HorarioEnt3, @HorarioSai3, @Carga, @Folga, @AlmoçoLivre , @Compensado, @ToleranciaExtra, @ToleranciaFalta, @SepararNoturna, @NoturnoReduzido)";
                    using (OleDbConnection conn = new OleDbConnection(strConn))
                    {
                        using (OleDbCommand cmd = new OleDbCommand(SQL3, conn))
                        {
                            cmd.Parameters.AddWithValue("@Data", Data.AddDays(1));
                            cmd.Parameters.AddWithValue("@fk_CodigoFuncionario", SelectedValuecbbFuncionario);
                            cmd.Parameters.AddWithValue("@Ent1", BatidaMovida);
                            cmd.Parameters.AddWithValue("@HorarioEnt1", this.HHorarioEnt1);
                            cmd.Parameters.AddWithValue("@HorarioSai1", this.HHorarioSai1);
                            cmd.Parameters.AddWithValue("@HorarioEnt2", this.HHorarioEnt2);
                            cmd.Parameters.AddWithValue("@HorarioSai2", this.HHorarioSai2);
                            cmd.Parameters.AddWithValue("@HorarioEnt3", this.HHorarioEnt3);
                            cmd.Parameters.AddWithValue("@HorarioSai3", this.HHorarioSai3);
                            cmd.Parameters.AddWithValue("@Carga", this.HCarga);
                            cmd.Parameters.AddWithValue("@Folga", this.HFolga);
                            cmd.Parameters.AddWithValue("@AlmoçoLivre", this.HAlmoçoLivre);
                            cmd.Parameters.AddWithValue("@Compensado", this.HCompensado);
                            cmd.Parameters.AddWithValue("@ToleranciaExtra", this.HToleranciaExtra);
                            cmd.Parameters.AddWithValue("@ToleranciaFalta", this.HToleranciaAtraso);
                            cmd.Parameters.AddWithValue("@SepararNoturna", this.HSepararNoturna);
                            cmd.Parameters.AddWithValue("@NoturnoReduzido", this.HNoturnoReduzido);
                            try
                            {
                                conn.Open();
                                cmd.ExecuteNonQuery();
                                conn.Close();
                                // Added only after the INSERT succeeds, so the dataTable never
                                // holds a row the database rejected. It also sets Neutro, which is
                                // not among the inserted columns.
                                DataRow row = dataTable.NewRow();
                                row["Data"] = Data.AddDays(1);
                                row["fk_CodigoFuncionario"] = SelectedValuecbbFuncionario;
                                row["Ent1"] = BatidaMovida;
                                row["HorarioEnt1"] = this.HHorarioEnt1;
                                row["HorarioSai1"] = this.HHorarioSai1;
                                row["HorarioEnt2"] = this.HHorarioEnt2;
                                row["HorarioSai2"] = this.HHorarioSai2;
                                row["HorarioEnt3"] = this.HHorarioEnt3;
                                row["HorarioSai3"] = this.HHorarioSai3;
                                row["Carga"] = this.HCarga;
                                row["Folga"] = this.HFolga;
                                row["AlmoçoLivre"] = this.HAlmoçoLivre;
                                row["Compensado"] = this.HCompensado;
                                row["Neutro"] = this.HNeutro;
                                row["ToleranciaExtra"] = this.HToleranciaExtra;
                                row["ToleranciaFalta"] = this.HToleranciaAtraso;
                                row["SepararNoturna"] = this.HSepararNoturna;
                                row["NoturnoReduzido"] = this.HNoturnoReduzido;
                                dataTable.Rows.Add(row);
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + er.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            finally
                            {
                                conn.Close();
                            }
                        }
                    }
                }
                // Runs after the update or insert. Whenever the punch came from Ent1, or was
                // inserted (SQL2 empty: the record of Data is untouched so far), the whole record
                // of Data for this employee is deleted when no other punch is left in it;
                // otherwise only the moved slot is cleared.
                if (CampoMovido == "Ent1" || SQL2 == "")
                {
                    // By default the whole record of Data for this employee is removed.
                    String SQL4 = "DELETE FROM Registros  WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
                    // This checks the grid row of Data, whose moved cell was already blanked. For
                    // example, if Ent1 was moved and Sai1 still holds a punch, only Ent1 and
                    // OriginalEnt1 are set to NULL and the record is kept.
                    if (Validar.Any(x => !string.IsNullOrEmpty(dgvEspelhoDePonto.Rows[e.RowIndex].Cells[x].Value?.ToString())))
                        SQL4 = "UPDATE Registros SET " + CampoMovido + "=NULL, " + OriginalApagar + "=NULL WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
                    using (OleDbConnection conn = new OleDbConnection(strConn))
                    {
                        using (OleDbCommand cmd = new OleDbCommand(SQL4, conn))
                        {
                            // The second parameter's name differs from @fk in the SQL. With OleDb
                            // it still binds by position.
                            cmd.Parameters.AddWithValue("@Data", Data);
                            cmd.Parameters.AddWithValue("@fk_CodigoFuncionario", SelectedValuecbbFuncionario);                            
                            try
                            {
                                conn.Open();
                                cmd.ExecuteNonQuery();
                                conn.Close();
                            }
                            catch (Exception er)
                            {
                                // Unlike the other handlers there is no return here, so the
                                // recalculation below still runs after a failed delete or update.
                                MessageBox.Show("ATENÇÃO!! Erro \n\n\n " + er.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                conn.Close();
                            }
                        }
                    }
                }
                // Recalculates using the grid's current row with column 0, not the row given in e.
                FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));
            }
        }
        /// <summary>
        /// Shows the selected employee's schedule in a modal window. It needs at least one employee
        /// and a selection.
        /// </summary>
        private void btnMiniaturaHorario_Click(object sender, EventArgs e)
        {
            if (cbbFuncionarios.Items.Count == 0)
            {
                MessageBox.Show("Nenhum Funcionário cadastrado", "Cadastrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (cbbFuncionarios.SelectedIndex == -1)
                    MessageBox.Show("Selecione algum Funcionário", "Selecione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    // Reads the schedule code from the combo box's DataSource, cast to DataTable,
                    // at SelectedIndex. This assumes that rows and combo items share the same
                    // order.
                    string Horario = ((DataTable)cbbFuncionarios.DataSource).Rows[cbbFuncionarios.SelectedIndex]["Horario"].ToString();
                    frmMiniaturaHorario Mostrar = new frmMiniaturaHorario(Horario);
                    Mostrar.ShowDialog();
                }
            }
        }

        #region Designer FrmEspelhoDePonto
        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
