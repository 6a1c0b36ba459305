using System;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    /// <summary>
    /// Asks the reason for a changed punch. The caller saves the change only when
    /// ConfirmaAlteracao is true, with MotivoLancado as its reason.
    /// </summary>
    public partial class frmAlterarBatida : Form
    {
        public bool ConfirmaAlteracao = false;
        public string MotivoLancado = "";

        public frmAlterarBatida(string batidaAnterior, string batidaNova, string data, string motivoAnterior)
        {
            InitializeComponent();
            lblData.Text = data;
            lblBatidaAnterior.Text = batidaAnterior == "" ? "(vazia)" : batidaAnterior;
            lblBatidaNova.Text = batidaNova == "" ? "(vazia)" : batidaNova;
            txtMotivo.Text = motivoAnterior;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            ConfirmaAlteracao = true;
            MotivoLancado = txtMotivo.Text;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
