/*
 * Converts a whole number typed in one base into another base, with both bases between 2 and 36,
 * by going through a decimal value. prevedButton_Click upper-cases the input, preved_do_10 reads
 * it into a decimal, and preved_z_10 writes that value out in the target base. Invalid digits and
 * overflow arrive as exceptions, which the handler shows in the result box.
 */
using System;
using System.Windows.Forms;

namespace CiselneSoustavy {
  public class PrevodCiselForm : Form {
    private TextBox vstupniCisloTextBox;
    private Label label1;
    private TextBox vysledekTextBox;
    private Label label2;
    private Label label3;
    private Button prevedButton;
    private NumericUpDown zakladVstupniNumericUpDown;
    private NumericUpDown zakladCiloveNumericUpDown;
    private Label label4;
    private Button zavriButton;
    private System.ComponentModel.IContainer components = null;
    public PrevodCiselForm() {
      InitializeComponent();
    }

    /// <summary>
    /// The remainder is taken off before each division, so vstupniCislo stays a whole number and no
    /// fraction is rounded away in a value of 29 digits. For example, 5 to base 2: 5 % 2 = 1, then
    /// 2 % 2 = 0, then 1 % 2 = 1, giving "101". The loop stops once the value drops below 1.
    /// </summary>
    private string preved_z_10(decimal vstupniCislo, int zakladCiloveSoustavy) {
      if(vstupniCislo == 0) return "0";
      // začínáme od nejmenší soustavy výsledku
      int zbytek;
      string vysledek = string.Empty;
      while(vstupniCislo >= 1) {
        zbytek = (int)(vstupniCislo % zakladCiloveSoustavy);
        // The digit becomes a character by ASCII offset: 0 to 9 plus 48 give '0' to '9', and 10 to
        // 35 plus 55 give 'A' to 'Z', so 11 becomes 'B'.
        vysledek = (char)(zbytek + (zbytek > 9 ? 55 : 48)) + vysledek;
        vstupniCislo = (vstupniCislo - zbytek) / zakladCiloveSoustavy;
      }

      return vysledek;
    }

    /// <summary>
    /// Reads digits left to right by Horner's rule. For "1F" in base 16 this gives 0*16+1 = 1, then
    /// 1*16+15 = 31. An empty string returns 0. Only upper-case letters are accepted.
    /// </summary>
    internal static decimal preved_do_10(string vstupniCislo, int zakladVstupniSoustavy) {
      // prevádět znaky na čísla a zjistit jestli leží ve správném rozsahu
      decimal vysledek = 0;
      int znakJakoCislo;
      foreach(char znak in vstupniCislo) {
        vysledek *= zakladVstupniSoustavy;
        if(znak >= '0' && znak <= '9')
          znakJakoCislo = znak - '0';
        else if(znak >= 'A' && znak <= 'Z')
          znakJakoCislo = (znak - 'A') + 10;
        else
          throw new ArgumentException("Chyba ve vstupním poli");
        // A digit equal to or above the base, such as '2' in base 2 or 'G' in base 16, is refused.
        if(zakladVstupniSoustavy <= znakJakoCislo)
          throw new ArgumentException("Číslo nepatří do zvolené číselné soustavy");
        vysledek += znakJakoCislo;
      }
      return vysledek;
    }

    /// <summary>
    /// The text is upper-cased and written back before parsing, because preved_do_10 rejects
    /// lower-case letters.
    /// </summary>
    private void prevedButton_Click(object sender, EventArgs e) {
      // vstup konvertujeme na velká písmena
      vstupniCisloTextBox.Text = vstupniCisloTextBox.Text.ToUpper();
      try {
        vysledekTextBox.Text = preved_z_10(preved_do_10(vstupniCisloTextBox.Text, (int)zakladVstupniNumericUpDown.Value), (int)zakladCiloveNumericUpDown.Value);
      } catch(OverflowException) {
        vysledekTextBox.Text = "Číslo je příliš velké!";
      } catch(ArgumentException argExc) {
        vysledekTextBox.Text = argExc.Message;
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
      this.vstupniCisloTextBox = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.vysledekTextBox = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.prevedButton = new System.Windows.Forms.Button();
      this.zakladVstupniNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.zakladCiloveNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.zavriButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.zakladVstupniNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zakladCiloveNumericUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // vstupniCisloTextBox
      // 
      this.vstupniCisloTextBox.Location = new System.Drawing.Point(5, 27);
      this.vstupniCisloTextBox.Name = "vstupniCisloTextBox";
      this.vstupniCisloTextBox.Size = new System.Drawing.Size(192, 20);
      this.vstupniCisloTextBox.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(5, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(70, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "&Vstupní číslo";
      // 
      // vysledekTextBox
      // 
      this.vysledekTextBox.Location = new System.Drawing.Point(312, 26);
      this.vysledekTextBox.Name = "vysledekTextBox";
      this.vysledekTextBox.ReadOnly = true;
      this.vysledekTextBox.Size = new System.Drawing.Size(599, 20);
      this.vysledekTextBox.TabIndex = 6;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(309, 7);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(50, 13);
      this.label2.TabIndex = 6;
      this.label2.Text = "Výsledek";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(5, 51);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(192, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Základ vstu&pní číselné soustavy [2-36]";
      // 
      // prevedButton
      // 
      this.prevedButton.Location = new System.Drawing.Point(212, 41);
      this.prevedButton.Name = "prevedButton";
      this.prevedButton.Size = new System.Drawing.Size(83, 23);
      this.prevedButton.TabIndex = 11;
      this.prevedButton.Text = "&Převeď";
      this.prevedButton.UseVisualStyleBackColor = true;
      this.prevedButton.Click += new System.EventHandler(this.prevedButton_Click);
      // 
      // zakladVstupniNumericUpDown
      // 
      this.zakladVstupniNumericUpDown.Location = new System.Drawing.Point(5, 68);
      this.zakladVstupniNumericUpDown.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
      this.zakladVstupniNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.zakladVstupniNumericUpDown.Name = "zakladVstupniNumericUpDown";
      this.zakladVstupniNumericUpDown.Size = new System.Drawing.Size(40, 20);
      this.zakladVstupniNumericUpDown.TabIndex = 12;
      this.zakladVstupniNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.zakladVstupniNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // zakladCiloveNumericUpDown
      // 
      this.zakladCiloveNumericUpDown.Location = new System.Drawing.Point(312, 68);
      this.zakladCiloveNumericUpDown.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
      this.zakladCiloveNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.zakladCiloveNumericUpDown.Name = "zakladCiloveNumericUpDown";
      this.zakladCiloveNumericUpDown.Size = new System.Drawing.Size(38, 20);
      this.zakladCiloveNumericUpDown.TabIndex = 14;
      this.zakladCiloveNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.zakladCiloveNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(312, 51);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(186, 13);
      this.label4.TabIndex = 13;
      this.label4.Text = "Základ &cílové číselné soustavy [2-36]";
      // 
      // zavriButton
      // 
      this.zavriButton.Location = new System.Drawing.Point(850, 68);
      this.zavriButton.Name = "zavriButton";
      this.zavriButton.Size = new System.Drawing.Size(61, 23);
      this.zavriButton.TabIndex = 17;
      this.zavriButton.Text = "&Konec";
      this.zavriButton.UseVisualStyleBackColor = true;
      this.zavriButton.Click += new System.EventHandler(this.zavriButton_Click);
      // 
      // PrevodCiselForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(923, 101);
      this.Controls.Add(this.zavriButton);
      this.Controls.Add(this.zakladCiloveNumericUpDown);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.zakladVstupniNumericUpDown);
      this.Controls.Add(this.prevedButton);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.vysledekTextBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.vstupniCisloTextBox);
      this.Name = "PrevodCiselForm";
      this.Text = "Převod mezi soustavami";
      ((System.ComponentModel.ISupportInitialize)(this.zakladVstupniNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zakladCiloveNumericUpDown)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }
}
