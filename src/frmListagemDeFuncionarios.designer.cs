namespace Ponto_Fácil
{
    partial class frmListagemDeFuncionarios
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListagemDeFuncionarios));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ckbTodosDepartamentos = new System.Windows.Forms.CheckBox();
            this.cbbDepartamento = new System.Windows.Forms.ComboBox();
            this.ckbTodasEmpresas = new System.Windows.Forms.CheckBox();
            this.cbbEmpresa = new System.Windows.Forms.ComboBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvListagemFuncionarios = new System.Windows.Forms.DataGridView();
            this.gbListagemFuncionarios = new System.Windows.Forms.GroupBox();
            this.rbTodosFuncionarios = new System.Windows.Forms.RadioButton();
            this.rbSomenteAtivos = new System.Windows.Forms.RadioButton();
            this.rbSomenteDemitidos = new System.Windows.Forms.RadioButton();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListagemFuncionarios)).BeginInit();
            this.gbListagemFuncionarios.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckbTodosDepartamentos
            // 
            this.ckbTodosDepartamentos.AutoSize = true;
            this.ckbTodosDepartamentos.Checked = true;
            this.ckbTodosDepartamentos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbTodosDepartamentos.Location = new System.Drawing.Point(365, 14);
            this.ckbTodosDepartamentos.Name = "ckbTodosDepartamentos";
            this.ckbTodosDepartamentos.Size = new System.Drawing.Size(131, 17);
            this.ckbTodosDepartamentos.TabIndex = 8;
            this.ckbTodosDepartamentos.Text = "Todos Departamentos";
            this.ckbTodosDepartamentos.UseVisualStyleBackColor = true;
            this.ckbTodosDepartamentos.Visible = false;
            this.ckbTodosDepartamentos.CheckedChanged += new System.EventHandler(this.ckbTodosDepartamentos_CheckedChanged);
            // 
            // cbbDepartamento
            // 
            this.cbbDepartamento.Enabled = false;
            this.cbbDepartamento.FormattingEnabled = true;
            this.cbbDepartamento.Location = new System.Drawing.Point(365, 32);
            this.cbbDepartamento.Name = "cbbDepartamento";
            this.cbbDepartamento.Size = new System.Drawing.Size(346, 21);
            this.cbbDepartamento.TabIndex = 2;
            this.cbbDepartamento.Visible = false;
            // 
            // ckbTodasEmpresas
            // 
            this.ckbTodasEmpresas.AutoSize = true;
            this.ckbTodasEmpresas.Checked = true;
            this.ckbTodasEmpresas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbTodasEmpresas.Location = new System.Drawing.Point(4, 15);
            this.ckbTodasEmpresas.Name = "ckbTodasEmpresas";
            this.ckbTodasEmpresas.Size = new System.Drawing.Size(105, 17);
            this.ckbTodasEmpresas.TabIndex = 6;
            this.ckbTodasEmpresas.Text = "Todas Empresas";
            this.ckbTodasEmpresas.UseVisualStyleBackColor = true;
            this.ckbTodasEmpresas.Visible = false;
            this.ckbTodasEmpresas.CheckedChanged += new System.EventHandler(this.ckbTodasEmpresas_CheckedChanged);
            // 
            // cbbEmpresa
            // 
            this.cbbEmpresa.Enabled = false;
            this.cbbEmpresa.FormattingEnabled = true;
            this.cbbEmpresa.Location = new System.Drawing.Point(5, 32);
            this.cbbEmpresa.Name = "cbbEmpresa";
            this.cbbEmpresa.Size = new System.Drawing.Size(340, 21);
            this.cbbEmpresa.TabIndex = 1;
            this.cbbEmpresa.Visible = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.BackgroundImage")));
            this.btnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvar.ForeColor = System.Drawing.Color.Transparent;
            this.btnSalvar.Location = new System.Drawing.Point(-65, 282);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(35, 35);
            this.btnSalvar.TabIndex = 381;
            this.btnSalvar.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-61, 317);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 12);
            this.label5.TabIndex = 385;
            this.label5.Text = "Salvar";
            // 
            // dgvListagemFuncionarios
            // 
            this.dgvListagemFuncionarios.AllowUserToAddRows = false;
            this.dgvListagemFuncionarios.AllowUserToDeleteRows = false;
            this.dgvListagemFuncionarios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListagemFuncionarios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvListagemFuncionarios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvListagemFuncionarios.BackgroundColor = System.Drawing.Color.White;
            this.dgvListagemFuncionarios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvListagemFuncionarios.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListagemFuncionarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListagemFuncionarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListagemFuncionarios.EnableHeadersVisualStyles = false;
            this.dgvListagemFuncionarios.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvListagemFuncionarios.Location = new System.Drawing.Point(6, 19);
            this.dgvListagemFuncionarios.MultiSelect = false;
            this.dgvListagemFuncionarios.Name = "dgvListagemFuncionarios";
            this.dgvListagemFuncionarios.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvListagemFuncionarios.RowHeadersVisible = false;
            this.dgvListagemFuncionarios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvListagemFuncionarios.Size = new System.Drawing.Size(957, 493);
            this.dgvListagemFuncionarios.TabIndex = 387;
            // 
            // gbListagemFuncionarios
            // 
            this.gbListagemFuncionarios.Controls.Add(this.dgvListagemFuncionarios);
            this.gbListagemFuncionarios.Location = new System.Drawing.Point(17, 67);
            this.gbListagemFuncionarios.Name = "gbListagemFuncionarios";
            this.gbListagemFuncionarios.Size = new System.Drawing.Size(969, 518);
            this.gbListagemFuncionarios.TabIndex = 389;
            this.gbListagemFuncionarios.TabStop = false;
            this.gbListagemFuncionarios.Text = "Total Funcionários";
            // 
            // rbTodosFuncionarios
            // 
            this.rbTodosFuncionarios.AutoSize = true;
            this.rbTodosFuncionarios.Location = new System.Drawing.Point(730, 4);
            this.rbTodosFuncionarios.Name = "rbTodosFuncionarios";
            this.rbTodosFuncionarios.Size = new System.Drawing.Size(118, 17);
            this.rbTodosFuncionarios.TabIndex = 3;
            this.rbTodosFuncionarios.Text = "Todos Funcionários";
            this.rbTodosFuncionarios.UseVisualStyleBackColor = true;
            this.rbTodosFuncionarios.CheckedChanged += new System.EventHandler(this.rbTodosFuncionarios_CheckedChanged);
            // 
            // rbSomenteAtivos
            // 
            this.rbSomenteAtivos.AutoSize = true;
            this.rbSomenteAtivos.Checked = true;
            this.rbSomenteAtivos.ForeColor = System.Drawing.Color.Blue;
            this.rbSomenteAtivos.Location = new System.Drawing.Point(730, 27);
            this.rbSomenteAtivos.Name = "rbSomenteAtivos";
            this.rbSomenteAtivos.Size = new System.Drawing.Size(99, 17);
            this.rbSomenteAtivos.TabIndex = 4;
            this.rbSomenteAtivos.TabStop = true;
            this.rbSomenteAtivos.Text = "Somente Ativos";
            this.rbSomenteAtivos.UseVisualStyleBackColor = true;
            this.rbSomenteAtivos.CheckedChanged += new System.EventHandler(this.rbSomenteAtivos_CheckedChanged);
            // 
            // rbSomenteDemitidos
            // 
            this.rbSomenteDemitidos.AutoSize = true;
            this.rbSomenteDemitidos.ForeColor = System.Drawing.Color.Red;
            this.rbSomenteDemitidos.Location = new System.Drawing.Point(730, 50);
            this.rbSomenteDemitidos.Name = "rbSomenteDemitidos";
            this.rbSomenteDemitidos.Size = new System.Drawing.Size(116, 17);
            this.rbSomenteDemitidos.TabIndex = 5;
            this.rbSomenteDemitidos.Text = "Somente Demitidos";
            this.rbSomenteDemitidos.UseVisualStyleBackColor = true;
            this.rbSomenteDemitidos.CheckedChanged += new System.EventHandler(this.rbSomenteDemitidos_CheckedChanged);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.Transparent;
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.ForeColor = System.Drawing.Color.Transparent;
            this.btnImprimir.Location = new System.Drawing.Point(945, 15);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(35, 35);
            this.btnImprimir.TabIndex = 390;
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(944, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 12);
            this.label3.TabIndex = 391;
            this.label3.Text = "Imprimir";
            // 
            // frmListagemDeFuncionarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 594);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rbSomenteDemitidos);
            this.Controls.Add(this.rbSomenteAtivos);
            this.Controls.Add(this.rbTodosFuncionarios);
            this.Controls.Add(this.gbListagemFuncionarios);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ckbTodosDepartamentos);
            this.Controls.Add(this.cbbDepartamento);
            this.Controls.Add(this.ckbTodasEmpresas);
            this.Controls.Add(this.cbbEmpresa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListagemDeFuncionarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listagem de funcionários";
            ((System.ComponentModel.ISupportInitialize)(this.dgvListagemFuncionarios)).EndInit();
            this.gbListagemFuncionarios.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        #endregion
        private System.Data.OleDb.OleDbConnection objConnect;
        private System.Data.OleDb.OleDbCommand objcommand;
        private System.Windows.Forms.CheckBox ckbTodosDepartamentos;
        private System.Windows.Forms.ComboBox cbbDepartamento;
        private System.Windows.Forms.CheckBox ckbTodasEmpresas;
        private System.Windows.Forms.ComboBox cbbEmpresa;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvListagemFuncionarios;
        private System.Windows.Forms.GroupBox gbListagemFuncionarios;
        private System.Windows.Forms.RadioButton rbTodosFuncionarios;
        private System.Windows.Forms.RadioButton rbSomenteAtivos;
        private System.Windows.Forms.RadioButton rbSomenteDemitidos;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Label label3;
    }
}
