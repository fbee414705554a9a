/*
 * Saves and loads the NumberDisplay settings as JSON in a per-user application data folder, which
 * also holds the language packs.
 */
using System;
using System.IO;
using System.Web.Script.Serialization;

namespace CalraNor
{
    public static class NumberOptions
    {
        public static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppIdentity.Name, "optionen.json");

        /// <summary>
        /// A missing file yields the default settings.
        /// </summary>
        public static NumberDisplay Load(string path) => File.Exists(path)
            ? new JavaScriptSerializer().Deserialize<NumberDisplay>(File.ReadAllText(path)) : new NumberDisplay();

        public static void Save(NumberDisplay display, string path)
        {
            // Creates the folder first so that a first save succeeds.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, new JavaScriptSerializer().Serialize(display));
        }
    }
}
