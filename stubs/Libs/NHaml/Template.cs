// Stand-in for the NHaml template base class (no registry serves NHaml): the members that the
// C# NHaml generates for a page calls while it writes the page's HTML to a TextWriter.
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace NHaml.TemplateBase
{
    public abstract class Template
    {
        /// <summary>The values the page reads, by name.</summary>
        public IDictionary<string, object> ViewData { get; } = new Dictionary<string, object>();

        /// <summary>Cleared before a loop or branch; set once its first pass has begun.</summary>
        public bool HasCodeBlockRepeated { get; set; }

        public void Render(TextWriter textWriter)
        {
            CoreRender(textWriter);
        }

        protected abstract void CoreRender(TextWriter textWriter);

        /// <summary>Writes nothing on a block's first pass, a newline on each later one.</summary>
        protected void WriteNewLineIfRepeated(TextWriter textWriter)
        {
            if (HasCodeBlockRepeated)
                textWriter.WriteLine();
            HasCodeBlockRepeated = true;
        }

        /// <summary>" name='value'" with the quote given, the value HTML-encoded.</summary>
        protected string RenderAttributeNameValuePair(string name, string value, char quote)
        {
            return " " + name + "=" + quote + WebUtility.HtmlEncode(value) + quote;
        }

        protected string AppendSelfClosingTagSuffix()
        {
            return " />";
        }
    }
}
