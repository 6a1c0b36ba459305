namespace Ponto_Fácil
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.msPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuEspelhoDePonto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceberAFD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegistroSistema = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHorarios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListagemDeFuncionarios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFuncionariosDesativados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfiguracoesEspeciais = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.msPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // msPrincipal
            // 
            this.msPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEspelhoDePonto,
            this.mnuReceberAFD,
            this.mnuCadastros,
            this.mnuConfiguracoesEspeciais,
            this.mnuRegistroSistema});
            this.msPrincipal.Location = new System.Drawing.Point(0, 0);
            this.msPrincipal.Name = "msPrincipal";
            this.msPrincipal.Size = new System.Drawing.Size(800, 24);
            this.msPrincipal.TabIndex = 0;
            // 
            // mnuEspelhoDePonto
            // 
            this.mnuEspelhoDePonto.Name = "mnuEspelhoDePonto";
            this.mnuEspelhoDePonto.Text = "Espelho de Ponto";
            this.mnuEspelhoDePonto.Click += new System.EventHandler(this.mnuEspelhoDePonto_Click);
            // 
            // mnuReceberAFD
            // 
            this.mnuReceberAFD.Name = "mnuReceberAFD";
            this.mnuReceberAFD.Text = "Receber AFD";
            this.mnuReceberAFD.Click += new System.EventHandler(this.mnuReceberAFD_Click);
            // 
            // mnuCadastros
            // 
            this.mnuCadastros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHorarios,
            this.mnuListagemDeFuncionarios,
            this.mnuFuncionariosDesativados});
            this.mnuCadastros.Name = "mnuCadastros";
            this.mnuCadastros.Text = "Cadastros";
            // 
            // mnuHorarios
            // 
            this.mnuHorarios.Name = "mnuHorarios";
            this.mnuHorarios.Text = "Horários";
            this.mnuHorarios.Click += new System.EventHandler(this.mnuHorarios_Click);
            // 
            // mnuListagemDeFuncionarios
            // 
            this.mnuListagemDeFuncionarios.Name = "mnuListagemDeFuncionarios";
            this.mnuListagemDeFuncionarios.Text = "Listagem de Funcionários";
            this.mnuListagemDeFuncionarios.Click += new System.EventHandler(this.mnuListagemDeFuncionarios_Click);
            // 
            // mnuFuncionariosDesativados
            // 
            this.mnuFuncionariosDesativados.Name = "mnuFuncionariosDesativados";
            this.mnuFuncionariosDesativados.Text = "Funcionários Desativados";
            this.mnuFuncionariosDesativados.Click += new System.EventHandler(this.mnuFuncionariosDesativados_Click);
            // 
            // mnuConfiguracoesEspeciais
            // 
            this.mnuConfiguracoesEspeciais.Name = "mnuConfiguracoesEspeciais";
            this.mnuConfiguracoesEspeciais.Text = "Configurações Especiais";
            this.mnuConfiguracoesEspeciais.Click += new System.EventHandler(this.mnuConfiguracoesEspeciais_Click);
            // 
            // mnuRegistroSistema
            // 
            this.mnuRegistroSistema.Name = "mnuRegistroSistema";
            this.mnuRegistroSistema.Text = "Registro do Sistema";
            this.mnuRegistroSistema.Click += new System.EventHandler(this.mnuRegistroSistema_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Orange;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Ponto Fácil";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.msPrincipal);
            this.MainMenuStrip = this.msPrincipal;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ponto Fácil";
            this.msPrincipal.ResumeLayout(false);
            this.msPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuEspelhoDePonto;
        private System.Windows.Forms.ToolStripMenuItem mnuReceberAFD;
        private System.Windows.Forms.ToolStripMenuItem mnuCadastros;
        private System.Windows.Forms.ToolStripMenuItem mnuHorarios;
        private System.Windows.Forms.ToolStripMenuItem mnuListagemDeFuncionarios;
        private System.Windows.Forms.ToolStripMenuItem mnuFuncionariosDesativados;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguracoesEspeciais;
        private System.Windows.Forms.ToolStripMenuItem mnuRegistroSistema;
        private System.Windows.Forms.Label lblTitulo;
    }
}
