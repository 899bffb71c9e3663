/*
 * Describes a configuration-file list of io elements, each with an id, a type name and a size,
 * keyed by id. The collection creates IOElement instances when a file is read, and code can also
 * fill it with Add or the indexer.
 */
using System;
using System.Configuration;

namespace FM12XXConfigurator.Common
{
    [ConfigurationCollection(typeof(IOElement), AddItemName = "io", CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public class IOElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Static, so each new collection replaces the one empty property set that every instance
        /// returns from Properties.
        /// </summary>
        private static ConfigurationPropertyCollection _configurationPropertyCollection;

        static IOElementCollection()
        {
        }

        public IOElementCollection()
        {
            _configurationPropertyCollection = new ConfigurationPropertyCollection();
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get { return _configurationPropertyCollection; }
        }

        public IOElement this[int index]
        {
            get { return (IOElement)BaseGet(index); }
            // Replaces by position: an element already at the index is removed first, and the new
            // one is then inserted at that same index.
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                base.BaseAdd(index, value);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new IOElement();
        }

        protected override void BaseAdd(ConfigurationElement element)
        {
            base.BaseAdd(element);
        }

        /// <summary>
        /// Elements are keyed by Id, so in the map an element is found by its id, not by its
        /// position.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as IOElement).Id;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            // Matches AddItemName in the attribute, so child elements are read and written as io.
            get { return "io"; }
        }

        public void Add(IOElement element)
        {
            // Appended at the end; the element is keyed by its Id.
            BaseAdd(element);
        }
    }

    public class IOElement : ConfigurationElement
    {
        public IOElement(int id, string type, int size)
        {
            // Values are kept in the base element's property store under "id", "type" and "size".
            Id = id;
            Type = type;
            Size = size;
        }

        /// <summary>
        /// Takes the size from the enum's underlying integer value.
        /// </summary>
        public IOElement(int id, string type, DataTypeEnum size)
            : this(id, type, (int)size)
        {
        }

        public IOElement()
        {
        }

        /// <summary>
        /// Id is the collection key and is limited to 0 to 255 inclusive. Size has the same range.
        /// </summary>
        [ConfigurationProperty("id", DefaultValue = 0, IsKey = true, IsRequired = true)]
        [IntegerValidator(MinValue = 0, MaxValue = 255, ExcludeRange=false)]
        public int Id
        {
            get { return (int)this["id"]; }
            set { this["id"] = value; }
        }

        [ConfigurationProperty("type", DefaultValue = "Reserved", IsRequired = true)]
        public string Type
        {
            get { return (string)this["type"]; }
            set { this["type"] = value; }
        }

        [IntegerValidator(MinValue = 0, MaxValue = 255, ExcludeRange = false)]
        [ConfigurationProperty("size", DefaultValue = 4, IsRequired = true)]
        public int Size
        {
            get { return (int)this["size"]; }
            set { this["size"] = value; }
        }
    }
}
