namespace FM12XXConfigurator.Configuration
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Common;
    using FM12XXConfigurator.Configuration.Simple;
    using Jalterex.Logging;

    /// <summary>
    /// Class used to hold settings for each GUI control.
    /// </summary>
    public sealed class ConfigControlDescription
    {
        /// <summary>
        /// Describes one configuration panel type and builds its control on first access.
        /// </summary>
        private string _friendlyName;
        private Type controlType;
        private Control control;
        private List<ConfigControlDescription> children = new List<ConfigControlDescription>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigControlDescription"/> class.
        /// </summary>
        /// <param name="friendlyName">Friendly name of the control.</param>
        /// <param name="controlType">The configuration control's type.</param>
        public ConfigControlDescription(string friendlyName, Type controlType)
        {
            _friendlyName = friendlyName;

            this.controlType = controlType;
        }

        /// <summary>
        /// Gets the friendly name.
        /// </summary>
        /// <value>The friendly name.</value>
        public string FriendlyName
        {
            get { return _friendlyName; }
        }

        /// <summary>
        /// Gets the control type.
        /// </summary>
        /// <value>The type of the control.</value>
        public System.Type ControlType
        {
            get { return controlType; }
        }

        /// <summary>
        /// Gets the name of the control type.
        /// </summary>
        /// <value>Name of the control type.</value>
        public string ControlTypeName
        {
            get { return ControlType.Name; }
        }

        /// <summary>
        /// Gets the associated control.
        /// </summary>
        /// <value>The control.</value>
        public Control Control
        {
            get
            {
                // Built lazily with the public parameterless constructor; ci is null when the type
                // has none.
                if (control == null)
                {
                    ConstructorInfo ci = ControlType.GetConstructor(new System.Type[0]);
                    control = ci.Invoke(new Object[0]) as Control;
                }

                return control;
            }
        }

        /// <summary>
        /// Adds a child control to this control. Sets the Parent property of the child.
        /// </summary>
        /// <param name="ccd">The child configuration control description.</param>
        public void AddChild(ConfigControlDescription ccd)
        {
            // A description can belong to only one parent; adding it a second time throws.
            if (ccd.Parent != null)
            {
                throw new InvalidOperationException(ccd.GetType().Name + " already added as child");
            }

            children.Add(ccd);

            ccd.Parent = this;
        }

        /// <summary>
        /// Gets the collection of child controls.
        /// </summary>
        /// <value>The child controls collection.</value>
        public List<ConfigControlDescription> Children
        {
            get { return children; }
        }

        /// <summary>
        /// Gets or sets the parent control.
        /// </summary>
        /// <value>The parent control.</value>
        public ConfigControlDescription Parent { get; set; }

        /// <summary>
        /// Gets the parent control type name.
        /// </summary>
        /// <value>Type name of the parent control.</value>
        public string ParentControlTypeName
        {
            get
            {
                if (Parent == null)
                {
                    return null;
                }

                return Parent.ControlTypeName;
            }
        }
    }

    /// <summary>
    /// Manages controls.
    /// </summary>
    public class ConfigControlManager
    {
        private ILog _log;
        /// <summary>
        /// Single shared instance, built on first use of the class, which also builds every
        /// configured control.
        /// </summary>
        private static readonly ConfigControlManager _instance = new ConfigControlManager();

        private readonly Hashtable _configControlsTable;
        private SimpleCfgControl _simpleCfgControl;

        private ConfigControlManager()
        {
            _log = LogManager.GetLogger();

            _configControlsTable = new Hashtable();

            foreach (ConfigControlDescription ccd in Settings.ConfigControls)
            {
                // Hashtable.Add throws when two descriptions share a ControlType, so each panel
                // type may appear only once.
                _configControlsTable.Add(ccd.ControlType, ccd.Control);
            }
        }

        /// <summary>
        /// Only the first control passed in is kept; later calls are ignored.
        /// </summary>
        internal void SetSimpleCfgControl(SimpleCfgControl control)
        {
            if (_simpleCfgControl == null)
            {
                _simpleCfgControl = control;
            }
        }

        /// <summary>
        /// Sets the profile for all controls.
        /// </summary>
        /// <param name="profile">The profile to set</param>
        public void SetProfile(Profile profile)
        {
            if (profile == null)
            {
                throw new ArgumentException("Profile");
            }

            // A profile without data leaves the panels on their current profile.
            if (!profile.HasData)
            {
                return;
            }

            foreach (ConfigurationPanelUserControl control in GetControls())
            {
                control.Profile = profile;
            }
        }

        /// <summary>
        /// Drops the profile from all controls.
        /// </summary>
        public void DropProfile()
        {
            foreach (ConfigurationPanelUserControl control in GetControls())
            {
                control.Profile = null;
            }
        }

        /// <summary>
        /// Passes the device hardware revision to all configuration controls.
        /// </summary>
        /// <param name="hardwareRevision">Device hardware revision.</param>
        public void SetHardwareRevision(HardwareRevision hardwareRevision)
        { 
            foreach (ConfigurationPanelUserControl control in GetControls())
            {
                control.SetHardwreRevision(hardwareRevision);
            }
        }

        /// <summary>
        /// Commits data to profile
        /// </summary>
        public void CommitData()
        {
            foreach (ConfigurationPanelUserControl control in GetControls())
            {
                control.EndEdit();
            }
        }

        private IEnumerable<ConfigurationPanelUserControl> GetControls()
        {
            // Entries that are not ConfigurationPanelUserControl are skipped.
            foreach (ConfigurationPanelUserControl control in _configControlsTable.Values.OfType<ConfigurationPanelUserControl>())
            {
                if (control != null)
                {
                    yield return control;
                }
            }

            // The simple panel is not in the table, so it is yielded last, after the table panels.
            if(_simpleCfgControl!=null)
            {
                yield return _simpleCfgControl;
            }
        }

        /// <summary>
        /// Gets the control associated with type.
        /// </summary>
        /// <param name="controlType">Control type.</param>
        /// <returns>Control.</returns>
        public Control GetControl(System.Type controlType)
        {
            // Returns null for a type that is not registered.
            return _configControlsTable[controlType] as Control;
        }

        /// <summary>
        /// Gets the control with the specified type.
        /// </summary>
        public Control this[System.Type t]
        {
            get { return _configControlsTable[t] as Control; }
        }

        /// <summary>
        /// Gets the supported controls.
        /// </summary>
        /// <value>The supported controls.</value>
        public static ConfigControlDescription[] SupportedControls
        {
            get { return Settings.ConfigControls; }
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static ConfigControlManager Instance
        {
            get { return _instance; }
        }
    }
}
