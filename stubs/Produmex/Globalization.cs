// Stand-in for the outside Produmex.Foundation.Globalization library: localized texts by key.
using System.Resources;

namespace Produmex.Foundation.Globalization
{
    /// <summary>
    /// Gives the texts of one resource set. The host program makes one and sets GUILocalizer.
    /// </summary>
    public class Localizer
    {
        public Localizer(ResourceManager resources)
        {
            ResourceStore = new ResourceStore(resources);
        }

        public static Localizer GUILocalizer { get; set; }

        public ResourceStore ResourceStore { get; private set; }
    }

    public class ResourceStore
    {
        private readonly ResourceManager m_resources;

        public ResourceStore(ResourceManager resources)
        {
            m_resources = resources;
        }

        /// <summary>
        /// The value stored under the key; a text with no entry comes back as the key itself.
        /// </summary>
        public T GetValue<T>(string key)
        {
            object value = key == null ? null : m_resources.GetObject(key);
            if (value == null && typeof(T) == typeof(string))
            {
                value = key;
            }
            return value == null ? default(T) : (T)value;
        }
    }
}
