/*
 * Exposes its two settings controls as public fields so the caller reads and writes them directly.
 * Storno, also reachable by Esc, closes the dialog with Cancel, and OK, also reachable by Enter,
 * closes it with OK.
 */
using System;
using System.Windows.Forms;

namespace CiselneSoustavy {
  /// <summary>
  /// Settings dialog of the main window: the largest number in the table and the bases shown. The
  /// caller fills both controls before ShowDialog and reads them back after OK.
  /// </summary>
  public class ParametryZobrazeniForm : Form {
    private Label label1;
    /// <summary>
    /// The designer limits this to 0..1000, and assigning a value outside that range throws.
    /// </summary>
    public NumericUpDown maxNumericUpDown;
    private Label label2;
    public CheckedListBox vybraneSoustavyCheckedListBox;
    private Button okButton;
    private Button stornoButton;
    private System.ComponentModel.IContainer components = null;
    public ParametryZobrazeniForm() {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.maxNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.vybraneSoustavyCheckedListBox = new System.Windows.Forms.CheckedListBox();
      this.okButton = new System.Windows.Forms.Button();
      this.stornoButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.maxNumericUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(9, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(130, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "&Největší číslo v tabulce";
      // 
      // maxNumericUpDown
      // 
      this.maxNumericUpDown.Location = new System.Drawing.Point(12, 25);
      this.maxNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.maxNumericUpDown.Name = "maxNumericUpDown";
      this.maxNumericUpDown.Size = new System.Drawing.Size(60, 20);
      this.maxNumericUpDown.TabIndex = 1;
      this.maxNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(9, 53);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(106, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "&Zobrazené soustavy";
      // 
      // vybraneSoustavyCheckedListBox
      // 
      this.vybraneSoustavyCheckedListBox.CheckOnClick = true;
      this.vybraneSoustavyCheckedListBox.Location = new System.Drawing.Point(12, 69);
      this.vybraneSoustavyCheckedListBox.Name = "vybraneSoustavyCheckedListBox";
      this.vybraneSoustavyCheckedListBox.Size = new System.Drawing.Size(160, 184);
      this.vybraneSoustavyCheckedListBox.TabIndex = 3;
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(12, 262);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 4;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      // 
      // stornoButton
      // 
      this.stornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.stornoButton.Location = new System.Drawing.Point(97, 262);
      this.stornoButton.Name = "stornoButton";
      this.stornoButton.Size = new System.Drawing.Size(75, 23);
      this.stornoButton.TabIndex = 5;
      this.stornoButton.Text = "Storno";
      this.stornoButton.UseVisualStyleBackColor = true;
      // 
      // ParametryZobrazeniForm
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.stornoButton;
      this.ClientSize = new System.Drawing.Size(184, 297);
      this.Controls.Add(this.stornoButton);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.vybraneSoustavyCheckedListBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.maxNumericUpDown);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ParametryZobrazeniForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Nastavení";
      ((System.ComponentModel.ISupportInitialize)(this.maxNumericUpDown)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }
}
