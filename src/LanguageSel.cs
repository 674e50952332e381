using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CPS_A6
{
    /// <summary>
    /// The language in use: the texts of the language configuration file (Language\name.ini
    /// beside the exe, "section" headers in brackets and key=value lines) and the form resources
    /// of the current UI culture.
    /// </summary>
    public static class LanguageSel
    {
        /// <summary>
        /// 0 Chinese, 1 English, 2 Korean.
        /// </summary>
        public static int LangType = 0;
        public static bool HasLang = false;

        public static Dictionary<string, string> ElseCombobox = new Dictionary<string, string>();
        public static Dictionary<string, string> GenCoBox = new Dictionary<string, string>();
        public static Dictionary<string, string> ChnCoBox = new Dictionary<string, string>();
        public static Dictionary<string, string> ScanCoBox = new Dictionary<string, string>();
        public static Dictionary<string, string> PbookCoBox = new Dictionary<string, string>();
        public static Dictionary<string, string> EmergCombobox = new Dictionary<string, string>();

        /// <summary>
        /// Reads the configuration file of lang into the dictionaries; false when it is missing or
        /// unreadable.
        /// </summary>
        public static bool Load(string lang)
        {
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>
            {
                { "ElseCombobox", ElseCombobox }, { "GenCoBox", GenCoBox }, { "ChnCoBox", ChnCoBox },
                { "ScanCoBox", ScanCoBox }, { "PbookCoBox", PbookCoBox }, { "EmergCombobox", EmergCombobox }
            };
            string path = Path.Combine(Path.Combine(Path.GetDirectoryName(typeof(LanguageSel).Assembly.Location), "Language"), lang + ".ini");
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path, Encoding.UTF8);
            }
            catch (Exception)
            {
                return false;
            }
            foreach (Dictionary<string, string> dict in sections.Values)
            {
                dict.Clear();
            }
            Dictionary<string, string> current = null;
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sections.TryGetValue(line.Substring(1, line.Length - 2), out current);
                }
                else if (current != null && line.IndexOf('=') > 0)
                {
                    int eq = line.IndexOf('=');
                    current[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the resources of type for the current UI culture to every control of form; the
        /// form's own title stays as its opener set it.
        /// </summary>
        public static void LoadLanguage(Form form, Type type)
        {
            ComponentResourceManager resources = new ComponentResourceManager(type);
            ApplyToControls(resources, form.Controls);
        }

        private static void ApplyToControls(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name);
                if (control is DataGridView grid)
                {
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        resources.ApplyResources(column, column.Name);
                    }
                }
                ApplyToControls(resources, control.Controls);
            }
        }
    }
}
