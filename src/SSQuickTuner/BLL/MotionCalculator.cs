using System;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Times of moves with a trapezoid speed profile.
    /// </summary>
    public static class MotionCalculator
    {
        /// <summary>
        /// The seconds a move of <paramref name="distance"/> steps takes at <paramref name="speed"/>
        /// rps, speeding up at <paramref name="accel"/> and slowing down at <paramref name="decel"/>
        /// rps/s, with <paramref name="stepsPerRev"/> steps a revolution. A move too short to reach
        /// the speed turns at the speed it reaches.
        /// </summary>
        public static double CalcMotionTime(double speed, double accel, double decel, int stepsPerRev, double distance)
        {
            double revs = Math.Abs(distance) / stepsPerRev;
            double rampRevs = speed * speed / (2d * accel) + speed * speed / (2d * decel);
            if (revs >= rampRevs)
            {
                return speed / accel + speed / decel + (revs - rampRevs) / speed;
            }

            double peak = Math.Sqrt(2d * revs * accel * decel / (accel + decel));
            return peak / accel + peak / decel;
        }
    }
}
