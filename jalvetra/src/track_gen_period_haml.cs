/*
 * Renders one HTML report page: a sticky navigation bar, two floating scroll buttons, a hidden map
 * fragment, and a striped table with one row per period. CoreRender writes everything straight to
 * the given TextWriter in document order, building each attribute value in a StringBuilder and
 * passing it through RenderAttributeNameValuePair. Its inputs come from ViewData: "Root" prefixes
 * the logo path, "head" supplies the extra nav links, "data" supplies per-period sums, and
 * "period_type" decides how the date cell is drawn. MajorSet is iterated once for the header and
 * once per row, so the columns line up only when it yields the same keys in the same order each
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Collections;

/// <summary>
/// Page template whose only rendering logic is the CoreRender override; it relies on base-class
/// members such as ViewData, t, MajorSet, get_sensor and format_value.
/// </summary>
public class track_gen_period_haml : jalvetra.JALVETRATemplate
{
    /// <summary>
    /// Streams the whole page in a single pass with no buffering, so output already written stays
    /// written if a later step throws (for example a failed cast of ViewData["head"] or
    /// ViewData["data"]).
    /// </summary>
    protected override void CoreRender(TextWriter textWriter)
    {
        // Writes of an empty string add nothing to the output; only the literal text and the "\n"
        // writes shape the markup and its line breaks.
        textWriter.Write("");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("<!-- Fixed navbar -->");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("<nav");
        // The class value is the four space-separated classes joined in order; the third argument
        // to RenderAttributeNameValuePair is the quote character, here a single quote.
        System.Text.StringBuilder __tmp1 = new System.Text.StringBuilder();
        __tmp1.Append("navbar");
        __tmp1.Append(" ");
        __tmp1.Append("navbar-expand-md");
        __tmp1.Append(" ");
        __tmp1.Append("bg-light");
        __tmp1.Append(" ");
        __tmp1.Append("sticky-top");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp1.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("  ");
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp2 = new System.Text.StringBuilder();
        __tmp2.Append("container-fluid");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp2.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("    ");
        // The toggler's data-bs-target "#navbar" must match the id "navbar" written on the
        // collapsible div further down, or the button has nothing to expand.
        textWriter.Write("<button class=\"navbar-toggler\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#navbar\" aria-controls=\"navbar\" aria-expanded=\"false\" aria-label=\"Toggle navigation\">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<span class=\"navbar-toggler-icon\"></span>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("    ");
        textWriter.Write("</button>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("    ");
        textWriter.Write("<a");
        System.Text.StringBuilder __tmp3 = new System.Text.StringBuilder();
        __tmp3.Append("navbar-brand");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp3.ToString(), '\''));
        System.Text.StringBuilder __tmp4 = new System.Text.StringBuilder();
        __tmp4.Append("output-index_events.html");
        // The brand link goes to a fixed page name relative to the current page, not to the Root
        // prefix used for the logo image.
        textWriter.Write(RenderAttributeNameValuePair("href", __tmp4.ToString(), '"'));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<img");
        System.Text.StringBuilder __tmp5 = new System.Text.StringBuilder();
        __tmp5.Append("100");
        textWriter.Write(RenderAttributeNameValuePair("width", __tmp5.ToString(), '"'));
        System.Text.StringBuilder __tmp6 = new System.Text.StringBuilder();
        __tmp6.Append("miraDex logo");
        textWriter.Write(RenderAttributeNameValuePair("alt", __tmp6.ToString(), '"'));
        System.Text.StringBuilder __tmp7 = new System.Text.StringBuilder();
        // The image path is Root followed directly by the relative file path with no separator
        // added, so Root must end with a slash when it is a directory; for example "../" gives
        // "../images/" as the prefix. Convert.ToString returns an empty string for a missing null
        // value, which leaves a path relative to the page.
        __tmp7.Append(Convert.ToString(ViewData["Root"]));
        __tmp7.Append("images/miradex-logo.png");
        textWriter.Write(RenderAttributeNameValuePair("src", __tmp7.ToString(), '"'));
        textWriter.Write(AppendSelfClosingTagSuffix());
        textWriter.WriteLine("");
        textWriter.Write("    </a>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("    ");
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp8 = new System.Text.StringBuilder();
        __tmp8.Append("navbar-collapse");
        __tmp8.Append(" ");
        __tmp8.Append("collapse");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp8.ToString(), '\''));
        System.Text.StringBuilder __tmp9 = new System.Text.StringBuilder();
        __tmp9.Append("navbar");
        // This id is the target named by the toggler button's data-bs-target and aria-controls
        // attributes.
        textWriter.Write(RenderAttributeNameValuePair("id", __tmp9.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<ul");
        System.Text.StringBuilder __tmp10 = new System.Text.StringBuilder();
        __tmp10.Append("me-auto mb-2 mb-lg-0");
        __tmp10.Append(" ");
        __tmp10.Append("navbar-nav");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp10.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("        ");
        textWriter.Write("<a");
        System.Text.StringBuilder __tmp11 = new System.Text.StringBuilder();
        __tmp11.Append("nav-link");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp11.ToString(), '\''));
        System.Text.StringBuilder __tmp12 = new System.Text.StringBuilder();
        __tmp12.Append("output-fuelings.html");
        textWriter.Write(RenderAttributeNameValuePair("href", __tmp12.ToString(), '"'));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        // Link text is the translated "events.fuelings" label; t is called once per render.
        textWriter.Write(Convert.ToString(t("events.fuelings")));
        textWriter.WriteLine("");
        textWriter.Write("        </a>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("        ");
        textWriter.Write("<a");
        System.Text.StringBuilder __tmp13 = new System.Text.StringBuilder();
        __tmp13.Append("nav-link");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp13.ToString(), '\''));
        System.Text.StringBuilder __tmp14 = new System.Text.StringBuilder();
        __tmp14.Append("output-events.html");
        textWriter.Write(RenderAttributeNameValuePair("href", __tmp14.ToString(), '"'));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write(Convert.ToString(t("events.events")));
        textWriter.WriteLine("");
        textWriter.Write("        </a>");
        textWriter.Write("");
        textWriter.Write("\n");
        // The flag is cleared before the loop, and WriteNewLineIfRepeated is called with the
        // writer at the start of each iteration. The same pattern comes before every loop and
        // branch below.
        HasCodeBlockRepeated = false;
        // ViewData["head"] must be castable to IDictionary<string, List<string>>, otherwise the
        // cast throws. Only the keys are used and the List values are ignored. Links come out in
        // the dictionary's enumeration order, and an empty dictionary adds no links.
        foreach (KeyValuePair<string, List<string>> head in (IDictionary<string, List<string>>)ViewData["head"])
        {
            WriteNewLineIfRepeated(textWriter);
            // Each key maps to a page name: key "month" gives "output-month.html".
            string curlink = "output-" + head.Key + ".html";
            textWriter.Write("          ");
            textWriter.Write("<a");
            System.Text.StringBuilder __tmp15 = new System.Text.StringBuilder();
            __tmp15.Append("nav-link");
            textWriter.Write(RenderAttributeNameValuePair("class", __tmp15.ToString(), '\''));
            System.Text.StringBuilder __tmp16 = new System.Text.StringBuilder();
            __tmp16.Append(Convert.ToString(curlink));
            textWriter.Write(RenderAttributeNameValuePair("href", __tmp16.ToString(), '"'));
            textWriter.Write(">");
            textWriter.Write("");
            textWriter.Write("\n");
            HasCodeBlockRepeated = false;
            // The "alltime" key uses the translation key "period.alltime", and every other key
            // gets an ".s" suffix: "month" looks up "period.month.s". In both cases the raw key is
            // passed as t's second argument.
            if (head.Key != "alltime")
            {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write(Convert.ToString(t("period." + head.Key + ".s", head.Key)));
            }
            else
            {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write(Convert.ToString(t("period." + head.Key, head.Key)));
            }
            textWriter.WriteLine("");
            textWriter.Write("          </a>");
        }
        textWriter.WriteLine("");
        textWriter.Write("      </ul>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<ul");
        System.Text.StringBuilder __tmp17 = new System.Text.StringBuilder();
        __tmp17.Append("navbar-nav");
        __tmp17.Append(" ");
        __tmp17.Append("navbar-right");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp17.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("        ");
        textWriter.Write("<li");
        System.Text.StringBuilder __tmp18 = new System.Text.StringBuilder();
        __tmp18.Append("nav-item");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp18.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("          ");
        textWriter.Write("<a");
        System.Text.StringBuilder __tmp19 = new System.Text.StringBuilder();
        __tmp19.Append("nav-link");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp19.ToString(), '\''));
        System.Text.StringBuilder __tmp20 = new System.Text.StringBuilder();
        __tmp20.Append("#");
        textWriter.Write(RenderAttributeNameValuePair("href", __tmp20.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        // The stamp is the local clock when the page is rendered, not a time taken from the data,
        // so two renders of the same data show different times. The format string comes from
        // UnitsConverter.DefaultDateWithTimeFormat.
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
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        // Two floating buttons are identified only by their ids "btn-back-to-top" and
        // "btn-back-to-bottom"; this method attaches no behaviour to them.
        textWriter.Write("<button type=\"button\" class=\"btn btn-warning btn-floating btn-lg\" id=\"btn-back-to-top\">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("  ");
        textWriter.Write("<span class=\"fas fa-arrow-up\">&#10514;</span>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("</button>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("<button type=\"button\" class=\"btn btn-warning btn-floating btn-lg\" id=\"btn-back-to-bottom\">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("  ");
        textWriter.Write("<span class=\"fas fa-arrow-down\">&#10515;</span>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("</button>");
        textWriter.Write("");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        // The d-none container with id "templates" holds markup that is not displayed in place; it
        // contains one fragment with id "t_map".
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp21 = new System.Text.StringBuilder();
        __tmp21.Append("d-none");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp21.ToString(), '\''));
        System.Text.StringBuilder __tmp22 = new System.Text.StringBuilder();
        __tmp22.Append("templates");
        textWriter.Write(RenderAttributeNameValuePair("id", __tmp22.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("  ");
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp23 = new System.Text.StringBuilder();
        __tmp23.Append("t_map");
        textWriter.Write(RenderAttributeNameValuePair("id", __tmp23.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("    ");
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp24 = new System.Text.StringBuilder();
        __tmp24.Append("inline-block");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp24.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<a");
        System.Text.StringBuilder __tmp25 = new System.Text.StringBuilder();
        // The "{{center}}" placeholder here and "{{track}}" in the image source below are written
        // as literal text; nothing in this method replaces them.
        __tmp25.Append("https://maps.yandex.ru/?ll={{center}}&z=12");
        textWriter.Write(RenderAttributeNameValuePair("href", __tmp25.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("        ");
        textWriter.Write("<img");
        System.Text.StringBuilder __tmp26 = new System.Text.StringBuilder();
        __tmp26.Append("img-rounded");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp26.ToString(), '\''));
        System.Text.StringBuilder __tmp27 = new System.Text.StringBuilder();
        __tmp27.Append("150");
        textWriter.Write(RenderAttributeNameValuePair("width", __tmp27.ToString(), '\''));
        System.Text.StringBuilder __tmp28 = new System.Text.StringBuilder();
        __tmp28.Append("150");
        textWriter.Write(RenderAttributeNameValuePair("height", __tmp28.ToString(), '\''));
        System.Text.StringBuilder __tmp29 = new System.Text.StringBuilder();
        // A fixed 150 by 150 map image whose query string ends with the unreplaced "{{track}}"
        // placeholder, matching the width and height attributes above.
        __tmp29.Append("http://static-maps.yandex.ru/1.x/?l=map&size=150,150&{{track}}");
        textWriter.Write(RenderAttributeNameValuePair("src", __tmp29.ToString(), '\''));
        textWriter.Write(AppendSelfClosingTagSuffix());
        textWriter.WriteLine("");
        textWriter.Write("      </a>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<button");
        System.Text.StringBuilder __tmp30 = new System.Text.StringBuilder();
        __tmp30.Append("btn-close");
        __tmp30.Append(" ");
        __tmp30.Append("mapclose");
        // The button gets both the close style and the "mapclose" class, so scripts and styles can
        // find it by that class.
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp30.ToString(), '\''));
        System.Text.StringBuilder __tmp31 = new System.Text.StringBuilder();
        __tmp31.Append("button");
        textWriter.Write(RenderAttributeNameValuePair("type", __tmp31.ToString(), '"'));
        System.Text.StringBuilder __tmp32 = new System.Text.StringBuilder();
        __tmp32.Append("Close");
        textWriter.Write(RenderAttributeNameValuePair("aria-label", __tmp32.ToString(), '"'));
        textWriter.Write(">");
        textWriter.Write("</button>");
        textWriter.WriteLine("");
        textWriter.Write("    </div>");
        textWriter.WriteLine("");
        textWriter.Write("  </div>");
        textWriter.WriteLine("");
        textWriter.Write("</div>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
        // Main content container, with id "content" and role "main", that wraps the empty buttons
        // div and the results table.
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp33 = new System.Text.StringBuilder();
        __tmp33.Append("container");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp33.ToString(), '\''));
        System.Text.StringBuilder __tmp34 = new System.Text.StringBuilder();
        __tmp34.Append("content");
        textWriter.Write(RenderAttributeNameValuePair("id", __tmp34.ToString(), '\''));
        System.Text.StringBuilder __tmp35 = new System.Text.StringBuilder();
        __tmp35.Append("main");
        textWriter.Write(RenderAttributeNameValuePair("role", __tmp35.ToString(), '"'));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("  ");
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp36 = new System.Text.StringBuilder();
        __tmp36.Append("buttons");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp36.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        // The "buttons" div is written with only a line break inside it.
        textWriter.WriteLine("");
        textWriter.Write("  </div>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("  ");
        textWriter.Write("<div");
        System.Text.StringBuilder __tmp37 = new System.Text.StringBuilder();
        __tmp37.Append("table-responsive");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp37.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("    ");
        textWriter.Write("<table");
        System.Text.StringBuilder __tmp38 = new System.Text.StringBuilder();
        __tmp38.Append("table");
        __tmp38.Append(" ");
        __tmp38.Append("table-striped");
        __tmp38.Append(" ");
        __tmp38.Append("table-hover");
        __tmp38.Append(" ");
        __tmp38.Append("table-condensed");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp38.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<thead");
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("        ");
        textWriter.Write("<tr");
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("          ");
        // The header row starts with a date column, then one column per MajorSet key, then a final
        // Track column; each body row below writes cells in the same three-part order.
        textWriter.Write("<th");
        System.Text.StringBuilder __tmp39 = new System.Text.StringBuilder();
        __tmp39.Append("date");
        textWriter.Write(RenderAttributeNameValuePair("class", __tmp39.ToString(), '\''));
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write(Convert.ToString(t("events.date")));
        textWriter.WriteLine("");
        textWriter.Write("          </th>");
        textWriter.Write("");
        textWriter.Write("\n");
        HasCodeBlockRepeated = false;
        // The header pass calls get_sensor with 0 as the value, since only the sensor's ID and
        // display name are needed here. sid carries sensor.ID, and the text comes from
        // JALVETRAFactory.tsname.
        foreach (var key in MajorSet)
        {
            WriteNewLineIfRepeated(textWriter);
            var sensor = get_sensor(key, 0);
            textWriter.Write("            ");
            textWriter.Write("<th");
            System.Text.StringBuilder __tmp40 = new System.Text.StringBuilder();
            __tmp40.Append("sname");
            textWriter.Write(RenderAttributeNameValuePair("class", __tmp40.ToString(), '\''));
            System.Text.StringBuilder __tmp41 = new System.Text.StringBuilder();
            __tmp41.Append(Convert.ToString(sensor.ID));
            textWriter.Write(RenderAttributeNameValuePair("sid", __tmp41.ToString(), '"'));
            textWriter.Write(">");
            textWriter.Write("");
            textWriter.Write("\n");
            textWriter.Write(Convert.ToString(jalvetra.JALVETRAFactory.tsname(sensor)));
            textWriter.WriteLine("");
            textWriter.Write("            </th>");
        }
        textWriter.Write("          ");
        textWriter.Write("<th");
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write(Convert.ToString(t("Track")));
        textWriter.WriteLine("");
        textWriter.Write("          </th>");
        textWriter.WriteLine("");
        textWriter.Write("        </tr>");
        textWriter.WriteLine("");
        textWriter.Write("      </thead>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("      ");
        textWriter.Write("<tbody");
        textWriter.Write(">");
        textWriter.Write("");
        textWriter.Write("\n");
        HasCodeBlockRepeated = false;
        // ViewData["data"] must be an enumerable of string/object pairs. Rows are sorted by key
        // with the default string comparer (culture-sensitive, not ordinal), so the input order
        // does not matter; an empty sequence produces an empty tbody.
        foreach (KeyValuePair<string, object> period in ((IEnumerable<KeyValuePair<string, object>>)ViewData["data"]).OrderBy(kv => kv.Key))
        {
            WriteNewLineIfRepeated(textWriter);
            // The "as" cast yields null when a value is not an IDictionary<string, object>, and
            // the ContainsKey call on the next line then throws.
            IDictionary<string, object> periodSums = period.Value as IDictionary<string, object>;
            // Periods without a "Common.DistanceRun" entry are skipped entirely, leaving no row,
            // not even an empty one.
            if (!periodSums.ContainsKey("Common.DistanceRun"))
                continue;
            textWriter.Write("          ");
            textWriter.Write("<tr");
            textWriter.Write(">");
            textWriter.Write("");
            textWriter.Write("\n");
            textWriter.Write("            ");
            textWriter.Write("<td");
            System.Text.StringBuilder __tmp42 = new System.Text.StringBuilder();
            __tmp42.Append("date");
            textWriter.Write(RenderAttributeNameValuePair("class", __tmp42.ToString(), '\''));
            textWriter.Write(">");
            textWriter.Write("");
            textWriter.Write("\n");
            HasCodeBlockRepeated = false;
            // The comparison is between the ViewData object and the literal "day". When it does
            // not match, the date label is wrapped in a link to a more detailed page. When it
            // matches, the label is written as plain text.
            if (!(ViewData["period_type"] == "day"))
            {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write("                ");
                textWriter.Write("<a");
                System.Text.StringBuilder __tmp43 = new System.Text.StringBuilder();
                __tmp43.Append("");
                // The class attribute is rendered with an empty value.
                textWriter.Write(RenderAttributeNameValuePair("class", __tmp43.ToString(), '\''));
                System.Text.StringBuilder __tmp44 = new System.Text.StringBuilder();
                __tmp44.Append(Convert.ToString(t("Details")));
                textWriter.Write(RenderAttributeNameValuePair("aria-label", __tmp44.ToString(), '"'));
                System.Text.StringBuilder __tmp45 = new System.Text.StringBuilder();
                __tmp45.Append("output-");
                // The link target is built from the period key, except that "alltime" is
                // redirected to the year page: key "alltime" gives "output-year.html", and a key
                // "K" gives "output-K.html".
                __tmp45.Append(Convert.ToString(period.Key == "alltime" ? "year" : period.Key));
                __tmp45.Append(".html");
                textWriter.Write(RenderAttributeNameValuePair("href", __tmp45.ToString(), '"'));
                textWriter.Write(">");
                textWriter.Write("");
                textWriter.Write("\n");
                // The label's translation key is "period." plus the raw key, without the ".s"
                // suffix used in the nav bar; the raw key is passed as t's second argument.
                textWriter.Write(Convert.ToString(t("period." + period.Key, period.Key)));
                textWriter.WriteLine("");
                textWriter.Write("                </a>");
                textWriter.Write("");
                textWriter.Write("\n");
            }
            else
            {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write(Convert.ToString(t("period." + period.Key, period.Key)));
            }
            textWriter.WriteLine("");
            textWriter.Write("            </td>");
            textWriter.Write("");
            textWriter.Write("\n");
            HasCodeBlockRepeated = false;
            // One cell is written per MajorSet key in every row, including keys the period lacks,
            // so each row has as many cells as the header has sensor columns.
            foreach (var key in MajorSet)
            {
                WriteNewLineIfRepeated(textWriter);
                HasCodeBlockRepeated = false;
                // A missing key still gets a cell, empty and carrying the key as its class, which
                // keeps later cells under their headers.
                if (!periodSums.Keys.Contains(key))
                {
                    WriteNewLineIfRepeated(textWriter);
                    textWriter.Write("                ");
                    textWriter.Write("<td");
                    System.Text.StringBuilder __tmp46 = new System.Text.StringBuilder();
                    __tmp46.Append(Convert.ToString(key));
                    textWriter.Write(RenderAttributeNameValuePair("class", __tmp46.ToString(), '\''));
                    textWriter.Write(">");
                    textWriter.Write("</td>");
                }
                else
                {
                    WriteNewLineIfRepeated(textWriter);
                    // Here get_sensor receives the period's stored value for the key, unlike the
                    // header pass, which passed 0.
                    var sensor = get_sensor(key, periodSums[key]);
                    textWriter.Write("                ");
                    textWriter.Write("<td");
                    System.Text.StringBuilder __tmp47 = new System.Text.StringBuilder();
                    __tmp47.Append(Convert.ToString(key));
                    textWriter.Write(RenderAttributeNameValuePair("class", __tmp47.ToString(), '\''));
                    System.Text.StringBuilder __tmp48 = new System.Text.StringBuilder();
                    __tmp48.Append(Convert.ToString(jalvetra.Helpers.ToString2DNF(sensor.Value)));
                    // The data_raw attribute holds sensor.Value formatted by Helpers.ToString2DNF,
                    // while the visible text is format_value(sensor); the same cell therefore
                    // carries two renderings of one value.
                    textWriter.Write(RenderAttributeNameValuePair("data_raw", __tmp48.ToString(), '"'));
                    textWriter.Write(">");
                    textWriter.Write("");
                    textWriter.Write("\n");
                    textWriter.Write(Convert.ToString(format_value(sensor)));
                    textWriter.WriteLine("");
                    textWriter.Write("                </td>");
                }
            }
            textWriter.Write("            ");
            textWriter.Write("<td");
            textWriter.Write(">");
            textWriter.Write("");
            textWriter.Write("\n");
            HasCodeBlockRepeated = false;
            // The GPS block is written only when the row has the "*GPS.Latitude" marker key. It
            // then reads six more keys by indexer (longitude and latitude with _min, _max and no
            // suffix), so each of them must also be present, or the indexer throws
            // KeyNotFoundException partway through the row.
            if (periodSums.ContainsKey("*GPS.Latitude"))
            {
                WriteNewLineIfRepeated(textWriter);
                textWriter.Write("                ");
                textWriter.Write("<button");
                System.Text.StringBuilder __tmp49 = new System.Text.StringBuilder();
                // The button carries href "#" and no text; "showgps" is its hook class.
                __tmp49.Append("btn btn-sm btn-secondary showgps");
                textWriter.Write(RenderAttributeNameValuePair("class", __tmp49.ToString(), '\''));
                System.Text.StringBuilder __tmp50 = new System.Text.StringBuilder();
                __tmp50.Append("#");
                textWriter.Write(RenderAttributeNameValuePair("href", __tmp50.ToString(), '\''));
                textWriter.Write(">");
                textWriter.Write("</button>");
                textWriter.Write("");
                textWriter.Write("\n");
                textWriter.Write("                ");
                textWriter.Write("<div");
                System.Text.StringBuilder __tmp51 = new System.Text.StringBuilder();
                __tmp51.Append("gps");
                textWriter.Write(RenderAttributeNameValuePair("class", __tmp51.ToString(), '\''));
                System.Text.StringBuilder __tmp52 = new System.Text.StringBuilder();
                __tmp52.Append(Convert.ToString(to_g(periodSums["GPS.Longitude_min"])));
                __tmp52.Append(",");
                __tmp52.Append(Convert.ToString(to_g(periodSums["GPS.Latitude_min"])));
                // Each coordinate pair is written longitude first, then latitude, joined by a
                // comma with no space, with each number passed through to_g.
                textWriter.Write(RenderAttributeNameValuePair("data_min", __tmp52.ToString(), '"'));
                System.Text.StringBuilder __tmp53 = new System.Text.StringBuilder();
                __tmp53.Append(Convert.ToString(to_g(periodSums["GPS.Longitude_max"])));
                __tmp53.Append(",");
                __tmp53.Append(Convert.ToString(to_g(periodSums["GPS.Latitude_max"])));
                textWriter.Write(RenderAttributeNameValuePair("data_max", __tmp53.ToString(), '"'));
                System.Text.StringBuilder __tmp54 = new System.Text.StringBuilder();
                __tmp54.Append(Convert.ToString(to_g(periodSums["GPS.Longitude"])));
                __tmp54.Append(",");
                __tmp54.Append(Convert.ToString(to_g(periodSums["GPS.Latitude"])));
                textWriter.Write(RenderAttributeNameValuePair("data_avg", __tmp54.ToString(), '"'));
                System.Text.StringBuilder __tmp55 = new System.Text.StringBuilder();
                __tmp55.Append(Convert.ToString(gps_track(periodSums)));
                // The data_track attribute holds the result of gps_track applied to the whole
                // periodSums dictionary, not to a single key.
                textWriter.Write(RenderAttributeNameValuePair("data_track", __tmp55.ToString(), '"'));
                textWriter.Write(">");
                textWriter.Write("</div>");
            }
            // Rows without the marker key still get this final cell, empty, so the Track column
            // stays aligned.
            textWriter.WriteLine("");
            textWriter.Write("            </td>");
            textWriter.WriteLine("");
            textWriter.Write("          </tr>");
        }
        textWriter.WriteLine("");
        textWriter.Write("      </tbody>");
        textWriter.WriteLine("");
        textWriter.Write("    </table>");
        textWriter.WriteLine("");
        textWriter.Write("  </div>");
        textWriter.WriteLine("");
        textWriter.Write("</div>");
        textWriter.Write("");
        textWriter.Write("\n");
        textWriter.Write("");
    }

    /// <summary>
    /// Parameterless constructor with an empty body; the template takes all of its data from
    /// ViewData when CoreRender runs.
    /// </summary>
    public track_gen_period_haml()
    {
    }
}
