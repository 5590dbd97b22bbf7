/*
 * Reads two operands of at most eight characters and a base, upper-cases and checks them, then
 * passes them with the grid to ScitaniDBHForm.Secti, which fills scitaniDataGridView. Every
 * ArgumentException raised along the way appears as text in zpravaLabel after the grid has been
 * cleared. Konec closes the window.
 */
using System;
using System.Windows.Forms;

namespace CiselneSoustavy {
  /// <summary>
  /// Adds two numbers typed in by the user in a chosen base 2..36 and shows the sum written out
  /// column by column, with carries, by the column addition of ScitaniDBHForm.
  /// </summary>
  public class ScitaniForm : Form {
    private Label label1;
    private TextBox prvniOperandTextBox;
    private Label label2;
    private TextBox druhyOperandTextBox;
    private Label label3;
    private NumericUpDown zakladNumericUpDown;
    private Button sectiButton;
    private Label zpravaLabel;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private DataGridView scitaniDataGridView;
    private Button zavriButton;
    private System.ComponentModel.IContainer components = null;
    public ScitaniForm() {
      InitializeComponent();
    }

    /// <summary>
    /// The operands are checked by the conversion window's preved_do_10, which throws an
    /// ArgumentException with its message for a character that is no digit of the base; the grid
    /// is rebuilt on every click.
    /// </summary>
    private void sectiButton_Click(object sender, EventArgs e) {
      // vstup konvertujeme na velká písmena
      prvniOperandTextBox.Text = prvniOperandTextBox.Text.ToUpper();
      // The upper-cased text is written back into the boxes, so the user sees the same text that
      // later calls receive; for example, "1f" becomes "1F".
      druhyOperandTextBox.Text = druhyOperandTextBox.Text.ToUpper();
      int zaklad = (int)zakladNumericUpDown.Value;
      // Rows and columns are cleared first, so a rejected input leaves no grid from an earlier
      // sum.
      scitaniDataGridView.Rows.Clear();
      scitaniDataGridView.Columns.Clear();
      zpravaLabel.Text = string.Empty;
      try {
        if(prvniOperandTextBox.Text.Length == 0 || druhyOperandTextBox.Text.Length == 0)
          throw new ArgumentException("Chyba ve vstupním poli");
        // These calls serve only as a check: a character that is no digit of the base, such as the
        // "2" in "12" with base 2, throws before Secti runs.
        PrevodCiselForm.preved_do_10(prvniOperandTextBox.Text, zaklad);
        PrevodCiselForm.preved_do_10(druhyOperandTextBox.Text, zaklad);
        ScitaniDBHForm.Secti(prvniOperandTextBox.Text, druhyOperandTextBox.Text, zaklad, scitaniDataGridView);
      } catch(ArgumentException argExc) {
        zpravaLabel.Text = argExc.Message;
      }
    }

    private void zavriButton_Click(object sender, EventArgs e) {
      Close();
    }

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.prvniOperandTextBox = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.druhyOperandTextBox = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.zakladNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.sectiButton = new System.Windows.Forms.Button();
      this.zpravaLabel = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.scitaniDataGridView = new System.Windows.Forms.DataGridView();
      this.zavriButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.zakladNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.scitaniDataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(9, 14);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(78, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "&První operand:";
      // 
      // prvniOperandTextBox
      // 
      this.prvniOperandTextBox.Location = new System.Drawing.Point(132, 11);
      this.prvniOperandTextBox.MaxLength = 8;
      this.prvniOperandTextBox.Name = "prvniOperandTextBox";
      this.prvniOperandTextBox.Size = new System.Drawing.Size(80, 20);
      this.prvniOperandTextBox.TabIndex = 1;
      this.prvniOperandTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(9, 39);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(80, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "&Druhý operand:";
      // 
      // druhyOperandTextBox
      // 
      this.druhyOperandTextBox.Location = new System.Drawing.Point(132, 36);
      this.druhyOperandTextBox.MaxLength = 8;
      this.druhyOperandTextBox.Name = "druhyOperandTextBox";
      this.druhyOperandTextBox.Size = new System.Drawing.Size(80, 20);
      this.druhyOperandTextBox.TabIndex = 3;
      this.druhyOperandTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(9, 64);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(158, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "&Základ číselné soustavy [2-36]";
      // 
      // zakladNumericUpDown
      // 
      this.zakladNumericUpDown.Location = new System.Drawing.Point(12, 80);
      this.zakladNumericUpDown.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
      this.zakladNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.zakladNumericUpDown.Name = "zakladNumericUpDown";
      this.zakladNumericUpDown.Size = new System.Drawing.Size(40, 20);
      this.zakladNumericUpDown.TabIndex = 5;
      this.zakladNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.zakladNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // sectiButton
      // 
      this.sectiButton.Location = new System.Drawing.Point(132, 77);
      this.sectiButton.Name = "sectiButton";
      this.sectiButton.Size = new System.Drawing.Size(80, 23);
      this.sectiButton.TabIndex = 6;
      this.sectiButton.Text = "&Sečti";
      this.sectiButton.UseVisualStyleBackColor = true;
      this.sectiButton.Click += new System.EventHandler(this.sectiButton_Click);
      // 
      // zpravaLabel
      // 
      this.zpravaLabel.AutoSize = true;
      this.zpravaLabel.Location = new System.Drawing.Point(129, 119);
      this.zpravaLabel.Name = "zpravaLabel";
      this.zpravaLabel.Size = new System.Drawing.Size(0, 13);
      this.zpravaLabel.TabIndex = 7;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 146);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(114, 13);
      this.label4.TabIndex = 8;
      this.label4.Text = "Přenos z nižšího řádu:";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(12, 166);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(78, 13);
      this.label5.TabIndex = 9;
      this.label5.Text = "První operand:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(12, 186);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(80, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "Druhý operand:";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(12, 206);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(53, 13);
      this.label7.TabIndex = 11;
      this.label7.Text = "Výsledek:";
      // 
      // scitaniDataGridView
      // 
      this.scitaniDataGridView.AllowUserToAddRows = false;
      this.scitaniDataGridView.AllowUserToDeleteRows = false;
      this.scitaniDataGridView.AllowUserToResizeColumns = false;
      this.scitaniDataGridView.AllowUserToResizeRows = false;
      this.scitaniDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.scitaniDataGridView.ColumnHeadersVisible = false;
      this.scitaniDataGridView.Location = new System.Drawing.Point(132, 135);
      this.scitaniDataGridView.MultiSelect = false;
      this.scitaniDataGridView.Name = "scitaniDataGridView";
      this.scitaniDataGridView.ReadOnly = true;
      this.scitaniDataGridView.RowHeadersVisible = false;
      this.scitaniDataGridView.Size = new System.Drawing.Size(185, 93);
      this.scitaniDataGridView.TabIndex = 12;
      // 
      // zavriButton
      // 
      this.zavriButton.Location = new System.Drawing.Point(132, 244);
      this.zavriButton.Name = "zavriButton";
      this.zavriButton.Size = new System.Drawing.Size(80, 23);
      this.zavriButton.TabIndex = 13;
      this.zavriButton.Text = "&Konec";
      this.zavriButton.UseVisualStyleBackColor = true;
      this.zavriButton.Click += new System.EventHandler(this.zavriButton_Click);
      // 
      // ScitaniForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(332, 281);
      this.Controls.Add(this.zavriButton);
      this.Controls.Add(this.scitaniDataGridView);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.zpravaLabel);
      this.Controls.Add(this.sectiButton);
      this.Controls.Add(this.zakladNumericUpDown);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.druhyOperandTextBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.prvniOperandTextBox);
      this.Controls.Add(this.label1);
      this.Name = "ScitaniForm";
      this.Text = "Sčítání";
      ((System.ComponentModel.ISupportInitialize)(this.zakladNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.scitaniDataGridView)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }
}
