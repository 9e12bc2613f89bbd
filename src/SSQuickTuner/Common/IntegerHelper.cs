namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Integer arithmetic.
    /// </summary>
    public static class IntegerHelper
    {
        /// <summary>
        /// <paramref name="number"/> to the power <paramref name="exponent"/> (0 or more), e.g.
        /// Power(2, 3) is 8.
        /// </summary>
        public static int Power(int number, int exponent)
        {
            int result = 1;
            for (int i = 0; i < exponent; i++)
            {
                result *= number;
            }

            return result;
        }
    }
}
