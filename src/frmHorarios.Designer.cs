namespace Ponto_Fácil
{
    partial class frmHorarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorarios));
            this.dgvHorarios = new System.Windows.Forms.DataGridView();
            this.IdHorario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescriçãoHorario = new System.Windows.Forms.TextBox();
            this.gbHorario = new System.Windows.Forms.GroupBox();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.lblExcluir = new System.Windows.Forms.Label();
            this.dgvCadastroHorario = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSalvar = new System.Windows.Forms.Label();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tcHorario = new System.Windows.Forms.TabControl();
            this.tpHorariosCadastrados = new System.Windows.Forms.TabPage();
            this.tpCadastro = new System.Windows.Forms.TabPage();
            this.tpConfiguraçõesHorários = new System.Windows.Forms.TabPage();
            this.gbConfigNortunas = new System.Windows.Forms.GroupBox();
            this.txtNoturnoReduzido = new System.Windows.Forms.MaskedTextBox();
            this.txtInicioNoturno = new System.Windows.Forms.MaskedTextBox();
            this.txtFimNoturno = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ckbNoturnoPadrão = new System.Windows.Forms.CheckBox();
            this.ckbSepararNoturnas = new System.Windows.Forms.CheckBox();
            this.ckbNoturnoReduzido = new System.Windows.Forms.CheckBox();
            this.ckbHabilitarConfguracaoExtras = new System.Windows.Forms.CheckBox();
            this.gpbExtras = new System.Windows.Forms.GroupBox();
            this.ckbMultiplicarPeloPercentual = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasFOLGA2 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasFERIADO2 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasDOMINGO2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasSABADO2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasSEXTA2 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasQUINTA2 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasQUARTA2 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasTERÇA2 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasSEGUNDA2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasFOLGA = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasFERIADO = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasDOMINGO = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasSABADO = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasSEXTA = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasQUINTA = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasQUARTA = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasTERÇA = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPORCENTAGEMextrasSEGUNDA = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TXTConfigExtrasFOLGA = new System.Windows.Forms.TextBox();
            this.ckbConfigExtrasFOLGA = new System.Windows.Forms.CheckBox();
            this.TXTConfigExtrasFERIADO = new System.Windows.Forms.TextBox();
            this.ckbConfigExtrasFERIADO = new System.Windows.Forms.CheckBox();
            this.TXTConfigExtrasDOMINGO = new System.Windows.Forms.TextBox();
            this.TXTConfigExtrasSABADO = new System.Windows.Forms.TextBox();
            this.TXTConfigExtrasSEXTA = new System.Windows.Forms.TextBox();
            this.TXTConfigExtrasQUINTA = new System.Windows.Forms.TextBox();
            this.TXTConfigExtrasQUARTA = new System.Windows.Forms.TextBox();
            this.TXTConfigExtrasTERÇA = new System.Windows.Forms.TextBox();
            this.TXTConfigExtrasSEGUNDA = new System.Windows.Forms.TextBox();
            this.ckbConfigExtrasDOMINGO = new System.Windows.Forms.CheckBox();
            this.ckbConfigExtrasSABADO = new System.Windows.Forms.CheckBox();
            this.ckbConfigExtrasSEXTA = new System.Windows.Forms.CheckBox();
            this.ckbConfigExtrasQUINTA = new System.Windows.Forms.CheckBox();
            this.ckbConfigExtrasQUARTA = new System.Windows.Forms.CheckBox();
            this.ckbConfigExtrasTERÇA = new System.Windows.Forms.CheckBox();
            this.ckbConfigExtrasSEGUNDA = new System.Windows.Forms.CheckBox();
            this.rbToleranciaEspecifica = new System.Windows.Forms.RadioButton();
            this.rbArt58 = new System.Windows.Forms.RadioButton();
            this.gbToleranciaEspecifica = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.nudToleranciaExtra = new System.Windows.Forms.NumericUpDown();
            this.nudToleranciaAtraso = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblNovo = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHorarios)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gbHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCadastroHorario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tcHorario.SuspendLayout();
            this.tpHorariosCadastrados.SuspendLayout();
            this.tpCadastro.SuspendLayout();
            this.tpConfiguraçõesHorários.SuspendLayout();
            this.gbConfigNortunas.SuspendLayout();
            this.gpbExtras.SuspendLayout();
            this.gbToleranciaEspecifica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudToleranciaExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToleranciaAtraso)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvHorarios
            // 
            this.dgvHorarios.AllowUserToAddRows = false;
            this.dgvHorarios.AllowUserToDeleteRows = false;
            this.dgvHorarios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvHorarios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvHorarios.BackgroundColor = System.Drawing.Color.White;
            this.dgvHorarios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHorarios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvHorarios.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvHorarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHorarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdHorario});
            this.dgvHorarios.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvHorarios.Location = new System.Drawing.Point(3, 19);
            this.dgvHorarios.MultiSelect = false;
            this.dgvHorarios.Name = "dgvHorarios";
            this.dgvHorarios.ReadOnly = true;
            this.dgvHorarios.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvHorarios.RowHeadersVisible = false;
            this.dgvHorarios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvHorarios.Size = new System.Drawing.Size(756, 352);
            this.dgvHorarios.TabIndex = 4;
            this.dgvHorarios.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHorarios_CellMouseDoubleClick);
            this.dgvHorarios.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvHorarios_MouseClick);
            // 
            // IdHorario
            // 
            this.IdHorario.DataPropertyName = "IdHorario";
            this.IdHorario.HeaderText = "IdHorario";
            this.IdHorario.Name = "IdHorario";
            this.IdHorario.ReadOnly = true;
            this.IdHorario.Visible = false;
            this.IdHorario.Width = 55;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvHorarios);
            this.groupBox2.Location = new System.Drawing.Point(2, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(765, 377);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Horários Cadastrados 0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Descrição";
            // 
            // txtDescriçãoHorario
            // 
            this.txtDescriçãoHorario.Location = new System.Drawing.Point(127, 33);
            this.txtDescriçãoHorario.Name = "txtDescriçãoHorario";
            this.txtDescriçãoHorario.Size = new System.Drawing.Size(628, 20);
            this.txtDescriçãoHorario.TabIndex = 22;
            // 
            // gbHorario
            // 
            this.gbHorario.Controls.Add(this.btnExcluir);
            this.gbHorario.Controls.Add(this.label24);
            this.gbHorario.Controls.Add(this.txtCodigo);
            this.gbHorario.Controls.Add(this.btnSalvar);
            this.gbHorario.Controls.Add(this.lblExcluir);
            this.gbHorario.Controls.Add(this.dgvCadastroHorario);
            this.gbHorario.Controls.Add(this.lblSalvar);
            this.gbHorario.Controls.Add(this.label4);
            this.gbHorario.Controls.Add(this.txtDescriçãoHorario);
            this.gbHorario.Location = new System.Drawing.Point(6, 6);
            this.gbHorario.Name = "gbHorario";
            this.gbHorario.Size = new System.Drawing.Size(761, 377);
            this.gbHorario.TabIndex = 21;
            this.gbHorario.TabStop = false;
            this.gbHorario.Text = "Cadastrar Horário";
            // 
            // btnExcluir
            // 
            this.btnExcluir.BackColor = System.Drawing.Color.Transparent;
            this.btnExcluir.FlatAppearance.BorderSize = 0;
            this.btnExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.Image")));
            this.btnExcluir.Location = new System.Drawing.Point(63, 314);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(41, 41);
            this.btnExcluir.TabIndex = 343;
            this.btnExcluir.UseVisualStyleBackColor = false;
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 315;
            this.label24.Text = "Número";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(9, 33);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(104, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(7, 314);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(43, 41);
            this.btnSalvar.TabIndex = 342;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblExcluir
            // 
            this.lblExcluir.AutoSize = true;
            this.lblExcluir.BackColor = System.Drawing.Color.Transparent;
            this.lblExcluir.Location = new System.Drawing.Point(67, 358);
            this.lblExcluir.Name = "lblExcluir";
            this.lblExcluir.Size = new System.Drawing.Size(38, 13);
            this.lblExcluir.TabIndex = 334;
            this.lblExcluir.Text = "Excluir";
            this.lblExcluir.Visible = false;
            // 
            // dgvCadastroHorario
            // 
            this.dgvCadastroHorario.AllowUserToAddRows = false;
            this.dgvCadastroHorario.AllowUserToDeleteRows = false;
            this.dgvCadastroHorario.AllowUserToResizeColumns = false;
            this.dgvCadastroHorario.AllowUserToResizeRows = false;
            this.dgvCadastroHorario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCadastroHorario.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCadastroHorario.BackgroundColor = System.Drawing.Color.White;
            this.dgvCadastroHorario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCadastroHorario.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCadastroHorario.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvCadastroHorario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCadastroHorario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvCadastroHorario.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvCadastroHorario.Location = new System.Drawing.Point(6, 83);
            this.dgvCadastroHorario.MultiSelect = false;
            this.dgvCadastroHorario.Name = "dgvCadastroHorario";
            this.dgvCadastroHorario.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvCadastroHorario.RowHeadersVisible = false;
            this.dgvCadastroHorario.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCadastroHorario.Size = new System.Drawing.Size(749, 225);
            this.dgvCadastroHorario.TabIndex = 23;
            this.dgvCadastroHorario.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCadastroHorario_CellEndEdit);
            this.dgvCadastroHorario.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCadastroHorario_CellEndEdit);
            this.dgvCadastroHorario.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvCadastroHorario_CellValidating);
            this.dgvCadastroHorario.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCadastroHorario_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IdHorario";
            this.dataGridViewTextBoxColumn1.HeaderText = "IdHorario";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // lblSalvar
            // 
            this.lblSalvar.AutoSize = true;
            this.lblSalvar.BackColor = System.Drawing.Color.Transparent;
            this.lblSalvar.Location = new System.Drawing.Point(12, 358);
            this.lblSalvar.Name = "lblSalvar";
            this.lblSalvar.Size = new System.Drawing.Size(37, 13);
            this.lblSalvar.TabIndex = 332;
            this.lblSalvar.Text = "Salvar";
            this.lblSalvar.Visible = false;
            // 
            // btnIncluir
            // 
            this.btnIncluir.BackColor = System.Drawing.Color.Transparent;
            this.btnIncluir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncluir.BackgroundImage")));
            this.btnIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIncluir.Location = new System.Drawing.Point(819, 3);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(41, 41);
            this.btnIncluir.TabIndex = 1;
            this.btnIncluir.UseVisualStyleBackColor = false;
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            this.btnIncluir.MouseLeave += new System.EventHandler(this.btnIncluir_MouseLeave);
            this.btnIncluir.MouseHover += new System.EventHandler(this.btnIncluir_MouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 47);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 65);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 337;
            this.pictureBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 24);
            this.label7.TabIndex = 336;
            this.label7.Text = "Horário";
            // 
            // tcHorario
            // 
            this.tcHorario.Controls.Add(this.tpHorariosCadastrados);
            this.tcHorario.Controls.Add(this.tpCadastro);
            this.tcHorario.Controls.Add(this.tpConfiguraçõesHorários);
            this.tcHorario.Location = new System.Drawing.Point(81, 46);
            this.tcHorario.Name = "tcHorario";
            this.tcHorario.SelectedIndex = 0;
            this.tcHorario.Size = new System.Drawing.Size(783, 421);
            this.tcHorario.TabIndex = 2;
            this.tcHorario.SelectedIndexChanged += new System.EventHandler(this.tcHorario_SelectedIndexChanged);
            // 
            // tpHorariosCadastrados
            // 
            this.tpHorariosCadastrados.Controls.Add(this.groupBox2);
            this.tpHorariosCadastrados.Location = new System.Drawing.Point(4, 22);
            this.tpHorariosCadastrados.Name = "tpHorariosCadastrados";
            this.tpHorariosCadastrados.Padding = new System.Windows.Forms.Padding(3);
            this.tpHorariosCadastrados.Size = new System.Drawing.Size(775, 395);
            this.tpHorariosCadastrados.TabIndex = 2;
            this.tpHorariosCadastrados.Text = "Horários Cadastrados";
            this.tpHorariosCadastrados.UseVisualStyleBackColor = true;
            // 
            // tpCadastro
            // 
            this.tpCadastro.Controls.Add(this.gbHorario);
            this.tpCadastro.Location = new System.Drawing.Point(4, 22);
            this.tpCadastro.Name = "tpCadastro";
            this.tpCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tpCadastro.Size = new System.Drawing.Size(775, 395);
            this.tpCadastro.TabIndex = 0;
            this.tpCadastro.Text = "Cadastrar Horário";
            this.tpCadastro.UseVisualStyleBackColor = true;
            // 
            // tpConfiguraçõesHorários
            // 
            this.tpConfiguraçõesHorários.Controls.Add(this.gbConfigNortunas);
            this.tpConfiguraçõesHorários.Controls.Add(this.ckbHabilitarConfguracaoExtras);
            this.tpConfiguraçõesHorários.Controls.Add(this.gpbExtras);
            this.tpConfiguraçõesHorários.Controls.Add(this.rbToleranciaEspecifica);
            this.tpConfiguraçõesHorários.Controls.Add(this.rbArt58);
            this.tpConfiguraçõesHorários.Controls.Add(this.gbToleranciaEspecifica);
            this.tpConfiguraçõesHorários.Location = new System.Drawing.Point(4, 22);
            this.tpConfiguraçõesHorários.Name = "tpConfiguraçõesHorários";
            this.tpConfiguraçõesHorários.Padding = new System.Windows.Forms.Padding(3);
            this.tpConfiguraçõesHorários.Size = new System.Drawing.Size(775, 395);
            this.tpConfiguraçõesHorários.TabIndex = 1;
            this.tpConfiguraçõesHorários.Text = "Configurações";
            this.tpConfiguraçõesHorários.UseVisualStyleBackColor = true;
            // 
            // gbConfigNortunas
            // 
            this.gbConfigNortunas.Controls.Add(this.txtNoturnoReduzido);
            this.gbConfigNortunas.Controls.Add(this.txtInicioNoturno);
            this.gbConfigNortunas.Controls.Add(this.txtFimNoturno);
            this.gbConfigNortunas.Controls.Add(this.label5);
            this.gbConfigNortunas.Controls.Add(this.ckbNoturnoPadrão);
            this.gbConfigNortunas.Controls.Add(this.ckbSepararNoturnas);
            this.gbConfigNortunas.Controls.Add(this.ckbNoturnoReduzido);
            this.gbConfigNortunas.Location = new System.Drawing.Point(505, 6);
            this.gbConfigNortunas.Name = "gbConfigNortunas";
            this.gbConfigNortunas.Size = new System.Drawing.Size(262, 91);
            this.gbConfigNortunas.TabIndex = 41;
            this.gbConfigNortunas.TabStop = false;
            this.gbConfigNortunas.Text = "Configurações Noturnas";
            this.gbConfigNortunas.Visible = false;
            // 
            // txtNoturnoReduzido
            // 
            this.txtNoturnoReduzido.Enabled = false;
            this.txtNoturnoReduzido.Location = new System.Drawing.Point(119, 39);
            this.txtNoturnoReduzido.Mask = "00:00";
            this.txtNoturnoReduzido.Name = "txtNoturnoReduzido";
            this.txtNoturnoReduzido.Size = new System.Drawing.Size(49, 20);
            this.txtNoturnoReduzido.TabIndex = 56;
            this.txtNoturnoReduzido.ValidatingType = typeof(System.DateTime);
            // 
            // txtInicioNoturno
            // 
            this.txtInicioNoturno.Enabled = false;
            this.txtInicioNoturno.Location = new System.Drawing.Point(119, 62);
            this.txtInicioNoturno.Mask = "00:00";
            this.txtInicioNoturno.Name = "txtInicioNoturno";
            this.txtInicioNoturno.Size = new System.Drawing.Size(49, 20);
            this.txtInicioNoturno.TabIndex = 58;
            this.txtInicioNoturno.Text = "2200";
            this.txtInicioNoturno.ValidatingType = typeof(System.DateTime);
            // 
            // txtFimNoturno
            // 
            this.txtFimNoturno.Enabled = false;
            this.txtFimNoturno.Location = new System.Drawing.Point(203, 63);
            this.txtFimNoturno.Mask = "00:00";
            this.txtFimNoturno.Name = "txtFimNoturno";
            this.txtFimNoturno.Size = new System.Drawing.Size(49, 20);
            this.txtFimNoturno.TabIndex = 59;
            this.txtFimNoturno.Text = "0500";
            this.txtFimNoturno.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(174, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Até";
            // 
            // ckbNoturnoPadrão
            // 
            this.ckbNoturnoPadrão.AutoSize = true;
            this.ckbNoturnoPadrão.Checked = true;
            this.ckbNoturnoPadrão.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNoturnoPadrão.Location = new System.Drawing.Point(6, 65);
            this.ckbNoturnoPadrão.Name = "ckbNoturnoPadrão";
            this.ckbNoturnoPadrão.Size = new System.Drawing.Size(104, 17);
            this.ckbNoturnoPadrão.TabIndex = 57;
            this.ckbNoturnoPadrão.Text = "Noturno Padrão ";
            this.ckbNoturnoPadrão.UseVisualStyleBackColor = true;
            this.ckbNoturnoPadrão.CheckedChanged += new System.EventHandler(this.ckbNoturnoPadrão_CheckedChanged);
            // 
            // ckbSepararNoturnas
            // 
            this.ckbSepararNoturnas.AutoSize = true;
            this.ckbSepararNoturnas.Location = new System.Drawing.Point(6, 19);
            this.ckbSepararNoturnas.Name = "ckbSepararNoturnas";
            this.ckbSepararNoturnas.Size = new System.Drawing.Size(219, 17);
            this.ckbSepararNoturnas.TabIndex = 54;
            this.ckbSepararNoturnas.Text = "Separar horas noturnas de horas normais";
            this.ckbSepararNoturnas.UseVisualStyleBackColor = true;
            // 
            // ckbNoturnoReduzido
            // 
            this.ckbNoturnoReduzido.AutoSize = true;
            this.ckbNoturnoReduzido.Location = new System.Drawing.Point(6, 42);
            this.ckbNoturnoReduzido.Name = "ckbNoturnoReduzido";
            this.ckbNoturnoReduzido.Size = new System.Drawing.Size(107, 17);
            this.ckbNoturnoReduzido.TabIndex = 55;
            this.ckbNoturnoReduzido.Text = "Noturno reduzido";
            this.ckbNoturnoReduzido.UseVisualStyleBackColor = true;
            this.ckbNoturnoReduzido.CheckStateChanged += new System.EventHandler(this.ckbNoturnoReduzido_CheckStateChanged);
            // 
            // ckbHabilitarConfguracaoExtras
            // 
            this.ckbHabilitarConfguracaoExtras.AutoSize = true;
            this.ckbHabilitarConfguracaoExtras.Location = new System.Drawing.Point(6, 132);
            this.ckbHabilitarConfguracaoExtras.Name = "ckbHabilitarConfguracaoExtras";
            this.ckbHabilitarConfguracaoExtras.Size = new System.Drawing.Size(177, 17);
            this.ckbHabilitarConfguracaoExtras.TabIndex = 60;
            this.ckbHabilitarConfguracaoExtras.Text = "Habilitar Configuração de Extras";
            this.ckbHabilitarConfguracaoExtras.UseVisualStyleBackColor = true;
            this.ckbHabilitarConfguracaoExtras.Visible = false;
            this.ckbHabilitarConfguracaoExtras.CheckedChanged += new System.EventHandler(this.ckbHabilitarConfguracaoExtras_CheckedChanged);
            // 
            // gpbExtras
            // 
            this.gpbExtras.Controls.Add(this.ckbMultiplicarPeloPercentual);
            this.gpbExtras.Controls.Add(this.label39);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasFOLGA2);
            this.gpbExtras.Controls.Add(this.label40);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasFERIADO2);
            this.gpbExtras.Controls.Add(this.label41);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasDOMINGO2);
            this.gpbExtras.Controls.Add(this.label42);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasSABADO2);
            this.gpbExtras.Controls.Add(this.label43);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasSEXTA2);
            this.gpbExtras.Controls.Add(this.label44);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasQUINTA2);
            this.gpbExtras.Controls.Add(this.label45);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasQUARTA2);
            this.gpbExtras.Controls.Add(this.label46);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasTERÇA2);
            this.gpbExtras.Controls.Add(this.label47);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasSEGUNDA2);
            this.gpbExtras.Controls.Add(this.label22);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasFOLGA);
            this.gpbExtras.Controls.Add(this.label20);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasFERIADO);
            this.gpbExtras.Controls.Add(this.label21);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasDOMINGO);
            this.gpbExtras.Controls.Add(this.label18);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasSABADO);
            this.gpbExtras.Controls.Add(this.label19);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasSEXTA);
            this.gpbExtras.Controls.Add(this.label16);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasQUINTA);
            this.gpbExtras.Controls.Add(this.label17);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasQUARTA);
            this.gpbExtras.Controls.Add(this.label15);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasTERÇA);
            this.gpbExtras.Controls.Add(this.label14);
            this.gpbExtras.Controls.Add(this.txtPORCENTAGEMextrasSEGUNDA);
            this.gpbExtras.Controls.Add(this.label13);
            this.gpbExtras.Controls.Add(this.label11);
            this.gpbExtras.Controls.Add(this.label12);
            this.gpbExtras.Controls.Add(this.label9);
            this.gpbExtras.Controls.Add(this.label10);
            this.gpbExtras.Controls.Add(this.label3);
            this.gpbExtras.Controls.Add(this.label8);
            this.gpbExtras.Controls.Add(this.label2);
            this.gpbExtras.Controls.Add(this.label1);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasFOLGA);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasFOLGA);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasFERIADO);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasFERIADO);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasDOMINGO);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasSABADO);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasSEXTA);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasQUINTA);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasQUARTA);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasTERÇA);
            this.gpbExtras.Controls.Add(this.TXTConfigExtrasSEGUNDA);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasDOMINGO);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasSABADO);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasSEXTA);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasQUINTA);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasQUARTA);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasTERÇA);
            this.gpbExtras.Controls.Add(this.ckbConfigExtrasSEGUNDA);
            this.gpbExtras.Enabled = false;
            this.gpbExtras.Location = new System.Drawing.Point(6, 155);
            this.gpbExtras.Name = "gpbExtras";
            this.gpbExtras.Size = new System.Drawing.Size(763, 228);
            this.gpbExtras.TabIndex = 31;
            this.gpbExtras.TabStop = false;
            this.gpbExtras.Text = "Configuração EXTRAS";
            this.gpbExtras.Visible = false;
            // 
            // ckbMultiplicarPeloPercentual
            // 
            this.ckbMultiplicarPeloPercentual.AutoSize = true;
            this.ckbMultiplicarPeloPercentual.Location = new System.Drawing.Point(458, 23);
            this.ckbMultiplicarPeloPercentual.Name = "ckbMultiplicarPeloPercentual";
            this.ckbMultiplicarPeloPercentual.Size = new System.Drawing.Size(151, 17);
            this.ckbMultiplicarPeloPercentual.TabIndex = 88;
            this.ckbMultiplicarPeloPercentual.Text = "Multiplicar Pelo Percentual";
            this.ckbMultiplicarPeloPercentual.UseVisualStyleBackColor = true;
            this.ckbMultiplicarPeloPercentual.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Location = new System.Drawing.Point(183, 204);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(15, 13);
            this.label39.TabIndex = 100;
            this.label39.Text = "%";
            // 
            // txtPORCENTAGEMextrasFOLGA2
            // 
            this.txtPORCENTAGEMextrasFOLGA2.Location = new System.Drawing.Point(314, 198);
            this.txtPORCENTAGEMextrasFOLGA2.MaxLength = 3;
            this.txtPORCENTAGEMextrasFOLGA2.Name = "txtPORCENTAGEMextrasFOLGA2";
            this.txtPORCENTAGEMextrasFOLGA2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasFOLGA2.TabIndex = 87;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(183, 179);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(15, 13);
            this.label40.TabIndex = 98;
            this.label40.Text = "%";
            // 
            // txtPORCENTAGEMextrasFERIADO2
            // 
            this.txtPORCENTAGEMextrasFERIADO2.Location = new System.Drawing.Point(314, 173);
            this.txtPORCENTAGEMextrasFERIADO2.MaxLength = 3;
            this.txtPORCENTAGEMextrasFERIADO2.Name = "txtPORCENTAGEMextrasFERIADO2";
            this.txtPORCENTAGEMextrasFERIADO2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasFERIADO2.TabIndex = 86;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(183, 156);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(15, 13);
            this.label41.TabIndex = 96;
            this.label41.Text = "%";
            // 
            // txtPORCENTAGEMextrasDOMINGO2
            // 
            this.txtPORCENTAGEMextrasDOMINGO2.Location = new System.Drawing.Point(314, 150);
            this.txtPORCENTAGEMextrasDOMINGO2.MaxLength = 3;
            this.txtPORCENTAGEMextrasDOMINGO2.Name = "txtPORCENTAGEMextrasDOMINGO2";
            this.txtPORCENTAGEMextrasDOMINGO2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasDOMINGO2.TabIndex = 85;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(183, 134);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(15, 13);
            this.label42.TabIndex = 94;
            this.label42.Text = "%";
            // 
            // txtPORCENTAGEMextrasSABADO2
            // 
            this.txtPORCENTAGEMextrasSABADO2.Location = new System.Drawing.Point(314, 128);
            this.txtPORCENTAGEMextrasSABADO2.MaxLength = 3;
            this.txtPORCENTAGEMextrasSABADO2.Name = "txtPORCENTAGEMextrasSABADO2";
            this.txtPORCENTAGEMextrasSABADO2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasSABADO2.TabIndex = 84;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(183, 113);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 13);
            this.label43.TabIndex = 92;
            this.label43.Text = "%";
            // 
            // txtPORCENTAGEMextrasSEXTA2
            // 
            this.txtPORCENTAGEMextrasSEXTA2.Location = new System.Drawing.Point(314, 107);
            this.txtPORCENTAGEMextrasSEXTA2.MaxLength = 3;
            this.txtPORCENTAGEMextrasSEXTA2.Name = "txtPORCENTAGEMextrasSEXTA2";
            this.txtPORCENTAGEMextrasSEXTA2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasSEXTA2.TabIndex = 83;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(183, 90);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(15, 13);
            this.label44.TabIndex = 90;
            this.label44.Text = "%";
            // 
            // txtPORCENTAGEMextrasQUINTA2
            // 
            this.txtPORCENTAGEMextrasQUINTA2.Location = new System.Drawing.Point(314, 84);
            this.txtPORCENTAGEMextrasQUINTA2.MaxLength = 3;
            this.txtPORCENTAGEMextrasQUINTA2.Name = "txtPORCENTAGEMextrasQUINTA2";
            this.txtPORCENTAGEMextrasQUINTA2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasQUINTA2.TabIndex = 82;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Location = new System.Drawing.Point(183, 67);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(15, 13);
            this.label45.TabIndex = 88;
            this.label45.Text = "%";
            // 
            // txtPORCENTAGEMextrasQUARTA2
            // 
            this.txtPORCENTAGEMextrasQUARTA2.Location = new System.Drawing.Point(314, 61);
            this.txtPORCENTAGEMextrasQUARTA2.MaxLength = 3;
            this.txtPORCENTAGEMextrasQUARTA2.Name = "txtPORCENTAGEMextrasQUARTA2";
            this.txtPORCENTAGEMextrasQUARTA2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasQUARTA2.TabIndex = 81;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(183, 45);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(15, 13);
            this.label46.TabIndex = 86;
            this.label46.Text = "%";
            // 
            // txtPORCENTAGEMextrasTERÇA2
            // 
            this.txtPORCENTAGEMextrasTERÇA2.Location = new System.Drawing.Point(314, 39);
            this.txtPORCENTAGEMextrasTERÇA2.MaxLength = 3;
            this.txtPORCENTAGEMextrasTERÇA2.Name = "txtPORCENTAGEMextrasTERÇA2";
            this.txtPORCENTAGEMextrasTERÇA2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasTERÇA2.TabIndex = 80;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(183, 23);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(15, 13);
            this.label47.TabIndex = 84;
            this.label47.Text = "%";
            // 
            // txtPORCENTAGEMextrasSEGUNDA2
            // 
            this.txtPORCENTAGEMextrasSEGUNDA2.Location = new System.Drawing.Point(314, 17);
            this.txtPORCENTAGEMextrasSEGUNDA2.MaxLength = 3;
            this.txtPORCENTAGEMextrasSEGUNDA2.Name = "txtPORCENTAGEMextrasSEGUNDA2";
            this.txtPORCENTAGEMextrasSEGUNDA2.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasSEGUNDA2.TabIndex = 79;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(384, 204);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(15, 13);
            this.label22.TabIndex = 64;
            this.label22.Text = "%";
            // 
            // txtPORCENTAGEMextrasFOLGA
            // 
            this.txtPORCENTAGEMextrasFOLGA.Location = new System.Drawing.Point(113, 199);
            this.txtPORCENTAGEMextrasFOLGA.MaxLength = 3;
            this.txtPORCENTAGEMextrasFOLGA.Name = "txtPORCENTAGEMextrasFOLGA";
            this.txtPORCENTAGEMextrasFOLGA.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasFOLGA.TabIndex = 78;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(384, 179);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 13);
            this.label20.TabIndex = 62;
            this.label20.Text = "%";
            // 
            // txtPORCENTAGEMextrasFERIADO
            // 
            this.txtPORCENTAGEMextrasFERIADO.Location = new System.Drawing.Point(113, 174);
            this.txtPORCENTAGEMextrasFERIADO.MaxLength = 3;
            this.txtPORCENTAGEMextrasFERIADO.Name = "txtPORCENTAGEMextrasFERIADO";
            this.txtPORCENTAGEMextrasFERIADO.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasFERIADO.TabIndex = 76;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(384, 156);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(15, 13);
            this.label21.TabIndex = 60;
            this.label21.Text = "%";
            // 
            // txtPORCENTAGEMextrasDOMINGO
            // 
            this.txtPORCENTAGEMextrasDOMINGO.Location = new System.Drawing.Point(113, 151);
            this.txtPORCENTAGEMextrasDOMINGO.MaxLength = 3;
            this.txtPORCENTAGEMextrasDOMINGO.Name = "txtPORCENTAGEMextrasDOMINGO";
            this.txtPORCENTAGEMextrasDOMINGO.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasDOMINGO.TabIndex = 74;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(384, 134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(15, 13);
            this.label18.TabIndex = 58;
            this.label18.Text = "%";
            // 
            // txtPORCENTAGEMextrasSABADO
            // 
            this.txtPORCENTAGEMextrasSABADO.Location = new System.Drawing.Point(113, 129);
            this.txtPORCENTAGEMextrasSABADO.MaxLength = 3;
            this.txtPORCENTAGEMextrasSABADO.Name = "txtPORCENTAGEMextrasSABADO";
            this.txtPORCENTAGEMextrasSABADO.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasSABADO.TabIndex = 72;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(384, 113);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 13);
            this.label19.TabIndex = 56;
            this.label19.Text = "%";
            // 
            // txtPORCENTAGEMextrasSEXTA
            // 
            this.txtPORCENTAGEMextrasSEXTA.Location = new System.Drawing.Point(113, 108);
            this.txtPORCENTAGEMextrasSEXTA.MaxLength = 3;
            this.txtPORCENTAGEMextrasSEXTA.Name = "txtPORCENTAGEMextrasSEXTA";
            this.txtPORCENTAGEMextrasSEXTA.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasSEXTA.TabIndex = 70;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(384, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.TabIndex = 54;
            this.label16.Text = "%";
            // 
            // txtPORCENTAGEMextrasQUINTA
            // 
            this.txtPORCENTAGEMextrasQUINTA.Location = new System.Drawing.Point(113, 85);
            this.txtPORCENTAGEMextrasQUINTA.MaxLength = 3;
            this.txtPORCENTAGEMextrasQUINTA.Name = "txtPORCENTAGEMextrasQUINTA";
            this.txtPORCENTAGEMextrasQUINTA.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasQUINTA.TabIndex = 68;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(384, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 52;
            this.label17.Text = "%";
            // 
            // txtPORCENTAGEMextrasQUARTA
            // 
            this.txtPORCENTAGEMextrasQUARTA.Location = new System.Drawing.Point(113, 62);
            this.txtPORCENTAGEMextrasQUARTA.MaxLength = 3;
            this.txtPORCENTAGEMextrasQUARTA.Name = "txtPORCENTAGEMextrasQUARTA";
            this.txtPORCENTAGEMextrasQUARTA.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasQUARTA.TabIndex = 66;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(384, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 13);
            this.label15.TabIndex = 50;
            this.label15.Text = "%";
            // 
            // txtPORCENTAGEMextrasTERÇA
            // 
            this.txtPORCENTAGEMextrasTERÇA.Location = new System.Drawing.Point(113, 40);
            this.txtPORCENTAGEMextrasTERÇA.MaxLength = 3;
            this.txtPORCENTAGEMextrasTERÇA.Name = "txtPORCENTAGEMextrasTERÇA";
            this.txtPORCENTAGEMextrasTERÇA.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasTERÇA.TabIndex = 64;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(384, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 13);
            this.label14.TabIndex = 48;
            this.label14.Text = "%";
            // 
            // txtPORCENTAGEMextrasSEGUNDA
            // 
            this.txtPORCENTAGEMextrasSEGUNDA.Location = new System.Drawing.Point(113, 18);
            this.txtPORCENTAGEMextrasSEGUNDA.MaxLength = 3;
            this.txtPORCENTAGEMextrasSEGUNDA.Name = "txtPORCENTAGEMextrasSEGUNDA";
            this.txtPORCENTAGEMextrasSEGUNDA.Size = new System.Drawing.Size(64, 20);
            this.txtPORCENTAGEMextrasSEGUNDA.TabIndex = 62;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(208, 199);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 46;
            this.label13.Text = "Acima de";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(208, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 45;
            this.label11.Text = "Acima de";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(207, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Acima de";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(208, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "Acima de";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(208, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 42;
            this.label10.Text = "Acima de";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(208, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Acima de";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(208, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "Acima de";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(208, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Acima de";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(208, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Acima de";
            // 
            // TXTConfigExtrasFOLGA
            // 
            this.TXTConfigExtrasFOLGA.Location = new System.Drawing.Point(265, 199);
            this.TXTConfigExtrasFOLGA.Name = "TXTConfigExtrasFOLGA";
            this.TXTConfigExtrasFOLGA.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasFOLGA.TabIndex = 37;
            this.TXTConfigExtrasFOLGA.Text = "00:00";
            // 
            // ckbConfigExtrasFOLGA
            // 
            this.ckbConfigExtrasFOLGA.AutoSize = true;
            this.ckbConfigExtrasFOLGA.Location = new System.Drawing.Point(29, 198);
            this.ckbConfigExtrasFOLGA.Name = "ckbConfigExtrasFOLGA";
            this.ckbConfigExtrasFOLGA.Size = new System.Drawing.Size(52, 17);
            this.ckbConfigExtrasFOLGA.TabIndex = 77;
            this.ckbConfigExtrasFOLGA.Text = "Folga";
            this.ckbConfigExtrasFOLGA.UseVisualStyleBackColor = true;
            // 
            // TXTConfigExtrasFERIADO
            // 
            this.TXTConfigExtrasFERIADO.Location = new System.Drawing.Point(265, 176);
            this.TXTConfigExtrasFERIADO.Name = "TXTConfigExtrasFERIADO";
            this.TXTConfigExtrasFERIADO.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasFERIADO.TabIndex = 35;
            this.TXTConfigExtrasFERIADO.Text = "00:00";
            // 
            // ckbConfigExtrasFERIADO
            // 
            this.ckbConfigExtrasFERIADO.AutoSize = true;
            this.ckbConfigExtrasFERIADO.Location = new System.Drawing.Point(29, 175);
            this.ckbConfigExtrasFERIADO.Name = "ckbConfigExtrasFERIADO";
            this.ckbConfigExtrasFERIADO.Size = new System.Drawing.Size(61, 17);
            this.ckbConfigExtrasFERIADO.TabIndex = 75;
            this.ckbConfigExtrasFERIADO.Text = "Feriado";
            this.ckbConfigExtrasFERIADO.UseVisualStyleBackColor = true;
            // 
            // TXTConfigExtrasDOMINGO
            // 
            this.TXTConfigExtrasDOMINGO.Location = new System.Drawing.Point(265, 153);
            this.TXTConfigExtrasDOMINGO.Name = "TXTConfigExtrasDOMINGO";
            this.TXTConfigExtrasDOMINGO.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasDOMINGO.TabIndex = 33;
            this.TXTConfigExtrasDOMINGO.Text = "00:00";
            // 
            // TXTConfigExtrasSABADO
            // 
            this.TXTConfigExtrasSABADO.Location = new System.Drawing.Point(265, 130);
            this.TXTConfigExtrasSABADO.Name = "TXTConfigExtrasSABADO";
            this.TXTConfigExtrasSABADO.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasSABADO.TabIndex = 32;
            this.TXTConfigExtrasSABADO.Text = "00:00";
            // 
            // TXTConfigExtrasSEXTA
            // 
            this.TXTConfigExtrasSEXTA.Location = new System.Drawing.Point(265, 107);
            this.TXTConfigExtrasSEXTA.Name = "TXTConfigExtrasSEXTA";
            this.TXTConfigExtrasSEXTA.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasSEXTA.TabIndex = 31;
            this.TXTConfigExtrasSEXTA.Text = "00:00";
            // 
            // TXTConfigExtrasQUINTA
            // 
            this.TXTConfigExtrasQUINTA.Location = new System.Drawing.Point(265, 85);
            this.TXTConfigExtrasQUINTA.Name = "TXTConfigExtrasQUINTA";
            this.TXTConfigExtrasQUINTA.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasQUINTA.TabIndex = 30;
            this.TXTConfigExtrasQUINTA.Text = "00:00";
            // 
            // TXTConfigExtrasQUARTA
            // 
            this.TXTConfigExtrasQUARTA.Location = new System.Drawing.Point(265, 63);
            this.TXTConfigExtrasQUARTA.Name = "TXTConfigExtrasQUARTA";
            this.TXTConfigExtrasQUARTA.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasQUARTA.TabIndex = 29;
            this.TXTConfigExtrasQUARTA.Text = "00:00";
            // 
            // TXTConfigExtrasTERÇA
            // 
            this.TXTConfigExtrasTERÇA.Location = new System.Drawing.Point(265, 40);
            this.TXTConfigExtrasTERÇA.Name = "TXTConfigExtrasTERÇA";
            this.TXTConfigExtrasTERÇA.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasTERÇA.TabIndex = 28;
            this.TXTConfigExtrasTERÇA.Text = "00:00";
            // 
            // TXTConfigExtrasSEGUNDA
            // 
            this.TXTConfigExtrasSEGUNDA.Location = new System.Drawing.Point(265, 17);
            this.TXTConfigExtrasSEGUNDA.Name = "TXTConfigExtrasSEGUNDA";
            this.TXTConfigExtrasSEGUNDA.Size = new System.Drawing.Size(43, 20);
            this.TXTConfigExtrasSEGUNDA.TabIndex = 27;
            this.TXTConfigExtrasSEGUNDA.Text = "00:00";
            // 
            // ckbConfigExtrasDOMINGO
            // 
            this.ckbConfigExtrasDOMINGO.AutoSize = true;
            this.ckbConfigExtrasDOMINGO.Location = new System.Drawing.Point(29, 152);
            this.ckbConfigExtrasDOMINGO.Name = "ckbConfigExtrasDOMINGO";
            this.ckbConfigExtrasDOMINGO.Size = new System.Drawing.Size(68, 17);
            this.ckbConfigExtrasDOMINGO.TabIndex = 73;
            this.ckbConfigExtrasDOMINGO.Text = "Domingo";
            this.ckbConfigExtrasDOMINGO.UseVisualStyleBackColor = true;
            // 
            // ckbConfigExtrasSABADO
            // 
            this.ckbConfigExtrasSABADO.AutoSize = true;
            this.ckbConfigExtrasSABADO.Location = new System.Drawing.Point(29, 129);
            this.ckbConfigExtrasSABADO.Name = "ckbConfigExtrasSABADO";
            this.ckbConfigExtrasSABADO.Size = new System.Drawing.Size(63, 17);
            this.ckbConfigExtrasSABADO.TabIndex = 71;
            this.ckbConfigExtrasSABADO.Text = "Sabado";
            this.ckbConfigExtrasSABADO.UseVisualStyleBackColor = true;
            // 
            // ckbConfigExtrasSEXTA
            // 
            this.ckbConfigExtrasSEXTA.AutoSize = true;
            this.ckbConfigExtrasSEXTA.Location = new System.Drawing.Point(29, 106);
            this.ckbConfigExtrasSEXTA.Name = "ckbConfigExtrasSEXTA";
            this.ckbConfigExtrasSEXTA.Size = new System.Drawing.Size(53, 17);
            this.ckbConfigExtrasSEXTA.TabIndex = 69;
            this.ckbConfigExtrasSEXTA.Text = "Sexta";
            this.ckbConfigExtrasSEXTA.UseVisualStyleBackColor = true;
            // 
            // ckbConfigExtrasQUINTA
            // 
            this.ckbConfigExtrasQUINTA.AutoSize = true;
            this.ckbConfigExtrasQUINTA.Location = new System.Drawing.Point(29, 83);
            this.ckbConfigExtrasQUINTA.Name = "ckbConfigExtrasQUINTA";
            this.ckbConfigExtrasQUINTA.Size = new System.Drawing.Size(57, 17);
            this.ckbConfigExtrasQUINTA.TabIndex = 67;
            this.ckbConfigExtrasQUINTA.Text = "Quinta";
            this.ckbConfigExtrasQUINTA.UseVisualStyleBackColor = true;
            // 
            // ckbConfigExtrasQUARTA
            // 
            this.ckbConfigExtrasQUARTA.AutoSize = true;
            this.ckbConfigExtrasQUARTA.Location = new System.Drawing.Point(29, 61);
            this.ckbConfigExtrasQUARTA.Name = "ckbConfigExtrasQUARTA";
            this.ckbConfigExtrasQUARTA.Size = new System.Drawing.Size(58, 17);
            this.ckbConfigExtrasQUARTA.TabIndex = 65;
            this.ckbConfigExtrasQUARTA.Text = "Quarta";
            this.ckbConfigExtrasQUARTA.UseVisualStyleBackColor = true;
            // 
            // ckbConfigExtrasTERÇA
            // 
            this.ckbConfigExtrasTERÇA.AutoSize = true;
            this.ckbConfigExtrasTERÇA.Location = new System.Drawing.Point(29, 39);
            this.ckbConfigExtrasTERÇA.Name = "ckbConfigExtrasTERÇA";
            this.ckbConfigExtrasTERÇA.Size = new System.Drawing.Size(54, 17);
            this.ckbConfigExtrasTERÇA.TabIndex = 63;
            this.ckbConfigExtrasTERÇA.Text = "Terça";
            this.ckbConfigExtrasTERÇA.UseVisualStyleBackColor = true;
            // 
            // ckbConfigExtrasSEGUNDA
            // 
            this.ckbConfigExtrasSEGUNDA.AutoSize = true;
            this.ckbConfigExtrasSEGUNDA.Location = new System.Drawing.Point(29, 19);
            this.ckbConfigExtrasSEGUNDA.Name = "ckbConfigExtrasSEGUNDA";
            this.ckbConfigExtrasSEGUNDA.Size = new System.Drawing.Size(69, 17);
            this.ckbConfigExtrasSEGUNDA.TabIndex = 61;
            this.ckbConfigExtrasSEGUNDA.Text = "Segunda";
            this.ckbConfigExtrasSEGUNDA.UseVisualStyleBackColor = true;
            // 
            // rbToleranciaEspecifica
            // 
            this.rbToleranciaEspecifica.AutoSize = true;
            this.rbToleranciaEspecifica.Location = new System.Drawing.Point(6, 32);
            this.rbToleranciaEspecifica.Name = "rbToleranciaEspecifica";
            this.rbToleranciaEspecifica.Size = new System.Drawing.Size(127, 17);
            this.rbToleranciaEspecifica.TabIndex = 52;
            this.rbToleranciaEspecifica.Text = "Tolerãncia Especifica";
            this.rbToleranciaEspecifica.UseVisualStyleBackColor = true;
            this.rbToleranciaEspecifica.CheckedChanged += new System.EventHandler(this.rbToleranciaEspecifica_CheckedChanged);
            // 
            // rbArt58
            // 
            this.rbArt58.AutoSize = true;
            this.rbArt58.Checked = true;
            this.rbArt58.Location = new System.Drawing.Point(6, 6);
            this.rbArt58.Name = "rbArt58";
            this.rbArt58.Size = new System.Drawing.Size(376, 17);
            this.rbArt58.TabIndex = 50;
            this.rbArt58.TabStop = true;
            this.rbArt58.Text = "Tolerância (CLT - Art 58) = Extras/Faltas em 5 minutos e 10 minutos diários";
            this.rbArt58.UseVisualStyleBackColor = true;
            this.rbArt58.CheckedChanged += new System.EventHandler(this.rbArt58_CheckedChanged);
            // 
            // gbToleranciaEspecifica
            // 
            this.gbToleranciaEspecifica.Controls.Add(this.label29);
            this.gbToleranciaEspecifica.Controls.Add(this.label28);
            this.gbToleranciaEspecifica.Controls.Add(this.nudToleranciaExtra);
            this.gbToleranciaEspecifica.Controls.Add(this.nudToleranciaAtraso);
            this.gbToleranciaEspecifica.Controls.Add(this.label27);
            this.gbToleranciaEspecifica.Controls.Add(this.label25);
            this.gbToleranciaEspecifica.Location = new System.Drawing.Point(176, 29);
            this.gbToleranciaEspecifica.Name = "gbToleranciaEspecifica";
            this.gbToleranciaEspecifica.Size = new System.Drawing.Size(161, 59);
            this.gbToleranciaEspecifica.TabIndex = 27;
            this.gbToleranciaEspecifica.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(119, 37);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 12);
            this.label29.TabIndex = 37;
            this.label29.Text = "minutos";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(119, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 12);
            this.label28.TabIndex = 36;
            this.label28.Text = "minutos";
            // 
            // nudToleranciaExtra
            // 
            this.nudToleranciaExtra.Location = new System.Drawing.Point(70, 34);
            this.nudToleranciaExtra.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudToleranciaExtra.Name = "nudToleranciaExtra";
            this.nudToleranciaExtra.Size = new System.Drawing.Size(47, 20);
            this.nudToleranciaExtra.TabIndex = 53;
            this.nudToleranciaExtra.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nudToleranciaAtraso
            // 
            this.nudToleranciaAtraso.Location = new System.Drawing.Point(70, 11);
            this.nudToleranciaAtraso.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudToleranciaAtraso.Name = "nudToleranciaAtraso";
            this.nudToleranciaAtraso.Size = new System.Drawing.Size(47, 20);
            this.nudToleranciaAtraso.TabIndex = 52;
            this.nudToleranciaAtraso.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 34);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "Tol. Extra";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(58, 13);
            this.label25.TabIndex = 27;
            this.label25.Text = "Tol. Atraso";
            // 
            // lblNovo
            // 
            this.lblNovo.AutoSize = true;
            this.lblNovo.BackColor = System.Drawing.Color.Transparent;
            this.lblNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNovo.Location = new System.Drawing.Point(824, 46);
            this.lblNovo.Name = "lblNovo";
            this.lblNovo.Size = new System.Drawing.Size(33, 13);
            this.lblNovo.TabIndex = 358;
            this.lblNovo.Text = "Novo";
            this.lblNovo.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(26, 449);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 12);
            this.label26.TabIndex = 360;
            this.label26.Text = "Fechar";
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFechar.BackgroundImage")));
            this.btnFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Location = new System.Drawing.Point(22, 409);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(41, 41);
            this.btnFechar.TabIndex = 359;
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmHorarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 473);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblNovo);
            this.Controls.Add(this.tcHorario);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnIncluir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHorarios";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Horarios";
            ((System.ComponentModel.ISupportInitialize)(this.dgvHorarios)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.gbHorario.ResumeLayout(false);
            this.gbHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCadastroHorario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tcHorario.ResumeLayout(false);
            this.tpHorariosCadastrados.ResumeLayout(false);
            this.tpCadastro.ResumeLayout(false);
            this.tpConfiguraçõesHorários.ResumeLayout(false);
            this.tpConfiguraçõesHorários.PerformLayout();
            this.gbConfigNortunas.ResumeLayout(false);
            this.gbConfigNortunas.PerformLayout();
            this.gpbExtras.ResumeLayout(false);
            this.gpbExtras.PerformLayout();
            this.gbToleranciaEspecifica.ResumeLayout(false);
            this.gbToleranciaEspecifica.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudToleranciaExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToleranciaAtraso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvHorarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdHorario;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDescriçãoHorario;
        private System.Windows.Forms.GroupBox gbHorario;
        private System.Windows.Forms.Button btnIncluir;
        private System.Windows.Forms.Label lblExcluir;
        private System.Windows.Forms.Label lblSalvar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tcHorario;
        private System.Windows.Forms.TabPage tpCadastro;
        private System.Windows.Forms.TabPage tpConfiguraçõesHorários;
        private System.Windows.Forms.TabPage tpHorariosCadastrados;
        private System.Windows.Forms.DataGridView dgvCadastroHorario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.CheckBox ckbSepararNoturnas;
        private System.Windows.Forms.CheckBox ckbNoturnoReduzido;
        private System.Windows.Forms.GroupBox gbToleranciaEspecifica;
        private System.Windows.Forms.RadioButton rbToleranciaEspecifica;
        private System.Windows.Forms.RadioButton rbArt58;
        private System.Windows.Forms.GroupBox gpbExtras;
        private System.Windows.Forms.CheckBox ckbConfigExtrasDOMINGO;
        private System.Windows.Forms.CheckBox ckbConfigExtrasSABADO;
        private System.Windows.Forms.CheckBox ckbConfigExtrasSEXTA;
        private System.Windows.Forms.CheckBox ckbConfigExtrasQUINTA;
        private System.Windows.Forms.CheckBox ckbConfigExtrasQUARTA;
        private System.Windows.Forms.CheckBox ckbConfigExtrasTERÇA;
        private System.Windows.Forms.CheckBox ckbConfigExtrasSEGUNDA;
        private System.Windows.Forms.CheckBox ckbConfigExtrasFERIADO;
        private System.Windows.Forms.CheckBox ckbConfigExtrasFOLGA;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasFOLGA;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasFERIADO;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasDOMINGO;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasSABADO;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasSEXTA;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasQUINTA;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasQUARTA;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasTERÇA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasSEGUNDA;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown nudToleranciaExtra;
        private System.Windows.Forms.NumericUpDown nudToleranciaAtraso;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TXTConfigExtrasFOLGA;
        private System.Windows.Forms.TextBox TXTConfigExtrasFERIADO;
        private System.Windows.Forms.TextBox TXTConfigExtrasDOMINGO;
        private System.Windows.Forms.TextBox TXTConfigExtrasSABADO;
        private System.Windows.Forms.TextBox TXTConfigExtrasSEXTA;
        private System.Windows.Forms.TextBox TXTConfigExtrasQUINTA;
        private System.Windows.Forms.TextBox TXTConfigExtrasQUARTA;
        private System.Windows.Forms.TextBox TXTConfigExtrasTERÇA;
        private System.Windows.Forms.TextBox TXTConfigExtrasSEGUNDA;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasFOLGA2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasFERIADO2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasDOMINGO2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasSABADO2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasSEXTA2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasQUINTA2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasQUARTA2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasTERÇA2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtPORCENTAGEMextrasSEGUNDA2;
        private System.Windows.Forms.CheckBox ckbMultiplicarPeloPercentual;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label lblNovo;
        private System.Windows.Forms.CheckBox ckbHabilitarConfguracaoExtras;
        private System.Windows.Forms.GroupBox gbConfigNortunas;
        private System.Windows.Forms.CheckBox ckbNoturnoPadrão;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox txtInicioNoturno;
        private System.Windows.Forms.MaskedTextBox txtFimNoturno;
        private System.Windows.Forms.MaskedTextBox txtNoturnoReduzido;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnFechar;
    }
}
