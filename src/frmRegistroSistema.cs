/*
 * Loads the company into mdl through PopularEmpresas, shows its name and document, and displays a
 * code that PegarRegistroConvertido computes from mdl and the picked Validade. The code is
 * recomputed on each date change. Registering compares the typed key with PegarChave for that code
 * and only on a match saves through UpdateRegistroSistema.
 */
using System;
using System.Windows.Forms;
using Ponto_Fácil.Classes;

namespace Ponto_Fácil
{
    /// <summary>
    /// Registers the copy: shows the company, the Validade granted by the vendor and the
    /// registration code of this machine for it, and accepts only the key that belongs to that
    /// code. Then Validade and Registro are saved.
    /// </summary>
    internal partial class frmRegistroSistema : Form
    {
        /// <summary>
        /// Both live as long as the form; mdl is filled once by PopularEmpresas and then has its
        /// Validade overwritten from the date picker.
        /// </summary>
        readonly ctlRegistroSistema ctl = new ctlRegistroSistema();
        readonly mdlRegistroSistema mdl = new mdlRegistroSistema();

        public frmRegistroSistema()
        {
            InitializeComponent();
            ctl.PopularEmpresas(mdl);
            lblEmpresa.Text = mdl.Nome;
            lblDocumento.Text = mdl.Doc;
            // An unparsable stored Validade, such as an empty one, starts the picker at today.
            dtpValidade.Value = DateTime.TryParse(mdl.Validade, out DateTime validade) ? validade.Date : DateTime.Today;
            MostrarCodigo();
        }

        private void MostrarCodigo()
        {
            // The date is written into mdl first, so PegarRegistroConvertido receives the picked
            // date rather than the stored one.
            mdl.Validade = dtpValidade.Value.Date.ToString();
            txtCodigo.Text = ctl.PegarRegistroConvertido(mdl);
        }

        private void dtpValidade_ValueChanged(object sender, EventArgs e)
        {
            MostrarCodigo();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            // A mismatch returns before anything is saved.
            if (txtChave.Text != ctl.PegarChave(mdl, txtCodigo.Text))
            {
                MessageBox.Show("Chave de registro inválida, favor contactar o fornecedor", "Registro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            mdl.RegistroSistema = txtCodigo.Text;
            // A false result leaves the form open with a warning.
            if (ctl.UpdateRegistroSistema(mdl))
            {
                clsLogSISTEMA.LogGeralSistema("Registrou o sistema - Validade: " + dtpValidade.Value.ToShortDateString());
                MessageBox.Show("Sistema registrado com sucesso", "Registro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
                MessageBox.Show("Não foi possível registrar: nenhuma empresa cadastrada", "Registro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
