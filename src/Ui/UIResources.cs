/*
 * Resolves UI strings by key from three sources in turn: compiled resource strings, then text
 * files in the bundle's payload directory with culture folders tried first, then bundle strings
 * prefixed with "ResourceString_". The last constructed instance is exposed through the static
 * Instance, which the localization binding and the wizard step names read.
 */
using Intel.Deployment.Package;
using Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Bootstrapper.UI
{
    public class UIResources : IResources
    {
        private readonly IBundle bundle;

        public UIResources(IBundle bundle)
        {
            // Each construction replaces Instance, so the most recently created UIResources wins.
            Instance = this;
            this.bundle = bundle;
        }
        public static IResources Instance { get; set; }

        public virtual string this[string key]
        {
            get
            {
                // Blank keys give null; otherwise the first non-null result wins. For example, for
                // "license.txt" with no resource of that name, the payload file is read, and only
                // when no file exists is "ResourceString_license.txt" looked up in the bundle.
                return string.IsNullOrWhiteSpace(key) ? null
                     : GetStringFromResourceManager(key)
                    ?? GetStringFromPayloadFile(key)
                    ?? GetStringFromBundle(key);
            }
        }
        protected virtual string GetStringFromResourceManager(string key)
        {
            return Resource.ResourceManager.GetString(key);
        }
        protected virtual string GetStringFromBundle(string identifier)
        {
            // The prefix is added only once: "Title" becomes "ResourceString_Title", and
            // "ResourceString_Title" is used as is.
            if (!identifier.StartsWith("ResourceString_"))
            {
                identifier = "ResourceString_" + identifier;
            }
            var s = bundle.GetString(identifier);
            // The bundle value is first tried as a resource name; if no resource matches, the raw
            // value itself is returned.
            return (s == null) ? null : (GetStringFromResourceManager(s) ?? s);
        }
        protected virtual string GetStringFromPayloadFile(string filename)
        {
            var contents = GetStringFromPayloadFile_Localized(filename);
            if (contents != null)
            {
                return contents;
            }

            var path = Path.Combine(bundle.PayloadDirectory, filename);
            if (File.Exists(path))
            {
                return File.ReadAllText(path);
            }
            return null;
        }
        protected virtual string GetStringFromPayloadFile_Localized(string filename)
        {
            string path = Path.Combine(bundle.PayloadDirectory, filename);
            // The folder of the combined path is searched, so a key such as "docs/a.txt" is looked
            // for as docs/<culture>/a.txt.
            string directory = Directory.GetParent(path)?.FullName ?? "";

            var culture = CultureInfo.CurrentUICulture;
            filename = Path.GetFileName(filename);
            do
            {
                path = Path.Combine(directory, culture.Name, filename);
                if (File.Exists(path))
                {
                    return File.ReadAllText(path);
                }
                culture = culture.Parent;
            }
            while ((culture != null) && (!CultureInfo.InvariantCulture.Equals(culture)));
            return null;
        }

        public Dictionary<string, string> FindStringsByKey(Predicate<string> keyCondition)
        {
            return FindStrings(keyCondition, null);
        }
        private Dictionary<string, string> FindStrings(Predicate<string> keyCondition, Predicate<string> valueCondition)
        {
            // Key matches are collected first, and the value pass skips keys already taken, so no
            // key is added twice. A null predicate skips its pass.
            var cache = GetAllStrings();
            var results = new Dictionary<string, string>();

            if (keyCondition != null)
            {
                foreach (var kvp in cache)
                {
                    if (keyCondition(kvp.Key))
                    {
                        results.Add(kvp.Key, kvp.Value);
                    }
                }
            }
            if (valueCondition != null)
            {
                foreach (var kvp in cache)
                {
                    if (!results.ContainsKey(kvp.Key))
                    {
                        if (valueCondition(kvp.Value))
                        {
                            results.Add(kvp.Key, kvp.Value);
                        }
                    }
                }
            }
            return results;
        }
        protected virtual Dictionary<string, string> GetAllStrings()
        {
            var dictionary = new Dictionary<string, string>();
            // Only compiled resources of the current UI culture are included, falling back to a
            // parent culture's set; payload files and bundle strings are not.
            var enumerator = Resource.ResourceManager
                .GetResourceSet(CultureInfo.CurrentUICulture, true, true)
                .GetEnumerator();
            while (enumerator.MoveNext())
            {
                if ((enumerator.Value is string) && !dictionary.ContainsKey(enumerator.Key as string))
                {
                    dictionary.Add(enumerator.Key as string, enumerator.Value as string);
                }
            }
            return dictionary;
        }
    }

    public class LocalizationExtension : System.Windows.Data.Binding
    {
        /// <summary>
        /// Binds one way to the indexer of UIResources.Instance as it is when the binding is
        /// created, so a UIResources must already be constructed when such markup loads.
        /// </summary>
        public LocalizationExtension(string key) : base("[" + key + "]")
        {
            Mode = System.Windows.Data.BindingMode.OneWay;
            Source = UIResources.Instance;
        }
    }
}
