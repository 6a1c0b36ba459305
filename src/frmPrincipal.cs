using System;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    /// <summary>
    /// The main window: its menu opens each screen of the program.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Free edition unless ctlRegistroSistema finds this copy registered.
        /// </summary>
        bool gratis = true;

        public frmPrincipal()
        {
            InitializeComponent();
            VerificarEdicao();
        }

        private void VerificarEdicao()
        {
            gratis = !new ctlRegistroSistema().SistemaRegistrado(new mdlRegistroSistema());
            Text = "Ponto Fácil" + (gratis ? " - Versão Gratuita" : " - PRO");
        }

        private void mnuRegistroSistema_Click(object sender, EventArgs e)
        {
            new frmRegistroSistema().ShowDialog();
            VerificarEdicao();
        }

        /// <summary>
        /// There is no user-profile system, so the mirror opens with the administrator profile.
        /// </summary>
        private void mnuEspelhoDePonto_Click(object sender, EventArgs e)
        {
            new frmEspelhoDePonto(true).Show();
        }

        private void mnuReceberAFD_Click(object sender, EventArgs e)
        {
            new frmReceberAFD().Show();
        }

        private void mnuHorarios_Click(object sender, EventArgs e)
        {
            new frmHorarios(gratis).Show();
        }

        private void mnuListagemDeFuncionarios_Click(object sender, EventArgs e)
        {
            new frmListagemDeFuncionarios().Show();
        }

        private void mnuFuncionariosDesativados_Click(object sender, EventArgs e)
        {
            new frmFuncionáriosDesativados().Show();
        }

        private void mnuConfiguracoesEspeciais_Click(object sender, EventArgs e)
        {
            new frmConfiguraçõesEspeciais().Show();
        }
    }
}
