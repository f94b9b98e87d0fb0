using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// The app's hub: translations here; the parts for config, sensors and engines stand in the
    /// other JALVETRAFactory files.
    /// </summary>
    public static partial class JALVETRAFactory
    {
        public static readonly Locale locale = new Locale();

        public static string t(string key)
        {
            return locale.t(key);
        }

        public static string t(string key, string fallback)
        {
            return locale.t(key, fallback);
        }
    }

    /// <summary>
    /// Translated texts by key. An untranslated key is shown as itself, or as the fallback given.
    /// </summary>
    public class Locale
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public void Add(string key, string text)
        {
            texts[key] = text;
        }

        public string t(string key)
        {
            return t(key, key);
        }

        public string t(string key, string fallback)
        {
            string text;
            return key != null && texts.TryGetValue(key, out text) ? text : fallback;
        }
    }
}
