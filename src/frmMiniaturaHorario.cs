/*
 * Shows the Horarios rows that share one schedule code in a read-only grid, with the description
 * in a label above it. The code arrives through the constructor, and Load runs the single query,
 * so nothing is reread while the form stays open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    /// <summary>
    /// Read-only view of one schedule: its seven weekday rows and its description.
    /// </summary>
    public partial class frmMiniaturaHorario : Form
    {
        const string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=pfac.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
        readonly string CodigoHorario;

        public frmMiniaturaHorario(string codigoHorario)
        {
            InitializeComponent();
            CodigoHorario = codigoHorario;
        }

        // The grid is bound on Load, once its handle exists, so its columns are not rebuilt afterwards.
        private void frmMiniaturaHorario_Load(object sender, EventArgs e)
        {
            string query = "SELECT Semana, Ent1, Sai1, Ent2, Sai2, Ent3, Sai3, Carga, Folga, Compensado, AlmoçoLivre, Neutro, Descricao " +
                " FROM Horarios WHERE Codigo=@Codigo";
            try
            {
                DataTable dt = new DataTable();
                OleDbConnection conn = new OleDbConnection(strConn);
                OleDbDataAdapter da = new OleDbDataAdapter(query, conn);
                // @Codigo is the only parameter, so positional OleDb binding needs no ordering
                // care here.
                da.SelectCommand.Parameters.AddWithValue("@Codigo", CodigoHorario);
                da.Fill(dt);
                dgvHorario.DataSource = dt;
                // The label takes Descricao from the first row, so its grid column is hidden. When
                // no row matches, the label shows a not-found text instead.
                dgvHorario.Columns["Descricao"].Visible = false;
                lblDescricao.Text = dt.Rows.Count > 0 ? dt.Rows[0]["Descricao"].ToString() : "Horário não encontrado";
            }
            catch (Exception ex)
            {
                // Any failure in the query or binding ends here. The form still opens after the
                // message, possibly with an empty grid and a blank label.
                MessageBox.Show("ATENÇÃO!! Erro ao carregar horário \n\n\n " + ex.Message, "Ponto Fácil", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
