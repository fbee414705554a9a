/*
 * Carries a language pack's format, version, language code, display name and string-to-string
 * translation table.
 */
using System.Collections.Generic;

namespace CalraNor
{
    public class LanguagePack
    {
        public string format { get; set; }
        public int version { get; set; }
        public string language { get; set; }
        public string displayName { get; set; }
        public Dictionary<string, string> translations { get; set; }
    }
}
