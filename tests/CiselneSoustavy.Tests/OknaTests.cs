/*
 * Every test gets a fresh main window, which is shown in the constructor, and Dispose disposes
 * every open form, so windows never carry over from one test to the next. Non-modal windows opened
 * from the menu are picked up from Application.OpenForms right after the click. Modal windows need
 * OdpovezDialogu, because the click returns only after they close. Parallel runs are turned off
 * for the assembly because all tests share the one Application.OpenForms list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CiselneSoustavy.Tests {
  /// <summary>
  /// Drives the real windows as a user does: controls are found by their designer names, modal
  /// dialogs are answered from a WinForms Timer that finds them in Application.OpenForms.
  /// </summary>
  public class OknaTests : IDisposable {
    private readonly CiselneSoustavyForm hlavniOkno = new CiselneSoustavyForm();

    public OknaTests() {
      // The window is shown without a message loop of its own; a modal dialog opened later runs
      // one, and that loop is what lets the Timer in OdpovezDialogu fire.
      hlavniOkno.Show();
    }

    public void Dispose() {
      // The list is copied first because disposing a form removes it from Application.OpenForms
      // while the loop would still be enumerating it.
      foreach(Form okno in Application.OpenForms.Cast<Form>().ToList())
        okno.Dispose();
    }

    private static T Najdi<T>(Control okno, string jmeno) where T : Control {
      // Single fails the test when no control, or more than one, has the name; the search also
      // looks inside nested containers.
      return (T)okno.Controls.Find(jmeno, true).Single();
    }

    // Mono's ToolStripItemCollection.Find does not look into submenus, so the menu is walked here.
    private static IEnumerable<ToolStripItem> Polozky(ToolStripItemCollection polozky) {
      // The menu is flattened depth first: each item comes before the items of its drop-down.
      return polozky.Cast<ToolStripItem>().SelectMany(p => new[] { p }.Concat(
        p is ToolStripMenuItem menu ? Polozky(menu.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
    }

    private void KlikniMenu(string jmeno) {
      // PerformClick runs the handler synchronously, so a modal dialog that it opens blocks here
      // until that dialog is closed.
      Polozky(Najdi<MenuStrip>(hlavniOkno, "menuStrip1").Items).Single(p => p.Name == jmeno).PerformClick();
    }

    private static T Okno<T>() where T : Form {
      // Exactly one window of the type may be open, so a test can open each window only once.
      return Application.OpenForms.OfType<T>().Single();
    }

    /// <summary>
    /// Clicks a menu item that opens a modal dialog and answers the dialog from a Timer; a failed
    /// assertion in the answer, or a dialog that the answer leaves open, closes it and fails here.
    /// </summary>
    private void OdpovezDialogu<T>(string polozka, Action<T> odpoved) where T : Form {
      Exception chyba = null;
      bool odpovezeno = false;
      // A WinForms Timer ticks on the UI thread, here inside the modal dialog's message loop while
      // KlikniMenu is blocked; it checks every 50 ms.
      Timer casovac = new Timer { Interval = 50 };
      casovac.Tick += (s, e) => {
        T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
        // Ticks that come before the dialog exists, or while it is not yet shown, do nothing.
        if(dialog == null || !dialog.Visible) return;
        // If a later tick still finds the dialog visible, the answer did not close it; an earlier
        // error is kept in preference to this one, and Close ends ShowDialog so the test cannot
        // hang.
        if(odpovezeno) {
          chyba = chyba ?? new InvalidOperationException("Dialog zůstal po odpovědi otevřený.");
          dialog.Close();
          return;
        }
        // This flag is set before the answer runs, so each dialog is answered at most once, even
        // if the answer throws.
        odpovezeno = true;
        try {
          odpoved(dialog);
        } catch(Exception ex) {
          chyba = ex;
          // Closing the dialog lets ShowDialog and KlikniMenu return, so the exception is rethrown
          // on the test's own call path.
          dialog.Close();
        }
      };
      casovac.Start();
      KlikniMenu(polozka);
      // The timer is disposed only after the menu handler has returned, that is, after the dialog
      // has closed, so no tick reaches a dialog from a later call.
      casovac.Dispose();
      if(chyba != null) throw chyba;
    }

    private static string Radek(DataGridView grid, int radek, string oddelovac = " ") {
      // A null cell becomes an empty string, so a blank cell shows up as an empty entry between
      // separators; for example, "1 " means 1 in the first cell and nothing in the second.
      return string.Join(oddelovac, grid.Rows[radek].Cells.Cast<DataGridViewCell>().Select(b => Convert.ToString(b.Value)));
    }

    private static string[] Sloupce(DataGridView grid) {
      // Only the header text before the first carriage return is compared.
      return grid.Columns.Cast<DataGridViewColumn>().Select(s => s.HeaderText.Split('\r')[0]).ToArray();
    }

    /// <summary>
    /// The grid is looked up again on every access.
    /// </summary>
    private DataGridView Tabulka => Najdi<DataGridView>(hlavniOkno, "cislaDataGridView");

    [Fact]
    public void HlavniOknoUkazujeTabulkuCisel() {
      Assert.Equal(new[] { "číslo", "dvojková", "desítková", "šestnáctková" }, Sloupce(Tabulka));
      // The 21 rows hold the numbers 0 to 20; row 10 reads 10, then binary 1010, decimal 10 and
      // hexadecimal A.
      Assert.Equal(21, Tabulka.Rows.Count);
      Assert.Equal("10 1010 10 A", Radek(Tabulka, 10));
      Assert.Equal("0 0 0 0", Radek(Tabulka, 0));
    }

    [Fact]
    public void KonecZavreHlavniOkno() {
      KlikniMenu("konecToolStripMenuItem");
      Assert.True(hlavniOkno.IsDisposed);
    }

    [Fact]
    public void NastaveniZmeniTabulku() {
      OdpovezDialogu<ParametryZobrazeniForm>("nastaveniToolStripMenuItem", d => {
        d.maxNumericUpDown.Value = 10;
        for(int i = 0; i < d.vybraneSoustavyCheckedListBox.Items.Count; i++)
          d.vybraneSoustavyCheckedListBox.SetItemChecked(i, i == 8 - 2);
        Najdi<Button>(d, "okButton").PerformClick();
      });

      Assert.Equal(new[] { "číslo", "osmičková" }, Sloupce(Tabulka));
      // A maximum of 10 gives rows 0..10, and 9 is 11 in octal.
      Assert.Equal(11, Tabulka.Rows.Count);
      Assert.Equal("9 11", Radek(Tabulka, 9));
    }

    [Fact]
    public void NastaveniStornoNechaTabulkuANicNezaskrtnuteNechaJenCislo() {
      OdpovezDialogu<ParametryZobrazeniForm>("nastaveniToolStripMenuItem", d => {
        d.maxNumericUpDown.Value = 5;
        d.vybraneSoustavyCheckedListBox.SetItemChecked(0, false);
        Najdi<Button>(d, "stornoButton").PerformClick();
      });
      // After Storno the table keeps its four columns and 21 rows, despite the values changed in
      // the dialog.
      Assert.Equal(4, Tabulka.Columns.Count);
      Assert.Equal(21, Tabulka.Rows.Count);

      OdpovezDialogu<ParametryZobrazeniForm>("nastaveniToolStripMenuItem", d => {
        // The indices are copied first because unchecking an item changes CheckedIndices.
        foreach(int i in d.vybraneSoustavyCheckedListBox.CheckedIndices.Cast<int>().ToList())
          d.vybraneSoustavyCheckedListBox.SetItemChecked(i, false);
        Najdi<Button>(d, "okButton").PerformClick();
      });
      Assert.Equal(new[] { "číslo" }, Sloupce(Tabulka));
    }

    [Fact]
    public void OProgramuUkazeNazevAVerzi() {
      OdpovezDialogu<OProgramuAboutBox>("oprogramuToolStripMenuItem", d => {
        Assert.Equal("Číselné soustavy", Najdi<Label>(d, "nazevLabel").Text);
        Assert.Contains(Application.ProductVersion, Najdi<Label>(d, "verzeLabel").Text);
        Najdi<Button>(d, "okButton").PerformClick();
      });
      // OK closes the dialog through its DialogResult, so no about box remains open.
      Assert.Empty(Application.OpenForms.OfType<OProgramuAboutBox>());
      Assert.True(hlavniOkno.Visible);
    }

    [Theory]
    [InlineData("ff", 16, 2, "11111111")]
    [InlineData("79228162514264337593543950334", 10, 3, "1212110111002210101020122121220102012011122012011002222201022")]
    public void PrevodPrevedeCislo(string vstup, int zaklad, int cil, string vysledek) {
      // The second case has a 29-digit decimal input, larger than a long can hold, so the
      // conversion has to handle numbers of that size.
      KlikniMenu("prevodToolStripMenuItem");
      PrevodCiselForm prevod = Okno<PrevodCiselForm>();
      Najdi<TextBox>(prevod, "vstupniCisloTextBox").Text = vstup;
      Najdi<NumericUpDown>(prevod, "zakladVstupniNumericUpDown").Value = zaklad;
      Najdi<NumericUpDown>(prevod, "zakladCiloveNumericUpDown").Value = cil;
      Najdi<Button>(prevod, "prevedButton").PerformClick();

      Assert.Equal(vysledek, Najdi<TextBox>(prevod, "vysledekTextBox").Text);
      // The window writes the upper-cased input back into the box, so "ff" reads "FF" afterwards.
      Assert.Equal(vstup.ToUpper(), Najdi<TextBox>(prevod, "vstupniCisloTextBox").Text);
    }

    [Theory]
    [InlineData("12", 2, "Číslo nepatří do zvolené číselné soustavy")]
    [InlineData("1-", 10, "Chyba ve vstupním poli")]
    [InlineData("1234567890123456789012345678901234567890", 10, "Číslo je příliš velké!")]
    public void PrevodChybnehoVstupuUkazeChybu(string vstup, int zaklad, string chyba) {
      KlikniMenu("prevodToolStripMenuItem");
      PrevodCiselForm prevod = Okno<PrevodCiselForm>();
      Najdi<TextBox>(prevod, "vstupniCisloTextBox").Text = vstup;
      Najdi<NumericUpDown>(prevod, "zakladVstupniNumericUpDown").Value = zaklad;
      Najdi<Button>(prevod, "prevedButton").PerformClick();

      // Errors are shown in the result box and not in a separate label.
      Assert.Equal(chyba, Najdi<TextBox>(prevod, "vysledekTextBox").Text);
    }

    [Fact]
    public void ScitaniDBHSectePrikladVeTrechSoustavach() {
      KlikniMenu("scitaniDBHToolStripMenuItem");
      ScitaniDBHForm okno = Okno<ScitaniDBHForm>();
      Button secti = Najdi<Button>(okno, "sectiButton");
      // The operands are whatever the window filled in itself; row 3 of each grid holds the sum,
      // one digit per cell, and is compared with .NET's own formatting of that sum.
      int prvni = int.Parse(Najdi<TextBox>(okno, "prvniOperandTextBox").Text);
      int druhy = int.Parse(Najdi<TextBox>(okno, "druhyOperandTextBox").Text);
      secti.PerformClick();

      Assert.Equal((prvni + druhy).ToString(), Radek(Najdi<DataGridView>(okno, "decimalniDataGridView"), 3, ""));
      Assert.Equal(Convert.ToString(prvni + druhy, 2), Radek(Najdi<DataGridView>(okno, "binarniDataGridView"), 3, ""));
      Assert.Equal((prvni + druhy).ToString("X"), Radek(Najdi<DataGridView>(okno, "hexadecimalniDataGridView"), 3, ""));
      // After a sum, Sečti stays disabled until a new example is generated.
      Assert.False(secti.Enabled);

      Najdi<Button>(okno, "generujPrikladButton").PerformClick();
      foreach(string jmeno in new[] { "decimalniDataGridView", "binarniDataGridView", "hexadecimalniDataGridView" })
        Assert.Empty(Najdi<DataGridView>(okno, jmeno).Columns);
      // Generating an example clears all three grids, puts in a first operand of at least 10 and
      // enables Sečti again.
      Assert.True(int.Parse(Najdi<TextBox>(okno, "prvniOperandTextBox").Text) >= 10);
      Assert.True(secti.Enabled);
    }

    [Fact]
    public void ScitaniSecteCislaVeZvoleneSoustave() {
      KlikniMenu("scitaniToolStripMenuItem");
      ScitaniForm okno = Okno<ScitaniForm>();
      DataGridView grid = Najdi<DataGridView>(okno, "scitaniDataGridView");
      Action<string, string, int> secti = (prvni, druhy, zaklad) => {
        Najdi<TextBox>(okno, "prvniOperandTextBox").Text = prvni;
        Najdi<TextBox>(okno, "druhyOperandTextBox").Text = druhy;
        Najdi<NumericUpDown>(okno, "zakladNumericUpDown").Value = zaklad;
        Najdi<Button>(okno, "sectiButton").PerformClick();
      };

      secti("1f", "1", 16);
      // 1F + 1 in base 16: F + 1 = 16 gives 0 with carry 1, and 1 + 1 = 2, so the result is 20;
      // the carry row has 1 over the first column and a blank over the second.
      Assert.Equal("2 0", Radek(grid, 3));
      Assert.Equal("1 ", Radek(grid, 0));

      secti("101", "11", 2);
      // 101 + 11 in base 2 is 5 + 3 = 8, that is 1000; carries fill the first three columns and
      // the last column stays blank.
      Assert.Equal("1 0 0 0", Radek(grid, 3));
      Assert.Equal("1 1 1 ", Radek(grid, 0));

      secti("12", "1", 2);
      Assert.Equal("Číslo nepatří do zvolené číselné soustavy", Najdi<Label>(okno, "zpravaLabel").Text);
      // The digit check throws after the grid has been cleared, so no rows remain.
      Assert.Empty(grid.Rows);

      secti("", "1", 2);
      // An empty operand is caught before any conversion and has its own message.
      Assert.Equal("Chyba ve vstupním poli", Najdi<Label>(okno, "zpravaLabel").Text);
    }
  }
}
