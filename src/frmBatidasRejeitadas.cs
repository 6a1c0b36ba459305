using System.Collections.Generic;
using System.Windows.Forms;

namespace Ponto_Fácil
{
    /// <summary>
    /// Lists the punches of an AFD import that were not written, with the reason of each.
    /// </summary>
    public partial class frmBatidasRejeitadas : Form
    {
        public frmBatidasRejeitadas()
        {
            InitializeComponent();
        }

        public void ExibirDados(List<ClasseBatidasRejeitadas> lista)
        {
            dgvBatidasRejeitadas.DataSource = new List<ClasseBatidasRejeitadas>(lista);
            Text = "Batidas Rejeitadas: " + lista.Count;
        }
    }
}
