/*
 * Exposes a configuration section whose single default collection holds the io elements.
 */
using System.Configuration;

namespace FM12XXConfigurator.Common
{
    public class IOSection : ConfigurationSection
    {
        private static ConfigurationProperty _configurationProperty;
        private static ConfigurationPropertyCollection _configPropCollection;

        static IOSection()
        {
            // Marked as the default collection, so io elements can sit directly inside the section
            // element without an ioElements wrapper. The static constructor builds it once for all
            // instances.
            _configurationProperty = new ConfigurationProperty("ioElements", typeof(IOElementCollection),
            null, ConfigurationPropertyOptions.IsDefaultCollection);
            _configPropCollection = new ConfigurationPropertyCollection();
            _configPropCollection.Add(_configurationProperty);
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return _configPropCollection;
            }
        }

        [ConfigurationProperty("ioElements")]
        public IOElementCollection IOs
        {
            get { return (IOElementCollection)this[_configurationProperty]; }
        }
    }
}
