namespace FM12XXConfigurator.Configuration.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strings of Resources.resx, and the shape pictures, which are blank placeholders made here.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static Bitmap circImage;
        private static Bitmap rectImage;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("FM12XXConfigurator.Configuration.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap circ
        {
            get { return circImage ?? (circImage = new Bitmap(64, 64)); }
        }

        internal static Bitmap rect
        {
            get { return rectImage ?? (rectImage = new Bitmap(64, 64)); }
        }

        internal static string Analog { get { return ResourceManager.GetString("Analog", Culture); } }
        internal static string AnalogInput { get { return ResourceManager.GetString("AnalogInput", Culture); } }
        internal static string BadLat { get { return ResourceManager.GetString("BadLat", Culture); } }
        internal static string BadLong { get { return ResourceManager.GetString("BadLong", Culture); } }
        internal static string Circle { get { return ResourceManager.GetString("Circle", Culture); } }
        internal static string Continuous { get { return ResourceManager.GetString("Continuous", Culture); } }
        internal static string Digital { get { return ResourceManager.GetString("Digital", Culture); } }
        internal static string DigitalInput { get { return ResourceManager.GetString("DigitalInput", Culture); } }
        internal static string Disable { get { return ResourceManager.GetString("Disable", Culture); } }
        internal static string Enable { get { return ResourceManager.GetString("Enable", Culture); } }
        internal static string Enabled { get { return ResourceManager.GetString("Enabled", Culture); } }
        internal static string EventOnBoth { get { return ResourceManager.GetString("EventOnBoth", Culture); } }
        internal static string EventOnEntrance { get { return ResourceManager.GetString("EventOnEntrance", Culture); } }
        internal static string EventOnExit { get { return ResourceManager.GetString("EventOnExit", Culture); } }
        internal static string HighLevelLowLevelWarning { get { return ResourceManager.GetString("HighLevelLowLevelWarning", Culture); } }
        internal static string Hysteresis { get { return ResourceManager.GetString("Hysteresis", Culture); } }
        internal static string IButton { get { return ResourceManager.GetString("IButton", Culture); } }
        internal static string Ignition { get { return ResourceManager.GetString("Ignition", Culture); } }
        internal static string LatRange { get { return ResourceManager.GetString("LatRange", Culture); } }
        internal static string LongRange { get { return ResourceManager.GetString("LongRange", Culture); } }
        internal static string Monitoring { get { return ResourceManager.GetString("Monitoring", Culture); } }
        internal static string NoEvent { get { return ResourceManager.GetString("NoEvent", Culture); } }
        internal static string NoNumberEntered { get { return ResourceManager.GetString("NoNumberEntered", Culture); } }
        internal static string NoValidNumberEntered { get { return ResourceManager.GetString("NoValidNumberEntered", Culture); } }
        internal static string Not { get { return ResourceManager.GetString("Not", Culture); } }
        internal static string NotEnoughSpace { get { return ResourceManager.GetString("NotEnoughSpace", Culture); } }
        internal static string OnBoth { get { return ResourceManager.GetString("OnBoth", Culture); } }
        internal static string OnChange { get { return ResourceManager.GetString("OnChange", Culture); } }
        internal static string OnEnter { get { return ResourceManager.GetString("OnEnter", Culture); } }
        internal static string OnExit { get { return ResourceManager.GetString("OnExit", Culture); } }
        internal static string OperandErrorWhenSW2X { get { return ResourceManager.GetString("OperandErrorWhenSW2X", Culture); } }
        internal static string Priority_High { get { return ResourceManager.GetString("Priority_High", Culture); } }
        internal static string Priority_Low { get { return ResourceManager.GetString("Priority_Low", Culture); } }
        internal static string Priority_Panic { get { return ResourceManager.GetString("Priority_Panic", Culture); } }
        internal static string Rectangle { get { return ResourceManager.GetString("Rectangle", Culture); } }
        internal static string SmsWeekTimeSettings { get { return ResourceManager.GetString("SmsWeekTimeSettings", Culture); } }
        internal static string Source_Device { get { return ResourceManager.GetString("Source_Device", Culture); } }
        internal static string Source_File { get { return ResourceManager.GetString("Source_File", Culture); } }
        internal static string Source_NotLoaded { get { return ResourceManager.GetString("Source_NotLoaded", Culture); } }
        internal static string Zone_1 { get { return ResourceManager.GetString("Zone_1", Culture); } }
        internal static string Zone_2 { get { return ResourceManager.GetString("Zone_2", Culture); } }
        internal static string Zone_3 { get { return ResourceManager.GetString("Zone_3", Culture); } }
        internal static string Zone_4 { get { return ResourceManager.GetString("Zone_4", Culture); } }
        internal static string Zone_5 { get { return ResourceManager.GetString("Zone_5", Culture); } }
    }
}
