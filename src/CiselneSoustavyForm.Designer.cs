namespace CiselneSoustavy
{
    partial class CiselneSoustavyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cislaDataGridView = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prevodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scitaniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oprogramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.procvicovaniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scitaniDBHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.cislaDataGridView)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cislaDataGridView
            // 
            this.cislaDataGridView.AllowUserToAddRows = false;
            this.cislaDataGridView.AllowUserToDeleteRows = false;
            this.cislaDataGridView.AllowUserToOrderColumns = true;
            this.cislaDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.cislaDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.cislaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cislaDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cislaDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cislaDataGridView.Location = new System.Drawing.Point(0, 24);
            this.cislaDataGridView.MultiSelect = false;
            this.cislaDataGridView.Name = "cislaDataGridView";
            this.cislaDataGridView.ReadOnly = true;
            this.cislaDataGridView.Size = new System.Drawing.Size(428, 425);
            this.cislaDataGridView.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.procvicovaniToolStripMenuItem,
            this.nastaveniToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(428, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prevodToolStripMenuItem,
            this.scitaniToolStripMenuItem,
            this.toolStripSeparator1,
            this.konecToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.souborToolStripMenuItem.Text = "&Soubor";
            // 
            // prevodToolStripMenuItem
            // 
            this.prevodToolStripMenuItem.Name = "prevodToolStripMenuItem";
            this.prevodToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.prevodToolStripMenuItem.Text = "&Převod čísel mezi soustavami";
            this.prevodToolStripMenuItem.Click += new System.EventHandler(this.prevodToolStripMenuItem_Click);
            // 
            // scitaniToolStripMenuItem
            // 
            this.scitaniToolStripMenuItem.Name = "scitaniToolStripMenuItem";
            this.scitaniToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.scitaniToolStripMenuItem.Text = "&Sčítání";
            this.scitaniToolStripMenuItem.Click += new System.EventHandler(this.scitaniToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.konecToolStripMenuItem.Text = "&Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // nastaveniToolStripMenuItem
            // 
            this.nastaveniToolStripMenuItem.Name = "nastaveniToolStripMenuItem";
            this.nastaveniToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.nastaveniToolStripMenuItem.Text = "Na&stavení";
            this.nastaveniToolStripMenuItem.Click += new System.EventHandler(this.nastaveniToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oprogramuToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.nápovědaToolStripMenuItem.Text = "&Nápověda";
            // 
            // oprogramuToolStripMenuItem
            // 
            this.oprogramuToolStripMenuItem.Name = "oprogramuToolStripMenuItem";
            this.oprogramuToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.oprogramuToolStripMenuItem.Text = "&O programu";
            this.oprogramuToolStripMenuItem.Click += new System.EventHandler(this.oprogramuToolStripMenuItem_Click);
            // 
            // procvicovaniToolStripMenuItem
            // 
            this.procvicovaniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scitaniDBHToolStripMenuItem});
            this.procvicovaniToolStripMenuItem.Name = "procvicovaniToolStripMenuItem";
            this.procvicovaniToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.procvicovaniToolStripMenuItem.Text = "&Procvičování";
            // 
            // scitaniDBHToolStripMenuItem
            // 
            this.scitaniDBHToolStripMenuItem.Name = "scitaniDBHToolStripMenuItem";
            this.scitaniDBHToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.scitaniDBHToolStripMenuItem.Text = "&Sčítání v D+B+H";
            this.scitaniDBHToolStripMenuItem.Click += new System.EventHandler(this.scitaniDBHToolStripMenuItem_Click);
            // 
            // CiselneSoustavyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 449);
            this.Controls.Add(this.cislaDataGridView);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "CiselneSoustavyForm";
            this.Text = "Číselné soustavy";
            this.Load += new System.EventHandler(this.CiselneSoustavyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cislaDataGridView)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView cislaDataGridView;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oprogramuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prevodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scitaniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem procvicovaniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scitaniDBHToolStripMenuItem;
    }
}
