/*
 * Holds a flat set of text settings in named groups, each exposed as a public string property over
 * a private static field. Every backing field is static while the properties are instance members,
 * so all nvRam objects read and write one shared set of values: a value set through one instance
 * is returned by any other. No setter parses, trims or checks its string, and a setting never
 * assigned reads as null. GetByName and SetByName reach any property by its name through
 * reflection, so callers can build names such as "EventMac" plus a number in a loop instead of
 * naming each property in code.
 */
namespace DALDETRO
{
    /// <summary>
    /// Declares no constructor, so the language supplies a parameterless one that sets nothing.
    /// Creating a new instance neither clears nor reloads any value, because the static fields keep
    /// whatever an earlier instance stored for as long as the program runs.
    /// </summary>
    class nvRam
    {
        //*******************System-Related Commands*******************
        //Zone 1-9//
        #region Zone 1-9

        private static string _ZONE_1_L;
        /// <summary>
        /// The nine zone fields start as null once per program run and are not reset when a new
        /// nvRam is made. Zone1 through Zone9 read and write them one to one, with the field number
        /// matching the property number.
        /// </summary>
        private static string _ZONE_2_L;
        private static string _ZONE_3_L;
        private static string _ZONE_4_L;
        private static string _ZONE_5_L;
        private static string _ZONE_6_L;
        private static string _ZONE_7_L;
        private static string _ZONE_8_L;
        private static string _ZONE_9_L;

        /// <summary>
        /// The getter and setter only pass the string through, with no trimming, length check or
        /// format rule. Null, an empty string or any text is stored as given and returned unchanged
        /// by the next read from any instance.
        /// </summary>
        public string Zone1
        {
            get { return _ZONE_1_L; }
            set { _ZONE_1_L = value; }
        }

        public string Zone2
        {
            get { return _ZONE_2_L; }
            set { _ZONE_2_L = value; }
        }

        public string Zone3
        {
            get { return _ZONE_3_L; }
            set { _ZONE_3_L = value; }
        }

        public string Zone4
        {
            get { return _ZONE_4_L; }
            set { _ZONE_4_L = value; }
        }

        public string Zone5
        {
            get { return _ZONE_5_L; }
            set { _ZONE_5_L = value; }
        }

        public string Zone6
        {
            get { return _ZONE_6_L; }
            set { _ZONE_6_L = value; }
        }

        public string Zone7
        {
            get { return _ZONE_7_L; }
            set { _ZONE_7_L = value; }
        }

        public string Zone8
        {
            get { return _ZONE_8_L; }
            set { _ZONE_8_L = value; }
        }

        public string Zone9
        {
            get { return _ZONE_9_L; }
            set { _ZONE_9_L = value; }
        }
        #endregion
        //AccessCodes//
        #region AccessCodes
        private static string _COP1_L;
        /// <summary>
        /// Twelve code settings whose property names do not follow their field names. A name passed
        /// to GetByName must be the property's, for example "CodeControlCode1" for _COP1_L. Passing
        /// "_COP1_L" finds no public property and the lookup fails.
        /// </summary>
        private static string _COP2_L;
        private static string _COP3_L;
        private static string _DTMFAccess_L;
        private static string _TimeOfDay_L;
        private static string _DTMFPadTest_L;
        private static string _SelectCourtesyToneCode_L;
        private static string _PagingToneCode_L;
        private static string _VoiceDemoCode_L;
        private static string _PlayDVRTrack_L;
        private static string _Unlock1_L;
        private static string _Unlock2_L;

        /// <summary>
        /// CodeControlCode1 to CodeControlCode3 are the only numbered names in this group. A loop
        /// can build "CodeControlCode" + i for i = 1, 2, 3, but i = 4 names no property.
        /// </summary>
        public string CodeControlCode1
        {
            get { return _COP1_L; }
            set { _COP1_L = value; }
        }

        public string CodeControlCode2
        {
            get { return _COP2_L; }
            set { _COP2_L = value; }
        }

        public string CodeControlCode3
        {
            get { return _COP3_L; }
            set { _COP3_L = value; }
        }

        /// <summary>
        /// The code is kept as text, so a leading zero such as "0123" is stored and returned
        /// unchanged rather than being lost to a numeric conversion.
        /// </summary>
        public string CodeDTMFAccess
        {
            get { return _DTMFAccess_L; }
            set { _DTMFAccess_L = value; }
        }

        public string CodeTimeOfDay
        {
            get { return _TimeOfDay_L; }
            set { _TimeOfDay_L = value; }
        }

        public string CodeDTMFPadTest
        {
            get { return _DTMFPadTest_L; }
            set { _DTMFPadTest_L = value; }
        }

        /// <summary>
        /// Stores one code string only. It has no link to the courtesy tone sets CT_1 to CT_8
        /// further down, and setting it changes none of their values.
        /// </summary>
        public string CodeSelectCourtesyTone
        {
            get { return _SelectCourtesyToneCode_L; }
            set { _SelectCourtesyToneCode_L = value; }
        }

        public string CodePagingTone
        {
            get { return _PagingToneCode_L; }
            set { _PagingToneCode_L = value; }
        }

        public string CodeVoiceDemo
        {
            get { return _VoiceDemoCode_L; }
            set { _VoiceDemoCode_L = value; }
        }

        /// <summary>
        /// Reads and writes _PlayDVRTrack_L, a field whose name shares no word with the property.
        /// Searching the file for the property name alone will not turn up its storage.
        /// </summary>
        public string CodeDvrDemo
        {
            get { return _PlayDVRTrack_L; }
            set { _PlayDVRTrack_L = value; }
        }

        /// <summary>
        /// CodeUnlockNum1 and CodeUnlockNum2 store _Unlock1_L and _Unlock2_L. Like every other
        /// setting they are plain strings, with no check that the two differ or that either has
        /// been set.
        /// </summary>
        public string CodeUnlockNum1
        {
            get { return _Unlock1_L; }
            set { _Unlock1_L = value; }
        }

        public string CodeUnlockNum2
        {
            get { return _Unlock2_L; }
            set { _Unlock2_L = value; }
        }
        #endregion
        //*******************Timer Commands*******************
        #region Timers
        //TimerP1TimeOut//
        private static string _TimerPort_1_TimeOut_L;
        /// <summary>
        /// Nineteen timer settings, all strings. No unit or numeric range is enforced here, so a
        /// value such as "abc" or "-5" is kept as is. Any conversion to a number has to happen in
        /// the code that reads it.
        /// </summary>
        private static string _TimerPort_2_TimeOut_L;
        private static string _TimerPort_3_TimeOut_L;
        private static string _TimerSystem_ID_L;
        private static string _TimerPort_2_AutoDisconnect_L;
        private static string _TimerPort_3_AutoDisconnect_L;
        private static string _TimerTimedMessage_1_L;
        private static string _TimerTimedMessage_2_L;
        private static string _TimerTimedMessage_3_L;
        private static string _TimerTimedMessage_4_L;
        private static string _TimerTxMessageDrop_1_L;
        private static string _TimerTxMessageDrop_2_L;
        private static string _TimerProgrammingLengrh_L;
        private static string _TimerDTMFSleep_L;
        private static string _Timer_CorToBeep_L;
        private static string _Timer_BeepToPTTDrop_L;
        private static string _TimerPreVoice_L;
        private static string _TimerTurnOnDelay_L;
        private static string _TimerMutingDelay_L;

        /// <summary>
        /// The port time-out properties are numbered 1 to 3, while the inactivity properties exist
        /// only for ports 2 and 3. A loop over "TimerPort" + n + "Inactivity" must therefore start
        /// at n = 2, because n = 1 names no property.
        /// </summary>
        public string TimerP1TimeOut
        {
            get { return _TimerPort_1_TimeOut_L; }
            set { _TimerPort_1_TimeOut_L = value; }
        }

        public string TimerP2TimeOut
        {
            get { return _TimerPort_2_TimeOut_L; }
            set { _TimerPort_2_TimeOut_L = value; }
        }

        public string TimerP3TimeOut
        {
            get { return _TimerPort_3_TimeOut_L; }
            set { _TimerPort_3_TimeOut_L = value; }
        }

        /// <summary>
        /// Timer values such as this one have no default. Until something assigns them they read as
        /// null, so code that converts the result to a number must allow for that case.
        /// </summary>
        public string TimerSystemID
        {
            get { return _TimerSystem_ID_L; }
            set { _TimerSystem_ID_L = value; }
        }

        /// <summary>
        /// Backed by _TimerPort_2_AutoDisconnect_L. GetByName and SetByName accept the property
        /// name, not the field name.
        /// </summary>
        public string TimerPort2Inactivity
        {
            get { return _TimerPort_2_AutoDisconnect_L; }
            set { _TimerPort_2_AutoDisconnect_L = value; }
        }

        public string TimerPort3Inactivity
        {
            get { return _TimerPort_3_AutoDisconnect_L; }
            set { _TimerPort_3_AutoDisconnect_L = value; }
        }

        /// <summary>
        /// There are four timed-message timers numbered 1 to 4, followed by two drop timers
        /// numbered 1 and 2. A loop building "TimerTimedMessage" + i is valid only for i from 1 to
        /// 4, and "TimerTxMessageDrop" + i only for i = 1 and 2.
        /// </summary>
        public string TimerTimedMessage1
        {
            get { return _TimerTimedMessage_1_L; }
            set { _TimerTimedMessage_1_L = value; }
        }

        public string TimerTimedMessage2
        {
            get { return _TimerTimedMessage_2_L; }
            set { _TimerTimedMessage_2_L = value; }
        }

        public string TimerTimedMessage3
        {
            get { return _TimerTimedMessage_3_L; }
            set { _TimerTimedMessage_3_L = value; }
        }

        public string TimerTimedMessage4
        {
            get { return _TimerTimedMessage_4_L; }
            set { _TimerTimedMessage_4_L = value; }
        }

        public string TimerTxMessageDrop1
        {
            get { return _TimerTxMessageDrop_1_L; }
            set { _TimerTxMessageDrop_1_L = value; }
        }

        public string TimerTxMessageDrop2
        {
            get { return _TimerTxMessageDrop_2_L; }
            set { _TimerTxMessageDrop_2_L = value; }
        }

        /// <summary>
        /// GetProperty matches names exactly and case-sensitively. A caller must pass this property
        /// name letter for letter, as it is spelled here.
        /// </summary>
        public string TimerProgrammingLengrh
        {
            get { return _TimerProgrammingLengrh_L; }
            set { _TimerProgrammingLengrh_L = value; }
        }

        public string TimerDTMFSleep
        {
            get { return _TimerDTMFSleep_L; }
            set { _TimerDTMFSleep_L = value; }
        }

        /// <summary>
        /// Backed by _Timer_CorToBeep_L, and TimerDtmfMutingDelay below is backed by
        /// _TimerMutingDelay_L. In both, the property name carries words the field name lacks, so
        /// look these settings up by their property names.
        /// </summary>
        public string TimerCorDropToCourtesyBeep
        {
            get { return _Timer_CorToBeep_L; }
            set { _Timer_CorToBeep_L = value; }
        }

        public string TimerBeepToPTTDrop
        {
            get { return _Timer_BeepToPTTDrop_L; }
            set { _Timer_BeepToPTTDrop_L = value; }
        }

        public string TimerPreVoice
        {
            get { return _TimerPreVoice_L; }
            set { _TimerPreVoice_L = value; }
        }

        public string TimerTurnOnDelay
        {
            get { return _TimerTurnOnDelay_L; }
            set { _TimerTurnOnDelay_L = value; }
        }

        public string TimerDtmfMutingDelay
        {
            get { return _TimerMutingDelay_L; }
            set { _TimerMutingDelay_L = value; }
        }
        #endregion
        //*******************CW Commands*******************
        #region ChangeCw
        // Cw P1 Mess//
        private static string CwMessPort1_L;
        /// <summary>
        /// The CW group holds four strings for port 1 only, with no counterparts for other ports. A
        /// name such as "CwMessPort2" passed to GetByName therefore fails.
        /// </summary>
        private static string CwFreqPort1_L;
        private static string CwSpeedPort1_L;
        private static string CwMuteFreqPort1_L;


        /// <summary>
        /// Here each field name is the property name with "_L" appended. The courtesy tone, message
        /// and macro groups below follow the same pattern, so the backing field of any property in
        /// those groups is found by adding that suffix.
        /// </summary>
        public string CwMessPort1
        {
            get { return CwMessPort1_L; }
            set { CwMessPort1_L = value; }
        }

        /// <summary>
        /// A frequency stored as text, with nothing here converting or bounding it. An empty string
        /// is kept and later read back as empty, which is distinct from the null of a value never
        /// set.
        /// </summary>
        public string CwFreqPort1
        {
            get { return CwFreqPort1_L; }
            set { CwFreqPort1_L = value; }
        }

        public string CwSpeedPort1
        {
            get { return CwSpeedPort1_L; }
            set { CwSpeedPort1_L = value; }
        }

        public string CwMuteFreqPort1
        {
            get { return CwMuteFreqPort1_L; }
            set { CwMuteFreqPort1_L = value; }
        }

        #endregion
        //************************Config Commands********************
        //DTMFOverride//
        #region Config
        private static string _DTMFOverride_L;
        /// <summary>
        /// Fifteen configuration strings: two DTMF settings, three numbered CTCSS inputs, five
        /// logic inputs and five output switches. Values are stored as text with no check against
        /// any allowed set.
        /// </summary>
        private static string _DTMFForced_L;
        private static string _CTCSS_1_Input_L;
        private static string _CTCSS_2_Input_L;
        private static string _CTCSS_3_Input_L;
        private static string _LogicInput_1_L;
        private static string _LogicInput_2_L;
        private static string _LogicInput_3_L;
        private static string _LogicInput_4_L;
        private static string _LogicInput_5_L;
        private static string _OutputSwitch_1_L;
        private static string _OutputSwitch_2_L;
        private static string _OutputSwitch_3_L;
        private static string _OutputSwitch_4_L;
        private static string _OutputSwitch_5_L;


        /// <summary>
        /// Read and written through the shared static field like every setting here. Two parts of
        /// the program holding different nvRam objects still see the same value.
        /// </summary>
        public string ConfigDTMFOverride
        {
            get { return _DTMFOverride_L; }
            set { _DTMFOverride_L = value; }
        }

        public string ConfigDTMFForced
        {
            get { return _DTMFForced_L; }
            set { _DTMFForced_L = value; }
        }

        /// <summary>
        /// Unlike the logic input and output switch names, these names keep underscores around the
        /// number. A loop must build "ConfigCTCSS_" + i + "_Input" for i = 1 to 3, but
        /// "ConfigLogicInput" + i for i = 1 to 5.
        /// </summary>
        public string ConfigCTCSS_1_Input
        {
            get { return _CTCSS_1_Input_L; }
            set { _CTCSS_1_Input_L = value; }
        }

        public string ConfigCTCSS_2_Input
        {
            get { return _CTCSS_2_Input_L; }
            set { _CTCSS_2_Input_L = value; }
        }

        public string ConfigCTCSS_3_Input
        {
            get { return _CTCSS_3_Input_L; }
            set { _CTCSS_3_Input_L = value; }
        }

        public string ConfigLogicInput1
        {
            get { return _LogicInput_1_L; }
            set { _LogicInput_1_L = value; }
        }

        public string ConfigLogicInput2
        {
            get { return _LogicInput_2_L; }
            set { _LogicInput_2_L = value; }
        }

        public string ConfigLogicInput3
        {
            get { return _LogicInput_3_L; }
            set { _LogicInput_3_L = value; }
        }

        public string ConfigLogicInput4
        {
            get { return _LogicInput_4_L; }
            set { _LogicInput_4_L = value; }
        }

        public string ConfigLogicInput5
        {
            get { return _LogicInput_5_L; }
            set { _LogicInput_5_L = value; }
        }

        /// <summary>
        /// Output switches run from 1 to 5, the same count as the logic inputs.
        /// "ConfigOutputSwitch" + i with i = 6 names no property and makes GetByName throw.
        /// </summary>
        public string ConfigOutputSwitch1
        {
            get { return _OutputSwitch_1_L; }
            set { _OutputSwitch_1_L = value; }
        }

        public string ConfigOutputSwitch2
        {
            get { return _OutputSwitch_2_L; }
            set { _OutputSwitch_2_L = value; }
        }

        public string ConfigOutputSwitch3
        {
            get { return _OutputSwitch_3_L; }
            set { _OutputSwitch_3_L = value; }
        }

        public string ConfigOutputSwitch4
        {
            get { return _OutputSwitch_4_L; }
            set { _OutputSwitch_4_L = value; }
        }

        public string ConfigOutputSwitch5
        {
            get { return _OutputSwitch_5_L; }
            set { _OutputSwitch_5_L = value; }
        }

        #endregion
        //*******************Courtesy Tone Commands*******************
        #region CellChange
                private static string CT_1_Frequency_1_L;
        /// <summary>
        /// Eight courtesy tone sets, each holding three frequencies, three delays and two
        /// in-between delays: 8 fields per set and 64 in all. In field order, each in-between delay
        /// follows the frequency and delay with the same index, and the third pair has none.
        /// </summary>
        private static string CT_1_Delay_1_L;
        private static string CT_1_InBetween_Delay_1_L;
        private static string CT_1_Frequency_2_L;
        private static string CT_1_Delay_2_L;
        private static string CT_1_InBetween_Delay_2_L;
        private static string CT_1_Frequency_3_L;
        private static string CT_1_Delay_3_L;

        private static string CT_2_Frequency_1_L;
        private static string CT_2_Delay_1_L;
        private static string CT_2_InBetween_Delay_1_L;
        private static string CT_2_Frequency_2_L;
        private static string CT_2_Delay_2_L;
        private static string CT_2_InBetween_Delay_2_L;
        private static string CT_2_Frequency_3_L;
        private static string CT_2_Delay_3_L;

        private static string CT_3_Frequency_1_L;
        private static string CT_3_Delay_1_L;
        private static string CT_3_InBetween_Delay_1_L;
        private static string CT_3_Frequency_2_L;
        private static string CT_3_Delay_2_L;
        private static string CT_3_InBetween_Delay_2_L;
        private static string CT_3_Frequency_3_L;
        private static string CT_3_Delay_3_L;

        private static string CT_4_Frequency_1_L;
        private static string CT_4_Delay_1_L;
        private static string CT_4_InBetween_Delay_1_L;
        private static string CT_4_Frequency_2_L;
        private static string CT_4_Delay_2_L;
        private static string CT_4_InBetween_Delay_2_L;
        private static string CT_4_Frequency_3_L;
        private static string CT_4_Delay_3_L;

        private static string CT_5_Frequency_1_L;
        private static string CT_5_Delay_1_L;
        private static string CT_5_InBetween_Delay_1_L;
        private static string CT_5_Frequency_2_L;
        private static string CT_5_Delay_2_L;
        private static string CT_5_InBetween_Delay_2_L;
        private static string CT_5_Frequency_3_L;
        private static string CT_5_Delay_3_L;

        private static string CT_6_Frequency_1_L;
        private static string CT_6_Delay_1_L;
        private static string CT_6_InBetween_Delay_1_L;
        private static string CT_6_Frequency_2_L;
        private static string CT_6_Delay_2_L;
        private static string CT_6_InBetween_Delay_2_L;
        private static string CT_6_Frequency_3_L;
        private static string CT_6_Delay_3_L;

        private static string CT_7_Frequency_1_L;
        private static string CT_7_Delay_1_L;
        private static string CT_7_InBetween_Delay_1_L;
        private static string CT_7_Frequency_2_L;
        private static string CT_7_Delay_2_L;
        private static string CT_7_InBetween_Delay_2_L;
        private static string CT_7_Frequency_3_L;
        private static string CT_7_Delay_3_L;

        private static string CT_8_Frequency_1_L;
        private static string CT_8_Delay_1_L;
        private static string CT_8_InBetween_Delay_1_L;
        private static string CT_8_Frequency_2_L;
        private static string CT_8_Delay_2_L;
        private static string CT_8_InBetween_Delay_2_L;
        private static string CT_8_Frequency_3_L;
        private static string CT_8_Delay_3_L;


        /// <summary>
        /// Property names are the field names without "_L", so the whole group can be read with
        /// nested loops. For set n = 1 to 8 and k = 1 to 3, build "CT_" + n + "_Frequency_" + k and
        /// "CT_" + n + "_Delay_" + k. For k = 1 to 2 only, build "CT_" + n + "_InBetween_Delay_" +
        /// k. For example, n = 3 and k = 3 gives "CT_3_InBetween_Delay_3", which has no property,
        /// so GetProperty returns null and the GetValue call throws.
        /// </summary>
        public string CT_1_Frequency_1
        {
            get { return CT_1_Frequency_1_L; }
            set { CT_1_Frequency_1_L = value; }
        }

        public string CT_1_Delay_1
        {
            get { return CT_1_Delay_1_L; }
            set { CT_1_Delay_1_L = value; }
        }

        public string CT_1_InBetween_Delay_1
        {
            get { return CT_1_InBetween_Delay_1_L; }
            set { CT_1_InBetween_Delay_1_L = value; }
        }

        public string CT_1_Frequency_2
        {
            get { return CT_1_Frequency_2_L; }
            set { CT_1_Frequency_2_L = value; }
        }

        public string CT_1_Delay_2
        {
            get { return CT_1_Delay_2_L; }
            set { CT_1_Delay_2_L = value; }
        }

        public string CT_1_InBetween_Delay_2
        {
            get { return CT_1_InBetween_Delay_2_L; }
            set { CT_1_InBetween_Delay_2_L = value; }
        }

        /// <summary>
        /// Index 3 is the last step of set 1, and the next property in order, CT_2_Frequency_1,
        /// starts set 2. No field links sets to each other, so copying one set onto another means
        /// copying all eight of its values by name.
        /// </summary>
        public string CT_1_Frequency_3
        {
            get { return CT_1_Frequency_3_L; }
            set { CT_1_Frequency_3_L = value; }
        }

        public string CT_1_Delay_3
        {
            get { return CT_1_Delay_3_L; }
            set { CT_1_Delay_3_L = value; }
        }

        public string CT_2_Frequency_1
        {
            get { return CT_2_Frequency_1_L; }
            set { CT_2_Frequency_1_L = value; }
        }

        public string CT_2_Delay_1
        {
            get { return CT_2_Delay_1_L; }
            set { CT_2_Delay_1_L = value; }
        }

        public string CT_2_InBetween_Delay_1
        {
            get { return CT_2_InBetween_Delay_1_L; }
            set { CT_2_InBetween_Delay_1_L = value; }
        }

        public string CT_2_Frequency_2
        {
            get { return CT_2_Frequency_2_L; }
            set { CT_2_Frequency_2_L = value; }
        }

        public string CT_2_Delay_2
        {
            get { return CT_2_Delay_2_L; }
            set { CT_2_Delay_2_L = value; }
        }

        public string CT_2_InBetween_Delay_2
        {
            get { return CT_2_InBetween_Delay_2_L; }
            set { CT_2_InBetween_Delay_2_L = value; }
        }

        public string CT_2_Frequency_3
        {
            get { return CT_2_Frequency_3_L; }
            set { CT_2_Frequency_3_L = value; }
        }

        public string CT_2_Delay_3
        {
            get { return CT_2_Delay_3_L; }
            set { CT_2_Delay_3_L = value; }
        }

        public string CT_3_Frequency_1
        {
            get { return CT_3_Frequency_1_L; }
            set { CT_3_Frequency_1_L = value; }
        }

        public string CT_3_Delay_1
        {
            get { return CT_3_Delay_1_L; }
            set { CT_3_Delay_1_L = value; }
        }

        public string CT_3_InBetween_Delay_1
        {
            get { return CT_3_InBetween_Delay_1_L; }
            set { CT_3_InBetween_Delay_1_L = value; }
        }

        public string CT_3_Frequency_2
        {
            get { return CT_3_Frequency_2_L; }
            set { CT_3_Frequency_2_L = value; }
        }

        public string CT_3_Delay_2
        {
            get { return CT_3_Delay_2_L; }
            set { CT_3_Delay_2_L = value; }
        }

        public string CT_3_InBetween_Delay_2
        {
            get { return CT_3_InBetween_Delay_2_L; }
            set { CT_3_InBetween_Delay_2_L = value; }
        }

        public string CT_3_Frequency_3
        {
            get { return CT_3_Frequency_3_L; }
            set { CT_3_Frequency_3_L = value; }
        }

        public string CT_3_Delay_3
        {
            get { return CT_3_Delay_3_L; }
            set { CT_3_Delay_3_L = value; }
        }

        public string CT_4_Frequency_1
        {
            get { return CT_4_Frequency_1_L; }
            set { CT_4_Frequency_1_L = value; }
        }

        public string CT_4_Delay_1
        {
            get { return CT_4_Delay_1_L; }
            set { CT_4_Delay_1_L = value; }
        }

        public string CT_4_InBetween_Delay_1
        {
            get { return CT_4_InBetween_Delay_1_L; }
            set { CT_4_InBetween_Delay_1_L = value; }
        }

        public string CT_4_Frequency_2
        {
            get { return CT_4_Frequency_2_L; }
            set { CT_4_Frequency_2_L = value; }
        }

        public string CT_4_Delay_2
        {
            get { return CT_4_Delay_2_L; }
            set { CT_4_Delay_2_L = value; }
        }

        public string CT_4_InBetween_Delay_2
        {
            get { return CT_4_InBetween_Delay_2_L; }
            set { CT_4_InBetween_Delay_2_L = value; }
        }

        public string CT_4_Frequency_3
        {
            get { return CT_4_Frequency_3_L; }
            set { CT_4_Frequency_3_L = value; }
        }

        public string CT_4_Delay_3
        {
            get { return CT_4_Delay_3_L; }
            set { CT_4_Delay_3_L = value; }
        }

        /// <summary>
        /// Sets 5 to 8 repeat the layout of set 1 exactly. That uniform layout is what lets one
        /// pair of nested loops cover all 64 names.
        /// </summary>
        public string CT_5_Frequency_1
        {
            get { return CT_5_Frequency_1_L; }
            set { CT_5_Frequency_1_L = value; }
        }

        public string CT_5_Delay_1
        {
            get { return CT_5_Delay_1_L; }
            set { CT_5_Delay_1_L = value; }
        }

        public string CT_5_InBetween_Delay_1
        {
            get { return CT_5_InBetween_Delay_1_L; }
            set { CT_5_InBetween_Delay_1_L = value; }
        }

        public string CT_5_Frequency_2
        {
            get { return CT_5_Frequency_2_L; }
            set { CT_5_Frequency_2_L = value; }
        }

        public string CT_5_Delay_2
        {
            get { return CT_5_Delay_2_L; }
            set { CT_5_Delay_2_L = value; }
        }

        public string CT_5_InBetween_Delay_2
        {
            get { return CT_5_InBetween_Delay_2_L; }
            set { CT_5_InBetween_Delay_2_L = value; }
        }

        public string CT_5_Frequency_3
        {
            get { return CT_5_Frequency_3_L; }
            set { CT_5_Frequency_3_L = value; }
        }

        public string CT_5_Delay_3
        {
            get { return CT_5_Delay_3_L; }
            set { CT_5_Delay_3_L = value; }
        }

        public string CT_6_Frequency_1
        {
            get { return CT_6_Frequency_1_L; }
            set { CT_6_Frequency_1_L = value; }
        }

        public string CT_6_Delay_1
        {
            get { return CT_6_Delay_1_L; }
            set { CT_6_Delay_1_L = value; }
        }

        public string CT_6_InBetween_Delay_1
        {
            get { return CT_6_InBetween_Delay_1_L; }
            set { CT_6_InBetween_Delay_1_L = value; }
        }

        public string CT_6_Frequency_2
        {
            get { return CT_6_Frequency_2_L; }
            set { CT_6_Frequency_2_L = value; }
        }

        public string CT_6_Delay_2
        {
            get { return CT_6_Delay_2_L; }
            set { CT_6_Delay_2_L = value; }
        }

        public string CT_6_InBetween_Delay_2
        {
            get { return CT_6_InBetween_Delay_2_L; }
            set { CT_6_InBetween_Delay_2_L = value; }
        }

        public string CT_6_Frequency_3
        {
            get { return CT_6_Frequency_3_L; }
            set { CT_6_Frequency_3_L = value; }
        }

        public string CT_6_Delay_3
        {
            get { return CT_6_Delay_3_L; }
            set { CT_6_Delay_3_L = value; }
        }

        public string CT_7_Frequency_1
        {
            get { return CT_7_Frequency_1_L; }
            set { CT_7_Frequency_1_L = value; }
        }

        public string CT_7_Delay_1
        {
            get { return CT_7_Delay_1_L; }
            set { CT_7_Delay_1_L = value; }
        }

        public string CT_7_InBetween_Delay_1
        {
            get { return CT_7_InBetween_Delay_1_L; }
            set { CT_7_InBetween_Delay_1_L = value; }
        }

        public string CT_7_Frequency_2
        {
            get { return CT_7_Frequency_2_L; }
            set { CT_7_Frequency_2_L = value; }
        }

        public string CT_7_Delay_2
        {
            get { return CT_7_Delay_2_L; }
            set { CT_7_Delay_2_L = value; }
        }

        public string CT_7_InBetween_Delay_2
        {
            get { return CT_7_InBetween_Delay_2_L; }
            set { CT_7_InBetween_Delay_2_L = value; }
        }

        public string CT_7_Frequency_3
        {
            get { return CT_7_Frequency_3_L; }
            set { CT_7_Frequency_3_L = value; }
        }

        public string CT_7_Delay_3
        {
            get { return CT_7_Delay_3_L; }
            set { CT_7_Delay_3_L = value; }
        }

        public string CT_8_Frequency_1
        {
            get { return CT_8_Frequency_1_L; }
            set { CT_8_Frequency_1_L = value; }
        }

        public string CT_8_Delay_1
        {
            get { return CT_8_Delay_1_L; }
            set { CT_8_Delay_1_L = value; }
        }

        public string CT_8_InBetween_Delay_1
        {
            get { return CT_8_InBetween_Delay_1_L; }
            set { CT_8_InBetween_Delay_1_L = value; }
        }

        public string CT_8_Frequency_2
        {
            get { return CT_8_Frequency_2_L; }
            set { CT_8_Frequency_2_L = value; }
        }

        public string CT_8_Delay_2
        {
            get { return CT_8_Delay_2_L; }
            set { CT_8_Delay_2_L = value; }
        }

        public string CT_8_InBetween_Delay_2
        {
            get { return CT_8_InBetween_Delay_2_L; }
            set { CT_8_InBetween_Delay_2_L = value; }
        }

        public string CT_8_Frequency_3
        {
            get { return CT_8_Frequency_3_L; }
            set { CT_8_Frequency_3_L = value; }
        }

        /// <summary>
        /// This is the last courtesy tone value, and 8 is the upper set number. Any "CT_9_..." name
        /// fails in GetByName and SetByName alike.
        /// </summary>
        public string CT_8_Delay_3
        {
            get { return CT_8_Delay_3_L; }
            set { CT_8_Delay_3_L = value; }
        }
        #endregion
        //*******************Voice Message Commands*******************
        #region
        private static string VocMess1_L;
        /// <summary>
        /// Twenty voice message strings, each stored whole. Nothing here splits a message or limits
        /// its length.
        /// </summary>
        private static string VocMess2_L;
        private static string VocMess3_L;
        private static string VocMess4_L;
        private static string VocMess5_L;
        private static string VocMess6_L;
        private static string VocMess7_L;
        private static string VocMess8_L;
        private static string VocMess9_L;
        private static string VocMess10_L;
        private static string VocMess11_L;
        private static string VocMess12_L;
        private static string VocMess13_L;
        private static string VocMess14_L;
        private static string VocMess15_L;
        private static string VocMess16_L;
        private static string VocMess17_L;
        private static string VocMess18_L;
        private static string VocMess19_L;
        private static string VocMess20_L;


        /// <summary>
        /// Names are "VocMess" + i for i = 1 to 20 with no zero padding. For example, i = 5 gives
        /// "VocMess5", and the exact name match in GetProperty would not accept a padded form such
        /// as "VocMess05".
        /// </summary>
        public string VocMess1
        {
            get { return VocMess1_L; }
            set { VocMess1_L = value; }
        }

        public string VocMess2
        {
            get { return VocMess2_L; }
            set { VocMess2_L = value; }
        }

        public string VocMess3
        {
            get { return VocMess3_L; }
            set { VocMess3_L = value; }
        }

        public string VocMess4
        {
            get { return VocMess4_L; }
            set { VocMess4_L = value; }
        }

        public string VocMess5
        {
            get { return VocMess5_L; }
            set { VocMess5_L = value; }
        }

        public string VocMess6
        {
            get { return VocMess6_L; }
            set { VocMess6_L = value; }
        }

        public string VocMess7
        {
            get { return VocMess7_L; }
            set { VocMess7_L = value; }
        }

        public string VocMess8
        {
            get { return VocMess8_L; }
            set { VocMess8_L = value; }
        }

        public string VocMess9
        {
            get { return VocMess9_L; }
            set { VocMess9_L = value; }
        }

        public string VocMess10
        {
            get { return VocMess10_L; }
            set { VocMess10_L = value; }
        }

        public string VocMess11
        {
            get { return VocMess11_L; }
            set { VocMess11_L = value; }
        }

        public string VocMess12
        {
            get { return VocMess12_L; }
            set { VocMess12_L = value; }
        }

        public string VocMess13
        {
            get { return VocMess13_L; }
            set { VocMess13_L = value; }
        }

        public string VocMess14
        {
            get { return VocMess14_L; }
            set { VocMess14_L = value; }
        }

        public string VocMess15
        {
            get { return VocMess15_L; }
            set { VocMess15_L = value; }
        }

        public string VocMess16
        {
            get { return VocMess16_L; }
            set { VocMess16_L = value; }
        }

        public string VocMess17
        {
            get { return VocMess17_L; }
            set { VocMess17_L = value; }
        }

        public string VocMess18
        {
            get { return VocMess18_L; }
            set { VocMess18_L = value; }
        }

        public string VocMess19
        {
            get { return VocMess19_L; }
            set { VocMess19_L = value; }
        }

        /// <summary>
        /// VocMess20 is the upper bound of this group; "VocMess21" has no property.
        /// </summary>
        public string VocMess20
        {
            get { return VocMess20_L; }
            set { VocMess20_L = value; }
        }

        #endregion
        //*******************Scheduled Message Commands*******************
        #region
        private static string SchPos1_L;
        /// <summary>
        /// Twenty scheduled positions, the same count as the voice messages. Nothing in this class
        /// ties a position to a message: they are separate strings in separate fields.
        /// </summary>
        private static string SchPos2_L;
        private static string SchPos3_L;
        private static string SchPos4_L;
        private static string SchPos5_L;
        private static string SchPos6_L;
        private static string SchPos7_L;
        private static string SchPos8_L;
        private static string SchPos9_L;
        private static string SchPos10_L;
        private static string SchPos11_L;
        private static string SchPos12_L;
        private static string SchPos13_L;
        private static string SchPos14_L;
        private static string SchPos15_L;
        private static string SchPos16_L;
        private static string SchPos17_L;
        private static string SchPos18_L;
        private static string SchPos19_L;
        private static string SchPos20_L;

        /// <summary>
        /// Reachable as "SchPos" + i for i from 1 to 20. Because the counts match, one loop can
        /// build both a "VocMess" and a "SchPos" name for each index.
        /// </summary>
        public string SchPos1
        {
            get { return SchPos1_L; }
            set { SchPos1_L = value; }
        }

        public string SchPos2
        {
            get { return SchPos2_L; }
            set { SchPos2_L = value; }
        }

        public string SchPos3
        {
            get { return SchPos3_L; }
            set { SchPos3_L = value; }
        }

        public string SchPos4
        {
            get { return SchPos4_L; }
            set { SchPos4_L = value; }
        }

        public string SchPos5
        {
            get { return SchPos5_L; }
            set { SchPos5_L = value; }
        }

        public string SchPos6
        {
            get { return SchPos6_L; }
            set { SchPos6_L = value; }
        }

        public string SchPos7
        {
            get { return SchPos7_L; }
            set { SchPos7_L = value; }
        }

        public string SchPos8
        {
            get { return SchPos8_L; }
            set { SchPos8_L = value; }
        }

        public string SchPos9
        {
            get { return SchPos9_L; }
            set { SchPos9_L = value; }
        }

        public string SchPos10
        {
            get { return SchPos10_L; }
            set { SchPos10_L = value; }
        }

        public string SchPos11
        {
            get { return SchPos11_L; }
            set { SchPos11_L = value; }
        }

        public string SchPos12
        {
            get { return SchPos12_L; }
            set { SchPos12_L = value; }
        }

        public string SchPos13
        {
            get { return SchPos13_L; }
            set { SchPos13_L = value; }
        }

        public string SchPos14
        {
            get { return SchPos14_L; }
            set { SchPos14_L = value; }
        }

        public string SchPos15
        {
            get { return SchPos15_L; }
            set { SchPos15_L = value; }
        }

        public string SchPos16
        {
            get { return SchPos16_L; }
            set { SchPos16_L = value; }
        }

        public string SchPos17
        {
            get { return SchPos17_L; }
            set { SchPos17_L = value; }
        }

        public string SchPos18
        {
            get { return SchPos18_L; }
            set { SchPos18_L = value; }
        }

        public string SchPos19
        {
            get { return SchPos19_L; }
            set { SchPos19_L = value; }
        }

        public string SchPos20
        {
            get { return SchPos20_L; }
            set { SchPos20_L = value; }
        }

        #endregion
        //*******************Event Macro Commands*******************
        #region
        private static string EventMac1_L;
        /// <summary>
        /// Sixty event macro strings, the largest group in the class. EventMac1 to EventMac60 map
        /// one to one onto the fields EventMac1_L to EventMac60_L.
        /// </summary>
        private static string EventMac2_L;
        private static string EventMac3_L;
        private static string EventMac4_L;
        private static string EventMac5_L;
        private static string EventMac6_L;
        private static string EventMac7_L;
        private static string EventMac8_L;
        private static string EventMac9_L;
        private static string EventMac10_L;
        private static string EventMac11_L;
        private static string EventMac12_L;
        private static string EventMac13_L;
        private static string EventMac14_L;
        private static string EventMac15_L;
        private static string EventMac16_L;
        private static string EventMac17_L;
        private static string EventMac18_L;
        private static string EventMac19_L;
        private static string EventMac20_L;
        private static string EventMac21_L;
        private static string EventMac22_L;
        private static string EventMac23_L;
        private static string EventMac24_L;
        private static string EventMac25_L;
        private static string EventMac26_L;
        private static string EventMac27_L;
        private static string EventMac28_L;
        private static string EventMac29_L;
        private static string EventMac30_L;
        private static string EventMac31_L;
        private static string EventMac32_L;
        private static string EventMac33_L;
        private static string EventMac34_L;
        private static string EventMac35_L;
        private static string EventMac36_L;
        private static string EventMac37_L;
        private static string EventMac38_L;
        private static string EventMac39_L;
        private static string EventMac40_L;
        private static string EventMac41_L;
        private static string EventMac42_L;
        private static string EventMac43_L;
        private static string EventMac44_L;
        private static string EventMac45_L;
        private static string EventMac46_L;
        private static string EventMac47_L;
        private static string EventMac48_L;
        private static string EventMac49_L;
        private static string EventMac50_L;
        private static string EventMac51_L;
        private static string EventMac52_L;
        private static string EventMac53_L;
        private static string EventMac54_L;
        private static string EventMac55_L;
        private static string EventMac56_L;
        private static string EventMac57_L;
        private static string EventMac58_L;
        private static string EventMac59_L;
        private static string EventMac60_L;

        /// <summary>
        /// A loop from 1 to 60 reading "EventMac" + i makes 60 reflection lookups. GetByName caches
        /// nothing and finds the property anew on each call.
        /// </summary>
        public string EventMac1
        {
            get { return EventMac1_L; }
            set { EventMac1_L = value; }
        }

        public string EventMac2
        {
            get { return EventMac2_L; }
            set { EventMac2_L = value; }
        }

        public string EventMac3
        {
            get { return EventMac3_L; }
            set { EventMac3_L = value; }
        }

        public string EventMac4
        {
            get { return EventMac4_L; }
            set { EventMac4_L = value; }
        }

        public string EventMac5
        {
            get { return EventMac5_L; }
            set { EventMac5_L = value; }
        }

        public string EventMac6
        {
            get { return EventMac6_L; }
            set { EventMac6_L = value; }
        }

        public string EventMac7
        {
            get { return EventMac7_L; }
            set { EventMac7_L = value; }
        }

        public string EventMac8
        {
            get { return EventMac8_L; }
            set { EventMac8_L = value; }
        }

        public string EventMac9
        {
            get { return EventMac9_L; }
            set { EventMac9_L = value; }
        }

        public string EventMac10
        {
            get { return EventMac10_L; }
            set { EventMac10_L = value; }
        }

        public string EventMac11
        {
            get { return EventMac11_L; }
            set { EventMac11_L = value; }
        }

        public string EventMac12
        {
            get { return EventMac12_L; }
            set { EventMac12_L = value; }
        }

        public string EventMac13
        {
            get { return EventMac13_L; }
            set { EventMac13_L = value; }
        }

        public string EventMac14
        {
            get { return EventMac14_L; }
            set { EventMac14_L = value; }
        }

        public string EventMac15
        {
            get { return EventMac15_L; }
            set { EventMac15_L = value; }
        }

        public string EventMac16
        {
            get { return EventMac16_L; }
            set { EventMac16_L = value; }
        }

        public string EventMac17
        {
            get { return EventMac17_L; }
            set { EventMac17_L = value; }
        }

        public string EventMac18
        {
            get { return EventMac18_L; }
            set { EventMac18_L = value; }
        }

        public string EventMac19
        {
            get { return EventMac19_L; }
            set { EventMac19_L = value; }
        }

        public string EventMac20
        {
            get { return EventMac20_L; }
            set { EventMac20_L = value; }
        }

        public string EventMac21
        {
            get { return EventMac21_L; }
            set { EventMac21_L = value; }
        }

        public string EventMac22
        {
            get { return EventMac22_L; }
            set { EventMac22_L = value; }
        }

        public string EventMac23
        {
            get { return EventMac23_L; }
            set { EventMac23_L = value; }
        }

        public string EventMac24
        {
            get { return EventMac24_L; }
            set { EventMac24_L = value; }
        }

        public string EventMac25
        {
            get { return EventMac25_L; }
            set { EventMac25_L = value; }
        }

        public string EventMac26
        {
            get { return EventMac26_L; }
            set { EventMac26_L = value; }
        }

        public string EventMac27
        {
            get { return EventMac27_L; }
            set { EventMac27_L = value; }
        }

        public string EventMac28
        {
            get { return EventMac28_L; }
            set { EventMac28_L = value; }
        }

        public string EventMac29
        {
            get { return EventMac29_L; }
            set { EventMac29_L = value; }
        }

        public string EventMac30
        {
            get { return EventMac30_L; }
            set { EventMac30_L = value; }
        }

        public string EventMac31
        {
            get { return EventMac31_L; }
            set { EventMac31_L = value; }
        }

        public string EventMac32
        {
            get { return EventMac32_L; }
            set { EventMac32_L = value; }
        }

        public string EventMac33
        {
            get { return EventMac33_L; }
            set { EventMac33_L = value; }
        }

        public string EventMac34
        {
            get { return EventMac34_L; }
            set { EventMac34_L = value; }
        }

        public string EventMac35
        {
            get { return EventMac35_L; }
            set { EventMac35_L = value; }
        }

        public string EventMac36
        {
            get { return EventMac36_L; }
            set { EventMac36_L = value; }
        }

        public string EventMac37
        {
            get { return EventMac37_L; }
            set { EventMac37_L = value; }
        }

        public string EventMac38
        {
            get { return EventMac38_L; }
            set { EventMac38_L = value; }
        }

        public string EventMac39
        {
            get { return EventMac39_L; }
            set { EventMac39_L = value; }
        }

        public string EventMac40
        {
            get { return EventMac40_L; }
            set { EventMac40_L = value; }
        }

        public string EventMac41
        {
            get { return EventMac41_L; }
            set { EventMac41_L = value; }
        }

        public string EventMac42
        {
            get { return EventMac42_L; }
            set { EventMac42_L = value; }
        }

        public string EventMac43
        {
            get { return EventMac43_L; }
            set { EventMac43_L = value; }
        }

        public string EventMac44
        {
            get { return EventMac44_L; }
            set { EventMac44_L = value; }
        }

        public string EventMac45
        {
            get { return EventMac45_L; }
            set { EventMac45_L = value; }
        }

        public string EventMac46
        {
            get { return EventMac46_L; }
            set { EventMac46_L = value; }
        }

        public string EventMac47
        {
            get { return EventMac47_L; }
            set { EventMac47_L = value; }
        }

        public string EventMac48
        {
            get { return EventMac48_L; }
            set { EventMac48_L = value; }
        }

        public string EventMac49
        {
            get { return EventMac49_L; }
            set { EventMac49_L = value; }
        }

        public string EventMac50
        {
            get { return EventMac50_L; }
            set { EventMac50_L = value; }
        }

        public string EventMac51
        {
            get { return EventMac51_L; }
            set { EventMac51_L = value; }
        }

        public string EventMac52
        {
            get { return EventMac52_L; }
            set { EventMac52_L = value; }
        }

        public string EventMac53
        {
            get { return EventMac53_L; }
            set { EventMac53_L = value; }
        }

        public string EventMac54
        {
            get { return EventMac54_L; }
            set { EventMac54_L = value; }
        }

        public string EventMac55
        {
            get { return EventMac55_L; }
            set { EventMac55_L = value; }
        }

        public string EventMac56
        {
            get { return EventMac56_L; }
            set { EventMac56_L = value; }
        }

        public string EventMac57
        {
            get { return EventMac57_L; }
            set { EventMac57_L = value; }
        }

        public string EventMac58
        {
            get { return EventMac58_L; }
            set { EventMac58_L = value; }
        }

        public string EventMac59
        {
            get { return EventMac59_L; }
            set { EventMac59_L = value; }
        }

        /// <summary>
        /// 60 is the upper bound of this group. "EventMac61" or "EventMac0" names no property, and
        /// GetByName throws instead of returning null.
        /// </summary>
        public string EventMac60
        {
            get { return EventMac60_L; }
            set { EventMac60_L = value; }
        }



        #endregion
        //*******************User Macro Commands*******************
        #region
        private static string UserMac1_L;
        /// <summary>
        /// Thirty user macro strings, half the count of the event macros. The two groups share no
        /// storage, so EventMac5 and UserMac5 are independent values.
        /// </summary>
        private static string UserMac2_L;
        private static string UserMac3_L;
        private static string UserMac4_L;
        private static string UserMac5_L;
        private static string UserMac6_L;
        private static string UserMac7_L;
        private static string UserMac8_L;
        private static string UserMac9_L;
        private static string UserMac10_L;
        private static string UserMac11_L;
        private static string UserMac12_L;
        private static string UserMac13_L;
        private static string UserMac14_L;
        private static string UserMac15_L;
        private static string UserMac16_L;
        private static string UserMac17_L;
        private static string UserMac18_L;
        private static string UserMac19_L;
        private static string UserMac20_L;
        private static string UserMac21_L;
        private static string UserMac22_L;
        private static string UserMac23_L;
        private static string UserMac24_L;
        private static string UserMac25_L;
        private static string UserMac26_L;
        private static string UserMac27_L;
        private static string UserMac28_L;
        private static string UserMac29_L;
        private static string UserMac30_L;

        /// <summary>
        /// Names run "UserMac" + i for i = 1 to 30. A loop reused from the event macro group must
        /// lower its bound from 60 to 30, or it throws at i = 31.
        /// </summary>
        public string UserMac1
        {
            get { return UserMac1_L; }
            set { UserMac1_L = value; }
        }

        public string UserMac2
        {
            get { return UserMac2_L; }
            set { UserMac2_L = value; }
        }

        public string UserMac3
        {
            get { return UserMac3_L; }
            set { UserMac3_L = value; }
        }

        public string UserMac4
        {
            get { return UserMac4_L; }
            set { UserMac4_L = value; }
        }

        public string UserMac5
        {
            get { return UserMac5_L; }
            set { UserMac5_L = value; }
        }

        public string UserMac6
        {
            get { return UserMac6_L; }
            set { UserMac6_L = value; }
        }

        public string UserMac7
        {
            get { return UserMac7_L; }
            set { UserMac7_L = value; }
        }

        public string UserMac8
        {
            get { return UserMac8_L; }
            set { UserMac8_L = value; }
        }

        public string UserMac9
        {
            get { return UserMac9_L; }
            set { UserMac9_L = value; }
        }

        public string UserMac10
        {
            get { return UserMac10_L; }
            set { UserMac10_L = value; }
        }

        public string UserMac11
        {
            get { return UserMac11_L; }
            set { UserMac11_L = value; }
        }

        public string UserMac12
        {
            get { return UserMac12_L; }
            set { UserMac12_L = value; }
        }

        public string UserMac13
        {
            get { return UserMac13_L; }
            set { UserMac13_L = value; }
        }

        public string UserMac14
        {
            get { return UserMac14_L; }
            set { UserMac14_L = value; }
        }

        public string UserMac15
        {
            get { return UserMac15_L; }
            set { UserMac15_L = value; }
        }

        public string UserMac16
        {
            get { return UserMac16_L; }
            set { UserMac16_L = value; }
        }

        public string UserMac17
        {
            get { return UserMac17_L; }
            set { UserMac17_L = value; }
        }

        public string UserMac18
        {
            get { return UserMac18_L; }
            set { UserMac18_L = value; }
        }

        public string UserMac19
        {
            get { return UserMac19_L; }
            set { UserMac19_L = value; }
        }

        public string UserMac20
        {
            get { return UserMac20_L; }
            set { UserMac20_L = value; }
        }

        public string UserMac21
        {
            get { return UserMac21_L; }
            set { UserMac21_L = value; }
        }

        public string UserMac22
        {
            get { return UserMac22_L; }
            set { UserMac22_L = value; }
        }

        public string UserMac23
        {
            get { return UserMac23_L; }
            set { UserMac23_L = value; }
        }

        public string UserMac24
        {
            get { return UserMac24_L; }
            set { UserMac24_L = value; }
        }

        public string UserMac25
        {
            get { return UserMac25_L; }
            set { UserMac25_L = value; }
        }

        public string UserMac26
        {
            get { return UserMac26_L; }
            set { UserMac26_L = value; }
        }

        public string UserMac27
        {
            get { return UserMac27_L; }
            set { UserMac27_L = value; }
        }

        public string UserMac28
        {
            get { return UserMac28_L; }
            set { UserMac28_L = value; }
        }

        public string UserMac29
        {
            get { return UserMac29_L; }
            set { UserMac29_L = value; }
        }

        public string UserMac30
        {
            get { return UserMac30_L; }
            set { UserMac30_L = value; }
        }


        #endregion
        #region
        /// <summary>
        /// Five paging tone strings. They are separate from CodePagingTone in the access code
        /// group, which uses its own field _PagingToneCode_L, so writing one never changes the
        /// other.
        /// </summary>
        private static string PagingTone1_L;
        private static string PagingTone2_L;
        private static string PagingTone3_L;
        private static string PagingTone4_L;
        private static string PagingTone5_L;

        /// <summary>
        /// Reachable as "PagingTone" + i for i = 1 to 5. As elsewhere, the stored text is returned
        /// exactly as it was set.
        /// </summary>
        public string PagingTone1
        {
            get { return PagingTone1_L; }
            set { PagingTone1_L = value; }
        }

        public string PagingTone2
        {
            get { return PagingTone2_L; }
            set { PagingTone2_L = value; }
        }

        public string PagingTone3
        {
            get { return PagingTone3_L; }
            set { PagingTone3_L = value; }
        }

        public string PagingTone4
        {
            get { return PagingTone4_L; }
            set { PagingTone4_L = value; }
        }

        /// <summary>
        /// PagingTone5 is the last paging tone; "PagingTone6" fails at the name lookup.
        /// </summary>
        public string PagingTone5
        {
            get { return PagingTone5_L; }
            set { PagingTone5_L = value; }
        }






        #endregion
        #region
        /// <summary>
        /// Seven network settings, all held as strings: address, mask, router, two port numbers and
        /// credentials. Nothing parses them, so a malformed address or a port number outside the
        /// valid range is stored unchanged. Any checking is left to the code that reads them.
        /// </summary>
        private static string IPAddress_L;
        private static string IPMask_L;
        private static string IPRouter_L;
        private static string UDPPortNum_L;
        private static string TCPPortNum_L;
        private static string Username_L;
        private static string Password_L;

        /// <summary>
        /// The setter replaces the whole string, and there is no separate storage for each part.
        /// Changing one part of the address means writing the complete text again.
        /// </summary>
        public string IPAddress
        {
            get { return IPAddress_L; }
            set { IPAddress_L = value; }
        }

        public string IPMask
        {
            get { return IPMask_L; }
            set { IPMask_L = value; }
        }

        public string IPRouter
        {
            get { return IPRouter_L; }
            set { IPRouter_L = value; }
        }

        /// <summary>
        /// These property names add an "IP" prefix that the port and credential fields lack.
        /// IPUDPPortNum reads UDPPortNum_L and IPUsername reads Username_L, so name lookups need
        /// the prefixed form.
        /// </summary>
        public string IPUDPPortNum
        {
            get { return UDPPortNum_L; }
            set { UDPPortNum_L = value; }
        }

        public string IPTCPPortNum
        {
            get { return TCPPortNum_L; }
            set { TCPPortNum_L = value; }
        }

        public string IPUsername
        {
            get { return Username_L; }
            set { Username_L = value; }
        }

        /// <summary>
        /// Held like every other setting, as a static string. It can be read through this property
        /// and through GetByName("IPPassword") from any instance.
        /// </summary>
        public string IPPassword
        {
            get { return Password_L; }
            set { Password_L = value; }
        }

        #endregion

        /// <summary>
        /// Reads the setting whose property is named name, such as "Zone1" or "CT_2_Delay_1", for
        /// the code that handles the settings of one kind in a loop.
        /// </summary>
        public string GetByName(string name)
        {
            // GetProperty finds a public property whose name matches exactly, case-sensitively,
            // and GetValue runs its getter on this instance, which reads the shared static field.
            // An unknown name makes GetProperty return null, so the GetValue call throws
            // NullReferenceException; a null name throws ArgumentNullException. The string cast
            // cannot fail for any name that resolves, since every public property here is a
            // string. An unset setting comes back as null.
            return (string)typeof(nvRam).GetProperty(name).GetValue(this, null);
        }

        /// <summary>
        /// Works the same way as GetByName, but in the other direction: it resolves the property by
        /// exact name and passes value to its setter. The write lands in the static field and is
        /// visible through every instance.
        /// </summary>
        public void SetByName(string name, string value)
        {
            // A name with no matching property leaves GetProperty returning null, so this call
            // throws and nothing is written. A null or empty value is accepted and stored as
            // given, and a later GetByName with the same name returns it unchanged.
            typeof(nvRam).GetProperty(name).SetValue(this, value, null);
        }
    }
}
