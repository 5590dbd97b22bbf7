/*
 * Shows a fixed-size dialog with the program's name, a one-line description and a version line
 * that is filled in at construction; OK, which is also the Enter key, closes it with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace CiselneSoustavy {
  /// <summary>
  /// About box opened from Nápověda > O programu: the program's name, its version and what it does.
  /// </summary>
  public class OProgramuAboutBox : Form {
    private Label nazevLabel;
    private Label verzeLabel;
    private Label popisLabel;
    private Button okButton;
    private System.ComponentModel.IContainer components = null;
    public OProgramuAboutBox() {
      InitializeComponent();
      // Set after InitializeComponent because the designer leaves this label without text; the
      // version is read from the assembly at run time.
      verzeLabel.Text = "Verze " + Application.ProductVersion;
    }

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.nazevLabel = new System.Windows.Forms.Label();
      this.verzeLabel = new System.Windows.Forms.Label();
      this.popisLabel = new System.Windows.Forms.Label();
      this.okButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // nazevLabel
      // 
      this.nazevLabel.AutoSize = true;
      this.nazevLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
      this.nazevLabel.Location = new System.Drawing.Point(12, 12);
      this.nazevLabel.Name = "nazevLabel";
      this.nazevLabel.Size = new System.Drawing.Size(140, 20);
      this.nazevLabel.TabIndex = 0;
      this.nazevLabel.Text = "Číselné soustavy";
      // 
      // verzeLabel
      // 
      this.verzeLabel.AutoSize = true;
      this.verzeLabel.Location = new System.Drawing.Point(13, 40);
      this.verzeLabel.Name = "verzeLabel";
      this.verzeLabel.Size = new System.Drawing.Size(35, 13);
      this.verzeLabel.TabIndex = 1;
      // 
      // popisLabel
      // 
      this.popisLabel.AutoSize = true;
      this.popisLabel.Location = new System.Drawing.Point(13, 62);
      this.popisLabel.Name = "popisLabel";
      this.popisLabel.Size = new System.Drawing.Size(290, 13);
      this.popisLabel.TabIndex = 2;
      this.popisLabel.Text = "Zápis, převod a sčítání čísel v soustavách o základu 2 až 36.";
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(228, 88);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 3;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      // 
      // OProgramuAboutBox
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(315, 123);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.popisLabel);
      this.Controls.Add(this.verzeLabel);
      this.Controls.Add(this.nazevLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "OProgramuAboutBox";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "O programu";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }
}
