/*
 * Drills addition of two random numbers whose sum stays below 255, laying the column addition out
 * in decimal, binary and hexadecimal grids. Opening the form or pressing generate fills the
 * read-only operand boxes. Adding parses them, converts each to bases 2 and 16, and has Secti draw
 * every sum with its carries. Generate clears all grids and re-enables adding, and adding disables
 * itself, so Secti always starts from an empty grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CiselneSoustavy {
  public class ScitaniDBHForm : Form {
    private Button sectiButton;
    private Label label1;
    private TextBox prvniOperandTextBox;
    private Label label2;
    private TextBox druhyOperandTextBox;
    private DataGridView binarniDataGridView;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Button generujPrikladButton;
    private DataGridView decimalniDataGridView;
    private DataGridView hexadecimalniDataGridView;
    private Button zavriButton;
    private Label label3;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private System.ComponentModel.IContainer components = null;
    public ScitaniDBHForm() {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.sectiButton = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.prvniOperandTextBox = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.druhyOperandTextBox = new System.Windows.Forms.TextBox();
      this.binarniDataGridView = new System.Windows.Forms.DataGridView();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.generujPrikladButton = new System.Windows.Forms.Button();
      this.decimalniDataGridView = new System.Windows.Forms.DataGridView();
      this.hexadecimalniDataGridView = new System.Windows.Forms.DataGridView();
      this.zavriButton = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.binarniDataGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.decimalniDataGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hexadecimalniDataGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // sectiButton
      // 
      this.sectiButton.Location = new System.Drawing.Point(132, 71);
      this.sectiButton.Name = "sectiButton";
      this.sectiButton.Size = new System.Drawing.Size(69, 23);
      this.sectiButton.TabIndex = 6;
      this.sectiButton.Text = "&Sečti";
      this.sectiButton.UseVisualStyleBackColor = true;
      this.sectiButton.Click += new System.EventHandler(this.sectiButton_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(9, 14);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(78, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "&První operand:";
      // 
      // prvniOperandTextBox
      // 
      this.prvniOperandTextBox.Location = new System.Drawing.Point(132, 11);
      this.prvniOperandTextBox.MaxLength = 8;
      this.prvniOperandTextBox.Name = "prvniOperandTextBox";
      this.prvniOperandTextBox.ReadOnly = true;
      this.prvniOperandTextBox.Size = new System.Drawing.Size(69, 20);
      this.prvniOperandTextBox.TabIndex = 3;
      this.prvniOperandTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(9, 39);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(80, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "&Druhý operand:";
      // 
      // druhyOperandTextBox
      // 
      this.druhyOperandTextBox.Location = new System.Drawing.Point(132, 36);
      this.druhyOperandTextBox.MaxLength = 8;
      this.druhyOperandTextBox.Name = "druhyOperandTextBox";
      this.druhyOperandTextBox.ReadOnly = true;
      this.druhyOperandTextBox.Size = new System.Drawing.Size(69, 20);
      this.druhyOperandTextBox.TabIndex = 5;
      this.druhyOperandTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // binarniDataGridView
      // 
      this.binarniDataGridView.AllowUserToAddRows = false;
      this.binarniDataGridView.AllowUserToDeleteRows = false;
      this.binarniDataGridView.AllowUserToResizeColumns = false;
      this.binarniDataGridView.AllowUserToResizeRows = false;
      this.binarniDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.binarniDataGridView.ColumnHeadersVisible = false;
      this.binarniDataGridView.Location = new System.Drawing.Point(247, 135);
      this.binarniDataGridView.MultiSelect = false;
      this.binarniDataGridView.Name = "binarniDataGridView";
      this.binarniDataGridView.ReadOnly = true;
      this.binarniDataGridView.RowHeadersVisible = false;
      this.binarniDataGridView.Size = new System.Drawing.Size(165, 93);
      this.binarniDataGridView.TabIndex = 8;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 146);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(114, 13);
      this.label4.TabIndex = 9;
      this.label4.Text = "Přenos z nižšího řádu:";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(11, 186);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(80, 13);
      this.label5.TabIndex = 11;
      this.label5.Text = "Druhý operand:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(12, 166);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(78, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "První operand:";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(12, 206);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(53, 13);
      this.label7.TabIndex = 12;
      this.label7.Text = "Výsledek:";
      // 
      // generujPrikladButton
      // 
      this.generujPrikladButton.Location = new System.Drawing.Point(247, 71);
      this.generujPrikladButton.Name = "generujPrikladButton";
      this.generujPrikladButton.Size = new System.Drawing.Size(165, 23);
      this.generujPrikladButton.TabIndex = 13;
      this.generujPrikladButton.Text = "&Generuj nový příklad";
      this.generujPrikladButton.UseVisualStyleBackColor = true;
      this.generujPrikladButton.Click += new System.EventHandler(this.generujPrikladButton_Click);
      // 
      // decimalniDataGridView
      // 
      this.decimalniDataGridView.AllowUserToAddRows = false;
      this.decimalniDataGridView.AllowUserToDeleteRows = false;
      this.decimalniDataGridView.AllowUserToResizeColumns = false;
      this.decimalniDataGridView.AllowUserToResizeRows = false;
      this.decimalniDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.decimalniDataGridView.ColumnHeadersVisible = false;
      this.decimalniDataGridView.Location = new System.Drawing.Point(132, 135);
      this.decimalniDataGridView.MultiSelect = false;
      this.decimalniDataGridView.Name = "decimalniDataGridView";
      this.decimalniDataGridView.ReadOnly = true;
      this.decimalniDataGridView.RowHeadersVisible = false;
      this.decimalniDataGridView.Size = new System.Drawing.Size(69, 93);
      this.decimalniDataGridView.TabIndex = 14;
      // 
      // hexadecimalniDataGridView
      // 
      this.hexadecimalniDataGridView.AllowUserToAddRows = false;
      this.hexadecimalniDataGridView.AllowUserToDeleteRows = false;
      this.hexadecimalniDataGridView.AllowUserToResizeColumns = false;
      this.hexadecimalniDataGridView.AllowUserToResizeRows = false;
      this.hexadecimalniDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.hexadecimalniDataGridView.ColumnHeadersVisible = false;
      this.hexadecimalniDataGridView.Location = new System.Drawing.Point(459, 135);
      this.hexadecimalniDataGridView.MultiSelect = false;
      this.hexadecimalniDataGridView.Name = "hexadecimalniDataGridView";
      this.hexadecimalniDataGridView.ReadOnly = true;
      this.hexadecimalniDataGridView.RowHeadersVisible = false;
      this.hexadecimalniDataGridView.Size = new System.Drawing.Size(48, 93);
      this.hexadecimalniDataGridView.TabIndex = 15;
      // 
      // zavriButton
      // 
      this.zavriButton.Location = new System.Drawing.Point(132, 244);
      this.zavriButton.Name = "zavriButton";
      this.zavriButton.Size = new System.Drawing.Size(69, 23);
      this.zavriButton.TabIndex = 16;
      this.zavriButton.Text = "&Konec";
      this.zavriButton.UseVisualStyleBackColor = true;
      this.zavriButton.Click += new System.EventHandler(this.zavriButton_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(129, 119);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(55, 13);
      this.label3.TabIndex = 17;
      this.label3.Text = "desítková";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(244, 119);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(51, 13);
      this.label8.TabIndex = 18;
      this.label8.Text = "dvojková";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(456, 119);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(71, 13);
      this.label9.TabIndex = 19;
      this.label9.Text = "šestnáctková";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(456, 106);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(76, 13);
      this.label10.TabIndex = 22;
      this.label10.Text = "hexadecimální";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(244, 106);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(40, 13);
      this.label11.TabIndex = 21;
      this.label11.Text = "binární";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(129, 106);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(53, 13);
      this.label12.TabIndex = 20;
      this.label12.Text = "decimální";
      // 
      // ScitaniDBHForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(544, 284);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.label12);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.zavriButton);
      this.Controls.Add(this.hexadecimalniDataGridView);
      this.Controls.Add(this.decimalniDataGridView);
      this.Controls.Add(this.generujPrikladButton);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.binarniDataGridView);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.druhyOperandTextBox);
      this.Controls.Add(this.sectiButton);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.prvniOperandTextBox);
      this.Name = "ScitaniDBHForm";
      this.Text = "Sčítání";
      this.Load += new System.EventHandler(this.ScitaniDBHForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.binarniDataGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.decimalniDataGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hexadecimalniDataGridView)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
     
    /// <summary>
    /// The operands come from generujPriklad through read-only boxes, so int.Parse sees only plain
    /// decimal digits.
    /// </summary>
    private void sectiButton_Click(object sender, EventArgs e) {
      string prvniOperand = prvniOperandTextBox.Text;
      string druhyOperand = druhyOperandTextBox.Text;
      int prvniOperandInt = int.Parse(prvniOperand);
      int druhyOperandInt = int.Parse(druhyOperand);

      Secti(prvniOperand, druhyOperand, 10, decimalniDataGridView);
      Secti(preved_z_10(prvniOperandInt, 2), preved_z_10(druhyOperandInt, 2), 2, binarniDataGridView);
      Secti(preved_z_10(prvniOperandInt, 16), preved_z_10(druhyOperandInt, 16), 16, hexadecimalniDataGridView);
      generujPrikladButton.Select();
      sectiButton.Enabled = false;
    }

    /// <summary>
    /// Builds four rows: carries, first operand, second operand, sum. There is one column per
    /// digit, plus column 0 for a final carry, and columns are addressed from index 0, so the grid
    /// must start empty. For "101" + "011" in base 2, each place sums to 2, so it writes 0 and
    /// carries 1 one column to the left. The last carry fills column 0, giving 1000.
    /// </summary>
    internal static void Secti(string prvniOperand, string druhyOperand, int zaklad, DataGridView dataGridView) {

      if(prvniOperand.Length > druhyOperand.Length)
        druhyOperand = druhyOperand.PadLeft(prvniOperand.Length, '0');

      if(druhyOperand.Length > prvniOperand.Length)
        prvniOperand = prvniOperand.PadLeft(druhyOperand.Length, '0');

      //vytvoření sloupců
      for(int index = 0; index <= prvniOperand.Length; index++) {
        dataGridView.Columns.Add("mocnina" + (prvniOperand.Length - index - 1).ToString("00"), "");
        dataGridView.Columns[index].Width = 20;
        dataGridView.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
        dataGridView.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      }

      dataGridView.Rows.Add(4);
      dataGridView.Rows[0].DividerHeight = 2;
      dataGridView.Rows[2].DividerHeight = 3;

      char znakPrvnihoCisla, znakDruhehoCisla;
      int prvniOperandUnified = 0, druhyOperandUnified;
      int vysledek, prenos = 0;
      // Walks digits from the rightmost. Digit posloupnost - 1 sits in grid column posloupnost,
      // because column 0 is the extra carry column.
      for(int posloupnost = prvniOperand.Length; posloupnost > 0; posloupnost--) {
 
        znakPrvnihoCisla = prvniOperand[posloupnost - 1];
        znakDruhehoCisla = druhyOperand[posloupnost - 1];
        dataGridView.Rows[1].Cells[posloupnost].Value = znakPrvnihoCisla;
        dataGridView.Rows[2].Cells[posloupnost].Value = znakDruhehoCisla;

        // sjednocení datových typu pomocí ASCII kodu
        prvniOperandUnified = znakPrvnihoCisla - (znakPrvnihoCisla > '9' ? 55 : 48);
        // Both characters become values by ASCII code, subtracting 55 from 'A'..'F' to give 10..15
        // and 48 from '0'..'9'.
        druhyOperandUnified = znakDruhehoCisla - (znakDruhehoCisla > '9' ? 55 : 48);

        vysledek = prenos + prvniOperandUnified + druhyOperandUnified;

        // vypočteme
        if(vysledek >= zaklad) {
          // The sum is at most 2*(base-1)+1, so this carry is always 1.
          prenos = vysledek / zaklad;
          dataGridView.Rows[0].Cells[posloupnost - 1].Value = prenos;
          vysledek %= zaklad;
        } else {
          prenos = 0;
        }
        // vysledek is now below the base, so Prevod10_X yields one digit.
        dataGridView.Rows[3].Cells[posloupnost].Value = Prevod10_X(vysledek, zaklad);
      }
      // odstraní mezní sloupec pokud není přetečení
      if(prenos == 0)
        dataGridView.Columns.RemoveAt(0);
      else
        dataGridView.Rows[3].Cells[0].Value = prenos;

      dataGridView.ClearSelection();

    }

    /// <summary>
    /// Repeated remainder and division, spelling digits above 9 as 'A' onward. For example, 13 in
    /// base 16 gives "D".
    /// </summary>
    internal static string Prevod10_X(int cislo, int zakladSoustavy) {
      if(cislo == 0) return "0";
      int zbytek;
      string vysledek = string.Empty;
      while(cislo > 0) {
        zbytek = cislo % zakladSoustavy;
        if(zbytek > 9) {
          vysledek = (char)(zbytek - 10 + 'A') + vysledek;
        } else {
          vysledek = (char)(zbytek + '0') + vysledek;
        }
        cislo /= zakladSoustavy;
      }
      return vysledek;
    }

    /// <summary>
    /// The integer division drops each remainder, so 200 in base 2 gives 11001000.
    /// </summary>
    private string preved_z_10(int vstupniCislo, int zakladCiloveSoustavy) {
      if(vstupniCislo == 0) return "0";
      // začínáme od nejmenší soustavy výsledku
      int zbytek;
      string vysledek = string.Empty;
      while(vstupniCislo >= 1) {
        zbytek = vstupniCislo % zakladCiloveSoustavy;
        vysledek = (char)(zbytek + (zbytek > 9 ? 55 : 48)) + vysledek;
        vstupniCislo /= zakladCiloveSoustavy;
      }

      return vysledek;
    }

    private void generujPriklad() {
      Random randomNumber = new Random();
      // The upper bounds are exclusive, so the first operand is 10 to 243 and the second is 10 up
      // to 254 minus the first. The sum is at most 254, which fits eight binary digits. With 243
      // first, the second can only be 10 or 11.
      int prvniOperandInt = randomNumber.Next(10, 244);
      int druhyOperandInt = randomNumber.Next(10, 255 - prvniOperandInt);

      prvniOperandTextBox.Text = prvniOperandInt.ToString();
      druhyOperandTextBox.Text = druhyOperandInt.ToString();
      sectiButton.Select();
    }

    private void zavriButton_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// Rows and columns must both go, since Secti appends columns and indexes them from 0.
    /// </summary>
    private void generujPrikladButton_Click(object sender, EventArgs e) {
      sectiButton.Enabled = true;
      decimalniDataGridView.Rows.Clear();
      decimalniDataGridView.Columns.Clear();
      binarniDataGridView.Rows.Clear();
      binarniDataGridView.Columns.Clear();
      hexadecimalniDataGridView.Rows.Clear();
      hexadecimalniDataGridView.Columns.Clear();
      generujPriklad();
    }

    private void ScitaniDBHForm_Load(object sender, EventArgs e) {
      generujPriklad();
    }
  }
}
