/*
 * Starts the Windows Forms app: sets German culture, reports unhandled UI-thread exceptions in a
 * message box, loads saved number options and language, then runs the main form, opening any
 * command-line path once it appears.
 */
using System;
using System.Windows.Forms;

namespace CalraNor
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Forces German number and date formatting regardless of the system locale.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");
            Application.ThreadException += (sender, e) =>
                MessageBox.Show(I18n.T("Ein Fehler ist aufgetreten: ") + e.Exception.Message, I18n.T("Sporenmessung"));

            // On failure NumberDisplay.Current is not assigned here; the user is only informed.
            try { NumberDisplay.Current = NumberOptions.Load(NumberOptions.FilePath); }
            catch (Exception) { MessageBox.Show(I18n.T("Die gespeicherten Optionen konnten nicht geladen werden. Es gelten vorerst Komma und zwei Nachkommastellen. Du kannst die Auswahl unter Optionen erneut speichern."), I18n.T("Optionen"), MessageBoxButtons.OK, MessageBoxIcon.Information); }

            try { I18n.SetLanguage(NumberDisplay.Current.Language); }
            catch (Exception)
            {
                // Resets the stored language to German so it matches what gets loaded.
                NumberDisplay.Current.Language = "de";
                I18n.SetLanguage("de");
                MessageBox.Show(I18n.T("Das gespeicherte englische Sprachpaket fehlt oder ist ungültig. Das Programm startet auf Deutsch. Unter Optionen das aktuelle Sprachpaket installieren."), I18n.T("Sprachpaket"));
            }

            using (var form = new MainForm())
            {
                // Deferring to Shown opens the path only after the window is visible.
                if (args.Length > 0) form.Shown += delegate { form.OpenPath(args[0]); };
                Application.Run(form);
            }
        }
    }
}
