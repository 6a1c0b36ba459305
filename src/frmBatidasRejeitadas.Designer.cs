namespace Ponto_Fácil
{
    partial class frmBatidasRejeitadas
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
            this.dgvBatidasRejeitadas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatidasRejeitadas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBatidasRejeitadas
            // 
            this.dgvBatidasRejeitadas.AllowUserToAddRows = false;
            this.dgvBatidasRejeitadas.AllowUserToDeleteRows = false;
            this.dgvBatidasRejeitadas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBatidasRejeitadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatidasRejeitadas.Name = "dgvBatidasRejeitadas";
            this.dgvBatidasRejeitadas.ReadOnly = true;
            this.dgvBatidasRejeitadas.RowHeadersVisible = false;
            this.dgvBatidasRejeitadas.TabIndex = 0;
            // 
            // frmBatidasRejeitadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.dgvBatidasRejeitadas);
            this.MinimizeBox = false;
            this.Name = "frmBatidasRejeitadas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batidas Rejeitadas";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatidasRejeitadas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBatidasRejeitadas;
    }
}
