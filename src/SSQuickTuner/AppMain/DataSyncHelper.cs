/*
 * Colours input controls to show whether a value on screen agrees with a reference value. The
 * SetControlDataSyncColor overloads take the sync flag and three colours as arguments and paint
 * through IBackColor; the six-argument forms pass white as the colour for syncing off, and the
 * bool forms map flags to 1 and 0 to reuse the int comparison. The SetControlDataSync overloads
 * instead read AppSettings.DataSyn and the AppSettings.DataSynOK and DataChanged colours and set
 * each control's own colour property. Two further methods copy one axis's settings or tuner data
 * onto the other axes of the selected drive model in AppSettings.AxisInfoList.
 */
using System;
using System.Drawing;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class DataSyncHelper
    {
        /// <summary>
        /// Values count as equal when they differ by less than 1e-05 in absolute terms: 2.000004
        /// and 2.0 match (difference 4e-06), while 2.00002 and 2.0 do not. The tolerance is fixed
        /// and does not scale with the size of the values.
        /// </summary>
        private static bool IsDoubleEqual(double first, double second)
        {
            double difference = Math.Abs(first - second);
            return difference < 1e-05;
        }

        #region Int Double String
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="iBackColor"></param>
        /// <param name="currentValue"></param>
        /// <param name="objectValue"></param>
        /// <param name="dataSync"></param>
        /// <param name="syncPassColor"></param>
        /// <param name="syncFailColor"></param>
        /// <param name="notSyncColor"></param>
        public static void SetControlDataSyncColor(IBackColor iBackColor, int currentValue, int objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            // A null target makes the call do nothing.
            if (iBackColor == null)
            {
                return;
            }

            // With syncing off the values are not compared and notSyncColor is used whatever they
            // are.
            if (dataSync)
            {
                if (currentValue == objectValue)
                {
                    iBackColor.SetBackColor(syncPassColor);
                }
                else
                {
                    iBackColor.SetBackColor(syncFailColor);
                }
            }
            else
            {
                iBackColor.SetBackColor(notSyncColor);
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="iBackColor"></param>
        /// <param name="currentValue"></param>
        /// <param name="objectValue"></param>
        /// <param name="dataSync"></param>
        /// <param name="syncPassColor"></param>
        /// <param name="syncFailColor"></param>
        /// <param name="notSyncColor"></param>
        public static void SetControlDataSyncColor(IBackColor iBackColor, double currentValue, double objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            if (iBackColor == null)
            {
                return;
            }

            if (dataSync)
            {
                // Uses the IsDoubleEqual tolerance rather than ==, so values differing only by a
                // rounding error below 1e-05 still get syncPassColor.
                if (IsDoubleEqual(currentValue, objectValue))
                {
                    iBackColor.SetBackColor(syncPassColor);
                }
                else
                {
                    iBackColor.SetBackColor(syncFailColor);
                }
            }
            else
            {
                iBackColor.SetBackColor(notSyncColor);
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="iBackColor"></param>
        /// <param name="currentValue"></param>
        /// <param name="objectValue"></param>
        /// <param name="dataSync"></param>
        /// <param name="syncPassColor"></param>
        /// <param name="syncFailColor"></param>
        /// <param name="notSyncColor"></param>
        public static void SetControlDataSyncColor(IBackColor iBackColor, string currentValue, string objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            if (iBackColor == null)
            {
                return;
            }

            if (dataSync)
            {
                // Case is ignored, so "abc" and "ABC" pass; currentValue must not be null because
                // Equals is called on it, while a null objectValue just gives syncFailColor.
                if (currentValue.Equals(objectValue,StringComparison.OrdinalIgnoreCase))
                {
                    iBackColor.SetBackColor(syncPassColor);
                }
                else
                {
                    iBackColor.SetBackColor(syncFailColor);
                }
            }
            else
            {
                iBackColor.SetBackColor(notSyncColor);
            }
        }
        /// <summary>
        /// Colours <paramref name="iBackColor"/> by whether two flags agree.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor iBackColor, bool currentValue, bool objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            // true becomes 1 and false 0, so equal flags give syncPassColor and differing flags
            // syncFailColor.
            SetControlDataSyncColor(iBackColor, currentValue ? 1 : 0, objectValue ? 1 : 0, dataSync, syncPassColor, syncFailColor, notSyncColor);
        }
        /// <summary>
        /// As the seven-argument form, with white as the colour when syncing is off.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor iBackColor, int currentValue, int objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor)
        {
            // White here matches the colour most SetControlDataSync overloads use when syncing is
            // off.
            SetControlDataSyncColor(iBackColor, currentValue, objectValue, dataSync, syncPassColor, syncFailColor, Color.White);
        }

        /// <summary>
        /// As the seven-argument form, with white as the colour when syncing is off.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor iBackColor, double currentValue, double objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor)
        {
            SetControlDataSyncColor(iBackColor, currentValue, objectValue, dataSync, syncPassColor, syncFailColor, Color.White);
        }

        /// <summary>
        /// As the seven-argument form, with white as the colour when syncing is off.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor iBackColor, string currentValue, string objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor)
        {
            SetControlDataSyncColor(iBackColor, currentValue, objectValue, dataSync, syncPassColor, syncFailColor, Color.White);
        }

        /// <summary>
        /// As the seven-argument form, with white as the colour when syncing is off.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor iBackColor, bool currentValue, bool objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor)
        {
            SetControlDataSyncColor(iBackColor, currentValue, objectValue, dataSync, syncPassColor, syncFailColor, Color.White);
        }
        #endregion

        #region 各种控件
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(ELLATRO.WinControl.MyNumericUpDown control, int value)
        {
            // These overloads read the global AppSettings.DataSyn flag instead of a parameter,
            // colouring a match with AppSettings.DataSynOK and a mismatch with
            // AppSettings.DataChanged.
            if (AppSettings.DataSyn)
            {
                // The control's value goes through Convert.ToInt32 first, so any fractional part
                // is rounded to the nearest integer, halves to the even neighbour: 2.5 compares as
                // 2 and 3.5 as 4.
                if (Convert.ToInt32(control.Value) == value)
                {
                    control.BackColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.BackColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.BackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(ELLATRO.WinControl.MyNumericUpDown control, double value)
        {
            if (AppSettings.DataSyn)
            {
                // Compared through IsDoubleEqual, so the control's value is taken as a double and
                // the 1e-05 tolerance applies.
                if (IsDoubleEqual(control.Value, value))
                {
                    control.BackColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.BackColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.BackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(ELLATRO.WinControl.VelocityEditor control, double value)
        {
            if (AppSettings.DataSyn)
            {
                if (IsDoubleEqual(control.Value, value))
                {
                    // VelocityEditor and AccelerationEditor are coloured through ControlBackColor
                    // rather than BackColor.
                    control.ControlBackColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.ControlBackColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.ControlBackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(ELLATRO.WinControl.AccelerationEditor control, double value)
        {
            if (AppSettings.DataSyn)
            {
                if (IsDoubleEqual(control.Value, value))
                {
                    control.ControlBackColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.ControlBackColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.ControlBackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="text"></param>
        public static void SetControlDataSync(System.Windows.Forms.TextBox control, string text)
        {
            if (AppSettings.DataSyn)
            {
                // String == is ordinal and case-sensitive, unlike the IBackColor string overload:
                // "abc" against "ABC" gives DataChanged here.
                if (control.Text == text)
                {
                    control.BackColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.BackColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.BackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(ELLATRO.WinControl.RadioButtonList control, string value)
        {
            if (AppSettings.DataSyn)
            {
                if (control.SelectedValue == value)
                {
                    // Only the selected item's colour is set, and with syncing off it becomes
                    // Transparent rather than White.
                    control.SelectedItemColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.SelectedItemColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.SelectedItemColor = System.Drawing.Color.Transparent;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(System.Windows.Forms.ComboBox control, string value)
        {
            if (AppSettings.DataSyn)
            {
                // The selected item must be a ComboBoxItem or the cast fails; with nothing
                // selected the back colour is left as it was even while syncing is on.
                ControlHelper.ComboBoxItem item = (ControlHelper.ComboBoxItem)control.SelectedItem;
                if (item != null)
                {
                    if (item.Value.ToString() == value)
                    {
                        control.BackColor = AppSettings.DataSynOK;
                    }
                    else
                    {
                        control.BackColor = AppSettings.DataChanged;
                    }
                }
            }
            else
            {
                control.BackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 2012/05/09 增加
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        public static void SetControlDataSync(System.Windows.Forms.CheckedListBox control, int value)
        {
            if (AppSettings.DataSyn)
            {
                int tempValue = 0;
                // Adds up the second column (index 1) of the data row behind each checked item, so
                // every item must be bound as a DataRowView. Example: checked rows holding 1 and 4
                // sum to 5, which passes only when value is 5; with nothing checked the sum is 0.
                for (int i = 0; i < control.CheckedItems.Count; i++)
                {
                    int value1 = Convert.ToInt32(((System.Data.DataRowView)control.CheckedItems[i]).Row.ItemArray[1]);
                    tempValue += value1;
                }

                if (tempValue == value)
                {
                    control.BackColor = AppSettings.DataSynOK;
                }
                else
                {
                    control.BackColor = AppSettings.DataChanged;
                }
            }
            else
            {
                control.BackColor = System.Drawing.Color.White;
            }
        }
        #endregion


        /// <summary>
        /// 2012/07/18 增加
        ///[这个方法会设置其他的数据]例如:设置1轴的基本参数，同时会将 1轴的基本数据，应用到其他的数据区(目前没有应用到notch,advance中)
        /// </summary>
        /// <param name="axisNumber"></param>
        public static void SetAxisDatasSame_OtherData(int axisNumber)
        {
            // Nothing is copied when no drive model is selected or when it has a single axis.
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                {
                    // axisNumber is 1-based, so the source is index axisNumber - 1 and that index
                    // is skipped. Example: with AxisNumber_NR = 3 and axisNumber = 2, indexes 0
                    // and 2 receive data from index 1.
                    for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
                    {
                        if (i == axisNumber - 1)
                        {
                            continue;
                        }

                        // Clone is called once per target axis, so each axis is given the result
                        // of its own call instead of one object being assigned to all of them.
                        Model.OtherConfigDataInfo axisData = AppSettings.AxisInfoList[axisNumber - 1].OneAxisUIData.Clone() as Model.OtherConfigDataInfo;
                        AppSettings.AxisInfoList[i].OneAxisUIData = axisData;
                    }
                }
            }
        }

        /// <summary>
        /// 2012/09/14 增加 
        /// [这个方法会设置调整值]例如:设置1轴的调整值，同时会将 1轴的调整值，应用到其他的数据区(如果此机不是一段式，则执行,一段式只会执行这个设置方法)
        /// </summary>
        /// <param name="axisNumber"></param>
        public static void SetAxisDatasSame_TunerData(int axisNumber)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;
            // A model whose StepDrive_YN is true returns here and no tuner data is copied.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == true)
            {
                return;
            }

            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
            {
                for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
                {
                    if (i == axisNumber - 1)
                    {
                        continue;
                    }

                    // Same copying as SetAxisDatasSame_OtherData, applied to OneAxisTunerData:
                    // every other axis up to AxisNumber_NR gets its own Clone result of the source
                    // axis's tuner data.
                    Model.TunerDataInfo tunerData = AppSettings.AxisInfoList[axisNumber - 1].OneAxisTunerData.Clone() as Model.TunerDataInfo;
                    AppSettings.AxisInfoList[i].OneAxisTunerData = tunerData;
                }
            }

        }

    }
}
