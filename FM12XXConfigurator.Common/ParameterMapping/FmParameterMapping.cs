/*
 * Builds one fixed list of parameter maps that ties fields of the Profile data set rows to numeric
 * addresses, passed through either Profile(...) or Global(...). Each private generator yields the
 * maps for one table, and the TableMappings array sets the order in which they are joined.
 * CreateParameterMapping is the public entry point: its first call runs every generator in that
 * order and keeps the result as an array, and later calls return that same array. Repeated rows,
 * such as frames, inputs/outputs and sending modes, get a block of ten addresses per row index,
 * with their fields at consecutive offsets inside the block.
 */
namespace FM12XXConfigurator.Common.ParameterMapping
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::Jalterex.Configurator.Mapping;
    using System.Linq.Expressions;

    /// <summary>
    /// Sealed with a private constructor, so the static Instance is the only object of this type
    /// and holds the only cached mapping.
    /// </summary>
    public sealed class FmParameterMapping : ParameterMappingBase
    {
        /// <summary>
        /// Static initializers run in textual order, so Instance is built before TableMappings is
        /// assigned; the constructor must therefore not touch TableMappings or call
        /// CreateParameterMapping.
        /// </summary>
        public static readonly FmParameterMapping Instance = new FmParameterMapping();

        /// <summary>
        /// Null until the first CreateParameterMapping call, then the materialized array that every
        /// later call returns.
        /// </summary>
        private IList<IParameterMap> _mapping;

        private FmParameterMapping()
        {
        }

        /// <summary>
        /// The order of this array is the order of the maps in the final list; moving a generator
        /// here moves its block of maps in the result.
        /// </summary>
        private static readonly Func<IEnumerable<IParameterMap>>[] TableMappings =
        {
            GetSystemTableMapping,
            GetRecordsTableMapping,
            GetGeofenceTableMapping,
            GetFrameTableMapping,
            GetAutoGeofencingTableMapping,
            GetGprsTableMapping,
            GetSmsTableMapping,
            GetSecureNumberTableMapping,
            GetOperatorTableMapping,
            GetTripTableMapping,
            GetInputOutputTableMapping,
            GetSendingModesTableMapping,
            GetScenariosTableMapping,
            GetIButtonListTableMapping,
            GetEventNumberTableMapping,
            GetSmsEventTableMapping,
            GetSleepTimeoutTableMapping,
            GetDismissTsTableMapping,
            GetGnssTableMapping
        };

        /// <summary>
        /// Only the first call pays the cost of running the generators.
        /// </summary>
        public override IEnumerable<IParameterMap> CreateParameterMapping()
        {
            // ToArray forces every deferred iterator at once, so later enumerations reuse the
            // stored maps instead of creating new cells each time.
            return _mapping ?? (_mapping = GetTableMapping().ToArray());
        }

        private static IEnumerable<IParameterMap> GetTableMapping()
        {
            // Aggregate starts from an empty sequence and appends each generator's sequence with
            // Concat; calling func() only creates an iterator, so no cell is built until the
            // result is enumerated.
            return TableMappings.Aggregate(Enumerable.Empty<IParameterMap>(), (x, func) => x.Concat(func()));
        }

        private static IEnumerable<IParameterMap> GetSystemTableMapping()
        {
            yield return DataSetCell.Create<Profile.SystemRow>(x => x.System, x => x.DeepSleepEnable).Profile(0);
            yield return DataSetCell.Create<Profile.SystemRow>(x => x.System, x => x.PowerMode).Profile(1);
            yield return DataSetCell.Create<Profile.SystemRow>(x => x.System, x => x.MovDetectMode).Profile(2);
            yield return DataSetCell.Create<Profile.SystemRow>(x => x.System, x => x.StaticNavigation).Profile(3);
        }
        private static IEnumerable<IParameterMap> GetRecordsTableMapping()
        {
            yield return DataSetCell.Create<Profile.RecordRow>(x => x.Record, x => x.SortMode).Profile(10);
            yield return DataSetCell.Create<Profile.RecordRow>(x => x.Record, x => x.RefreshTimeout).Profile(11);
            yield return DataSetCell.Create<Profile.RecordRow>(x => x.Record, x => x.ServerResponseTmo).Profile(12);
        }
        private static IEnumerable<IParameterMap> GetGeofenceTableMapping()
        {
            yield return DataSetCell.Create<Profile.GeofencingRow>(x => x.Geofencing, x => x.FrameBorderSize).Profile(20);
        }
        private static IEnumerable<IParameterMap> GetFrameTableMapping()
        {
            // Each frame index gets its own block of ten addresses, of which the first seven are
            // used.
            for (var i = 0; i < Constants.ProfileGeoFencesCount; i++)
            {
                const int FrameTableStart = 30;
                const int FrameStep = 10;

                // For example, i = 2 gives 30 + 2 * 10 = 50, so that frame's fields take 50 to 56.
                int address = FrameTableStart + (i * FrameStep);

                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.ShapeType, i, 1).Profile(address);
                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.Priority, i, 1).Profile(address + 1);
                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.Event, i, 1).Profile(address + 2);
                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.X1, i, 1).Profile(address + 3);
                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.Y1, i, 1).Profile(address + 4);
                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.X2, i, 1).Profile(address + 5);
                yield return DataSetCell.Create<Profile.FrameRow>(x => x.Frame, x => x.Y2, i, 1).Profile(address + 6);
            }
        }
        private static IEnumerable<IParameterMap> GetAutoGeofencingTableMapping()
        {
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(x => x.AutoGeofencing, x => x.DeactivateBy).Profile(100);
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(x => x.AutoGeofencing, x => x.Active).Profile(101);
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(x => x.AutoGeofencing, x => x.ActivationTimeout).Profile(102);
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(x => x.AutoGeofencing, x => x.Priority).Profile(103);
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(x => x.AutoGeofencing, x => x.Event).Profile(104);
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(x => x.AutoGeofencing, x => x.Radius).Profile(105);
        }
        /// <summary>
        /// Addresses run 240 and 242 to 247; 241 is not assigned in this table.
        /// </summary>
        private static IEnumerable<IParameterMap> GetGprsTableMapping()
        {
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.Enable).Profile(240);
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.Apn).Profile(242);
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.UserName).Profile(243);
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.Password).Profile(244);
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.TargetServerIp).Profile(245);
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.TargetServerPort).Profile(246);
            yield return DataSetCell.Create<Profile.GPRSRow>(x => x.GPRS, x => x.Protocol).Profile(247);
        }
        private static IEnumerable<IParameterMap> GetSmsTableMapping()
        {
            yield return DataSetCell.Create<Profile.SmsRow>(x => x.Sms, x => x.SmsEnable).Profile(250);
            yield return DataSetCell.Create<Profile.SmsRow>(x => x.Sms, x => x.Timeout).Profile(251);
            yield return DataSetCell.Create<Profile.SmsRow>(x => x.Sms, x => x.SmsLogin).Profile(252);
            yield return DataSetCell.Create<Profile.SmsRow>(x => x.Sms, x => x.SmsPassword).Profile(253);
        }
        private static IEnumerable<IParameterMap> GetSecureNumberTableMapping()
        {
            // Ten entries, one per loop index, take 260 to 269.
            const int SecurnumStart = 260;

            int address;

            for (var i = 0; i < 10; i++)
            {
                address = SecurnumStart + i;
                yield return DataSetCell.Create<Profile.SecurnumRow>(x => x.Securnum, x => x.AuthPhoneNum, 1, i).Profile(address);
            }
        }
        /// <summary>
        /// Uses 271, 273 and 274; 272 is not assigned here, and the operator list cell is built
        /// directly rather than from row and column selectors.
        /// </summary>
        private static IEnumerable<IParameterMap> GetOperatorTableMapping()
        {
            yield return new OperatorListDataSetCell().Profile(271);
            yield return WeekTimeDataSetCell.Create<Profile.SSMSWTimeRow>(x => x.SSMSWTime, x => x.WeekTime).Profile(273);
            yield return DataSetCell.Create<Profile.OperatorTimeStepRow>(x => x.OperatorTimeStep, x => x.TimeStep).Profile(274);
        }
        private static IEnumerable<IParameterMap> GetTripTableMapping()
        {
            yield return DataSetCell.Create<Profile.TripRow>(x => x.Trip, x => x.Enable).Profile(280);
            yield return DataSetCell.Create<Profile.TripRow>(x => x.Trip, x => x.StartStopSpeed).Profile(281);
            yield return DataSetCell.Create<Profile.TripRow>(x => x.Trip, x => x.Timeout).Profile(282);
            yield return DataSetCell.Create<Profile.TripRow>(x => x.Trip, x => x.ContinuousCounting).Profile(283);
            yield return DataSetCell.Create<Profile.TripRow>(x => x.Trip, x => x.RememberIButton).Profile(284);
        }
        private static IEnumerable<IParameterMap> GetInputOutputTableMapping()
        {
            for (int i = 0; i < Constants.ProfileIOCount; ++i)
            {
                const int InputOutputStart = 300;
                const int Step = 10;

                int address;

                // The first 24 rows sit in blocks from 300, the last (i = 23) starting at 530, so
                // their fields end at 535, just before the sending modes at 540.
                if (i < 24)
                {
                    address = InputOutputStart + (i * Step);
                }
                else
                {
                    // Later rows continue at 720, past the scenarios (600 to 605) and iButtons
                    // (610 to 659); for example, i = 25 gives 720 + 1 * 10 = 730.
                    address = 720 + ((i - 24) * Step);
                }

                yield return DataSetCell.Create<Profile.IORow>(x => x.IO, x => x.Enable, i, 1).Profile(address);
                yield return DataSetCell.Create<Profile.IORow>(x => x.IO, x => x.Priority, i, 1).Profile(address + 1);
                yield return DataSetCell.Create<Profile.IORow>(x => x.IO, x => x.HighLevel, i, 1).Profile(address + 2);
                yield return DataSetCell.Create<Profile.IORow>(x => x.IO, x => x.LowLevel, i, 1).Profile(address + 3);
                yield return DataSetCell.Create<Profile.IORow>(x => x.IO, x => x.GenerateEvent, i, 1).Profile(address + 4);
                yield return DataSetCell.Create<Profile.IORow>(x => x.IO, x => x.AvgCounter, i, 1).Profile(address + 5);
            }
        }
        private static IEnumerable<IParameterMap> GetSendingModesTableMapping()
        {
            // Six sending-mode rows in blocks of ten from 540; the last, i = 5, uses 590 to 595,
            // just below the scenarios at 600.
            for (var i = 0; i < 6; i++)
            {
                const int SModesStart = 540;
                const int SModesStep = 10;

                var address = SModesStart + (i * SModesStep);

                yield return DataSetCell.Create<Profile.sModesRow>(x => x.sModes, x => x.MinPeriod, i, 1).Profile(address);
                yield return DataSetCell.Create<Profile.sModesRow>(x => x.sModes, x => x.MinDistance, i, 1).Profile(address + 1);
                yield return DataSetCell.Create<Profile.sModesRow>(x => x.sModes, x => x.MinAngle, i, 1).Profile(address + 2);
                yield return DataSetCell.Create<Profile.sModesRow>(x => x.sModes, x => x.MinSavedRecords, i, 1).Profile(address + 3);
                yield return DataSetCell.Create<Profile.sModesRow>(x => x.sModes, x => x.SendPeriod, i, 1).Profile(address + 4);
                // Only the week-time field uses WeekTimeDataSetCell; the other five fields of each
                // block use DataSetCell.
                yield return WeekTimeDataSetCell.Create<Profile.sModesRow>(x => x.sModes, x => x.SmsWeekTime, i, 1).Profile(address + 5);
            }
        }
        private static IEnumerable<IParameterMap> GetScenariosTableMapping()
        {
            yield return DataSetCell.Create<Profile.ScenariosRow>(x => x.Scenarios, x => x.Out1scenario).Profile(600);
            yield return DataSetCell.Create<Profile.ScenariosRow>(x => x.Scenarios, x => x.Out2scenario).Profile(601);
            yield return DataSetCell.Create<Profile.ScenariosRow>(x => x.Scenarios, x => x.MaxAccelerationForce).Profile(602);
            yield return DataSetCell.Create<Profile.ScenariosRow>(x => x.Scenarios, x => x.MaxBrakingForce).Profile(603);
            yield return DataSetCell.Create<Profile.ScenariosRow>(x => x.Scenarios, x => x.MaxCorneringAngle).Profile(604);
            yield return DataSetCell.Create<Profile.ScenariosRow>(x => x.Scenarios, x => x.MaxAllowedSpeed).Profile(605);
        }
        private static IEnumerable<IParameterMap> GetIButtonListTableMapping()
        {
            // Fifty iButton cells with one address each, 610 to 659; each cell gets its index
            // through the constructor instead of through selectors.
            for (var i = 0; i < 50; i++)
            {
                const int IButtonStart = 610;

                var address = IButtonStart + i;

                yield return new ButtonDataSetCell(i).Profile(address);
            }
        }
        private static IEnumerable<IParameterMap> GetEventNumberTableMapping()
        {
            // From here on addresses go through Global instead of Profile, so these numbers are
            // given by a different call than the profile addresses above.
            yield return new EventNumberDataSetCell().Global(150);
        }
        private static IEnumerable<IParameterMap> GetSmsEventTableMapping()
        {
            for (var i = 0; i < Constants.SmsEventCount; i++)
            {
                // One cell per SMS event at 100 + i; for example, i = 4 gives 104, a number also
                // used with Profile in the auto-geofencing table.
                yield return new EventDataSetCell(i).Global(100 + i);
            }
        }
        private static IEnumerable<IParameterMap> GetSleepTimeoutTableMapping()
        {
            // Sleep timeout, dismiss and GNSS each map one field with Global at 200, 201 and 203;
            // 202 is not assigned in this list.
            yield return DataSetCell.Create<Profile.SleepTMORow>(x => x.SleepTMO, x => x.SleepTMO).Global(200);
        }
        private static IEnumerable<IParameterMap> GetDismissTsTableMapping()
        {
            yield return DataSetCell.Create<Profile.DismissTSRow>(x => x.DismissTS, x => x.DismissTS).Global(201);
        }
        private static IEnumerable<IParameterMap> GetGnssTableMapping()
        {
            yield return DataSetCell.Create<Profile.GnssRow>(x => x.Gnss, x => x.Gnss).Global(203);
        }
    }
}
