using System;

namespace Ponto_Fácil
{
    partial class frmReceberAFD
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para o suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceberAFD));
            this.label1 = new System.Windows.Forms.Label();
            this.txtCaminhoArquivoAFD = new System.Windows.Forms.TextBox();
            this.btnImportar = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRegistrosImportados = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbFiltro = new System.Windows.Forms.GroupBox();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.ckbFiltrar = new System.Windows.Forms.CheckBox();
            this.btnLocalizarAFD = new System.Windows.Forms.Button();
            this.lblTotaldeLinhas = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSair = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Arquivo AFD:";
            // 
            // txtCaminhoArquivoAFD
            // 
            this.txtCaminhoArquivoAFD.Location = new System.Drawing.Point(6, 31);
            this.txtCaminhoArquivoAFD.Name = "txtCaminhoArquivoAFD";
            this.txtCaminhoArquivoAFD.Size = new System.Drawing.Size(402, 20);
            this.txtCaminhoArquivoAFD.TabIndex = 1;
            // 
            // btnImportar
            // 
            this.btnImportar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnImportar.Location = new System.Drawing.Point(317, 306);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(84, 41);
            this.btnImportar.TabIndex = 3;
            this.btnImportar.Text = "Importar AFD";
            this.btnImportar.UseVisualStyleBackColor = false;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Silver;
            this.label19.Location = new System.Drawing.Point(436, -1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 12);
            this.label19.TabIndex = 347;
            this.label19.Text = "v.4.9.26";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 320);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 348;
            this.label3.Text = "Registros Importados:";
            // 
            // lblRegistrosImportados
            // 
            this.lblRegistrosImportados.AutoSize = true;
            this.lblRegistrosImportados.BackColor = System.Drawing.Color.Transparent;
            this.lblRegistrosImportados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistrosImportados.Location = new System.Drawing.Point(146, 320);
            this.lblRegistrosImportados.Name = "lblRegistrosImportados";
            this.lblRegistrosImportados.Size = new System.Drawing.Size(14, 13);
            this.lblRegistrosImportados.TabIndex = 349;
            this.lblRegistrosImportados.Text = "0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 98);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 351;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 24);
            this.label4.TabIndex = 350;
            this.label4.Text = "Receber Arquivo AFD";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.gbFiltro);
            this.groupBox1.Controls.Add(this.ckbFiltrar);
            this.groupBox1.Controls.Add(this.btnLocalizarAFD);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCaminhoArquivoAFD);
            this.groupBox1.Location = new System.Drawing.Point(12, 146);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 101);
            this.groupBox1.TabIndex = 352;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selecione Arquivo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(415, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 12);
            this.label8.TabIndex = 371;
            this.label8.Text = "Buscar";
            // 
            // gbFiltro
            // 
            this.gbFiltro.Controls.Add(this.dtpInicio);
            this.gbFiltro.Controls.Add(this.label6);
            this.gbFiltro.Controls.Add(this.dtpFim);
            this.gbFiltro.Controls.Add(this.label2);
            this.gbFiltro.Location = new System.Drawing.Point(62, 51);
            this.gbFiltro.Name = "gbFiltro";
            this.gbFiltro.Size = new System.Drawing.Size(346, 39);
            this.gbFiltro.TabIndex = 370;
            this.gbFiltro.TabStop = false;
            this.gbFiltro.Visible = false;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(63, 14);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(95, 20);
            this.dtpInicio.TabIndex = 366;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(203, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 369;
            this.label6.Text = "Fim";
            // 
            // dtpFim
            // 
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Location = new System.Drawing.Point(232, 14);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(95, 20);
            this.dtpFim.TabIndex = 367;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(23, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 368;
            this.label2.Text = "Início";
            // 
            // ckbFiltrar
            // 
            this.ckbFiltrar.AutoSize = true;
            this.ckbFiltrar.Location = new System.Drawing.Point(9, 67);
            this.ckbFiltrar.Name = "ckbFiltrar";
            this.ckbFiltrar.Size = new System.Drawing.Size(51, 17);
            this.ckbFiltrar.TabIndex = 362;
            this.ckbFiltrar.Text = "Filtrar";
            this.ckbFiltrar.UseVisualStyleBackColor = true;
            this.ckbFiltrar.CheckedChanged += new System.EventHandler(this.ckbFiltrar_CheckedChanged);
            // 
            // btnLocalizarAFD
            // 
            this.btnLocalizarAFD.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalizarAFD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocalizarAFD.BackgroundImage")));
            this.btnLocalizarAFD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocalizarAFD.FlatAppearance.BorderSize = 0;
            this.btnLocalizarAFD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizarAFD.Location = new System.Drawing.Point(414, 19);
            this.btnLocalizarAFD.Name = "btnLocalizarAFD";
            this.btnLocalizarAFD.Size = new System.Drawing.Size(35, 35);
            this.btnLocalizarAFD.TabIndex = 361;
            this.btnLocalizarAFD.UseVisualStyleBackColor = false;
            this.btnLocalizarAFD.Click += new System.EventHandler(this.btnLocalizarAFD_Click);
            // 
            // lblTotaldeLinhas
            // 
            this.lblTotaldeLinhas.AutoSize = true;
            this.lblTotaldeLinhas.BackColor = System.Drawing.Color.Transparent;
            this.lblTotaldeLinhas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotaldeLinhas.Location = new System.Drawing.Point(146, 304);
            this.lblTotaldeLinhas.Name = "lblTotaldeLinhas";
            this.lblTotaldeLinhas.Size = new System.Drawing.Size(14, 13);
            this.lblTotaldeLinhas.TabIndex = 355;
            this.lblTotaldeLinhas.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 304);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 354;
            this.label5.Text = "Total de linhas:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 266);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(452, 32);
            this.progressBar1.TabIndex = 353;
            this.progressBar1.Visible = false;
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.Transparent;
            this.btnSair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSair.BackgroundImage")));
            this.btnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSair.FlatAppearance.BorderSize = 0;
            this.btnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSair.Location = new System.Drawing.Point(434, 304);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(30, 31);
            this.btnSair.TabIndex = 360;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(433, 335);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 12);
            this.label7.TabIndex = 361;
            this.label7.Text = "Fechar";
            // 
            // frmReceberAFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 353);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTotaldeLinhas);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblRegistrosImportados);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceberAFD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receber AFD";
            this.Load += new System.EventHandler(this.frmReceberAFD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbFiltro.ResumeLayout(false);
            this.gbFiltro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCaminhoArquivoAFD;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRegistrosImportados;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTotaldeLinhas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnLocalizarAFD;
        private System.Windows.Forms.CheckBox ckbFiltrar;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gbFiltro;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
