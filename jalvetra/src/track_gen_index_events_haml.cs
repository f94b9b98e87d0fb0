/// <summary>
/// Writes the events index page as HTML to the given TextWriter, in document order, through one
/// override of CoreRender. A Bootstrap navbar comes first. It holds a collapse toggler, a logo
/// link, fixed links to the fuelings and events pages, one link per key of ViewData["head"], and
/// the date and time of rendering. Two floating scroll buttons follow. Then comes a container of
/// button groups that repeats the page and period links, adds three in-page action links and ends
/// with a progress bar. ViewData must hold "head" as an IDictionary&lt;string,
/// List&lt;string&gt;&gt;, and may hold "Root" as a prefix for the logo path.
/// </summary>
public class track_gen_index_events_haml: jalvetra.JALVETRATemplate
{
  /// <summary>
  /// Emits the whole page in one pass, with no early return. Output goes to the writer piece by
  /// piece, so an exception thrown partway through (for example by the cast of ViewData["head"])
  /// leaves a partly written page in the writer.
  /// </summary>
  protected override void CoreRender (System.IO.TextWriter textWriter)
  {
    // Write("") calls add nothing to the output. Line breaks come from two sources: literal "\n"
    // writes, and WriteLine(""), which writes the writer's NewLine (Environment.NewLine by
    // default). On Windows the output can therefore mix "\n" and "\r\n".
    textWriter.Write ("");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    // This is an HTML comment written into the output, so it appears in the page source rather
    // than in the C# code.
    textWriter.Write ("<!-- Fixed navbar -->");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    textWriter.Write ("<nav");
    // Each attribute value is built in its own StringBuilder, with class names joined by single
    // spaces. Here the value is "navbar navbar-expand-md bg-light sticky-top".
    System.Text.StringBuilder navClass = new System.Text.StringBuilder ();
    navClass.Append ("navbar");
    navClass.Append (" ");
    navClass.Append ("navbar-expand-md");
    navClass.Append (" ");
    navClass.Append ("bg-light");
    navClass.Append (" ");
    navClass.Append ("sticky-top");
    // No space is written between the tag name and the attribute, so any separator comes from
    // RenderAttributeNameValuePair. The third argument picks the quote character: class attributes
    // here use a single quote, while most href, src, alt and width values use a double quote.
    textWriter.Write (RenderAttributeNameValuePair ("class", navClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<div");
    System.Text.StringBuilder containerClass = new System.Text.StringBuilder ();
    containerClass.Append ("container-fluid");
    textWriter.Write (RenderAttributeNameValuePair ("class", containerClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    // data-bs-target="#navbar" and aria-controls="navbar" name the id given to the collapsible div
    // further down. If one side is renamed without the other, the toggler no longer controls the
    // menu when the navbar is collapsed below the md breakpoint.
    textWriter.Write ("<button class=\"navbar-toggler\" type=\"button\" data-bs-toggle=\"collapse\" data-bs-target=\"#navbar\" aria-controls=\"navbar\" aria-expanded=\"false\" aria-label=\"Toggle navigation\">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("      ");
    textWriter.Write ("<span class=\"navbar-toggler-icon\"></span>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("</button>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<a");
    System.Text.StringBuilder brandClass = new System.Text.StringBuilder ();
    brandClass.Append ("navbar-brand");
    textWriter.Write (RenderAttributeNameValuePair ("class", brandClass.ToString (), '\''));
    System.Text.StringBuilder brandHref = new System.Text.StringBuilder ();
    // The brand link is a fixed relative file name with no Root prefix, unlike the logo's src
    // below.
    brandHref.Append ("output-index_events.html");
    textWriter.Write (RenderAttributeNameValuePair ("href", brandHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("      ");
    textWriter.Write ("<img");
    System.Text.StringBuilder logoWidth = new System.Text.StringBuilder ();
    // The width is written as a bare number, "100", with no unit.
    logoWidth.Append ("100");
    textWriter.Write (RenderAttributeNameValuePair ("width", logoWidth.ToString (), '"'));
    System.Text.StringBuilder logoAlt = new System.Text.StringBuilder ();
    logoAlt.Append ("miraDex logo");
    textWriter.Write (RenderAttributeNameValuePair ("alt", logoAlt.ToString (), '"'));
    System.Text.StringBuilder logoSrc = new System.Text.StringBuilder ();
    // ViewData["Root"] is prepended as a plain string with no separator added. It must end with
    // "/" or be empty: a root "../" gives "../images/miradex-logo.png". System.Convert.ToString
    // turns a missing (null) root into an empty string, so the path becomes relative to the page.
    logoSrc.Append (System.Convert.ToString (ViewData["Root"]));
    logoSrc.Append ("images/miradex-logo.png");
    textWriter.Write (RenderAttributeNameValuePair ("src", logoSrc.ToString (), '"'));
    // AppendSelfClosingTagSuffix closes the img tag. The same call closes every br tag in the
    // page.
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.WriteLine ("");
    textWriter.Write ("    </a>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<div");
    System.Text.StringBuilder collapseClass = new System.Text.StringBuilder ();
    collapseClass.Append ("navbar-collapse");
    collapseClass.Append (" ");
    collapseClass.Append ("collapse");
    textWriter.Write (RenderAttributeNameValuePair ("class", collapseClass.ToString (), '\''));
    System.Text.StringBuilder collapseId = new System.Text.StringBuilder ();
    // This is the id that the toggler's data-bs-target "#navbar" and aria-controls refer to.
    collapseId.Append ("navbar");
    textWriter.Write (RenderAttributeNameValuePair ("id", collapseId.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("      ");
    textWriter.Write ("<ul");
    System.Text.StringBuilder menuClass = new System.Text.StringBuilder ();
    // "me-auto mb-2 mb-lg-0" is appended as one piece, so the final class value is "me-auto mb-2
    // mb-lg-0 navbar-nav".
    menuClass.Append ("me-auto mb-2 mb-lg-0");
    menuClass.Append (" ");
    menuClass.Append ("navbar-nav");
    textWriter.Write (RenderAttributeNameValuePair ("class", menuClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("        ");
    textWriter.Write ("<a");
    System.Text.StringBuilder fuelingsLinkClass = new System.Text.StringBuilder ();
    fuelingsLinkClass.Append ("nav-link");
    textWriter.Write (RenderAttributeNameValuePair ("class", fuelingsLinkClass.ToString (), '\''));
    System.Text.StringBuilder fuelingsLinkHref = new System.Text.StringBuilder ();
    // The fuelings and events links use the same hrefs and translation keys as the two buttons in
    // the main container. Keep both places in step.
    fuelingsLinkHref.Append ("output-fuelings.html");
    textWriter.Write (RenderAttributeNameValuePair ("href", fuelingsLinkHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    // The link text is t("events.fuelings") passed through System.Convert.ToString. It sits on its
    // own line between the newline after the opening tag and the WriteLine before "</a>".
    textWriter.Write (System.Convert.ToString (t ("events.fuelings")));
    textWriter.WriteLine ("");
    textWriter.Write ("        </a>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("        ");
    textWriter.Write ("<a");
    System.Text.StringBuilder eventsLinkClass = new System.Text.StringBuilder ();
    eventsLinkClass.Append ("nav-link");
    textWriter.Write (RenderAttributeNameValuePair ("class", eventsLinkClass.ToString (), '\''));
    System.Text.StringBuilder eventsLinkHref = new System.Text.StringBuilder ();
    eventsLinkHref.Append ("output-events.html");
    textWriter.Write (RenderAttributeNameValuePair ("href", eventsLinkHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write (System.Convert.ToString (t ("events.events")));
    textWriter.WriteLine ("");
    textWriter.Write ("        </a>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    // The flag is cleared before the loop starts. This way the first iteration's
    // WriteNewLineIfRepeated call does not see a value left over from earlier output.
    HasCodeBlockRepeated = false;
    // These builders are declared without values and are each given a fresh StringBuilder just
    // before use, after the first loop. Reading one before it is assigned would not compile.
    System.Text.StringBuilder rightMenuClass, dateItemClass, dateLinkClass, dateLinkHref, mainClass, eventGroupClass, fuelingsButtonClass, fuelingsButtonHref, eventsButtonClass, eventsButtonHref, periodGroupClass, actionGroupClass, newFuelingClass, newFuelingToggle, newFuelingHref, newEventClass, newEventToggle, newEventHref, statsGroupClass, statsButtonClass, statsButtonToggle, statsButtonHref, progressValueClass;
    // If ViewData["head"] is some other type, the cast throws InvalidCastException. If it is null,
    // foreach throws NullReferenceException. If the dictionary is empty, no period links are
    // written. Only each entry's Key is read, and links appear in the dictionary's enumeration
    // order.
    foreach (System.Collections.Generic.KeyValuePair<string,System.Collections.Generic.List<string>> period in (System.Collections.Generic.IDictionary<string,System.Collections.Generic.List<string>>) ViewData["head"]) {
      WriteNewLineIfRepeated (textWriter);
      // The key is inserted without encoding. For example, "alltime" gives "output-alltime.html".
      string periodPage = "output-" + period.Key + ".html";
      textWriter.Write ("          ");
      textWriter.Write ("<a");
      System.Text.StringBuilder periodLinkClass = new System.Text.StringBuilder ();
      periodLinkClass.Append ("nav-link");
      textWriter.Write (RenderAttributeNameValuePair ("class", periodLinkClass.ToString (), '\''));
      System.Text.StringBuilder periodLinkHref = new System.Text.StringBuilder ();
      periodLinkHref.Append (System.Convert.ToString (periodPage));
      textWriter.Write (RenderAttributeNameValuePair ("href", periodLinkHref.ToString (), '"'));
      textWriter.Write (">");
      textWriter.Write ("");
      textWriter.Write ("\n");
      // The flag is reset again inside each iteration, before the branch below calls
      // WriteNewLineIfRepeated.
      HasCodeBlockRepeated = false;
      // The comparison is ordinal and case-sensitive. Only the exact key "alltime" uses the
      // translation key "period.alltime". Any other key, such as "week" (or "AllTime"), uses
      // "period.week.s" (or "period.AllTime.s"). Both branches pass the period key itself as the
      // second argument.
      if (period.Key != "alltime") {
        WriteNewLineIfRepeated (textWriter);
        textWriter.Write (System.Convert.ToString (t ("period." + period.Key + ".s", period.Key)));
      }
      else {
        WriteNewLineIfRepeated (textWriter);
        textWriter.Write (System.Convert.ToString (t ("period." + period.Key, period.Key)));
      }
      textWriter.WriteLine ("");
      // No line break is written after the closing "</a>" inside the loop. After the last
      // iteration, the WriteLine below ends that line before "</ul>".
      textWriter.Write ("          </a>");
    }
    textWriter.WriteLine ("");
    textWriter.Write ("      </ul>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("      ");
    textWriter.Write ("<ul");
    // The right-hand list holds a single item: a link whose text is the render time.
    rightMenuClass = new System.Text.StringBuilder ();
    rightMenuClass.Append ("navbar-nav");
    rightMenuClass.Append (" ");
    rightMenuClass.Append ("navbar-right");
    textWriter.Write (RenderAttributeNameValuePair ("class", rightMenuClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("        ");
    textWriter.Write ("<li");
    dateItemClass = new System.Text.StringBuilder ();
    dateItemClass.Append ("nav-item");
    textWriter.Write (RenderAttributeNameValuePair ("class", dateItemClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("          ");
    textWriter.Write ("<a");
    dateLinkClass = new System.Text.StringBuilder ();
    dateLinkClass.Append ("nav-link");
    textWriter.Write (RenderAttributeNameValuePair ("class", dateLinkClass.ToString (), '\''));
    dateLinkHref = new System.Text.StringBuilder ();
    dateLinkHref.Append ("#");
    // This href is written with a single quote, unlike the other hrefs in the page. Its value "#"
    // points to the current page.
    textWriter.Write (RenderAttributeNameValuePair ("href", dateLinkHref.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    // DateTime.Now is the local clock at render time, so the page shows when it was generated
    // rather than when it is viewed. ToString(format) also applies the current culture to the
    // pattern in UnitsConverter.DefaultDateWithTimeFormat.
    textWriter.Write (System.Convert.ToString (System.DateTime.Now.ToString (jalvetra.UnitsConverter.DefaultDateWithTimeFormat)));
    textWriter.WriteLine ("");
    textWriter.Write ("          </a>");
    textWriter.WriteLine ("");
    textWriter.Write ("        </li>");
    textWriter.WriteLine ("");
    textWriter.Write ("      </ul>");
    textWriter.WriteLine ("");
    textWriter.Write ("    </div>");
    textWriter.WriteLine ("");
    textWriter.Write ("  </div>");
    textWriter.WriteLine ("");
    textWriter.Write ("</nav>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    // The two floating buttons are located by id, so these ids are what any page script must use
    // to find them. The spans contain the numeric character references &#10514; and &#10515; as
    // the visible glyphs.
    textWriter.Write ("<button type=\"button\" class=\"btn btn-warning btn-floating btn-lg\" id=\"btn-back-to-top\">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<span class=\"fas fa-arrow-up\">&#10514;</span>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    textWriter.Write ("</button>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    // This button has the same classes as the up button and differs only in its id and glyph.
    textWriter.Write ("<button type=\"button\" class=\"btn btn-warning btn-floating btn-lg\" id=\"btn-back-to-bottom\">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<span class=\"fas fa-arrow-down\">&#10515;</span>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    textWriter.Write ("</button>");
    textWriter.Write ("");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
    // The main content uses class "container", while the navbar's inner div uses
    // "container-fluid".
    textWriter.Write ("<div");
    mainClass = new System.Text.StringBuilder ();
    mainClass.Append ("container");
    textWriter.Write (RenderAttributeNameValuePair ("class", mainClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<div");
    eventGroupClass = new System.Text.StringBuilder ();
    eventGroupClass.Append ("btn-group");
    textWriter.Write (RenderAttributeNameValuePair ("class", eventGroupClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<a");
    fuelingsButtonClass = new System.Text.StringBuilder ();
    fuelingsButtonClass.Append ("btn");
    fuelingsButtonClass.Append (" ");
    fuelingsButtonClass.Append ("btn-sm");
    fuelingsButtonClass.Append (" ");
    fuelingsButtonClass.Append ("btn-primary");
    textWriter.Write (RenderAttributeNameValuePair ("class", fuelingsButtonClass.ToString (), '\''));
    fuelingsButtonHref = new System.Text.StringBuilder ();
    // Same target and label as the navbar's fuelings link. A change to one should be made to the
    // other.
    fuelingsButtonHref.Append ("output-fuelings.html");
    textWriter.Write (RenderAttributeNameValuePair ("href", fuelingsButtonHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write (System.Convert.ToString (t ("events.fuelings")));
    textWriter.WriteLine ("");
    textWriter.Write ("    </a>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<a");
    eventsButtonClass = new System.Text.StringBuilder ();
    eventsButtonClass.Append ("btn");
    eventsButtonClass.Append (" ");
    eventsButtonClass.Append ("btn-sm");
    eventsButtonClass.Append (" ");
    eventsButtonClass.Append ("btn-primary");
    textWriter.Write (RenderAttributeNameValuePair ("class", eventsButtonClass.ToString (), '\''));
    eventsButtonHref = new System.Text.StringBuilder ();
    eventsButtonHref.Append ("output-events.html");
    textWriter.Write (RenderAttributeNameValuePair ("href", eventsButtonHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write (System.Convert.ToString (t ("events.events")));
    textWriter.WriteLine ("");
    textWriter.Write ("    </a>");
    textWriter.WriteLine ("");
    textWriter.Write ("  </div>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    // Each button group is followed by two br tags, the same way every time, to put vertical space
    // between groups.
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<div");
    periodGroupClass = new System.Text.StringBuilder ();
    periodGroupClass.Append ("btn-group");
    textWriter.Write (RenderAttributeNameValuePair ("class", periodGroupClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    // This second loop enumerates the same ViewData["head"] object. It throws on null or a wrong
    // type in the same way, and it builds hrefs and labels by the same rules as the navbar loop.
    // The two lists of periods match only while these rules are kept identical.
    HasCodeBlockRepeated = false;
    foreach (System.Collections.Generic.KeyValuePair<string,System.Collections.Generic.List<string>> periodEntry in (System.Collections.Generic.IDictionary<string,System.Collections.Generic.List<string>>) ViewData["head"]) {
      WriteNewLineIfRepeated (textWriter);
      string periodButtonPage = "output-" + periodEntry.Key + ".html";
      textWriter.Write ("      ");
      textWriter.Write ("<a");
      System.Text.StringBuilder periodButtonClass = new System.Text.StringBuilder ();
      periodButtonClass.Append ("btn");
      periodButtonClass.Append (" ");
      periodButtonClass.Append ("btn-sm");
      periodButtonClass.Append (" ");
      periodButtonClass.Append ("btn-primary");
      textWriter.Write (RenderAttributeNameValuePair ("class", periodButtonClass.ToString (), '\''));
      System.Text.StringBuilder periodButtonHref = new System.Text.StringBuilder ();
      periodButtonHref.Append (System.Convert.ToString (periodButtonPage));
      textWriter.Write (RenderAttributeNameValuePair ("href", periodButtonHref.ToString (), '"'));
      textWriter.Write (">");
      textWriter.Write ("");
      textWriter.Write ("\n");
      HasCodeBlockRepeated = false;
      // As in the navbar, only the exact key "alltime" skips the ".s" suffix on its translation
      // key.
      if (periodEntry.Key != "alltime") {
        WriteNewLineIfRepeated (textWriter);
        textWriter.Write (System.Convert.ToString (t ("period." + periodEntry.Key + ".s", periodEntry.Key)));
      }
      else {
        WriteNewLineIfRepeated (textWriter);
        textWriter.Write (System.Convert.ToString (t ("period." + periodEntry.Key, periodEntry.Key)));
      }
      textWriter.WriteLine ("");
      textWriter.Write ("      </a>");
    }
    textWriter.WriteLine ("");
    textWriter.Write ("  </div>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<div");
    actionGroupClass = new System.Text.StringBuilder ();
    actionGroupClass.Append ("btn-group");
    textWriter.Write (RenderAttributeNameValuePair ("class", actionGroupClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<a");
    newFuelingClass = new System.Text.StringBuilder ();
    newFuelingClass.Append ("btn");
    newFuelingClass.Append (" ");
    newFuelingClass.Append ("btn-sm");
    newFuelingClass.Append (" ");
    newFuelingClass.Append ("btn-dark");
    textWriter.Write (RenderAttributeNameValuePair ("class", newFuelingClass.ToString (), '\''));
    newFuelingToggle = new System.Text.StringBuilder ();
    newFuelingToggle.Append ("new-fueling");
    // data-toggle values such as "new-fueling" are not Bootstrap component types, unlike the
    // toggler's data-bs-toggle="collapse". With an href of "#", this value is the only thing in
    // the markup that tells these links apart.
    textWriter.Write (RenderAttributeNameValuePair ("data-toggle", newFuelingToggle.ToString (), '"'));
    newFuelingHref = new System.Text.StringBuilder ();
    newFuelingHref.Append ("#");
    textWriter.Write (RenderAttributeNameValuePair ("href", newFuelingHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write (System.Convert.ToString (t ("Action_NewFueling")));
    textWriter.WriteLine ("");
    textWriter.Write ("    </a>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<a");
    newEventClass = new System.Text.StringBuilder ();
    newEventClass.Append ("btn");
    newEventClass.Append (" ");
    newEventClass.Append ("btn-sm");
    newEventClass.Append (" ");
    newEventClass.Append ("btn-dark");
    textWriter.Write (RenderAttributeNameValuePair ("class", newEventClass.ToString (), '\''));
    newEventToggle = new System.Text.StringBuilder ();
    newEventToggle.Append ("new-event");
    textWriter.Write (RenderAttributeNameValuePair ("data-toggle", newEventToggle.ToString (), '"'));
    newEventHref = new System.Text.StringBuilder ();
    newEventHref.Append ("#");
    textWriter.Write (RenderAttributeNameValuePair ("href", newEventHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    // The new-event link is labelled with the translation key "Action_NewMaintenance", not a key
    // named after events.
    textWriter.Write (System.Convert.ToString (t ("Action_NewMaintenance")));
    textWriter.WriteLine ("");
    textWriter.Write ("    </a>");
    textWriter.WriteLine ("");
    textWriter.Write ("  </div>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<div");
    statsGroupClass = new System.Text.StringBuilder ();
    statsGroupClass.Append ("btn-group");
    textWriter.Write (RenderAttributeNameValuePair ("class", statsGroupClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("<a");
    statsButtonClass = new System.Text.StringBuilder ();
    statsButtonClass.Append ("btn");
    statsButtonClass.Append (" ");
    statsButtonClass.Append ("btn-sm");
    statsButtonClass.Append (" ");
    statsButtonClass.Append ("btn-warning");
    textWriter.Write (RenderAttributeNameValuePair ("class", statsButtonClass.ToString (), '\''));
    statsButtonToggle = new System.Text.StringBuilder ();
    // The stats link follows the same pattern: href "#" and the data-toggle value "generateStats".
    statsButtonToggle.Append ("generateStats");
    textWriter.Write (RenderAttributeNameValuePair ("data-toggle", statsButtonToggle.ToString (), '"'));
    statsButtonHref = new System.Text.StringBuilder ();
    statsButtonHref.Append ("#");
    textWriter.Write (RenderAttributeNameValuePair ("href", statsButtonHref.ToString (), '"'));
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write (System.Convert.ToString (t ("GenerateStats")));
    textWriter.WriteLine ("");
    textWriter.Write ("    </a>");
    textWriter.WriteLine ("");
    textWriter.Write ("  </div>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("<br");
    textWriter.Write (AppendSelfClosingTagSuffix ());
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    // The progress container's id, UI_StatsProgress, also appears in the translation key
    // "sname.UI_StatsProgress" used for its label below.
    textWriter.Write ("<div id=\"UI_StatsProgress\" class=\"progress\">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    // The bar's width (75%) and aria-valuenow (75) are fixed literals, and the aria-label is an
    // untranslated English string. Every render shows the same 75% state.
    textWriter.Write ("<div class=\"progress-bar bg-danger progress-bar-striped progress-bar-animated\" role=\"progressbar\" aria-label=\"Animated striped example\" aria-valuenow=\"75\" aria-valuemin=\"0\" aria-valuemax=\"100\" style=\"width: 75%\">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("      ");
    // This outer span has no attributes and wraps the translated label, a colon and the value
    // span.
    textWriter.Write ("<span");
    textWriter.Write (">");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write (System.Convert.ToString (t ("sname.UI_StatsProgress")));
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("        ");
    textWriter.Write (":");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("        ");
    textWriter.Write ("<span");
    // The span with class "value" is closed right after it opens, so it is rendered with no
    // content.
    progressValueClass = new System.Text.StringBuilder ();
    progressValueClass.Append ("value");
    textWriter.Write (RenderAttributeNameValuePair ("class", progressValueClass.ToString (), '\''));
    textWriter.Write (">");
    textWriter.Write ("</span>");
    textWriter.WriteLine ("");
    textWriter.Write ("      </span>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("    ");
    textWriter.Write ("</div>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("  ");
    textWriter.Write ("</div>");
    textWriter.WriteLine ("");
    // This closes the main container div opened after the floating buttons. The final "\n" ends
    // the output with a line break.
    textWriter.Write ("</div>");
    textWriter.Write ("");
    textWriter.Write ("\n");
    textWriter.Write ("");
  }
}
