/*
 * Loads schedules, active employees' schedule codes, per-day punch-change reasons and posted
 * justifications from the OleDb database into the form's lists, and derives per-day night hours
 * and justification adjustments from them. The grid handlers use those lists: hovering a starred
 * punch cell looks up its reason, and right-clicking a punch cell opens a menu whose items write
 * day flags to the Registros table, patch the in-memory dataTable and recalculate the current row.
 * Entry cells accept only digits in hh:mm form. The queried date range is saved to and restored
 * from config.ini. Several methods share the H-prefixed fields, so the day's H values must be
 * loaded before the calculations that read them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        #region  CarregaDados do Ponto
        /// <summary>
        /// Rebuilds ListadeHorarios from every row of Horarios, with no filter; clearing first
        /// means repeated calls replace the list instead of appending duplicates. Every column is
        /// stored through ToString, so a NULL database value becomes an empty string rather than
        /// null.
        /// </summary>
        private void CarregaListadeHorarios()
        {
            ListadeHorarios.Clear();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                string query = "SELECT Codigo, Semana, Ent1, Sai1, Ent2, Sai2, Carga, Folga, Compensado, Fechamento, AlmoçoLivre , Neutro, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido FROM Horarios";

                using (OleDbCommand command = new OleDbCommand(query, conn))
                {
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Horario horario = new Horario
                            {
                                Codigo = reader["Codigo"].ToString(),
                                Semana = reader["Semana"].ToString(),
                                Ent1 = reader["Ent1"].ToString(),
                                Sai1 = reader["Sai1"].ToString(),
                                Ent2 = reader["Ent2"].ToString(),
                                Sai2 = reader["Sai2"].ToString(),
                                Carga = reader["Carga"].ToString(),
                                Folga = reader["Folga"].ToString(),
                                Fechamento = reader["Fechamento"].ToString(),
                                AlmoçoLivre= reader["AlmoçoLivre"].ToString(),
                                Compensado = reader["Compensado"].ToString(),
                                Neutro = reader["Neutro"].ToString(),
                                ToleranciaExtra = reader["ToleranciaExtra"].ToString(),
                                ToleranciaFalta = reader["ToleranciaFalta"].ToString(),
                                SepararNoturna = reader["SepararNoturna"].ToString(),
                                NoturnoReduzido = reader["NoturnoReduzido"].ToString()
                            };
                            ListadeHorarios.Add(horario);
                        }
                    }
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Rebuilds ListaFuncionariosCodigoHorario, keeping just each employee's code and schedule
        /// code. Cliente is used as the carrier, so its other members stay at their defaults.
        /// </summary>
        private void CarregaListaFuncionariosCodigoHorario()
        {
            ListaFuncionariosCodigoHorario.Clear();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // Ativo=true leaves inactive employees out, so looking up their schedule in this
                // list finds nothing.
                string query = "SELECT Codigo, Horario  FROM Funcionarios  WHERE Ativo=true ";
                
                using (OleDbCommand command = new OleDbCommand(query, conn))
                {
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Cliente funcionario = new Cliente
                            {
                                Codigo = reader["Codigo"].ToString(),
                                Horario = reader["Horario"].ToString()

                            };
                            ListaFuncionariosCodigoHorario.Add(funcionario);
                        }
                    }
                }
                conn.Close(); 
            }       
        }
        /// <summary>
        /// Returns the night-period time (22:00 to 05:00) worked inside the day's first pair and,
        /// when present, second entry/exit pair, as an "hh:mm" string, or null when there is none.
        /// Each pair contributes its part before 05:00 and its part after 22:00, and these are
        /// summed. Example: Ent1 "21:00", Sai1 "23:30", Ent2 "03:00", Sai2 "06:00" gives 01:30 from
        /// the first pair plus 02:00 from the second, returning "03:30". A non-zero result is also
        /// added to SomaTotalNoturno.
        /// </summary>
        private object CalculoHoraNoturno(object oEnt1, object oSai1, object oEnt2, object oSai2)
        {
            string Ent1 = (oEnt1 == null) ? "" : oEnt1.ToString();
            string Sai1 = (oSai1 == null) ? "" : oSai1.ToString();
            string Ent2 = (oEnt2 == null) ? "" : oEnt2.ToString();
            string Sai2 = (oSai2 == null) ? "" : oSai2.ToString();
            // Without a complete first pair the method returns null at once, so a second pair
            // alone never counts and nothing is added to the running total. Non-empty values that
            // are not valid times make TimeSpan.Parse throw below.
            if (Ent1== "" || Sai1 == "")
            {
                return null;
            }            
            TimeSpan inicioNoturno = TimeSpan.Parse("22:00");
            TimeSpan fimNoturno = TimeSpan.Parse("05:00");
            TimeSpan TotalNoturno = TimeSpan.Zero;

            TimeSpan Entrada1 = TimeSpan.Parse(Ent1);
            TimeSpan Saida1 = TimeSpan.Parse(Sai1);
            TimeSpan Entrada2 = TimeSpan.Zero;
            TimeSpan Saida2 = TimeSpan.Zero;
            if (Ent1 != "" && Sai1 != "")
            {
                // Early-morning part: if the pair both starts and ends by 05:00 the whole interval
                // counts, otherwise only the stretch from entry up to 05:00; e.g. 03:00 to 06:00
                // adds 02:00.
                if (Entrada1.CompareTo(fimNoturno) < 0)
                {
                    if (Saida1.CompareTo(fimNoturno) <= 0)
                    {
                        TotalNoturno = TotalNoturno.Add(Saida1.Subtract(Entrada1));
                    }
                    else
                    {
                        TotalNoturno = TotalNoturno.Add(fimNoturno.Subtract(Entrada1));
                    }
                }
                // Late-evening part: an exit after 22:00 counts from the later of entry and 22:00
                // up to the exit; e.g. 21:00 to 23:30 adds 01:30, and 22:30 to 23:30 adds 01:00.
                if (Saida1.CompareTo(inicioNoturno) > 0)
                {
                    if (Entrada1.CompareTo(inicioNoturno) > 0)
                    {
                        TotalNoturno = TotalNoturno.Add(Saida1.Subtract(Entrada1));
                    }
                    else
                    {
                        TotalNoturno = TotalNoturno.Add(Saida1.Subtract(inicioNoturno));
                    }
                }
            }
            // The second pair is optional, so it is parsed only when both of its values are
            // present.
            if (Ent2 != "" && Sai2 != "")
            {
                Entrada2 = TimeSpan.Parse(Ent2);
                Saida2 = TimeSpan.Parse(Sai2);
                if (Entrada2.CompareTo(fimNoturno) < 0)
                {
                    if (Saida2.CompareTo(fimNoturno) <= 0)
                    {
                        TotalNoturno = TotalNoturno.Add(Saida2.Subtract(Entrada2));
                    }
                    else
                    {
                        TotalNoturno = TotalNoturno.Add(fimNoturno.Subtract(Entrada2));
                    }
                }
                if (Saida2.CompareTo(inicioNoturno) > 0)
                {
                    if (Entrada2.CompareTo(inicioNoturno) > 0)
                    {
                        TotalNoturno = TotalNoturno.Add(Saida2.Subtract(Entrada2));
                    }
                    else
                    {
                        TotalNoturno = TotalNoturno.Add(Saida2.Subtract(inicioNoturno));
                    }
                }
            }              
            // SomaTotalNoturno accumulates across calls and is not reset here, so each call for
            // the same day adds that day's night time again.
            if (TotalNoturno != TimeSpan.Zero)
            {
                SomaTotalNoturno += TotalNoturno;
                return TotalNoturno.ToString(@"hh\:mm");
            }
            else return null;
        }
        
        #endregion CarregaDados do Ponto

        #region CONFIGURAÇÃO das BATIDAS ENT/SAI para ABRIR MENU e SELEÇÃO DE HORARIO
        /// <summary>
        /// Toggles the grid group box between two layouts, driven by the button's own text. "+"
        /// moves the box down 53 pixels and shortens it by the same amount to reveal
        /// lblJustificativa. "-" restores the taller layout and hides the label. Any other text
        /// leaves everything unchanged.
        /// </summary>
        private void btnEsconderMostrar_Click(object sender, EventArgs e)
        {
            if (btnEsconderMostrar.Text == "+")
            {
                btnEsconderMostrar.Text = "-";
                gbEspelhoDePonto.Size = new System.Drawing.Size(1231, 630);
                gbEspelhoDePonto.Location = new System.Drawing.Point(11, 54);
                lblJustificativa.Visible = true;

            }
            else if (btnEsconderMostrar.Text == "-")
            {
                btnEsconderMostrar.Text = "+";
                gbEspelhoDePonto.Location = new System.Drawing.Point(11, 1);
                gbEspelhoDePonto.Size = new System.Drawing.Size(1231, 683);
                lblJustificativa.Visible = false;
            } 
        }
        #endregion
        #region CONFIGURAÇÃO das BATIDAS ENT/SAI para TRAVAR NÚMEROS e DOIS PONTOS       
        /// <summary>
        /// Restricts punch text boxes to at most five characters of digits with an automatic colon.
        /// A digit typed when the box holds exactly two characters without a colon first appends
        /// ":" and moves the caret to the end, so the digit lands after it. Typing 0, 8, 3, 0
        /// therefore yields "08:30".
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit typed once the box already has five characters falls through to the final
            // branch and is rejected. A typed colon is rejected as well, so only the automatic one
            // gets in.
            if (char.IsDigit(e.KeyChar) && ((TextBox)sender).Text.Length < 5)
            {
                if (((TextBox)sender).Text.Length == 2 && !((TextBox)sender).Text.Contains(":"))
                {
                    ((TextBox)sender).Text += ":";

                    // Define o cursor para o final do texto
                    ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
                    ((TextBox)sender).SelectionLength = 0;
                }
            }
            else if (char.IsControl(e.KeyChar))
            {
                // Control characters such as Backspace pass through so the text can still be
                // corrected.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion CONFIGURAÇÃO das BATIDAS ENT/SAI para TRAVAR NÚMEROS e DOIS PONTOS

        /// <summary>
        /// Records the cell's value before editing in BatidaAntesDaEdicao, as an empty string when
        /// the cell is empty. It is reset first so an edit on header row 0, which is skipped,
        /// cannot leave a value from an earlier edit behind.
        /// </summary>
        private void dgvEspelhoDePonto_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            BatidaAntesDaEdicao = "";
            if (e.RowIndex >= 1 && e.ColumnIndex >= 0)
            {
                BatidaAntesDaEdicao = (dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) ? "" : dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(); 
            }
        }

        /// <summary>
        /// Shows the reason for a changed punch as a tooltip. Only cells in rows from 1 and columns
        /// 1 to 6 whose text contains "*" are looked up. The grid column's name becomes the suffix
        /// of the ClasseMotivos property that PegarMotivo reads, so a column named Ent1 reads
        /// MotivoEnt1.
        /// </summary>
        private void dgvEspelhoDePonto_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {            
            if (e.RowIndex >= 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
            {
                // The date is the first eight characters of column 0; a shorter value there
                // throws.
                string Data = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[0].Value.ToString().Substring(0,8);
                string QualBatida = dgvEspelhoDePonto.Columns[e.ColumnIndex].Name;
                DataGridViewCell cell = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.Value != null && cell.Value.ToString().Contains("*"))
                {
                    string Motivo= PegarMotivo(Data,QualBatida);
                    cell.ToolTipText =Motivo;
                }
            }
        }
        /// <summary>
        /// Clears the tooltip on leaving, so a reason set on entry does not stay on the cell.
        /// </summary>
        private void dgvEspelhoDePonto_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
            {
                DataGridViewCell cell = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = "";
            }
        }
        /// <summary>
        /// Rebuilds ListaMotivosAlteracao with the six reason columns of each Registros row for the
        /// selected employee between the two picker dates, taking only their date parts.
        /// </summary>
        private void CarregaListaMotivosAlteracao()
        {
            ListaMotivosAlteracao.Clear();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                string query =
 "SELECT Data, MotivoEnt1, MotivoSai1, MotivoEnt2, MotivoSai2, MotivoEnt3, MotivoSai3  FROM Registros  WHERE Data BETWEEN @DataInicio AND @DataFinal AND fk_CodigoFuncionario=@fk";
                using (OleDbCommand command = new OleDbCommand(query, conn))
                {
                    // OleDb binds parameters by position, not by name, so these three must be
                    // added in the order their placeholders appear in the query.
                    command.Parameters.AddWithValue("@DataInicio", dtpInicio.Value.Date);
                    command.Parameters.AddWithValue("@DataFinal", dtpFim.Value.Date);
                    command.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ClasseMotivos motivo= new ClasseMotivos
                            {
                                Data= reader["Data"].ToString(),
                                MotivoEnt1 = reader["MotivoEnt1"].ToString(),
                                MotivoSai1 = reader["MotivoSai1"].ToString(),
                                MotivoEnt2 = reader["MotivoEnt2"].ToString(),
                                MotivoSai2 = reader["MotivoSai2"].ToString(),
                                MotivoEnt3 = reader["MotivoEnt3"].ToString(),
                                MotivoSai3 = reader["MotivoSai3"].ToString()              
                            };
                            ListaMotivosAlteracao.Add(motivo);
                        }
                    }
                }
                conn.Close();
            }
        }
        /// <summary>
        /// Returns the reason recorded for one punch of one day. It returns null when no row for
        /// that day was loaded, when no property has that name, or when the property's value is
        /// null.
        /// </summary>
        private string PegarMotivo(string data, string QualBatida)
        {
            // Converte a string de data para DateTime, remove a parte do tempo e converte de volta para string
            DateTime dateTime = Convert.ToDateTime(data);
            dateTime = dateTime.Date;
            // The date is rebuilt through DateTime.ToString because list entries hold the Data
            // column converted with ToString. The string comparison below only matches while both
            // sides use the same current-culture format and the stored value carries no time part.
            string Data = dateTime.ToString();

            string propName = "Motivo" + QualBatida;
            // With several loaded rows for the same day, only the first is used.
            var MotivosDoDia = ListaMotivosAlteracao.FirstOrDefault(x => x.Data == Data);
            if (MotivosDoDia != null)
            {
                // Tenta encontrar a propriedade com o nome fornecido
                var propertyInfo = MotivosDoDia.GetType().GetProperty(propName);
                if (propertyInfo != null)
                {
                    return propertyInfo.GetValue(MotivosDoDia)?.ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// Makes header row 0 and columns 0 and 7 to 14 read-only, leaving columns 1 to 6 as the
        /// only editable punch cells. Any exception, such as the grid having fewer rows or columns,
        /// is swallowed, and settings applied before the failing line stay in effect.
        /// </summary>
        private void TravarColunasDGV()
        {
            try
            {
                dgvEspelhoDePonto.Rows[0].ReadOnly = true;
                dgvEspelhoDePonto.Columns[0].ReadOnly = true;
                dgvEspelhoDePonto.Columns[7].ReadOnly = true;
                dgvEspelhoDePonto.Columns[8].ReadOnly = true;
                dgvEspelhoDePonto.Columns[9].ReadOnly = true;
                dgvEspelhoDePonto.Columns[10].ReadOnly = true;
                dgvEspelhoDePonto.Columns[11].ReadOnly = true;
                dgvEspelhoDePonto.Columns[12].ReadOnly = true;
                dgvEspelhoDePonto.Columns[13].ReadOnly = true;
                dgvEspelhoDePonto.Columns[14].ReadOnly = true;
            }
            catch
            {

            }
        }
        #region SalvarCarregarDataConsultada
        /// <summary>
        /// Restores the picker range from the first config.ini line containing "dt", expected in
        /// the form SalvarDataConsultada writes, "dt *start*end". The text between the first two
        /// asterisks is the start date and everything after the second is the end date. A missing
        /// file leaves the pickers unchanged.
        /// </summary>
        private void LerDataConsultada()
        {
            string configPath = "config.ini";
            string dataKey = "dt";

            if (File.Exists(configPath))
            {
                string[] lines = File.ReadAllLines(configPath);

                foreach (string line in lines)
                {
                    if (line.Contains(dataKey))
                    {
                        int firstAsterisk = line.IndexOf('*');
                        int secondAsterisk = line.IndexOf('*', firstAsterisk + 1);

                        string dataInicioStr = line.Substring(firstAsterisk + 1, secondAsterisk - firstAsterisk - 1);
                        string dataFimStr = line.Substring(secondAsterisk + 1);
                        // A value that does not parse is ignored; if only the end date fails, the
                        // start date has already been applied.
                        try
                        {
                            dtpInicio.Value =Convert.ToDateTime(dataInicioStr).Date;
                            dtpFim.Value = Convert.ToDateTime(dataFimStr).Date;
                        }
                        catch
                        {

                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Saves the picker range to config.ini as "dt *start*end", using short date strings in the
        /// current culture, the same culture LerDataConsultada parses with. An existing file keeps
        /// its other lines: the first line whose trimmed text starts with "dt" is replaced, or the
        /// entry is appended when there is none. A missing file is created holding only this entry.
        /// The path is relative, so the file sits in the process's current directory.
        /// </summary>
        private void SalvarDataConsultada()
        {
            string configPath = "config.ini";
            string dataKey = "dt *";
            string dataStr = dataKey + dtpInicio.Value.Date.ToShortDateString() + "*" + dtpFim.Value.Date.ToShortDateString();
            if (File.Exists(configPath))
            {
                string[] lines = File.ReadAllLines(configPath);
                bool keyFound = false;

                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].Trim().StartsWith("dt"))
                    {
                        string novadata = "dt *" + dtpInicio.Value.Date.ToShortDateString() + "*" + dtpFim.Value.Date.ToShortDateString();
                        lines[i] = novadata;
                        keyFound = true;
                        break;
                    }
                }
                if (!keyFound)
                {
                    // Redimensiona o array e adiciona a chave e valor no final se não foi encontrada
                    Array.Resize(ref lines, lines.Length + 1);
                    lines[lines.Length - 1] = dataStr;
                }

                // Escreve o conteúdo de volta no arquivo
                File.WriteAllLines(configPath, lines);
            }
            else
            {
                // Cria o arquivo e escreve a chave e valor se o arquivo não existir
                File.WriteAllText(configPath, dataStr);
            }
        }

        #endregion SalvarCarregarDataConsultada
        /// <summary>
        /// Restores the last queried range as the form loads, before the user can run a query.
        /// </summary>
        private void frmEspelhoDePonto_Load(object sender, EventArgs e)
        {
            LerDataConsultada();
        }
        /// <summary>
        /// Returns true when the caller should abort, which happens only when the range spans more
        /// than 32 days and the user answers No to the warning. Within the limit, or after Yes, it
        /// returns false. Example: start and end 33 days apart prompt; 32 days apart do not.
        /// </summary>
        private bool MaisDe32Dias()
        {
            DateTime dataInicio = dtpInicio.Value.Date;
            DateTime dataFim = dtpFim.Value.Date;

            // Calcula a diferença entre as datas
            TimeSpan diferenca = dataFim - dataInicio;

            // Obtém o número de dias de diferença
            int diasDeDiferenca = diferenca.Days;

            if (diasDeDiferenca > 32)
            {
                DialogResult resultado = MessageBox.Show("A consulta é maior que 31 dias e pode demorar \n\n\n Deseja continuar ?", "Muitos dias", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (resultado == DialogResult.Yes)
                {
                    return false;
                }
                else
                    return true;
            }
            else
                    return false;
        }
        /// <summary>
        /// Opens the justification window modally for the picker range and the selected employee,
        /// but only once the grid has rows; an empty grid gets a warning instead.
        /// </summary>
        private void btnJustificativa_Click(object sender, EventArgs e)
        {
            if(dgvEspelhoDePonto.Rows.Count==0)
            {
                MessageBox.Show("Clique no botão Atualizar antes de lançar justificativa", "Atualizar", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            // The picker values are passed whole, time of day included, unlike the queries here,
            // which use only their date.
            DateTime Inicio = dtpInicio.Value;
            DateTime Fim = dtpFim.Value;            
            frmJustificativasLançadas frmJusLanc = new frmJustificativasLançadas(Inicio, Fim, SelectedValuecbbFuncionario);
            frmJusLanc.ShowDialog();
        }

        /// <summary>
        /// Clears the H justification fields through LimparJustificativas, then fills them from the
        /// first ListaJustificativas entry whose Data string matches this day's date rendered by
        /// ToString. With no match, they remain as LimparJustificativas leaves them.
        /// </summary>
        private void CarregarDadosHoraJustificativa(DateTime data)
        {
            LimparJustificativas();
            string Data = data.Date.ToString();
            var JustificativaDoDia = ListaJustificativas.FirstOrDefault(x => x.Data == Data);            
            if (JustificativaDoDia != null)
            {
                HJustificativaData = JustificativaDoDia.Data;
                // DiaTodo holds the ToString of the database value, so Convert.ToBoolean expects
                // text such as "True" or "False"; other text throws.
                HJustificativaDiaTodo = Convert.ToBoolean(JustificativaDoDia.DiaTodo);
                HJustificativaInicio = JustificativaDoDia.Inicio;
                HJustificativaFim = JustificativaDoDia.Fim;
                Hfk_CodigoJustificativa = JustificativaDoDia.fk_CodigoJustificativa;
                HJustificativaNome = JustificativaDoDia.Nome;
                HJustificativaAtraso = JustificativaDoDia.Atraso;
                HJustificativaNormais=JustificativaDoDia.Normais;
                HJustificativaBH= JustificativaDoDia.BH;
            }         
        }
        /// <summary>
        /// Rebuilds ListaJustificativas with justifications posted for the selected employee within
        /// the picker dates, each joined to its Justificativas row to get the name.
        /// </summary>
        private void CarregaListaJustificativa()
        {
            ListaJustificativas.Clear();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                string query = "SELECT J.Nome, JL.fk_CodigoJustificativa, JL.Data, JL.DiaTodo, JL.Inicio, JL.Fim, JL.Atraso, JL.Normais, JL.BH " +
                               " FROM JustificativasLancadas as JL " +
                               " INNER JOIN Justificativas as J ON J.Codigo = JL.fk_CodigoJustificativa" +
                               " WHERE Data BETWEEN @DataInicio AND @DataFinal AND fk_CodigoFuncionario=@fk";

                using (var command = new OleDbCommand(query, conn))
                {
                    command.Parameters.AddWithValue("@DataInicio", dtpInicio.Value.Date);
                    command.Parameters.AddWithValue("@DataFinal", dtpFim.Value.Date);
                    command.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                    // The connection is opened only after the command and its positional
                    // parameters are set up, in the same order as the query's placeholders.
                    conn.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ClassJustificativas justificativaslançadas = new ClassJustificativas
                            {
                                fk_CodigoJustificativa = reader["fk_CodigoJustificativa"].ToString(),
                                Data = reader["Data"].ToString(),
                                Nome = reader["Nome"].ToString(),
                                DiaTodo = reader["DiaTodo"].ToString(),
                                Inicio = reader["Inicio"].ToString(),
                                Fim = reader["Fim"].ToString(),
                                Atraso = reader["Atraso"].ToString(),
                                Normais = reader["Normais"].ToString(),
                                BH = reader["BH"].ToString()
                            };
                            ListaJustificativas.Add(justificativaslançadas);
                        }
                    }
                    conn.Close();
                }
            }           
        }
        /// <summary>
        /// Returns the day's adjustment as "hh:mm". A whole-day justification counts the schedule
        /// load HCarga, or "00:00" when it is empty. A partial one without a start time counts
        /// "00:00". Otherwise it counts Fim minus Inicio. Example: Inicio "08:00", Fim "10:30"
        /// gives "02:30".
        /// </summary>
        private string CalculoHoraAjuste()
        {
            string Resultado = "";
            if (HJustificativaDiaTodo)
                Resultado = HCarga == "" ? "00:00" : HCarga;             
            else if (HJustificativaInicio == "")
                Resultado = "00:00";              
                           
            else
            {
                // Converte os valores para TimeSpan
                Resultado = (Convert.ToDateTime(HJustificativaFim)-Convert.ToDateTime(HJustificativaInicio)).ToString(@"hh\:mm");
            }
            // Atraso holds a boolean converted by ToString, so "True" marks a delay and turns the
            // value negative: "02:30" becomes "-02:30".
            if (HJustificativaAtraso == "True")
            {
                Resultado = "-"+Resultado;
            }
            // The H fields read above are the ones CarregarDadosHoraJustificativa fills. The day's
            // final value is added to SomaTotalAjustes once, when its row is built, since this
            // runs several times per day.
            MemJustificativaValor = Resultado;
            return Resultado;
        }
        /// <summary>
        /// On right-click over a punch cell in rows from 1 and columns 1 to 6, builds a context
        /// menu for that day. It always offers to toggle the compensated, free-lunch and neutral
        /// flags, with labels reading Marcar or Desmarcar according to the day's current flags.
        /// When the cell holds a punch, it also adds options to move it sideways or to the adjacent
        /// day.
        /// </summary>
        private void dgvEspelhoDePonto_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
                {                   
                    // Seleciona apenas o célula clicada
                    dgvEspelhoDePonto.ClearSelection();
                    dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    // Its row becomes the current one, which the menu's handlers recalculate.
                    dgvEspelhoDePonto.CurrentCell = dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The day comes from the Data column, whose first eight characters are parsed
                    // as the date, with the time dropped.
                    string Pegadata = dgvEspelhoDePonto.Rows[e.RowIndex].Cells["Data"].Value.ToString();
                    DateTime Data = Convert.ToDateTime(Pegadata.Substring(0, 8)).Date;
                    // HCompensado, HAlmoçoLivre, HNeutro and HFolga are read right after this call
                    // to choose each item's label for the clicked date.
                    PegarCompensadoAlmocoLivreFolgaDiaEspecifico(Data, SelectedValuecbbFuncionario);

                    string Compensado = "Marcar Compensado";
                    string AlmocoLivre = "Marcar Almoço Livre";
                    string Neutro = "Marcar Neutro";
                    string Folga = "Marcar Folga";

                    if (HCompensado)
                    {
                        Compensado = "Desmarcar Compensado";
                    }
                    if (HAlmoçoLivre)
                    {
                        AlmocoLivre = "Desmarcar Almoço Livre";
                    }
                    if (HNeutro)
                    {
                        Neutro = "Desmarcar Neutro";
                    }
                    if (HFolga)
                    {
                        Folga = "Desmarcar Folga";
                    } 

                    // Context menu for right-click
                    ContextMenuStrip contextMenu = new ContextMenuStrip();
                    contextMenu.ShowImageMargin = false; // Desligar a faixa cinza da direita onde normalmente apareceriam ícones
                    // Released once closed, after the clicked item has run.
                    contextMenu.Closed += (s, args) => BeginInvoke(new MethodInvoker(contextMenu.Dispose));
                    // Each handler receives the day and its own label. The label's "Desmarcar"
                    // text is what tells the handler to clear rather than set the flag.
                    contextMenu.Items.Add(Compensado, null, (s, args) => Opcao1Compensado_Click(s, args, Data,Compensado));
                    contextMenu.Items.Add(AlmocoLivre, null, (s, args) => Opcao2AlmocoLivre_Click(s, args, Data, AlmocoLivre));
                    contextMenu.Items.Add(Neutro, null, (s, args) => Opcao3Neutro_Click(s, args, Data, Neutro));

                    string BatidaClicada = (dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) ? "" : dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (BatidaClicada != "")
                    {
                        dgvEspelhoDePonto.ClearSelection();
                        dgvEspelhoDePonto.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                        // This is the index of the last row. "dia Posterior" is offered only for
                        // rows before it, since the last day has no following row.
                        int linhas = dgvEspelhoDePonto.RowCount - 1;
                        contextMenu.Items.Add(new ToolStripSeparator());
                        // Sideways moves depend on position among the six punch columns: columns 2
                        // to 5 can move both ways, column 1 only right, and column 6 only left.
                        // Row 1 is the first day, so "dia Anterior" needs a row above 1.
                        if (e.RowIndex >= 1 && e.ColumnIndex >= 2 && e.ColumnIndex <= 5)
                        {
                            // The lambdas capture the mouse event args, so the move handlers get
                            // the clicked row and column.
                            contextMenu.Items.Add($"<- Mover Marcação pra Esquerda", null, (s, args) => MoverMarcacaoEsquerda_Click(Data, e));
                            contextMenu.Items.Add($"  Mover Marcação pra Direita  ->", null, (s, args) => MoverMarcacaoDireita_Click(Data, e));                            
                            contextMenu.Items.Add(new ToolStripSeparator());
                            if (e.RowIndex > 1 && e.ColumnIndex >= 2 && e.ColumnIndex <= 6)
                            {
                                contextMenu.Items.Add("  Mover Marcação dia Anterior", null, (s, args) => MoverMarcacaoDiaAnterior_Click(Data, e));
                            }
                            if(e.RowIndex>=1 && e.RowIndex<linhas && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
                            {
                                contextMenu.Items.Add("  Mover Marcação dia Posterior", null, (s, args) => MoverMarcacaoDiaPosterior_Click(Data, e));
                            }                            
                            contextMenu.Show(dgvEspelhoDePonto, dgvEspelhoDePonto.PointToClient(Cursor.Position));
                        }
                        else if (e.RowIndex >= 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 5)
                        {
                            contextMenu.Items.Add($"  Mover Marcação pra Direita  ->", null, (s, args) => MoverMarcacaoDireita_Click(Data, e));
                            contextMenu.Items.Add(new ToolStripSeparator());
                            if (e.RowIndex > 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
                            {
                                contextMenu.Items.Add("  Mover Marcação dia Anterior", null, (s, args) => MoverMarcacaoDiaAnterior_Click(Data, e));
                            }
                            if (e.RowIndex >= 1 && e.RowIndex < linhas && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
                            {
                                contextMenu.Items.Add("  Mover Marcação dia Posterior", null, (s, args) => MoverMarcacaoDiaPosterior_Click(Data, e));
                            }
                            contextMenu.Show(dgvEspelhoDePonto, dgvEspelhoDePonto.PointToClient(Cursor.Position));
                        }
                        else if (e.RowIndex >= 1 && e.ColumnIndex >= 2 && e.ColumnIndex <= 6)
                        {
                            contextMenu.Items.Add($"<- Mover Marcação pra Esquerda", null, (s, args) => MoverMarcacaoEsquerda_Click(Data, e));
                            contextMenu.Items.Add(new ToolStripSeparator());
                            if (e.RowIndex > 1 && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
                            {
                                contextMenu.Items.Add("  Mover Marcação dia Anterior", null, (s, args) => MoverMarcacaoDiaAnterior_Click(Data, e));
                            }
                            if (e.RowIndex >= 1 && e.RowIndex < linhas && e.ColumnIndex >= 1 && e.ColumnIndex <= 6)
                            {
                                contextMenu.Items.Add("  Mover Marcação dia Posterior", null, (s, args) => MoverMarcacaoDiaPosterior_Click(Data, e));
                            }
                        }
                    }
                    contextMenu.Show(dgvEspelhoDePonto, dgvEspelhoDePonto.PointToClient(Cursor.Position));
                }
            }            
        }
        /// <summary>
        /// Sets or clears the compensated flag for one day of the selected employee, and always
        /// clears free lunch with it, so these two menu handlers never leave both flags set. The
        /// database row is updated first, then the matching rows of the in-memory dataTable, then
        /// the current grid row is recalculated. Any exception along the way is shown in a message
        /// box, and the remaining steps are skipped.
        /// </summary>
        private void Opcao1Compensado_Click(object sender, EventArgs e, DateTime data,string Marcar)
        {
            bool opEdit = true;
            // The H fields are updated before the database write, so they keep the new values even
            // when the update fails.
            HCompensado = true;
            if(Marcar.Contains("Desmarcar"))
            {
                opEdit = false;
                HCompensado = false;
            }
            HAlmoçoLivre = false;
            string query = "UPDATE Registros SET Compensado=@Compensado, AlmoçoLivre=false WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                using (OleDbCommand cmd = new OleDbCommand(query, conn))
                {
                    // Added in the order of the query's placeholders because OleDb binds by
                    // position.
                    cmd.Parameters.AddWithValue("@Compensado", opEdit);
                    cmd.Parameters.AddWithValue("@Data", data.ToShortDateString());                    
                    cmd.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();

                        // Define a expressão de filtro
                        string filterExpression = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", data, SelectedValuecbbFuncionario);

                        // Aplica o filtro para selecionar as linhas desejadas
                        DataRow[] rows = dataTable.Select(filterExpression);

                        // Atualiza a propriedade desejada apenas nas linhas selecionadas
                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                row["Compensado"] = opEdit;
                                row["AlmoçoLivre"] = false;
                            }
                        }
                        // Recalculation comes after both updates, so the new flags are in place
                        // when it runs for the current row.
                        FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"ATENÇÃO!! Erro \n\n\n {ex.Message}", "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the compensated handler for the free-lunch flag. It sets or clears AlmoçoLivre
        /// for the day and always clears Compensado, in the H fields, the database and the
        /// in-memory dataTable, then recalculates the current row.
        /// </summary>
        private void Opcao2AlmocoLivre_Click(object sender, EventArgs e, DateTime data, string Marcar)
        {
            bool opEdit = true;
            HAlmoçoLivre = true;
            if (Marcar.Contains("Desmarcar"))
            {
                opEdit = false;
                HAlmoçoLivre = false;
            }
            HCompensado = false;
            string query = "UPDATE Registros SET AlmoçoLivre=@AlmoçoLivre, Compensado=false WHERE Data=@Data AND fk_CodigoFuncionario=@fk";
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                using (OleDbCommand cmd = new OleDbCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@AlmoçoLivre", opEdit);
                    cmd.Parameters.AddWithValue("@Data", data.ToShortDateString());
                    cmd.Parameters.AddWithValue("@fk", SelectedValuecbbFuncionario);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();

                        // Define a expressão de filtro
                        string filterExpression = string.Format("Data = '{0}' AND fk_CodigoFuncionario = '{1}'", data, SelectedValuecbbFuncionario);

                        // Aplica o filtro para selecionar as linhas desejadas
                        DataRow[] rows = dataTable.Select(filterExpression);

                        // Atualiza a propriedade desejada apenas nas linhas selecionadas
                        if (rows.Length > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                row["AlmoçoLivre"] = opEdit;
                                row["Compensado"] = false;
                            }
                        }
                        FazerCalculodoDiaAposAlteracao(new DataGridViewCellEventArgs(0, dgvEspelhoDePonto.CurrentRow.Index));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"ATENÇÃO!! Erro \n\n\n {ex.Message}", "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }
    }
}
