/*
 * Holds the description of a preset: its name, author and description, with keyed dictionaries of
 * further names and descriptions, day and night skin names, and lists of gauges, layouts and a
 * static layout; every setter is private, so only this class assigns them.
 */
using System.Collections.Generic;
using System.IO;
using OBD;

namespace jalvetra
{
    public class PresetConfig
    {
        public string Name { get; private set; }
        public IDictionary<string, string> Names { get; private set; }
        public string Author { get; private set; }
        public string Description { get; private set; }
        public IDictionary<string, string> Descriptions { get; private set; }
        public string SkinDay { get; private set; }
        public string SkinNight { get; private set; }

        public IList<string> Gauges { get; private set; }
        public IList<string> Layouts { get; private set; }

        public IList<string> StaticLayout { get; private set; }

        public PresetConfig(Stream stream)
        {

        }
    }
}
