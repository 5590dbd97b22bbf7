/*
 * Shows a grid of the whole numbers 0 to maxCislo, with one column per selected base from 2 to 36.
 * The constructor fills the per-base captions and turns on bases 2, 10 and 16. Load and each
 * confirmed settings dialog rebuild the grid by calling NaplnGridCisel, which converts every cell
 * with Prevod10_X. The remaining menu handlers close the form or open other forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CiselneSoustavy
{
    public partial class CiselneSoustavyForm : Form
    {
        /// <summary>
        /// The highest base is 36 because Prevod10_X writes digits 0–9 and then A–Z, which is 36
        /// symbols in all.
        /// </summary>
        public static readonly int maxSoustava = 36;

        private struct Soustava
        {
            internal bool zobrazena;
            internal string ceskyNadpisSloupce;
            internal string latinskyNadpisSloupce;
        }
        /// <summary>
        /// The array is indexed by the base itself, so it holds 37 entries and slots 0 and 1 are
        /// never used.
        /// </summary>
        private Soustava[] soustava = new Soustava[maxSoustava + 1];
        /// <summary>
        /// This is the largest number listed, so the grid has maxCislo + 1 rows; with 20 that gives
        /// 21 rows.
        /// </summary>
        private int maxCislo = 20;

        public CiselneSoustavyForm()
        {
            InitializeComponent();

            soustava[2].ceskyNadpisSloupce = "dvojková";
            soustava[3].ceskyNadpisSloupce = "trojková";
            soustava[4].ceskyNadpisSloupce = "čtyřková";
            soustava[5].ceskyNadpisSloupce = "pětková";
            soustava[6].ceskyNadpisSloupce = "šestková";
            soustava[7].ceskyNadpisSloupce = "sedmičková";
            soustava[8].ceskyNadpisSloupce = "osmičková";
            soustava[9].ceskyNadpisSloupce = "devítková";
            soustava[10].ceskyNadpisSloupce = "desítková";
            soustava[11].ceskyNadpisSloupce = "jedenáctková";
            soustava[12].ceskyNadpisSloupce = "dvanáctková";
            soustava[13].ceskyNadpisSloupce = "třináctková";
            soustava[14].ceskyNadpisSloupce = "čtrnáctková";
            soustava[15].ceskyNadpisSloupce = "patnáctková";
            soustava[16].ceskyNadpisSloupce = "šestnáctková";
            soustava[17].ceskyNadpisSloupce = "sedmnáctková";
            soustava[18].ceskyNadpisSloupce = "osmnáctková";
            soustava[19].ceskyNadpisSloupce = "devatenáctková";
            soustava[20].ceskyNadpisSloupce = "dvacítková";
            soustava[21].ceskyNadpisSloupce = "jednadvacítková";
            soustava[22].ceskyNadpisSloupce = "dvaadvacítková";
            soustava[23].ceskyNadpisSloupce = "třiadvacítková";
            soustava[24].ceskyNadpisSloupce = "čtyřiadvacítková";
            soustava[25].ceskyNadpisSloupce = "pětadvacítková";
            soustava[26].ceskyNadpisSloupce = "šestadvacítková";
            soustava[27].ceskyNadpisSloupce = "sedmaadvacítková";
            soustava[28].ceskyNadpisSloupce = "osmadvacítková";
            soustava[29].ceskyNadpisSloupce = "devětadvacítková";
            soustava[30].ceskyNadpisSloupce = "třicítková";
            soustava[31].ceskyNadpisSloupce = "jednatřicítková";
            soustava[32].ceskyNadpisSloupce = "dvaatřicítková";
            soustava[33].ceskyNadpisSloupce = "třiatřicítková";
            soustava[34].ceskyNadpisSloupce = "čtyřiatřicítková";
            soustava[35].ceskyNadpisSloupce = "pětatřicítková";
            soustava[36].ceskyNadpisSloupce = "šestatřicítková";

            // Only these four bases get a second caption, so the other columns show just the Czech
            // name above an empty second line.
            soustava[2].latinskyNadpisSloupce = "binární";
            soustava[8].latinskyNadpisSloupce = "oktální";
            soustava[10].latinskyNadpisSloupce = "decimální";
            soustava[16].latinskyNadpisSloupce = "hexadecimální";

            // Bases 2, 10 and 16 are the columns shown when the form first opens.
            soustava[2].zobrazena = true;
            soustava[10].zobrazena = true;
            soustava[16].zobrazena = true;
        }

        private void CiselneSoustavyForm_Load(object sender, EventArgs e)
        {
            cislaDataGridView.RowHeadersVisible = false;

            NaplnGridCisel();
        }

        /// <summary>
        /// Builds the result by repeated division, putting each remainder in front of the digits
        /// found so far. For 26 in base 16: 26 % 16 = 10 gives 'A' and leaves 1, then 1 % 16 = 1
        /// gives '1', so the result is "1A".
        /// </summary>
        private string Prevod10_X(int cislo, int zakladSoustavy)
        //převod v desítkové soustavě zadaného čísla do zadané číselné soustavy
        {
            int m;
            string vysledek;

            // Zero needs its own case because the loop below would not run and would return an
            // empty string.
            if (cislo == 0) return "0";

            vysledek = string.Empty;
            while (cislo > 0)
            {
                m = cislo % zakladSoustavy; //modulo
                if (m <= 9)
                    vysledek = (char)(m + '0') + vysledek;
                else
                    vysledek = (char)(m - 10 + 'A') + vysledek;

                cislo /= zakladSoustavy;
            }

            return vysledek;
        }

        private void NaplnGridCisel()
        {
            // Collects the shown bases in ascending order, which sets the left-to-right order of
            // the columns.
            List<int> aktivniSoustavy = new List<int>();
            for (int i = 2; i <= maxSoustava; i++)
                if (soustava[i].zobrazena)
                {
                    aktivniSoustavy.Add(i);
                }
            int pocSoustav = aktivniSoustavy.Count;

            // The grid is rebuilt from nothing each time, because the selected bases and the row
            // count may both have changed.
            cislaDataGridView.Rows.Clear();
            cislaDataGridView.Columns.Clear();

            cislaDataGridView.Columns.Add("s0", "číslo");
            cislaDataGridView.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
            cislaDataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cislaDataGridView.Columns[0].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            cislaDataGridView.Columns[0].DividerWidth = 2;
            // Column 0 holds the decimal number and is frozen, so it stays visible when the other
            // columns scroll sideways.
            cislaDataGridView.Columns[0].Frozen = true;
            cislaDataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            for (int i = 0; i < pocSoustav; i++)
            {
                // Columns are named by their position, not by their base. The header puts the
                // Czech caption and the second caption on separate lines.
                cislaDataGridView.Columns.Add("s" + i.ToString("00"),
                    soustava[aktivniSoustavy[i]].ceskyNadpisSloupce
                    + "\r\n" +
                    soustava[aktivniSoustavy[i]].latinskyNadpisSloupce);
                cislaDataGridView.Columns[i + 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                cislaDataGridView.Columns[i + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }

            // Adds all rows at once, so row index cislo holds the number cislo.
            cislaDataGridView.Rows.Add(maxCislo + 1);
            for (int cislo = 0; cislo <= maxCislo; cislo++)
            {
                DataGridViewRow row = cislaDataGridView.Rows[cislo];
                row.Cells[0].Value = cislo.ToString();

                for (int indexSoustavy = 0; indexSoustavy < pocSoustav; indexSoustavy++)
                {
                    // Column indexSoustavy + 1 matches aktivniSoustavy[indexSoustavy], because column 0
                    // holds the decimal number itself.
                    row.Cells[indexSoustavy + 1].Value = Prevod10_X(cislo, aktivniSoustavy[indexSoustavy]);
                }
            }

            // Removes the default highlight from the first cell.
            cislaDataGridView.ClearSelection();
        }    //private void NaplnGridCisel()

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void oprogramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is modal, so it can be disposed as soon as ShowDialog returns.
            OProgramuAboutBox formOPr = new OProgramuAboutBox();
            formOPr.ShowDialog();
            formOPr.Dispose();
        }

        private void nastaveniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParametryZobrazeniForm formNaso = new ParametryZobrazeniForm();

            // The dialog starts from the current settings. Its list items are added for bases 2 to
            // 36 in order, so list index i stands for base i + 2.
            formNaso.maxNumericUpDown.Value = maxCislo;
            for (int i = 2; i <= maxSoustava; i++)
            {
                formNaso.vybraneSoustavyCheckedListBox.Items.Add(soustava[i].ceskyNadpisSloupce,
                soustava[i].zobrazena);
            }
            if (formNaso.ShowDialog() == DialogResult.OK)
            {
                maxCislo = (int)formNaso.maxNumericUpDown.Value;
                // Every flag is cleared first so that bases the user unchecked are hidden. Only
                // the checked indices are set again below.
                for (int i = 2; i <= maxSoustava; i++)
                {
                    soustava[i].zobrazena = false;
                }

                foreach (int i in formNaso.vybraneSoustavyCheckedListBox.CheckedIndices)
                    soustava[i + 2].zobrazena = true;

                NaplnGridCisel();
            }

            // The dialog is disposed whether the user pressed OK or cancelled.
            formNaso.Dispose();
        }

        private void prevodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrevodCiselForm formPre = new PrevodCiselForm();
            // The form is opened modeless and is not kept, so each click opens a new, independent
            // window.
            formPre.Show();
        }

        private void scitaniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScitaniForm formSc = new ScitaniForm();
            formSc.Show();
        }

        private void scitaniDBHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScitaniDBHForm formScDBH = new ScitaniDBHForm();
            formScDBH.Show();
        }
    }
}
