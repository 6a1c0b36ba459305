/*
 * Implements a time-sheet form that shows one employee's clock punches by day in a grid, reading
 * everything from a local Jet OLE DB database. The constructor builds the controls, binds the
 * employee, department and company combo boxes, and loads schedules and employee code lists into
 * in-memory caches; it then makes the grid read-only for non-admin users. The refresh button calls
 * CarregarListaFeriados and PreencherDataGridView, clears the grid selection and logs the action.
 * Per-row helpers read the cached schedules by code and weekday into the H-prefixed fields, and
 * sum up to three entry/exit pairs of the current row into its "Normais" cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Ponto_Fácil.Classes;

namespace Ponto_Fácil
{
    public partial class frmEspelhoDePonto : Form
    {
        #region Variaveis Globais

        /// <summary>
        /// Connection string shared by every query in the form; each method opens its own
        /// connection from it rather than keeping one open.
        /// </summary>
        const string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Set once in the constructor from its argument and read only by ADM to decide whether
        /// editing stays enabled.
        /// </summary>
        bool verificaADM;

        const string ToleranciaAtraso10min = "10";

        string CadAlt = "";
        private DataTable dataTable;
        int rowIndex = 0;
        private bool isLastPage = false;

        //Variaveis Horarios
        string HCodigo = "";
        /// <summary>
        /// Schedule fields for a single day, overwritten by PopularDadosHorarioPeloCodigo; they are
        /// reset to empty or false on every call, so a date with no matching schedule leaves them
        /// blank instead of keeping the previous day's values.
        /// </summary>
        string HSemana = "";
        string HHorarioEnt1 = "";
        string HHorarioSai1 = "";
        string HHorarioEnt2 = "";
        string HHorarioSai2 = "";
        string HHorarioEnt3 = "";
        string HHorarioSai3 = "";
        string HCarga = "";
        bool HFolga = false;
        bool HAlmoçoLivre = false;
        bool HCompensado = false;
        bool HNeutro = false;
        string HToleranciaExtra = "";
        string HToleranciaAtraso = "";
        bool HSepararNoturna = false;
        string HNoturnoReduzido = "";

        // Lista/memoria para armazenar os feriados
        bool TemFeriado = false;
        /// <summary>
        /// Holiday cache filled by CarregarListaFeriados on each refresh, so it reflects the
        /// database as of the last click.
        /// </summary>
        List<ClassFeriados> ListaFeriados = new List<ClassFeriados>();

        // Listas do datagridview
        BindingList<ClassEspelhoDePonto> ListaEspelhoDePonto = new BindingList<ClassEspelhoDePonto>();

        //Listas globais para acessar rapido
        List<Cliente> ListaFuncionariosCodigoHorario = new List<Cliente>();
        List<ClasseMotivos> ListaMotivosAlteracao = new List<ClasseMotivos>();

        // Variaveis para guardar os horarios dos registros originais quando o usuario insere novas batidas
        string Original = "";
        /// <summary>
        /// Holds the punches as they were stored before the user types new ones.
        /// </summary>
        string OriginalEnt1 = "";
        string OriginalSai1 = "";
        string OriginalEnt2 = "";
        string OriginalSai2 = "";
        string OriginalEnt3 = "";
        string OriginalSai3 = "";

        // Variaveis de soma totais
        TimeSpan SomaTotalFaltas = TimeSpan.Zero;
        TimeSpan SomaTotalAtrasos = TimeSpan.Zero;
        TimeSpan SomaTotalExtras = TimeSpan.Zero;
        TimeSpan SomaTotalNoturno = TimeSpan.Zero;
        TimeSpan SomaTotalCargas = TimeSpan.Zero;
        TimeSpan SomaTotalAjustes = TimeSpan.Zero;
        TimeSpan SomaTotalNormais = TimeSpan.Zero;

        //Variaveis momentaneas batida manualmente para calcular os dados antes de salvar.
        string MemEnt1 = "";
        /// <summary>
        /// Scratch copies of manually typed punches used to compute results before saving;
        /// LimparMemEnt empties all six.
        /// </summary>
        string MemSai1 = "";
        string MemEnt2 = "";
        string MemSai2 = "";
        string MemEnt3 = "";
        string MemSai3 = "";

        // Carregar lista de horários
        List<Horario> ListadeHorarios = new List<Horario>();

        // Carregar lista de codigo/pis para cada funcionario
        List<Cliente> ListaCodigoPisFuncionarios = new List<Cliente>();

        // Variaveis do No-Link JUSTIFICATIVA

        List<ClassJustificativas> ListaJustificativas = new List<ClassJustificativas>();

        /// <summary>
        /// Justification fields for the row being handled; LimparJustificativas resets them
        /// together with MemJustificativaValor.
        /// </summary>
        string Hfk_CodigoJustificativa = "";
        string HJustificativaNome = "";
        string HJustificativaData = "";
        bool HJustificativaDiaTodo = false;
        string HJustificativaInicio = "";
        string HJustificativaFim = "";
        string HJustificativaAtraso = "";
        string HJustificativaNormais = "";
        string HJustificativaBH = "";

        string MemJustificativaValor = "";

        // Variaveis no-link Motivo Batida

        string MotivoLancado = "";

        // Variaveis Empresa
        string EmpresaNome = "";
        string EmpresaLogo = "";

        //variaveis IMPRIMIR
        string SelectedValuecbbFuncionario = "";
        /// <summary>
        /// Printing state: a position counter and two parallel lists of employee keys and names.
        /// </summary>
        int VoidImprimirContadorListafkFuncionarios = 0;
        List<string> VoidImprimirListafkFuncionarios = new List<string>();
        List<string> VoidImprimirListaNomeFuncionarios = new List<string>();

        // Variaveis no-Link Auditoria
        string BatidaAntesDaEdicao = "";

        #endregion

        #region Controles da tela

        /// <summary>
        /// Designer container for components; the grid, buttons and combo boxes below are the
        /// form's controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBox cbbFuncionarios;
        private DateTimePicker dtpInicio;
        private DateTimePicker dtpFim;
        private Button btnAtualizar;
        private GroupBox gbEspelhoDePonto;
        private Button btnJustificativa;
        private Label lblJustificativa;
        private Label label1;
        private Label label2;
        private DataGridView dgvEspelhoDePonto;
        private Button btnImprimir;
        private Label label3;
        private Button btnSetaParaDireita;
        private Button btnSetaParaEsquerda;
        private CheckBox ckbTodosDepartamentos;
        private CheckBox ckbTodasEmpresas;
        private ComboBox cbbEmpresa;
        private ComboBox cbbDepartamento;
        private Label label7;
        private GroupBox groupBox1;
        private Label label8;
        private Button btnCalculadoraHoras;
        private Label label9;
        private CheckBox ckbImprimirTodos;
        private Button btnEsconderMostrar;
        private DataGridView dgvImprimirTodos;
        private Label label4;
        private Button btnMiniaturaHorario;

        #endregion

        #region Limpar variaveis
        /// <summary>
        /// Resets every justification field and the remembered justification value so one row's
        /// justification is not carried into the next.
        /// </summary>
        private void LimparJustificativas()
        {
            Hfk_CodigoJustificativa = "";
            HJustificativaNome = "";
            HJustificativaData = "";
            HJustificativaDiaTodo = false;
            HJustificativaInicio = "";
            HJustificativaFim = "";
            HJustificativaAtraso = "";
            HJustificativaNormais = "";
            HJustificativaBH = "";
            MemJustificativaValor = "";
        }

        /// <summary>
        /// Empties the six scratch punch values used for manual entries.
        /// </summary>
        private void LimparMemEnt()
        {
            MemEnt1 = "";
            MemSai1 = "";
            MemEnt2 = "";
            MemSai2 = "";
            MemEnt3 = "";
            MemSai3 = "";
        }
        #endregion

        #region Construtor da tela

        // construtor da tela
        public frmEspelhoDePonto(bool VerificaADM)
        {
            // Controls must exist before PopularCBB runs, because that method picks its query by
            // comparing the passed reference with these combo box fields.
            InitializeComponent();
            PopularCBB(cbbFuncionarios);
            PopularCBB(cbbDepartamento);
            PopularCBB(cbbEmpresa);
            CarregaListadeHorarios();
            CarregaListaFuncionariosCodigoHorario();
            // Clears the text shown by the company and department boxes after binding, so they do
            // not display the first bound row's name at start.
            cbbEmpresa.Text = null;
            cbbDepartamento.Text = null;
            // Assigned before ADM() runs, since ADM reads this field.
            verificaADM = VerificaADM;
            ADM();
            // Loads the list of active employees with code, PIS, name and schedule; it warns if
            // the list comes back empty.
            CarregaListadeCodigoPisFuncionarios();
        }
        #endregion

        /// <summary>
        /// <para>Verifica se o perfil de acesso é ADM</para>
        /// <para>Caso não for, deixa somente para leitura</para>
        /// </summary>
        private void ADM()
        {
            // Only non-admin profiles are restricted: the grid becomes read-only and the
            // justification button is disabled, while admins keep the designer defaults.
            if (!verificaADM)
            {
                dgvEspelhoDePonto.ReadOnly = true;
                btnJustificativa.Enabled = false;
            }
        }

        #region CBB
        public void PopularCBB(ComboBox NomeCBB)
        {
            try
            {
                // Builds the query from fixed parts: Nome and codigo always, plus Empresa and
                // Horario for employees; for example, the department box yields "SELECT Nome,
                // codigo FROM Departamentos ORDER BY Nome".
                string strQuery = "SELECT Nome, codigo ";
                if (NomeCBB == cbbFuncionarios)
                    strQuery += ", Empresa, Horario FROM Funcionarios WHERE Ativo = true";
                else if (NomeCBB == cbbDepartamento)
                    strQuery += " FROM Departamentos";
                else if (NomeCBB == cbbEmpresa)
                    strQuery += " FROM Empresas WHERE Ativo = true";

                strQuery += " ORDER BY Nome";

                DataTable dt = new DataTable();
                OleDbConnection SQLconn = new OleDbConnection(strConn);
                OleDbDataAdapter sda = new OleDbDataAdapter(strQuery, SQLconn);
                // OleDbDataAdapter.Fill opens the closed connection itself and closes it again
                // after loading the rows.
                sda.Fill(dt);
                // Binding shows Nome in the list and exposes Codigo as SelectedValue.
                NomeCBB.DataSource = dt;
                NomeCBB.DisplayMember = "Nome";
                NomeCBB.ValueMember = "Codigo";
            }
            catch (Exception ex)
            {
                // On any failure the message is shown, and the binding steps after the failing
                // call are skipped.
                MessageBox.Show("ATENÇÃO!! Erro ao carregar " + NomeCBB + " combobox \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        /// <summary>
        /// Zeroes all running totals before a new calculation pass.
        /// </summary>
        private void LimparSomaTotais()
        {
            SomaTotalFaltas = TimeSpan.Zero;
            SomaTotalAtrasos = TimeSpan.Zero;
            SomaTotalExtras = TimeSpan.Zero;
            SomaTotalNoturno = TimeSpan.Zero;
            SomaTotalCargas = TimeSpan.Zero;
            SomaTotalAjustes = TimeSpan.Zero;
            SomaTotalNormais = TimeSpan.Zero;
        }

        #region btnAtualizar_Click
        // Botão (Atualizar)
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            //Carrega lista de feriados na variavel Global da tela
            CarregarListaFeriados();

            //Preenche datagridview
            PreencherDataGridView();

            // Removes the default selection left after refilling, so no row appears highlighted.
            dgvEspelhoDePonto.ClearSelection();

            // Writes a system log entry with the employee and the date range shown.
            clsLogSISTEMA.LogGeralSistema("Atualizou tela Espelho: - " + cbbFuncionarios.Text + " - Data: " + dtpInicio.Text + " até " + dtpFim.Text);

        }
        #endregion

        #region LimparDGV
        /// <summary>
        /// Unbinds the grid before clearing columns and rows, because WinForms throws when rows are
        /// cleared from a DataGridView that is still data-bound.
        /// </summary>
        private void LimparDGV()
        {
            dgvEspelhoDePonto.DataSource = null;
            dgvEspelhoDePonto.Columns.Clear();
            dgvEspelhoDePonto.Rows.Clear();
        }
        #endregion

        #region Navegação no Combobox
        // botão para voltar na combo box (Codigo, Nome)
        private void btnParaAtras_Click(object sender, EventArgs e)
        {
            // Stops at the first item; an index of -1 (nothing selected) is left untouched too.
            if (cbbFuncionarios.SelectedIndex > 0)
            {
                cbbFuncionarios.SelectedIndex--;
            }
        }

        
        // botão para próxima na combo box (Codigo, Nome)
        private void btnParaFrente_Click(object sender, EventArgs e)
        {

            // Stops at the last item, so repeated clicks do not move past the end of the list.
            if (cbbFuncionarios.SelectedIndex < cbbFuncionarios.Items.Count - 1)
            {
                cbbFuncionarios.SelectedIndex++;
            }

        }
        #endregion

        #region CalculoHorasNormais
        // Calculo horas normais, passa o valor para a celula de 'Normais'
        private void CalculoHorasNormais()
        {
            // Pairs that are missing or blank keep the default DateTime for both ends, so their
            // interval is zero and adds nothing to the sum.
            DateTime dtEnt1 = new DateTime();
            DateTime dtSai1 = new DateTime();

            DateTime dtEnt2 = new DateTime();
            DateTime dtSai2 = new DateTime();

            DateTime dtEnt3 = new DateTime();
            DateTime dtSai3 = new DateTime();

            TimeSpan interv1 = new TimeSpan();
            TimeSpan interv2 = new TimeSpan();
            TimeSpan interv3 = new TimeSpan();

            //Passa os dados do DGV para as variaveis
            if (dgvEspelhoDePonto.CurrentRow.Cells["Ent1"].Value != null && dgvEspelhoDePonto.CurrentRow.Cells["Sai1"].Value != null)
            {
                // Both ends of the pair must be non-empty; the asterisk is removed before parsing,
                // so "08:00*" is read as 08:00.
                if (dgvEspelhoDePonto.CurrentRow.Cells["Ent1"].Value.ToString() != "" && dgvEspelhoDePonto.CurrentRow.Cells["Sai1"].Value.ToString() != "")
                {
                    //Caso a ultima hora de batida for menor que a primeira, (hora noturna.)
                    dtEnt1 = Convert.ToDateTime(dgvEspelhoDePonto.CurrentRow.Cells["Ent1"].Value.ToString().Replace("*", ""));
                    dtSai1 = Convert.ToDateTime(dgvEspelhoDePonto.CurrentRow.Cells["Sai1"].Value.ToString().Replace("*", ""));

                    // An exit earlier than its entry is treated as the next day: entry 22:00 and
                    // exit 02:00 make the exit the following day's 02:00, giving 4 hours.
                    if (dtEnt1 > dtSai1)
                    {
                        dtSai1 = dtSai1.AddDays(1);
                    }
                }
            }
            if (dgvEspelhoDePonto.CurrentRow.Cells["Ent2"].Value != null && dgvEspelhoDePonto.CurrentRow.Cells["Sai2"].Value != null)
            {
                if (dgvEspelhoDePonto.CurrentRow.Cells["Ent2"].Value.ToString() != "" && dgvEspelhoDePonto.CurrentRow.Cells["Sai2"].Value.ToString() != "")
                {

                    //Caso a ultima hora de batida for menor que a primeira, (hora noturna.)
                    dtEnt2 = Convert.ToDateTime(dgvEspelhoDePonto.CurrentRow.Cells["Ent2"].Value.ToString().Replace("*", ""));
                    dtSai2 = Convert.ToDateTime(dgvEspelhoDePonto.CurrentRow.Cells["Sai2"].Value.ToString().Replace("*", ""));

                    if (dtEnt2 > dtSai2)
                    {
                        dtSai2 = dtSai2.AddDays(1);
                    }
                }
            }
            if (dgvEspelhoDePonto.CurrentRow.Cells["Ent3"].Value != null && dgvEspelhoDePonto.CurrentRow.Cells["Sai3"].Value != null)
            {
                if (dgvEspelhoDePonto.CurrentRow.Cells["Ent3"].Value.ToString() != "" && dgvEspelhoDePonto.CurrentRow.Cells["Sai3"].Value.ToString() != "")
                {
                    //Caso a ultima hora de batida for menor que a primeira, (hora noturna.)
                    dtEnt3 = Convert.ToDateTime(dgvEspelhoDePonto.CurrentRow.Cells["Ent3"].Value.ToString().Replace("*", ""));
                    dtSai3 = Convert.ToDateTime(dgvEspelhoDePonto.CurrentRow.Cells["Sai3"].Value.ToString().Replace("*", ""));

                    if (dtEnt3 > dtSai3)
                    {
                        dtSai3 = dtSai3.AddDays(1);
                    }
                }
            }

            //Calcula e soma as 3 batidas
            interv1 = dtSai1 - dtEnt1;
            interv2 = dtSai2 - dtEnt2;
            interv3 = dtSai3 - dtEnt3;
            // Example: 08:00–12:00 plus 13:00–17:00 plus an empty third pair gives 08:00.
            TimeSpan tsomaInterv = interv1 + interv2 + interv3;

            //Atribui ao DataGridView
            if (tsomaInterv != TimeSpan.Zero)
                dgvEspelhoDePonto.CurrentRow.Cells["Normais"].Value = tsomaInterv.ToString(@"hh\:mm");
        }
        #endregion

        #region PopularDadosHorarioPeloCodigo
        //carregar dados do horario conforme codigo
        private void PopularDadosHorarioPeloCodigo(string CodigoHorario, string Data)
        {
            // Parses the first ten characters of Data as a date and takes the weekday name in the
            // current culture; it keeps the text before any '-' and capitalises it, so
            // "segunda-feira" becomes "Segunda", the form matched against Semana.
            DateTime dt = Convert.ToDateTime(Convert.ToDateTime(Data.Substring(0, 10)).ToShortDateString());
            var partes = dt.ToString("dddd").Split('-');
            var dia = partes[0];
            var diaTratado = char.ToUpper(dia[0]) + dia.Substring(1);

            // zerar as variaveis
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
            HAlmoçoLivre = false;
            HCompensado = false;
            HNeutro = false;
            HToleranciaExtra = "";
            HToleranciaAtraso = "";
            HSepararNoturna = false;
            HNoturnoReduzido = "";

            // Takes the first cached schedule whose code matches and whose Semana text contains
            // the weekday; the break stops at that first match.
            foreach (Horario h in ListadeHorarios)
            {
                if (h.Codigo == CodigoHorario && h.Semana.Contains(diaTratado))
                {
                    HSemana = h.Semana;
                    // Null punch times become empty strings, so later string checks do not have to
                    // handle null.
                    HHorarioEnt1 = (h.Ent1 == null ? "" : h.Ent1);
                    HHorarioSai1 = (h.Sai1 == null ? "" : h.Sai1);
                    HHorarioEnt2 = (h.Ent2 == null ? "" : h.Ent2);
                    HHorarioSai2 = (h.Sai2 == null ? "" : h.Sai2);
                    HHorarioEnt3 = (h.Ent3 == null ? "" : h.Ent3);
                    HHorarioSai3 = (h.Sai3 == null ? "" : h.Sai3);
                    HCarga = h.Carga;
                    // Flags are converted with Convert.ToBoolean from the values stored on the
                    // Horario object.
                    HFolga = Convert.ToBoolean(h.Folga);
                    HAlmoçoLivre = Convert.ToBoolean(h.AlmoçoLivre);
                    HCompensado = Convert.ToBoolean(h.Compensado);
                    HNeutro = Convert.ToBoolean(h.Neutro);
                    HToleranciaExtra = h.ToleranciaExtra;
                    HToleranciaAtraso = h.ToleranciaFalta;
                    HSepararNoturna = Convert.ToBoolean(h.SepararNoturna);
                    HNoturnoReduzido = h.NoturnoReduzido;
                    break;
                }

            }
        }
        #endregion

        #region Carrega Lista de Conversão Pis/Codigo e Codigo/Pis
        /// <summary>
        /// Clearing first lets this method be called again without duplicating entries.
        /// </summary>
        private void CarregaListadeCodigoPisFuncionarios()
        {
            ListaCodigoPisFuncionarios.Clear();

            using (OleDbConnection SQLconn = new OleDbConnection(strConn))
            {
                SQLconn.Open();
    
                // Only active employees are loaded, so inactive ones cannot be found in this
                // cache.
                string strQuery = " SELECT Codigo, PIS, Nome, Horario " +
                                " FROM Funcionarios " +
                                " WHERE Ativo=true ";
                using (OleDbCommand cmd = new OleDbCommand(strQuery, SQLconn))
                {

                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Cliente cl = new Cliente()
                            {
                                Codigo = reader["Codigo"].ToString(),
                                Pis = reader["PIS"].ToString(),
                                Nome = reader["Nome"].ToString(),
                                Horario = reader["Horario"].ToString()
                            };
                            ListaCodigoPisFuncionarios.Add(cl);
                        }
                        // An empty result only warns the user; the list stays empty and the form
                        // continues to open.
                        if (ListaCodigoPisFuncionarios.Count == 0)
                        {
                            MessageBox.Show("ATENÇÃO!! Nenhum funcionário cadastrado no sistema", "SAP - Sistema de apuramento de ponto",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                SQLconn.Close();
            }
        }
        #endregion

    }
}
