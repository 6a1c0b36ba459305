namespace Ponto_Fácil
{
    partial class frmFuncionáriosDesativados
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFuncionáriosDesativados));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbPesquisar = new System.Windows.Forms.GroupBox();
            this.lbltodos = new System.Windows.Forms.Label();
            this.btnAtualizarTodos = new System.Windows.Forms.Button();
            this.txtCodigo = new System.Windows.Forms.MaskedTextBox();
            this.cbbTipoDePesquisa = new System.Windows.Forms.ComboBox();
            this.dgvFuncionarios = new System.Windows.Forms.DataGridView();
            this.txtPesquisar = new System.Windows.Forms.MaskedTextBox();
            this.lblPesquisar = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtRecebeNome = new System.Windows.Forms.MaskedTextBox();
            this.gbPesquisar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFuncionarios)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPesquisar
            // 
            this.gbPesquisar.Controls.Add(this.txtRecebeNome);
            this.gbPesquisar.Controls.Add(this.lbltodos);
            this.gbPesquisar.Controls.Add(this.btnAtualizarTodos);
            this.gbPesquisar.Controls.Add(this.txtCodigo);
            this.gbPesquisar.Controls.Add(this.cbbTipoDePesquisa);
            this.gbPesquisar.Controls.Add(this.dgvFuncionarios);
            this.gbPesquisar.Controls.Add(this.txtPesquisar);
            this.gbPesquisar.Controls.Add(this.lblPesquisar);
            this.gbPesquisar.Controls.Add(this.label19);
            this.gbPesquisar.Controls.Add(this.btnPesquisar);
            this.gbPesquisar.Location = new System.Drawing.Point(9, 11);
            this.gbPesquisar.Name = "gbPesquisar";
            this.gbPesquisar.Size = new System.Drawing.Size(1108, 541);
            this.gbPesquisar.TabIndex = 361;
            this.gbPesquisar.TabStop = false;
            this.gbPesquisar.Text = "Funcionários";
            // 
            // lbltodos
            // 
            this.lbltodos.AutoSize = true;
            this.lbltodos.BackColor = System.Drawing.Color.Transparent;
            this.lbltodos.Location = new System.Drawing.Point(1044, 9);
            this.lbltodos.Name = "lbltodos";
            this.lbltodos.Size = new System.Drawing.Size(65, 13);
            this.lbltodos.TabIndex = 350;
            this.lbltodos.Text = "Listar Todos";
            this.lbltodos.Visible = false;
            // 
            // btnAtualizarTodos
            // 
            this.btnAtualizarTodos.BackColor = System.Drawing.Color.Transparent;
            this.btnAtualizarTodos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAtualizarTodos.BackgroundImage")));
            this.btnAtualizarTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAtualizarTodos.Location = new System.Drawing.Point(1066, 24);
            this.btnAtualizarTodos.Name = "btnAtualizarTodos";
            this.btnAtualizarTodos.Size = new System.Drawing.Size(36, 34);
            this.btnAtualizarTodos.TabIndex = 349;
            this.btnAtualizarTodos.UseVisualStyleBackColor = false;
            this.btnAtualizarTodos.Click += new System.EventHandler(this.btnAtualizarTodos_Click);
            this.btnAtualizarTodos.MouseLeave += new System.EventHandler(this.btnAtualizarTodos_MouseLeave);
            this.btnAtualizarTodos.MouseHover += new System.EventHandler(this.btnAtualizarTodos_MouseHover);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(163, 16);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(105, 20);
            this.txtCodigo.TabIndex = 347;
            this.txtCodigo.Visible = false;
            // 
            // cbbTipoDePesquisa
            // 
            this.cbbTipoDePesquisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDePesquisa.FormattingEnabled = true;
            this.cbbTipoDePesquisa.Items.AddRange(new object[] {
            "NOME",
            "CPF",
            "PIS",
            "IDENTIFICADOR",
            "MATRICULA"});
            this.cbbTipoDePesquisa.Location = new System.Drawing.Point(6, 38);
            this.cbbTipoDePesquisa.Name = "cbbTipoDePesquisa";
            this.cbbTipoDePesquisa.Size = new System.Drawing.Size(262, 21);
            this.cbbTipoDePesquisa.TabIndex = 50;
            this.cbbTipoDePesquisa.SelectedIndexChanged += new System.EventHandler(this.cbbTipoDePesquisa_SelectedIndexChanged);
            // 
            // dgvFuncionarios
            // 
            this.dgvFuncionarios.AllowUserToAddRows = false;
            this.dgvFuncionarios.AllowUserToDeleteRows = false;
            this.dgvFuncionarios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFuncionarios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvFuncionarios.BackgroundColor = System.Drawing.Color.White;
            this.dgvFuncionarios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFuncionarios.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFuncionarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFuncionarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFuncionarios.EnableHeadersVisualStyles = false;
            this.dgvFuncionarios.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvFuncionarios.Location = new System.Drawing.Point(6, 67);
            this.dgvFuncionarios.MultiSelect = false;
            this.dgvFuncionarios.Name = "dgvFuncionarios";
            this.dgvFuncionarios.ReadOnly = true;
            this.dgvFuncionarios.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvFuncionarios.RowHeadersVisible = false;
            this.dgvFuncionarios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFuncionarios.Size = new System.Drawing.Size(1096, 468);
            this.dgvFuncionarios.TabIndex = 317;
            this.dgvFuncionarios.VirtualMode = true;
            this.dgvFuncionarios.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvFuncionarios_MouseClick);
            this.dgvFuncionarios.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvFuncionarios_MouseDoubleClick);
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.Location = new System.Drawing.Point(282, 38);
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(722, 20);
            this.txtPesquisar.TabIndex = 51;
            this.txtPesquisar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesquisar_KeyPress);
            // 
            // lblPesquisar
            // 
            this.lblPesquisar.AutoSize = true;
            this.lblPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.lblPesquisar.Location = new System.Drawing.Point(1008, 9);
            this.lblPesquisar.Name = "lblPesquisar";
            this.lblPesquisar.Size = new System.Drawing.Size(53, 13);
            this.lblPesquisar.TabIndex = 346;
            this.lblPesquisar.Text = "Pesquisar";
            this.lblPesquisar.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(2, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 344;
            this.label19.Text = "Tipo Busca";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.BackColor = System.Drawing.Color.Transparent;
            this.btnPesquisar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.BackgroundImage")));
            this.btnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisar.Location = new System.Drawing.Point(1017, 25);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(34, 34);
            this.btnPesquisar.TabIndex = 52;
            this.btnPesquisar.UseVisualStyleBackColor = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            this.btnPesquisar.MouseLeave += new System.EventHandler(this.btnPesquisar_MouseLeave);
            this.btnPesquisar.MouseHover += new System.EventHandler(this.btnPesquisar_MouseHover);
            // 
            // txtRecebeNome
            // 
            this.txtRecebeNome.Location = new System.Drawing.Point(282, 16);
            this.txtRecebeNome.Name = "txtRecebeNome";
            this.txtRecebeNome.Size = new System.Drawing.Size(105, 20);
            this.txtRecebeNome.TabIndex = 351;
            this.txtRecebeNome.Visible = false;
            // 
            // frmFuncionáriosDesativados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 562);
            this.Controls.Add(this.gbPesquisar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFuncionáriosDesativados";
            this.Text = "Funcionários Desligados";
            this.gbPesquisar.ResumeLayout(false);
            this.gbPesquisar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFuncionarios)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbPesquisar;
        private System.Windows.Forms.ComboBox cbbTipoDePesquisa;
        private System.Windows.Forms.DataGridView dgvFuncionarios;
        private System.Windows.Forms.MaskedTextBox txtPesquisar;
        private System.Windows.Forms.Label lblPesquisar;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.MaskedTextBox txtCodigo;
        private System.Windows.Forms.Label lbltodos;
        private System.Windows.Forms.Button btnAtualizarTodos;
        private System.Windows.Forms.MaskedTextBox txtRecebeNome;
    }
}
