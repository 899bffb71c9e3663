/*
 * Assigns fixed 16-bit numbers to device configuration entries, grouped into numeric blocks by
 * subsystem: system 0–9, records 10–15, geofencing 20–76, auto-geofencing 100–107, sleep 200–201,
 * GSM, GPRS and SMS 230–274, trip 280–284, IO 300–535, modes 540–595, scenarios 600–607,
 * authorized buttons 610–659, version 710, special 9000–9001 and SMS events 10000–10393. Repeated
 * groups follow one rule: a base, plus the index times ten, plus a field offset. Any id in those
 * groups therefore follows from its index and field. The type holds no state and no methods, and
 * it carries no Flags attribute, so its values are single identifiers rather than combinable bits.
 */
namespace FM12XXConfigurator.Protocol
{
    /// <summary>
    /// Numeric values of configuration entries, see GPS-TCP Manual, par. 3.6
    /// </summary>
    public enum GpsTcpParameterId : ushort
    {
        #region System Configuration
        /// <summary>
        /// Every member in this type sets its number explicitly, so moving a declaration changes no
        /// value. A member added without an initializer would take the previous member's value plus
        /// one.
        /// </summary>
        System_DeepSleepEnabled = 0,

        System_AnalogInput = 1,

        System_MovementSelect = 2,

        System_StaticNavigation = 3,

        /// <summary>
        /// Ids 4–8 are taken even though reserved. C# accepts two names with the same value without
        /// warning, so a new entry placed on one of these ids would silently alias it, and ToString
        /// could then return either name.
        /// </summary>
        System_Reserved1 = 4,

        System_Reserved2 = 5,

        System_Reserved3 = 6,

        System_Reserved4 = 7,

        System_Reserved5 = 8,

        /// <summary>
        /// 9 closes the system block, and records start directly at 10, so the system block has no
        /// free id left.
        /// </summary>
        System_String25 = 9,
        #endregion
        #region Records Configuration
        /// <summary>
        /// Records use 10–15, and 16–19 are unassigned, so this block can gain four ids before it
        /// reaches Geofence_FrameBorderSize at 20.
        /// </summary>
        Records_RecordSort = 10,

        Records_RefreshTimeout = 11,

        Records_ResponseTimeout = 12,

        Records_MaxPacketSize = 13,

        Records_Reserved3 = 14,

        Records_Reserved4 = 15,
        #endregion
        #region Geofencing Configuration
        /// <summary>
        /// 20 stands alone, and ids 21–29 stay unassigned before the first frame at 30.
        /// </summary>
        Geofence_FrameBorderSize = 20,

        #region Geofence Frame 1
        /// <summary>
        /// Frame n spans 20 + 10n through 26 + 10n. Shape, Priority, Event, X1, Y1, X2 and Y2 sit
        /// at offsets 0 to 6, and offsets 7–9 of each frame are unassigned.
        /// </summary>
        Geofence_Frame1_Shape = 30,

        Geofence_Frame1_Priority = 31,

        Geofence_Frame1_Event = 32,

        Geofence_Frame1_X1 = 33,

        Geofence_Frame1_Y1 = 34,

        Geofence_Frame1_X2 = 35,

        Geofence_Frame1_Y2 = 36,
        #endregion
        #region Geofence Frame 2
        /// <summary>
        /// Frame 2 starts at 20 + 2 × 10 = 40, so Y2 at offset 6 is 46.
        /// </summary>
        Geofence_Frame2_Shape = 40,

        Geofence_Frame2_Priority = 41,

        Geofence_Frame2_Event = 42,

        Geofence_Frame2_X1 = 43,

        Geofence_Frame2_Y1 = 44,

        Geofence_Frame2_X2 = 45,

        Geofence_Frame2_Y2 = 46,
        #endregion
        #region Geofence Frame 3
        /// <summary>
        /// Frame 3 starts at 50, and X2 at offset 5 gives 55.
        /// </summary>
        Geofence_Frame3_Shape = 50,

        Geofence_Frame3_Priority = 51,

        Geofence_Frame3_Event = 52,

        Geofence_Frame3_X1 = 53,

        Geofence_Frame3_Y1 = 54,

        Geofence_Frame3_X2 = 55,

        Geofence_Frame3_Y2 = 56,
        #endregion
        #region Geofence Frame 4
        /// <summary>
        /// Frame 4 starts at 60, and Event at offset 2 gives 62.
        /// </summary>
        Geofence_Frame4_Shape = 60,

        Geofence_Frame4_Priority = 61,

        Geofence_Frame4_Event = 62,

        Geofence_Frame4_X1 = 63,

        Geofence_Frame4_Y1 = 64,

        Geofence_Frame4_X2 = 65,

        Geofence_Frame4_Y2 = 66,
        #endregion
        #region Geofence Frame 5
        /// <summary>
        /// Frame 5 ends at 76. A sixth frame under the same rule would take 80–86, which is still
        /// free below auto-geofencing at 100.
        /// </summary>
        Geofence_Frame5_Shape = 70,

        Geofence_Frame5_Priority = 71,

        Geofence_Frame5_Event = 72,

        Geofence_Frame5_X1 = 73,

        Geofence_Frame5_Y1 = 74,

        Geofence_Frame5_X2 = 75,

        Geofence_Frame5_Y2 = 76,
        #endregion
        #endregion
        #region Autogeofencing Configuration
        /// <summary>
        /// Auto-geofencing is one flat run, 100–107, with no per-index layout. Ids 77–99 below it
        /// and 108–199 above it are unassigned.
        /// </summary>
        AutoGeofence_DeActivateBy = 100,

        AutoGeofence_Active = 101,

        AutoGeofence_ActivationTimeout = 102,

        AutoGeofence_Priority = 103,

        AutoGeofence_Event = 104,

        AutoGeofence_Radius = 105,

        AutoGeofence_Reserved1 = 106,

        AutoGeofence_Reserved2 = 107,
        #endregion
        #region Sleep Mode Configuration
        /// <summary>
        /// Sleep entries take 200 and 201, and 202–229 are unassigned before GSM starts at 230.
        /// </summary>
        SleepTimeout = 200,

        DismissTS = 201,
        #endregion
        #region GSM & GPRS Configuration

        #region GSM Configuration
        /// <summary>
        /// GSM, GPRS and SMS share 230–274 in sub-blocks that start at 230, 240, 250, 260 and 270.
        /// Ids 233–239 are unassigned.
        /// </summary>
        GSM_AnswerAuto = 230,

        GSM_Reserved1 = 231,

        GSM_Reserved2 = 232,
        #endregion
        #region GPRS Configuration
        /// <summary>
        /// GPRS fills 240–249 completely, so another GPRS entry here would collide with
        /// GSM_SMS_Enable at 250.
        /// </summary>
        GSM_GPRS_Enable = 240,

        GSM_GPRS_DialNumber = 241,

        GSM_GPRS_APN = 242,

        GSM_GPRS_UserName = 243,

        GSM_GPRS_Password = 244,

        GSM_GPRS_Ip = 245,

        GSM_GPRS_PortDest = 246,

        GSM_GPRS_DataSendMode = 247,

        GSM_GPRS_Reserved1 = 248,

        GSM_GPRS_Reserved2 = 249,
        #endregion
        #region GSM_SMS Configuration
        /// <summary>
        /// SMS settings take 250–253, leaving 254–259 free before the number list.
        /// </summary>
        GSM_SMS_Enable = 250,

        GSM_SMS_TimeOut = 251,

        GSM_SMS_SmsLogin = 252,

        GSM_SMS_SmsPassword = 253,

        #region GSM_SMS_Numbers
        /// <summary>
        /// Number slot i is 260 + i for i from 0 to 9, so Number7 is 267. An eleventh slot would
        /// need 270, which GSM_Operator_SendPeriod already holds.
        /// </summary>
        GSM_SMS_Number0 = 260,

        GSM_SMS_Number1 = 261,

        GSM_SMS_Number2 = 262,

        GSM_SMS_Number3 = 263,

        GSM_SMS_Number4 = 264,

        GSM_SMS_Number5 = 265,

        GSM_SMS_Number6 = 266,

        GSM_SMS_Number7 = 267,

        GSM_SMS_Number8 = 268,

        GSM_SMS_Number9 = 269,
        #endregion
        #region GSM_SMS_Time_Settings
        /// <summary>
        /// Operator timing takes 270–274, and 275–279 are unassigned before trip at 280.
        /// </summary>
        GSM_Operator_SendPeriod = 270,

        GSM_Operator_Code = 271,

        GSM_Operator_SendWTime = 272,

        GSM_Operator_SmsWTime = 273,

        GSM_Operator_TimeStep = 274,
        #endregion
        #endregion
        #endregion
        #region Trip (Engine Monitoring) Configuration
        /// <summary>
        /// Trip takes 280–284, and 285–299 are unassigned before the IO block at 300.
        /// </summary>
        Trip_TRIP = 280,

        Trip_StartStopSpeed = 281,

        Trip_IngnitionOffTimeout = 282,

        Trip_ContinuousCounting = 283,

        Trip_Reserved1 = 284,
        #endregion
        #region IO Configuration

        #region IO0
        /// <summary>
        /// IO element n spans 300 + 10n through 305 + 10n. Select, Priority, HighLevel, LowLevel,
        /// Operand and AverageCounter sit at offsets 0 to 5, and offsets 6–9 of each element are
        /// unassigned.
        /// </summary>
        IO_0_Select = 300,

        IO_0_Priority = 301,

        IO_0_HighLevel = 302,

        IO_0_LowLevel = 303,

        IO_0_Operand = 304,

        IO_0_AverageCounter = 305,
        #endregion
        #region IO1
        IO_1_Select = 310,

        IO_1_Priority = 311,

        IO_1_HighLevel = 312,

        IO_1_LowLevel = 313,

        IO_1_Operand = 314,

        IO_1_AverageCounter = 315,
        #endregion
        #region IO2
        IO_2_Select = 320,

        IO_2_Priority = 321,

        IO_2_HighLevel = 322,

        IO_2_LowLevel = 323,

        IO_2_Operand = 324,

        IO_2_AverageCounter = 325,
        #endregion
        #region IO3
        IO_3_Select = 330,

        IO_3_Priority = 331,

        IO_3_HighLevel = 332,

        IO_3_LowLevel = 333,

        IO_3_Operand = 334,

        IO_3_AverageCounter = 335,
        #endregion
        #region IO4
        IO_4_Select = 340,

        IO_4_Priority = 341,

        IO_4_HighLevel = 342,

        IO_4_LowLevel = 343,

        IO_4_Operand = 344,

        IO_4_AverageCounter = 345,
        #endregion
        #region IO5
        /// <summary>
        /// Element 5 starts at 300 + 5 × 10 = 350, so HighLevel at offset 2 is 352.
        /// </summary>
        IO_5_Select = 350,

        IO_5_Priority = 351,

        IO_5_HighLevel = 352,

        IO_5_LowLevel = 353,

        IO_5_Operand = 354,

        IO_5_AverageCounter = 355,
        #endregion
        #region IO6
        IO_6_Select = 360,

        IO_6_Priority = 361,

        IO_6_HighLevel = 362,

        IO_6_LowLevel = 363,

        IO_6_Operand = 364,

        IO_6_AverageCounter = 365,
        #endregion
        #region IO7
        IO_7_Select = 370,

        IO_7_Priority = 371,

        IO_7_HighLevel = 372,

        IO_7_LowLevel = 373,

        IO_7_Operand = 374,

        IO_7_AverageCounter = 375,
        #endregion
        #region IO8
        IO_8_Select = 380,

        IO_8_Priority = 381,

        IO_8_HighLevel = 382,

        IO_8_LowLevel = 383,

        IO_8_Operand = 384,

        IO_8_AverageCounter = 385,
        #endregion
        #region IO9
        IO_9_Select = 390,

        IO_9_Priority = 391,

        IO_9_HighLevel = 392,

        IO_9_LowLevel = 393,

        IO_9_Operand = 394,

        IO_9_AverageCounter = 395,
        #endregion
        #region IO10
        /// <summary>
        /// Element 10 starts at 300 + 10 × 10 = 400, and AverageCounter at offset 5 is 405.
        /// </summary>
        IO_10_Select = 400,

        IO_10_Priority = 401,

        IO_10_HighLevel = 402,

        IO_10_LowLevel = 403,

        IO_10_Operand = 404,

        IO_10_AverageCounter = 405,
        #endregion
        #region IO11
        IO_11_Select = 410,

        IO_11_Priority = 411,

        IO_11_HighLevel = 412,

        IO_11_LowLevel = 413,

        IO_11_Operand = 414,

        IO_11_AverageCounter = 415,
        #endregion
        #region IO12
        IO_12_Select = 420,

        IO_12_Priority = 421,

        IO_12_HighLevel = 422,

        IO_12_LowLevel = 423,

        IO_12_Operand = 424,

        IO_12_AverageCounter = 425,
        #endregion
        #region IO13
        IO_13_Select = 430,

        IO_13_Priority = 431,

        IO_13_HighLevel = 432,

        IO_13_LowLevel = 433,

        IO_13_Operand = 434,

        IO_13_AverageCounter = 435,
        #endregion
        #region IO14
        IO_14_Select = 440,

        IO_14_Priority = 441,

        IO_14_HighLevel = 442,

        IO_14_LowLevel = 443,

        IO_14_Operand = 444,

        IO_14_AverageCounter = 445,
        #endregion
        #region IO15
        IO_15_Select = 450,

        IO_15_Priority = 451,

        IO_15_HighLevel = 452,

        IO_15_LowLevel = 453,

        IO_15_Operand = 454,

        IO_15_AverageCounter = 455,
        #endregion
        #region IO16
        IO_16_Select = 460,

        IO_16_Priority = 461,

        IO_16_HighLevel = 462,

        IO_16_LowLevel = 463,

        IO_16_Operand = 464,

        IO_16_AverageCounter = 465,
        #endregion
        #region IO17
        IO_17_Select = 470,

        IO_17_Priority = 471,

        IO_17_HighLevel = 472,

        IO_17_LowLevel = 473,

        IO_17_Operand = 474,

        IO_17_AverageCounter = 475,
        #endregion
        #region IO18
        IO_18_Select = 480,

        IO_18_Priority = 481,

        IO_18_HighLevel = 482,

        IO_18_LowLevel = 483,

        IO_18_Operand = 484,

        IO_18_AverageCounter = 485,
        #endregion
        #region IO19
        IO_19_Select = 490,

        IO_19_Priority = 491,

        IO_19_HighLevel = 492,

        IO_19_LowLevel = 493,

        /// <summary>
        /// Element 19 keeps the rule: Operand is 300 + 190 + 4 = 494, one above LowLevel at 493.
        /// </summary>
        IO_19_Operand = 494,

        IO_19_AverageCounter = 495,
        #endregion
        #region IO20
        IO_20_Select = 500,

        IO_20_Priority = 501,

        IO_20_HighLevel = 502,

        IO_20_LowLevel = 503,

        IO_20_Operand = 504,

        IO_20_AverageCounter = 505,
        #endregion
        #region IO21
        IO_21_Select = 510,

        IO_21_Priority = 511,

        IO_21_HighLevel = 512,

        IO_21_LowLevel = 513,

        IO_21_Operand = 514,

        IO_21_AverageCounter = 515,
        #endregion
        #region IO22
        IO_22_Select = 520,

        IO_22_Priority = 521,

        IO_22_HighLevel = 522,

        IO_22_LowLevel = 523,

        IO_22_Operand = 524,

        IO_22_AverageCounter = 525,
        #endregion
        #region IO23
        /// <summary>
        /// Element 23 is the last, spanning 530–535. A 24th element would start at 540, which
        /// Modes_1_MinPeriod holds, so the IO block cannot grow under this rule without moving the
        /// mode ids.
        /// </summary>
        IO_23_Select = 530,

        IO_23_Priority = 531,

        IO_23_HighLevel = 532,

        IO_23_LowLevel = 533,

        IO_23_Operand = 534,

        IO_23_AverageCounter = 535,
        #endregion

        #endregion
        #region Mode Configuration

        #region Mode 1 (Idling)
        /// <summary>
        /// Mode m spans 530 + 10m through 535 + 10m. MinPeriod, MinDist, MinAngle, MinSavedRecords,
        /// MinSendPeriod and SendWeekTime sit at offsets 0 to 5, so mode 1 is 540–545.
        /// </summary>
        Modes_1_MinPeriod = 540,

        Modes_1_MinDist = 541,

        Modes_1_MinAngle = 542,

        Modes_1_MinSavedRecords = 543,

        Modes_1_MinSendPeriod = 544,

        Modes_1_SendWeekTime = 545,
        #endregion
        #region Mode 2 (Monitoring)
        Modes_2_MinPeriod = 550,

        Modes_2_MinDist = 551,

        Modes_2_MinAngle = 552,

        Modes_2_MinSavedRecords = 553,

        Modes_2_MinSendPeriod = 554,

        Modes_2_SendWeekTime = 555,
        #endregion
        #region Mode 3 (Movement)
        Modes_3_MinPeriod = 560,

        Modes_3_MinDist = 561,

        Modes_3_MinAngle = 562,

        Modes_3_MinSavedRecords = 563,

        Modes_3_MinSendPeriod = 564,

        Modes_3_SendWeekTime = 565,
        #endregion
        #region Mode 4 (Towing)
        /// <summary>
        /// Mode 4 starts at 530 + 40 = 570, so MinSendPeriod at offset 4 is 574.
        /// </summary>
        Modes_4_MinPeriod = 570,

        Modes_4_MinDist = 571,

        Modes_4_MinAngle = 572,

        Modes_4_MinSavedRecords = 573,

        Modes_4_MinSendPeriod = 574,

        Modes_4_SendWeekTime = 575,
        #endregion
        #region Mode 5 (Actual unmotion1 mode)
        Modes_5_MinPeriod = 580,

        Modes_5_MinDist = 581,

        Modes_5_MinAngle = 582,

        Modes_5_MinSavedRecords = 583,

        Modes_5_MinSendPeriod = 584,

        Modes_5_SendWeekTime = 585,
        #endregion
        #region Mode 6 (Actual unmotion2 mode)
        /// <summary>
        /// Mode 6 ends at 595. A mode 7 would start at 600, which Scenarios_Out1Scenario already
        /// uses.
        /// </summary>
        Modes_6_MinPeriod = 590,

        Modes_6_MinDist = 591,

        Modes_6_MinAngle = 592,

        Modes_6_MinSavedRecords = 593,

        Modes_6_MinSendPeriod = 594,

        Modes_6_SendWeekTime = 595,
        #endregion
        #endregion
        #region Scenarios Configuration
        /// <summary>
        /// Scenarios fill 600–607, and 608 and 609 are unassigned before the button list.
        /// </summary>
        Scenarios_Out1Scenario = 600,

        Scenarios_Out2Scenario = 601,

        Scenarios_MaxAllowedAcceleration = 602,

        Scenarios_MaxAllowedBraking = 603,

        Scenarios_MaxAllowedCornering = 604,

        Scenarios_MaxAllowedSpeed = 605,

        Scenarios_Reserved1 = 606,

        Scenarios_Reserved2 = 607,
        #endregion
        #region Button Authorization Configuration

        #region iBtn

        #region AuthorizedButtons
        /// <summary>
        /// Button slot k, counted from 1, is 609 + k, so slot 1 is 610 and slot 25 is 634. The 50
        /// slots run without gaps.
        /// </summary>
        AuthorizedButtons_1 = 610,

        AuthorizedButtons_2 = 611,

        AuthorizedButtons_3 = 612,

        AuthorizedButtons_4 = 613,

        AuthorizedButtons_5 = 614,

        AuthorizedButtons_6 = 615,

        AuthorizedButtons_7 = 616,

        AuthorizedButtons_8 = 617,

        AuthorizedButtons_9 = 618,

        AuthorizedButtons_10 = 619,

        AuthorizedButtons_11 = 620,

        AuthorizedButtons_12 = 621,

        AuthorizedButtons_13 = 622,

        AuthorizedButtons_14 = 623,

        AuthorizedButtons_15 = 624,

        AuthorizedButtons_16 = 625,

        AuthorizedButtons_17 = 626,

        AuthorizedButtons_18 = 627,

        AuthorizedButtons_19 = 628,

        AuthorizedButtons_20 = 629,

        AuthorizedButtons_21 = 630,

        AuthorizedButtons_22 = 631,

        AuthorizedButtons_23 = 632,

        AuthorizedButtons_24 = 633,

        AuthorizedButtons_25 = 634,

        AuthorizedButtons_26 = 635,

        AuthorizedButtons_27 = 636,

        AuthorizedButtons_28 = 637,

        AuthorizedButtons_29 = 638,

        AuthorizedButtons_30 = 639,

        AuthorizedButtons_31 = 640,

        AuthorizedButtons_32 = 641,

        AuthorizedButtons_33 = 642,

        AuthorizedButtons_34 = 643,

        AuthorizedButtons_35 = 644,

        AuthorizedButtons_36 = 645,

        AuthorizedButtons_37 = 646,

        AuthorizedButtons_38 = 647,

        AuthorizedButtons_39 = 648,

        AuthorizedButtons_40 = 649,

        AuthorizedButtons_41 = 650,

        AuthorizedButtons_42 = 651,

        AuthorizedButtons_43 = 652,

        AuthorizedButtons_44 = 653,

        AuthorizedButtons_45 = 654,

        AuthorizedButtons_46 = 655,

        AuthorizedButtons_47 = 656,

        AuthorizedButtons_48 = 657,

        AuthorizedButtons_49 = 658,

        /// <summary>
        /// 659 is the last button id, and 660–709 are unassigned up to Version at 710.
        /// </summary>
        AuthorizedButtons_50 = 659,
        #endregion
        #endregion
        #endregion
        #region Special
        /// <summary>
        /// 9000 and 9001 lie far above every other configuration range and below the SMS events at
        /// 10000.
        /// </summary>
        EventNum = 9000,

        EventData = 9001,
        #endregion
        #region [!!!] GID Configurator Commands for Getting Version
        /// <summary>
        /// Version is 710 although it is declared after 9000 and 9001. Enum.GetValues lists members
        /// sorted by value, so Version appears between AuthorizedButtons_50 and EventNum.
        /// </summary>
        Version = 710,
        #endregion
        #region SmsEvent
        /// <summary>
        /// SMS event i spans 10000 + 10i through 10003 + 10i. IoElementIndex, Enable, NumberIndex
        /// and Text sit at offsets 0 to 3, and offsets 4–9 are unassigned.
        /// </summary>
        SmsEvent_0_IoElementIndex = 10000,

        SmsEvent_0_Enable = 10001,

        SmsEvent_0_NumberIndex = 10002,

        SmsEvent_0_Text = 10003,

        SmsEvent_1_IoElementIndex = 10010,

        SmsEvent_1_Enable = 10011,

        SmsEvent_1_NumberIndex = 10012,

        SmsEvent_1_Text = 10013,

        SmsEvent_2_IoElementIndex = 10020,

        SmsEvent_2_Enable = 10021,

        SmsEvent_2_NumberIndex = 10022,

        SmsEvent_2_Text = 10023,

        SmsEvent_3_IoElementIndex = 10030,

        SmsEvent_3_Enable = 10031,

        SmsEvent_3_NumberIndex = 10032,

        SmsEvent_3_Text = 10033,

        SmsEvent_4_IoElementIndex = 10040,

        SmsEvent_4_Enable = 10041,

        SmsEvent_4_NumberIndex = 10042,

        SmsEvent_4_Text = 10043,

        SmsEvent_5_IoElementIndex = 10050,

        SmsEvent_5_Enable = 10051,

        SmsEvent_5_NumberIndex = 10052,

        SmsEvent_5_Text = 10053,

        SmsEvent_6_IoElementIndex = 10060,

        SmsEvent_6_Enable = 10061,

        SmsEvent_6_NumberIndex = 10062,

        SmsEvent_6_Text = 10063,

        SmsEvent_7_IoElementIndex = 10070,

        SmsEvent_7_Enable = 10071,

        SmsEvent_7_NumberIndex = 10072,

        SmsEvent_7_Text = 10073,

        SmsEvent_8_IoElementIndex = 10080,

        SmsEvent_8_Enable = 10081,

        SmsEvent_8_NumberIndex = 10082,

        SmsEvent_8_Text = 10083,

        SmsEvent_9_IoElementIndex = 10090,

        SmsEvent_9_Enable = 10091,

        SmsEvent_9_NumberIndex = 10092,

        SmsEvent_9_Text = 10093,

        /// <summary>
        /// Event 10 starts at 10000 + 10 × 10 = 10100.
        /// </summary>
        SmsEvent_10_IoElementIndex = 10100,

        SmsEvent_10_Enable = 10101,

        SmsEvent_10_NumberIndex = 10102,

        SmsEvent_10_Text = 10103,

        SmsEvent_11_IoElementIndex = 10110,

        SmsEvent_11_Enable = 10111,

        SmsEvent_11_NumberIndex = 10112,

        SmsEvent_11_Text = 10113,

        SmsEvent_12_IoElementIndex = 10120,

        SmsEvent_12_Enable = 10121,

        SmsEvent_12_NumberIndex = 10122,

        SmsEvent_12_Text = 10123,

        SmsEvent_13_IoElementIndex = 10130,

        SmsEvent_13_Enable = 10131,

        SmsEvent_13_NumberIndex = 10132,

        SmsEvent_13_Text = 10133,

        SmsEvent_14_IoElementIndex = 10140,

        SmsEvent_14_Enable = 10141,

        SmsEvent_14_NumberIndex = 10142,

        SmsEvent_14_Text = 10143,

        SmsEvent_15_IoElementIndex = 10150,

        SmsEvent_15_Enable = 10151,

        SmsEvent_15_NumberIndex = 10152,

        SmsEvent_15_Text = 10153,

        SmsEvent_16_IoElementIndex = 10160,

        SmsEvent_16_Enable = 10161,

        SmsEvent_16_NumberIndex = 10162,

        SmsEvent_16_Text = 10163,

        /// <summary>
        /// Event 17 Text is 10000 + 170 + 3 = 10173.
        /// </summary>
        SmsEvent_17_IoElementIndex = 10170,

        SmsEvent_17_Enable = 10171,

        SmsEvent_17_NumberIndex = 10172,

        SmsEvent_17_Text = 10173,

        SmsEvent_18_IoElementIndex = 10180,

        SmsEvent_18_Enable = 10181,

        SmsEvent_18_NumberIndex = 10182,

        SmsEvent_18_Text = 10183,

        SmsEvent_19_IoElementIndex = 10190,

        SmsEvent_19_Enable = 10191,

        SmsEvent_19_NumberIndex = 10192,

        SmsEvent_19_Text = 10193,

        SmsEvent_20_IoElementIndex = 10200,

        SmsEvent_20_Enable = 10201,

        SmsEvent_20_NumberIndex = 10202,

        SmsEvent_20_Text = 10203,

        SmsEvent_21_IoElementIndex = 10210,

        SmsEvent_21_Enable = 10211,

        SmsEvent_21_NumberIndex = 10212,

        SmsEvent_21_Text = 10213,

        SmsEvent_22_IoElementIndex = 10220,

        SmsEvent_22_Enable = 10221,

        SmsEvent_22_NumberIndex = 10222,

        SmsEvent_22_Text = 10223,

        SmsEvent_23_IoElementIndex = 10230,

        SmsEvent_23_Enable = 10231,

        SmsEvent_23_NumberIndex = 10232,

        SmsEvent_23_Text = 10233,

        SmsEvent_24_IoElementIndex = 10240,

        SmsEvent_24_Enable = 10241,

        SmsEvent_24_NumberIndex = 10242,

        SmsEvent_24_Text = 10243,

        SmsEvent_25_IoElementIndex = 10250,

        SmsEvent_25_Enable = 10251,

        SmsEvent_25_NumberIndex = 10252,

        SmsEvent_25_Text = 10253,

        SmsEvent_26_IoElementIndex = 10260,

        SmsEvent_26_Enable = 10261,

        SmsEvent_26_NumberIndex = 10262,

        SmsEvent_26_Text = 10263,

        SmsEvent_27_IoElementIndex = 10270,

        SmsEvent_27_Enable = 10271,

        SmsEvent_27_NumberIndex = 10272,

        SmsEvent_27_Text = 10273,

        SmsEvent_28_IoElementIndex = 10280,

        SmsEvent_28_Enable = 10281,

        SmsEvent_28_NumberIndex = 10282,

        SmsEvent_28_Text = 10283,

        SmsEvent_29_IoElementIndex = 10290,

        SmsEvent_29_Enable = 10291,

        SmsEvent_29_NumberIndex = 10292,

        SmsEvent_29_Text = 10293,

        SmsEvent_30_IoElementIndex = 10300,

        SmsEvent_30_Enable = 10301,

        SmsEvent_30_NumberIndex = 10302,

        SmsEvent_30_Text = 10303,

        SmsEvent_31_IoElementIndex = 10310,

        SmsEvent_31_Enable = 10311,

        SmsEvent_31_NumberIndex = 10312,

        SmsEvent_31_Text = 10313,

        SmsEvent_32_IoElementIndex = 10320,

        SmsEvent_32_Enable = 10321,

        SmsEvent_32_NumberIndex = 10322,

        SmsEvent_32_Text = 10323,

        SmsEvent_33_IoElementIndex = 10330,

        SmsEvent_33_Enable = 10331,

        SmsEvent_33_NumberIndex = 10332,

        SmsEvent_33_Text = 10333,

        SmsEvent_34_IoElementIndex = 10340,

        SmsEvent_34_Enable = 10341,

        SmsEvent_34_NumberIndex = 10342,

        SmsEvent_34_Text = 10343,

        SmsEvent_35_IoElementIndex = 10350,

        SmsEvent_35_Enable = 10351,

        SmsEvent_35_NumberIndex = 10352,

        SmsEvent_35_Text = 10353,

        SmsEvent_36_IoElementIndex = 10360,

        SmsEvent_36_Enable = 10361,

        SmsEvent_36_NumberIndex = 10362,

        SmsEvent_36_Text = 10363,

        SmsEvent_37_IoElementIndex = 10370,

        SmsEvent_37_Enable = 10371,

        SmsEvent_37_NumberIndex = 10372,

        SmsEvent_37_Text = 10373,

        SmsEvent_38_IoElementIndex = 10380,

        SmsEvent_38_Enable = 10381,

        SmsEvent_38_NumberIndex = 10382,

        SmsEvent_38_Text = 10383,

        /// <summary>
        /// Event 39 spans 10390–10393, and 10393 is the highest id in the type. Because the base
        /// type is ushort, any new id must stay at or below 65535.
        /// </summary>
        SmsEvent_39_IoElementIndex = 10390,

        SmsEvent_39_Enable = 10391,

        SmsEvent_39_NumberIndex = 10392,

        SmsEvent_39_Text = 10393,
        #endregion
    }
}
