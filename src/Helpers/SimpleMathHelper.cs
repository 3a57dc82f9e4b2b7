using System;
using System.Linq;

namespace RbmCommon.Helpers
{
    /// <summary>
    /// Helper class for AutoRev and RBM Assess projects. Contains simple math functions that are used for comparing numbers.
    /// </summary>
    public static class SimpleMathHelper
    {
        #region Math Rounding

        /// <summary>
        /// This method checks if two numbers are almost equal. It checks if abs value of the diff of both numbers is lower then 0.1.
        /// </summary>
        /// <param name="a">First number to be compared.</param>
        /// <param name="b">Second number to be compared.</param>
        /// <returns>True if abs value of the diff of both numbers is lower then 0.1 else returns false</returns>
        public static bool IsAlmostEqual(double a, double b)
        {
            // The tolerance is a wide 0.1, so 0.25 and 0.34 both count as equal to 0.3.
            if (Math.Abs(a - b) < 0.1) { return true; }

            return false;
        }

        /// <summary>
        /// This method returns true if the abs value of 'a' multiplied by 10 and truncated is equal to second parameter 'b'. If that truncated value is 0, 
        /// it returns true only when 'b' is 1.
        /// For example.: 
        /// 0.12345, 1 ->   true
        /// 0.22345, 1 ->   false
        /// 0.45353, 4 ->   true
        /// 0.45353, 2 ->   false
        /// </summary>
        /// <param name="a">Double number to be evaluated.</param>
        /// <param name="b">Check if first decimal number is equal to evaluated parameter 'b'.</param>
        /// <returns>True if the first decimal of 'a' is equal to 'b', otherwise false.</returns>
        public static bool IsEqualOnFirstDecimal(double a, int b)
        {
            // The cast truncates toward zero, so 0.29 gives 2. Negative inputs are treated like
            // positive ones because of Math.Abs.
            int result = (int)(Math.Abs(a) * 10);

            // Any value below 0.1, including 0, counts as the first decimal being 1.
            if (result == 0) { return (1 == b); }

            return result == b;
        }

        /// <summary>
        /// This method rounds doubles in a way that they are equal to ones in aggregation (ultimate - reuse potential).
        /// Otherwise, weird results such as the one below would occur:
        /// before: 0.30000000000124344
        /// after: 0.3
        /// 
        /// It should be noted that in every case number passed in argument should be in range from 0 to 1. Every other number wouldn't
        /// have any sense as RP score and returns 1000.
        /// </summary>
        /// <param name="a">Double number to be rounded.</param>
        /// <returns>Rounded double number.</returns>
        public static double RoundForReport(double a)
        {
            // Floating-point noise is rounded away first, so 0.7999999999999999 counts as 0.8.
            a = Math.Round(a, 10);

            // Out-of-range input returns the value 1000 instead of throwing, so callers must check
            // for it.
            if (a > 1 || a < 0)
                return 1000;
            
            // Each value is rounded down to its tenth, except that anything below 0.2 becomes 0.1
            // and anything from 0.9 to 1 becomes 0.9. For example, 0.35 becomes 0.3.
            if (a < 0.2) { return 0.1; }
            if (a < 0.3) { return 0.2; }
            if (a < 0.4) { return 0.3; }
            if (a < 0.5) { return 0.4; }
            if (a < 0.6) { return 0.5; }
            if (a < 0.7) { return 0.6; }
            if (a < 0.8) { return 0.7; }
            if (a < 0.9) { return 0.8; }    

            return 0.9;
        }

        #endregion
    }
}
