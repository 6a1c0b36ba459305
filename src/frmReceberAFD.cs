/*
 * Imports clock punches from an AFD text file into the Registros table of the OLE DB database. At
 * load, and after browsing, the form fills the file path and its line count; btnImportar_Click
 * then checks that count and the optional date range, saves the path to config.ini, loads active
 * employees and all schedules into lists, parses type-3 lines into RegistroPonto items and writes
 * each one. For each punch, QualDiaTemBatidas fills the shared ent1/sai1/ent2/sai2 and TemRegistro
 * fields that choose between insert, update of the next empty slot or rejection, and
 * PopularDadosHorarioPeloCodigo fills the H* fields copied into a new row. Rejected punches
 * collect in ListaBatidasRejeitadas and are shown at the end.
 */
using Ponto_Fácil.Classes;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    public partial class frmReceberAFD : Form
    {
        /// <summary>
        /// Every method of this form opens its own connection from this string; the database file
        /// name is relative, so it resolves against the working directory.
        /// </summary>
        private string _strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=SENHA_DO_BANCO";
        /// <summary>
        /// Active employees, refilled on each import and searched by PIS once per punch; the first
        /// entry with a matching PIS wins.
        /// </summary>
        private List<Cliente> ListaCodigoPisFuncionarios = new List<Cliente>();
        /// <summary>
        /// Every row of Horarios, all columns kept as text; PopularDadosHorarioPeloCodigo picks the
        /// row for an employee's schedule code and weekday.
        /// </summary>
        private List<Horario> ListadeHorarios = new List<Horario>();

        /// <summary>
        /// Punches that were not written, each with its reason; cleared before the write loop and
        /// shown in a dialog when not empty.
        /// </summary>
        List<ClasseBatidasRejeitadas> ListaBatidasRejeitadas = new List<ClasseBatidasRejeitadas>();

        // CARREGAR TABELA REGISTROS
        private string data = "";
        /// <summary>
        /// Times already stored for the current employee and day, as text; an empty string means
        /// either an empty slot or no row at all, which TemRegistro tells apart.
        /// </summary>
        private string ent1 = ""; private string sai1 = "";
        private string ent2 = ""; private string sai2 = "";
        /// <summary>
        /// Set by QualDiaTemBatidas when at least one Registros row exists for the employee and
        /// day.
        /// </summary>
        private bool TemRegistro = false;

        // PARA POPULAR dados Horarios
        private string HCodigo = "";
        /// <summary>
        /// Schedule values for the punch's weekday, reset and filled by
        /// PopularDadosHorarioPeloCodigo just before an INSERT reads them.
        /// </summary>
        private string HSemana = ""; private string HEnt1 = ""; private string HSai1 = "";
        private string HEnt2 = ""; private string HSai2 = ""; private string HEnt3 = "";
        /// <summary>
        /// The bool fields here and below go into the INSERT as booleans, while the string fields
        /// go in as text.
        /// </summary>
        private string HSai3 = ""; private string HCarga = ""; private bool HFolga; private bool HNeutro;

        private string HFechamento = "";
        private bool HAlmoçoLivre;

        private bool HCompensado;
        private string HToleranciaExtra = "";
        private string HToleranciaFalta = "";
        private bool HSepararNoturna;
        private string HNoturnoReduzido = "";

        /// <summary>
        /// InitializeComponent also wires the Load handler, so the saved path and line count are
        /// restored when the form is shown.
        /// </summary>
        public frmReceberAFD()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Same effect as btnSair_Click.
            Close();
        }

        /// <summary>
        /// Rebuilds the employee list from Funcionarios rows with Ativo true, so punches of
        /// inactive employees are later rejected as "Pis sem cadastro".
        /// </summary>
        private void CarregaListadeCodigoPisFuncionarios()
        {
            ListaCodigoPisFuncionarios.Clear();

            using (OleDbConnection connectionDAT = new OleDbConnection(_strConn))
            {
                connectionDAT.Open();
                // Only the four columns copied into Cliente are read; every value is turned into
                // text with ToString, so a null column becomes an empty string.
                string query = "SELECT Codigo, PIS, Nome, Horario  FROM Funcionarios  WHERE Ativo = true ";

                using (OleDbCommand commandDAT = new OleDbCommand(query, connectionDAT))
                {
                    using (OleDbDataReader reader = commandDAT.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Cliente item = new Cliente
                            {
                                Codigo = reader["Codigo"].ToString(),
                                Pis = reader["PIS"].ToString(),
                                Nome = reader["Nome"].ToString(),
                                Horario = reader["Horario"].ToString()
                            };

                            ListaCodigoPisFuncionarios.Add(item);
                        }

                        // An empty table only warns; the import still runs, and then every punch
                        // is rejected for its PIS.
                        if (ListaCodigoPisFuncionarios.Count == 0)
                        {
                            MessageBox.Show("Nenhum registro encontrado na tabela funcionario.");
                        }
                    }
                }
                connectionDAT.Close();
            }
        }

        /// <summary>
        /// Loads every schedule row without a filter; the yes/no columns come back as
        /// "True"/"False" text and are turned back into bools in PopularDadosHorarioPeloCodigo.
        /// </summary>
        private void CarregaListadeHorarios()
        {
            ListadeHorarios.Clear();

            using (OleDbConnection connectionDAT = new OleDbConnection(_strConn))
            {
                connectionDAT.Open();
                string query = "SELECT Codigo, Semana, Ent1, Sai1, Ent2, Sai2, Carga, Folga, Compensado, Fechamento, AlmoçoLivre , Neutro, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido FROM Horarios";

                using (OleDbCommand commandDAT = new OleDbCommand(query, connectionDAT))
                {
                    using (OleDbDataReader reader = commandDAT.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Horario item = new Horario
                            {
                                Codigo = reader["Codigo"].ToString(),
                                Semana = reader["Semana"].ToString(),
                                Ent1 = reader["Ent1"].ToString(),
                                Sai1 = reader["Sai1"].ToString(),
                                Ent2 = reader["Ent2"].ToString(),
                                Sai2 = reader["Sai2"].ToString(),
                                Carga = reader["Carga"].ToString(),
                                Folga = reader["Folga"].ToString(),
                                Neutro = reader["Neutro"].ToString(),
                                Fechamento = reader["Fechamento"].ToString(),
                                AlmoçoLivre = reader["AlmoçoLivre"].ToString(),
                                Compensado = reader["Compensado"].ToString(),
                                ToleranciaExtra = reader["ToleranciaExtra"].ToString(),
                                ToleranciaFalta = reader["ToleranciaFalta"].ToString(),
                                SepararNoturna = reader["SepararNoturna"].ToString(),
                                NoturnoReduzido = reader["NoturnoReduzido"].ToString()
                            };
                            ListadeHorarios.Add(item);
                        }

                        // When the table is empty the import still goes on, and new rows get the
                        // empty or false defaults from PopularDadosHorarioPeloCodigo.
                        if (ListadeHorarios.Count == 0)
                        {
                            MessageBox.Show("Nenhum registro encontrado na tabela horarios");
                        }
                    }
                }

                connectionDAT.Close();
            }
        }

        /// <summary>
        /// Works in two passes: first the whole file is parsed into ListaDeRegistros, then each
        /// punch is matched, checked and written one statement at a time.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            List<RegistroPonto> ListaDeRegistros = new List<RegistroPonto>();

            // The count comes from the label filled by btnLocalizarAFD_Click or LerCaminhoAFD, not
            // from the text box. A path typed by hand keeps the previous count, and with "0" the
            // import is refused.
            int totalLinhas = Convert.ToInt32(lblTotaldeLinhas.Text);

            if (totalLinhas == 0)
            {
                MessageBox.Show(@"Arquivo esta vazio ou não existe", @"Arquivo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // With 6000 lines or fewer, or with the filter on, no prompt appears. The default
            // button is No, and the result text "NO" is DialogResult.No in upper case. Example:
            // 7000 lines and no filter asks; answering Yes goes on to the next check.
            if (totalLinhas > 6000 && ckbFiltrar.Checked == false)
            {
                if (MessageBox.Show("Muitas linhas para importar \n\n\n Arquivo AFD contem " + totalLinhas.ToString() + " \n\n\nDeseja continuar importar, pode demorar ?", "Muitas Linhas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "NO")
                    return;
            }

            // This is reached only after a Yes above. Without the filter, a file over 100000
            // lines always stops here; the button pressed is ignored.
            if (totalLinhas > 100000 && ckbFiltrar.Checked == false)
            {
                MessageBox.Show("Muitas linhas para importar \n\n\n Arquivo AFD contem " + totalLinhas.ToString() + " \n\n\nFavor Filtrar", "Muitas Linhas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString().ToUpper();
                return;
            }

            try
            {
                if (ckbFiltrar.Checked)
                {
                    // Only the date parts are compared, so equal start and end dates are allowed
                    // and import one day.
                    if (dtpInicio.Value.Date > dtpFim.Value.Date)
                    {
                        MessageBox.Show("Data inicial tem que ser menor que data Final", @"Data errada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The path is saved before the file is opened, so a path that then fails to open
                // is still written to config.ini.
                SalvarCaminhoAFD();

                // Resets the counter shown to the user before any parsing, so a failed read leaves
                // it at zero.
                lblRegistrosImportados.Text = "0";

                // ** AO IMPORTAR PEGAR COD DO USUARIO COM PIS POIS COD DO RELOGIO E O COD DO USUARIO PODEM SER DIFERENTE
                CarregaListadeCodigoPisFuncionarios();

                // * CARREGA COD DO HORARIO PARA DEPOIS PEGAR O COD DO HORARIO DO USUARIO 
                CarregaListadeHorarios();

                // ** LER ARQUIVO **
                using (StreamReader sr = new StreamReader(txtCaminhoArquivoAFD.Text))
                {
                    string line;

                    while ((line = sr.ReadLine()) != null)//CARREGAR LISTA DE REGISTROS  
                    {
                        // The last field read is Substring(23, 11), which ends at index 33, so any
                        // line shorter than 34 characters would throw and is skipped instead.
                        if (string.IsNullOrWhiteSpace(line) || line.Length < 34)
                            continue;

                        // Index 9 follows the nine-character NSR and holds the record type; lines
                        // of any other type, such as headers, are passed over.
                        string TipoArquivo = line.Substring(9, 1);

                        if (TipoArquivo == "3")
                        {
                            if (ckbFiltrar.Checked)
                            {
                                // Characters 10–17 hold day, month and year in that order (two,
                                // two and four digits); they are joined with slashes.
                                string dd = line.Substring(10, 2) + "/" + line.Substring(12, 2) + "/" + line.Substring(14, 4);
                                // Convert.ToDateTime parses "dd/MM/yyyy" with the current culture.
                                // An unparsable date throws, and the catch below ends the whole
                                // read. This means the date and time check of the import loop
                                // only sees bad dates when the filter is off.
                                DateTime valor = Convert.ToDateTime(dd);

                                // Both ends are inclusive; the parsed date has no time part, so it
                                // compares cleanly with the picker dates.
                                if (dtpInicio.Value.Date <= valor && dtpFim.Value.Date >= valor)
                                {

                                }
                                else
                                {
                                    continue;
                                }
                            }

                            // Character 22 is never read. Hora is built as "HH:mm" from characters
                            // 18–21, and Pis is the 11 characters from index 23.
                            RegistroPonto newItem = new RegistroPonto
                            {
                                NSR = line.Substring(0, 9),
                                Data = line.Substring(10, 2) + "/" + line.Substring(12, 2) + "/" + line.Substring(14, 4),
                                Hora = line.Substring(18, 2) + ":" + line.Substring(20, 2),
                                Pis = line.Substring(23, 11)
                            };

                            ListaDeRegistros.Add(newItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read failure (missing file, unreadable date under the filter) shows its
                // message and leaves before anything is written; the two lists have already been
                // reloaded by then.
                MessageBox.Show(ex.Message);
                return;
            }

            // Counts rows inserted or updated; rejected, duplicate and skipped punches are not
            // counted.
            int contRegistrosImportados = 0;

            // ** PROGRESSBAR QTD DE REGISTROS **
            progressBar1.Maximum = Convert.ToInt32(lblTotaldeLinhas.Text);

            try
            {
                progressBar1.Visible = true;

                // One connection object is opened and closed around each statement;
                // QualDiaTemBatidas uses its own separate connection for each lookup.
                using (OleDbConnection connectionDAT1 = new OleDbConnection(_strConn))
                {
                    // Advances only after a punch reaches the insert, update or duplicate step;
                    // punches rejected for PIS or date, and those skipped at the full-day branch,
                    // leave it unchanged.
                    int i = 1;
                    ListaBatidasRejeitadas.Clear();
                    foreach (RegistroPonto regist in ListaDeRegistros)   // **** PARA CADA REGISTRO DO AFD ***
                    {
                        // "0" until an employee's PIS matches, so with no employees loaded the
                        // punch is rejected too.
                        string CodigoUsuarioCrachá = "0";
                        string CodigoHorarioUsuario = "";
                        progressBar1.Value = i;
                        lblRegistrosImportados.Text = contRegistrosImportados.ToString();

                        // A linear search through all active employees; CodigoHorarioUsuario stays
                        // empty unless a PIS matches.
                        foreach (Cliente func in ListaCodigoPisFuncionarios)
                        {
                            if (func.Pis == regist.Pis)
                            {
                                CodigoUsuarioCrachá = func.Codigo;
                                CodigoHorarioUsuario = func.Horario;
                                break;
                            }
                            else
                            {
                                CodigoUsuarioCrachá = "0";
                            }
                        }

                        if (CodigoUsuarioCrachá == "0")
                        {
                            ClasseBatidasRejeitadas newItem = new ClasseBatidasRejeitadas
                            {
                                Data = regist.Data,
                                Hora = regist.Hora,
                                Pis = regist.Pis,
                                Motivo = "Pis sem cadastro"
                            };

                            ListaBatidasRejeitadas.Add(newItem);
                            continue;
                        }

                        // ** VALIDAR TEMPO **
                        bool dataTestar = DateTime.TryParse(regist.Data, out DateTime dataConvertida);
                        // Hora always has two digits on each side of the colon, so only
                        // non-digits, hours above 23 or minutes above 59 fail here.
                        bool horaTestar = TimeSpan.TryParse(regist.Hora, out TimeSpan horaConvertida);

                        // Both checks run on every punch; when the filter is on, a bad date has
                        // already stopped the read.
                        if (!dataTestar || !horaTestar)
                        {
                            ClasseBatidasRejeitadas newItem = new ClasseBatidasRejeitadas
                            {
                                Data = regist.Data,
                                Hora = regist.Hora,
                                Pis = regist.Pis,
                                Motivo = "Data ou Hora inválida"
                            };

                            ListaBatidasRejeitadas.Add(newItem);
                            continue;
                        }

                        // ** PEGAR BATIDAS PELOS CODIGOS **
                        QualDiaTemBatidas(regist.Data, CodigoUsuarioCrachá);


                        // The match is by text, so a stored time counts as a duplicate only when
                        // it reads exactly as the HH:mm built from the AFD line.
                        if (regist.Hora == ent1 || regist.Hora == sai1 || regist.Hora == ent2 || regist.Hora == sai2)
                        {
                            // A duplicate writes nothing, is not counted, and still advances the
                            // progress bar.
                            ClasseBatidasRejeitadas newItem = new ClasseBatidasRejeitadas
                            {
                                Data = regist.Data,
                                Hora = regist.Hora,
                                Pis = regist.Pis,
                                Motivo = "Batida Duplicada"
                            };

                            ListaBatidasRejeitadas.Add(newItem);
                        }
                        else
                        {
                            //INSERIR OU ATUALIZAR TABELA REGISTROS
                            string SQL = "";

                            // TemRegistro separates "no row for this day" (insert) from "row
                            // exists with all four slots empty" (update Ent1 below).
                            if (ent1 == "" && sai1 == "" && ent2 == "" && sai2 == "" && TemRegistro == false)
                            {
                                // The schedule is looked up only when a new row is created; the
                                // row keeps its own copy of that weekday's schedule values.
                                PopularDadosHorarioPeloCodigo(CodigoHorarioUsuario, regist.Data);

                                // OleDb passes parameters by position, not by name, so the
                                // AddWithValue calls below must follow the order of the VALUES
                                // list exactly.
                                SQL = "INSERT INTO Registros (Data, fk_CodigoFuncionario, Ent1, HorarioEnt1, HorarioSai1, HorarioEnt2, HorarioSai2 " +
                                    ", HorarioEnt3, HorarioSai3, Carga, Folga, Neutro" +
                                    ", AlmoçoLivre , Compensado, ToleranciaExtra, ToleranciaFalta, SepararNoturna, NoturnoReduzido, OriginalEnt1) " +
                                    " VALUES (@Data, @fk_CodigoFuncionario, @Ent1, @HorarioEnt1, @HorarioSai1, @HorarioEnt2, @HorarioSai2 " +
                                    " , @HorarioEnt3, @HorarioSai3, @Carga, @Folga, @Neutro, @AlmoçoLivre , @Compensado, @ToleranciaExtra, @ToleranciaFalta, @SepararNoturna, @NoturnoReduzido, @OriginalEnt1)";

                                using (OleDbCommand commandTB = new OleDbCommand(SQL, connectionDAT1))
                                {
                                    // The date goes in as its "dd/MM/yyyy" text and the employee
                                    // code as text; the table matches them against these values.
                                    commandTB.Parameters.AddWithValue("@Data", regist.Data);
                                    commandTB.Parameters.AddWithValue("@fk_CodigoFuncionario", CodigoUsuarioCrachá);
                                    commandTB.Parameters.AddWithValue("@Ent1", regist.Hora);
                                    // HEnt3 and HSai3 are not assigned in
                                    // PopularDadosHorarioPeloCodigo, so these two parameters carry
                                    // whatever those fields last held.
                                    commandTB.Parameters.AddWithValue("@HorarioEnt1", HEnt1);
                                    commandTB.Parameters.AddWithValue("@HorarioSai1", HSai1);
                                    commandTB.Parameters.AddWithValue("@HorarioEnt2", HEnt2);
                                    commandTB.Parameters.AddWithValue("@HorarioSai2", HSai2);
                                    commandTB.Parameters.AddWithValue("@HorarioEnt3", HEnt3);
                                    commandTB.Parameters.AddWithValue("@HorarioSai3", HSai3);
                                    commandTB.Parameters.AddWithValue("@Carga", HCarga);
                                    commandTB.Parameters.AddWithValue("@Folga", HFolga);
                                    commandTB.Parameters.AddWithValue("@Neutro", HNeutro);
                                    commandTB.Parameters.AddWithValue("@AlmoçoLivre", HAlmoçoLivre);
                                    commandTB.Parameters.AddWithValue("@Compensado", HCompensado);
                                    commandTB.Parameters.AddWithValue("@ToleranciaExtra", HToleranciaExtra);
                                    commandTB.Parameters.AddWithValue("@ToleranciaFalta", HToleranciaFalta);
                                    commandTB.Parameters.AddWithValue("@SepararNoturna", HSepararNoturna);
                                    commandTB.Parameters.AddWithValue("@NoturnoReduzido", HNoturnoReduzido);
                                    commandTB.Parameters.AddWithValue("@OriginalEnt1", regist.Hora);

                                    // Each statement opens and closes the connection on its own,
                                    // so every write is kept even if a later one fails.
                                    connectionDAT1.Open();
                                    commandTB.ExecuteNonQuery();
                                    connectionDAT1.Close();

                                    contRegistrosImportados = contRegistrosImportados + 1;
                                }
                            }
                            else
                            {
                                // Placeholder text; the SET clause is appended once the branch
                                // below picks the slot.
                                SQL = "UPDATE Registros ";
                                string whereSql = " WHERE Data=@Data AND fk_CodigoFuncionario=@fk";

                                // This text is replaced once the slot is known.
                                using (OleDbCommand commandUPDATE = new OleDbCommand(SQL, connectionDAT1))
                                {
                                    // Fills the first empty slot in the order Ent1, Sai1, Ent2,
                                    // Sai2, but only when all earlier slots are filled. Example:
                                    // ent1 "08:00", the rest empty → the punch goes to Sai1.
                                    if (ent1 == "" && sai1 == "" && ent2 == "" && sai2 == "")
                                    {
                                        SQL = SQL + " SET Ent1=@Ent1, OriginalEnt1=@OriginalEnt1 " + whereSql;
                                        commandUPDATE.Parameters.AddWithValue("@Ent1", regist.Hora);
                                        commandUPDATE.Parameters.AddWithValue("@OriginalEnt1", regist.Hora);
                                    }
                                    else if (ent1 != "" && sai1 == "" && ent2 == "" && sai2 == "")
                                    {
                                        SQL = SQL + " SET Sai1=@Sai1, OriginalSai1=@OriginalSai1 " + whereSql;
                                        commandUPDATE.Parameters.AddWithValue("@Sai1", regist.Hora);
                                        commandUPDATE.Parameters.AddWithValue("@OriginalSai1", regist.Hora);
                                    }
                                    else if (ent1 != "" && sai1 != "" && ent2 == "" && sai2 == "")
                                    {
                                        SQL = SQL + " SET Ent2=@Ent2, OriginalEnt2=@OriginalEnt2 " + whereSql;
                                        commandUPDATE.Parameters.AddWithValue("@Ent2", regist.Hora);
                                        commandUPDATE.Parameters.AddWithValue("@OriginalEnt2", regist.Hora);
                                    }
                                    else if (ent1 != "" && sai1 != "" && ent2 != "" && sai2 == "")
                                    {
                                        SQL = SQL + " SET Sai2=@Sai2, OriginalSai2=@OriginalSai2 " + whereSql;
                                        commandUPDATE.Parameters.AddWithValue("@Sai2", regist.Hora);
                                        commandUPDATE.Parameters.AddWithValue("@OriginalSai2", regist.Hora);
                                    }
                                    else
                                    {
                                        // Reached when all four slots are filled or when the
                                        // filled slots have a gap; the punch is dropped without a
                                        // rejection entry or a count, and i is not advanced.
                                        continue;
                                    }

                                    // The SET parameters were added first and the WHERE parameters
                                    // are added now, so the positional order matches the SQL text.
                                    commandUPDATE.CommandText = SQL;
                                    commandUPDATE.Parameters.AddWithValue("@Data", regist.Data);
                                    commandUPDATE.Parameters.AddWithValue("@fk", CodigoUsuarioCrachá);

                                    connectionDAT1.Open();
                                    commandUPDATE.ExecuteNonQuery();
                                    connectionDAT1.Close();

                                    contRegistrosImportados = contRegistrosImportados + 1;
                                }
                            }
                            // Runs for inserts, updates and duplicates alike.
                            i++;
                            lblRegistrosImportados.Text = contRegistrosImportados.ToString();

                        }
                    }//for 
                }
            }
            catch (Exception erro)
            {
                // Writes made before the failure stay in the table; returning here skips the
                // rejected-punch dialog and the log entry.
                progressBar1.Maximum = contRegistrosImportados;

                MessageBox.Show(erro.Message);
                return;
            }

            progressBar1.Maximum = contRegistrosImportados;

            // Shown even when nothing was written, for example when every punch was rejected.
            MessageBox.Show("Importação concluida com sucesso", "Importado", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The rejected list opens as a modal dialog after the success message.
            if (ListaBatidasRejeitadas.Count != 0)
            {
                frmBatidasRejeitadas listaBatidas = new frmBatidasRejeitadas();
                listaBatidas.ExibirDados(ListaBatidasRejeitadas);
                listaBatidas.ShowDialog();
            }
            // The log entry is written only on the path that reaches this point.
            Ponto_Fácil.Classes.clsLogSISTEMA.LogGeralSistema("Importação de arquivo AFD - " + txtCaminhoArquivoAFD.Text);
        }

        /// <summary>
        /// Keeps a single "afd &lt;path&gt;" line in config.ini in the working directory, which
        /// LerCaminhoAFD reads back at the next load.
        /// </summary>
        private void SalvarCaminhoAFD()
        {
            string arquivoConfig = "config.ini";
            // The format "afd " plus the path is exactly what LerCaminhoAFD strips off with its
            // Replace call.
            string novaLinha = $"afd {txtCaminhoArquivoAFD.Text}";

            // Verifica se o arquivo existe
            if (System.IO.File.Exists(arquivoConfig))
            {
                // Lê todas as linhas
                var linhas = System.IO.File.ReadAllLines(arquivoConfig);

                bool encontrada = false;

                // Percorre as linhas e substitui a linha do afd
                for (int i = 0; i < linhas.Length; i++)
                {
                    // Only the first line whose trimmed text starts with those three letters is
                    // replaced, whatever comes after them.
                    if (linhas[i].Trim().StartsWith("afd"))
                    {
                        linhas[i] = novaLinha;
                        encontrada = true;
                        break;
                    }
                }

                // Se não encontrou, adiciona no final
                if (!encontrada)
                {
                    // Grows the array by one so the new line is written last and every other line
                    // is kept unchanged.
                    Array.Resize(ref linhas, linhas.Length + 1);
                    linhas[linhas.Length - 1] = novaLinha;
                }

                // Salva de volta no arquivo
                System.IO.File.WriteAllLines(arquivoConfig, linhas);
            }
            else
            {
                // Se o arquivo não existe, cria e grava a linha
                System.IO.File.WriteAllText(arquivoConfig, novaLinha);
            }
        }

        /// <summary>
        /// Loads the stored times of one employee and day into the shared fields that
        /// btnImportar_Click reads right after this call.
        /// </summary>
        private void QualDiaTemBatidas(string Data, string CodigoFunc)
        {
            // Cleared first so values from the previous punch cannot remain when no row is found.
            data = "";
            ent1 = "";
            sai1 = "";
            ent2 = "";
            sai2 = "";
            TemRegistro = false;

            using (OleDbConnection connectionDAT1 = new OleDbConnection(_strConn))
            {
                connectionDAT1.Open();
                // Date and code are passed as text; OleDb uses them in the order added, date
                // first.
                string query = "SELECT Data, Ent1, Sai1, Ent2, Sai2   FROM Registros  WHERE Data = @Data AND fk_CodigoFuncionario=@fk ";

                using (OleDbCommand commandDAT3 = new OleDbCommand(query, connectionDAT1))
                {
                    commandDAT3.Parameters.AddWithValue("@Data", Data);
                    commandDAT3.Parameters.AddWithValue("@fk", CodigoFunc);

                    using (OleDbDataReader reader = commandDAT3.ExecuteReader())
                    {
                        // If several rows match, the last one read sets the fields.
                        while (reader.Read())
                        {
                            TemRegistro = true;

                            data = reader["Data"].ToString();

                            ent1 = reader["Ent1"].ToString();
                            sai1 = reader["Sai1"].ToString();
                            ent2 = reader["Ent2"].ToString();
                            sai2 = reader["Sai2"].ToString();
                        }
                    }
                }
                connectionDAT1.Close();
            }
        }

        /// <summary>
        /// Lets the user pick an AFD file, puts its path in the text box and shows its line count,
        /// which the import limits rely on.
        /// </summary>
        private void btnLocalizarAFD_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = "";
            ofd.Title = "Selecione Arquivo AFD";
            // With several files selected, FileName holds only the first one, so only that file is
            // used.
            ofd.Multiselect = true;
            ofd.Filter = "AFD (*.TXT)|*.TXT";

            ofd.ShowDialog();

            // A cancelled dialog leaves FileName empty, so the path and counts are left unchanged.
            if (ofd.FileName == "")
                return;

            txtCaminhoArquivoAFD.Text = ofd.FileName;

            if (!string.IsNullOrEmpty(ofd.FileName))
            {
                // Reads the whole file to count every line, including headers, other record types
                // and blank lines; this total drives the 6000 and 100000 checks and the progress
                // bar maximum.
                string[] linhas = File.ReadAllLines(ofd.FileName);
                lblTotaldeLinhas.Text = linhas.Length.ToString();
                lblRegistrosImportados.Text = "0";
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the date pickers only while the box is checked; the import reads the pickers only
        /// when it is checked.
        /// </summary>
        private void ckbFiltrar_CheckedChanged(object sender, EventArgs e)
        {
            gbFiltro.Visible = true;

            if (ckbFiltrar.Checked == false)
                gbFiltro.Visible = false;
        }

        /// <summary>
        /// Finds the employee's schedule row for the weekday of Data and copies it into the H*
        /// fields used by the INSERT.
        /// </summary>
        private void PopularDadosHorarioPeloCodigo(string Codigo, string Data)
        {
            // Data has already passed DateTime.TryParse with the same culture, so this conversion
            // succeeds here.
            DateTime dataEsco = Convert.ToDateTime(Data);
            // The weekday name follows the current culture. Example: "segunda-feira" splits at the
            // hyphen to "segunda", and the first letter is raised to give "Segunda", which must
            // appear inside the row's Semana text.
            string dia = dataEsco.ToString("dddd");
            string[] diasemana = dia.Split('-');
            string dia1 = diasemana[0];
            string diaPesquisado = char.ToUpper(dia1[0]) + dia1.Substring(1);

            // Resetting first means that when no row matches, the new row gets empty text and
            // false values instead of the previous punch's schedule.
            HCodigo = "";
            HSemana = ""; HEnt1 = ""; HSai1 = "";
            HEnt2 = ""; HSai2 = ""; HCarga = ""; HFolga = false; HNeutro = false;

            HFechamento = "";
            HAlmoçoLivre = false;

            HCompensado = false;
            HToleranciaExtra = "";
            HToleranciaFalta = "";
            HSepararNoturna = false;
            HNoturnoReduzido = "";

            foreach (Horario horario in ListadeHorarios)
            {
                // A row must match the schedule code exactly and contain the weekday name; the
                // first row that does is used.
                if (horario.Codigo != Codigo || !horario.Semana.Contains(diaPesquisado))
                    continue;


                HSemana = horario.Semana;
                HEnt1 = horario.Ent1;
                HSai1 = horario.Sai1;
                HEnt2 = horario.Ent2;
                HSai2 = horario.Sai2;
                HCarga = horario.Carga;
                // Convert.ToBoolean accepts only "True"/"False" text in any case. Any other text
                // throws and ends the import through its catch.
                HFolga = Convert.ToBoolean(horario.Folga);
                HNeutro = Convert.ToBoolean(horario.Neutro);

                HFechamento = horario.Fechamento;

                HAlmoçoLivre = Convert.ToBoolean(horario.AlmoçoLivre);
                HCompensado = Convert.ToBoolean(horario.Compensado);

                HToleranciaExtra = horario.ToleranciaExtra;
                HToleranciaFalta = horario.ToleranciaFalta;

                HSepararNoturna = Convert.ToBoolean(horario.SepararNoturna);
                HNoturnoReduzido = horario.NoturnoReduzido;

                break;
            }
        }

        private void frmReceberAFD_Load(object sender, EventArgs e)
        {
            // Restores the last imported path so its line count is ready before the user presses
            // Import.
            LerCaminhoAFD();
        }

        /// <summary>
        /// Reads back the path stored by SalvarCaminhoAFD and recounts the lines of that file.
        /// </summary>
        private void LerCaminhoAFD()
        {
            string arquivoConfig = "config.ini";
            string chave = "afd";

            // Verifica se o arquivo existe
            if (System.IO.File.Exists(arquivoConfig))
            {
                // Lê todas as linhas
                var linhas = System.IO.File.ReadAllLines(arquivoConfig);

                foreach (var item in linhas)
                {
                    // Matches the first line that contains those three letters anywhere, not only
                    // at the start.
                    if (item.Contains(chave))
                    {
                        try
                        {
                            // Replace removes every occurrence of "afd " in the line, not only the
                            // leading key.
                            txtCaminhoArquivoAFD.Text = item.Replace("afd ", "");

                            if (!string.IsNullOrEmpty(txtCaminhoArquivoAFD.Text))
                            {
                                // If this file cannot be read, the empty catch leaves the path in
                                // the text box and the line count at its previous value, so an
                                // import then refuses it while the count is "0".
                                string[] linhas2 = System.IO.File.ReadAllLines(txtCaminhoArquivoAFD.Text);
                                lblTotaldeLinhas.Text = linhas2.Length.ToString();
                                lblRegistrosImportados.Text = "0";
                            }
                        }
                        catch { }
                        // Stops at the first matching line whether or not the read above
                        // succeeded.
                        break;
                    }
                }
            }
        }
    }
}
