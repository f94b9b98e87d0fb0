using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// One entry of an ECU definition: a request (rawcommand, or mode and command), a value derived
    /// from another entry (basename, basenamedata, basenameraw, basename2 with eval, value, word,
    /// wordle, dword, bit), a text, or a group marker. langs maps a language ("" is the default)
    /// to {name, description, short name}.
    /// </summary>
    public class ECUXMLParameterElement
    {
        public string id;
        public int command;
        public int mode;
        public string rawcommand;
        public string header;
        public int command_length = -1;
        public int replyoffset;
        public int text_len;
        public string basename;
        public string basename2;
        public string basenamedata;
        public string basenameraw;
        public string eval;
        public double? scale;
        public double? offset;
        public string value;
        public string word;
        public string wordle;
        public string dword;
        public int bit = -1;
        public int bitwidth = -1;
        public bool signed;
        public bool is_text;
        public bool is_dump;
        public bool is_average;
        public int cuthigh;
        public int cutlow;
        public string units;
        public string clazz;
        public string milgroup;
        public Dictionary<string, string[]> langs = new Dictionary<string, string[]>();
        // Set only to null by the definitions that name them.
        public string source, stype, defmax, defmin, glow, ghigh, picture, group, fmt, precision, reply,
            max, min, high, low, exCtx, dependsOn, executeringroup, lookup, mask, format, descr, coeff;
    }
}
