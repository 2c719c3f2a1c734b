/*
 * Converts the low-gray setting between three forms: an integer key from 0 to 6, the percentage
 * shown in the UI, and a numeric value. Key-to-value and key-to-display look each key up in a
 * fixed chain, and display-to-key reverses the display chain with slightly widened thresholds.
 * FixLowGraySetDisplay snaps any percentage down to one of the seven shown steps, so a typed value
 * can be snapped, turned into a key and displayed again unchanged.
 */
namespace Common.Params
{
    public static class ImageEngineConverter
    {
        /// <summary>
        /// 低灰1	低灰2	软件对应增益	灰阶范围		LowGrayRatio(0-6) - 枚举
        /// 0.00	0.00	16.75%	0/255		0
        /// 0.13	0.25	33.25%	1-8/255		1
        /// 0.25	0.50	50.00%	9-16/255	2
        /// 0.50	1.00	66.75%	17-21/255	3
        /// 1.00	2.00	83.25%	22-29/255	4
        /// 2.00	4.00	100.00%	30-63/255	5
        /// 4.00	8.00	100.00%	64-255/255	6
        /// </summary>
        public static double ConvertLowGraySetToValue(int lowGraySet)
        {
            // From key 1 upward each step doubles the value, 1 → 0.03125 through 6 → 1, and key 0
            // gives 0; any key outside 0–6 falls back to 0.0625, the same as key 2.
            double result = 0.0625;
            if (lowGraySet == 0)
                result = 0;
            else if (lowGraySet == 1)
                result = 0.03125;
            else if (lowGraySet == 2)
                result = 0.0625;
            else if (lowGraySet == 3)
                result = 0.125;
            else if (lowGraySet == 4)
                result = 0.25;
            else if (lowGraySet == 5)
                result = 0.5;
            else if (lowGraySet == 6)
                result = 1;

            return result;
        }
        public static int ConvertLowGraySetDisplayToKey(double lowValue)
        {
            // Each threshold sits just above a displayed step, so steps written as floats still
            // match after widening to double: 16.7f becomes 16.7000007629… and passes the 16.8
            // test as key 1. Negative input lands on key 1, and anything above 100.1 keeps the
            // default key 2.
            int result = 2;
            if (lowValue == 0)
                result = 0;
            else if (lowValue <= 16.8f)
                result = 1;
            else if (lowValue <= 33.4f)
                result = 2;
            else if (lowValue <= 50.1f)
                result = 3;
            else if (lowValue <= 66.8f)
                result = 4;
            else if (lowValue <= 83.4f)
                result = 5;
            else if (lowValue <= 100.1f)
                result = 6;

            return result;
        }

        /// <summary>
        /// 固化显示档位
        /// </summary>
        /// <param name="lowValue"></param>
        /// <returns></returns>
        public static double FixLowGraySetDisplay(double lowValue)
        {
            // Rounds each percentage down to the step below it: 40 gives 33.3f and 99.9 gives
            // 83.3f, while 0 and negatives give 0 and anything from 100 up gives 100.
            if (lowValue <= 0)
                return 0;
            else if (lowValue < 33.3f)
                return 16.7f;
            else if (lowValue < 50)
                return 33.3f;
            else if (lowValue < 66.7f)
                return 50;
            else if (lowValue < 83.3)
                return 66.7f;
            else if (lowValue < 100)
                return 83.3f;
            else
                return 100;
        }
        public static double ConvertLowGraySetKeyToDisplay(int lowGraySet)
        {
            // Inverse of ConvertLowGraySetDisplayToKey for keys 0–6, for example key 3 → 50 → key
            // 3 again; an unknown key gives 33.3, the display of key 2.
            double result = 33.3;
            if (lowGraySet == 0)
                result = 0;
            else if (lowGraySet == 1)
                result = 16.7f;
            else if (lowGraySet == 2)
                result = 33.3f;
            else if (lowGraySet == 3)
                result = 50;
            else if (lowGraySet == 4)
                result = 66.7f;
            else if (lowGraySet == 5)
                result = 83.3f;
            else if (lowGraySet == 6)
                result = 100;

            return result;
        }
    }
}
