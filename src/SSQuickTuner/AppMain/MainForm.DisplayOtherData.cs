/*
 * Refreshes the main form from a set of drive configuration values held in an OtherConfigDataInfo.
 * The model's StepDrive_YN flag picks one of two paths. Each path shows the basic configuration,
 * fills at most one I/O layout (the one ioLayoutHelper marks visible), clears
 * fillingControlsFromCode and then calls a fixed list of change handlers with null arguments. The
 * servo path also sets both tach-output colours. For absolute-encoder models it writes the
 * software travel limits into AppState and twvqzgNMWj before the limit handlers run. Both paths
 * end with chk_UseModbus_CheckedChanged. The wrappers below map the short names in those lists to
 * their handlers, and some have empty bodies.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;

using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.CRC;
using ELLATRO.Comm;
using ELLATRO.Common;


using static ELLATRO.SSQuickTuner.Common.AppEnum;



#endregion Using

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Main界面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Display Data

        /// <summary>
        /// 设置其他参数
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <param name="alwaysFresh"></param>
        protected void DisplayOtherData(OtherConfigDataInfo otherConfigDataInfo, bool alwaysFresh)
        {
            // A null data set returns before anything is touched, so every control keeps what it
            // showed before and no handler below runs.
            if (otherConfigDataInfo == null)
                return;

            #region STF
            // A model whose StepDrive_YN is false takes this branch with the full set of refresh
            // calls. Step drives take the shorter branch in the else block further below.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == false)
            {
                #region default

                // The basic configuration is shown before the I/O layout and the handler
                // refreshes, so the handlers run against controls that already hold the new
                // values.
                DisplayDriveBasicConfiguration(otherConfigDataInfo, alwaysFresh);

                #region IO
                // Exactly one I/O layout is filled, namely the first visible one in this chain. If
                // two visibility flags were true at once, only the earlier one would be filled. If
                // none is true, no I/O option is shown or updated.
                switch (WorkMode)
                {
                    // In PositionTable work mode, no I/O option is displayed at all. The handler
                    // refreshes below still run.
                    case WorkModeForAll.PositionTable:

                        // Breaking here skips the try block entirely, so in this mode no I/O
                        // display method runs and no I/O error can be logged.
                        break;
                    // Every work mode other than PositionTable takes this case, so the I/O layout
                    // is refreshed whenever the form is in any of the remaining modes.
                    default:
                        // A failure while filling I/O options is logged and swallowed. The rest of
                        // the method, including every handler refresh and the limit section, still
                        // runs, and the I/O controls may be left partly filled.
                        try
                        {
                            // The flags are read from ioLayoutHelper at call time, so whichever
                            // layout that helper currently marks visible decides which pair of
                            // display methods receives the data. The data object itself is not
                            // consulted to pick the layout.
                            if (ioLayoutHelper.IOSettings3X1YVisible)
                            {
                                // Input is filled before output in every pair. An exception thrown
                                // by an input method therefore also skips the matching output
                                // method and goes straight to the catch below.
                                DisplayInputOption3X1Y(otherConfigDataInfo);
                                DisplayOutputOption3X1Y(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible)
                            {
                                // The TSMX08 variant of the 3X1Y layout is tested only after the
                                // plain 3X1Y flag, so it is filled only when that flag is false.
                                DisplayInputOption3X1Y_TSMX08(otherConfigDataInfo);
                                DisplayOutputOption3X1Y_TSMX08(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible)
                            {
                                DisplayInputOption3X2Y_TSMX08_STD(otherConfigDataInfo);
                                DisplayOutputOption3X2Y_TSMX08_STD(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings4X2YVisible)
                            {
                                DisplayInputOption4X2Y(otherConfigDataInfo);
                                DisplayOutputOption4X2Y(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings4X2Y_CSM_Visible)
                            {
                                DisplayInputOption4X2Y_CSM(otherConfigDataInfo);
                                DisplayOutputOption4X2Y_CSM(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings4X3YVisible)
                            {
                                DisplayInputOption4X3Y(otherConfigDataInfo);
                                DisplayOutputOption4X3Y(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings5X3YVisible)
                            {
                                DisplayInputOption5X3Y(otherConfigDataInfo);
                                DisplayOutputOption5X3Y(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings6X3YVisible)
                            {
                                DisplayInputOption6X3Y(otherConfigDataInfo);
                                DisplayOutputOption6X3Y(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings8X4YVisible)
                            {
                                DisplayInputOption8X4Y(otherConfigDataInfo);
                                DisplayOutputOption8X4Y(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings6X2Y_SSVisible)
                            {
                                // The SS layouts follow the general ones, so an SS layout is
                                // reached only after every 3X, 4X, 5X, 6X3Y and 8X4Y flag above is
                                // false.
                                DisplayInputOption6X2Y_SS(otherConfigDataInfo);
                                DisplayOutputOption6X2Y_SS(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
                            {
                                DisplayInputOption8X4Y_SS(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_SS(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible)
                            {
                                // 8X4Y_SSDC is tested before 8X4Y_SSDC_SimpleIO further down. If
                                // both flags are set, the SimpleIO display methods are skipped.
                                DisplayInputOption8X4Y_SSDC(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_SSDC(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
                            {
                                DisplayInputOption8X4Y_TSMX(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_TSMX(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible)
                            {
                                // The 8X4Y_ForNewTXM34 visibility flag selects the
                                // 5X3Y_ForNewTXM34 display methods, so the flag name and the
                                // method names differ here.
                                DisplayInputOption5X3Y_ForNewTXM34(otherConfigDataInfo);
                                DisplayOutputOption5X3Y_ForNewTXM34(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
                            {
                                DisplayInputOption8X4Y_SSDC_SimpleIO(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_SSDC_SimpleIO(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings5X2Y_SSDCJ_Visible)
                            {
                                // The input and output methods for this layout carry different
                                // suffixes, _34578 and _IO. The same pattern appears in the 4-axis
                                // layout below.
                                DisplayInputOption5X2Y_SSDCH_J_34578(otherConfigDataInfo);
                                DisplayOutputOption5X2Y_SSDCH_J_IO(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible)
                            {
                                // The SSDC4Axis flag is tested after all the SS and SSDC layouts
                                // above, so this pair runs only when each of those flags is false.
                                DisplayInputOption5X3Y_SSDC4Axis_34578(otherConfigDataInfo);
                                DisplayOutputOption5X3Y_SSDC4Axis_IO(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
                            {
                                // 4X3Y_SSDC comes late in the chain, well after the plain 4X3Y
                                // flag, so it is filled only when IOSettings4X3YVisible is false.
                                DisplayInputOption4X3Y_SSDC(otherConfigDataInfo);
                                DisplayOutputOption4X3Y_SSDC(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings2X0Y_TSMX17_MY_Visible)
                            {
                                // These last two layouts have inputs only, so no output option is
                                // displayed for them.
                                DisplayInputOption2X0Y_TSM17X_MY(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings3X0Y_TSMX24_MY_Visible)
                            {
                                // When none of the flags in the chain is true, the try block
                                // finishes without calling any display method and nothing is
                                // written to the log.
                                DisplayInputOption3X0Y_TSM24X_MY(otherConfigDataInfo);
                            }
                        }
                        catch (Exception ex)
                        {
                            // On the servo path an I/O error is only written to the log. The
                            // step-drive branch shows a message box for the same kind of failure
                            // instead.
                            AppSettings.log.Error(string.Format(AppResource.ERR_LoadIO, ex.Message));
                        }
                        // Reached both after a successful fill and after a logged failure, so
                        // execution always carries on to the flag reset and the handler list.
                        break;
                }
                #endregion
                // This flag is cleared before the handler calls below, so every one of them runs
                // with it false.
                fillingControlsFromCode = false;

                // Each handler is called with a null sender and null event args. Any handler added
                // to this list must therefore not read either argument.
                ro44XwFiPs(null, null);
                // Only this servo branch refreshes through lnP4MkXVg8, which reaches
                // PeakCurrentChangeList. The step-drive list calls the max-current wrapper but not
                // this one.
                lnP4MkXVg8(null, null);
                // BIL7pIJVf1 reaches nud_IdleCurrent_ValueChanged and runs on both branches, right
                // after the current-list refresh in each.
                BIL7pIJVf1(null, null);
                // The call reaches uc_SCLTerminal_ControlBoardUploadAndInitialization with a null
                // sender. The step-drive list calls it in the same position, after the
                // idle-current refresh.
                ycV7y6xv0Y(null, null);
                // oiQ42dLRoM reaches ChangeChkOptionSmallRadioButton and is the last call shared
                // with the step-drive list before the closed-loop check.
                oiQ42dLRoM(null, null);
                // These handlers run only on models that support full closed loop. On other
                // models, the controls they refresh keep their current state.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN)
                {
                    // The six guarded calls reach chk_RuningInClosedLoop_CheckedChanged, then
                    // chk_JerkFilter_CheckedChanged, then the FC threshold, transmission-constant
                    // and max-offset handlers, and finally nud_EG_ValueChanged, in that order.
                    xV17WIxPvK(null, null);
                    g0079Fx1eI(null, null);
                    hfBc0MnYWa(null, null);
                    J8dcRdl0P7(null, null);
                    tE8ciX7rpy(null, null);
                    cKhc85BVnc(null, null);
                }

                // After the optional closed-loop block the list continues unconditionally.
                // aJO4jZTHUK reaches PEFaultFilterChanged and is called only on the servo path.
                aJO4jZTHUK(null, null);
                // The command-filter and raw-filter refreshes, QC94eFBkuQ and qSD44ABrXR, run in
                // the same order on both branches.
                QC94eFBkuQ(null, null);
                qSD44ABrXR(null, null);
                // uJW46ubYHX reaches nud_CurrentEGear_ValueChanged. The step-drive list also calls
                // it right after the two filter refreshes.
                uJW46ubYHX(null, null);
                S8f47iwV7E(null, null);
                nlM4cM7Vwf(null, null);
                // nud_MaxSpeed is refreshed first. Then come cbx_TorqueControlType and the analog
                // signal type, range, command scale, command offset and deadband handlers, each
                // through its own wrapper.
                gG04kDvhGL(null, null);
                etd4qSQvOe(null, null);
                Rki4WM5eQ4(null, null);
                A2E493hmNs(null, null);
                sYQ4hPElI5(null, null);
                AQV4pmER70(null, null);
                QeC4PARna4(null, null);
                // The velocity group starts with comboBoxVelocityControlType and the analog-use
                // check-box handler. It continues with controlModeVelocity speed, accel and decel,
                // then its analog signal type, range, scale, offset and deadband.
                e5U4FjBuRG(null, null);
                EWP4KnnllF(null, null);
                e3v4g3Zq8i(null, null);
                eJu4odxlkF(null, null);
                LAk4SRekie(null, null);
                xsL4UhOHEJ(null, null);
                f5f4tZa3SX(null, null);
                icX4QmikjX(null, null);
                FF04wAlc5r(null, null);
                evs4JC1LE1(null, null);
                // The position group begins with cbxPositionControlType, followed by the
                // jerk-limit and TMSensitivity handlers. oI54Rrfx8l, the jerk-limit wrapper, is
                // also part of the step-drive list.
                A2i48UfwXk(null, null);
                oI54Rrfx8l(null, null);
                HTd40YALKj(null, null);
                aKV4inR2f9(null, null);
                // cmbDirection is refreshed before the controlModePosition analog type, range,
                // scale, offset and deadband handlers, which run in the same order as the velocity
                // ones above.
                aul4vfOmxc(null, null);
                K6d4CT7x9m(null, null);
                mvo4VwRpXZ(null, null);
                Rdl419GhAD(null, null);
                YDX4b4ZMMC(null, null);
                dnm4x08LMr(null, null);
                // The RS-485 address, numericUpDown13, baud rate and axis number are refreshed
                // here in that order. The step-drive list runs the same four wrappers in a
                // different order, and not adjacent to each other.
                XDY4ZxodFB(null, null);
                yqP4LtKUUW(null, null);
                yBk4mRkAOq(null, null);
                XL64u4aCjC(null, null);
                // VFs4s2O3Fn has an empty body, so this call changes nothing. It only keeps its
                // place between the axis-number and data-format refreshes.
                VFs4s2O3Fn(null, null);
                // The SCL data-format refresh runs before the auto-execute check-box handler that
                // follows, on both branches.
                RF7y39GJSV(null, null);
                // This is the one handler in the list that is named in full. Like the others, it
                // is called directly with null arguments rather than through its event.
                uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);
                // The EtherCAT refreshes run in this order: baud rate, data format, node ID type,
                // CAN ID and transmit delay. The step-drive list uses the same order.
                PIX7catHN0(null, null);
                MKMydfBXEt(null, null);
                UBFcotJEfM(null, null);
                Dga77tBWFy(null, null);
                FDr7kHy8mR(null, null);
                // aBn70GBACy reaches cb_CanBaudrateSet_SelectedIndexChanged. On the step-drive
                // path it runs much earlier, before the RS-485 refreshes.
                aBn70GBACy(null, null);
                // GneytPnw4W, like three of the calls a few lines below, has an empty body and
                // leaves all state unchanged.
                GneytPnw4W(null, null);
                // RhoyQ0HHTU reaches comboBoxAnalogCommand_SelectedIndexChanged and Mmsyw0F4k6
                // reaches Linkbreaken. Both run only on the servo path.
                RhoyQ0HHTU(null, null);
                Mmsyw0F4k6(null, null);
                s2t4Ekkwao(null, null);
                b9S4B84E7u(null, null);
                EDg4fOeWfT(null, null);
                // cDa7iNc1Lt goes to the home-switch sensor handler, L7h7ha2e2i to zlb_RunningMode
                // and Bvv7Pf2eKT to rb_JerkFilterNotUsed. The first and third also run in the
                // step-drive list.
                cDa7iNc1Lt(null, null);
                L7h7ha2e2i(null, null);
                Bvv7Pf2eKT(null, null);
                // Gmg4a0QmNk and HGU4HQ79Yo reach nodeIDNumerical_NodeIDChanged and
                // bitRate_NodeBitRateChanged, and only this servo list calls them.
                Gmg4a0QmNk(null, null);
                HGU4HQ79Yo(null, null);
                // ygT4D00nAs is empty. The call sits between the bit-rate refresh and the first
                // I/O refresh without affecting either.
                ygT4D00nAs(null, null);
                // The I/O refreshes begin here with the 3X1Y input-option handler and
                // uc_IOSetting_ValueChanged. These and the rest of the I/O handlers run no matter
                // which I/O layout, if any, was filled above.
                Bmb4dpxPE4(null, null);
                qNI43RBYVD(null, null);
                mIT4YEEvEP(null, null);
                // Three input-status refreshes follow: uc_InputStatus_DataRefreshed, its variant
                // ending in 1, and the event-monitor variant ending in 2.
                OkW4ztQ0FQ(null, null);
                gWTT21y5cY(null, null);
                LkPTX01gHs(null, null);
                // nk14GqB0Mq reaches Ctl_mockIOSettings3X1Y_InputOption3ValueChanged. It is one of
                // the few wrappers the step-drive list also calls, there as the branch's last
                // call.
                nk14GqB0Mq(null, null);
                // MlxcZfV1PQ refreshes the 4X2Y_CSM in-position counts here, well before the other
                // CSM handlers, which come in a later block.
                MlxcZfV1PQ(null, null);
                // The descriptions for inputs 2 and 3 are set here, while SetInput1Description
                // runs later, among the CSM handlers.
                iQVcs06UlK(null, null);
                NYEcN2hSNV(null, null);
                // The MainForm-prefixed handlers follow in this order: output option 1, input
                // option 3, output option 2, tach output, change speed 3.
                XpccBFIQ0Q(null, null);
                sAvcEV8k5c(null, null);
                KpAcf578Me(null, null);
                jQycOnoifx(null, null);
                nptcamLoGn(null, null);
                // The 3X2YZ1 refreshes cover both in-position count text handlers and then the two
                // IIOsettings3X2YZ1 value handlers.
                jqZcHEsDKb(null, null);
                u4RcD601Zl(null, null);
                WNycd8NMPx(null, null);
                Ne1c3I0Deq(null, null);
                // The 4X3Y output-side refreshes run in this order: output 1, brake delay 2,
                // output 2, output 3, brake engage 2, in-position counts 1, motion counts 1, tach
                // out 1, and finally change speed 3.
                yKscGXOFYv(null, null);
                N92kXDbf2K(null, null);
                nOPcYMXVZ9(null, null);
                hkvczjLngV(null, null);
                hypkMGyExi(null, null);
                dIMkjCPT5j(null, null);
                IAUkIoi1Wa(null, null);
                fp1krGDP12(null, null);
                // JcXk2wnA3Q closes the first block of servo handlers. The tach-output colours are
                // set right after it and before the next handler block.
                JcXk2wnA3Q(null, null);

                // The colour of each tach output is set from the selected tach option and the
                // value read into MOTION_OUTPUT1/MOTION_OUTPUT2, together with the sync state
                // colours and white. Both outputs use the same helper with the same colour set.
                DataSyncHelper.SetControlDataSyncColor(
                          sX5PTOhBs8.ITachOut1BackColor,
                          (int)(TachOutOption)sX5PTOhBs8.TachOutOption1,
                          AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                          AppSettings.DataSyn,
                          AppSettings.DataSynOK,
                          AppSettings.DataChanged,
                          Color.White);

                // The second call differs from the first only in the control, the option and the
                // drive value it reads. Each option is cast through TachOutOption and then to int,
                // so the helper receives the enum's numeric value.
                DataSyncHelper.SetControlDataSyncColor(
                          sX5PTOhBs8.ITachOut2BackColor,
                          (int)(TachOutOption)sX5PTOhBs8.TachOutOption2,
                          AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                          AppSettings.DataSyn,
                          AppSettings.DataSynOK,
                          AppSettings.DataChanged,
                          Color.White);

                // After the tach colours, the list moves to the round-index input status and the
                // ucIOSettings input handlers, then cmbInput4 and the tbChangeSpeed4 Validated
                // handler.
                poTTMhw1my(null, null);
                TtaTjnu3XA(null, null);
                reCTIJKtED(null, null);
                GMdTrIBBgX(null, null);
                // YTeTeBSTUo reaches a Validated handler, which here runs as a direct call rather
                // than after validation of a control.
                YTeTeBSTUo(null, null);

                // The output 1 and output 2 combo refreshes come first. Then come three more
                // Validated handlers, for brake delay 2, brake engage 2 and in-position counts 2.
                JKMT4RbkfW(null, null);
                dWhTTpeTol(null, null);
                n5mT5mJ4BO(null, null);
                dosTlDoEVV(null, null);
                BasT6EYY1m(null, null);

                // nudMotionCounts2_Validated and cmbTachOut2 finish the output group. After them,
                // the first three 4X2Y_CSM input handlers run.
                XovTner7KA(null, null);
                OLoTyxZf5Q(null, null);
                iQ4cSoy54h(null, null);
                PsLcU2jewM(null, null);
                fJbctkhPGq(null, null);

                // The CSM input 4 refresh is followed by SetInput1Description, then the CSM output
                // 1, output 2 and motion counts 2 handlers.
                tYScQ8T4l9(null, null);
                pEtcur3pJY(null, null);
                S6Ncw7sfRV(null, null);
                JsEcJk2FmO(null, null);
                HCEcLEXlV3(null, null);

                // bkfcmZ4Cl3 is the last CSM refresh. The next call reaches
                // InputOutputControlHelper_IOSettings4X3YClicked, a click handler called here like
                // the change handlers.
                bkfcmZ4Cl3(null, null);
                BGwT7F7kAy(null, null);
                OcjTcIHfsd(null, null);
                jNgTkcJ7YB(null, null);
                // Three RefreshMessageWhenAllDataRefreshedEvent handlers for IOSettings41 run in a
                // row: the plain one, then 1, then 2.
                xeATqxHRhV(null, null);

                fAWTWPVkhn(null, null);
                nsiT91lteT(null, null);
                // qFTTh0WDBP reaches OutputOption2SelectedIndexChanged. The ucIOSettings1
                // output-option-3, brake-delay-3 and brake-engage-3 handlers follow.
                qFTTh0WDBP(null, null);
                IEMTpEX4gT(null, null);
                ojaTPlPf4i(null, null);

                T4tT8r05l5(null, null);
                // The two ucIOSettings1 value handlers ending in 1 and 2 run before the numbered
                // InputOption selection handlers.
                eZLTRABdtO(null, null);
                UO4T01BVlV(null, null);
                IWITiHLBwi(null, null);
                RbHTva2XFe(null, null);

                // wFfTChkh3j reaches InputOption_SelectedIndexChanged, which has no number, and
                // sits between the handlers for input options 2 and 3.
                wFfTChkh3j(null, null);
                Fh6TVYpA7W(null, null);
                // The I-prefixed handlers cover input options 4 and 5, change speed 3 and output
                // option 1. The two IfSettingChange handlers follow them.
                zXFT1aNV75(null, null);
                wLXTbbrB8y(null, null);
                NO9Tx7U1u7(null, null);

                nqTTAR28xW(null, null);
                xxoTF1WAZW(null, null);
                AsPTKZZthX(null, null);
                // PYtTga40WU and lj5ToPT6iH reach BrakeDelay3_ValueChanged and
                // BrakeEngage3_ValueChanged. These are separate methods from the
                // BrakeDelay3_Changed and BrakeEngage3_Changed handlers called further down.
                PYtTga40WU(null, null);
                lj5ToPT6iH(null, null);

                // The five calls from E1tTSOTexI to KcXTwc11pp, and sEjTJa8oN4 after them, all
                // have empty bodies, so this stretch of the list has no effect.
                E1tTSOTexI(null, null);
                UCHTUlZLwZ(null, null);
                SC9Ttl5n8v(null, null);
                oPFTQrcMZA(null, null);
                KcXTwc11pp(null, null);

                sEjTJa8oN4(null, null);
                // The 8X4YAdd5 handlers run in this order: static in-position count, input 2,
                // input setting, dynamic in-position count, motion output 3, input 1.
                XUZTZi8kKN(null, null);
                nQlTsl83uf(null, null);
                aSYTN8PMVi(null, null);
                AT2TLau9Os(null, null);

                aBKTmdDviW(null, null);
                r8PTuTfacO(null, null);
                // ChmTEWncOx and sSoTBkBgkn reach the two OutputSetting handlers. The NewTXM34
                // output option 3 and input options 7 and 8 follow.
                ChmTEWncOx(null, null);
                sSoTBkBgkn(null, null);
                XyhTfeFcee(null, null);

                LPlTOMG6Zf(null, null);
                OuXTa8Bb9u(null, null);
                // The PopvUC_IO input handlers run for options 1 to 4, then for 78 as a single
                // handler.
                mmL7VvRARf(null, null);
                Ive71xWBgb(null, null);
                Hy37bICrpB(null, null);

                WgP7xtMTtP(null, null);
                wqb7AFjrrr(null, null);
                // The IOSettings handlers refresh the input option, the three output options,
                // brake delay 2 and brake engage 2. The torque velocity-limit handler is placed
                // just before motion counts.
                ijm7FJ0kwD(null, null);
                uM17KJJRO1(null, null);
                NdX7gKtfpL(null, null);

                obM7oITG6y(null, null);
                pxx7U1lAmb(null, null);
                X1t7tUvBEl(null, null);
                hRl7C7wpRH(null, null);
                s0O7SNbX0m(null, null);

                // cmb_OutputOption3 and the ChangeSpeed3, BrakeDelay3 and BrakeEngage3 Changed
                // handlers come next, then the NewTXM34 in-position count handler.
                Vy17w9QYYX(null, null);
                lDSTHQRhy8(null, null);
                gFrTDlRQCB(null, null);
                D7KTdNiwCC(null, null);
                xmET3pyIr0(null, null);

                // The NewTXM34 motion counts and tach option 3 are refreshed before the 8X4Y input
                // option 1 handler and the CasueEventNotify handlers.
                PkLTGPLXdk(null, null);
                hebTYvvLNd(null, null);
                Q5pTzjbUgW(null, null);
                // The CasueEventNotify handlers run for XLButton_IN8 and
                // NumericUpDown_ChangeSpeed5, and then for XLButton_OUT1 to OUT3.
                F2p521h7jp(null, null);
                Fh45XgrCMt(null, null);

                qJu5M1U3XL(null, null);
                hZu5jBmeHo(null, null);
                AZb5IUgMEe(null, null);
                // The FromDriveReceived handlers run for output option 4, brake delay 3, brake
                // engage 3, in-position count, motion counts and tach output. All of them get null
                // arguments here rather than a received value.
                k0C5rTgA4a(null, null);
                a425eDSs41(null, null);

                tdF54EQ3GU(null, null);
                K3I5Tt9FWN(null, null);
                xRf55W5WXK(null, null);
                nQQ5lg0SRS(null, null);
                // The OnInput_Mode, OnInput_Control_Mode and OnEncoder_Multiplication handlers run
                // next, then the three ioSettings6X2Y1 OptionNumberChanged handlers.
                eCB5F2ZVCs(null, null);

                tqY5K9Lwul(null, null);
                QJw5gOEQg7(null, null);
                g2x5oRAOpK(null, null);
                MO35SRTJ3P(null, null);
                YCm5U1H41G(null, null);

                // The INPUT_5, INPUT_6, ChangeSpeed3 and OUTPUT_1 selection handlers run in that
                // order.
                h3E5tB4msD(null, null);
                pDt5QUvXkb(null, null);
                gY15wZVKyH(null, null);
                mYT5JS3431(null, null);
                // BrakeDelay2Changed, TachOutOptionChanged, OutputOption6X2YChanged and
                // BrakeEngage2Changed are called in this interleaved order, before the in-position
                // and motion counts.
                PDE5L4HQGv(null, null);

                ExL5ucEDZB(null, null);
                yjK5ZUwEV7(null, null);
                Rs65mxHy1L(null, null);
                // V3a5sTx3bB reaches InPositionCountsChanged and t355NKNEKH reaches
                // MotionCountsChanged. NPM6jjEnSb and vA26IB93Vs further down reach the same two
                // methods, so each of these handlers runs twice per servo pass.
                V3a5sTx3bB(null, null);
                t355NKNEKH(null, null);

                // Input option 1 and the On-prefixed output option 1 and 2 handlers come before
                // the two SetOutputTitle calls.
                dsb5EbmeLN(null, null);
                q7O5BlG1tW(null, null);
                TRp5fV5fpr(null, null);
                DxB5O6Mvfg(null, null);
                YHw5aS3Jwr(null, null);

                // SetBrakeDelay, SetBrakeEngate and SetPositionBand are called as handlers here,
                // before the SMTuningPage8X4Y1 key-press handlers.
                hGh5HeUEcW(null, null);
                Hdw5DTEII7(null, null);
                Vnr5dvXPEp(null, null);
                // Key-press handlers are called with null arguments, so they receive no key data.
                // The order is tach outputs 3, 2 and 1, then motion counts 4 down to 1, then tach
                // out 4.
                Y4S5319raJ(null, null);
                HsR5GyOcQ4(null, null);

                fmY5Y9J6JE(null, null);
                xhJ5z5pupt(null, null);
                Mb1l2p94Ss(null, null);
                wdYlXnLugD(null, null);
                BbIlMCw8BM(null, null);

                O2plj5SZIa(null, null);
                // ChangeSpeed5ValueChanged and OutputOption1ValueChanged come first. They are
                // followed by the uc_OutputOption New handlers for output options 1 to 3, brake
                // delay, brake engage, in-position counts and motion counts.
                bDJlV3rdnw(null, null);
                Auwl1yWQAW(null, null);
                lIhlbtWDi8(null, null);
                DsWlxk9Ygx(null, null);

                t71lAOv0D3(null, null);
                w4flFywJdN(null, null);
                xYQlKanIds(null, null);
                kxdlgiDlMR(null, null);
                psJlo5hUuQ(null, null);

                // TachOut_UpdateDataSyncColor runs before the four 4X3Y input-option
                // status-and-colour handlers.
                I3klSSJsf1(null, null);
                uyulUhXspu(null, null);
                lrXltJEK16(null, null);
                YYTlQdVFFY(null, null);
                Rpclw1G2Pt(null, null);

                // The ioSettings input-option handlers are called for options 3, 5, 7 and 8, and
                // only then for 4.
                zIwlJ0GXnV(null, null);
                SJZlL5w8fY(null, null);
                PqSlm1u8LI(null, null);
                CPElu9Rbrl(null, null);
                zaflZJwrrq(null, null);

                // The underscore-prefixed output option 1 to 3 handlers run first, then the
                // in-position-count select-option handler, then brake delay 2.
                fmJlsVIp3m(null, null);
                i7YlNjY4jv(null, null);
                JsHlEs1p7e(null, null);
                yM8la97vbH(null, null);
                fxllBTsoro(null, null);

                // Brake engage 2 comes after a handler from another group. It is followed by the
                // combo handlers for input option 3, the in-position target and the tach output.
                XANlfW50KC(null, null);
                rnElOFkQY3(null, null);
                Wc4lH4TmYE(null, null);
                ajTlDefvJI(null, null);
                // The variablesArrangeEnd5X2Y_SSDCJ handlers are called for options 3, 5 and 7
                // here. The one for option 8 comes only after the colour and inputOption handlers
                // below.
                eaZldKEcTM(null, null);

                tRQl3cJyRB(null, null);
                OiBlGBmmFJ(null, null);
                // Back-colour handlers for output options 2, 3 and 4 run here, while the one for
                // output option 1 is called later, through KUs6lCs1QB.
                CI266D7Ef9(null, null);
                rbU6ncuhdw(null, null);
                GcR6yRCrfR(null, null);

                // The DataSynColorHelper handlers cover input options 3 to 6 and change speed 3.
                hkv67qGWWN(null, null);
                kY96cBw6Wk(null, null);
                qS16kO3GLs(null, null);
                kG66qdOC5n(null, null);
                AQn6W56NVQ(null, null);

                // The lowercase inputOption3 and inputOption4 handlers are separate methods from
                // the InputOption handlers called earlier.
                umb69woAey(null, null);
                uHQ6hnbPa0(null, null);
                // Jo06pSC1ZM and p6o6POxfV3 are empty, so nkglYkhOx0 is the only call in this
                // group with an effect.
                Jo06pSC1ZM(null, null);
                p6o6POxfV3(null, null);
                nkglYkhOx0(null, null);

                // The plain OutputOption1Changed and OutputOption2Changed handlers run here. They
                // are separate from the On-prefixed and MainForm-prefixed ones earlier.
                XkTlzHTIB8(null, null);
                CN262mnNVW(null, null);
                BMS6XJ9vwq(null, null);
                Ml16MQjBcU(null, null);
                NPM6jjEnSb(null, null);

                vA26IB93Vs(null, null);
                // TachOutOptionValueChanged is refreshed before the IOSettings8X4Y handlers for
                // input options 1, 2, 7 and 8.
                DRi6rN7wSu(null, null);
                wA76eAgMC1(null, null);
                JiN647Fjyh(null, null);
                AuE6TSw55j(null, null);

                Bt565FELAd(null, null);
                // Output option 1's back-colour handler runs only here, after the other three
                // back-colour refreshes.
                KUs6lCs1QB(null, null);
                // The settingBase input handlers run for the general case and for inputs 3 and 4.
                // The cmb_InputOption selection handlers for options 6, 7 and 8 follow.
                Ga268xuwU6(null, null);
                GMY6RJFQ4c(null, null);
                x396vYiauV(null, null);

                fKA6C0LCoZ(null, null);
                zmP6VB9MtG(null, null);
                UdG61Qxavc(null, null);
                // Ksk60DiZXd reaches cmb_InputOption3_SelectedIndexChanged. That is a separate
                // method from the SelectedValueChanged handler reached earlier through rnElOFkQY3.
                Ksk60DiZXd(null, null);
                jQb6ivPM4b(null, null);

                // The InputOption ValueChanged handlers cover options 3 to 6, and then 78 as one.
                jaP6beAYFc(null, null);
                B1o6x6RMFE(null, null);
                rnv6AeQMjc(null, null);
                hH76FDtleT(null, null);
                Jvl6KtBrxf(null, null);

                // The in-position counts 1, motion counts 1 and tach option 1 handlers come next,
                // followed by the brake delay and brake engage ValueChanged handlers.
                WEW6gFoeop(null, null);
                eyM6oXkmtW(null, null);
                ccH6SgCh9j(null, null);
                DSk6UV190q(null, null);
                zY36t6e7gT(null, null);

                // cmb_InputOption1 and 2, then Input3 and Input4, are refreshed before the
                // ioSettings8X4Y1 group.
                YCA7at7ElG(null, null);
                S0t7HreZ62(null, null);
                JEK7D1pvad(null, null);
                ukx7dDpjvx(null, null);
                // The ioSettings8X4Y1 handlers run in this order: input options 5 to 8, change
                // speed 5, the AX1 input 8 parameter, output option 2, motion out 2, the DTC out 2
                // parameter, then brake delay 2 and brake engage 2.
                skN73LoQTD(null, null);

                BYo7GsIb65(null, null);
                fdV7YfxPa1(null, null);
                Own7zSs1et(null, null);
                jSqce4Gqn4(null, null);
                qASc2wK26N(null, null);

                OrCcXSwS8m(null, null);
                RspcMURrNX(null, null);
                cmtcjRF3UC(null, null);
                hwScIJFNhT(null, null);
                QWRcrpXyMc(null, null);

                // ioCtrl_OutputOptionChanged runs between the ioSettings8X4Y1 brake handlers and
                // that group's motion counts 1 and tach-option handlers.
                dRUc5XugQS(null, null);
                Tgoc4QXGwY(null, null);
                dW8cTJZk1e(null, null);
                // The three SetInputOutput status handlers are not adjacent. Control status and
                // tach-out status come here, and release-brake-delay status comes after the
                // in-position counts refresh.
                xSLkQk2PKs(null, null);
                pWlkJCkEAF(null, null);

                x7rkLCnuty(null, null);
                R4xkwxiuZs(null, null);
                // DigitalInputSettings input options 2 and 1 run here, in that order. Option 3 is
                // called later, among the last calls of the list.
                jmekuN8Tsk(null, null);
                H6KkmZZerA(null, null);
                // The SMTuningPage8X4Y1 loop handlers mix Changed and TextChanged handlers. They
                // cover the velocity closed-loop update rate, gain, deadband and max step, and the
                // position-loop update rate.
                E4OlnNBobO(null, null);

                EmalqpFvwZ(null, null);
                Saulyj7kmZ(null, null);
                foVl7lAZWA(null, null);
                daulcnCWv8(null, null);
                // The key-press and text handlers for position counts 3 and 4, rate multiplier 4,
                // motion counts 1 and the tach outputs also run with null event args.
                CDmlIN78sT(null, null);

                vBTlrtemjl(null, null);
                weEleUUra5(null, null);
                RAtl4uPDCE(null, null);
                W3DlT6vuAE(null, null);
                U2Nl5vRLyu(null, null);

                wdXllBtObn(null, null);
                xgOl63uZ7E(null, null);
                K5elWaACjS(null, null);
                Blql9cEmhB(null, null);
                o7alhpfE9x(null, null);

                KVUlpOYk0M(null, null);
                mLelPdGDag(null, null);
                // FCtl8Lqa0S and WvIlRi6vhJ reach the IInputOption1 and IInputOption2 text
                // handlers. The InputOption5 to 8 ValueChanged handlers follow.
                FCtl8Lqa0S(null, null);
                WvIlRi6vhJ(null, null);
                pbLl0WaSUZ(null, null);

                PTVliZVFEy(null, null);
                RhblvgNtCC(null, null);
                ES6lCamyAl(null, null);
                // BvMe78T5hf and FjMeciCOWA reach the 3X1Y and 1X1Y STF6N-or-SX combo handlers.
                // Only the servo list calls them, not the step-drive list.
                BvMe78T5hf(null, null);
                FjMeciCOWA(null, null);

                // The final group of calls, from gBIrNdFpxC to jKBrB4RsF2, is also made at the end
                // of the step-drive branch.
                muFkZB2Pop(null, null);
                // b3rksVNkJD completes the DigitalInputSettings refreshes with input option 3.
                b3rksVNkJD(null, null);
                // NBekN80vc7 runs Control_Paint as a direct call, outside any paint event, and
                // only the servo list makes this call.
                NBekN80vc7(null, null);
                // gBIrNdFpxC, CjfrEvuytc and jKBrB4RsF2 have empty bodies, so ending both handler
                // lists with them changes no state.
                gBIrNdFpxC(null, null);
                CjfrEvuytc(null, null);
                jKBrB4RsF2(null, null);
                // Software travel limits are filled only for drive models with an absolute
                // encoder. For other models, the limit controls and AppState limits keep their
                // previous values.
                if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                {
                    // Bit 0x1000 of MOTOR_DETAIL enables the clockwise software limit and bit
                    // 0x2000 enables the counter-clockwise one. Both are tested independently, so
                    // either, both or neither can be set. For example, a value of 0x3000 turns
                    // both on.
                    twvqzgNMWj.UseSWCWLimit = (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x1000) == 0x1000;
                    // Only bits 0x1000 and 0x2000 of MOTOR_DETAIL are read here. A value such as
                    // 0x0FFF sets both UseSWCWLimit and UseSWCCWLimit to false.
                    twvqzgNMWj.UseSWCCWLimit = (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x2000) == 0x2000;

                    // The limits read from the drive are stored in AppState first. The temp
                    // values, the text fields and the motion limits below are all derived from
                    // these two numbers, so they must be set before any of those steps.
                    AppState.PlusLimit = otherConfigDataInfo.POSITIVE_SOFTLIMIT.Value;
                    // Both limits are stored exactly as the drive reports them, with no clamping
                    // or ordering check before the later steps use them.
                    AppState.MinusLimit = otherConfigDataInfo.NEGATIVE_SOFTLIMIT.Value;

                    // The temp limits are filled before the handler call and the string formatting
                    // below, which read them. They are copied into MinusLimit/PlusLimit only at
                    // the end of this block.
                    twvqzgNMWj.TempMinusLimit = AppState.MinusLimit;
                    // TempPlusLimit comes from the AppState value just stored, so the temp limits
                    // and the AppState limits hold the same numbers when pH6yqSqjVm runs.
                    twvqzgNMWj.TempPlusLimit = AppState.PlusLimit;

                    // This handler runs after the temp limits are set and before the motion limits
                    // are computed, so it sees the new values read from the drive.
                    pH6yqSqjVm(null, null);

                    // The motion limits sit 10% of the full travel span inside each soft limit.
                    // For example, PlusLimit 10000 and MinusLimit -10000 give a span of 20000 and
                    // a margin of 2000, so MotionPlusLimit is 8000 and MotionMinusLimit is -8000.
                    // Convert.ToInt32 rounds the margin to the nearest integer, with halves going
                    // to the even neighbour.
                    AppState.MotionPlusLimit = AppState.PlusLimit - Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);
                    // This uses the same margin as the line above, so the two motion limits stay
                    // symmetric inside the soft-limit span. If MinusLimit is above PlusLimit, the
                    // span is negative and the motion limits end up outside the soft limits.
                    AppState.MotionMinusLimit = AppState.MinusLimit + Convert.ToInt32((AppState.PlusLimit - AppState.MinusLimit) * 0.1);

                    // When both limits are zero, the limit strings are set to a literal "0".
                    // Otherwise the temp values are converted with ToString, using the current
                    // culture's number formatting.
                    if (AppState.PlusLimit == 0 && AppState.MinusLimit == 0)
                    {
                        // When both limits are zero the span is zero, so the margin computed above
                        // is zero and both motion limits are zero as well.
                        twvqzgNMWj.MinusLimitString = "0";
                        twvqzgNMWj.PlusLimitString = "0";
                    }
                    else
                    {
                        // When only one limit is zero the else branch still runs. For example,
                        // PlusLimit 5000 and MinusLimit 0 produce both strings from the temp
                        // values rather than from the literal.
                        twvqzgNMWj.MinusLimitString = twvqzgNMWj.TempMinusLimit.ToString();
                        twvqzgNMWj.PlusLimitString = twvqzgNMWj.TempPlusLimit.ToString();
                    }

                    // These fields always show one decimal place. For example, a MinusLimit of
                    // -2500 is shown as "-2500.0".
                    this.gvH9q6es3L.Text = string.Format("{0:0.0}", AppState.MinusLimit);
                    // The text fields format the AppState values, not the temp values used for the
                    // string properties above.
                    this.iER9cfhjq8.Text = string.Format("{0:0.0}", AppState.PlusLimit);

                    // The limit properties are assigned last, after the strings, from the same
                    // temp values. Both forms therefore always carry the same numbers once this
                    // block finishes.
                    twvqzgNMWj.MinusLimit = twvqzgNMWj.TempMinusLimit;
                    // PlusLimit is assigned last, so both MinusLimit and PlusLimit already hold
                    // their values when the CCW and CW limit handlers below run.
                    twvqzgNMWj.PlusLimit = twvqzgNMWj.TempPlusLimit;

                    // These two handlers run after every limit value above is in place.
                    Bym7EDdPCd(null, null);
                    // The CCW handler runs before the CW one. Both run after UseSWCWLimit and
                    // UseSWCCWLimit were set at the top of this block.
                    fRw7BUhShY(null, null);
                }
                #endregion default
            }
            else
            {
                // Step drives use their own basic-configuration display. This path calls only a
                // subset of the servo handler list and has no software-limit section.
                DisplayDriveBasicConfiguration_STF(otherConfigDataInfo, alwaysFresh);
                // This switch has only a default case, so the step-drive I/O layout is filled in
                // every work mode, including PositionTable.
                switch (WorkMode)
                {
                    default:
                        // As in the servo branch, only the first visible step-drive layout in this
                        // chain is filled. If none is visible, no I/O option is shown.
                        try
                        {
                            // The step-drive chain tests only its own STF flags. A servo layout
                            // flag that happens to be set is never checked here, so no servo
                            // layout is filled on this path.
                            if (ioLayoutHelper.IOSettings8X4Y_STFVisible)
                            {
                                // An exception from the input method skips
                                // DisplayOutputOption8X4Y_STF and goes straight to the message
                                // box.
                                DisplayInputOption8X4Y_STF(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_STF(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings5X2Y_STFVisible)
                            {
                                DisplayInputOption5X2Y_STF(otherConfigDataInfo);
                                DisplayOutputOption5X2Y_STF(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible)
                            {
                                DisplayInputOption5X3Y_STF4Axis(otherConfigDataInfo);
                                DisplayOutputOption5X3Y_STF4Axis(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible)
                            {
                                DisplayInputOption3X2Y_STF4Axis(otherConfigDataInfo);
                                DisplayOutputOption3X2Y_STF4Axis(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings2X1Y_STFVisible)
                            {
                                // 2X1Y_STF is checked after the four-axis layouts, so it is filled
                                // only when all four earlier STF flags are false.
                                DisplayInputOption2X1Y_STF(otherConfigDataInfo);
                                DisplayOutputOption2X1Y_STF(otherConfigDataInfo);
                            }
                            else if (ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible)
                            {
                                // The 6X_SX layout is last in the chain. Its display methods carry
                                // STF_6X_SX in their names, while the flag is named STF6X_SX.
                                DisplayInputOption3X1Y_STF_6X_SX(otherConfigDataInfo);
                                DisplayOutputOption3X1Y_STF_6X_SX(otherConfigDataInfo);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Here an I/O display error stops the user with a message box, and
                            // then the handler refreshes below continue.
                            MessageBox.Show(ex.Message);
                        }
                        // The break also follows the message box, so the handler list below always
                        // runs after an I/O failure on this path.
                        break;
                }
                #region STF

                // The flag is cleared on this path too, before the handlers run, matching the
                // servo branch.
                fillingControlsFromCode = false;

                // The step-drive list starts like the servo list but without
                // PeakCurrentChangeList, so only the max-current refresh runs before the
                // idle-current one.
                ro44XwFiPs(null, null);
                BIL7pIJVf1(null, null);
                ycV7y6xv0Y(null, null);
                oiQ42dLRoM(null, null);

                // QC94eFBkuQ, qSD44ABrXR and uJW46ubYHX keep the servo order. nlM4cM7Vwf follows
                // them directly here, while in the servo list S8f47iwV7E sits in between.
                QC94eFBkuQ(null, null);
                qSD44ABrXR(null, null);
                uJW46ubYHX(null, null);
                nlM4cM7Vwf(null, null);
                // Bvv7Pf2eKT reaches rb_JerkFilterNotUsed_CheckedChanged, so that handler runs
                // before nud_JerkFilter_ValueChanged, which is reached through unV78X14GU.
                Bvv7Pf2eKT(null, null);
                // This handler is called only on the step-drive path.
                unV78X14GU(null, null);

                // The CAN baud-rate refresh runs early on this path, before the RS-485 address and
                // baud wrappers.
                aBn70GBACy(null, null);

                // The RS-485 address and baud come before the data-format refreshes. The axis
                // number and numericUpDown13 come after them.
                XDY4ZxodFB(null, null);
                yBk4mRkAOq(null, null);

                // The SCL data-format refresh and the auto-execute check-box handler run in the
                // same order as in the servo list.
                RF7y39GJSV(null, null);
                uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);

                XL64u4aCjC(null, null);
                yqP4LtKUUW(null, null);

                PIX7catHN0(null, null);
                MKMydfBXEt(null, null);
                UBFcotJEfM(null, null);
                Dga77tBWFy(null, null);

                FDr7kHy8mR(null, null);
                // s2t4Ekkwao, b9S4B84E7u and EDg4fOeWfT are empty here just as on the servo path.
                // In this group, only the home-switch and jerk-limit calls change anything.
                s2t4Ekkwao(null, null);
                b9S4B84E7u(null, null);
                EDg4fOeWfT(null, null);
                cDa7iNc1Lt(null, null);
                oI54Rrfx8l(null, null);
                // This handler is called only on the step-drive path as well.
                kagcqT2Y1q(null, null);

                // kpAcWovE3V refreshes ucIOSettings1 output option 2 right after output option 1.
                // Neither of these wrappers is called on the servo path.
                kpAcWovE3V(null, null);

                wNi6QSoDUK(null, null);
                wNi6QSoDUK(null, null);
                // xXZ6widX30 reaches InputOption2_ValueChanged. The underscore input-option-1
                // handler and the ioSettings8X4Y input 3/4, 5 and 6 handlers follow it.
                xXZ6widX30(null, null);
                gxm6d4sXcx(null, null);
                QbL63PBAyh(null, null);
                DsT6GROHud(null, null);
                Slp6YxlQMS(null, null);

                // The ioSettings8X4Y input 7 handler is followed by MainForm_Activated,
                // MainForm_ActivatedX3 and MainForm_Activated2X1Y, which are called here directly
                // with null arguments.
                kZX6zSeKAj(null, null);
                uqYn25cneG(null, null);
                OWxnXdZiTM(null, null);
                YrtnMoWjMA(null, null);
                // The DefaultOutput output option 1 to 3 handlers run before the 8X4Y_STF output
                // option 4 colour method.
                m1nnls9Hum(null, null);
                ei8n64esV7(null, null);
                aP0nn4yXH2(null, null);
                // Like the auto-execute handler, this method is called by its own name rather than
                // through a wrapper, and only on the step-drive path.
                SetOutputOption4SyncColor8X4Y_STF(null, null);
                // The five calls from GwIn7P62RZ to QBYnRN3SqF all have empty bodies and change no
                // state.
                GwIn7P62RZ(null, null);
                Rygnkr7tVs(null, null);
                DcGnPMN1N1(null, null);
                j1kn88yr3t(null, null);
                QBYnRN3SqF(null, null);

                // The confirm handler for input options 3 and 4 and the 3-axis brushless input-3
                // handler run before the 5X2Y input option 5, 7 and 8 handlers.
                L4V6J3YES9(null, null);
                Gm36slMPck(null, null);
                IHx6ETolDH(null, null);
                c406fxLQLo(null, null);
                r5g6H8a3O9(null, null);
                // Two more activation handlers run here, X4__1 and X7__1. X5__0 and X6__0 are
                // called later in this list.
                NMGnjlvNX1(null, null);
                KGyne83EgY(null, null);
                // pEKnh8Djo0 and TSRnpFWRvE have empty bodies.
                pEKnh8Djo0(null, null);
                TSRnpFWRvE(null, null);

                // HandleChangeInput3Selection runs here. The input 4 and input 5 selection
                // handlers come later, after the schedule output handlers.
                Xx26L1cdy8(null, null);
                HMC6NavA0l(null, null);
                // The 5X3Y input option 5 and 7 handlers run here, after the 5X2Y ones above, and
                // are followed by _InputOption0_Changed.
                uce6BEZYvZ(null, null);
                Vyr6OIdG83(null, null);
                LE76DPrsbH(null, null);

                // MainForm_ActivatedX5__0 comes before the schedule output option 1 and 3
                // handlers. The three calls after those are empty.
                HpunIOgLDI(null, null);
                rGvn4T0xC8(null, null);
                ynTn5Of0SP(null, null);
                LaMncqpIIA(null, null);
                GMdnqOJIRU(null, null);
                pZHn0O8dVS(null, null);

                // The input 4 and 5 selection handlers, the 4-axis confirm handler and the 3X2Y
                // input option 7 handler all run before MainForm_ActivatedX6__0.
                L0W6mW4uit(null, null);
                S9e6uMdnJE(null, null);
                txj6ZcmYtF(null, null);
                tpV6a1DmPS(null, null);
                gdrnra0ylA(null, null);
                // iYwnTkHKV8 reaches IOSetting_DefaultOutputOption1_SelectedValueChanged, which is
                // a separate method from the ucIOSetting_DefaultOutput handler called earlier.
                iYwnTkHKV8(null, null);

                // Every call from W6InWcPWoM through tGKrsW7Q1c has an empty body. In this final
                // block, only nk14GqB0Mq has an effect.
                W6InWcPWoM(null, null);
                VULn9t0ccq(null, null);
                gBIrNdFpxC(null, null);
                CjfrEvuytc(null, null);
                jKBrB4RsF2(null, null);
                tGKrsW7Q1c(null, null);
                // nk14GqB0Mq is shared with the servo list, where it runs early among the I/O
                // handlers instead of last.
                nk14GqB0Mq(null, null);

                #endregion STF
            }
            // This call runs after either branch, so it is the last step for both servo and step
            // drives. It is skipped only when the data set is null.
            VegccV6QOB(null, null);
            #endregion STF
        }

        #region Refresh handlers

        // The display methods refresh each field after the data is shown by calling the change
        // handler of its control with a null sender; these are the names they call them by.
        private void BvMe78T5hf(object sender, EventArgs e) => cbIn3X1YWithSTF6NorSX_SelectedIndexChanged(sender, e);
        /// <summary>
        /// FjMeciCOWA forwards to the 1X1Y combo handler, while the wrapper above forwards to the
        /// 3X1Y one. The servo list calls the 3X1Y wrapper first.
        /// </summary>
        private void FjMeciCOWA(object sender, EventArgs e) => cbIn1X1YWithSTF6NorSX_SelectedIndexChanged(sender, e);
        /// <summary>
        /// Every wrapper here passes sender and e through unchanged. When DisplayOtherData calls
        /// one with nulls, the target handler receives nulls as well.
        /// </summary>
        private void oiQ42dLRoM(object sender, EventArgs e) => ChangeChkOptionSmallRadioButton(sender, e);
        /// <summary>
        /// ro44XwFiPs is the first handler call on both display paths.
        /// </summary>
        private void ro44XwFiPs(object sender, EventArgs e) => MaxCurrentChangeList(sender, e);
        /// <summary>
        /// lnP4MkXVg8 is reached only from the servo path.
        /// </summary>
        private void lnP4MkXVg8(object sender, EventArgs e) => PeakCurrentChangeList(sender, e);
        private void aJO4jZTHUK(object sender, EventArgs e) => PEFaultFilterChanged(sender, e);
        private void QC94eFBkuQ(object sender, EventArgs e) => CommondFilterChange(sender, e);
        private void qSD44ABrXR(object sender, EventArgs e) => RAWFilterChange(sender, e);
        private void uJW46ubYHX(object sender, EventArgs e) => nud_CurrentEGear_ValueChanged(sender, e);
        private void gG04kDvhGL(object sender, EventArgs e) => nud_MaxSpeed_ValueChanged(sender, e);
        private void etd4qSQvOe(object sender, EventArgs e) => cbx_TorqueControlType_SelectedIndexChanged(sender, e);
        private void Rki4WM5eQ4(object sender, EventArgs e) => cbx_AnalogInputSignalType_SelectedIndexChanged(sender, e);
        private void A2E493hmNs(object sender, EventArgs e) => cbx_AnalogRange_SelectedIndexChanged(sender, e);
        private void sYQ4hPElI5(object sender, EventArgs e) => nud_CommandScale_ValueChanged(sender, e);
        private void AQV4pmER70(object sender, EventArgs e) => nud_CommandOffset_ValueChanged(sender, e);
        private void QeC4PARna4(object sender, EventArgs e) => nud_Deadband_ValueChanged(sender, e);
        private void A2i48UfwXk(object sender, EventArgs e) => cbxPositionControlType_SelectedIndexChanged(sender, e);
        /// <summary>
        /// oI54Rrfx8l is shared. The servo list calls it among the position-mode refreshes, and the
        /// step-drive list calls it after the home-switch refresh.
        /// </summary>
        private void oI54Rrfx8l(object sender, EventArgs e) => nud_JerkLimit_ValueChanged(sender, e);
        private void HTd40YALKj(object sender, EventArgs e) => nud_TMSensitivity_ValueChanged(sender, e);
        private void aul4vfOmxc(object sender, EventArgs e) => cmbDirection_SelectedIndexChanged(sender, e);
        private void K6d4CT7x9m(object sender, EventArgs e) => controlModePosition_AnalogSignalType_SelectedIndexChanged(sender, e);
        private void mvo4VwRpXZ(object sender, EventArgs e) => controlModePosition_Range_SelectedIndexChanged(sender, e);
        private void Rdl419GhAD(object sender, EventArgs e) => controlModePosition_CommandScale_ValueChanged(sender, e);
        private void YDX4b4ZMMC(object sender, EventArgs e) => controlModePosition_CommandOffset_ValueChanged(sender, e);
        private void dnm4x08LMr(object sender, EventArgs e) => controlModePosition_Deadband_ValueChanged(sender, e);
        private void e5U4FjBuRG(object sender, EventArgs e) => comboBoxVelocityControlType_SelectedIndexChanged(sender, e);
        private void EWP4KnnllF(object sender, EventArgs e) => checkBoxUseAnalogToControlVelocity_CheckedChanged(sender, e);
        private void e3v4g3Zq8i(object sender, EventArgs e) => controlModeVelocity_speed_ValueChanged(sender, e);
        private void eJu4odxlkF(object sender, EventArgs e) => controlModeVelocity_accel_ValueChanged(sender, e);
        private void LAk4SRekie(object sender, EventArgs e) => controlModeVelocity_decel_ValueChanged(sender, e);
        private void xsL4UhOHEJ(object sender, EventArgs e) => controlModeVelocity_AnalogSignalType_SelectedIndexChanged(sender, e);
        private void f5f4tZa3SX(object sender, EventArgs e) => controlModeVelocity_Range_SelectedIndexChanged(sender, e);
        private void icX4QmikjX(object sender, EventArgs e) => controlModeVelocity_CommandScale_ValueChanged(sender, e);
        private void FF04wAlc5r(object sender, EventArgs e) => controlModeVelocity_CommandOffset_ValueChanged(sender, e);
        private void evs4JC1LE1(object sender, EventArgs e) => controlModeVelocity_Deadband_ValueChanged(sender, e);
        private void XDY4ZxodFB(object sender, EventArgs e) => controlModeSCL_rs485Address_ValueChanged(sender, e);
        /// <summary>
        /// yqP4LtKUUW forwards to numericUpDown13_ValueChanged. Both display paths call it, each
        /// next to different neighbours.
        /// </summary>
        private void yqP4LtKUUW(object sender, EventArgs e) => numericUpDown13_ValueChanged(sender, e);
        private void yBk4mRkAOq(object sender, EventArgs e) => comboBoxBaud_SelectedIndexChanged(sender, e);
        private void XL64u4aCjC(object sender, EventArgs e) => comboBoxAxisNo_SelectedIndexChanged(sender, e);
        private void Gmg4a0QmNk(object sender, EventArgs e) => nodeIDNumerical_NodeIDChanged(sender, e);
        private void HGU4HQ79Yo(object sender, EventArgs e) => bitRate_NodeBitRateChanged(sender, e);
        private void Bmb4dpxPE4(object sender, EventArgs e) => IOSettings3X1YOnInputOptionSelectedIndexChanged(sender, e);
        private void qNI43RBYVD(object sender, EventArgs e) => uc_IOSetting_ValueChanged(sender, e);
        /// <summary>
        /// nk14GqB0Mq is called once on each path. On the step-drive path it is the last call of
        /// the branch.
        /// </summary>
        private void nk14GqB0Mq(object sender, EventArgs e) => Ctl_mockIOSettings3X1Y_InputOption3ValueChanged(sender, e);
        private void mIT4YEEvEP(object sender, EventArgs e) => Ctl_mockIOSettings3X1Y_ChangeSpeed3ValueChanged(sender, e);
        private void OkW4ztQ0FQ(object sender, EventArgs e) => uc_InputStatus_DataRefreshed(sender, e);
        private void gWTT21y5cY(object sender, EventArgs e) => uc_InputStatus_DataRefreshed1(sender, e);
        private void LkPTX01gHs(object sender, EventArgs e) => uC_InputStatusForEventMonitor_DataRefreshed2(sender, e);
        private void poTTMhw1my(object sender, EventArgs e) => uc_InputStatusForRoundIndex_DataRefreshed(sender, e);
        private void TtaTjnu3XA(object sender, EventArgs e) => ucIOSettings_InputOption1Changed(sender, e);
        private void reCTIJKtED(object sender, EventArgs e) => ucIOSettings_InputOption3Changed(sender, e);
        private void GMdTrIBBgX(object sender, EventArgs e) => cmbInput4_SelectedIndexChanged(sender, e);
        /// <summary>
        /// Validated handlers are reached through these wrappers exactly like change handlers, with
        /// null arguments, and only from the servo list.
        /// </summary>
        private void YTeTeBSTUo(object sender, EventArgs e) => tbChangeSpeed4_Validated(sender, e);
        private void JKMT4RbkfW(object sender, EventArgs e) => cmbOutput1_SelectedIndexChanged(sender, e);
        private void dWhTTpeTol(object sender, EventArgs e) => cmbOutput2_SelectedIndexChanged(sender, e);
        private void n5mT5mJ4BO(object sender, EventArgs e) => nudBrakeDelay2_Validated(sender, e);
        private void dosTlDoEVV(object sender, EventArgs e) => nudBrakeEngage2_Validated(sender, e);
        private void BasT6EYY1m(object sender, EventArgs e) => nudInPositionCounts2_Validated(sender, e);
        private void XovTner7KA(object sender, EventArgs e) => nudMotionCounts2_Validated(sender, e);
        private void OLoTyxZf5Q(object sender, EventArgs e) => cmbTachOut2_SelectedIndexChanged(sender, e);
        private void BGwT7F7kAy(object sender, EventArgs e) => InputOutputControlHelper_IOSettings4X3YClicked(sender, e);
        private void OcjTcIHfsd(object sender, EventArgs e) => IOSettings4X3Y_InputOption12Changed(sender, e);
        private void jNgTkcJ7YB(object sender, EventArgs e) => IOSettings4X3Y_InputOption3Changed(sender, e);
        private void xeATqxHRhV(object sender, EventArgs e) => IOSettings41_RefreshMessageWhenAllDataRefreshedEvent(sender, e);
        private void fAWTWPVkhn(object sender, EventArgs e) => IOSettings41_RefreshMessageWhenAllDataRefreshedEvent1(sender, e);
        private void nsiT91lteT(object sender, EventArgs e) => IOSettings41_RefreshMessageWhenAllDataRefreshedEvent2(sender, e);
        private void qFTTh0WDBP(object sender, EventArgs e) => OutputOption2SelectedIndexChanged(sender, e);
        private void IEMTpEX4gT(object sender, EventArgs e) => ucIOSettings1_IOutputOption3ValueChanged(sender, e);
        private void ojaTPlPf4i(object sender, EventArgs e) => ucIOSettings1_IBrakeDelay3ValueChanged(sender, e);
        private void T4tT8r05l5(object sender, EventArgs e) => ucIOSettings1_IBrakeEngage3ValueChanged(sender, e);
        private void eZLTRABdtO(object sender, EventArgs e) => ucIOSettings1_ValueChanged1(sender, e);
        private void UO4T01BVlV(object sender, EventArgs e) => ucIOSettings1_ValueChanged2(sender, e);
        private void IWITiHLBwi(object sender, EventArgs e) => InputOption1_SelectedIndexChanged(sender, e);
        private void RbHTva2XFe(object sender, EventArgs e) => InputOption2_SelectedIndexChanged(sender, e);
        private void wFfTChkh3j(object sender, EventArgs e) => InputOption_SelectedIndexChanged(sender, e);
        private void Fh6TVYpA7W(object sender, EventArgs e) => InputOption3_SelectedIndexChanged(sender, e);
        private void zXFT1aNV75(object sender, EventArgs e) => IInputOption4SelectedValueChanged(sender, e);
        private void wLXTbbrB8y(object sender, EventArgs e) => IInputOption5SelectedValueChanged(sender, e);
        private void NO9Tx7U1u7(object sender, EventArgs e) => IChangeSpeed3ValueChanged(sender, e);
        private void nqTTAR28xW(object sender, EventArgs e) => IOutputOption1SelectedValueChanged(sender, e);
        private void xxoTF1WAZW(object sender, EventArgs e) => InputOutput_IfSettingChange(sender, e);
        private void AsPTKZZthX(object sender, EventArgs e) => OuputOption3_IfSettingChange(sender, e);
        private void PYtTga40WU(object sender, EventArgs e) => BrakeDelay3_ValueChanged(sender, e);
        private void lj5ToPT6iH(object sender, EventArgs e) => BrakeEngage3_ValueChanged(sender, e);
        private void XUZTZi8kKN(object sender, EventArgs e) => ioSettings8X4YAdd5_STATIC_INPOSITION_COUNT(sender, e);
        private void AT2TLau9Os(object sender, EventArgs e) => ioSettings8X4YAdd5_DYNAMIC_INPOSITION_COUNT(sender, e);
        private void aBKTmdDviW(object sender, EventArgs e) => ioSettings8X4YAdd5_MOTION_OUTPUT3(sender, e);
        private void r8PTuTfacO(object sender, EventArgs e) => ioSettings8X4YAdd5_Input1(sender, e);
        private void nQlTsl83uf(object sender, EventArgs e) => ioSettings8X4YAdd5_Input2(sender, e);
        private void aSYTN8PMVi(object sender, EventArgs e) => Input_InputSetting_SelectedIndexChanged(sender, e);
        private void ChmTEWncOx(object sender, EventArgs e) => Output_OutputSetting_SelectedIndexChanged(sender, e);
        private void sSoTBkBgkn(object sender, EventArgs e) => Output2_OutputSetting_SelectedIndexChanged(sender, e);
        private void XyhTfeFcee(object sender, EventArgs e) => OutputOption3_NewTXM34_Changed(sender, e);
        private void LPlTOMG6Zf(object sender, EventArgs e) => InputOption7_NewTXM34_Changed(sender, e);
        private void OuXTa8Bb9u(object sender, EventArgs e) => InputOption8_NewTXM34_Changed(sender, e);
        private void lDSTHQRhy8(object sender, EventArgs e) => ChangeSpeed3_Changed(sender, e);
        private void gFrTDlRQCB(object sender, EventArgs e) => BrakeDelay3_Changed(sender, e);
        private void D7KTdNiwCC(object sender, EventArgs e) => BrakeEngage3_Changed(sender, e);
        private void xmET3pyIr0(object sender, EventArgs e) => InPositionCounts_NewTXM34_Changed(sender, e);
        private void PkLTGPLXdk(object sender, EventArgs e) => MotionCounts_NewTXM34_Changed(sender, e);
        private void hebTYvvLNd(object sender, EventArgs e) => TachOutOption3_Changed(sender, e);
        private void Q5pTzjbUgW(object sender, EventArgs e) => InputOption1_8X4Y_Changed(sender, e);
        private void F2p521h7jp(object sender, EventArgs e) => XLButton_IN8_CasueEventNotify(sender, e);
        private void Fh45XgrCMt(object sender, EventArgs e) => NumericUpDown_ChangeSpeed5_CasueEventNotify(sender, e);
        private void qJu5M1U3XL(object sender, EventArgs e) => XLButton_OUT1_CasueEventNotify(sender, e);
        private void hZu5jBmeHo(object sender, EventArgs e) => XLButton_OUT2_CasueEventNotify(sender, e);
        private void AZb5IUgMEe(object sender, EventArgs e) => XLButton_OUT3_CasueEventNotify(sender, e);
        /// <summary>
        /// The FromDriveReceived handlers get null for both arguments when reached from the display
        /// code.
        /// </summary>
        private void k0C5rTgA4a(object sender, EventArgs e) => OnOutputOption4ValueFromDriveReceived(sender, e);
        private void a425eDSs41(object sender, EventArgs e) => OnBrakeDelay3ValueFromDriveReceived(sender, e);
        private void tdF54EQ3GU(object sender, EventArgs e) => OnBrakeEngage3ValueFromDriveReceived(sender, e);
        private void K3I5Tt9FWN(object sender, EventArgs e) => OnInPositionCountValueFromDriveReceived(sender, e);
        private void xRf55W5WXK(object sender, EventArgs e) => OnMotionCountsValueFromDriveReceived(sender, e);
        private void nQQ5lg0SRS(object sender, EventArgs e) => OnTachOutputValueFromDriveReceived(sender, e);
        private void eCB5F2ZVCs(object sender, EventArgs e) => OnInput_ModeValueChanged(sender, e);
        private void tqY5K9Lwul(object sender, EventArgs e) => OnInput_Control_ModeValueChanged(sender, e);
        private void QJw5gOEQg7(object sender, EventArgs e) => OnEncoder_MultiplicationValueChanged(sender, e);
        private void g2x5oRAOpK(object sender, EventArgs e) => ioSettings6X2Y1_OptionNumberChanged(sender, e);
        private void MO35SRTJ3P(object sender, EventArgs e) => ioSettings6X2Y1_OptionNumberChanged3(sender, e);
        private void YCm5U1H41G(object sender, EventArgs e) => ioSettings6X2Y1_OptionNumberChanged4(sender, e);
        private void h3E5tB4msD(object sender, EventArgs e) => INPUT_5_SelectedIndexChanged(sender, e);
        private void pDt5QUvXkb(object sender, EventArgs e) => INPUT_6_SelectedIndexChanged(sender, e);
        private void gY15wZVKyH(object sender, EventArgs e) => ChangeSpeed3_SelectedIndexChanged(sender, e);
        private void mYT5JS3431(object sender, EventArgs e) => OUTPUT_1_SelectedIndexChanged(sender, e);
        private void yjK5ZUwEV7(object sender, EventArgs e) => OutputOption6X2YChanged(sender, e);
        private void PDE5L4HQGv(object sender, EventArgs e) => BrakeDelay2Changed(sender, e);
        private void Rs65mxHy1L(object sender, EventArgs e) => BrakeEngage2Changed(sender, e);
        private void ExL5ucEDZB(object sender, EventArgs e) => TachOutOptionChanged(sender, e);
        private void V3a5sTx3bB(object sender, EventArgs e) => InPositionCountsChanged(sender, e);
        private void t355NKNEKH(object sender, EventArgs e) => MotionCountsChanged(sender, e);
        private void dsb5EbmeLN(object sender, EventArgs e) => InputOption1Changed(sender, e);
        private void q7O5BlG1tW(object sender, EventArgs e) => OnOutputOption1Changed(sender, e);
        private void TRp5fV5fpr(object sender, EventArgs e) => OnOutputOption2Changed(sender, e);
        private void DxB5O6Mvfg(object sender, EventArgs e) => SetOutput1Title(sender, e);
        private void YHw5aS3Jwr(object sender, EventArgs e) => SetOutput2Title(sender, e);
        private void hGh5HeUEcW(object sender, EventArgs e) => SetBrakeDelay(sender, e);
        private void Hdw5DTEII7(object sender, EventArgs e) => SetBrakeEngate(sender, e);
        private void Vnr5dvXPEp(object sender, EventArgs e) => SetPositionBand(sender, e);
        /// <summary>
        /// The SMTuningPage8X4Y1 key-press and text-change handlers are reached through these
        /// wrappers with the same null arguments as the change handlers.
        /// </summary>
        private void Y4S5319raJ(object sender, EventArgs e) => SMTuningPage8X4Y1_ITachOut3KeyPress(sender, e);
        private void HsR5GyOcQ4(object sender, EventArgs e) => SMTuningPage8X4Y1_ITachOut2KeyPress(sender, e);
        private void fmY5Y9J6JE(object sender, EventArgs e) => SMTuningPage8X4Y1_ITachOut1KeyPress(sender, e);
        private void xhJ5z5pupt(object sender, EventArgs e) => SMTuningPage8X4Y1_IMotionCounts4KeyPress(sender, e);
        private void Mb1l2p94Ss(object sender, EventArgs e) => SMTuningPage8X4Y1_IMotionCounts3KeyPress(sender, e);
        private void wdYlXnLugD(object sender, EventArgs e) => SMTuningPage8X4Y1_IMotionCounts2KeyPress(sender, e);
        private void BbIlMCw8BM(object sender, EventArgs e) => SMTuningPage8X4Y1_IMotionCounts1KeyPress(sender, e);
        private void O2plj5SZIa(object sender, EventArgs e) => SMTuningPage8X4Y1_ITachOut4KeyPress(sender, e);
        private void CDmlIN78sT(object sender, EventArgs e) => SMTuningPage8X4Y1_IPositionCounts4KeyPress(sender, e);
        private void vBTlrtemjl(object sender, EventArgs e) => SMTuningPage8X4Y1_IPositionCounts3KeyPress(sender, e);
        private void weEleUUra5(object sender, EventArgs e) => SMTuningPage8X4Y1_IRateMultiplier4KeyPress(sender, e);
        private void RAtl4uPDCE(object sender, EventArgs e) => SMTuningPage8X4Y1_IMotionCounts1TextChanged(sender, e);
        private void W3DlT6vuAE(object sender, EventArgs e) => SMTuningPage8X4Y1_ITachOut1TextChanged(sender, e);
        private void U2Nl5vRLyu(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopUpdateRateTextChanged(sender, e);
        private void wdXllBtObn(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopMaxStepTextChanged(sender, e);
        private void xgOl63uZ7E(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopMaxStepChanged(sender, e);
        private void E4OlnNBobO(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopUpdateRateChanged(sender, e);
        private void Saulyj7kmZ(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopGainTextChanged(sender, e);
        private void foVl7lAZWA(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopGainChanged(sender, e);
        private void daulcnCWv8(object sender, EventArgs e) => SMTuningPage8X4Y1_VelocityClosedLoopDeadbandTextChanged(sender, e);
        private void EmalqpFvwZ(object sender, EventArgs e) => SMTuningPage8X4Y1_PositionLoopUpdateRateChanged(sender, e);
        private void K5elWaACjS(object sender, EventArgs e) => SMTuningPage8X4Y1_PositionLoopUpdateRateTextChanged(sender, e);
        private void Blql9cEmhB(object sender, EventArgs e) => SMTuningPage8X4Y1_IRateMultiplier4TextChanged(sender, e);
        private void o7alhpfE9x(object sender, EventArgs e) => SMTuningPage8X4Y1_IPositionCounts4TextChanged(sender, e);
        private void KVUlpOYk0M(object sender, EventArgs e) => SMTuningPage8X4Y1_IPositionCounts3TextChanged(sender, e);
        private void mLelPdGDag(object sender, EventArgs e) => SMTuningPage8X4Y1_ITachOut4TextChanged(sender, e);
        private void FCtl8Lqa0S(object sender, EventArgs e) => SMTuningPage8X4Y1_IInputOption1TextChanged(sender, e);
        private void WvIlRi6vhJ(object sender, EventArgs e) => SMTuningPage8X4Y1_IInputOption2TextChanged(sender, e);
        private void pbLl0WaSUZ(object sender, EventArgs e) => InputOption5ValueChanged(sender, e);
        private void PTVliZVFEy(object sender, EventArgs e) => InputOption6ValueChanged(sender, e);
        private void RhblvgNtCC(object sender, EventArgs e) => InputOption7ValueChanged(sender, e);
        private void ES6lCamyAl(object sender, EventArgs e) => InputOption8ValueChanged(sender, e);
        private void bDJlV3rdnw(object sender, EventArgs e) => ChangeSpeed5ValueChanged(sender, e);
        private void Auwl1yWQAW(object sender, EventArgs e) => OutputOption1ValueChanged(sender, e);
        private void lIhlbtWDi8(object sender, EventArgs e) => uc_OutputOption_OutputOption1New(sender, e);
        private void DsWlxk9Ygx(object sender, EventArgs e) => uc_OutputOption_OutputOption2New(sender, e);
        private void t71lAOv0D3(object sender, EventArgs e) => uc_OutputOption_OutputOption3New(sender, e);
        private void w4flFywJdN(object sender, EventArgs e) => uc_OutputOption_BrakeDelayNew(sender, e);
        private void xYQlKanIds(object sender, EventArgs e) => uc_OutputOption_BrakeEngageNew(sender, e);
        private void kxdlgiDlMR(object sender, EventArgs e) => uc_OutputOption_InPositionCountsNew(sender, e);
        private void psJlo5hUuQ(object sender, EventArgs e) => uc_OutputOption_MotionCountsNew(sender, e);
        private void I3klSSJsf1(object sender, EventArgs e) => TachOut_UpdateDataSyncColor(sender, e);
        private void uyulUhXspu(object sender, EventArgs e) => IOSettings4X3Y_InputOption_1_UpdateStatusAndDataSyncColor(sender, e);
        private void lrXltJEK16(object sender, EventArgs e) => IOSettings4X3Y_InputOption_2_UpdateStatusAndDataSyncColor(sender, e);
        private void YYTlQdVFFY(object sender, EventArgs e) => IOSettings4X3Y_InputOption_3_UpdateStatusAndDataSyncColor(sender, e);
        private void Rpclw1G2Pt(object sender, EventArgs e) => IOSettings4X3Y_InputOption_4_UpdateStatusAndDataSyncColor(sender, e);
        private void zIwlJ0GXnV(object sender, EventArgs e) => ioSettings_InputOption3Changed(sender, e);
        private void zaflZJwrrq(object sender, EventArgs e) => ioSettings_InputOption4Changed(sender, e);
        private void SJZlL5w8fY(object sender, EventArgs e) => ioSettings_InputOption5Changed(sender, e);
        private void PqSlm1u8LI(object sender, EventArgs e) => ioSettings_InputOption7Changed(sender, e);
        private void CPElu9Rbrl(object sender, EventArgs e) => ioSettings_InputOption8Changed(sender, e);
        private void fmJlsVIp3m(object sender, EventArgs e) => _IOutputOption1_Changed(sender, e);
        private void i7YlNjY4jv(object sender, EventArgs e) => _IOutputOption2_Changed(sender, e);
        private void JsHlEs1p7e(object sender, EventArgs e) => _IOutputOption3_Changed(sender, e);
        private void fxllBTsoro(object sender, EventArgs e) => _IBrakeDelay2_Changed(sender, e);
        private void XANlfW50KC(object sender, EventArgs e) => _IBrakeEngage2_Changed(sender, e);
        private void rnElOFkQY3(object sender, EventArgs e) => cmb_InputOption3_SelectedValueChanged(sender, e);
        private void yM8la97vbH(object sender, EventArgs e) => cbx_InPositionCounts_SelectOption_SelectedValueChanged(sender, e);
        private void Wc4lH4TmYE(object sender, EventArgs e) => cbx_InPositionCounts_To_SelectedValueChanged(sender, e);
        private void ajTlDefvJI(object sender, EventArgs e) => cmb_TachOut_SelectedValueChanged(sender, e);
        private void eaZldKEcTM(object sender, EventArgs e) => variablesArrangeEnd5X2Y_SSDCJ_InputOption3Changed(sender, e);
        private void tRQl3cJyRB(object sender, EventArgs e) => variablesArrangeEnd5X2Y_SSDCJ_InputOption5Changed(sender, e);
        private void OiBlGBmmFJ(object sender, EventArgs e) => variablesArrangeEnd5X2Y_SSDCJ_InputOption7Changed(sender, e);
        private void nkglYkhOx0(object sender, EventArgs e) => variablesArrangeEnd5X2Y_SSDCJ_InputOption8Changed(sender, e);
        private void XkTlzHTIB8(object sender, EventArgs e) => OutputOption1Changed(sender, e);
        private void CN262mnNVW(object sender, EventArgs e) => OutputOption2Changed(sender, e);
        private void BMS6XJ9vwq(object sender, EventArgs e) => BrakeDelay2ValueChanged(sender, e);
        private void Ml16MQjBcU(object sender, EventArgs e) => BrakeEngage2ValueChanged(sender, e);
        /// <summary>
        /// NPM6jjEnSb and vA26IB93Vs are second routes to InPositionCountsChanged and
        /// MotionCountsChanged, so a change to either target affects two wrappers and two calls per
        /// servo pass.
        /// </summary>
        private void NPM6jjEnSb(object sender, EventArgs e) => InPositionCountsChanged(sender, e);
        private void vA26IB93Vs(object sender, EventArgs e) => MotionCountsChanged(sender, e);
        private void DRi6rN7wSu(object sender, EventArgs e) => TachOutOptionValueChanged(sender, e);
        private void wA76eAgMC1(object sender, EventArgs e) => IOSettings8X4Y_InputOption1Changed(sender, e);
        private void JiN647Fjyh(object sender, EventArgs e) => IOSettings8X4Y_InputOption2Changed(sender, e);
        private void AuE6TSw55j(object sender, EventArgs e) => IOSettings8X4Y_InputOption7Changed(sender, e);
        private void Bt565FELAd(object sender, EventArgs e) => IOSettings8X4Y_InputOption8Changed(sender, e);
        /// <summary>
        /// Output option 1's back-colour wrapper is listed before those for options 2 to 4, but the
        /// servo list calls it after them.
        /// </summary>
        private void KUs6lCs1QB(object sender, EventArgs e) => IOutputOption1BackColor_SelectedIndexChanged(sender, e);
        private void CI266D7Ef9(object sender, EventArgs e) => IOutputOption2BackColor_SelectedIndexChanged(sender, e);
        private void rbU6ncuhdw(object sender, EventArgs e) => IOutputOption3BackColor_SelectedIndexChanged(sender, e);
        private void GcR6yRCrfR(object sender, EventArgs e) => IOutputOption4BackColor_SelectedIndexChanged(sender, e);
        private void hkv67qGWWN(object sender, EventArgs e) => DataSynColorHelper_InputOption3_CurrentItemSelectChanged(sender, e);
        private void kY96cBw6Wk(object sender, EventArgs e) => DataSynColorHelper_InputOption4_CurrentItemSelectChanged(sender, e);
        private void qS16kO3GLs(object sender, EventArgs e) => DataSynColorHelper_InputOption5_CurrentItemSelectChanged(sender, e);
        private void kG66qdOC5n(object sender, EventArgs e) => DataSynColorHelper_InputOption6_CurrentItemSelectChanged(sender, e);
        private void AQn6W56NVQ(object sender, EventArgs e) => DataSynColorHelper_ChangeSpeed3_CurrentItemSelectChanged(sender, e);
        private void umb69woAey(object sender, EventArgs e) => inputOption3_SelectedIndexChanged(sender, e);
        private void uHQ6hnbPa0(object sender, EventArgs e) => inputOption4_SelectedIndexChanged(sender, e);
        private void Ga268xuwU6(object sender, EventArgs e) => Events_settingBase_cmb_InputOptionChanged(sender, e);
        private void GMY6RJFQ4c(object sender, EventArgs e) => Events_settingBase_cmb_InputOptionChanged_3and4(sender, e);
        private void Ksk60DiZXd(object sender, EventArgs e) => cmb_InputOption3_SelectedIndexChanged(sender, e);
        private void jQb6ivPM4b(object sender, EventArgs e) => cmb_InputOption5_SelectedIndexChanged(sender, e);
        private void x396vYiauV(object sender, EventArgs e) => cmb_InputOption6_SelectedIndexChanged(sender, e);
        private void fKA6C0LCoZ(object sender, EventArgs e) => cmb_InputOption7_SelectedIndexChanged(sender, e);
        private void zmP6VB9MtG(object sender, EventArgs e) => cmb_InputOption8_SelectedIndexChanged(sender, e);
        private void UdG61Qxavc(object sender, EventArgs e) => txt_ChangeSpeed5_TextChanged(sender, e);
        private void jaP6beAYFc(object sender, EventArgs e) => InputOption3_ValueChanged(sender, e);
        private void B1o6x6RMFE(object sender, EventArgs e) => InputOption4_ValueChanged(sender, e);
        private void rnv6AeQMjc(object sender, EventArgs e) => InputOption5_ValueChanged(sender, e);
        private void hH76FDtleT(object sender, EventArgs e) => InputOption6_ValueChanged(sender, e);
        private void Jvl6KtBrxf(object sender, EventArgs e) => InputOption78_ValueChanged(sender, e);
        private void WEW6gFoeop(object sender, EventArgs e) => InPositionCounts1_ValueChanged(sender, e);
        private void eyM6oXkmtW(object sender, EventArgs e) => MotionCounts1_ValueChanged(sender, e);
        private void ccH6SgCh9j(object sender, EventArgs e) => TachOutOption1_ValueChanged(sender, e);
        private void DSk6UV190q(object sender, EventArgs e) => BrakeDelay2_ValueChanged(sender, e);
        private void zY36t6e7gT(object sender, EventArgs e) => BrakeEngage2_ValueChanged(sender, e);
        /// <summary>
        /// wNi6QSoDUK is reached only from the step-drive list.
        /// </summary>
        private void wNi6QSoDUK(object sender, EventArgs e) => InputOption1_ValueChanged(sender, e);
        private void xXZ6widX30(object sender, EventArgs e) => InputOption2_ValueChanged(sender, e);
        private void L4V6J3YES9(object sender, EventArgs e) => IOSettingForm_ConfirmInputOption3_4_ValueChanged(sender, e);
        private void txj6ZcmYtF(object sender, EventArgs e) => IOSettingForm_4Axis_ConfirmInput3_4Option_ValueChanged(sender, e);
        private void Xx26L1cdy8(object sender, EventArgs e) => HandleChangeInput3Selection(sender, e);
        private void L0W6mW4uit(object sender, EventArgs e) => HandleChangeInput4Selection(sender, e);
        private void S9e6uMdnJE(object sender, EventArgs e) => HandleChangeInput5Selection(sender, e);
        private void Gm36slMPck(object sender, EventArgs e) => GlobalIO_3AxisBrushless_IntfSettingSTF22K8x4y_InputOption3_SelectedIndexChanged(sender, e);
        private void HMC6NavA0l(object sender, EventArgs e) => GlobalIO_IntfSetting8X4Y_InputOption3_4AG1_SelectedIndexChanged(sender, e);
        private void IHx6ETolDH(object sender, EventArgs e) => IOSettings5X2Y_InputOption5Changed(sender, e);
        private void uce6BEZYvZ(object sender, EventArgs e) => IOSettings5X3Y_InputOption5Changed(sender, e);
        private void c406fxLQLo(object sender, EventArgs e) => IOSettings5X2Y_InputOption7Changed(sender, e);
        private void Vyr6OIdG83(object sender, EventArgs e) => IOSettings5X3Y_InputOption7Changed(sender, e);
        private void tpV6a1DmPS(object sender, EventArgs e) => IOSettings3X2Y_InputOption7Changed(sender, e);
        private void r5g6H8a3O9(object sender, EventArgs e) => IOSettings5X2Y_InputOption8Changed(sender, e);
        private void LE76DPrsbH(object sender, EventArgs e) => _InputOption0_Changed(sender, e);
        private void gxm6d4sXcx(object sender, EventArgs e) => _InputOption1_Changed(sender, e);
        private void QbL63PBAyh(object sender, EventArgs e) => ioSettings8X4Y_Input3_Input4_ValueChanged(sender, e);
        private void DsT6GROHud(object sender, EventArgs e) => ioSettings8X4Y_Input5_ValueChanged(sender, e);
        private void Slp6YxlQMS(object sender, EventArgs e) => ioSettings8X4Y_Input6_ValueChanged(sender, e);
        private void kZX6zSeKAj(object sender, EventArgs e) => ioSettings8X4Y_Input7_ValueChanged(sender, e);
        /// <summary>
        /// The MainForm_Activated handlers reached through these wrappers are called from the
        /// step-drive list outside any form activation.
        /// </summary>
        private void uqYn25cneG(object sender, EventArgs e) => MainForm_Activated(sender, e);
        private void OWxnXdZiTM(object sender, EventArgs e) => MainForm_ActivatedX3(sender, e);
        private void YrtnMoWjMA(object sender, EventArgs e) => MainForm_Activated2X1Y(sender, e);
        private void NMGnjlvNX1(object sender, EventArgs e) => MainForm_ActivatedX4__1(sender, e);
        private void HpunIOgLDI(object sender, EventArgs e) => MainForm_ActivatedX5__0(sender, e);
        private void gdrnra0ylA(object sender, EventArgs e) => MainForm_ActivatedX6__0(sender, e);
        private void KGyne83EgY(object sender, EventArgs e) => MainForm_ActivatedX7__1(sender, e);
        private void rGvn4T0xC8(object sender, EventArgs e) => IOSetting_ScheduleOutputOption1_SelectedValueChanged(sender, e);
        private void iYwnTkHKV8(object sender, EventArgs e) => IOSetting_DefaultOutputOption1_SelectedValueChanged(sender, e);
        private void ynTn5Of0SP(object sender, EventArgs e) => IOSetting_ScheduleOutputOption3_SelectedValueChanged(sender, e);
        private void m1nnls9Hum(object sender, EventArgs e) => ucIOSetting_DefaultOutput_OutputOption1_SelectedValueChanged(sender, e);
        private void ei8n64esV7(object sender, EventArgs e) => ucIOSetting_DefaultOutput_OutputOption2_SelectedValueChanged(sender, e);
        private void aP0nn4yXH2(object sender, EventArgs e) => ucIOSetting_DefaultOutput_OutputOption3_SelectedValueChanged(sender, e);
        /// <summary>
        /// pH6yqSqjVm is called only from the software-limit section, after the temp limits are set
        /// and before the motion limits are computed.
        /// </summary>
        private void pH6yqSqjVm(object sender, EventArgs e) => SetTriggerDirectionAfterJogLimit(sender, e);
        private void RhoyQ0HHTU(object sender, EventArgs e) => comboBoxAnalogCommand_SelectedIndexChanged(sender, e);
        private void Mmsyw0F4k6(object sender, EventArgs e) => Linkbreaken(sender, e);
        private void MKMydfBXEt(object sender, EventArgs e) => uc_ControlModeEtherCAT_DataFormatChanged(sender, e);
        private void RF7y39GJSV(object sender, EventArgs e) => uc_ControlModeSCL_DataFormatChanged(sender, e);
        private void ycV7y6xv0Y(object sender, EventArgs e) => uc_SCLTerminal_ControlBoardUploadAndInitialization(sender, e);
        private void Dga77tBWFy(object sender, EventArgs e) => uc_ControlModeEtherCAT_CANIDChanged(sender, e);
        private void PIX7catHN0(object sender, EventArgs e) => uc_ControlModeEtherCAT_BaudRateChanged(sender, e);
        private void FDr7kHy8mR(object sender, EventArgs e) => uc_ControlModeEtherCAT_TransmitDelayChanged(sender, e);
        /// <summary>
        /// xV17WIxPvK and g0079Fx1eI, together with the four FC and nud_EG wrappers further down,
        /// are the six called only when SupportFullColsedLoop_YN is true.
        /// </summary>
        private void xV17WIxPvK(object sender, EventArgs e) => chk_RuningInClosedLoop_CheckedChanged(sender, e);
        private void g0079Fx1eI(object sender, EventArgs e) => chk_JerkFilter_CheckedChanged(sender, e);
        private void L7h7ha2e2i(object sender, EventArgs e) => zlb_RunningMode_SelectedIndexChanged(sender, e);
        private void BIL7pIJVf1(object sender, EventArgs e) => nud_IdleCurrent_ValueChanged(sender, e);
        private void Bvv7Pf2eKT(object sender, EventArgs e) => rb_JerkFilterNotUsed_CheckedChanged(sender, e);
        /// <summary>
        /// unV78X14GU is reached only from the step-drive list, right after the
        /// rb_JerkFilterNotUsed refresh.
        /// </summary>
        private void unV78X14GU(object sender, EventArgs e) => nud_JerkFilter_ValueChanged(sender, e);
        private void aBn70GBACy(object sender, EventArgs e) => cb_CanBaudrateSet_SelectedIndexChanged(sender, e);
        private void cDa7iNc1Lt(object sender, EventArgs e) => cmb_HomeSwitchSensors_SelectedIndexChanged(sender, e);
        private void hRl7C7wpRH(object sender, EventArgs e) => uc_ControlModeTorque_TorqueVelocityLimitChanged(sender, e);
        private void mmL7VvRARf(object sender, EventArgs e) => PopvUC_IO_InputOption1Changed(sender, e);
        private void Ive71xWBgb(object sender, EventArgs e) => PopvUC_IO_InputOption2Changed(sender, e);
        private void Hy37bICrpB(object sender, EventArgs e) => PopvUC_IO_InputOption3Changed(sender, e);
        private void WgP7xtMTtP(object sender, EventArgs e) => PopvUC_IO_InputOption4Changed(sender, e);
        private void wqb7AFjrrr(object sender, EventArgs e) => PopvUC_IO_InputOption78Changed(sender, e);
        private void ijm7FJ0kwD(object sender, EventArgs e) => IOSettings_InputOptionChanged(sender, e);
        private void uM17KJJRO1(object sender, EventArgs e) => IOSettings_OutputOption1Changed(sender, e);
        private void NdX7gKtfpL(object sender, EventArgs e) => IOSettings_OutputOption2Changed(sender, e);
        private void obM7oITG6y(object sender, EventArgs e) => IOSettings_OutputOption3Changed(sender, e);
        private void s0O7SNbX0m(object sender, EventArgs e) => IOSettings_MotionCountsChanged(sender, e);
        private void pxx7U1lAmb(object sender, EventArgs e) => IOSettings_BrakeDelay2Changed(sender, e);
        private void X1t7tUvBEl(object sender, EventArgs e) => IOSettings_BrakeEngage2Changed(sender, e);
        private void Vy17w9QYYX(object sender, EventArgs e) => cmb_OutputOption3_SelectedIndexChanged(sender, e);
        /// <summary>
        /// Bym7EDdPCd (CCW) and fRw7BUhShY (CW) are called only at the end of the software-limit
        /// section, so they run only for absolute-encoder servo models.
        /// </summary>
        private void Bym7EDdPCd(object sender, EventArgs e) => ckbServoSoftwareCCWLimit_CheckedChanged(sender, e);
        private void fRw7BUhShY(object sender, EventArgs e) => ckbServoSoftwareCWLimit_CheckedChanged(sender, e);
        private void YCA7at7ElG(object sender, EventArgs e) => cmb_InputOption1_SelectedIndexChanged(sender, e);
        private void S0t7HreZ62(object sender, EventArgs e) => cmb_InputOption2_SelectedIndexChanged(sender, e);
        private void JEK7D1pvad(object sender, EventArgs e) => Input3_ValueChanged(sender, e);
        private void ukx7dDpjvx(object sender, EventArgs e) => Input4_ValueChanged(sender, e);
        private void skN73LoQTD(object sender, EventArgs e) => ioSettings8X4Y1_InputOption5_SelectedChanged(sender, e);
        private void BYo7GsIb65(object sender, EventArgs e) => ioSettings8X4Y1_InputOption6_SelectedChanged(sender, e);
        private void fdV7YfxPa1(object sender, EventArgs e) => ioSettings8X4Y1_InputOption7_SelectedChanged(sender, e);
        private void Own7zSs1et(object sender, EventArgs e) => ioSettings8X4Y1_InputOption8_SelectedChanged(sender, e);
        private void qASc2wK26N(object sender, EventArgs e) => ioSettings8X4Y1_AX1_Input8_ParameterChanged(sender, e);
        private void OrCcXSwS8m(object sender, EventArgs e) => ioSettings8X4Y1_OutputOption2_SelectedChanged(sender, e);
        private void RspcMURrNX(object sender, EventArgs e) => ioSettings8X4Y1_MotionOut2_SelectedIndexChanged(sender, e);
        private void cmtcjRF3UC(object sender, EventArgs e) => ioSettings8X4Y1_DTC_Out2_ParameterChanged(sender, e);
        private void hwScIJFNhT(object sender, EventArgs e) => ioSettings8X4Y1_BrakeDelay2_OperationStatusChanged(sender, e);
        private void QWRcrpXyMc(object sender, EventArgs e) => ioSettings8X4Y1_BrakeEngage2_OperationStatusChanged(sender, e);
        private void jSqce4Gqn4(object sender, EventArgs e) => ioSettings8X4Y1_ChangeSpeed5_OperationStatusChanged(sender, e);
        private void Tgoc4QXGwY(object sender, EventArgs e) => ioSettings8X4Y1_MotionCounts1_OperationStatusChanged(sender, e);
        private void dW8cTJZk1e(object sender, EventArgs e) => ioSettings8X4Y1_MotionsOut1_TachOutOption_Changed(sender, e);
        private void dRUc5XugQS(object sender, EventArgs e) => ioCtrl_OutputOptionChanged(sender, e);
        /// <summary>
        /// VegccV6QOB is the one handler called after both branches. It reaches
        /// chk_UseModbus_CheckedChanged.
        /// </summary>
        private void VegccV6QOB(object sender, EventArgs e) => chk_UseModbus_CheckedChanged(sender, e);
        /// <summary>
        /// kagcqT2Y1q and kpAcWovE3V are the ucIOSettings1 output option 1 and 2 wrappers used by
        /// the step-drive list.
        /// </summary>
        private void kagcqT2Y1q(object sender, EventArgs e) => ucIOSettings1_OutputOption1Changed(sender, e);
        private void kpAcWovE3V(object sender, EventArgs e) => ucIOSettings1_OutputOption2Changed(sender, e);
        /// <summary>
        /// cKhc85BVnc, J8dcRdl0P7, hfBc0MnYWa and tE8ciX7rpy are called only inside the full
        /// closed-loop check.
        /// </summary>
        private void cKhc85BVnc(object sender, EventArgs e) => nud_EG_ValueChanged(sender, e);
        private void J8dcRdl0P7(object sender, EventArgs e) => nud_FC_TransmissionConstant_ValueChanged(sender, e);
        private void hfBc0MnYWa(object sender, EventArgs e) => FC_MaxPositionErrorThreshold_ValueChanged(sender, e);
        private void tE8ciX7rpy(object sender, EventArgs e) => nud_FC_MaxOffsetPerRev_ValueChanged(sender, e);
        /// <summary>
        /// UBFcotJEfM forwards to a target spelled EherCAT, while the other EtherCAT wrappers use
        /// EtherCAT, so searches for one spelling miss this handler.
        /// </summary>
        private void UBFcotJEfM(object sender, EventArgs e) => uc_ControlModeEherCAT_NodeIDTypeValueChanged(sender, e);
        private void iQ4cSoy54h(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_InputOption1_ValueChanged(sender, e);
        private void PsLcU2jewM(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_InputOption2_ValueChanged(sender, e);
        private void fJbctkhPGq(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_InputOption3_ValueChanged(sender, e);
        private void tYScQ8T4l9(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_InputOption4_ValueChanged(sender, e);
        private void S6Ncw7sfRV(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_OutputOption1_ValueChanged(sender, e);
        private void JsEcJk2FmO(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_OutputOption2_ValueChanged(sender, e);
        private void MlxcZfV1PQ(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_InPositionCounts2_ValueChanged(sender, e);
        private void HCEcLEXlV3(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_MotionCounts2_ValueChanged(sender, e);
        private void bkfcmZ4Cl3(object sender, EventArgs e) => uc_IOSettings_4X2Y_CSM_ChangeSpeed4_ValueChanged(sender, e);
        private void pEtcur3pJY(object sender, EventArgs e) => SetInput1Description(sender, e);
        private void iQVcs06UlK(object sender, EventArgs e) => SetInput2Description(sender, e);
        private void NYEcN2hSNV(object sender, EventArgs e) => SetInput3Description(sender, e);
        private void sAvcEV8k5c(object sender, EventArgs e) => MainForm_InputOption3_Changed(sender, e);
        private void XpccBFIQ0Q(object sender, EventArgs e) => MainForm_OutputOption1_Changed(sender, e);
        private void KpAcf578Me(object sender, EventArgs e) => MainForm_OutputOption2_Changed(sender, e);
        private void jQycOnoifx(object sender, EventArgs e) => MainForm_TachOutOption_Changed(sender, e);
        private void nptcamLoGn(object sender, EventArgs e) => MainForm_ChangeSpeed3_Changed(sender, e);
        private void jqZcHEsDKb(object sender, EventArgs e) => sIOsettings3X2YZ1_InPositionCounts1TextChanged(sender, e);
        private void u4RcD601Zl(object sender, EventArgs e) => sIOsettings3X2YZ1_InPositionCounts2TextChanged(sender, e);
        private void WNycd8NMPx(object sender, EventArgs e) => IIOsettings3X2YZ1_ValueChanged(sender, e);
        private void Ne1c3I0Deq(object sender, EventArgs e) => IIOsettings3X2YZ1_ValueChanged1(sender, e);
        private void yKscGXOFYv(object sender, EventArgs e) => IOSettings4X3Y_IOutputOption1_Changed(sender, e);
        private void nOPcYMXVZ9(object sender, EventArgs e) => IOSettings4X3Y_IOutputOption2_Changed(sender, e);
        private void hkvczjLngV(object sender, EventArgs e) => IOSettings4X3Y_IOutputOption3_Changed(sender, e);
        private void JcXk2wnA3Q(object sender, EventArgs e) => IOSettings4X3Y_IChangeSpeed3_Changed(sender, e);
        private void N92kXDbf2K(object sender, EventArgs e) => IOSettings4X3Y_IBrakeDelay2_Changed(sender, e);
        private void hypkMGyExi(object sender, EventArgs e) => IOSettings4X3Y_IBrakeEngage2_Changed(sender, e);
        private void dIMkjCPT5j(object sender, EventArgs e) => IOSettings4X3Y_IInPositionCounts1_Changed(sender, e);
        private void IAUkIoi1Wa(object sender, EventArgs e) => IOSettings4X3Y_IMotionCounts1_Changed(sender, e);
        private void fp1krGDP12(object sender, EventArgs e) => IOSettings4X3Y_ITachOut1_Changed(sender, e);
        /// <summary>
        /// The three SetInputOutput status wrappers are reached from the servo list only.
        /// </summary>
        private void xSLkQk2PKs(object sender, EventArgs e) => SetInputOutputControlStatus(sender, e);
        private void R4xkwxiuZs(object sender, EventArgs e) => SetInputOutputReleaseBrakeDelayControlStatus(sender, e);
        private void pWlkJCkEAF(object sender, EventArgs e) => SetInputOutputTachOutControlStatus(sender, e);
        private void muFkZB2Pop(object sender, EventArgs e) => OutputOptions_MotionCountsChanged(sender, e);
        private void x7rkLCnuty(object sender, EventArgs e) => OutputOptions_InPositionCountsChanged(sender, e);
        private void H6KkmZZerA(object sender, EventArgs e) => DigitalInputSettings_InputOption1Changed(sender, e);
        private void jmekuN8Tsk(object sender, EventArgs e) => DigitalInputSettings_InputOption2Changed(sender, e);
        private void b3rksVNkJD(object sender, EventArgs e) => DigitalInputSettings_InputOption3Changed(sender, e);
        /// <summary>
        /// This is the only wrapper that does not forward e. It always passes null to
        /// Control_Paint, whatever it was given.
        /// </summary>
        private void NBekN80vc7(object sender, EventArgs e) => Control_Paint(sender, null);

        // Handlers the display methods call whose bodies are not among these sources; with no
        // field known to them they have nothing to refresh.
        private void tGKrsW7Q1c(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// gBIrNdFpxC is called near the end of both branches. With an empty body, that call leaves
        /// every control and field as it was.
        /// </summary>
        private void gBIrNdFpxC(object sender, EventArgs e)
        {
        }
        private void CjfrEvuytc(object sender, EventArgs e)
        {
        }
        private void jKBrB4RsF2(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// VFs4s2O3Fn is called once, from the servo list, between the axis-number and data-format
        /// refreshes.
        /// </summary>
        private void VFs4s2O3Fn(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// s2t4Ekkwao, b9S4B84E7u and EDg4fOeWfT are called from both lists, so both paths make
        /// these three empty calls.
        /// </summary>
        private void s2t4Ekkwao(object sender, EventArgs e)
        {
        }
        private void b9S4B84E7u(object sender, EventArgs e)
        {
        }
        private void EDg4fOeWfT(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// ygT4D00nAs is called from the servo list only.
        /// </summary>
        private void ygT4D00nAs(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The six handlers from E1tTSOTexI to sEjTJa8oN4 are called from the servo list only.
        /// </summary>
        private void E1tTSOTexI(object sender, EventArgs e)
        {
        }
        private void UCHTUlZLwZ(object sender, EventArgs e)
        {
        }
        private void SC9Ttl5n8v(object sender, EventArgs e)
        {
        }
        private void oPFTQrcMZA(object sender, EventArgs e)
        {
        }
        private void KcXTwc11pp(object sender, EventArgs e)
        {
        }
        private void sEjTJa8oN4(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Jo06pSC1ZM and p6o6POxfV3 are called from the servo list only.
        /// </summary>
        private void Jo06pSC1ZM(object sender, EventArgs e)
        {
        }
        private void p6o6POxfV3(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// From here to pZHn0O8dVS, the empty handlers are called from the step-drive list only.
        /// </summary>
        private void GwIn7P62RZ(object sender, EventArgs e)
        {
        }
        private void LaMncqpIIA(object sender, EventArgs e)
        {
        }
        private void Rygnkr7tVs(object sender, EventArgs e)
        {
        }
        private void GMdnqOJIRU(object sender, EventArgs e)
        {
        }
        private void W6InWcPWoM(object sender, EventArgs e)
        {
        }
        private void VULn9t0ccq(object sender, EventArgs e)
        {
        }
        private void pEKnh8Djo0(object sender, EventArgs e)
        {
        }
        private void TSRnpFWRvE(object sender, EventArgs e)
        {
        }
        private void DcGnPMN1N1(object sender, EventArgs e)
        {
        }
        private void j1kn88yr3t(object sender, EventArgs e)
        {
        }
        private void QBYnRN3SqF(object sender, EventArgs e)
        {
        }
        private void pZHn0O8dVS(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// GneytPnw4W is called from the servo list only, right after the CAN baud-rate refresh.
        /// </summary>
        private void GneytPnw4W(object sender, EventArgs e)
        {
        }

        #endregion Refresh handlers

        #endregion Display Data
    }//EOF
}//EONS
