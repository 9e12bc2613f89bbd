/*
 * Three public methods choose which enum type and display name back input options 3 through 8 on
 * one object each: WKthfm41Xm, OsAp5NK76l or jwEpV6jmu5. The choice depends on the current work
 * mode, the selected drive model's IsEtherCat_YN, Series_TX and SupportUSB_YN flags,
 * AppState.DriveIsConnected, AppSettings.IsSTFLaterThan100H and qVUWfjF3s4.AutoExecuteQProgram,
 * all read at call time. Display names come from lltbWHgpfI with an integer key, and each key
 * pairs with the same enum type in all three methods. An enum type is written only when it differs
 * from the current one. For options 7 and 8, a default value is written only on that change, so an
 * existing selection survives a repeat call.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Design;

using ELLATRO.SSQuickTuner;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.WinControl;
using ELLATRO.Utility;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.CRC;
using ELLATRO.SSQuickTuner.AppMain;

using C1.Win.C1FlexGrid;

using ZedGraph;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Sets options 3 to 8 on WKthfm41Xm. Options 3 and 4 are chosen from the drive model's
        /// IsEtherCat_YN flag, not from the work mode. Options 5, 7 and 8 follow workMode. Option 6
        /// is set the same way on every call. For example, an EtherCAT model whose series does not
        /// match, with no drive connected, falls through to the last inner branch and gets the
        /// WithDL40 types.
        /// </summary>
        public void BindInputOption8X4Y_STF_345678()
        {
            // WorkMode is read once into a local, so every branch below tests the same value even
            // if the property changes during the call.
            WorkModeForAll workMode = WorkMode;

            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // The series test comes first. A matching series gets the WithDL40 types whatever
                // the connection state or the IsSTFLaterThan100H flag.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(680)))
                {
                    WKthfm41Xm.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25020);
                    WKthfm41Xm.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25092);
                    // Comparing before assigning means a call that finds the type already in place
                    // leaves EnumInputOption3 untouched.
                    if (WKthfm41Xm.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
                        WKthfm41Xm.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
                    if (WKthfm41Xm.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
                        WKthfm41Xm.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
                }
                else if (AppState.DriveIsConnected && !AppSettings.IsSTFLaterThan100H)
                {
                    // Reached only when the drive is connected and IsSTFLaterThan100H is false.
                    // This pairs the 25164/25218 names with the plain STF_3/STF_4 types.
                    WKthfm41Xm.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25164);
                    WKthfm41Xm.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25218);
                    if (WKthfm41Xm.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                        WKthfm41Xm.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                    if (WKthfm41Xm.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                        WKthfm41Xm.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
                }
                else
                {
                    // Fallback for an EtherCAT model whose series did not match, when no drive is
                    // connected or IsSTFLaterThan100H is true. It gives the same names and
                    // WithDL40 types as the series match.
                    WKthfm41Xm.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25020);
                    WKthfm41Xm.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25092);
                    if (WKthfm41Xm.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
                        WKthfm41Xm.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
                    if (WKthfm41Xm.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
                        WKthfm41Xm.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
                }
            }
            else
            {
                // Models that are not EtherCAT always get the plain STF_3/STF_4 types, whatever
                // the connection or version flag.
                WKthfm41Xm.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25164);
                WKthfm41Xm.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25218);
                if (WKthfm41Xm.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                    WKthfm41Xm.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                if (WKthfm41Xm.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                    WKthfm41Xm.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
            }

            // SCL mode gets the SCL-specific option 5 only while AutoExecuteQProgram is false. SCL
            // with auto-execute on drops to the final else and gets the plain STF_5 type, like any
            // mode other than EtherCat.
            if (workMode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
            {
                WKthfm41Xm.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25272);
                if (WKthfm41Xm.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                    WKthfm41Xm.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                // In EtherCat mode, a model that supports USB gets the option 5 type without
                // emergency stop. A model without USB gets the WithEmgStop type. Option 8 below
                // pairs these the other way round.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    WKthfm41Xm.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25346);
                    if (WKthfm41Xm.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                        WKthfm41Xm.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT);
                }
                else
                {
                    WKthfm41Xm.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25424);
                    if (WKthfm41Xm.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                        WKthfm41Xm.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop);
                }
            }
            else
            {
                // Covers every mode that is neither EtherCat nor SCL-without-auto-execute, so
                // option 5 always receives a type in this method.
                WKthfm41Xm.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25526);
                if (WKthfm41Xm.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                    WKthfm41Xm.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
            }

            // Option 6 does not depend on any mode or flag here. Neither of the other two methods
            // sets option 6.
            WKthfm41Xm.InputOption6Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25580);
            if (WKthfm41Xm.EnumInputOption6 != typeof(InputOption8X4Y_STF_6))
                WKthfm41Xm.EnumInputOption6 = typeof(InputOption8X4Y_STF_6);

            // Options 7 and 8 depend only on whether workMode is EtherCat. Unlike options 3 to 5,
            // they also reset the stored value when the type changes.
            if (workMode == WorkModeForAll.EtherCat)
            {
                WKthfm41Xm.InputOption7Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25634);
                // The value is written right after the type switches, so InputOption7 holds a
                // member of the new enum rather than the one it replaced. When the type already
                // matches, the current value is kept.
                if (WKthfm41Xm.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                {
                    WKthfm41Xm.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                    WKthfm41Xm.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                }
                // In EtherCat mode, USB support selects the WithEmgStop type for option 8, which
                // is the opposite of the pairing used for option 5 above.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    WKthfm41Xm.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25710);
                    if (WKthfm41Xm.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                    {
                        WKthfm41Xm.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop);
                        WKthfm41Xm.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }
                else
                {
                    // Without USB support, option 8 uses the plain EtherCAT type. A change of type
                    // still resets the value to TouchProb.
                    WKthfm41Xm.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25810);
                    if (WKthfm41Xm.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT))
                    {
                        WKthfm41Xm.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT);
                        WKthfm41Xm.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT.TouchProb;
                    }
                }
            }
            else
            {
                // In every other mode, both names are assigned unconditionally. A change of type
                // resets the value to NotUsed, so a value from an EtherCAT enum is not carried
                // over.
                WKthfm41Xm.InputOption7Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25886);
                WKthfm41Xm.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25940);
                if (WKthfm41Xm.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                {
                    WKthfm41Xm.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                    WKthfm41Xm.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                }
                if (WKthfm41Xm.EnumInputOption8 != typeof(InputOption8X4Y_STF_8))
                {
                    WKthfm41Xm.EnumInputOption8 = typeof(InputOption8X4Y_STF_8);
                    WKthfm41Xm.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// Sets options 3, 4, 5, 7 and 8 on OsAp5NK76l. Unlike the 8X4Y method, options 3 and 4
        /// follow workMode instead of the model's IsEtherCat_YN, there is no series test, and
        /// option 6 is never touched. Option 5 is left as it is when the mode is neither SCL nor
        /// EtherCat.
        /// </summary>
        public void BindInputOption5X2Y_STF_34578()
        {
            WorkModeForAll workMode = WorkMode;

            if (workMode == WorkModeForAll.EtherCat)
            {
                // In EtherCat mode, a connected drive with IsSTFLaterThan100H false gets the plain
                // types. A disconnected drive, or one where the flag is true, gets the WithDL40
                // types.
                if (AppState.DriveIsConnected && !AppSettings.IsSTFLaterThan100H)
                {
                    OsAp5NK76l.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25164);
                    OsAp5NK76l.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25218);
                    if (OsAp5NK76l.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                        OsAp5NK76l.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                    if (OsAp5NK76l.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                        OsAp5NK76l.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
                }
                else
                {
                    OsAp5NK76l.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25020);
                    OsAp5NK76l.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25092);
                    if (OsAp5NK76l.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
                        OsAp5NK76l.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
                    if (OsAp5NK76l.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
                        OsAp5NK76l.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
                }
            }
            else
            {
                // Every mode other than EtherCat uses the plain STF_3/STF_4 types, with no check
                // of the connection state.
                OsAp5NK76l.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25164);
                OsAp5NK76l.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25218);
                if (OsAp5NK76l.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                    OsAp5NK76l.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                if (OsAp5NK76l.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                    OsAp5NK76l.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
            }

            // SCL mode chooses option 5 by AutoExecuteQProgram alone. When it is false, the SCL
            // type is used. When it is true, the plain STF_5 type is used.
            if (workMode == WorkModeForAll.SCL)
            {
                if (!qVUWfjF3s4.AutoExecuteQProgram)
                {
                    OsAp5NK76l.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25272);
                    if (OsAp5NK76l.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                        OsAp5NK76l.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                }
                else
                {
                    OsAp5NK76l.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25526);
                    if (OsAp5NK76l.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                        OsAp5NK76l.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                }
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                // USB support alone is enough to pick the type without emergency stop. For
                // example, disconnected without USB gives WithEmgStop, and disconnected with USB
                // gives ForEtherCAT. Connected with IsSTFLaterThan100H false and no USB also gives
                // ForEtherCAT.
                if ((AppState.DriveIsConnected && !AppSettings.IsSTFLaterThan100H)
                    || AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    OsAp5NK76l.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25346);
                    if (OsAp5NK76l.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                        OsAp5NK76l.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT);
                }
                else
                {
                    OsAp5NK76l.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25424);
                    if (OsAp5NK76l.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                        OsAp5NK76l.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop);
                }
            }

            // Options 7 and 8 follow the same rules as in the 8X4Y method. In EtherCat mode, USB
            // support picks the WithEmgStop type for option 8, and a change of type resets the
            // value to TouchProb.
            if (workMode == WorkModeForAll.EtherCat)
            {
                OsAp5NK76l.InputOption7Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25634);
                if (OsAp5NK76l.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                {
                    OsAp5NK76l.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                    OsAp5NK76l.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                }
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    OsAp5NK76l.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25710);
                    if (OsAp5NK76l.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                    {
                        OsAp5NK76l.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop);
                        OsAp5NK76l.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }
                else
                {
                    OsAp5NK76l.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25810);
                    if (OsAp5NK76l.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT))
                    {
                        OsAp5NK76l.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT);
                        OsAp5NK76l.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT.TouchProb;
                    }
                }
            }
            else
            {
                // Outside EtherCat mode, both names are set every time. A change of type resets
                // the values to NotUsed.
                OsAp5NK76l.InputOption7Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25886);
                OsAp5NK76l.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25940);
                if (OsAp5NK76l.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                {
                    OsAp5NK76l.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                    OsAp5NK76l.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                }
                if (OsAp5NK76l.EnumInputOption8 != typeof(InputOption8X4Y_STF_8))
                {
                    OsAp5NK76l.EnumInputOption8 = typeof(InputOption8X4Y_STF_8);
                    OsAp5NK76l.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// Sets options 3, 4, 5, 7 and 8 on jwEpV6jmu5 from workMode and AutoExecuteQProgram only.
        /// The connection state, the version flag and the model's USB and EtherCAT flags play no
        /// part. Option 6 is not set.
        /// </summary>
        public void BindInputOption5X3Y_STF4Axis_34578()
        {
            WorkModeForAll workMode = WorkMode;

            if (workMode == WorkModeForAll.EtherCat)
            {
                // In EtherCat mode, options 3 and 4 always get the WithDL40 types, with no
                // connection or version check as in the other two methods.
                jwEpV6jmu5.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25020);
                jwEpV6jmu5.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25092);
                if (jwEpV6jmu5.EnumInputOption3 != typeof(InputOption8X4Y_STF_3_WithDL40))
                    jwEpV6jmu5.EnumInputOption3 = typeof(InputOption8X4Y_STF_3_WithDL40);
                if (jwEpV6jmu5.EnumInputOption4 != typeof(InputOption8X4Y_STF_4_WithDL40))
                    jwEpV6jmu5.EnumInputOption4 = typeof(InputOption8X4Y_STF_4_WithDL40);
            }
            else
            {
                jwEpV6jmu5.InputOption3Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25164);
                jwEpV6jmu5.InputOption4Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25218);
                if (jwEpV6jmu5.EnumInputOption3 != typeof(InputOption8X4Y_STF_3))
                    jwEpV6jmu5.EnumInputOption3 = typeof(InputOption8X4Y_STF_3);
                if (jwEpV6jmu5.EnumInputOption4 != typeof(InputOption8X4Y_STF_4))
                    jwEpV6jmu5.EnumInputOption4 = typeof(InputOption8X4Y_STF_4);
            }

            // The SCL branch for option 5 matches the 5X2Y method. Modes other than SCL and
            // EtherCat leave option 5 unchanged.
            if (workMode == WorkModeForAll.SCL)
            {
                if (!qVUWfjF3s4.AutoExecuteQProgram)
                {
                    jwEpV6jmu5.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25272);
                    if (jwEpV6jmu5.EnumInputOption5 != typeof(InputOption8X4Y_STF_5ForSCLMode))
                        jwEpV6jmu5.EnumInputOption5 = typeof(InputOption8X4Y_STF_5ForSCLMode);
                }
                else
                {
                    jwEpV6jmu5.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25526);
                    if (jwEpV6jmu5.EnumInputOption5 != typeof(InputOption8X4Y_STF_5))
                        jwEpV6jmu5.EnumInputOption5 = typeof(InputOption8X4Y_STF_5);
                }
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                // EtherCat mode always uses the option 5 type without emergency stop. This method
                // has no WithEmgStop variant for option 5.
                jwEpV6jmu5.InputOption5Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25346);
                if (jwEpV6jmu5.EnumInputOption5 != typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                    jwEpV6jmu5.EnumInputOption5 = typeof(InputOption8X4Y_STF_5_ForEtherCAT);
            }

            if (workMode == WorkModeForAll.EtherCat)
            {
                // In EtherCat mode, option 8 always takes the WithEmgStop type, whatever the USB
                // support. A change of type resets each value to TouchProb.
                jwEpV6jmu5.InputOption7Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25634);
                jwEpV6jmu5.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25710);
                if (jwEpV6jmu5.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                {
                    jwEpV6jmu5.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                    jwEpV6jmu5.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                }
                if (jwEpV6jmu5.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop))
                {
                    jwEpV6jmu5.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop);
                    jwEpV6jmu5.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                }
            }
            else
            {
                // In other modes, options 7 and 8 fall back to the plain types. The values reset
                // to NotUsed only when the type actually changes.
                jwEpV6jmu5.InputOption7Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25886);
                jwEpV6jmu5.InputOption8Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(25940);
                if (jwEpV6jmu5.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                {
                    jwEpV6jmu5.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                    jwEpV6jmu5.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                }
                if (jwEpV6jmu5.EnumInputOption8 != typeof(InputOption8X4Y_STF_8))
                {
                    jwEpV6jmu5.EnumInputOption8 = typeof(InputOption8X4Y_STF_8);
                    jwEpV6jmu5.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                }
            }
        }
    }
}
