namespace IXVOTRA
{
    partial class frmmpc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView gridmpc;
        private System.Windows.Forms.Button cmdcreate;
        private System.Windows.Forms.Button cmdedit;
        private System.Windows.Forms.Label lblnim;
        private System.Windows.Forms.Label lblnama;
        private System.Windows.Forms.Label lblkls;
        private System.Windows.Forms.Label lbljurusan;
        private System.Windows.Forms.Button cmdexit;
        private System.Windows.Forms.TextBox txtnim;
        private System.Windows.Forms.TextBox txtnama;
        private System.Windows.Forms.TextBox txtkls;
        private System.Windows.Forms.TextBox txtjrsn;
        private System.Windows.Forms.Label lblnohp;
        private System.Windows.Forms.PictureBox pbmpc;
        private System.Windows.Forms.TextBox txtnohp;
        private System.Windows.Forms.Label lblhead;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.TextBox txtemail;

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
            this.gridmpc = new System.Windows.Forms.DataGridView();
            this.cmdcreate = new System.Windows.Forms.Button();
            this.cmdedit = new System.Windows.Forms.Button();
            this.lblnim = new System.Windows.Forms.Label();
            this.lblnama = new System.Windows.Forms.Label();
            this.lblkls = new System.Windows.Forms.Label();
            this.lbljurusan = new System.Windows.Forms.Label();
            this.cmdexit = new System.Windows.Forms.Button();
            this.txtnim = new System.Windows.Forms.TextBox();
            this.txtnama = new System.Windows.Forms.TextBox();
            this.txtkls = new System.Windows.Forms.TextBox();
            this.txtjrsn = new System.Windows.Forms.TextBox();
            this.lblnohp = new System.Windows.Forms.Label();
            this.pbmpc = new System.Windows.Forms.PictureBox();
            this.txtnohp = new System.Windows.Forms.TextBox();
            this.lblhead = new System.Windows.Forms.Label();
            this.lblemail = new System.Windows.Forms.Label();
            this.txtemail = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridmpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbmpc)).BeginInit();
            this.SuspendLayout();
            // 
            // gridmpc
            // 
            this.gridmpc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridmpc.Location = new System.Drawing.Point(547, 58);
            this.gridmpc.Name = "gridmpc";
            this.gridmpc.Size = new System.Drawing.Size(825, 428);
            this.gridmpc.TabIndex = 0;
            this.gridmpc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridmpc_CellContentClick);
            this.gridmpc.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridmpc_CellContentDoubleClick);
            this.gridmpc.SelectionChanged += new System.EventHandler(this.gridmpc_SelectionChanged);
            // 
            // cmdcreate
            // 
            this.cmdcreate.Location = new System.Drawing.Point(655, 772);
            this.cmdcreate.Name = "cmdcreate";
            this.cmdcreate.Size = new System.Drawing.Size(145, 68);
            this.cmdcreate.TabIndex = 1;
            this.cmdcreate.Text = "Create";
            this.cmdcreate.UseVisualStyleBackColor = true;
            this.cmdcreate.Click += new System.EventHandler(this.cmdcreate_Click);
            // 
            // cmdedit
            // 
            this.cmdedit.Location = new System.Drawing.Point(898, 772);
            this.cmdedit.Name = "cmdedit";
            this.cmdedit.Size = new System.Drawing.Size(145, 68);
            this.cmdedit.TabIndex = 2;
            this.cmdedit.Text = "Edit";
            this.cmdedit.UseVisualStyleBackColor = true;
            this.cmdedit.Click += new System.EventHandler(this.cmdedit_Click);
            // 
            // lblnim
            // 
            this.lblnim.AutoSize = true;
            this.lblnim.Location = new System.Drawing.Point(652, 537);
            this.lblnim.Name = "lblnim";
            this.lblnim.Size = new System.Drawing.Size(27, 13);
            this.lblnim.TabIndex = 3;
            this.lblnim.Text = "NIM";
            // 
            // lblnama
            // 
            this.lblnama.AutoSize = true;
            this.lblnama.Location = new System.Drawing.Point(652, 576);
            this.lblnama.Name = "lblnama";
            this.lblnama.Size = new System.Drawing.Size(35, 13);
            this.lblnama.TabIndex = 4;
            this.lblnama.Text = "Nama";
            // 
            // lblkls
            // 
            this.lblkls.AutoSize = true;
            this.lblkls.Location = new System.Drawing.Point(652, 612);
            this.lblkls.Name = "lblkls";
            this.lblkls.Size = new System.Drawing.Size(33, 13);
            this.lblkls.TabIndex = 5;
            this.lblkls.Text = "Kelas";
            // 
            // lbljurusan
            // 
            this.lbljurusan.AutoSize = true;
            this.lbljurusan.Location = new System.Drawing.Point(652, 650);
            this.lbljurusan.Name = "lbljurusan";
            this.lbljurusan.Size = new System.Drawing.Size(44, 13);
            this.lbljurusan.TabIndex = 6;
            this.lbljurusan.Text = "Jurusan";
            // 
            // cmdexit
            // 
            this.cmdexit.Location = new System.Drawing.Point(1163, 772);
            this.cmdexit.Name = "cmdexit";
            this.cmdexit.Size = new System.Drawing.Size(145, 68);
            this.cmdexit.TabIndex = 7;
            this.cmdexit.Text = "Exit";
            this.cmdexit.UseVisualStyleBackColor = true;
            this.cmdexit.Click += new System.EventHandler(this.cmdexit_Click);
            // 
            // txtnim
            // 
            this.txtnim.Location = new System.Drawing.Point(730, 530);
            this.txtnim.Name = "txtnim";
            this.txtnim.Size = new System.Drawing.Size(264, 20);
            this.txtnim.TabIndex = 8;
            // 
            // txtnama
            // 
            this.txtnama.Location = new System.Drawing.Point(730, 569);
            this.txtnama.Name = "txtnama";
            this.txtnama.Size = new System.Drawing.Size(349, 20);
            this.txtnama.TabIndex = 9;
            // 
            // txtkls
            // 
            this.txtkls.Location = new System.Drawing.Point(730, 605);
            this.txtkls.Name = "txtkls";
            this.txtkls.Size = new System.Drawing.Size(118, 20);
            this.txtkls.TabIndex = 10;
            // 
            // txtjrsn
            // 
            this.txtjrsn.Location = new System.Drawing.Point(730, 643);
            this.txtjrsn.Name = "txtjrsn";
            this.txtjrsn.Size = new System.Drawing.Size(199, 20);
            this.txtjrsn.TabIndex = 11;
            // 
            // lblnohp
            // 
            this.lblnohp.AutoSize = true;
            this.lblnohp.Location = new System.Drawing.Point(652, 688);
            this.lblnohp.Name = "lblnohp";
            this.lblnohp.Size = new System.Drawing.Size(39, 13);
            this.lblnohp.TabIndex = 12;
            this.lblnohp.Text = "No.HP";
            // 
            // pbmpc
            // 
            this.pbmpc.Image = global::IXVOTRA.Properties.Resources.ixvotra_logo;
            this.pbmpc.Location = new System.Drawing.Point(46, 158);
            this.pbmpc.Name = "pbmpc";
            this.pbmpc.Size = new System.Drawing.Size(418, 399);
            this.pbmpc.TabIndex = 13;
            this.pbmpc.TabStop = false;
            // 
            // txtnohp
            // 
            this.txtnohp.Location = new System.Drawing.Point(730, 681);
            this.txtnohp.Name = "txtnohp";
            this.txtnohp.Size = new System.Drawing.Size(247, 20);
            this.txtnohp.TabIndex = 14;
            // 
            // lblhead
            // 
            this.lblhead.AutoSize = true;
            this.lblhead.Font = new System.Drawing.Font("Georgia", 21.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhead.Location = new System.Drawing.Point(541, 9);
            this.lblhead.Name = "lblhead";
            this.lblhead.Size = new System.Drawing.Size(235, 34);
            this.lblhead.TabIndex = 15;
            this.lblhead.Text = "Tabel Anggota";
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new System.Drawing.Point(652, 725);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(32, 13);
            this.lblemail.TabIndex = 16;
            this.lblemail.Text = "Email";
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(731, 719);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(290, 20);
            this.txtemail.TabIndex = 17;
            // 
            // frmmpc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 865);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.lblhead);
            this.Controls.Add(this.txtnohp);
            this.Controls.Add(this.pbmpc);
            this.Controls.Add(this.lblnohp);
            this.Controls.Add(this.txtjrsn);
            this.Controls.Add(this.txtkls);
            this.Controls.Add(this.txtnama);
            this.Controls.Add(this.txtnim);
            this.Controls.Add(this.cmdexit);
            this.Controls.Add(this.lbljurusan);
            this.Controls.Add(this.lblkls);
            this.Controls.Add(this.lblnama);
            this.Controls.Add(this.lblnim);
            this.Controls.Add(this.cmdedit);
            this.Controls.Add(this.cmdcreate);
            this.Controls.Add(this.gridmpc);
            this.Name = "frmmpc";
            this.Text = "IXVOTRA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmmpc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridmpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbmpc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
