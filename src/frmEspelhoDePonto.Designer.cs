namespace Ponto_Fácil
{
    partial class frmEspelhoDePonto
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Creates the controls declared in frmEspelhoDePonto.cs (region "Controles da tela").
        /// The grid's columns come from ClassEspelhoDePonto when the list is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbbFuncionarios = new System.Windows.Forms.ComboBox();
            this.btnSetaParaEsquerda = new System.Windows.Forms.Button();
            this.btnSetaParaDireita = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbEmpresa = new System.Windows.Forms.ComboBox();
            this.ckbTodasEmpresas = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbDepartamento = new System.Windows.Forms.ComboBox();
            this.ckbTodosDepartamentos = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblJustificativa = new System.Windows.Forms.Label();
            this.gbEspelhoDePonto = new System.Windows.Forms.GroupBox();
            this.btnEsconderMostrar = new System.Windows.Forms.Button();
            this.btnJustificativa = new System.Windows.Forms.Button();
            this.btnCalculadoraHoras = new System.Windows.Forms.Button();
            this.btnMiniaturaHorario = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.ckbImprimirTodos = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            this.dgvEspelhoDePonto = new System.Windows.Forms.DataGridView();
            this.dgvImprimirTodos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEspelhoDePonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImprimirTodos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbEspelhoDePonto.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Funcionário";
            // 
            // cbbFuncionarios
            // 
            this.cbbFuncionarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncionarios.Location = new System.Drawing.Point(80, 5);
            this.cbbFuncionarios.Name = "cbbFuncionarios";
            this.cbbFuncionarios.Size = new System.Drawing.Size(300, 21);
            this.cbbFuncionarios.TabIndex = 0;
            // 
            // btnSetaParaEsquerda
            // 
            this.btnSetaParaEsquerda.Location = new System.Drawing.Point(385, 4);
            this.btnSetaParaEsquerda.Name = "btnSetaParaEsquerda";
            this.btnSetaParaEsquerda.Size = new System.Drawing.Size(28, 23);
            this.btnSetaParaEsquerda.TabIndex = 1;
            this.btnSetaParaEsquerda.Text = "<";
            this.btnSetaParaEsquerda.Click += new System.EventHandler(this.btnSetaParaEsquerda_Click);
            // 
            // btnSetaParaDireita
            // 
            this.btnSetaParaDireita.Location = new System.Drawing.Point(415, 4);
            this.btnSetaParaDireita.Name = "btnSetaParaDireita";
            this.btnSetaParaDireita.Size = new System.Drawing.Size(28, 23);
            this.btnSetaParaDireita.TabIndex = 2;
            this.btnSetaParaDireita.Text = ">";
            this.btnSetaParaDireita.Click += new System.EventHandler(this.btnSetaParaDireita_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(455, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Início";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(495, 5);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(605, 9);
            this.label3.Name = "label3";
            this.label3.Text = "Fim";
            // 
            // dtpFim
            // 
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Location = new System.Drawing.Point(635, 5);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(100, 20);
            this.dtpFim.TabIndex = 4;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(745, 4);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(75, 23);
            this.btnAtualizar.TabIndex = 5;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbbEmpresa);
            this.groupBox1.Controls.Add(this.ckbTodasEmpresas);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbbDepartamento);
            this.groupBox1.Controls.Add(this.ckbTodosDepartamentos);
            this.groupBox1.Location = new System.Drawing.Point(830, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 50);
            this.groupBox1.Text = "Filtros";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Text = "Empresa";
            // 
            // cbbEmpresa
            // 
            this.cbbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEmpresa.Location = new System.Drawing.Point(58, 18);
            this.cbbEmpresa.Name = "cbbEmpresa";
            this.cbbEmpresa.Size = new System.Drawing.Size(100, 21);
            // 
            // ckbTodasEmpresas
            // 
            this.ckbTodasEmpresas.AutoSize = true;
            this.ckbTodasEmpresas.Location = new System.Drawing.Point(160, 20);
            this.ckbTodasEmpresas.Name = "ckbTodasEmpresas";
            this.ckbTodasEmpresas.Text = "Todas";
            this.ckbTodasEmpresas.CheckedChanged += new System.EventHandler(this.ckbTodasEmpresas_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(218, 22);
            this.label8.Name = "label8";
            this.label8.Text = "Depto.";
            // 
            // cbbDepartamento
            // 
            this.cbbDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDepartamento.Location = new System.Drawing.Point(258, 18);
            this.cbbDepartamento.Name = "cbbDepartamento";
            this.cbbDepartamento.Size = new System.Drawing.Size(90, 21);
            // 
            // ckbTodosDepartamentos
            // 
            this.ckbTodosDepartamentos.AutoSize = true;
            this.ckbTodosDepartamentos.Location = new System.Drawing.Point(350, 20);
            this.ckbTodosDepartamentos.Name = "ckbTodosDepartamentos";
            this.ckbTodosDepartamentos.Text = "Todos";
            this.ckbTodosDepartamentos.CheckedChanged += new System.EventHandler(this.ckbTodosDepartamentos_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 35);
            this.label4.Name = "label4";
            this.label4.Text = "Clique com o botão direito numa batida para mais opções.";
            // 
            // lblJustificativa
            // 
            this.lblJustificativa.AutoSize = true;
            this.lblJustificativa.Location = new System.Drawing.Point(455, 35);
            this.lblJustificativa.Name = "lblJustificativa";
            this.lblJustificativa.Text = "Batidas alteradas aparecem com * e o motivo no balão.";
            // 
            // gbEspelhoDePonto
            // 
            this.gbEspelhoDePonto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEspelhoDePonto.Controls.Add(this.btnEsconderMostrar);
            this.gbEspelhoDePonto.Controls.Add(this.btnJustificativa);
            this.gbEspelhoDePonto.Controls.Add(this.btnCalculadoraHoras);
            this.gbEspelhoDePonto.Controls.Add(this.btnMiniaturaHorario);
            this.gbEspelhoDePonto.Controls.Add(this.btnImprimir);
            this.gbEspelhoDePonto.Controls.Add(this.ckbImprimirTodos);
            this.gbEspelhoDePonto.Controls.Add(this.label9);
            this.gbEspelhoDePonto.Controls.Add(this.btnFechar);
            this.gbEspelhoDePonto.Controls.Add(this.dgvEspelhoDePonto);
            this.gbEspelhoDePonto.Controls.Add(this.dgvImprimirTodos);
            this.gbEspelhoDePonto.Location = new System.Drawing.Point(11, 54);
            this.gbEspelhoDePonto.Name = "gbEspelhoDePonto";
            this.gbEspelhoDePonto.Size = new System.Drawing.Size(1231, 630);
            this.gbEspelhoDePonto.Text = "Espelho de Ponto";
            // 
            // btnEsconderMostrar
            // 
            this.btnEsconderMostrar.Location = new System.Drawing.Point(6, 14);
            this.btnEsconderMostrar.Name = "btnEsconderMostrar";
            this.btnEsconderMostrar.Size = new System.Drawing.Size(25, 23);
            this.btnEsconderMostrar.TabIndex = 6;
            this.btnEsconderMostrar.Text = "-";
            this.btnEsconderMostrar.Click += new System.EventHandler(this.btnEsconderMostrar_Click);
            // 
            // btnJustificativa
            // 
            this.btnJustificativa.Location = new System.Drawing.Point(40, 14);
            this.btnJustificativa.Name = "btnJustificativa";
            this.btnJustificativa.Size = new System.Drawing.Size(90, 23);
            this.btnJustificativa.TabIndex = 7;
            this.btnJustificativa.Text = "Justificativa";
            this.btnJustificativa.Click += new System.EventHandler(this.btnJustificativa_Click);
            // 
            // btnCalculadoraHoras
            // 
            this.btnCalculadoraHoras.Location = new System.Drawing.Point(135, 14);
            this.btnCalculadoraHoras.Name = "btnCalculadoraHoras";
            this.btnCalculadoraHoras.Size = new System.Drawing.Size(90, 23);
            this.btnCalculadoraHoras.TabIndex = 8;
            this.btnCalculadoraHoras.Text = "Calculadora";
            this.btnCalculadoraHoras.Click += new System.EventHandler(this.btnCalculadoraHoras_Click);
            // 
            // btnMiniaturaHorario
            // 
            this.btnMiniaturaHorario.Location = new System.Drawing.Point(230, 14);
            this.btnMiniaturaHorario.Name = "btnMiniaturaHorario";
            this.btnMiniaturaHorario.Size = new System.Drawing.Size(80, 23);
            this.btnMiniaturaHorario.TabIndex = 9;
            this.btnMiniaturaHorario.Text = "Horário";
            this.btnMiniaturaHorario.Click += new System.EventHandler(this.btnMiniaturaHorario_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(315, 14);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 23);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // ckbImprimirTodos
            // 
            this.ckbImprimirTodos.AutoSize = true;
            this.ckbImprimirTodos.Location = new System.Drawing.Point(402, 17);
            this.ckbImprimirTodos.Name = "ckbImprimirTodos";
            this.ckbImprimirTodos.TabIndex = 11;
            this.ckbImprimirTodos.Text = "Imprimir todos";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(520, 19);
            this.label9.Name = "label9";
            this.label9.Text = "A primeira linha traz os totais do período.";
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Location = new System.Drawing.Point(1145, 14);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 23);
            this.btnFechar.TabIndex = 12;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvEspelhoDePonto
            // 
            this.dgvEspelhoDePonto.AllowUserToAddRows = false;
            this.dgvEspelhoDePonto.AllowUserToDeleteRows = false;
            this.dgvEspelhoDePonto.AllowUserToResizeRows = false;
            this.dgvEspelhoDePonto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEspelhoDePonto.BackgroundColor = System.Drawing.Color.White;
            this.dgvEspelhoDePonto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEspelhoDePonto.Location = new System.Drawing.Point(6, 42);
            this.dgvEspelhoDePonto.MultiSelect = false;
            this.dgvEspelhoDePonto.Name = "dgvEspelhoDePonto";
            this.dgvEspelhoDePonto.RowHeadersVisible = false;
            this.dgvEspelhoDePonto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEspelhoDePonto.Size = new System.Drawing.Size(1219, 582);
            this.dgvEspelhoDePonto.TabIndex = 13;
            this.dgvEspelhoDePonto.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvEspelhoDePonto_CellBeginEdit);
            this.dgvEspelhoDePonto.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEspelhoDePonto_CellEndEdit);
            this.dgvEspelhoDePonto.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvEspelhoDePonto_CellFormatting);
            this.dgvEspelhoDePonto.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvEspelhoDePonto_CellMouseClick);
            this.dgvEspelhoDePonto.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEspelhoDePonto_CellMouseEnter);
            this.dgvEspelhoDePonto.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEspelhoDePonto_CellMouseLeave);
            this.dgvEspelhoDePonto.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvEspelhoDePonto_CellValidating);
            this.dgvEspelhoDePonto.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvEspelhoDePonto_EditingControlShowing);
            // 
            // dgvImprimirTodos
            // 
            this.dgvImprimirTodos.AllowUserToAddRows = false;
            this.dgvImprimirTodos.Location = new System.Drawing.Point(6, 42);
            this.dgvImprimirTodos.Name = "dgvImprimirTodos";
            this.dgvImprimirTodos.Size = new System.Drawing.Size(100, 50);
            this.dgvImprimirTodos.Visible = false;
            // 
            // frmEspelhoDePonto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 690);
            this.Controls.Add(this.gbEspelhoDePonto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbFuncionarios);
            this.Controls.Add(this.btnSetaParaEsquerda);
            this.Controls.Add(this.btnSetaParaDireita);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpFim);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblJustificativa);
            this.Name = "frmEspelhoDePonto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Espelho de Ponto";
            this.Load += new System.EventHandler(this.frmEspelhoDePonto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEspelhoDePonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImprimirTodos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbEspelhoDePonto.ResumeLayout(false);
            this.gbEspelhoDePonto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnFechar;
    }
}
