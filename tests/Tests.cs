/*
 * Runs the whole path end to end: saved options reload into NumberDisplay.Current, a missing pack
 * fails, the English pack is installed and chosen, and a two-line file is shown in the form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalraNor;
using Xunit;

public class Tests
{
    [Fact]
    public void SavedOptionsAndPackShowInTheWindow()
    {
        NumberOptions.Save(new NumberDisplay { Separator = ".", Decimals = 1 }, NumberOptions.FilePath);
        NumberDisplay.Current = NumberOptions.Load(NumberOptions.FilePath);
        Assert.Throws<FileNotFoundException>(() => I18n.SetLanguage("fr"));
        File.Copy("en.json", I18n.PackPath("en"), true);
        I18n.SetLanguage("en");
        File.WriteAllLines("spores.txt", new[] { "12", "7" });
        var form = new MainForm();
        form.OpenPath("spores.txt");
        Assert.Equal("Options", form.Menu.MenuItems[0].Text);
        // Both numbers use the saved "." separator with 1 decimal.
        Assert.Equal(new[] { "12.0", "7.0" }, ((ListBox)form.Controls[0]).Items.Cast<string>());
    }
}
