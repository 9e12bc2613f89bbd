#region Using

using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

using ELLATRO.Globalization;
using ELLATRO.Configurations;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.FineTuneBLL;
using ELLATRO.SSQuickTuner.ScopeBLL;
using ELLATRO.SSQuickTuner.Resource;

using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.CRC;
using ELLATRO.Comm;
using ELLATRO.Common;


using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl.Macro;
using ELLATRO.SSQuickTuner.BLL.ProgramPlatform;

using ELLATRO.MServo.LoadParam.DriverInfo;

using ELLATRO.SSQuickTuner.Common.UserExceptions;
using ELLATRO.SSQuickTuner.Common.Debounce;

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

                        break;
                    default:
                        // A failure while filling I/O options is logged and swallowed. The rest of
                        // the method, including every handler refresh and the limit section, still
                        // runs, and the I/O controls may be left partly filled.
                        try
                        {
                            if (leWq45YGb8.IOSettings3X1YVisible)
                            {
                                DisplayInputOption3X1Y(otherConfigDataInfo);
                                DisplayOutputOption3X1Y(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings3X1Y_TSMX08_Visible)
                            {
                                DisplayInputOption3X1Y_TSMX08(otherConfigDataInfo);
                                DisplayOutputOption3X1Y_TSMX08(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings3X2Y_TSMX08_STD_Visible)
                            {
                                DisplayInputOption3X2Y_TSMX08_STD(otherConfigDataInfo);
                                DisplayOutputOption3X2Y_TSMX08_STD(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings4X2YVisible)
                            {
                                DisplayInputOption4X2Y(otherConfigDataInfo);
                                DisplayOutputOption4X2Y(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings4X2Y_CSM_Visible)
                            {
                                DisplayInputOption4X2Y_CSM(otherConfigDataInfo);
                                DisplayOutputOption4X2Y_CSM(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings4X3YVisible)
                            {
                                DisplayInputOption4X3Y(otherConfigDataInfo);
                                DisplayOutputOption4X3Y(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings5X3YVisible)
                            {
                                DisplayInputOption5X3Y(otherConfigDataInfo);
                                DisplayOutputOption5X3Y(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings6X3YVisible)
                            {
                                DisplayInputOption6X3Y(otherConfigDataInfo);
                                DisplayOutputOption6X3Y(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings8X4YVisible)
                            {
                                DisplayInputOption8X4Y(otherConfigDataInfo);
                                DisplayOutputOption8X4Y(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings6X2Y_SSVisible)
                            {
                                DisplayInputOption6X2Y_SS(otherConfigDataInfo);
                                DisplayOutputOption6X2Y_SS(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings8X4Y_SSVisible)
                            {
                                DisplayInputOption8X4Y_SS(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_SS(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings8X4Y_SSDCVisible)
                            {
                                DisplayInputOption8X4Y_SSDC(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_SSDC(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings8X4Y_TSMX_Visible)
                            {
                                DisplayInputOption8X4Y_TSMX(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_TSMX(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings8X4Y_ForNewTXM34_Visible)
                            {
                                // The 8X4Y_ForNewTXM34 visibility flag selects the
                                // 5X3Y_ForNewTXM34 display methods, so the flag name and the
                                // method names differ here.
                                DisplayInputOption5X3Y_ForNewTXM34(otherConfigDataInfo);
                                DisplayOutputOption5X3Y_ForNewTXM34(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings8X4Y_SSDC_SimpleIOVisible)
                            {
                                DisplayInputOption8X4Y_SSDC_SimpleIO(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_SSDC_SimpleIO(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings5X2Y_SSDCJ_Visible)
                            {
                                // The input and output methods for this layout carry different
                                // suffixes, _34578 and _IO. The same pattern appears in the 4-axis
                                // layout below.
                                DisplayInputOption5X2Y_SSDCH_J_34578(otherConfigDataInfo);
                                DisplayOutputOption5X2Y_SSDCH_J_IO(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings5X3Y_SSDC4Axis_Visible)
                            {
                                DisplayInputOption5X3Y_SSDC4Axis_34578(otherConfigDataInfo);
                                DisplayOutputOption5X3Y_SSDC4Axis_IO(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings4X3Y_SSDCVisible)
                            {
                                DisplayInputOption4X3Y_SSDC(otherConfigDataInfo);
                                DisplayOutputOption4X3Y_SSDC(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings2X0Y_TSMX17_MY_Visible)
                            {
                                // These last two layouts have inputs only, so no output option is
                                // displayed for them.
                                DisplayInputOption2X0Y_TSM17X_MY(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings3X0Y_TSMX24_MY_Visible)
                            {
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
                        break;
                }
                #endregion
                // This flag is cleared before the handler calls below, so every one of them runs
                // with it false.
                WuGq2UbMPE = false;

                // Each handler is called with a null sender and null event args. Any handler added
                // to this list must therefore not read either argument.
                ro44XwFiPs(null, null);
                lnP4MkXVg8(null, null);
                BIL7pIJVf1(null, null);
                ycV7y6xv0Y(null, null);
                oiQ42dLRoM(null, null);
                // These handlers run only on models that support full closed loop. On other
                // models, the controls they refresh keep their current state.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN)
                {
                    xV17WIxPvK(null, null);
                    g0079Fx1eI(null, null);
                    hfBc0MnYWa(null, null);
                    J8dcRdl0P7(null, null);
                    tE8ciX7rpy(null, null);
                    cKhc85BVnc(null, null);
                }

                aJO4jZTHUK(null, null);
                QC94eFBkuQ(null, null);
                qSD44ABrXR(null, null);
                uJW46ubYHX(null, null);
                S8f47iwV7E(null, null);
                nlM4cM7Vwf(null, null);
                gG04kDvhGL(null, null);
                etd4qSQvOe(null, null);
                Rki4WM5eQ4(null, null);
                A2E493hmNs(null, null);
                sYQ4hPElI5(null, null);
                AQV4pmER70(null, null);
                QeC4PARna4(null, null);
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
                A2i48UfwXk(null, null);
                oI54Rrfx8l(null, null);
                HTd40YALKj(null, null);
                aKV4inR2f9(null, null);
                aul4vfOmxc(null, null);
                K6d4CT7x9m(null, null);
                mvo4VwRpXZ(null, null);
                Rdl419GhAD(null, null);
                YDX4b4ZMMC(null, null);
                dnm4x08LMr(null, null);
                XDY4ZxodFB(null, null);
                yqP4LtKUUW(null, null);
                yBk4mRkAOq(null, null);
                XL64u4aCjC(null, null);
                VFs4s2O3Fn(null, null);
                RF7y39GJSV(null, null);
                // This is the one handler in the list that is named in full. Like the others, it
                // is called directly with null arguments rather than through its event.
                uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);
                PIX7catHN0(null, null);
                MKMydfBXEt(null, null);
                UBFcotJEfM(null, null);
                Dga77tBWFy(null, null);
                FDr7kHy8mR(null, null);
                aBn70GBACy(null, null);
                GneytPnw4W(null, null);
                RhoyQ0HHTU(null, null);
                Mmsyw0F4k6(null, null);
                s2t4Ekkwao(null, null);
                b9S4B84E7u(null, null);
                EDg4fOeWfT(null, null);
                cDa7iNc1Lt(null, null);
                L7h7ha2e2i(null, null);
                Bvv7Pf2eKT(null, null);
                Gmg4a0QmNk(null, null);
                HGU4HQ79Yo(null, null);
                ygT4D00nAs(null, null);
                Bmb4dpxPE4(null, null);
                qNI43RBYVD(null, null);
                mIT4YEEvEP(null, null);
                OkW4ztQ0FQ(null, null);
                gWTT21y5cY(null, null);
                LkPTX01gHs(null, null);
                nk14GqB0Mq(null, null);
                MlxcZfV1PQ(null, null);
                iQVcs06UlK(null, null);
                NYEcN2hSNV(null, null);
                XpccBFIQ0Q(null, null);
                sAvcEV8k5c(null, null);
                KpAcf578Me(null, null);
                jQycOnoifx(null, null);
                nptcamLoGn(null, null);
                jqZcHEsDKb(null, null);
                u4RcD601Zl(null, null);
                WNycd8NMPx(null, null);
                Ne1c3I0Deq(null, null);
                yKscGXOFYv(null, null);
                N92kXDbf2K(null, null);
                nOPcYMXVZ9(null, null);
                hkvczjLngV(null, null);
                hypkMGyExi(null, null);
                dIMkjCPT5j(null, null);
                IAUkIoi1Wa(null, null);
                fp1krGDP12(null, null);
                JcXk2wnA3Q(null, null);

                // The colour of each tach output is set from the selected tach option and the
                // value read into MOTION_OUTPUT1/MOTION_OUTPUT2, together with the sync state
                // colours and white. Both outputs use the same helper with the same colour set.
                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                          sX5PTOhBs8.ITachOut1BackColor,
                          (int)(TachOutOption)sX5PTOhBs8.TachOutOption1,
                          AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value,
                          AppSettings.DataSyn,
                          AppSettings.DataSynOK,
                          AppSettings.DataChanged,
                          Color.White);

                ELLATRO.WinControl.DataSyncHelper.SetControlDataSyncColor(
                          sX5PTOhBs8.ITachOut2BackColor,
                          (int)(TachOutOption)sX5PTOhBs8.TachOutOption2,
                          AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                          AppSettings.DataSyn,
                          AppSettings.DataSynOK,
                          AppSettings.DataChanged,
                          Color.White);

                poTTMhw1my(null, null);
                TtaTjnu3XA(null, null);
                reCTIJKtED(null, null);
                GMdTrIBBgX(null, null);
                YTeTeBSTUo(null, null);

                JKMT4RbkfW(null, null);
                dWhTTpeTol(null, null);
                n5mT5mJ4BO(null, null);
                dosTlDoEVV(null, null);
                BasT6EYY1m(null, null);

                XovTner7KA(null, null);
                OLoTyxZf5Q(null, null);
                iQ4cSoy54h(null, null);
                PsLcU2jewM(null, null);
                fJbctkhPGq(null, null);

                tYScQ8T4l9(null, null);
                pEtcur3pJY(null, null);
                S6Ncw7sfRV(null, null);
                JsEcJk2FmO(null, null);
                HCEcLEXlV3(null, null);

                bkfcmZ4Cl3(null, null);
                BGwT7F7kAy(null, null);
                OcjTcIHfsd(null, null);
                jNgTkcJ7YB(null, null);
                xeATqxHRhV(null, null);

                fAWTWPVkhn(null, null);
                nsiT91lteT(null, null);
                qFTTh0WDBP(null, null);
                IEMTpEX4gT(null, null);
                ojaTPlPf4i(null, null);

                T4tT8r05l5(null, null);
                eZLTRABdtO(null, null);
                UO4T01BVlV(null, null);
                IWITiHLBwi(null, null);
                RbHTva2XFe(null, null);

                wFfTChkh3j(null, null);
                Fh6TVYpA7W(null, null);
                zXFT1aNV75(null, null);
                wLXTbbrB8y(null, null);
                NO9Tx7U1u7(null, null);

                nqTTAR28xW(null, null);
                xxoTF1WAZW(null, null);
                AsPTKZZthX(null, null);
                PYtTga40WU(null, null);
                lj5ToPT6iH(null, null);

                E1tTSOTexI(null, null);
                UCHTUlZLwZ(null, null);
                SC9Ttl5n8v(null, null);
                oPFTQrcMZA(null, null);
                KcXTwc11pp(null, null);

                sEjTJa8oN4(null, null);
                XUZTZi8kKN(null, null);
                nQlTsl83uf(null, null);
                aSYTN8PMVi(null, null);
                AT2TLau9Os(null, null);

                aBKTmdDviW(null, null);
                r8PTuTfacO(null, null);
                ChmTEWncOx(null, null);
                sSoTBkBgkn(null, null);
                XyhTfeFcee(null, null);

                LPlTOMG6Zf(null, null);
                OuXTa8Bb9u(null, null);
                mmL7VvRARf(null, null);
                Ive71xWBgb(null, null);
                Hy37bICrpB(null, null);

                WgP7xtMTtP(null, null);
                wqb7AFjrrr(null, null);
                ijm7FJ0kwD(null, null);
                uM17KJJRO1(null, null);
                NdX7gKtfpL(null, null);

                obM7oITG6y(null, null);
                pxx7U1lAmb(null, null);
                X1t7tUvBEl(null, null);
                hRl7C7wpRH(null, null);
                s0O7SNbX0m(null, null);

                Vy17w9QYYX(null, null);
                lDSTHQRhy8(null, null);
                gFrTDlRQCB(null, null);
                D7KTdNiwCC(null, null);
                xmET3pyIr0(null, null);

                PkLTGPLXdk(null, null);
                hebTYvvLNd(null, null);
                Q5pTzjbUgW(null, null);
                F2p521h7jp(null, null);
                Fh45XgrCMt(null, null);

                qJu5M1U3XL(null, null);
                hZu5jBmeHo(null, null);
                AZb5IUgMEe(null, null);
                k0C5rTgA4a(null, null);
                a425eDSs41(null, null);

                tdF54EQ3GU(null, null);
                K3I5Tt9FWN(null, null);
                xRf55W5WXK(null, null);
                nQQ5lg0SRS(null, null);
                eCB5F2ZVCs(null, null);

                tqY5K9Lwul(null, null);
                QJw5gOEQg7(null, null);
                g2x5oRAOpK(null, null);
                MO35SRTJ3P(null, null);
                YCm5U1H41G(null, null);

                h3E5tB4msD(null, null);
                pDt5QUvXkb(null, null);
                gY15wZVKyH(null, null);
                mYT5JS3431(null, null);
                PDE5L4HQGv(null, null);

                ExL5ucEDZB(null, null);
                yjK5ZUwEV7(null, null);
                Rs65mxHy1L(null, null);
                V3a5sTx3bB(null, null);
                t355NKNEKH(null, null);

                dsb5EbmeLN(null, null);
                q7O5BlG1tW(null, null);
                TRp5fV5fpr(null, null);
                DxB5O6Mvfg(null, null);
                YHw5aS3Jwr(null, null);

                hGh5HeUEcW(null, null);
                Hdw5DTEII7(null, null);
                Vnr5dvXPEp(null, null);
                Y4S5319raJ(null, null);
                HsR5GyOcQ4(null, null);

                fmY5Y9J6JE(null, null);
                xhJ5z5pupt(null, null);
                Mb1l2p94Ss(null, null);
                wdYlXnLugD(null, null);
                BbIlMCw8BM(null, null);

                O2plj5SZIa(null, null);
                bDJlV3rdnw(null, null);
                Auwl1yWQAW(null, null);
                lIhlbtWDi8(null, null);
                DsWlxk9Ygx(null, null);

                t71lAOv0D3(null, null);
                w4flFywJdN(null, null);
                xYQlKanIds(null, null);
                kxdlgiDlMR(null, null);
                psJlo5hUuQ(null, null);

                I3klSSJsf1(null, null);
                uyulUhXspu(null, null);
                lrXltJEK16(null, null);
                YYTlQdVFFY(null, null);
                Rpclw1G2Pt(null, null);

                zIwlJ0GXnV(null, null);
                SJZlL5w8fY(null, null);
                PqSlm1u8LI(null, null);
                CPElu9Rbrl(null, null);
                zaflZJwrrq(null, null);

                fmJlsVIp3m(null, null);
                i7YlNjY4jv(null, null);
                JsHlEs1p7e(null, null);
                yM8la97vbH(null, null);
                fxllBTsoro(null, null);

                XANlfW50KC(null, null);
                rnElOFkQY3(null, null);
                Wc4lH4TmYE(null, null);
                ajTlDefvJI(null, null);
                eaZldKEcTM(null, null);

                tRQl3cJyRB(null, null);
                OiBlGBmmFJ(null, null);
                CI266D7Ef9(null, null);
                rbU6ncuhdw(null, null);
                GcR6yRCrfR(null, null);

                hkv67qGWWN(null, null);
                kY96cBw6Wk(null, null);
                qS16kO3GLs(null, null);
                kG66qdOC5n(null, null);
                AQn6W56NVQ(null, null);

                umb69woAey(null, null);
                uHQ6hnbPa0(null, null);
                Jo06pSC1ZM(null, null);
                p6o6POxfV3(null, null);
                nkglYkhOx0(null, null);

                XkTlzHTIB8(null, null);
                CN262mnNVW(null, null);
                BMS6XJ9vwq(null, null);
                Ml16MQjBcU(null, null);
                NPM6jjEnSb(null, null);

                vA26IB93Vs(null, null);
                DRi6rN7wSu(null, null);
                wA76eAgMC1(null, null);
                JiN647Fjyh(null, null);
                AuE6TSw55j(null, null);

                Bt565FELAd(null, null);
                KUs6lCs1QB(null, null);
                Ga268xuwU6(null, null);
                GMY6RJFQ4c(null, null);
                x396vYiauV(null, null);

                fKA6C0LCoZ(null, null);
                zmP6VB9MtG(null, null);
                UdG61Qxavc(null, null);
                Ksk60DiZXd(null, null);
                jQb6ivPM4b(null, null);

                jaP6beAYFc(null, null);
                B1o6x6RMFE(null, null);
                rnv6AeQMjc(null, null);
                hH76FDtleT(null, null);
                Jvl6KtBrxf(null, null);

                WEW6gFoeop(null, null);
                eyM6oXkmtW(null, null);
                ccH6SgCh9j(null, null);
                DSk6UV190q(null, null);
                zY36t6e7gT(null, null);

                YCA7at7ElG(null, null);
                S0t7HreZ62(null, null);
                JEK7D1pvad(null, null);
                ukx7dDpjvx(null, null);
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

                dRUc5XugQS(null, null);
                Tgoc4QXGwY(null, null);
                dW8cTJZk1e(null, null);
                xSLkQk2PKs(null, null);
                pWlkJCkEAF(null, null);

                x7rkLCnuty(null, null);
                R4xkwxiuZs(null, null);
                jmekuN8Tsk(null, null);
                H6KkmZZerA(null, null);
                E4OlnNBobO(null, null);

                EmalqpFvwZ(null, null);
                Saulyj7kmZ(null, null);
                foVl7lAZWA(null, null);
                daulcnCWv8(null, null);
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
                FCtl8Lqa0S(null, null);
                WvIlRi6vhJ(null, null);
                pbLl0WaSUZ(null, null);

                PTVliZVFEy(null, null);
                RhblvgNtCC(null, null);
                ES6lCamyAl(null, null);
                BvMe78T5hf(null, null);
                FjMeciCOWA(null, null);

                // The final group of calls, from gBIrNdFpxC to jKBrB4RsF2, is also made at the end
                // of the step-drive branch.
                muFkZB2Pop(null, null);
                b3rksVNkJD(null, null);
                NBekN80vc7(null, null);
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
                    twvqzgNMWj.UseSWCCWLimit = (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x2000) == 0x2000;

                    // The limits read from the drive are stored in AppState first. The temp
                    // values, the text fields and the motion limits below are all derived from
                    // these two numbers, so they must be set before any of those steps.
                    AppState.PlusLimit = otherConfigDataInfo.POSITIVE_SOFTLIMIT.Value;
                    AppState.MinusLimit = otherConfigDataInfo.NEGATIVE_SOFTLIMIT.Value;

                    // The temp limits are filled before the handler call and the string formatting
                    // below, which read them. They are copied into MinusLimit/PlusLimit only at
                    // the end of this block.
                    twvqzgNMWj.TempMinusLimit = AppState.MinusLimit;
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
                        twvqzgNMWj.MinusLimitString = "0";
                        twvqzgNMWj.PlusLimitString = "0";
                    }
                    else
                    {
                        twvqzgNMWj.MinusLimitString = twvqzgNMWj.TempMinusLimit.ToString();
                        twvqzgNMWj.PlusLimitString = twvqzgNMWj.TempPlusLimit.ToString();
                    }

                    // These fields always show one decimal place. For example, a MinusLimit of
                    // -2500 is shown as "-2500.0".
                    this.gvH9q6es3L.Text = string.Format("{0:0.0}", AppState.MinusLimit);
                    this.iER9cfhjq8.Text = string.Format("{0:0.0}", AppState.PlusLimit);

                    // The limit properties are assigned last, after the strings, from the same
                    // temp values. Both forms therefore always carry the same numbers once this
                    // block finishes.
                    twvqzgNMWj.MinusLimit = twvqzgNMWj.TempMinusLimit;
                    twvqzgNMWj.PlusLimit = twvqzgNMWj.TempPlusLimit;

                    // These two handlers run after every limit value above is in place.
                    Bym7EDdPCd(null, null);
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
                            if (leWq45YGb8.IOSettings8X4Y_STFVisible)
                            {
                                DisplayInputOption8X4Y_STF(otherConfigDataInfo);
                                DisplayOutputOption8X4Y_STF(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings5X2Y_STFVisible)
                            {
                                DisplayInputOption5X2Y_STF(otherConfigDataInfo);
                                DisplayOutputOption5X2Y_STF(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings5X3Y_STF4AxisVisible)
                            {
                                DisplayInputOption5X3Y_STF4Axis(otherConfigDataInfo);
                                DisplayOutputOption5X3Y_STF4Axis(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings3X2Y_STF4AxisVisible)
                            {
                                DisplayInputOption3X2Y_STF4Axis(otherConfigDataInfo);
                                DisplayOutputOption3X2Y_STF4Axis(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings2X1Y_STFVisible)
                            {
                                DisplayInputOption2X1Y_STF(otherConfigDataInfo);
                                DisplayOutputOption2X1Y_STF(otherConfigDataInfo);
                            }
                            else if (leWq45YGb8.IOSettings3X1Y_STF6X_SX_Visible)
                            {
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
                        break;
                }
                #region STF

                // The flag is cleared on this path too, before the handlers run, matching the
                // servo branch.
                WuGq2UbMPE = false;

                ro44XwFiPs(null, null);
                BIL7pIJVf1(null, null);
                ycV7y6xv0Y(null, null);
                oiQ42dLRoM(null, null);

                QC94eFBkuQ(null, null);
                qSD44ABrXR(null, null);
                uJW46ubYHX(null, null);
                nlM4cM7Vwf(null, null);
                Bvv7Pf2eKT(null, null);
                // This handler is called only on the step-drive path.
                unV78X14GU(null, null);

                aBn70GBACy(null, null);

                XDY4ZxodFB(null, null);
                yBk4mRkAOq(null, null);

                RF7y39GJSV(null, null);
                uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);

                XL64u4aCjC(null, null);
                yqP4LtKUUW(null, null);

                PIX7catHN0(null, null);
                MKMydfBXEt(null, null);
                UBFcotJEfM(null, null);
                Dga77tBWFy(null, null);

                FDr7kHy8mR(null, null);
                s2t4Ekkwao(null, null);
                b9S4B84E7u(null, null);
                EDg4fOeWfT(null, null);
                cDa7iNc1Lt(null, null);
                oI54Rrfx8l(null, null);
                // This handler is called only on the step-drive path as well.
                kagcqT2Y1q(null, null);

                kpAcWovE3V(null, null);

                wNi6QSoDUK(null, null);
                wNi6QSoDUK(null, null);
                xXZ6widX30(null, null);
                gxm6d4sXcx(null, null);
                QbL63PBAyh(null, null);
                DsT6GROHud(null, null);
                Slp6YxlQMS(null, null);

                kZX6zSeKAj(null, null);
                uqYn25cneG(null, null);
                OWxnXdZiTM(null, null);
                YrtnMoWjMA(null, null);
                m1nnls9Hum(null, null);
                ei8n64esV7(null, null);
                aP0nn4yXH2(null, null);
                Sqtny3VTTE(null, null);
                GwIn7P62RZ(null, null);
                Rygnkr7tVs(null, null);
                DcGnPMN1N1(null, null);
                j1kn88yr3t(null, null);
                QBYnRN3SqF(null, null);

                L4V6J3YES9(null, null);
                Gm36slMPck(null, null);
                IHx6ETolDH(null, null);
                c406fxLQLo(null, null);
                r5g6H8a3O9(null, null);
                NMGnjlvNX1(null, null);
                KGyne83EgY(null, null);
                pEKnh8Djo0(null, null);
                TSRnpFWRvE(null, null);

                Xx26L1cdy8(null, null);
                HMC6NavA0l(null, null);
                uce6BEZYvZ(null, null);
                Vyr6OIdG83(null, null);
                LE76DPrsbH(null, null);

                HpunIOgLDI(null, null);
                rGvn4T0xC8(null, null);
                ynTn5Of0SP(null, null);
                LaMncqpIIA(null, null);
                GMdnqOJIRU(null, null);
                pZHn0O8dVS(null, null);

                L0W6mW4uit(null, null);
                S9e6uMdnJE(null, null);
                txj6ZcmYtF(null, null);
                tpV6a1DmPS(null, null);
                gdrnra0ylA(null, null);
                iYwnTkHKV8(null, null);

                W6InWcPWoM(null, null);
                VULn9t0ccq(null, null);
                gBIrNdFpxC(null, null);
                CjfrEvuytc(null, null);
                jKBrB4RsF2(null, null);
                tGKrsW7Q1c(null, null);
                nk14GqB0Mq(null, null);

                #endregion STF
            }
            // This call runs after either branch, so it is the last step for both servo and step
            // drives. It is skipped only when the data set is null.
            VegccV6QOB(null, null);
            #endregion STF
        }

        #endregion Display Data
    }//EOF
}//EONS
