/*
 * Turns the flat list of parameters read from a device, each an id and a raw byte value, into rows
 * of the typed Profile dataset. The constructor indexes the values by id. FillProfile then
 * resolves each id through a fixed map to a table, row index and column, pads that table with rows
 * until the index exists, converts the bytes by the column's type or by a rule for that parameter,
 * and stores the value. A few ids skip the map and are unpacked into several rows by their own
 * parsers. Row id counters live on the instance, and FillProfile resets most of them at the start
 * of each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using FM12XXConfigurator.Common;
using Jalterex.Logging;
using System.Globalization;

namespace FM12XXConfigurator.Protocol
{
    /// <summary>
    /// Each instance parses one fixed set of device values, because nothing here changes
    /// _parameters after construction. FillProfile can therefore be run against different Profile
    /// objects, but every call on the instance shares the row id counters it resets and advances,
    /// so calls on one instance must not overlap.
    /// </summary>
    public sealed class GpsTcpParameterParser
    {
        /// <summary>
        /// Builds the id-to-bytes index that FillProfile scans. The input sequence is enumerated
        /// once here, so items added to it later are not seen. Any failure leaves no usable parser,
        /// for example a null sequence or two parameters with the same Id. Such a failure is logged
        /// and rethrown as a plain Exception whose InnerException holds the original cause.
        /// </summary>
        public GpsTcpParameterParser(IEnumerable<GpsTcpParameter> parameters)
        {
            // The logger is created before the try block because the catch below logs through it;
            // a failure on this line would escape without being wrapped.
            _log = LogManager.GetLogger(this.GetType());

            try
            {
                // Keys must be unique, so a list that repeats an id throws here instead of letting
                // one value overwrite the other. Ids are stored unreduced, so two ids that differ
                // by a multiple of 1000 stay separate entries. FillProfile later maps both to the
                // same table cell, and the one it enumerates later wins.
                _parameters = parameters.ToDictionary(x => x.Id, x => x.Value);
            }
            catch (Exception ex)
            {
                // The IsErrorEnabled check only avoids building the log call when error logging is
                // off; the wrapping exception below is thrown either way.
                if (_log.IsErrorEnabled)
                    _log.Error("Exception initializing GPS TCP parameter parser: {0}", ex);

                // Wrapping gives callers one message for any construction failure while keeping
                // the original exception as InnerException for diagnosis.
                throw new Exception("Error initializing GPS TCP parameter parser.", ex);
            }
        }

        /// <summary>
        /// Logger for the concrete runtime type, shared by the constructor, FillProfile and
        /// FixProfile.
        /// </summary>
        private readonly ILog _log;

        /// <summary>
        /// Raw values keyed by the id exactly as the device reported it. FillProfile reduces most
        /// keys modulo 1000 before looking them up in _parameterIdsMap, so this dictionary may hold
        /// several keys that land on one map entry.
        /// </summary>
        private readonly Dictionary<GpsTcpParameterId, byte[]> _parameters;

        /// <summary>
        /// Table and column names below are matched by string against the Profile dataset at run
        /// time, through profile.Tables[...] and Columns.Contains. A name that does not match fails
        /// when FillProfile first uses it, not at compile time, so these strings must stay in step
        /// with the dataset schema.
        /// </summary>
        private const string ProfileTable = "Profile";
        private const string Profile_Version_Column = "Version";

        private const string SystemTable = "System";
        private const string System_DeepSleepEnable_Column = "DeepSleepEnable";
        private const string System_StaticNavigation_Column = "StaticNavigation";
        /// <summary>
        /// The string here is the PowerMode column, and the map uses it for the PowerModeControl
        /// id. The identifier and the column text differ, so search by the string when tracing
        /// where that value lands.
        /// </summary>
        private const string System_AnalogInput_Column = "PowerMode";
        private const string System_MovementSelect_Column = "MovDetectMode";
        private const string System_Reserved1_Column = "Reserved1";
        private const string System_Reserved2_Column = "Reserved2";
        private const string System_Reserved3_Column = "Reserved3";
        private const string System_Reserved4_Column = "Reserved4";
        private const string System_Reserved5_Column = "Reserved5";
        private const string System_String25_Column = "String25";

        private const string RecordTable = "Record";
        private const string Record_Sort_Column = "SortMode";
        private const string Record_RefreshTMO_Column = "RefreshTimeout";
        private const string Record_ServerResponseTimeout_Column = "ServerResponseTmo";
        private const string Record_MaxPacketSize_Column = "MaxPacketSize";
        private const string Record_Reserved3_Column = "Reserved3";
        private const string Record_Reserved4_Column = "Reserved4";

        private const string GeofencingTable = "Geofencing";
        private const string Geofencing_FrameBorderSize_Column = "FrameBorderSize";

        /// <summary>
        /// Frame rows 0 to 4 each receive these columns. ShapeType, Priority and Event are
        /// converted by column type, while the four coordinate columns are parsed from text as
        /// doubles in FillProfile.
        /// </summary>
        private const string FrameTable = "Frame";
        private const string Frame_Shape_Column = "ShapeType";
        private const string Frame_Priority_Column = "Priority";
        private const string Frame_Event_Column = "Event";
        private const string Frame_X1_Column = "X1";
        private const string Frame_Y1_Column = "Y1";
        private const string Frame_X2_Column = "X2";
        private const string Frame_Y2_Column = "Y2";
        /// <summary>
        /// Next FrameId that InsertRow hands out when it creates a Frame row whose id column is
        /// empty. FillProfile resets it to zero, so on each fill the padded Frame rows get ids 0,
        /// 1, 2 in creation order.
        /// </summary>
        private ushort _frame_frameId_index = 0;

        private const string AutoGeofencingTable = "AutoGeofencing";
        private const string AutoGeofencing_DeActivateBy_Column = "DeactivateBy";
        private const string AutoGeofencing_Active_Column = "Active";
        private const string AutoGeofencing_ActivationTimeout_Column = "ActivationTimeout";
        private const string AutoGeofencing_Priority_Column = "Priority";
        private const string AutoGeofencing_Event_Column = "Event";
        private const string AutoGeofencing_Radius_Column = "Radius";
        private const string AutoGeofencing_Reserved1_Column = "Reserved1";
        private const string AutoGeofencing_Reserved2_Column = "Reserved2";

        private const string GsmTable = "Gsm";
        private const string Gsm_AnswerAuto_Column = "AnswerAuto";
        private const string Gsm_TransferProtocol_Column = "TransferProtocol";
        private const string Gsm_MinSavedRecords_Column = "MinSavedRecords";

        private const string GprsTable = "GPRS";
        private const string GPRS_Enable_Column = "Enable";
        private const string GPRS_DialNumber_Column = "DialNumber";
        private const string GPRS_APN_Column = "Apn";
        private const string GPRS_UserName_Column = "UserName";
        private const string GPRS_Password_Column = "Password";
        private const string GPRS_TargetServerIp_Column = "TargetServerIp";
        private const string GPRS_TargetServerPort_Column = "TargetServerPort";
        private const string GPRS_Protocol_Column = "Protocol";
        private const string GPRS_Reserved1_Column = "Reserved1";
        private const string GPRS_Reserved2_Column = "Reserved2";

        private const string SmsTable = "Sms";
        private const string SMS_Enable_Column = "SmsEnable";
        private const string SMS_TimeOut_Column = "Timeout";
        private const string SMS_SmsLogin_Column = "SmsLogin";
        private const string SMS_SmsPassword_Column = "SmsPassword";

        /// <summary>
        /// Securnum holds up to ten rows of one AuthPhoneNum column each, filled from AuthNum0 to
        /// AuthNum9 at rows 0 to 9.
        /// </summary>
        private const string SecurnumTable = "Securnum";
        private const string Securnum_AuthPhoneNum_Column = "AuthPhoneNum";

        /// <summary>
        /// OperatorsList and HomeOperator are written by ParseOperatorCode from one buffer, not
        /// through the map's single-cell path.
        /// </summary>
        private const string OperatorsListTable = "OperatorsList";
        private const string OperatorsList_Code_Column = "Code";

        private const string HomeOperatorTable = "HomeOperator";
        private const string HomeOperator_HomeOperator_Column = "HomeOperator";

        private const string OperatorTimeStepTable = "OperatorTimeStep";
        private const string OperatorTimeStep_TimeStep_Column = "TimeStep";

        /// <summary>
        /// GSM_Operator_SmsWTime lands in row 0 of this table as comma-separated text built by
        /// GetSendWeekTimeFromArray.
        /// </summary>
        private const string SSMSWTimeTable = "SSMSWTime";
        private const string SSMSWTime_WeekTime_Column = "WeekTime";

        private const string TripTable = "Trip";
        private const string Trip_Enable_Column = "Enable";
        private const string Trip_StartStopSpeed_Column = "StartStopSpeed";
        private const string Trip_Timeout_Column = "Timeout";
        private const string Trip_ContinuousCounting_Column = "ContinuousCounting";
        private const string Trip_Reserved1_Column = "Reserved1";

        /// <summary>
        /// IO rows 0 to 23 each carry these six columns, with one map entry per column and row.
        /// FixProfile adds any rows past that up to 25.
        /// </summary>
        private const string IOTable = "IO";
        private const string IO_Enable_Column = "Enable";
        private const string IO_Priority_Column = "Priority";
        private const string IO_HighLevel_Column = "HighLevel";
        private const string IO_LowLevel_Column = "LowLevel";
        private const string IO_GenerateEvent_Column = "GenerateEvent";
        private const string IO_AvgCounter_Column = "AvgCounter";
        /// <summary>
        /// Same role as _frame_frameId_index, for IO rows: reset to zero per fill and incremented
        /// by InsertRow, so padding the IO table up to row 3 yields IOId 0 to 3. Rows that
        /// FixProfile adds take their ids from profile.NewIOId instead.
        /// </summary>
        private ushort _io_ioId_index = 0;

        private const string sModesTable = "sModes";
        private const string sModes_MinPeriod_Column = "MinPeriod";
        private const string sModes_MinDist_Column = "MinDistance";
        private const string sModes_MinAngle_Column = "MinAngle";
        private const string sModes_MinSavedRecords_Column = "MinSavedRecords";
        private const string sModes_SendPeriod_Column = "SendPeriod";
        private const string sModes_SmsWeekTime_Column = "SmsWeekTime";
        /// <summary>
        /// Next ModeId for sModes rows created by InsertRow, reset per fill. The map places Modes_1
        /// to Modes_6 on rows 0 to 5, so the row index is one less than the number in the id name.
        /// </summary>
        private ushort _smodes_modeId_index = 0;
        
        private const string ScenariosTable = "Scenarios";
        private const string Scenarios_Out1Scenario_Column = "Out1Scenario";
        private const string Scenarios_Out2Scenario_Column = "Out2Scenario";
        private const string Scenarios_MaxAccelerationForce_Column = "MaxAccelerationForce";
        private const string Scenarios_MaxBrakingForce_Column = "MaxBrakingForce";
        private const string Scenarios_MaxCorneringAngle_Column = "MaxCorneringAngle";
        private const string Scenarios_MaxAllowedSpeed_Column = "MaxAllowedSpeed";
        private const string Scenarios_Reserved1_Column = "Reserved1";
        private const string Scenarios_Reserved2_Column = "Reserved2";

        /// <summary>
        /// IButtonList has one column. Rows 0 to 49 each hold one id, stored as upper-case hex text
        /// by ByteArrayToHexString.
        /// </summary>
        private const string IButtonListTable = "IButtonList";
        private const string IButtonList_IButtonId_Collumn = "IButtonId";

        private const string EventnumTable = "Eventnum";
        private const string Eventnum_AuthPhoneNum_Column = "AuthPhoneNum";
        private int _eventNum_eventNumId;

        /// <summary>
        /// SmsEvent rows 0 to 39 are filled from the EventData slot ids. EventnumId on these rows
        /// is set twice: first by InsertRow from a counter, then by AddSmsEventIds from Eventnum.
        /// </summary>
        private const string SmsEventTable = "SmsEvent";
        private const string SmsEvent_EventnumId_Column = "EventnumId";
        private const string SmsEvent_Eventnum_Column = "Eventnum";
        private const string SmsEvent_Enable_Column = "Enable";
        private const string SmsEvent_NumberIndex_Column = "NumberIndex";
        private const string SmsEvent_Text_Column = "Text";
        /// <summary>
        /// Counter for EventnumId on SmsEvent rows that InsertRow creates. Unlike the other row
        /// counters, FillProfile never resets it, and it is pre-incremented. The first row a new
        /// parser creates gets 1, and a second fill on the same instance continues from where the
        /// first stopped. AddSmsEventIds later overwrites these values.
        /// </summary>
        private int _smsEvent_eventNumId;

        private const string SleepTimeoutTable = "SleepTMO";
        /// <summary>
        /// The SleepTMO table and its only mapped column share one name; the map writes
        /// Sleep_Timeout into row 0.
        /// </summary>
        private const string SleepTimeout_SleepTimeout_Column = "SleepTMO";

        private const string SmsEventCurrentNumberTable = "SMSEventCurNum";
        private const string SmsEventCurrentNumber_CurrentRowIndex_Column = "CurRowIndex";


        /// <summary>
        /// DismissTS is likewise a single mapped column in a table of the same name, written at row
        /// 0.
        /// </summary>
        private const string DismissTSTable = "DismissTS";
        private const string DismissTS_DismissTS_Column = "DismissTS";

        #region ParameterInfo class
        /// <summary>
        /// Address of one parameter inside the Profile dataset: the table name, the zero-based row
        /// within that table, and the column name. Instances are created only in the map
        /// initializer, and nothing here assigns their public fields afterwards.
        /// </summary>
        private sealed class ParameterInfo
        {
            public string Table;
            public int RowIndex;
            public string Column;

            public ParameterInfo(string table, int rowIndex, string column)
            {
                Table = table;
                RowIndex = rowIndex;
                Column = column;
            }
        }
        #endregion

        /// <summary>
        /// Resolves a parameter id to its dataset address. Any id not present in _parameterIdsMap
        /// throws ArgumentException. FillProfile calls this for every id it does not handle
        /// specially, so one unmapped id from the device aborts the whole fill rather than being
        /// skipped.
        /// </summary>
        private ParameterInfo GetParameterInfo(GpsTcpParameterId parameterId)
        {
            ParameterInfo result;
            if (_parameterIdsMap.TryGetValue(parameterId, out result))
                return result;

            throw new ArgumentException
                (string.Format("Parameter {0} is not supported.", parameterId), "parameterId");
        }

        /// <summary>
        /// Lookup from parameter id to table, row and column. Repeated groups use the row index as
        /// the instance number: Frame 0 to 4, IO 0 to 23, AuthNum 0 to 9, IButtonList 0 to 49,
        /// sModes 0 to 5 and EventData 0 to 39. For example, IO_Low3 resolves to table IO, row 3,
        /// column LowLevel. Frame ids ending in _L go to X1 and Y1, and those ending in _H go to X2
        /// and Y2. Every other entry uses row 0. GSM_Operator_Code is listed, but FillProfile sends
        /// it to ParseOperatorCode before any lookup.
        /// </summary>
        private Dictionary<GpsTcpParameterId, ParameterInfo> _parameterIdsMap = new Dictionary<GpsTcpParameterId, ParameterInfo>()
        {
            /* System */
            { GpsTcpParameterId.DeepSleepEnable, new ParameterInfo(SystemTable, 0, System_DeepSleepEnable_Column) },
            { GpsTcpParameterId.PowerModeControl, new ParameterInfo(SystemTable, 0, System_AnalogInput_Column) },
            { GpsTcpParameterId.MovDetectMode, new ParameterInfo(SystemTable, 0, System_MovementSelect_Column) },
            { GpsTcpParameterId.StaticNavigationEnable, new ParameterInfo(SystemTable, 0, System_StaticNavigation_Column) },
            { GpsTcpParameterId.InternalUse1, new ParameterInfo(SystemTable, 0, System_Reserved1_Column) },
            { GpsTcpParameterId.InternalUse2, new ParameterInfo(SystemTable, 0, System_Reserved2_Column) },
            { GpsTcpParameterId.InternalUse3, new ParameterInfo(SystemTable, 0, System_Reserved3_Column) },
            { GpsTcpParameterId.InternalUse4, new ParameterInfo(SystemTable, 0, System_Reserved4_Column) },
            { GpsTcpParameterId.InternalUse5, new ParameterInfo(SystemTable, 0, System_Reserved5_Column) },
            { GpsTcpParameterId.String25, new ParameterInfo(SystemTable, 0, System_String25_Column) },

            /* Record */
            { GpsTcpParameterId.Sort, new ParameterInfo(RecordTable, 0, Record_Sort_Column) },
            { GpsTcpParameterId.Active_RefreshTMO, new ParameterInfo(RecordTable, 0, Record_RefreshTMO_Column) },
            { GpsTcpParameterId.Active_ServerResponseTMO, new ParameterInfo(RecordTable, 0, Record_ServerResponseTimeout_Column) },
            { GpsTcpParameterId.Active_MaxPacketSize, new ParameterInfo(RecordTable, 0, Record_MaxPacketSize_Column) },
            { GpsTcpParameterId.Reserved3, new ParameterInfo(RecordTable, 0, Record_Reserved3_Column) },
            { GpsTcpParameterId.Reserved4, new ParameterInfo(RecordTable, 0, Record_Reserved4_Column) },


            /* Geofencing */
            { GpsTcpParameterId.FrameBorderSize, new ParameterInfo(GeofencingTable, 0, Geofencing_FrameBorderSize_Column) },

            /* Frame */
            { GpsTcpParameterId.Shape0, new ParameterInfo(FrameTable, 0, Frame_Shape_Column) },
            { GpsTcpParameterId.Priority0, new ParameterInfo(FrameTable, 0, Frame_Priority_Column) },
            { GpsTcpParameterId.Flags0, new ParameterInfo(FrameTable, 0, Frame_Event_Column) },
            { GpsTcpParameterId.X0_L, new ParameterInfo(FrameTable, 0, Frame_X1_Column) },
            { GpsTcpParameterId.Y0_L, new ParameterInfo(FrameTable, 0, Frame_Y1_Column) },
            { GpsTcpParameterId.X0_H, new ParameterInfo(FrameTable, 0, Frame_X2_Column) },
            { GpsTcpParameterId.Y0_H, new ParameterInfo(FrameTable, 0, Frame_Y2_Column) },

            { GpsTcpParameterId.Shape1, new ParameterInfo(FrameTable, 1, Frame_Shape_Column) },
            { GpsTcpParameterId.Priority1, new ParameterInfo(FrameTable, 1, Frame_Priority_Column) },
            { GpsTcpParameterId.Flags1, new ParameterInfo(FrameTable, 1, Frame_Event_Column) },
            { GpsTcpParameterId.X1_L, new ParameterInfo(FrameTable, 1, Frame_X1_Column) },
            { GpsTcpParameterId.Y1_L, new ParameterInfo(FrameTable, 1, Frame_Y1_Column) },
            { GpsTcpParameterId.X1_H, new ParameterInfo(FrameTable, 1, Frame_X2_Column) },
            { GpsTcpParameterId.Y1_H, new ParameterInfo(FrameTable, 1, Frame_Y2_Column) },

            { GpsTcpParameterId.Shape2, new ParameterInfo(FrameTable, 2, Frame_Shape_Column) },
            { GpsTcpParameterId.Priority2, new ParameterInfo(FrameTable, 2, Frame_Priority_Column) },
            { GpsTcpParameterId.Flags2, new ParameterInfo(FrameTable, 2, Frame_Event_Column) },
            { GpsTcpParameterId.X2_L, new ParameterInfo(FrameTable, 2, Frame_X1_Column) },
            { GpsTcpParameterId.Y2_L, new ParameterInfo(FrameTable, 2, Frame_Y1_Column) },
            { GpsTcpParameterId.X2_H, new ParameterInfo(FrameTable, 2, Frame_X2_Column) },
            { GpsTcpParameterId.Y2_H, new ParameterInfo(FrameTable, 2, Frame_Y2_Column) },

            { GpsTcpParameterId.Shape3, new ParameterInfo(FrameTable, 3, Frame_Shape_Column) },
            { GpsTcpParameterId.Priority3, new ParameterInfo(FrameTable, 3, Frame_Priority_Column) },
            { GpsTcpParameterId.Flags3, new ParameterInfo(FrameTable, 3, Frame_Event_Column) },
            { GpsTcpParameterId.X3_L, new ParameterInfo(FrameTable, 3, Frame_X1_Column) },
            { GpsTcpParameterId.Y3_L, new ParameterInfo(FrameTable, 3, Frame_Y1_Column) },
            { GpsTcpParameterId.X3_H, new ParameterInfo(FrameTable, 3, Frame_X2_Column) },
            { GpsTcpParameterId.Y3_H, new ParameterInfo(FrameTable, 3, Frame_Y2_Column) },

            { GpsTcpParameterId.Shape4, new ParameterInfo(FrameTable, 4, Frame_Shape_Column) },
            { GpsTcpParameterId.Priority4, new ParameterInfo(FrameTable, 4, Frame_Priority_Column) },
            { GpsTcpParameterId.Flags4, new ParameterInfo(FrameTable, 4, Frame_Event_Column) },
            { GpsTcpParameterId.X4_L, new ParameterInfo(FrameTable, 4, Frame_X1_Column) },
            { GpsTcpParameterId.Y4_L, new ParameterInfo(FrameTable, 4, Frame_Y1_Column) },
            { GpsTcpParameterId.X4_H, new ParameterInfo(FrameTable, 4, Frame_X2_Column) },
            { GpsTcpParameterId.Y4_H, new ParameterInfo(FrameTable, 4, Frame_Y2_Column) },

            /* AutoGeofencing */
            { GpsTcpParameterId.DeactivateByTimeout, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_DeActivateBy_Column) },
            { GpsTcpParameterId.Active, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Active_Column) },
            { GpsTcpParameterId.ActivationTimeout, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_ActivationTimeout_Column) },
            { GpsTcpParameterId.AutoGeofencePriority, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Priority_Column) },
            { GpsTcpParameterId.Event, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Event_Column) },
            { GpsTcpParameterId.Radius, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Radius_Column) },
            { GpsTcpParameterId.AutoGeofenceReserved1, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved1_Column) },
            { GpsTcpParameterId.AutoGeofenceReserved2, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved2_Column) },

            /* Gsm */
            { GpsTcpParameterId.AnsAuto, new ParameterInfo(GsmTable, 0, Gsm_AnswerAuto_Column) },
            { GpsTcpParameterId.TxProtocol, new ParameterInfo(GsmTable, 0, Gsm_TransferProtocol_Column) },
            { GpsTcpParameterId.GSM_MinSavedRecords, new ParameterInfo(GsmTable, 0, Gsm_MinSavedRecords_Column) },

            /* GPRS */
            { GpsTcpParameterId.GPRS_Enable, new ParameterInfo(GprsTable, 0, GPRS_Enable_Column) },
            { GpsTcpParameterId.DialN, new ParameterInfo(GprsTable, 0, GPRS_DialNumber_Column) },
            { GpsTcpParameterId.Apn, new ParameterInfo(GprsTable, 0, GPRS_APN_Column) },
            { GpsTcpParameterId.GPRS_UserName, new ParameterInfo(GprsTable, 0, GPRS_UserName_Column) },
            { GpsTcpParameterId.GPRS_Password, new ParameterInfo(GprsTable, 0, GPRS_Password_Column) },
            { GpsTcpParameterId.IP, new ParameterInfo(GprsTable, 0, GPRS_TargetServerIp_Column) },
            { GpsTcpParameterId.Port, new ParameterInfo(GprsTable, 0, GPRS_TargetServerPort_Column) },
            { GpsTcpParameterId.Link, new ParameterInfo(GprsTable, 0, GPRS_Protocol_Column) },
            { GpsTcpParameterId.GPRS_Reserved1, new ParameterInfo(GprsTable, 0, GPRS_Reserved1_Column) },
            { GpsTcpParameterId.GPRS_Reserved2, new ParameterInfo(GprsTable, 0, GPRS_Reserved2_Column) },

            /* Sms */
            { GpsTcpParameterId.Sms_Service, new ParameterInfo(SmsTable, 0, SMS_Enable_Column) },
            { GpsTcpParameterId.Sms_Timeout, new ParameterInfo(SmsTable, 0, SMS_TimeOut_Column) },
            { GpsTcpParameterId.Sms_LogIn, new ParameterInfo(SmsTable, 0, SMS_SmsLogin_Column) },
            { GpsTcpParameterId.Sms_Password, new ParameterInfo(SmsTable, 0, SMS_SmsPassword_Column) },

            /* Securnum */
            { GpsTcpParameterId.AuthNum0, new ParameterInfo(SecurnumTable, 0, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum1, new ParameterInfo(SecurnumTable, 1, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum2, new ParameterInfo(SecurnumTable, 2, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum3, new ParameterInfo(SecurnumTable, 3, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum4, new ParameterInfo(SecurnumTable, 4, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum5, new ParameterInfo(SecurnumTable, 5, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum6, new ParameterInfo(SecurnumTable, 6, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum7, new ParameterInfo(SecurnumTable, 7, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum8, new ParameterInfo(SecurnumTable, 8, Securnum_AuthPhoneNum_Column) },
            { GpsTcpParameterId.AuthNum9, new ParameterInfo(SecurnumTable, 9, Securnum_AuthPhoneNum_Column) },

            /* OperatorsList */
            { GpsTcpParameterId.GSM_Operator_Code, new ParameterInfo(OperatorsListTable, 0, OperatorsList_Code_Column) },

            /* SSMSWTime */
            { GpsTcpParameterId.GSM_Operator_SmsWTime, new ParameterInfo(SSMSWTimeTable, 0, SSMSWTime_WeekTime_Column) },

            /* OperatorTimeStep */
            { GpsTcpParameterId.GSM_Operator_TimeStep, new ParameterInfo(OperatorTimeStepTable, 0, OperatorTimeStep_TimeStep_Column) },

            /* Trip */
            { GpsTcpParameterId.Trip_Enable, new ParameterInfo(TripTable, 0, Trip_Enable_Column) },
            { GpsTcpParameterId.Trip_StartStopSpeed, new ParameterInfo(TripTable, 0, Trip_StartStopSpeed_Column) },
            { GpsTcpParameterId.Trip_Timeout, new ParameterInfo(TripTable, 0, Trip_Timeout_Column) },
            { GpsTcpParameterId.Trip_ContinuousCounting, new ParameterInfo(TripTable, 0, Trip_ContinuousCounting_Column) },
            { GpsTcpParameterId.Trip_Reserved1, new ParameterInfo(TripTable, 0, Trip_Reserved1_Column) },

            /* IO */
            { GpsTcpParameterId.IO_Enable0, new ParameterInfo(IOTable, 0, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority0, new ParameterInfo(IOTable, 0, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi0, new ParameterInfo(IOTable, 0, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low0, new ParameterInfo(IOTable, 0, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events0, new ParameterInfo(IOTable, 0, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average0, new ParameterInfo(IOTable, 0, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable1, new ParameterInfo(IOTable, 1, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority1, new ParameterInfo(IOTable, 1, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi1, new ParameterInfo(IOTable, 1, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low1, new ParameterInfo(IOTable, 1, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events1, new ParameterInfo(IOTable, 1, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average1, new ParameterInfo(IOTable, 1, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable2, new ParameterInfo(IOTable, 2, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority2, new ParameterInfo(IOTable, 2, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi2, new ParameterInfo(IOTable, 2, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low2, new ParameterInfo(IOTable, 2, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events2, new ParameterInfo(IOTable, 2, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average2, new ParameterInfo(IOTable, 2, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable3, new ParameterInfo(IOTable, 3, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority3, new ParameterInfo(IOTable, 3, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi3, new ParameterInfo(IOTable, 3, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low3, new ParameterInfo(IOTable, 3, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events3, new ParameterInfo(IOTable, 3, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average3, new ParameterInfo(IOTable, 3, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable4, new ParameterInfo(IOTable, 4, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority4, new ParameterInfo(IOTable, 4, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi4, new ParameterInfo(IOTable, 4, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low4, new ParameterInfo(IOTable, 4, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events4, new ParameterInfo(IOTable, 4, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average4, new ParameterInfo(IOTable, 4, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable5, new ParameterInfo(IOTable, 5, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority5, new ParameterInfo(IOTable, 5, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi5, new ParameterInfo(IOTable, 5, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low5, new ParameterInfo(IOTable, 5, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events5, new ParameterInfo(IOTable, 5, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average5, new ParameterInfo(IOTable, 5, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable6, new ParameterInfo(IOTable, 6, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority6, new ParameterInfo(IOTable, 6, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi6, new ParameterInfo(IOTable, 6, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low6, new ParameterInfo(IOTable, 6, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events6, new ParameterInfo(IOTable, 6, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average6, new ParameterInfo(IOTable, 6, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable7, new ParameterInfo(IOTable, 7, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority7, new ParameterInfo(IOTable, 7, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi7, new ParameterInfo(IOTable, 7, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low7, new ParameterInfo(IOTable, 7, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events7, new ParameterInfo(IOTable, 7, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average7, new ParameterInfo(IOTable, 7, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable8, new ParameterInfo(IOTable, 8, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority8, new ParameterInfo(IOTable, 8, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi8, new ParameterInfo(IOTable, 8, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low8, new ParameterInfo(IOTable, 8, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events8, new ParameterInfo(IOTable, 8, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average8, new ParameterInfo(IOTable, 8, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable9, new ParameterInfo(IOTable, 9, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority9, new ParameterInfo(IOTable, 9, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi9, new ParameterInfo(IOTable, 9, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low9, new ParameterInfo(IOTable, 9, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events9, new ParameterInfo(IOTable, 9, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average9, new ParameterInfo(IOTable, 9, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable10, new ParameterInfo(IOTable, 10, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority10, new ParameterInfo(IOTable, 10, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi10, new ParameterInfo(IOTable, 10, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low10, new ParameterInfo(IOTable, 10, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events10, new ParameterInfo(IOTable, 10, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average10, new ParameterInfo(IOTable, 10, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable11, new ParameterInfo(IOTable, 11, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority11, new ParameterInfo(IOTable, 11, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi11, new ParameterInfo(IOTable, 11, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low11, new ParameterInfo(IOTable, 11, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events11, new ParameterInfo(IOTable, 11, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average11, new ParameterInfo(IOTable, 11, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable12, new ParameterInfo(IOTable, 12, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority12, new ParameterInfo(IOTable, 12, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi12, new ParameterInfo(IOTable, 12, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low12, new ParameterInfo(IOTable, 12, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events12, new ParameterInfo(IOTable, 12, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average12, new ParameterInfo(IOTable, 12, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable13, new ParameterInfo(IOTable, 13, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority13, new ParameterInfo(IOTable, 13, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi13, new ParameterInfo(IOTable, 13, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low13, new ParameterInfo(IOTable, 13, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events13, new ParameterInfo(IOTable, 13, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average13, new ParameterInfo(IOTable, 13, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable14, new ParameterInfo(IOTable, 14, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority14, new ParameterInfo(IOTable, 14, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi14, new ParameterInfo(IOTable, 14, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low14, new ParameterInfo(IOTable, 14, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events14, new ParameterInfo(IOTable, 14, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average14, new ParameterInfo(IOTable, 14, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable15, new ParameterInfo(IOTable, 15, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority15, new ParameterInfo(IOTable, 15, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi15, new ParameterInfo(IOTable, 15, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low15, new ParameterInfo(IOTable, 15, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events15, new ParameterInfo(IOTable, 15, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average15, new ParameterInfo(IOTable, 15, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable16, new ParameterInfo(IOTable, 16, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority16, new ParameterInfo(IOTable, 16, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi16, new ParameterInfo(IOTable, 16, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low16, new ParameterInfo(IOTable, 16, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events16, new ParameterInfo(IOTable, 16, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average16, new ParameterInfo(IOTable, 16, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable17, new ParameterInfo(IOTable, 17, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority17, new ParameterInfo(IOTable, 17, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi17, new ParameterInfo(IOTable, 17, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low17, new ParameterInfo(IOTable, 17, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events17, new ParameterInfo(IOTable, 17, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average17, new ParameterInfo(IOTable, 17, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable18, new ParameterInfo(IOTable, 18, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority18, new ParameterInfo(IOTable, 18, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi18, new ParameterInfo(IOTable, 18, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low18, new ParameterInfo(IOTable, 18, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events18, new ParameterInfo(IOTable, 18, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average18, new ParameterInfo(IOTable, 18, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable19, new ParameterInfo(IOTable, 19, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority19, new ParameterInfo(IOTable, 19, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi19, new ParameterInfo(IOTable, 19, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low19, new ParameterInfo(IOTable, 19, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events19, new ParameterInfo(IOTable, 19, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average19, new ParameterInfo(IOTable, 19, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable20, new ParameterInfo(IOTable, 20, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority20, new ParameterInfo(IOTable, 20, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi20, new ParameterInfo(IOTable, 20, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low20, new ParameterInfo(IOTable, 20, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events20, new ParameterInfo(IOTable, 20, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average20, new ParameterInfo(IOTable, 20, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable21, new ParameterInfo(IOTable, 21, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority21, new ParameterInfo(IOTable, 21, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi21, new ParameterInfo(IOTable, 21, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low21, new ParameterInfo(IOTable, 21, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events21, new ParameterInfo(IOTable, 21, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average21, new ParameterInfo(IOTable, 21, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable22, new ParameterInfo(IOTable, 22, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority22, new ParameterInfo(IOTable, 22, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi22, new ParameterInfo(IOTable, 22, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low22, new ParameterInfo(IOTable, 22, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events22, new ParameterInfo(IOTable, 22, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average22, new ParameterInfo(IOTable, 22, IO_AvgCounter_Column) },

            { GpsTcpParameterId.IO_Enable23, new ParameterInfo(IOTable, 23, IO_Enable_Column) },
            { GpsTcpParameterId.IO_Priority23, new ParameterInfo(IOTable, 23, IO_Priority_Column) },
            { GpsTcpParameterId.IO_Hi23, new ParameterInfo(IOTable, 23, IO_HighLevel_Column) },
            { GpsTcpParameterId.IO_Low23, new ParameterInfo(IOTable, 23, IO_LowLevel_Column) },
            { GpsTcpParameterId.IO_Events23, new ParameterInfo(IOTable, 23, IO_GenerateEvent_Column) },
            { GpsTcpParameterId.IO_Average23, new ParameterInfo(IOTable, 23, IO_AvgCounter_Column) },

            /* sModes */
            { GpsTcpParameterId.Modes_1_MinPeriod, new ParameterInfo(sModesTable, 0, sModes_MinPeriod_Column) },
            { GpsTcpParameterId.Modes_1_MinDist, new ParameterInfo(sModesTable, 0, sModes_MinDist_Column) },
            { GpsTcpParameterId.Modes_1_MinAngle, new ParameterInfo(sModesTable, 0, sModes_MinAngle_Column) },
            { GpsTcpParameterId.Modes_1_MinSavedRecords, new ParameterInfo(sModesTable, 0, sModes_MinSavedRecords_Column) },
            { GpsTcpParameterId.Modes_1_SendPeriod, new ParameterInfo(sModesTable, 0, sModes_SendPeriod_Column) },
            { GpsTcpParameterId.Modes_1_SendWeekTime, new ParameterInfo(sModesTable, 0, sModes_SmsWeekTime_Column) },

            { GpsTcpParameterId.Modes_2_MinPeriod, new ParameterInfo(sModesTable, 1, sModes_MinPeriod_Column) },
            { GpsTcpParameterId.Modes_2_MinDist, new ParameterInfo(sModesTable, 1, sModes_MinDist_Column) },
            { GpsTcpParameterId.Modes_2_MinAngle, new ParameterInfo(sModesTable, 1, sModes_MinAngle_Column) },
            { GpsTcpParameterId.Modes_2_MinSavedRecords, new ParameterInfo(sModesTable, 1, sModes_MinSavedRecords_Column) },
            { GpsTcpParameterId.Modes_2_SendPeriod, new ParameterInfo(sModesTable, 1, sModes_SendPeriod_Column) },
            { GpsTcpParameterId.Modes_2_SendWeekTime, new ParameterInfo(sModesTable, 1, sModes_SmsWeekTime_Column) },

            { GpsTcpParameterId.Modes_3_MinPeriod, new ParameterInfo(sModesTable, 2, sModes_MinPeriod_Column) },
            { GpsTcpParameterId.Modes_3_MinDist, new ParameterInfo(sModesTable, 2, sModes_MinDist_Column) },
            { GpsTcpParameterId.Modes_3_MinAngle, new ParameterInfo(sModesTable, 2, sModes_MinAngle_Column) },
            { GpsTcpParameterId.Modes_3_MinSavedRecords, new ParameterInfo(sModesTable, 2, sModes_MinSavedRecords_Column) },
            { GpsTcpParameterId.Modes_3_SendPeriod, new ParameterInfo(sModesTable, 2, sModes_SendPeriod_Column) },
            { GpsTcpParameterId.Modes_3_SendWeekTime, new ParameterInfo(sModesTable, 2, sModes_SmsWeekTime_Column) },

            { GpsTcpParameterId.Modes_4_MinPeriod, new ParameterInfo(sModesTable, 3, sModes_MinPeriod_Column) },
            { GpsTcpParameterId.Modes_4_MinDist, new ParameterInfo(sModesTable, 3, sModes_MinDist_Column) },
            { GpsTcpParameterId.Modes_4_MinAngle, new ParameterInfo(sModesTable, 3, sModes_MinAngle_Column) },
            { GpsTcpParameterId.Modes_4_MinSavedRecords, new ParameterInfo(sModesTable, 3, sModes_MinSavedRecords_Column) },
            { GpsTcpParameterId.Modes_4_SendPeriod, new ParameterInfo(sModesTable, 3, sModes_SendPeriod_Column) },
            { GpsTcpParameterId.Modes_4_SendWeekTime, new ParameterInfo(sModesTable, 3, sModes_SmsWeekTime_Column) },

            { GpsTcpParameterId.Modes_5_MinPeriod, new ParameterInfo(sModesTable, 4, sModes_MinPeriod_Column) },
            { GpsTcpParameterId.Modes_5_MinDist, new ParameterInfo(sModesTable, 4, sModes_MinDist_Column) },
            { GpsTcpParameterId.Modes_5_MinAngle, new ParameterInfo(sModesTable, 4, sModes_MinAngle_Column) },
            { GpsTcpParameterId.Modes_5_MinSavedRecords, new ParameterInfo(sModesTable, 4, sModes_MinSavedRecords_Column) },
            { GpsTcpParameterId.Modes_5_SendPeriod, new ParameterInfo(sModesTable, 4, sModes_SendPeriod_Column) },
            { GpsTcpParameterId.Modes_5_SendWeekTime, new ParameterInfo(sModesTable, 4, sModes_SmsWeekTime_Column) },

            { GpsTcpParameterId.Modes_6_MinPeriod, new ParameterInfo(sModesTable, 5, sModes_MinPeriod_Column) },
            { GpsTcpParameterId.Modes_6_MinDist, new ParameterInfo(sModesTable, 5, sModes_MinDist_Column) },
            { GpsTcpParameterId.Modes_6_MinAngle, new ParameterInfo(sModesTable, 5, sModes_MinAngle_Column) },
            { GpsTcpParameterId.Modes_6_MinSavedRecords, new ParameterInfo(sModesTable, 5, sModes_MinSavedRecords_Column) },
            { GpsTcpParameterId.Modes_6_SendPeriod, new ParameterInfo(sModesTable, 5, sModes_SendPeriod_Column) },
            { GpsTcpParameterId.Modes_6_SendWeekTime, new ParameterInfo(sModesTable, 5, sModes_SmsWeekTime_Column) },

            /* Scenarios */
            { GpsTcpParameterId.Out1Scenario, new ParameterInfo(ScenariosTable, 0, Scenarios_Out1Scenario_Column) },
            { GpsTcpParameterId.Out2Scenario, new ParameterInfo(ScenariosTable, 0, Scenarios_Out2Scenario_Column) },
            { GpsTcpParameterId.MaxAccelerationForce, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAccelerationForce_Column) },
            { GpsTcpParameterId.MaxBrakingForce, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxBrakingForce_Column) },
            { GpsTcpParameterId.MaxCorneringAngle, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxCorneringAngle_Column) },
            { GpsTcpParameterId.MaxAllowedSpeed, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAllowedSpeed_Column) },
            { GpsTcpParameterId.ScennariosReserved1, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved1_Column) },
            { GpsTcpParameterId.ScennariosReserved2, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved2_Column) },

            /* IButtonList */
            { GpsTcpParameterId.IButtonList0, new ParameterInfo(IButtonListTable, 0, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList1, new ParameterInfo(IButtonListTable, 1, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList2, new ParameterInfo(IButtonListTable, 2, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList3, new ParameterInfo(IButtonListTable, 3, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList4, new ParameterInfo(IButtonListTable, 4, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList5, new ParameterInfo(IButtonListTable, 5, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList6, new ParameterInfo(IButtonListTable, 6, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList7, new ParameterInfo(IButtonListTable, 7, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList8, new ParameterInfo(IButtonListTable, 8, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList9, new ParameterInfo(IButtonListTable, 9, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList10, new ParameterInfo(IButtonListTable, 10, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList11, new ParameterInfo(IButtonListTable, 11, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList12, new ParameterInfo(IButtonListTable, 12, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList13, new ParameterInfo(IButtonListTable, 13, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList14, new ParameterInfo(IButtonListTable, 14, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList15, new ParameterInfo(IButtonListTable, 15, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList16, new ParameterInfo(IButtonListTable, 16, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList17, new ParameterInfo(IButtonListTable, 17, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList18, new ParameterInfo(IButtonListTable, 18, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList19, new ParameterInfo(IButtonListTable, 19, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList20, new ParameterInfo(IButtonListTable, 20, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList21, new ParameterInfo(IButtonListTable, 21, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList22, new ParameterInfo(IButtonListTable, 22, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList23, new ParameterInfo(IButtonListTable, 23, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList24, new ParameterInfo(IButtonListTable, 24, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList25, new ParameterInfo(IButtonListTable, 25, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList26, new ParameterInfo(IButtonListTable, 26, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList27, new ParameterInfo(IButtonListTable, 27, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList28, new ParameterInfo(IButtonListTable, 28, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList29, new ParameterInfo(IButtonListTable, 29, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList30, new ParameterInfo(IButtonListTable, 30, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList31, new ParameterInfo(IButtonListTable, 31, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList32, new ParameterInfo(IButtonListTable, 32, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList33, new ParameterInfo(IButtonListTable, 33, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList34, new ParameterInfo(IButtonListTable, 34, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList35, new ParameterInfo(IButtonListTable, 35, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList36, new ParameterInfo(IButtonListTable, 36, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList37, new ParameterInfo(IButtonListTable, 37, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList38, new ParameterInfo(IButtonListTable, 38, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList39, new ParameterInfo(IButtonListTable, 39, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList40, new ParameterInfo(IButtonListTable, 40, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList41, new ParameterInfo(IButtonListTable, 41, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList42, new ParameterInfo(IButtonListTable, 42, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList43, new ParameterInfo(IButtonListTable, 43, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList44, new ParameterInfo(IButtonListTable, 44, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList45, new ParameterInfo(IButtonListTable, 45, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList46, new ParameterInfo(IButtonListTable, 46, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList47, new ParameterInfo(IButtonListTable, 47, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList48, new ParameterInfo(IButtonListTable, 48, IButtonList_IButtonId_Collumn) },
            { GpsTcpParameterId.IButtonList49, new ParameterInfo(IButtonListTable, 49, IButtonList_IButtonId_Collumn) },

            /* Profile */
            { GpsTcpParameterId.Version, new ParameterInfo(ProfileTable, 0, Profile_Version_Column) },

            { GpsTcpParameterId.Sleep_Timeout, new ParameterInfo(SleepTimeoutTable, 0, SleepTimeout_SleepTimeout_Column) },

            { GpsTcpParameterId.EventData0, new ParameterInfo(SmsEventTable, 0, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData0_Enable, new ParameterInfo(SmsEventTable, 0, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData0_NumberIndex, new ParameterInfo(SmsEventTable, 0, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData0_Text, new ParameterInfo(SmsEventTable, 0, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData1, new ParameterInfo(SmsEventTable, 1, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData1_Enable, new ParameterInfo(SmsEventTable, 1, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData1_NumberIndex, new ParameterInfo(SmsEventTable, 1, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData1_Text, new ParameterInfo(SmsEventTable, 1, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData2, new ParameterInfo(SmsEventTable, 2, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData2_Enable, new ParameterInfo(SmsEventTable, 2, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData2_NumberIndex, new ParameterInfo(SmsEventTable, 2, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData2_Text, new ParameterInfo(SmsEventTable, 2, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData3, new ParameterInfo(SmsEventTable, 3, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData3_Enable, new ParameterInfo(SmsEventTable, 3, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData3_NumberIndex, new ParameterInfo(SmsEventTable, 3, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData3_Text, new ParameterInfo(SmsEventTable, 3, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData4, new ParameterInfo(SmsEventTable, 4, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData4_Enable, new ParameterInfo(SmsEventTable, 4, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData4_NumberIndex, new ParameterInfo(SmsEventTable, 4, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData4_Text, new ParameterInfo(SmsEventTable, 4, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData5, new ParameterInfo(SmsEventTable, 5, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData5_Enable, new ParameterInfo(SmsEventTable, 5, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData5_NumberIndex, new ParameterInfo(SmsEventTable, 5, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData5_Text, new ParameterInfo(SmsEventTable, 5, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData6, new ParameterInfo(SmsEventTable, 6, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData6_Enable, new ParameterInfo(SmsEventTable, 6, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData6_NumberIndex, new ParameterInfo(SmsEventTable, 6, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData6_Text, new ParameterInfo(SmsEventTable, 6, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData7, new ParameterInfo(SmsEventTable, 7, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData7_Enable, new ParameterInfo(SmsEventTable, 7, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData7_NumberIndex, new ParameterInfo(SmsEventTable, 7, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData7_Text, new ParameterInfo(SmsEventTable, 7, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData8, new ParameterInfo(SmsEventTable, 8, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData8_Enable, new ParameterInfo(SmsEventTable, 8, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData8_NumberIndex, new ParameterInfo(SmsEventTable, 8, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData8_Text, new ParameterInfo(SmsEventTable, 8, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData9, new ParameterInfo(SmsEventTable, 9, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData9_Enable, new ParameterInfo(SmsEventTable, 9, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData9_NumberIndex, new ParameterInfo(SmsEventTable, 9, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData9_Text, new ParameterInfo(SmsEventTable, 9, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData10, new ParameterInfo(SmsEventTable, 10, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData10_Enable, new ParameterInfo(SmsEventTable, 10, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData10_NumberIndex, new ParameterInfo(SmsEventTable, 10, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData10_Text, new ParameterInfo(SmsEventTable, 10, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData11, new ParameterInfo(SmsEventTable, 11, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData11_Enable, new ParameterInfo(SmsEventTable, 11, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData11_NumberIndex, new ParameterInfo(SmsEventTable, 11, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData11_Text, new ParameterInfo(SmsEventTable, 11, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData12, new ParameterInfo(SmsEventTable, 12, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData12_Enable, new ParameterInfo(SmsEventTable, 12, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData12_NumberIndex, new ParameterInfo(SmsEventTable, 12, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData12_Text, new ParameterInfo(SmsEventTable, 12, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData13, new ParameterInfo(SmsEventTable, 13, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData13_Enable, new ParameterInfo(SmsEventTable, 13, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData13_NumberIndex, new ParameterInfo(SmsEventTable, 13, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData13_Text, new ParameterInfo(SmsEventTable, 13, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData14, new ParameterInfo(SmsEventTable, 14, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData14_Enable, new ParameterInfo(SmsEventTable, 14, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData14_NumberIndex, new ParameterInfo(SmsEventTable, 14, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData14_Text, new ParameterInfo(SmsEventTable, 14, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData15, new ParameterInfo(SmsEventTable, 15, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData15_Enable, new ParameterInfo(SmsEventTable, 15, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData15_NumberIndex, new ParameterInfo(SmsEventTable, 15, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData15_Text, new ParameterInfo(SmsEventTable, 15, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData16, new ParameterInfo(SmsEventTable, 16, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData16_Enable, new ParameterInfo(SmsEventTable, 16, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData16_NumberIndex, new ParameterInfo(SmsEventTable, 16, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData16_Text, new ParameterInfo(SmsEventTable, 16, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData17, new ParameterInfo(SmsEventTable, 17, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData17_Enable, new ParameterInfo(SmsEventTable, 17, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData17_NumberIndex, new ParameterInfo(SmsEventTable, 17, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData17_Text, new ParameterInfo(SmsEventTable, 17, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData18, new ParameterInfo(SmsEventTable, 18, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData18_Enable, new ParameterInfo(SmsEventTable, 18, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData18_NumberIndex, new ParameterInfo(SmsEventTable, 18, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData18_Text, new ParameterInfo(SmsEventTable, 18, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData19, new ParameterInfo(SmsEventTable, 19, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData19_Enable, new ParameterInfo(SmsEventTable, 19, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData19_NumberIndex, new ParameterInfo(SmsEventTable, 19, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData19_Text, new ParameterInfo(SmsEventTable, 19, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData20, new ParameterInfo(SmsEventTable, 20, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData20_Enable, new ParameterInfo(SmsEventTable, 20, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData20_NumberIndex, new ParameterInfo(SmsEventTable, 20, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData20_Text, new ParameterInfo(SmsEventTable, 20, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData21, new ParameterInfo(SmsEventTable, 21, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData21_Enable, new ParameterInfo(SmsEventTable, 21, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData21_NumberIndex, new ParameterInfo(SmsEventTable, 21, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData21_Text, new ParameterInfo(SmsEventTable, 21, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData22, new ParameterInfo(SmsEventTable, 22, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData22_Enable, new ParameterInfo(SmsEventTable, 22, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData22_NumberIndex, new ParameterInfo(SmsEventTable, 22, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData22_Text, new ParameterInfo(SmsEventTable, 22, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData23, new ParameterInfo(SmsEventTable, 23, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData23_Enable, new ParameterInfo(SmsEventTable, 23, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData23_NumberIndex, new ParameterInfo(SmsEventTable, 23, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData23_Text, new ParameterInfo(SmsEventTable, 23, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData24, new ParameterInfo(SmsEventTable, 24, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData24_Enable, new ParameterInfo(SmsEventTable, 24, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData24_NumberIndex, new ParameterInfo(SmsEventTable, 24, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData24_Text, new ParameterInfo(SmsEventTable, 24, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData25, new ParameterInfo(SmsEventTable, 25, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData25_Enable, new ParameterInfo(SmsEventTable, 25, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData25_NumberIndex, new ParameterInfo(SmsEventTable, 25, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData25_Text, new ParameterInfo(SmsEventTable, 25, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData26, new ParameterInfo(SmsEventTable, 26, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData26_Enable, new ParameterInfo(SmsEventTable, 26, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData26_NumberIndex, new ParameterInfo(SmsEventTable, 26, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData26_Text, new ParameterInfo(SmsEventTable, 26, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData27, new ParameterInfo(SmsEventTable, 27, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData27_Enable, new ParameterInfo(SmsEventTable, 27, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData27_NumberIndex, new ParameterInfo(SmsEventTable, 27, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData27_Text, new ParameterInfo(SmsEventTable, 27, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData28, new ParameterInfo(SmsEventTable, 28, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData28_Enable, new ParameterInfo(SmsEventTable, 28, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData28_NumberIndex, new ParameterInfo(SmsEventTable, 28, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData28_Text, new ParameterInfo(SmsEventTable, 28, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData29, new ParameterInfo(SmsEventTable, 29, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData29_Enable, new ParameterInfo(SmsEventTable, 29, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData29_NumberIndex, new ParameterInfo(SmsEventTable, 29, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData29_Text, new ParameterInfo(SmsEventTable, 29, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData30, new ParameterInfo(SmsEventTable, 30, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData30_Enable, new ParameterInfo(SmsEventTable, 30, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData30_NumberIndex, new ParameterInfo(SmsEventTable, 30, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData30_Text, new ParameterInfo(SmsEventTable, 30, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData31, new ParameterInfo(SmsEventTable, 31, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData31_Enable, new ParameterInfo(SmsEventTable, 31, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData31_NumberIndex, new ParameterInfo(SmsEventTable, 31, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData31_Text, new ParameterInfo(SmsEventTable, 31, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData32, new ParameterInfo(SmsEventTable, 32, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData32_Enable, new ParameterInfo(SmsEventTable, 32, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData32_NumberIndex, new ParameterInfo(SmsEventTable, 32, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData32_Text, new ParameterInfo(SmsEventTable, 32, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData33, new ParameterInfo(SmsEventTable, 33, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData33_Enable, new ParameterInfo(SmsEventTable, 33, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData33_NumberIndex, new ParameterInfo(SmsEventTable, 33, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData33_Text, new ParameterInfo(SmsEventTable, 33, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData34, new ParameterInfo(SmsEventTable, 34, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData34_Enable, new ParameterInfo(SmsEventTable, 34, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData34_NumberIndex, new ParameterInfo(SmsEventTable, 34, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData34_Text, new ParameterInfo(SmsEventTable, 34, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData35, new ParameterInfo(SmsEventTable, 35, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData35_Enable, new ParameterInfo(SmsEventTable, 35, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData35_NumberIndex, new ParameterInfo(SmsEventTable, 35, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData35_Text, new ParameterInfo(SmsEventTable, 35, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData36, new ParameterInfo(SmsEventTable, 36, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData36_Enable, new ParameterInfo(SmsEventTable, 36, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData36_NumberIndex, new ParameterInfo(SmsEventTable, 36, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData36_Text, new ParameterInfo(SmsEventTable, 36, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData37, new ParameterInfo(SmsEventTable, 37, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData37_Enable, new ParameterInfo(SmsEventTable, 37, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData37_NumberIndex, new ParameterInfo(SmsEventTable, 37, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData37_Text, new ParameterInfo(SmsEventTable, 37, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData38, new ParameterInfo(SmsEventTable, 38, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData38_Enable, new ParameterInfo(SmsEventTable, 38, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData38_NumberIndex, new ParameterInfo(SmsEventTable, 38, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData38_Text, new ParameterInfo(SmsEventTable, 38, SmsEvent_Text_Column) },

            { GpsTcpParameterId.EventData39, new ParameterInfo(SmsEventTable, 39, SmsEvent_Eventnum_Column) },
            { GpsTcpParameterId.EventData39_Enable, new ParameterInfo(SmsEventTable, 39, SmsEvent_Enable_Column) },
            { GpsTcpParameterId.EventData39_NumberIndex, new ParameterInfo(SmsEventTable, 39, SmsEvent_NumberIndex_Column) },
            { GpsTcpParameterId.EventData39_Text, new ParameterInfo(SmsEventTable, 39, SmsEvent_Text_Column) },

            { GpsTcpParameterId.DismissTS, new ParameterInfo(DismissTSTable, 0, DismissTS_DismissTS_Column) },
        };

        /// <summary>
        /// Writes every device value into profile. It resets the row counters, turns off constraint
        /// checking, and requires and stores the version. Each parameter then either runs a special
        /// parser or is resolved, padded for, converted and assigned. After the loop it derives
        /// SmsEvent ids and adds default IO and Gsm rows. The finally block restores constraints,
        /// which validates every row at once. The profile is rejected if it ends up empty or holds
        /// any row error. Rows are added to whatever the profile already contains, and nothing is
        /// cleared first.
        /// </summary>
        public void FillProfile(Profile profile)
        {
            /* Reset main parameter indexes */
            _frame_frameId_index = 0;
            // Only the Frame, IO and sModes counters are reset; _smsEvent_eventNumId keeps
            // counting across fills on the same instance.
            _io_ioId_index = 0;
            _smodes_modeId_index = 0;

            // The caller's setting is saved so the finally block can put it back whether parsing
            // succeeds or throws.
            bool enforceConstraints = profile.EnforceConstraints;
            // With checking off, rows can be added and filled in any order without the dataset
            // checking each intermediate state, for example a padded row before its columns are
            // set. All checks run together when the setting is restored in finally.
            profile.EnforceConstraints = false;

            try
            {
                if (_log.IsDebugEnabled)
                    _log.Debug("Started parsing profile.");

                // The version is searched by reduced id, so a version stored under any
                // multiple-of-1000 offset is found. For example, a key with numeric value 3000
                // plus the Version value qualifies. FirstOrDefault returns the first match in
                // dictionary order, or null when none matches.
                byte[] versionString = (from x in _parameters
                                        where ((ushort)x.Key % 1000 == (ushort)GpsTcpParameterId.Version)
                                        select x.Value).FirstOrDefault();

                // A missing version stops parsing before any row is written. The exception passes
                // through the catch below, which logs it a second time and rethrows it.
                if (versionString == null)
                {
                    string message = "Profile from device incomplete (It does not contain version field).";
                    _log.Error(message);
                    throw new Exception(message);
                }

                // The column name comes from the map rather than a literal, so this explicit write
                // and the later loop pass target the same Version column.
                ParameterInfo info = this.GetParameterInfo(GpsTcpParameterId.Version);

                // The Profile row is created up front with ProfileId 0, while every row InsertRow
                // creates uses profile.CurrentProfileId instead.
                Profile.ProfileRow versionRow = profile._Profile.NewProfileRow();
                DataColumn versionColumn = profile._Profile.VersionColumn;
                versionRow[profile._Profile.ProfileIdColumn] = (ushort)0;
                // The bytes are converted to the Version column's declared type through the shared
                // Converter, the same path the loop uses for ordinary columns.
                versionRow[info.Column] = this.Convert(versionColumn.DataType, versionString);
                // When this table was empty beforehand, the loop below meets the Version entry
                // again. Because row 0 now exists, it rewrites that row's Version without
                // inserting another row.
                profile._Profile.AddProfileRow(versionRow);

                // Each entry is handled on its own. An exception on any one aborts the fill, and
                // rows added for earlier entries remain in profile.
                foreach (var param in _parameters)
                {
                    // Most ids are reduced modulo 1000 before lookup, so the map needs only one
                    // entry per base id. A key whose numeric value is 2105 is handled as the id
                    // with value 105. The branches below keep the full key for the event ids.
                    GpsTcpParameterId parameterId = (GpsTcpParameterId)((ushort)param.Key % 1000);
                    
                    // EventNum keeps its full key. ParseEventNum splits its whole buffer into
                    // Eventnum rows instead of sending it through the map.
                    if (param.Key == GpsTcpParameterId.EventNum)
                    {
                        parameterId = param.Key;
                        int currentProfileId = profile.CurrentProfileId;
                        ParseEventNum(profile, param.Value);
                        continue;
                    }
                    else if (param.Key == GpsTcpParameterId.EventData)
                    {
                        // EventData is skipped entirely: no table receives its bytes.
                        parameterId = param.Key;
                        int currentProfileId = profile.CurrentProfileId;
                        continue;
                    }
                    else if (param.Key >= GpsTcpParameterId.EventData0 && param.Key <= GpsTcpParameterId.EventData39_Text)
                    {
                        // The event slot ids are looked up by their full key rather than the
                        // reduced one. The range test depends on EventData0 through
                        // EventData39_Text having contiguous enum values, so a member declared
                        // between them would also fall into this branch.
                        parameterId = param.Key;
                        int currentProfileId = profile.CurrentProfileId;
                    }

                    /* Parameters that require special parsing */
                    if (parameterId == GpsTcpParameterId.GSM_Operator_Code)
                    {
                        // The operator code buffer fills two tables, HomeOperator and
                        // OperatorsList, so it bypasses the single-cell path, and its map entry is
                        // never consulted.
                        ParseOperatorCode(profile, param.Value);
                        continue;
                    }

                    /* Get parameter info */
                    ParameterInfo parameterInfo = this.GetParameterInfo(parameterId);

                    /* Obtain and check table */
                    DataTable table = profile.Tables[parameterInfo.Table];
                    // profile.Tables[name] returns null rather than throwing when no table has
                    // that name. This check therefore reports which map entry names a table the
                    // dataset does not contain.
                    if (table == null)
                    {
                        if (_log.IsErrorEnabled)
                            _log.ErrorFormat("Invalid table (\"{0}\") set for parameter \"{1}\"", parameterInfo.Table, param.Key);

                        throw new Exception(string.Format("Table \"{0}\" does not exist in profile.", parameterInfo.Table));
                    }

                    /* Check column */
                    if (!table.Columns.Contains(parameterInfo.Column))
                    {
                        // A missing column is reported with the table and parameter before any
                        // padding happens, so no empty rows are added for a parameter that cannot
                        // be stored.
                        if (_log.IsErrorEnabled)
                            _log.ErrorFormat("Column \"{0}\" does not exist in table \"{1}\" for parameter \"{2}\"", parameterInfo.Column, parameterInfo.Table, param.Key);

                        throw new Exception(string.Format("Column {0} does not exist in table {1} for parameter {2}.", parameterInfo.Column, parameterInfo.Table, param.Key));
                    }

                    // Pads the table until the mapped row exists. RowIndex 3 on an empty IO table
                    // inserts four rows with IOId 0 to 3 from _io_ioId_index, and later ids for
                    // lower rows reuse those rows. The loop ends only if each InsertRow call adds
                    // a row, which happens for every table type InsertRow lists.
                    while (table.Rows.Count <= parameterInfo.RowIndex)
                        InsertRow(table, profile);

                    /* Convert the value */
                    DataColumn column = table.Columns[parameterInfo.Column];
                    // Rows are addressed by position, so row N holds instance N only while nothing
                    // else inserts or reorders rows in that table during the fill.
                    DataRow row = table.Rows[parameterInfo.RowIndex];

                    object parameterValue = null;
                    // Most values are converted by the column's declared type. The cases below
                    // override that for parameters whose bytes hold a list of small numbers, an
                    // identifier or text.
                    switch (parameterId)
                    {
                        // Week-time parameters become a comma-separated list of byte values,
                        // whatever the column's type.
                        case GpsTcpParameterId.GSM_Operator_SmsWTime:
                        case GpsTcpParameterId.GSM_Operator_SendWTime:
                        case GpsTcpParameterId.Modes_1_SendWeekTime:
                        case GpsTcpParameterId.Modes_2_SendWeekTime:
                        case GpsTcpParameterId.Modes_3_SendWeekTime:
                        case GpsTcpParameterId.Modes_4_SendWeekTime:
                        case GpsTcpParameterId.Modes_5_SendWeekTime:
                        case GpsTcpParameterId.Modes_6_SendWeekTime:
                            // For bytes 8, 0, 255 the stored string is "8,0,255"; an empty buffer
                            // gives an empty string.
                            parameterValue = GetSendWeekTimeFromArray(param.Value);
                            break;

                        default:
                            {
                                /* Convert iButton from byte array to string of hex characters */
                                if (parameterId >= GpsTcpParameterId.IButtonList0 && parameterId <= GpsTcpParameterId.IButtonList49)
                                {
                                    // iButton ids are stored as upper-case hex with two digits per
                                    // byte, in buffer order. Bytes 0x01, 0xAB become "01AB".
                                    parameterValue = ByteArrayToHexString(param.Value);
                                }
                                /* Frame coordinates are received as text */
                                else if ((parameterId >= GpsTcpParameterId.X0_L && parameterId <= GpsTcpParameterId.Y0_H)
                                    || (parameterId >= GpsTcpParameterId.X1_L && parameterId <= GpsTcpParameterId.Y1_H)
                                    || (parameterId >= GpsTcpParameterId.X2_L && parameterId <= GpsTcpParameterId.Y2_H)
                                    || (parameterId >= GpsTcpParameterId.X3_L && parameterId <= GpsTcpParameterId.Y3_H)
                                    || (parameterId >= GpsTcpParameterId.X4_L && parameterId <= GpsTcpParameterId.Y4_H))
                                        {
                                            // Coordinate bytes are first turned into text by the
                                            // shared Converter, then parsed as a floating-point
                                            // number with invariant culture. "54.25" therefore
                                            // parses the same on machines whose culture uses a
                                            // comma as the decimal separator.
                                            string auxStr = (string)Convert(typeof(string), param.Value);
                                            double auxValue = 0;
                                            // Text that does not parse, such as "n/a", is stored
                                            // as 0 instead of failing the fill, so a bad
                                            // coordinate is not distinguishable afterwards from a
                                            // real zero.
                                            parameterValue = double.TryParse(auxStr, NumberStyles.Float, CultureInfo.InvariantCulture, out auxValue) ? auxValue : (double)0;
                                        }
                                else
                                {
                                    // All remaining values go through Converter with the column's
                                    // DataType, so changing a column's type in the dataset changes
                                    // how its bytes are read.
                                    parameterValue = Convert(column.DataType, param.Value);
                                }
                                break;
                            }
                    }

                    /* Set the value */
                    row[column] = parameterValue;
                }

                // Runs after the loop so that every SmsEvent row has had its Eventnum filled,
                // where the device sent one, before the id is copied from it.
                AddSmsEventIds(profile);

                // Runs after all device values are placed, and it only adds rows, so its defaults
                // never overwrite values received from the device.
                FixProfile(profile);
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including the explicit ones above, is logged here
                // with its details and rethrown. The finally block still runs afterwards.
                if (_log.IsErrorEnabled)
                    _log.ErrorFormat("Exception thrown while parsing parameters: {0}", ex);

                throw ex;
            }
            finally
            {
                // Setting the flag back to true makes the dataset check every row at once. A
                // ConstraintException thrown here replaces any exception already leaving the try
                // block.
                try
                {
                    profile.EnforceConstraints = enforceConstraints;
                }
                catch (ConstraintException ex)
                {
                    if (_log.IsErrorEnabled)
                    {
                        _log.ErrorFormat("Constraint exception while parsing profile: {0}", ex);

                        // Collects every row, in every table, that the failed check marked with an
                        // error, so each RowError can be logged with its table name.
                        List<DataRow> haveErrorsRows = profile.Tables.OfType<DataTable>().SelectMany(x => x.Rows.OfType<DataRow>().Where(r => r.HasErrors)).ToList();
                        foreach (DataRow row in haveErrorsRows)
                            _log.ErrorFormat("Error in table \"{0}\": {1}", row.Table, row.RowError);
                    }

                    // The constraint failure is rethrown whether or not error logging is on; only
                    // the logging depends on the level.
                    throw ex;
                }
            }

            List<Profile.SmsEventRow> allowNullRows = profile.SmsEvent.Where(x => x.IsEnableNull()).ToList();

            // Even when constraints pass, a profile with no data, or with an error set on any row
            // of any table, is rejected with a generic message.
            if (!profile.HasData || profile.HasErrors)
            {
                if (_log.IsErrorEnabled)
                    _log.Error("Incomplete profile.");

                throw new Exception("Incomplete profile");
            }
        }

        /// <summary>
        /// Copies each SmsEvent row's Eventnum into its EventnumId, replacing the counter value
        /// InsertRow assigned. After a fill, the id equals the event number read from the device.
        /// </summary>
        private void AddSmsEventIds(Profile profile)
        {
            foreach (Profile.SmsEventRow row in profile.SmsEvent.Rows)
            {
                // For a row whose Eventnum is 7, EventnumId becomes 7, whatever InsertRow assigned
                // earlier.
                row.EventnumId = (int)row.Eventnum;
            }
        }

        /// <summary>
        /// Adds rows the device data may leave out. The IO table is topped up to 25 rows with fixed
        /// defaults, and a Gsm row is added when none exists. Existing rows are left untouched, and
        /// an IO table already holding 25 or more rows gets nothing.
        /// </summary>
        [Obsolete("This method should be removed after fixing the issues.")]
        private void FixProfile(Profile profile)
        {
            // Logged on every fill that reaches this point, even when nothing needs to be added.
            if (_log.IsWarnEnabled)
                _log.Warn("Fixing profile.");

            // The map covers IO rows 0 to 23. A fill that starts from an empty IO table and
            // receives every IO parameter still arrives here with 24 rows and gets one default
            // row.
            if (profile.IO.Rows.Count != 25 && _log.IsDebugEnabled)
                _log.Debug("Adding missing rows with default values to \"IO\" table because data received from device was incomplete.");

            // Starts from the current count, so the new rows become rows 24 and up, and they take
            // ids from profile.NewIOId rather than _io_ioId_index.
            for (int i = profile.IO.Rows.Count; i < 25; i++)
            {
                var row = profile.IO.NewIORow();
                row.ProfileId = profile.CurrentProfileId;
                row.IOId = profile.NewIOId;
                row.Enable = 0;
                row.Priority = 0;
                row.HighLevel = 0;
                row.LowLevel = 0;
                row.GenerateEvent = 3;
                row.AvgCounter = 10;
                profile.IO.AddIORow(row);
            }


            // A Gsm row is needed only when none of AnsAuto, TxProtocol or GSM_MinSavedRecords
            // arrived and the table had no row before, since any of those would have created row
            // 0.
            if (profile.Gsm.Rows.Count < 1)
            {
                var row = profile.Gsm.NewGsmRow();
                row.ProfileId = profile.CurrentProfileId;
                row.AnswerAuto = 1;
                row.TransferProtocol = 0;
                row.MinSavedRecords = 0;
                profile.Gsm.AddGsmRow(row);
            }
        }

        /// <summary>
        /// Splits the operator buffer into 4-byte unsigned codes. The first code sets the home
        /// operator, and the rest are appended to OperatorsList, each stored as decimal text. A
        /// 12-byte buffer yields three codes, one home and two list entries. Trailing bytes short
        /// of a full code are ignored, so a 14-byte buffer also yields three.
        /// </summary>
        private void ParseOperatorCode(Profile profile, byte[] codesBuffer)
        {
            int codesCount = codesBuffer.Length >> 2;                   // Divide by 4
            // A buffer without a whole code holds no home operator and no operators.
            if (codesCount == 0)
                return;
            uint[] codesTable = new uint[codesCount];

            // BitConverter reads each code in the machine's byte order, starting at offset i times
            // 4, so code 2 comes from bytes 8 to 11.
            for (int i = 0; i < codesCount; i++)
                codesTable[i] = BitConverter.ToUInt32(codesBuffer, i << 2);

            Profile.HomeOperatorDataTable homeOperatorTable = profile.HomeOperator;
            // This ends up holding either the new row or the existing first row. When a row
            // already exists, its value is kept and the first code is not stored anywhere.
            Profile.HomeOperatorRow homeOperator = null;


            /* The first code is the home operator */
            if (homeOperatorTable.Rows.Count == 0)
            {
                homeOperator = homeOperatorTable.NewHomeOperatorRow();
                homeOperator.ProfileId = profile.CurrentProfileId;
                homeOperator.HomeOperator = codesTable[0].ToString();
                homeOperatorTable.AddHomeOperatorRow(homeOperator);
            }
            else
                homeOperator = (Profile.HomeOperatorRow)homeOperatorTable.Rows[0];


            Profile.OperatorsListDataTable operatorsListTable = profile.OperatorsList;

            // Starts at 1 because index 0 went to the home operator; a buffer holding exactly one
            // code adds no list rows.
            for (int i = 1; i < codesTable.Length; i++)
            {
                Profile.OperatorsListRow operatorsList = operatorsListTable.NewOperatorsListRow();
                operatorsList.ProfileId = profile.CurrentProfileId;
                // OperatorId is the row count before this row is added. On an empty table the list
                // codes get ids 0, 1, 2 in buffer order; rows already present shift the starting
                // id.
                operatorsList.OperatorId = profile.OperatorsList.Rows.Count;
                // Codes are kept as decimal text, so the code 24601 is stored as "24601".
                operatorsList.Code = codesTable[i].ToString();
                operatorsListTable.AddOperatorsListRow(operatorsList);
            }
        }

        /// <summary>
        /// Splits the EventNum buffer into fixed 16-byte slots, one Eventnum row each, with
        /// EventnumId equal to the slot index. Each slot is decoded as UTF-8 and cut at the first
        /// NUL. A 40-byte buffer gives two rows with ids 0 and 1 and ignores the last 8 bytes. An
        /// empty buffer adds nothing.
        /// </summary>
        private void ParseEventNum(Profile profile, byte[] buffer)
        {
            int offset = 0;
            int count = 0;

            // A slot is decoded only when all 16 of its bytes are present, which keeps GetString
            // from reading past the end of the buffer.
            while (offset + 16 <= buffer.Length)
            {
                // A multi-byte UTF-8 character split at a slot edge decodes to a replacement
                // character rather than throwing.
                string num = Encoding.UTF8.GetString(buffer, offset, 16);
                // A number shorter than 16 bytes ends at its first NUL; a slot filled to all 16
                // bytes has none and is kept whole.
                int zeroTerminatorIndex = num.IndexOf('\0');
                if (zeroTerminatorIndex >= 0)
                    num = num.Substring(0, zeroTerminatorIndex);

                Profile.EventnumRow row = profile.Eventnum.NewEventnumRow();
                row.ProfileId = profile.CurrentProfileId;
                row.AuthPhoneNum = num;
                // Ids count the slots read in this call, starting at 0, regardless of rows already
                // in the table.
                row.EventnumId = count;
                profile.Eventnum.AddEventnumRow(row);

                offset += 16;
                count++;
            }
        }

        /// <summary>
        /// Renders each byte as its decimal value and joins the values with commas, one entry per
        /// byte in buffer order.
        /// </summary>
        private string GetSendWeekTimeFromArray(byte[] values)
        {
            string[] tempArray = new string[values.Length];

            for (int i = 0; i < values.Length; i++)
                tempArray[i] = values[i].ToString();

            return string.Join(",", tempArray);
        }

        /// <summary>
        /// Produces two upper-case hex digits per byte with no separator. The result is twice as
        /// long as the input and empty for an empty buffer.
        /// </summary>
        private string ByteArrayToHexString(byte[] values)
        {
            StringBuilder hexStringBuilder = new StringBuilder();

            foreach (byte b in values)
                hexStringBuilder.AppendFormat("{0:X2}", b);

            return hexStringBuilder.ToString();
        }

        /// <summary>
        /// Routes every conversion in this class through the shared Converter, with the target type
        /// chosen by the caller.
        /// </summary>
        private object Convert(Type type, byte[] value)
        {
            return Converter.Convert(type, value);
        }

        /// <summary>
        /// Appends one empty row of the matching typed kind to table, stamped with the current
        /// profile id, so FillProfile can pad up to a row index. Among the branches, only Frame,
        /// IO, sModes and SmsEvent also assign a row id, and only Sms sets extra columns. A table
        /// type not listed here gets no row.
        /// </summary>
        private void InsertRow(DataTable table, Profile profile)
        {
            // Read once and given to every row this call creates, including a Profile row, unlike
            // the Version row FillProfile adds itself with id 0.
            short profileId = profile.CurrentProfileId;

            if (table is Profile.SystemDataTable)
            {
                Profile.SystemDataTable dataTable = (Profile.SystemDataTable)table;
                Profile.SystemRow row = dataTable.NewSystemRow();
                row.ProfileId = profileId;
                dataTable.AddSystemRow(row);
            }
            else if (table is Profile.AutoGeofencingDataTable)
            {
                Profile.AutoGeofencingDataTable dataTable = (Profile.AutoGeofencingDataTable)table;
                Profile.AutoGeofencingRow row = dataTable.NewAutoGeofencingRow();
                row.ProfileId = profileId;
                dataTable.AddAutoGeofencingRow(row);
            }
            else if (table is Profile.EventnumDataTable)
            {
                Profile.EventnumDataTable dataTable = (Profile.EventnumDataTable)table;
                Profile.EventnumRow row = dataTable.NewEventnumRow();
                row.ProfileId = profileId;
                dataTable.AddEventnumRow(row);
            }
            else if (table is Profile.FrameDataTable)
            {
                Profile.FrameDataTable dataTable = (Profile.FrameDataTable)table;
                Profile.FrameRow row = dataTable.NewFrameRow();
                // An id is assigned only when the new row has none, so a default value defined for
                // the column in the dataset takes precedence. The counter advances only when it is
                // actually used.
                object value = row[dataTable.FrameIdColumn];
                if (value == null || value is DBNull)
                    row[dataTable.FrameIdColumn] = _frame_frameId_index++;
                row.ProfileId = profileId;
                dataTable.AddFrameRow(row);
            }
            else if (table is Profile.GeofencingDataTable)
            {
                Profile.GeofencingDataTable dataTable = (Profile.GeofencingDataTable)table;
                Profile.GeofencingRow row = dataTable.NewGeofencingRow();
                row.ProfileId = profileId;
                dataTable.AddGeofencingRow(row);
            }
            else if (table is Profile.GPRSDataTable)
            {
                Profile.GPRSDataTable dataTable = (Profile.GPRSDataTable)table;
                Profile.GPRSRow row = dataTable.NewGPRSRow();
                row.ProfileId = profileId;
                dataTable.AddGPRSRow(row);
            }
            else if (table is Profile.GsmDataTable)
            {
                Profile.GsmDataTable dataTable = (Profile.GsmDataTable)table;
                Profile.GsmRow row = dataTable.NewGsmRow();
                row.ProfileId = profileId;
                dataTable.AddGsmRow(row);
            }
            else if (table is Profile.HomeOperatorDataTable)
            {
                Profile.HomeOperatorDataTable dataTable = (Profile.HomeOperatorDataTable)table;
                Profile.HomeOperatorRow row = dataTable.NewHomeOperatorRow();
                row.ProfileId = profileId;
                dataTable.AddHomeOperatorRow(row);
            }
            else if (table is Profile.IButtonListDataTable)
            {
                Profile.IButtonListDataTable dataTable = (Profile.IButtonListDataTable)table;
                Profile.IButtonListRow row = dataTable.NewIButtonListRow();
                row.ProfileId = profileId;
                dataTable.AddIButtonListRow(row);
            }
            else if (table is Profile.IODataTable)
            {
                Profile.IODataTable dataTable = (Profile.IODataTable)table;
                Profile.IORow row = dataTable.NewIORow();
                // As for Frame rows, the counter supplies IOId only when the new row has no
                // default value.
                object value = row[dataTable.IOIdColumn];
                if (value == null || value is DBNull)
                    row[dataTable.IOIdColumn] = _io_ioId_index++;
                row.ProfileId = profileId;
                dataTable.AddIORow(row);
            }
            else if (table is Profile.OperatorsListDataTable)
            {
                Profile.OperatorsListDataTable dataTable = (Profile.OperatorsListDataTable)table;
                Profile.OperatorsListRow row = dataTable.NewOperatorsListRow();
                row.ProfileId = profileId;                
                dataTable.AddOperatorsListRow(row);
            }
            else if (table is Profile.OperatorTimeStepDataTable)
            {
                Profile.OperatorTimeStepDataTable dataTable = (Profile.OperatorTimeStepDataTable)table;
                Profile.OperatorTimeStepRow row = dataTable.NewOperatorTimeStepRow();
                row.ProfileId = profileId;
                dataTable.AddOperatorTimeStepRow(row);
            }
            else if (table is Profile.ProfileDataTable)
            {
                Profile.ProfileDataTable dataTable = (Profile.ProfileDataTable)table;
                Profile.ProfileRow row = dataTable.NewProfileRow();
                row.ProfileId = profileId;
                dataTable.AddProfileRow(row);
            }
            else if (table is Profile.RecordDataTable)
            {
                Profile.RecordDataTable dataTable = (Profile.RecordDataTable)table;
                Profile.RecordRow row = dataTable.NewRecordRow();
                row.ProfileId = profileId;
                dataTable.AddRecordRow(row);
            }
            else if (table is Profile.ScenariosDataTable)
            {
                Profile.ScenariosDataTable dataTable = (Profile.ScenariosDataTable)table;
                Profile.ScenariosRow row = dataTable.NewScenariosRow();
                row.ProfileId = profileId;
                dataTable.AddScenariosRow(row);
            }
            else if (table is Profile.SecurnumDataTable)
            {
                Profile.SecurnumDataTable dataTable = (Profile.SecurnumDataTable)table;
                Profile.SecurnumRow row = dataTable.NewSecurnumRow();
                row.ProfileId = profileId;
                dataTable.AddSecurnumRow(row);
            }
            else if (table is Profile.SleepTMODataTable)
            {
                Profile.SleepTMODataTable dataTable = (Profile.SleepTMODataTable)table;
                Profile.SleepTMORow row = dataTable.NewSleepTMORow();
                row.ProfileId = profileId;
                dataTable.AddSleepTMORow(row);
            }
            else if (table is Profile.sModesDataTable)
            {
                Profile.sModesDataTable dataTable = (Profile.sModesDataTable)table;
                Profile.sModesRow row = dataTable.NewsModesRow();
                // ModeId follows the same rule, so padding sModes to row 5 numbers the rows 0 to 5
                // when the column has no default.
                object value = row[dataTable.ModeIdColumn];
                if (value == null || value is DBNull)
                    row[dataTable.ModeIdColumn] = _smodes_modeId_index++;
                row.ProfileId = profileId;
                dataTable.AddsModesRow(row);
            }
            else if (table is Profile.SmsDataTable)
            {
                Profile.SmsDataTable dataTable = (Profile.SmsDataTable)table;
                Profile.SmsRow row = dataTable.NewSmsRow();

                // Login and password start as empty strings rather than null, so an Sms row
                // created by padding holds text even when the device sends no login or password.
                row.SmsLogin = string.Empty;
                row.SmsPassword = string.Empty;

                row.ProfileId = profileId;
                dataTable.AddSmsRow(row);
            }
            else if (table is Profile.SmsEventDataTable)
            {
                Profile.SmsEventDataTable dataTable = (Profile.SmsEventDataTable)table;
                Profile.SmsEventRow row = dataTable.NewSmsEventRow();
                row.ProfileId = profileId;
                // Pre-increment means the first SmsEvent row a new parser creates gets EventnumId
                // 1. The value is provisional, since AddSmsEventIds replaces it with the row's
                // Eventnum after the loop.
                row.EventnumId = ++_smsEvent_eventNumId;
                dataTable.AddSmsEventRow(row);
            }
            else if (table is Profile.SSMSWTimeDataTable)
            {
                Profile.SSMSWTimeDataTable dataTable = (Profile.SSMSWTimeDataTable)table;
                Profile.SSMSWTimeRow row = dataTable.NewSSMSWTimeRow();
                row.ProfileId = profileId;
                dataTable.AddSSMSWTimeRow(row);
            }
            else if (table is Profile.TripDataTable)
            {
                Profile.TripDataTable dataTable = (Profile.TripDataTable)table;
                Profile.TripRow row = dataTable.NewTripRow();
                row.ProfileId = profileId;
                dataTable.AddTripRow(row);
            }
            else if (table is Profile.DismissTSDataTable)
            {
                Profile.DismissTSDataTable dataTable = (Profile.DismissTSDataTable)table;
                Profile.DismissTSRow row = dataTable.NewDismissTSRow();
                row.ProfileId = profileId;
                dataTable.AddDismissTSRow(row);
            }
        }
    }
}
