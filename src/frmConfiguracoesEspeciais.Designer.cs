namespace Ponto_Fácil
{
    partial class frmConfiguraçõesEspeciais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguraçõesEspeciais));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.gbConfig = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpApagarJustificativas = new System.Windows.Forms.TabPage();
            this.lblDesmarcarTodos = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSelecionarTodos = new System.Windows.Forms.Label();
            this.btnSelecionarTodos = new System.Windows.Forms.Button();
            this.btnDesmarcarTodos = new System.Windows.Forms.Button();
            this.lkApagarJustificativasSelecionadas = new System.Windows.Forms.LinkLabel();
            this.lblTotaljustificativaEncontrada = new System.Windows.Forms.Label();
            this.dgvJustificativasLançadas = new System.Windows.Forms.DataGridView();
            this.cbbFuncionarios = new System.Windows.Forms.ComboBox();
            this.btnSetaParaDireita = new System.Windows.Forms.Button();
            this.btnSetaParaEsquerda = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbJustificativas = new System.Windows.Forms.ComboBox();
            this.cbbEmpresa = new System.Windows.Forms.ComboBox();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tpBackUPremoto = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSalvarbackup = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSenhaUsuario = new System.Windows.Forms.TextBox();
            this.txtusuario = new System.Windows.Forms.TextBox();
            this.ckbHabilitarBackup = new System.Windows.Forms.CheckBox();
            this.gbConfig.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpApagarJustificativas.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJustificativasLançadas)).BeginInit();
            this.tpBackUPremoto.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(12, 12);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '#';
            this.txtSenha.Size = new System.Drawing.Size(177, 20);
            this.txtSenha.TabIndex = 0;
            this.txtSenha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSenha_KeyPress);
            // 
            // gbConfig
            // 
            this.gbConfig.Controls.Add(this.tabControl1);
            this.gbConfig.Location = new System.Drawing.Point(12, 39);
            this.gbConfig.Name = "gbConfig";
            this.gbConfig.Size = new System.Drawing.Size(716, 550);
            this.gbConfig.TabIndex = 2;
            this.gbConfig.TabStop = false;
            this.gbConfig.Text = "Configurações Especiais";
            this.gbConfig.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpApagarJustificativas);
            this.tabControl1.Controls.Add(this.tpBackUPremoto);
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(696, 522);
            this.tabControl1.TabIndex = 0;
            // 
            // tpApagarJustificativas
            // 
            this.tpApagarJustificativas.Controls.Add(this.lblDesmarcarTodos);
            this.tpApagarJustificativas.Controls.Add(this.groupBox1);
            this.tpApagarJustificativas.Controls.Add(this.lkApagarJustificativasSelecionadas);
            this.tpApagarJustificativas.Controls.Add(this.lblTotaljustificativaEncontrada);
            this.tpApagarJustificativas.Controls.Add(this.dgvJustificativasLançadas);
            this.tpApagarJustificativas.Controls.Add(this.cbbFuncionarios);
            this.tpApagarJustificativas.Controls.Add(this.btnSetaParaDireita);
            this.tpApagarJustificativas.Controls.Add(this.btnSetaParaEsquerda);
            this.tpApagarJustificativas.Controls.Add(this.btnAtualizar);
            this.tpApagarJustificativas.Controls.Add(this.label7);
            this.tpApagarJustificativas.Controls.Add(this.label6);
            this.tpApagarJustificativas.Controls.Add(this.label5);
            this.tpApagarJustificativas.Controls.Add(this.cbbJustificativas);
            this.tpApagarJustificativas.Controls.Add(this.cbbEmpresa);
            this.tpApagarJustificativas.Controls.Add(this.dtpInicio);
            this.tpApagarJustificativas.Controls.Add(this.dtpFim);
            this.tpApagarJustificativas.Controls.Add(this.label2);
            this.tpApagarJustificativas.Controls.Add(this.label3);
            this.tpApagarJustificativas.Location = new System.Drawing.Point(4, 22);
            this.tpApagarJustificativas.Name = "tpApagarJustificativas";
            this.tpApagarJustificativas.Padding = new System.Windows.Forms.Padding(3);
            this.tpApagarJustificativas.Size = new System.Drawing.Size(688, 496);
            this.tpApagarJustificativas.TabIndex = 1;
            this.tpApagarJustificativas.Text = "Apagar Justificativas Lançadas";
            this.tpApagarJustificativas.UseVisualStyleBackColor = true;
            // 
            // lblDesmarcarTodos
            // 
            this.lblDesmarcarTodos.AutoSize = true;
            this.lblDesmarcarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesmarcarTodos.Location = new System.Drawing.Point(41, 116);
            this.lblDesmarcarTodos.Name = "lblDesmarcarTodos";
            this.lblDesmarcarTodos.Size = new System.Drawing.Size(78, 12);
            this.lblDesmarcarTodos.TabIndex = 401;
            this.lblDesmarcarTodos.Text = "Desmarcar Todos";
            this.lblDesmarcarTodos.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSelecionarTodos);
            this.groupBox1.Controls.Add(this.btnSelecionarTodos);
            this.groupBox1.Controls.Add(this.btnDesmarcarTodos);
            this.groupBox1.Location = new System.Drawing.Point(10, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(79, 55);
            this.groupBox1.TabIndex = 399;
            this.groupBox1.TabStop = false;
            // 
            // lblSelecionarTodos
            // 
            this.lblSelecionarTodos.AutoSize = true;
            this.lblSelecionarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelecionarTodos.Location = new System.Drawing.Point(3, 43);
            this.lblSelecionarTodos.Name = "lblSelecionarTodos";
            this.lblSelecionarTodos.Size = new System.Drawing.Size(75, 12);
            this.lblSelecionarTodos.TabIndex = 400;
            this.lblSelecionarTodos.Text = "Selecionar Todos";
            this.lblSelecionarTodos.Visible = false;
            // 
            // btnSelecionarTodos
            // 
            this.btnSelecionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.btnSelecionarTodos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelecionarTodos.BackgroundImage")));
            this.btnSelecionarTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelecionarTodos.FlatAppearance.BorderSize = 0;
            this.btnSelecionarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelecionarTodos.Location = new System.Drawing.Point(10, 17);
            this.btnSelecionarTodos.Name = "btnSelecionarTodos";
            this.btnSelecionarTodos.Size = new System.Drawing.Size(23, 25);
            this.btnSelecionarTodos.TabIndex = 397;
            this.btnSelecionarTodos.UseVisualStyleBackColor = false;
            this.btnSelecionarTodos.Click += new System.EventHandler(this.btnSelecionarTodos_Click);
            this.btnSelecionarTodos.MouseLeave += new System.EventHandler(this.btnSelecionarTodos_MouseLeave);
            this.btnSelecionarTodos.MouseHover += new System.EventHandler(this.btnSelecionarTodos_MouseHover);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.BackColor = System.Drawing.Color.Transparent;
            this.btnDesmarcarTodos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDesmarcarTodos.BackgroundImage")));
            this.btnDesmarcarTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDesmarcarTodos.FlatAppearance.BorderSize = 0;
            this.btnDesmarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(43, 17);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(23, 25);
            this.btnDesmarcarTodos.TabIndex = 398;
            this.btnDesmarcarTodos.UseVisualStyleBackColor = false;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            this.btnDesmarcarTodos.MouseLeave += new System.EventHandler(this.btnDesmarcarTodos_MouseLeave);
            this.btnDesmarcarTodos.MouseHover += new System.EventHandler(this.btnDesmarcarTodos_MouseHover);
            // 
            // lkApagarJustificativasSelecionadas
            // 
            this.lkApagarJustificativasSelecionadas.AutoSize = true;
            this.lkApagarJustificativasSelecionadas.LinkColor = System.Drawing.Color.Red;
            this.lkApagarJustificativasSelecionadas.Location = new System.Drawing.Point(6, 464);
            this.lkApagarJustificativasSelecionadas.Name = "lkApagarJustificativasSelecionadas";
            this.lkApagarJustificativasSelecionadas.Size = new System.Drawing.Size(171, 13);
            this.lkApagarJustificativasSelecionadas.TabIndex = 396;
            this.lkApagarJustificativasSelecionadas.TabStop = true;
            this.lkApagarJustificativasSelecionadas.Text = "Apagar Justificativas Selecionadas";
            this.lkApagarJustificativasSelecionadas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkApagarJustificativasSelecionadas_LinkClicked);
            // 
            // lblTotaljustificativaEncontrada
            // 
            this.lblTotaljustificativaEncontrada.AutoSize = true;
            this.lblTotaljustificativaEncontrada.Location = new System.Drawing.Point(520, 464);
            this.lblTotaljustificativaEncontrada.Name = "lblTotaljustificativaEncontrada";
            this.lblTotaljustificativaEncontrada.Size = new System.Drawing.Size(121, 13);
            this.lblTotaljustificativaEncontrada.TabIndex = 395;
            this.lblTotaljustificativaEncontrada.Text = "Total de Justificativas: 0";
            // 
            // dgvJustificativasLançadas
            // 
            this.dgvJustificativasLançadas.AllowUserToAddRows = false;
            this.dgvJustificativasLançadas.AllowUserToDeleteRows = false;
            this.dgvJustificativasLançadas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvJustificativasLançadas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvJustificativasLançadas.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvJustificativasLançadas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvJustificativasLançadas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJustificativasLançadas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvJustificativasLançadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJustificativasLançadas.EnableHeadersVisualStyles = false;
            this.dgvJustificativasLançadas.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvJustificativasLançadas.Location = new System.Drawing.Point(10, 175);
            this.dgvJustificativasLançadas.MultiSelect = false;
            this.dgvJustificativasLançadas.Name = "dgvJustificativasLançadas";
            this.dgvJustificativasLançadas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvJustificativasLançadas.RowHeadersVisible = false;
            this.dgvJustificativasLançadas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvJustificativasLançadas.Size = new System.Drawing.Size(669, 286);
            this.dgvJustificativasLançadas.TabIndex = 394;
            // 
            // cbbFuncionarios
            // 
            this.cbbFuncionarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncionarios.FormattingEnabled = true;
            this.cbbFuncionarios.Location = new System.Drawing.Point(6, 87);
            this.cbbFuncionarios.Name = "cbbFuncionarios";
            this.cbbFuncionarios.Size = new System.Drawing.Size(525, 21);
            this.cbbFuncionarios.TabIndex = 389;
            // 
            // btnSetaParaDireita
            // 
            this.btnSetaParaDireita.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSetaParaDireita.BackColor = System.Drawing.Color.Transparent;
            this.btnSetaParaDireita.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetaParaDireita.BackgroundImage")));
            this.btnSetaParaDireita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetaParaDireita.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetaParaDireita.Location = new System.Drawing.Point(575, 87);
            this.btnSetaParaDireita.Name = "btnSetaParaDireita";
            this.btnSetaParaDireita.Size = new System.Drawing.Size(25, 25);
            this.btnSetaParaDireita.TabIndex = 391;
            this.btnSetaParaDireita.UseVisualStyleBackColor = false;
            this.btnSetaParaDireita.Click += new System.EventHandler(this.btnSetaParaDireita_Click);
            // 
            // btnSetaParaEsquerda
            // 
            this.btnSetaParaEsquerda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSetaParaEsquerda.BackColor = System.Drawing.Color.Transparent;
            this.btnSetaParaEsquerda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetaParaEsquerda.BackgroundImage")));
            this.btnSetaParaEsquerda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetaParaEsquerda.ForeColor = System.Drawing.Color.Transparent;
            this.btnSetaParaEsquerda.Location = new System.Drawing.Point(541, 87);
            this.btnSetaParaEsquerda.Name = "btnSetaParaEsquerda";
            this.btnSetaParaEsquerda.Size = new System.Drawing.Size(25, 25);
            this.btnSetaParaEsquerda.TabIndex = 390;
            this.btnSetaParaEsquerda.UseVisualStyleBackColor = false;
            this.btnSetaParaEsquerda.Click += new System.EventHandler(this.btnSetaParaEsquerda_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAtualizar.Location = new System.Drawing.Point(607, 87);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(72, 23);
            this.btnAtualizar.TabIndex = 392;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 393;
            this.label7.Text = "Funcionário";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(483, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 388;
            this.label6.Text = "Empresa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(267, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 387;
            this.label5.Text = "Justificativa";
            // 
            // cbbJustificativas
            // 
            this.cbbJustificativas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbJustificativas.FormattingEnabled = true;
            this.cbbJustificativas.Location = new System.Drawing.Point(270, 34);
            this.cbbJustificativas.Name = "cbbJustificativas";
            this.cbbJustificativas.Size = new System.Drawing.Size(196, 21);
            this.cbbJustificativas.TabIndex = 383;
            // 
            // cbbEmpresa
            // 
            this.cbbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEmpresa.FormattingEnabled = true;
            this.cbbEmpresa.Location = new System.Drawing.Point(486, 34);
            this.cbbEmpresa.Name = "cbbEmpresa";
            this.cbbEmpresa.Size = new System.Drawing.Size(196, 21);
            this.cbbEmpresa.TabIndex = 384;
            this.cbbEmpresa.SelectedIndexChanged += new System.EventHandler(this.cbbEmpresa_SelectedIndexChanged);
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(6, 35);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(112, 20);
            this.dtpInicio.TabIndex = 381;
            // 
            // dtpFim
            // 
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Location = new System.Drawing.Point(139, 35);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(112, 20);
            this.dtpFim.TabIndex = 382;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 385;
            this.label2.Text = "Início";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(136, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 386;
            this.label3.Text = "Fim";
            // 
            // tpBackUPremoto
            // 
            this.tpBackUPremoto.Controls.Add(this.groupBox4);
            this.tpBackUPremoto.Controls.Add(this.groupBox3);
            this.tpBackUPremoto.Controls.Add(this.groupBox2);
            this.tpBackUPremoto.Location = new System.Drawing.Point(4, 22);
            this.tpBackUPremoto.Name = "tpBackUPremoto";
            this.tpBackUPremoto.Padding = new System.Windows.Forms.Padding(3);
            this.tpBackUPremoto.Size = new System.Drawing.Size(688, 496);
            this.tpBackUPremoto.TabIndex = 2;
            this.tpBackUPremoto.Text = "Backup Remoto";
            this.tpBackUPremoto.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton3);
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(6, 341);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(617, 90);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(9, 60);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(151, 17);
            this.radioButton3.TabIndex = 6;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Renomear o novo arquivo ";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(9, 37);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(180, 17);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Sobrescrever o arquivo existente";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(433, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "O que fazer quando já ouver um arquivo com o mesmo nome?";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(6, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(498, 101);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(9, 71);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(292, 17);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Não enviar o novo arquivo e me avisar sobre o problema";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 48);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(163, 17);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Apagar arquivos mais antigos";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(358, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "O que fazer quando exceder o espaço contratado?";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSalvarbackup);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtSenhaUsuario);
            this.groupBox2.Controls.Add(this.txtusuario);
            this.groupBox2.Controls.Add(this.ckbHabilitarBackup);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(418, 158);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // btnSalvarbackup
            // 
            this.btnSalvarbackup.Location = new System.Drawing.Point(337, 126);
            this.btnSalvarbackup.Name = "btnSalvarbackup";
            this.btnSalvarbackup.Size = new System.Drawing.Size(75, 23);
            this.btnSalvarbackup.TabIndex = 5;
            this.btnSalvarbackup.Text = "Salvar";
            this.btnSalvarbackup.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(197, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Senha";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(197, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Usuário";
            // 
            // txtSenhaUsuario
            // 
            this.txtSenhaUsuario.Enabled = false;
            this.txtSenhaUsuario.Location = new System.Drawing.Point(9, 100);
            this.txtSenhaUsuario.Name = "txtSenhaUsuario";
            this.txtSenhaUsuario.Size = new System.Drawing.Size(403, 20);
            this.txtSenhaUsuario.TabIndex = 2;
            // 
            // txtusuario
            // 
            this.txtusuario.Enabled = false;
            this.txtusuario.Location = new System.Drawing.Point(9, 58);
            this.txtusuario.Name = "txtusuario";
            this.txtusuario.Size = new System.Drawing.Size(403, 20);
            this.txtusuario.TabIndex = 1;
            // 
            // ckbHabilitarBackup
            // 
            this.ckbHabilitarBackup.AutoSize = true;
            this.ckbHabilitarBackup.Location = new System.Drawing.Point(9, 19);
            this.ckbHabilitarBackup.Name = "ckbHabilitarBackup";
            this.ckbHabilitarBackup.Size = new System.Drawing.Size(138, 17);
            this.ckbHabilitarBackup.TabIndex = 0;
            this.ckbHabilitarBackup.Text = "Habilitar backup remoto";
            this.ckbHabilitarBackup.UseVisualStyleBackColor = true;
            this.ckbHabilitarBackup.CheckedChanged += new System.EventHandler(this.ckbHabilitarBackup_CheckedChanged);
            // 
            // frmConfiguraçõesEspeciais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 604);
            this.Controls.Add(this.gbConfig);
            this.Controls.Add(this.txtSenha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguraçõesEspeciais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações Especiais";
            this.gbConfig.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpApagarJustificativas.ResumeLayout(false);
            this.tpApagarJustificativas.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJustificativasLançadas)).EndInit();
            this.tpBackUPremoto.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.GroupBox gbConfig;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpApagarJustificativas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbJustificativas;
        private System.Windows.Forms.ComboBox cbbEmpresa;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbbFuncionarios;
        private System.Windows.Forms.Button btnSetaParaDireita;
        private System.Windows.Forms.Button btnSetaParaEsquerda;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvJustificativasLançadas;
        private System.Windows.Forms.Label lblTotaljustificativaEncontrada;
        private System.Windows.Forms.LinkLabel lkApagarJustificativasSelecionadas;
        private System.Windows.Forms.Button btnSelecionarTodos;
        private System.Windows.Forms.Button btnDesmarcarTodos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDesmarcarTodos;
        private System.Windows.Forms.Label lblSelecionarTodos;
        private System.Windows.Forms.TabPage tpBackUPremoto;
        private System.Windows.Forms.CheckBox ckbHabilitarBackup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.TextBox txtusuario;
        private System.Windows.Forms.TextBox txtSenhaUsuario;
        private System.Windows.Forms.Button btnSalvarbackup;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
    }
}
