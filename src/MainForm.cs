/*
 * Shows loaded numbers in a list, formatted by the shared NumberDisplay.Current, with a menu that
 * changes the format or language, saves the settings to the options file and redraws the list.
 * Menu labels are translated once in the constructor, so I18n.SetLanguage has to run before the
 * form is built.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CalraNor
{
    public class MainForm : Form
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
        double[] values = { };

        public MainForm()
        {
            Text = AppIdentity.WindowTitle;
            Controls.Add(list);
            var options = (Menu = new MainMenu()).MenuItems.Add(I18n.T("Optionen"));
            // Builds six entries, each labelled with zero in its own format; for example, "," with
            // 2 decimals shows 0,00.
            foreach (var separator in new[] { ",", "." })
                foreach (var decimals in new[] { 1, 2, 3 })
                    options.MenuItems.Add(new NumberDisplay { Separator = separator, Decimals = decimals }.Format(0),
                        delegate { NumberDisplay.Current.Separator = separator; NumberDisplay.Current.Decimals = decimals; SaveAndList(); });
            options.MenuItems.Add("Deutsch", delegate { NumberDisplay.Current.Language = "de"; SaveAndList(); });
            options.MenuItems.Add(I18n.T("Sprachpaket installieren"), delegate
            {
                NumberDisplay.Current.Language = "en";
                SaveAndList();
                // The copy runs after SaveAndList because that save creates the options folder the
                // pack goes into; an existing pack is overwritten.
                File.Copy(Path.Combine(Application.StartupPath, "en.json"), I18n.PackPath("en"), true);
            });
        }

        public void OpenPath(string path)
        {
            // Each line must parse as a double in the current culture; otherwise the parse throws
            // and the previous values stay.
            values = Array.ConvertAll(File.ReadAllLines(path), double.Parse);
            List();
        }

        void SaveAndList()
        {
            NumberOptions.Save(NumberDisplay.Current, NumberOptions.FilePath);
            List();
        }

        void List() => list.DataSource = Array.ConvertAll(values, NumberDisplay.Current.Format);
    }
}
