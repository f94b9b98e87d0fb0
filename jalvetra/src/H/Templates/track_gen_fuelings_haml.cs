/*
 * Renders the fuelings page as HTML by writing directly to a TextWriter in one pass: a sticky
 * navbar with links to the fuelings, events and per-period pages, two floating scroll buttons,
 * then a table of fuelings. All input comes from ViewData: "Root" prefixes the logo path, "head"
 * supplies the period keys for the navbar, and "data" supplies one string dictionary per table
 * row. A single local array of column names drives the header, body and footer loops alike. Cell
 * text goes through inherited helpers such as t, event_unit, event_val and event_onlyval, and
 * output order is exactly the order of the writes.
 */
#pragma warning disable 1591

namespace H.Templates
{
    #line 1 "XamarinAndroid\Resources\assets\root\track\gen\track_gen_fuelings.haml"
    using System;
    using System.Collections.Generic;
    using System.IO;
    using jalvetra;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Derives from JALVETRATemplate and supplies only CoreRender; attribute rendering,
    /// translation, the repeat flag and the event value helpers all come from the base class.
    /// </summary>
    public class track_gen_fuelings_haml : jalvetra.JALVETRATemplate
    {


#pragma warning disable 1998
        /// <summary>
        /// Writes the whole page synchronously in document order with no buffering here. An
        /// exception partway through, such as a failed cast of a ViewData entry, leaves the markup
        /// before it already written to textWriter.
        /// </summary>
        protected override void CoreRender(System.IO.TextWriter textWriter)
        {
            textWriter.Write("\n");

            textWriter.Write("<!-- Fixed navbar -->");
            textWriter.Write("\n");
            textWriter.Write("<nav");
            // Attributes are written through RenderAttributeNameValuePair with an explicit quote
            // character: class and id use a single quote, while href, src, alt, role and the like
            // use a double quote.
            textWriter.Write(RenderAttributeNameValuePair("class", "navbar navbar-expand-md bg-light sticky-top", '\''));
            textWriter.Write(">");
            textWriter.Write("\n");
            textWriter.Write("  <div");
            textWriter.Write(RenderAttributeNameValuePair("class", "container-fluid", '\''));
            textWriter.Write(">\n    <button class=\"navbar-toggler\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#navbar\" aria-controls=\"navbar\" aria-expanded=\"false\" aria-label=\"Toggle navigation\">\n      <span class=\"navbar-toggler-icon\"></span>\n    </button>\n    <a");
            textWriter.Write(RenderAttributeNameValuePair("class", "navbar-brand", '\''));
            textWriter.Write(RenderAttributeNameValuePair("href", "output-index_events.html", '"'));
            textWriter.Write(">\n      <img");
            textWriter.Write(RenderAttributeNameValuePair("width", "100", '"'));
            textWriter.Write(RenderAttributeNameValuePair("alt", "miraDex logo", '"'));
            // Root is prepended to the image path, so it must be empty or end with a slash. For
            // example, "../" gives "../images/miradex-logo.png".
            textWriter.Write(RenderAttributeNameValuePair("src", Convert.ToString(ViewData["Root"]) + "images/miradex-logo.png", '"'));
            textWriter.Write(AppendSelfClosingTagSuffix());
            textWriter.WriteLine("");
            textWriter.Write("    </a>\n");
            textWriter.Write("    <div");
            textWriter.Write(RenderAttributeNameValuePair("class", "navbar-collapse collapse", '\''));
            textWriter.Write(RenderAttributeNameValuePair("id", "navbar", '\''));
            textWriter.Write(">\n      <ul");
            textWriter.Write(RenderAttributeNameValuePair("class", "me-auto mb-2 mb-lg-0 navbar-nav", '\''));
            textWriter.Write(">\n        <a");
            textWriter.Write(RenderAttributeNameValuePair("class", "nav-link", '\''));
            textWriter.Write(RenderAttributeNameValuePair("href", "output-fuelings.html", '"'));
            textWriter.Write(">\n");
            // Link text comes from the translation helper t with a key alone, unlike the period
            // links below, which also pass the period key as a second argument.
            textWriter.Write(Convert.ToString(t("events.fuelings")));
            textWriter.WriteLine("");
            textWriter.Write("        </a>");
            textWriter.Write("\n");
            textWriter.Write("        <a");
            textWriter.Write(RenderAttributeNameValuePair("class", "nav-link", '\''));
            textWriter.Write(RenderAttributeNameValuePair("href", "output-events.html", '"'));
            textWriter.Write(">\n");
            textWriter.Write(Convert.ToString(t("events.events")));
            textWriter.WriteLine("");
            textWriter.Write("        </a>");
            textWriter.Write("\n");

            // The repeat flag is reset before each loop and before each conditional block, and
            // WriteNewLineIfRepeated is called at the start of every iteration and branch. This
            // reset-then-call pairing recurs throughout the method, so keep it when adding blocks.
            HasCodeBlockRepeated = false;
            // Only the keys of the "head" dictionary are used, and the string lists are ignored. A
            // missing or null entry makes the foreach throw NullReferenceException, and a value of
            // another type makes the cast throw InvalidCastException. Links appear in the
            // dictionary's enumeration order.
            foreach (var g in (IDictionary<string, List<string>>)ViewData["head"])
            {
              WriteNewLineIfRepeated(textWriter);
              // The key is inserted unchanged; for example, key "month" gives the href
              // "output-month.html".
              var periodHref = "output-" + g.Key + ".html";
              textWriter.Write("          <a");
              textWriter.Write(RenderAttributeNameValuePair("class", "nav-link", '\''));
              textWriter.Write(RenderAttributeNameValuePair("href", periodHref, '"'));
              textWriter.Write(">\n");
              HasCodeBlockRepeated = false;
              // Period labels get a ".s" suffix on the translation key, except for "alltime". Key
              // "month" looks up "period.month.s", while "alltime" looks up "period.alltime".
              if (g.Key != "alltime")
              {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write(Convert.ToString(t("period." + g.Key + ".s", g.Key)));
              }
              else
              {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write(Convert.ToString(t("period." + g.Key, g.Key)));
              }
              textWriter.WriteLine("");
              textWriter.Write("          </a>");
            }

            textWriter.WriteLine("");
            textWriter.Write("      </ul>");
            textWriter.Write("\n");
            textWriter.Write("      <ul");
            textWriter.Write(RenderAttributeNameValuePair("class", "navbar-nav navbar-right", '\''));
            textWriter.Write(">\n        <li");
            textWriter.Write(RenderAttributeNameValuePair("class", "nav-item", '\''));
            textWriter.Write(">\n          <a");
            textWriter.Write(RenderAttributeNameValuePair("class", "nav-link", '\''));
            textWriter.Write(RenderAttributeNameValuePair("href", "#", '\''));
            textWriter.Write(">\n");
            // Shows the moment of rendering from the local clock rather than a value from
            // ViewData, so the stamp changes on every render. The format string comes from
            // UnitsConverter.
            textWriter.Write(Convert.ToString(System.DateTime.Now.ToString(jalvetra.UnitsConverter.DefaultDateWithTimeFormat)));
            textWriter.WriteLine("");
            textWriter.Write("          </a>");
            textWriter.WriteLine("");
            textWriter.Write("        </li>");
            textWriter.WriteLine("");
            textWriter.Write("      </ul>");
            textWriter.WriteLine("");
            textWriter.Write("    </div>");
            textWriter.WriteLine("");
            textWriter.Write("  </div>");
            textWriter.WriteLine("");
            textWriter.Write("</nav>");
            textWriter.Write("\n");
            textWriter.Write("\n");
            textWriter.Write("<button type=\"button\" class=\"btn btn-warning btn-floating btn-lg\" id=\"btn-back-to-top\">\n  <span class=\"fas fa-arrow-up\">&#10514;</span>\n</button>\n<button type=\"button\" class=\"btn btn-warning btn-floating btn-lg\" id=\"btn-back-to-bottom\">\n  <span class=\"fas fa-arrow-down\">&#10515;</span>\n</button>");
            textWriter.Write("\n");

            // Column names in display order. The header, body and footer loops all iterate this
            // one array, so adding, removing or reordering a name changes every section together
            // and keeps the cell counts aligned. Each name also serves as the cell class, as the
            // suffix of the "events." translation key, and as the lookup key into each row.
            var  visibleEvs = new []{"date", "fuel-amount", "cost", "odometer", "fuel-economy", "fuel-economy3", "fuel-economy-cum", "notes", "location"};

            textWriter.Write("\n");
            textWriter.Write("<div");
            textWriter.Write(RenderAttributeNameValuePair("class", "container-lg", '\''));
            textWriter.Write(RenderAttributeNameValuePair("id", "content", '\''));
            textWriter.Write(">\n");
            textWriter.Write("  <div");
            textWriter.Write(RenderAttributeNameValuePair("id", "type-fuelings", '\''));
            textWriter.Write("></div>\n");
            textWriter.Write("\n");
            textWriter.Write("<div");
            textWriter.Write(RenderAttributeNameValuePair("class", "table-responsive", '\''));
            textWriter.Write(">\n  <table");
            textWriter.Write(RenderAttributeNameValuePair("class", "table table-striped table-hover table-condensed", '\''));
            textWriter.Write(">\n    <thead>\n      <tr>\n");

            HasCodeBlockRepeated = false;
            foreach (var ev in visibleEvs)
            {
              WriteNewLineIfRepeated(textWriter);
              textWriter.Write("          <th");
              textWriter.Write(RenderAttributeNameValuePair("class", ev, '\''));
              textWriter.Write(">\n");
              // The column name is passed to t both inside the "events." key and as the second
              // argument.
              textWriter.Write(Convert.ToString(t("events." + ev, ev)));
              textWriter.Write("\n");
              HasCodeBlockRepeated = false;
              // event_unit is called twice per column, once for the test and once for the text. A
              // non-null unit u is rendered after the label as "(u)", and a null unit leaves the
              // label bare.
              if (event_unit(ev) != null)
              {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write(Convert.ToString("(" + event_unit(ev) + ")"));
              }
              textWriter.WriteLine("");
              textWriter.Write("          </th>");
            }
            textWriter.WriteLine("");
            textWriter.Write("      </tr>");
            textWriter.WriteLine("");
            textWriter.Write("    </thead>");
            textWriter.Write("\n");
            textWriter.Write("    <tbody>");
            textWriter.Write("\n");

            HasCodeBlockRepeated = false;
            // Each row is a string dictionary keyed by column name, and rows are rendered in the
            // enumeration order of "data". As with "head", a null or wrongly typed entry throws
            // before any row is written.
            foreach (var row in (IEnumerable<IDictionary<string, string>>)ViewData["data"])
            {
              WriteNewLineIfRepeated(textWriter);
              textWriter.Write("        <tr");
              // The row id is the raw "date" value read through Helpers.GetOrDefault, not the
              // formatted text that event_onlyval shows in the date cell.
              textWriter.Write(RenderAttributeNameValuePair("id", Convert.ToString(Helpers.GetOrDefault<string, string>(row, "date")), '\''));
              textWriter.Write(">\n");
              HasCodeBlockRepeated = false;
              foreach (var ev in visibleEvs)
              {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write("            <td");
                textWriter.Write(RenderAttributeNameValuePair("class", ev, '\''));
                // Every cell carries its unformatted value in data_raw, while the visible text
                // comes from event_onlyval. The two can differ, so anything reading data_raw gets
                // the raw string.
                textWriter.Write(RenderAttributeNameValuePair("data_raw", Convert.ToString(Helpers.GetOrDefault<string, string>(row, ev)), '\''));
                textWriter.Write(">\n");
                HasCodeBlockRepeated = false;
                // Cells take one of three layouts. The date column becomes a dropdown button with
                // Edit and Delete items, location becomes a map link or a blank, and every other
                // column prints event_onlyval.
                if (ev == "date")
                {
                  WriteNewLineIfRepeated(textWriter);
                  textWriter.Write("                <div");
                  textWriter.Write(RenderAttributeNameValuePair("class", "btn-group", '\''));
                  textWriter.Write(RenderAttributeNameValuePair("role", "group", '"'));
                  textWriter.Write(">\n                  <button");
                  textWriter.Write(RenderAttributeNameValuePair("class", "btn btn-sm btn-secondary dropdown-toggle", '\''));
                  textWriter.Write(RenderAttributeNameValuePair("type", "button", '"'));
                  textWriter.Write(RenderAttributeNameValuePair("data-bs-toggle", "dropdown", '"'));
                  textWriter.Write(RenderAttributeNameValuePair("aria-expanded", "false", '"'));
                  textWriter.Write(">\n");
                  textWriter.Write(Convert.ToString(event_onlyval(row, ev)));
                  textWriter.WriteLine("");
                  textWriter.Write("                  </button>");
                  textWriter.Write("\n");
                  textWriter.Write("                  <ul");
                  textWriter.Write(RenderAttributeNameValuePair("class", "dropdown-menu", '\''));
                  textWriter.Write(">\n                    <li>\n                      <a");
                  textWriter.Write(RenderAttributeNameValuePair("class", "dropdown-item", '\''));
                  textWriter.Write(RenderAttributeNameValuePair("href", "#", '"'));
                  // These items link to "#" and differ only in their data-toggle value, edit or
                  // delete. The markup itself attaches no handler to them.
                  textWriter.Write(RenderAttributeNameValuePair("data-toggle", "edit", '"'));
                  textWriter.Write(">\n");
                  textWriter.Write(Convert.ToString(t("Edit")));
                  textWriter.WriteLine("");
                  textWriter.Write("                      </a>");
                  textWriter.WriteLine("");
                  textWriter.Write("                    </li>");
                  textWriter.Write("\n");
                  textWriter.Write("                    <li>\n                      <a");
                  textWriter.Write(RenderAttributeNameValuePair("class", "dropdown-item", '\''));
                  textWriter.Write(RenderAttributeNameValuePair("href", "#", '"'));
                  textWriter.Write(RenderAttributeNameValuePair("data-toggle", "delete", '"'));
                  textWriter.Write(">\n");
                  textWriter.Write(Convert.ToString(t("Delete")));
                  textWriter.WriteLine("");
                  textWriter.Write("                      </a>");
                  textWriter.WriteLine("");
                  textWriter.Write("                    </li>");
                  textWriter.WriteLine("");
                  textWriter.Write("                  </ul>");
                  textWriter.Write("\n");
                  textWriter.WriteLine("");
                  textWriter.Write("                </div>");
                }
                else if (ev == "location")
                {
                  WriteNewLineIfRepeated(textWriter);
                  HasCodeBlockRepeated = false;
                  // The emptiness test uses event_val, but the link text uses event_onlyval. A
                  // null from event_val compares unequal to "" and so takes the link branch, while
                  // an empty string renders a non-breaking space so the cell still has content.
                  if (event_val(row, ev) != "")
                  {
                    WriteNewLineIfRepeated(textWriter);
                    textWriter.Write("                  <a");
                    // The event_onlyval text goes into the query string unchanged after pt=,
                    // followed by fixed zoom and layer parameters.
                    textWriter.Write(RenderAttributeNameValuePair("href", "https://yandex.ru/maps/?pt=" + Convert.ToString(event_onlyval(row, ev)) + "&z=14&l=map", '"'));
                    textWriter.Write(">\n");
                    textWriter.Write("                    View");
                    textWriter.WriteLine("");
                    textWriter.Write("                  </a>");
                    textWriter.Write("\n");
                  }
                  else
                  {
                    WriteNewLineIfRepeated(textWriter);
                    textWriter.Write("                  &nbsp;");
                  }
                }
                else
                {
                  WriteNewLineIfRepeated(textWriter);
                  textWriter.Write(Convert.ToString(event_onlyval(row, ev)));
                }
                textWriter.WriteLine("");
                textWriter.Write("            </td>");
              }
              textWriter.WriteLine("");
              textWriter.Write("        </tr>");
            }
            textWriter.WriteLine("");
            textWriter.Write("    </tbody>");
            textWriter.Write("\n");
            textWriter.Write("    <tfoot");
            textWriter.Write(RenderAttributeNameValuePair("class", "sticky-bottom bg-light", '\''));
            textWriter.Write(">\n      <tr>\n");

            // The footer repeats the column set inside a sticky-bottom row, putting a single space
            // in each cell and using the column name as the class.
            HasCodeBlockRepeated = false;
            foreach (var ev in visibleEvs)
            {
              WriteNewLineIfRepeated(textWriter);
              textWriter.Write("          <th");
              textWriter.Write(RenderAttributeNameValuePair("class", ev, '\''));
              textWriter.Write(">\n");
              textWriter.Write(Convert.ToString(' '));
              textWriter.WriteLine("");
              textWriter.Write("          </th>");
            }
            textWriter.WriteLine("");
            textWriter.Write("      </tr>");
            textWriter.WriteLine("");
            textWriter.Write("    </tfoot>");
            textWriter.WriteLine("");
            textWriter.Write("  </table>");
            textWriter.WriteLine("");
            textWriter.Write("</div>");
            textWriter.WriteLine("");
            textWriter.Write("</div>");
        }

#pragma warning restore 1998
    }
}
#pragma warning restore 1591
