namespace KomisyonHesabı
{
    partial class ayarlar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblacente;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnacenteadd;
        private System.Windows.Forms.Label lblteknik;
        private System.Windows.Forms.Button btnsigortaadd;
        private System.Windows.Forms.ComboBox comsigorta;
        private System.Windows.Forms.Label lblsigorta;
        private System.Windows.Forms.Button btnteknitadd;
        private System.Windows.Forms.ComboBox comteknik;
        private System.Windows.Forms.ComboBox comacente;
        private System.Windows.Forms.Label lblac;
        private System.Windows.Forms.Button btnacented;
        private System.Windows.Forms.Button btnteknikd;
        private System.Windows.Forms.Button btnsigortad;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblacente = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblteknik = new System.Windows.Forms.Label();
            this.comsigorta = new System.Windows.Forms.ComboBox();
            this.lblsigorta = new System.Windows.Forms.Label();
            this.comteknik = new System.Windows.Forms.ComboBox();
            this.comacente = new System.Windows.Forms.ComboBox();
            this.lblac = new System.Windows.Forms.Label();
            this.btnacented = new System.Windows.Forms.Button();
            this.btnsigortaadd = new System.Windows.Forms.Button();
            this.btnteknitadd = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnacenteadd = new System.Windows.Forms.Button();
            this.close = new System.Windows.Forms.Button();
            this.btnteknikd = new System.Windows.Forms.Button();
            this.btnsigortad = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblacente
            // 
            this.lblacente.AutoSize = true;
            this.lblacente.Font = new System.Drawing.Font("Microsoft YaHei", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblacente.ForeColor = System.Drawing.Color.White;
            this.lblacente.Location = new System.Drawing.Point(21, 106);
            this.lblacente.Name = "lblacente";
            this.lblacente.Size = new System.Drawing.Size(117, 25);
            this.lblacente.TabIndex = 31;
            this.lblacente.Text = "ACENTELER";
            this.lblacente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(86, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 31);
            this.label1.TabIndex = 34;
            this.label1.Text = "AYARLAR";
            // 
            // lblteknik
            // 
            this.lblteknik.AutoSize = true;
            this.lblteknik.Font = new System.Drawing.Font("Microsoft YaHei", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblteknik.ForeColor = System.Drawing.Color.White;
            this.lblteknik.Location = new System.Drawing.Point(21, 175);
            this.lblteknik.Name = "lblteknik";
            this.lblteknik.Size = new System.Drawing.Size(179, 25);
            this.lblteknik.TabIndex = 36;
            this.lblteknik.Text = "TEKNİK PERSONEL";
            this.lblteknik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comsigorta
            // 
            this.comsigorta.Enabled = false;
            this.comsigorta.Font = new System.Drawing.Font("Microsoft YaHei", 10.8F, System.Drawing.FontStyle.Bold);
            this.comsigorta.FormattingEnabled = true;
            this.comsigorta.Location = new System.Drawing.Point(26, 274);
            this.comsigorta.Margin = new System.Windows.Forms.Padding(4);
            this.comsigorta.Name = "comsigorta";
            this.comsigorta.Size = new System.Drawing.Size(229, 33);
            this.comsigorta.TabIndex = 44;
            this.comsigorta.TextChanged += new System.EventHandler(this.comsigorta_TextChanged);
            // 
            // lblsigorta
            // 
            this.lblsigorta.AutoSize = true;
            this.lblsigorta.Font = new System.Drawing.Font("Microsoft YaHei", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblsigorta.ForeColor = System.Drawing.Color.White;
            this.lblsigorta.Location = new System.Drawing.Point(21, 245);
            this.lblsigorta.Name = "lblsigorta";
            this.lblsigorta.Size = new System.Drawing.Size(203, 25);
            this.lblsigorta.TabIndex = 43;
            this.lblsigorta.Text = "SİGORTA ŞİRKETLERİ";
            this.lblsigorta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comteknik
            // 
            this.comteknik.Enabled = false;
            this.comteknik.Font = new System.Drawing.Font("Microsoft YaHei", 10.8F, System.Drawing.FontStyle.Bold);
            this.comteknik.FormattingEnabled = true;
            this.comteknik.Location = new System.Drawing.Point(26, 203);
            this.comteknik.Margin = new System.Windows.Forms.Padding(4);
            this.comteknik.Name = "comteknik";
            this.comteknik.Size = new System.Drawing.Size(229, 33);
            this.comteknik.TabIndex = 46;
            this.comteknik.SelectedIndexChanged += new System.EventHandler(this.comteknik_SelectedIndexChanged);
            this.comteknik.TextChanged += new System.EventHandler(this.comteknik_TextChanged);
            // 
            // comacente
            // 
            this.comacente.Font = new System.Drawing.Font("Microsoft YaHei", 10.8F, System.Drawing.FontStyle.Bold);
            this.comacente.FormattingEnabled = true;
            this.comacente.Location = new System.Drawing.Point(26, 134);
            this.comacente.Margin = new System.Windows.Forms.Padding(4);
            this.comacente.Name = "comacente";
            this.comacente.Size = new System.Drawing.Size(229, 33);
            this.comacente.TabIndex = 47;
            this.comacente.SelectedIndexChanged += new System.EventHandler(this.comacente_SelectedIndexChanged);
            this.comacente.SelectedValueChanged += new System.EventHandler(this.comacente_SelectedValueChanged);
            this.comacente.TextChanged += new System.EventHandler(this.comacente_TextChanged);
            // 
            // lblac
            // 
            this.lblac.AutoSize = true;
            this.lblac.Font = new System.Drawing.Font("Microsoft YaHei", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblac.ForeColor = System.Drawing.Color.White;
            this.lblac.Location = new System.Drawing.Point(170, 71);
            this.lblac.Name = "lblac";
            this.lblac.Size = new System.Drawing.Size(125, 31);
            this.lblac.TabIndex = 48;
            this.lblac.Text = "AYARLAR";
            this.lblac.Visible = false;
            // 
            // btnacented
            // 
            this.btnacented.BackColor = System.Drawing.Color.Transparent;
            this.btnacented.BackgroundImage = global::Komisyonum.Properties.Resources.iconfinder_trash_4341321_120557;
            this.btnacented.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnacented.FlatAppearance.BorderSize = 0;
            this.btnacented.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnacented.Location = new System.Drawing.Point(293, 134);
            this.btnacented.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnacented.Name = "btnacented";
            this.btnacented.Size = new System.Drawing.Size(42, 33);
            this.btnacented.TabIndex = 49;
            this.btnacented.UseVisualStyleBackColor = false;
            this.btnacented.Visible = false;
            this.btnacented.Click += new System.EventHandler(this.btnacented_Click);
            // 
            // btnsigortaadd
            // 
            this.btnsigortaadd.BackColor = System.Drawing.Color.Transparent;
            this.btnsigortaadd.BackgroundImage = global::Komisyonum.Properties.Resources._1486485588_add_create_new_math_sign_cross_plus_81186;
            this.btnsigortaadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnsigortaadd.FlatAppearance.BorderSize = 0;
            this.btnsigortaadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsigortaadd.Location = new System.Drawing.Point(253, 274);
            this.btnsigortaadd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnsigortaadd.Name = "btnsigortaadd";
            this.btnsigortaadd.Size = new System.Drawing.Size(42, 33);
            this.btnsigortaadd.TabIndex = 45;
            this.btnsigortaadd.UseVisualStyleBackColor = false;
            this.btnsigortaadd.Visible = false;
            this.btnsigortaadd.Click += new System.EventHandler(this.btnsigortaadd_Click);
            // 
            // btnteknitadd
            // 
            this.btnteknitadd.BackColor = System.Drawing.Color.Transparent;
            this.btnteknitadd.BackgroundImage = global::Komisyonum.Properties.Resources._1486485588_add_create_new_math_sign_cross_plus_81186;
            this.btnteknitadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnteknitadd.FlatAppearance.BorderSize = 0;
            this.btnteknitadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnteknitadd.Location = new System.Drawing.Point(253, 204);
            this.btnteknitadd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnteknitadd.Name = "btnteknitadd";
            this.btnteknitadd.Size = new System.Drawing.Size(42, 33);
            this.btnteknitadd.TabIndex = 38;
            this.btnteknitadd.UseVisualStyleBackColor = false;
            this.btnteknitadd.Visible = false;
            this.btnteknitadd.Click += new System.EventHandler(this.btnteknitadd_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = global::Komisyonum.Properties.Resources._8ed7e803_ddbd_4efa_b982_f3a45d1e9ad3;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Location = new System.Drawing.Point(0, 11);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 63);
            this.button2.TabIndex = 35;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // btnacenteadd
            // 
            this.btnacenteadd.BackColor = System.Drawing.Color.Transparent;
            this.btnacenteadd.BackgroundImage = global::Komisyonum.Properties.Resources._1486485588_add_create_new_math_sign_cross_plus_81186;
            this.btnacenteadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnacenteadd.FlatAppearance.BorderSize = 0;
            this.btnacenteadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnacenteadd.Location = new System.Drawing.Point(253, 135);
            this.btnacenteadd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnacenteadd.Name = "btnacenteadd";
            this.btnacenteadd.Size = new System.Drawing.Size(42, 33);
            this.btnacenteadd.TabIndex = 33;
            this.btnacenteadd.UseVisualStyleBackColor = false;
            this.btnacenteadd.Visible = false;
            this.btnacenteadd.Click += new System.EventHandler(this.btnacenteadd_Click);
            // 
            // close
            // 
            this.close.BackColor = System.Drawing.Color.Transparent;
            this.close.BackgroundImage = global::Komisyonum.Properties.Resources.button_exit_15724;
            this.close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.close.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.close.Location = new System.Drawing.Point(260, 6);
            this.close.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(61, 47);
            this.close.TabIndex = 6;
            this.close.UseVisualStyleBackColor = false;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // btnteknikd
            // 
            this.btnteknikd.BackColor = System.Drawing.Color.Transparent;
            this.btnteknikd.BackgroundImage = global::Komisyonum.Properties.Resources.iconfinder_trash_4341321_120557;
            this.btnteknikd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnteknikd.FlatAppearance.BorderSize = 0;
            this.btnteknikd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnteknikd.Location = new System.Drawing.Point(293, 203);
            this.btnteknikd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnteknikd.Name = "btnteknikd";
            this.btnteknikd.Size = new System.Drawing.Size(42, 33);
            this.btnteknikd.TabIndex = 50;
            this.btnteknikd.UseVisualStyleBackColor = false;
            this.btnteknikd.Visible = false;
            this.btnteknikd.Click += new System.EventHandler(this.btnteknikd_Click);
            // 
            // btnsigortad
            // 
            this.btnsigortad.BackColor = System.Drawing.Color.Transparent;
            this.btnsigortad.BackgroundImage = global::Komisyonum.Properties.Resources.iconfinder_trash_4341321_120557;
            this.btnsigortad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnsigortad.FlatAppearance.BorderSize = 0;
            this.btnsigortad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsigortad.Location = new System.Drawing.Point(293, 274);
            this.btnsigortad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnsigortad.Name = "btnsigortad";
            this.btnsigortad.Size = new System.Drawing.Size(42, 33);
            this.btnsigortad.TabIndex = 51;
            this.btnsigortad.UseVisualStyleBackColor = false;
            this.btnsigortad.Visible = false;
            this.btnsigortad.Click += new System.EventHandler(this.btnsigortad_Click);
            // 
            // ayarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(347, 365);
            this.Controls.Add(this.btnsigortad);
            this.Controls.Add(this.btnteknikd);
            this.Controls.Add(this.btnacented);
            this.Controls.Add(this.lblac);
            this.Controls.Add(this.comacente);
            this.Controls.Add(this.comteknik);
            this.Controls.Add(this.btnsigortaadd);
            this.Controls.Add(this.comsigorta);
            this.Controls.Add(this.lblsigorta);
            this.Controls.Add(this.btnteknitadd);
            this.Controls.Add(this.lblteknik);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnacenteadd);
            this.Controls.Add(this.lblacente);
            this.Controls.Add(this.close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ayarlar";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.ayarlar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
