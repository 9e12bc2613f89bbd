
/*
 * Sorts a drive into product families by its numeric model number, using the sub-model number too
 * in one check, by comparing it with DriveNumber and DBNum constants. Every method is static and
 * keeps no state, and each returns false for a number that matches none of its constants. The
 * tests can be run in any order. One number can pass more than one test, since both 34P values are
 * also in the TXM34 set.
 */
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain.CommonUI
{
    public class DriveModelHelper
    {
        public DriveModelHelper() { }

        /// <summary>
        /// True when the number falls in either of two inclusive ranges. The check therefore
        /// depends on the numeric order of the DriveNumber constants, and any constant whose value
        /// lies between a pair of bounds is counted as well.
        /// </summary>
        public static bool DriveIsNema34Series(int modelNumber)
        {
            bool isNema34 = false;

            if ((modelNumber >= (int)DriveNumber.c_34D208I 
                 && modelNumber <= (int)DriveNumber.c_34D312I)
             || ( modelNumber >= (int)DriveNumber.c_34D712R 
                 && modelNumber <= (int)DriveNumber.c_34D915R))
            {
                isNema34 = true;
            }

            return isNema34;
        }

        public static bool DriveIsTXM34Series(int modelNumber)
        {
            bool isTXM34 = false;

            if (modelNumber == (int)DriveNumber.c_34M315 
                    || modelNumber == (int)DriveNumber.c_34M718F 
                    || modelNumber == (int)DriveNumber.c_34M715 
                    || modelNumber == (int)DriveNumber.c_34M718R 
                    || modelNumber == (int)DriveNumber.c_34M718Q
                    || modelNumber == (int)DriveNumber.c_34M918R)
            {
                isTXM34 = true;
            }

            return isTXM34;
        }

        /// <summary>
        /// Both accepted values also pass DriveIsTXM34Series.
        /// </summary>
        public static bool DriveIs34PSeries(int modelNumber)
        {
            bool isTXM34 = false;

            if (modelNumber == (int)DriveNumber.c_34M315
                    || modelNumber == (int)DriveNumber.c_34M718F)
            {
                isTXM34 = true;
            }

            return isTXM34;
        }

        public static bool DriveIsTSMX11Series(int modelNumber)
        {
            bool isTSMX11 = false;

            if (modelNumber == (int)DriveNumber.c_TSHC11 
                    || modelNumber == (int)DriveNumber.c_TSMT11)
            {
                isTSMX11 = true;
            }

            return isTSMX11;
        }

        /// <summary>
        /// Both numbers must match: the STF23_6X model with any other sub-model returns false.
        /// </summary>
        public static bool DriveIsSTF_6X_SX(int modelNumber, int subModelNumber)
        {
            bool isSTF = false;

            if(modelNumber==(int)DriveNumber.c_STF23_6X 
                && subModelNumber==(int)Common.DBNum.c_SubModel_SX)
            {
                isSTF = true;
            }

            return isSTF;
        }
    }
}
