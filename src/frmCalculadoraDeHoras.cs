using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    /// <summary>
    /// Adds or subtracts two HH:MM values. The result is HH:MM and may pass 24 hours.
    /// </summary>
    public partial class frmCalculadoraDeHoras : Form
    {
        public frmCalculadoraDeHoras()
        {
            InitializeComponent();
        }

        private void btnSomar_Click(object sender, EventArgs e)
        {
            Calcular(1);
        }

        private void btnSubtrair_Click(object sender, EventArgs e)
        {
            Calcular(-1);
        }

        private void Calcular(int sinal)
        {
            if (!Regex.IsMatch(txtHora1.Text, @"^\d{1,3}:[0-5][0-9]$") || !Regex.IsMatch(txtHora2.Text, @"^\d{1,3}:[0-5][0-9]$"))
            {
                MessageBox.Show("Horário ou Formato de horário inválido. Use o formato HH:MM", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TimeSpan total = sinal > 0 ? EmTempo(txtHora1.Text) + EmTempo(txtHora2.Text) : EmTempo(txtHora1.Text) - EmTempo(txtHora2.Text);
            lblResultado.Text = (total < TimeSpan.Zero ? "-" : "") + ((int)Math.Abs(total.TotalHours)).ToString("00") + ":" + Math.Abs(total.Minutes).ToString("00");
        }

        private static TimeSpan EmTempo(string hora)
        {
            string[] partes = hora.Split(':');
            return TimeSpan.FromMinutes(int.Parse(partes[0]) * 60 + int.Parse(partes[1]));
        }
    }
}
