/*
 * Translates German interface strings through a lookup table loaded from a per-language JSON pack
 * stored beside the options file; German clears the table, and text missing from the table is
 * shown unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;

namespace CalraNor
{
    public static class I18n
    {
        static Dictionary<string, string> translations;

        public static string T(string text) =>
            translations != null && translations.TryGetValue(text, out var translated) ? translated : text;

        /// <summary>
        /// Any language but "de" needs its pack file, or the read throws; a pack whose translations
        /// come back null throws InvalidDataException naming the language.
        /// </summary>
        public static void SetLanguage(string language) =>
            translations = language == "de" ? null : new JavaScriptSerializer().Deserialize<LanguagePack>(
                File.ReadAllText(PackPath(language))).translations ?? throw new InvalidDataException(language);

        public static string PackPath(string language) =>
            Path.Combine(Path.GetDirectoryName(NumberOptions.FilePath), language + ".json");
    }
}
