namespace Ponto_Fácil
{
    partial class frmJustificativasLançadas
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbJustificativas = new System.Windows.Forms.ComboBox();
            this.ckbDiaTodo = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInicio = new System.Windows.Forms.TextBox();
            this.txtFim = new System.Windows.Forms.TextBox();
            this.ckbAtraso = new System.Windows.Forms.CheckBox();
            this.ckbNormais = new System.Windows.Forms.CheckBox();
            this.ckbBH = new System.Windows.Forms.CheckBox();
            this.btnLancar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.dgvJustificativas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJustificativas)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Data";
            // 
            // dtpData
            // 
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(100, 11);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(100, 20);
            this.dtpData.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Justificativa";
            // 
            // cbbJustificativas
            // 
            this.cbbJustificativas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbJustificativas.Location = new System.Drawing.Point(100, 38);
            this.cbbJustificativas.Name = "cbbJustificativas";
            this.cbbJustificativas.Size = new System.Drawing.Size(200, 21);
            this.cbbJustificativas.TabIndex = 3;
            // 
            // ckbDiaTodo
            // 
            this.ckbDiaTodo.AutoSize = true;
            this.ckbDiaTodo.Location = new System.Drawing.Point(100, 66);
            this.ckbDiaTodo.Name = "ckbDiaTodo";
            this.ckbDiaTodo.TabIndex = 4;
            this.ckbDiaTodo.Text = "Dia todo";
            this.ckbDiaTodo.CheckedChanged += new System.EventHandler(this.ckbDiaTodo_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 94);
            this.label3.Name = "label3";
            this.label3.Text = "Início / Fim";
            // 
            // txtInicio
            // 
            this.txtInicio.Location = new System.Drawing.Point(100, 91);
            this.txtInicio.Name = "txtInicio";
            this.txtInicio.Size = new System.Drawing.Size(50, 20);
            this.txtInicio.TabIndex = 6;
            // 
            // txtFim
            // 
            this.txtFim.Location = new System.Drawing.Point(160, 91);
            this.txtFim.Name = "txtFim";
            this.txtFim.Size = new System.Drawing.Size(50, 20);
            this.txtFim.TabIndex = 7;
            // 
            // ckbAtraso
            // 
            this.ckbAtraso.AutoSize = true;
            this.ckbAtraso.Location = new System.Drawing.Point(100, 118);
            this.ckbAtraso.Name = "ckbAtraso";
            this.ckbAtraso.TabIndex = 8;
            this.ckbAtraso.Text = "Atraso";
            // 
            // ckbNormais
            // 
            this.ckbNormais.AutoSize = true;
            this.ckbNormais.Location = new System.Drawing.Point(170, 118);
            this.ckbNormais.Name = "ckbNormais";
            this.ckbNormais.TabIndex = 9;
            this.ckbNormais.Text = "Normais";
            // 
            // ckbBH
            // 
            this.ckbBH.AutoSize = true;
            this.ckbBH.Location = new System.Drawing.Point(250, 118);
            this.ckbBH.Name = "ckbBH";
            this.ckbBH.TabIndex = 10;
            this.ckbBH.Text = "BH";
            // 
            // btnLancar
            // 
            this.btnLancar.Location = new System.Drawing.Point(100, 145);
            this.btnLancar.Name = "btnLancar";
            this.btnLancar.Size = new System.Drawing.Size(75, 23);
            this.btnLancar.TabIndex = 11;
            this.btnLancar.Text = "Lançar";
            this.btnLancar.Click += new System.EventHandler(this.btnLancar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(181, 145);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 12;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(262, 145);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 13;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvJustificativas
            // 
            this.dgvJustificativas.AllowUserToAddRows = false;
            this.dgvJustificativas.AllowUserToDeleteRows = false;
            this.dgvJustificativas.ReadOnly = true;
            this.dgvJustificativas.RowHeadersVisible = false;
            this.dgvJustificativas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvJustificativas.MultiSelect = false;
            this.dgvJustificativas.Location = new System.Drawing.Point(350, 11);
            this.dgvJustificativas.Name = "dgvJustificativas";
            this.dgvJustificativas.Size = new System.Drawing.Size(300, 160);
            this.dgvJustificativas.TabIndex = 14;
            // 
            // frmJustificativasLançadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbbJustificativas);
            this.Controls.Add(this.ckbDiaTodo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInicio);
            this.Controls.Add(this.txtFim);
            this.Controls.Add(this.ckbAtraso);
            this.Controls.Add(this.ckbNormais);
            this.Controls.Add(this.ckbBH);
            this.Controls.Add(this.btnLancar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.dgvJustificativas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJustificativasLançadas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Justificativas Lançadas";
            this.Load += new System.EventHandler(this.frmJustificativasLançadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJustificativas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbJustificativas;
        private System.Windows.Forms.CheckBox ckbDiaTodo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtInicio;
        private System.Windows.Forms.TextBox txtFim;
        private System.Windows.Forms.CheckBox ckbAtraso;
        private System.Windows.Forms.CheckBox ckbNormais;
        private System.Windows.Forms.CheckBox ckbBH;
        private System.Windows.Forms.Button btnLancar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.DataGridView dgvJustificativas;
    }
}
