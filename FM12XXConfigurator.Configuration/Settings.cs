/*
 * Builds, once per type load, a fixed ordered array of configuration control descriptions, each
 * pairing a display name with the control type to show for it. GSM, DataAcquisitionModes and
 * Features get child descriptions through AddChild. Each of these parents is added to the list and
 * then followed by the contents of its Children, so the array is a flat, parent-first listing. The
 * other entries are plain top-level descriptions. The final order runs System, Records, the GSM
 * group, the data acquisition group, the Features group, then IO.
 */
using System.Collections.Generic;
using FM12XXConfigurator.Configuration.DataAcquisitionControls;

namespace FM12XXConfigurator.Configuration
{
    public static class Settings
    {
        /// <summary>
        /// Set only by the static constructor, and its entry order is the order in which the
        /// constructor appends them.
        /// </summary>
        public static readonly ConfigControlDescription[] ConfigControls;

        /// <summary>
        /// The runtime runs this before the first access to Settings, so readers of ConfigControls
        /// always see the filled array.
        /// </summary>
        static Settings()
        {
            var list = new List<ConfigControlDescription>();

            var systemDescription = new ConfigControlDescription("System", typeof(SystemUserControl));
            list.Add(systemDescription);

            var recordDescription = new ConfigControlDescription("Records", typeof(RecordUserControl));
            list.Add(recordDescription);

            var gsmDescription = new ConfigControlDescription("GSM", typeof(GsmControl));

            var gprsDescription = new ConfigControlDescription("GPRS", typeof(GprsUserControl));
            var smsDescription = new ConfigControlDescription("SMS", typeof(SmsUserControl));
            var operatorListDescription = new ConfigControlDescription("Operator list", typeof(OperatorListUserControl));

            // All AddChild calls come before the AddRange below, so Children is read only once it
            // holds every child of the group.
            gsmDescription.AddChild(gprsDescription);
            gsmDescription.AddChild(smsDescription);
            gsmDescription.AddChild(operatorListDescription);
            list.Add(gsmDescription);

            // Appending the children right after their parent keeps each group together in the
            // flat array, parent first.
            list.AddRange(gsmDescription.Children);

            var DataAcquisitionModesDescription = new ConfigControlDescription("DataAcquisitionModes", typeof(DataAcquisitionControls.DataAcuisitionModesControl));

            var homeModeConfigDescription = new ConfigControlDescription("Home", typeof(HomeUserControl));
            var roamingModeConfigDescription = new ConfigControlDescription("Roaming", typeof(RoamingUserControl));
            var unknowModeConfigDescription = new ConfigControlDescription("Unknown", typeof(UnknowUserControl));

            DataAcquisitionModesDescription.AddChild(homeModeConfigDescription);
            DataAcquisitionModesDescription.AddChild(roamingModeConfigDescription);
            DataAcquisitionModesDescription.AddChild(unknowModeConfigDescription);

            list.Add(DataAcquisitionModesDescription);

            list.AddRange(DataAcquisitionModesDescription.Children);

            var featuresDescription = new ConfigControlDescription("Features", typeof(FeaturesControl));

            var scenarioDescription = new ConfigControlDescription("Scenarios", typeof(ScenarioUserControl));
            var tripDescription = new ConfigControlDescription("Trip", typeof(TripUserControl));
            var geofenceDescription = new ConfigControlDescription("Geofencing", typeof(GeofenceUserControl));
            var iButtonListDescription = new ConfigControlDescription("iButton List", typeof(IButtonListUserControl));

            featuresDescription.AddChild(scenarioDescription);
            featuresDescription.AddChild(tripDescription);
            featuresDescription.AddChild(geofenceDescription);
            featuresDescription.AddChild(iButtonListDescription);
            list.Add(featuresDescription);

            list.AddRange(featuresDescription.Children);

            var ioDescription = new ConfigControlDescription("IO", typeof(IOUserControl));
            list.Add(ioDescription);

            // Copies the list into an array whose length stays fixed after construction.
            ConfigControls = list.ToArray();
        }
    }
}
