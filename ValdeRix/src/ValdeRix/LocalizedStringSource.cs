/*
 * Serves string resources by reflecting over a resource wrapper type's static string properties
 * and caching them per culture. ListStringResources fills the names array, StringResourceValues
 * reads each named property's value into a parallel array, and EnsureContainsKey pairs the two
 * into a name-to-value dictionary stored under the current culture, which GetString then indexes.
 * CurrentCulture selects which cached dictionary is used and falls back to the UI culture captured
 * at construction. GetLocalizedStringResourceValues builds a fresh instance in a new application
 * domain with the thread's UI culture switched, so that instance reads its values anew under the
 * requested culture.
 */
using System;
using System.Collections.Generic;

using System.Globalization;
using System.Reflection;
using System.Threading;

namespace ValdeRix
{
    public class LocalizedStringSource
    {
        /// <summary>
        /// Backs DefaultSource; created on first read and reused by every later read.
        /// </summary>
        private static LocalizedStringSource defaultSource;

            /// <summary>
            /// Lazily builds one shared source over ValdeRix.Properties.Resources; SH.Res falls
            /// back to this instance.
            /// </summary>
            public static LocalizedStringSource DefaultSource 
            {
            get
            {
                if ( defaultSource == null ) 
                {
                    defaultSource = new LocalizedStringSource(typeof(global::ValdeRix.Properties.Resources));
                }

                return defaultSource;
            }
        }

        private Type resourceWrapperType;
        private string[] stringResourceNames;
        private string[] stringResourceValues;

        /// <summary>
        /// Both culture fields take the UI culture of the thread constructing the instance;
        /// defaultCulture is what CurrentCulture returns to when it is set to null.
        /// </summary>
        private CultureInfo defaultCulture = Thread.CurrentThread.CurrentUICulture;

        private CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// One name-to-value dictionary per culture, filled the first time GetString runs while
        /// that culture is current.
        /// </summary>
        private Dictionary<CultureInfo, Dictionary<string, string>> tableCultureToResourceDictionary = new Dictionary<CultureInfo, Dictionary<string, string>>();

        public LocalizedStringSource(Type resourceWrapperType)
        {
            if (resourceWrapperType == null) throw new ArgumentNullException("resourceWrapperType");

            this.resourceWrapperType = resourceWrapperType;
        }

        public CultureInfo CurrentCulture
        {
            get
            {
                return currentCulture;
            }
            set
            {
                // Null is not stored but resets to the construction-time UI culture, so GetString
                // never looks up a null culture key.
                if (value == null)
                {
                    currentCulture = defaultCulture;
                    return;
                }


                currentCulture = value;
            }
        }

        /// <summary>
        /// Fills the cache for the current culture if needed, then indexes it; an unknown name
        /// throws KeyNotFoundException and a null name throws ArgumentNullException.
        /// </summary>
        public string GetString(string sResourceName)
        {
            EnsureContainsKey(currentCulture);

            Dictionary<string, string> dictionaryResources = tableCultureToResourceDictionary[currentCulture];

            return dictionaryResources[sResourceName];
        }


        public Type ResourceWrapperType 
        {
        get {  return resourceWrapperType; }
        }

        private void EnsureContainsKey(CultureInfo culture)
        {
            // Both the check and the store use currentCulture; names[i] pairs with values[i]
            // because the values array is read in the order of the names array.
            if (!tableCultureToResourceDictionary.ContainsKey(currentCulture))
            {
                string[] resNames = StringResourceNames;
                string[] resValues = StringResourceValues;

                // Cache the table of resource names and values for the current culture
                Dictionary<string, string> dictionaryResources = new Dictionary<string, string>(resNames.Length);

                tableCultureToResourceDictionary[currentCulture] = dictionaryResources;
                for (int i = 0; i < resNames.Length; i++)
                {
                    // Indexer assignment rather than Add, so a repeated name keeps the last value
                    // instead of throwing.
                    dictionaryResources[resNames[i]] = resValues[i];
                }
            }
        }
        public string[] StringResourceNames
        {
            get
            {
                // Filled once by ListStringResources; later reads return the same array.
                if (stringResourceNames == null)
                {
                    ListStringResources();
                }

                return stringResourceNames;
            }
        }

        public string[] StringResourceValues
        {
            get
            {
                if (stringResourceValues == null)
                {
                    // Reading StringResourceNames first guarantees the names field is filled
                    // before the loop below walks it directly.
                    stringResourceValues = new string[StringResourceNames.Length];

                    Type resType = ResourceWrapperType;

                    if (resType == null)
                        throw new ApplicationException("Could not get type of:" + resType.FullName);

                    int i = 0;

                    foreach (string resName in stringResourceNames)
                    {
                        PropertyInfo prop = resType.GetProperty(resName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                        // The properties are static, so each getter is invoked with no target;
                        // whatever it returns at this first read is cached in the array for later
                        // reads.
                        stringResourceValues[i++] = (string)prop.GetValue(null, null);
                    }
                }

                return stringResourceValues;
            }
        }

        public string[] GetLocalizedStringResourceValues(string culture)
        {
            // Null means no culture switch: this instance's own values are returned.
            if (culture == null) return StringResourceValues;

            AppDomain domain = AppDomain.CreateDomain("AppDomain_" + culture);

            CultureInfo prevCulture = Thread.CurrentThread.CurrentUICulture;
            CultureInfo desiredCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = desiredCulture;

            Type typeToLoad = GetType();

            // Loads this class's assembly by full name into the new domain and creates a new
            // instance from it with the same wrapper type, so its caches start empty and its
            // values are read while the requested culture is current.
            Assembly loadedAssembly = domain.Load(typeToLoad.Assembly.FullName);

            object instance = loadedAssembly.CreateInstance(
                                typeToLoad.FullName, 
                                true, 
                                BindingFlags.Instance | BindingFlags.Public, 
                                null, 
                                new object[] { ResourceWrapperType },
                                desiredCulture,
                                null);

            if (instance != null)
            {
                LocalizedStringSource lss = (LocalizedStringSource)instance;
                // The values are read under the requested culture; then the previous UI culture
                // is restored and the domain unloaded.
                string[] values = lss.StringResourceValues;
                Thread.CurrentThread.CurrentUICulture = prevCulture;
                AppDomain.Unload(domain);
                return values;
            }
            else
            {
                // When no instance is created, the previous UI culture is restored, the domain
                // unloaded and an empty array is returned.
                Thread.CurrentThread.CurrentUICulture = prevCulture;
                AppDomain.Unload(domain);
                return new string[0];
            }
        }

        /// <summary>
        /// Collects the names of public and non-public static properties whose type is exactly
        /// string; properties of any other type are skipped.
        /// </summary>
        public void ListStringResources()
        {
            Type resType = ResourceWrapperType;

            List<PropertyInfo> resNames = new List<PropertyInfo>();

            if (resType == null)
                throw new ApplicationException("Could not get type of:  LocalizeTest.Properties.Resources");

            PropertyInfo[] props = resType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            foreach (PropertyInfo prop in props)
            {
                if (typeof(string) == prop.PropertyType)
                {
                    resNames.Add(prop);
                }
            }

            // Sized from the filtered list so each slot receives exactly one name.
            stringResourceNames = new string[resNames.Count];
            
            int i = 0;
            foreach (PropertyInfo prop in resNames)
            {
                stringResourceNames[i++] = prop.Name;
            }
        }
    }
}
