/*
 * Pins down the low-gray conversions for the seven keys 0 to 6: key to display percentage, display
 * to key, key to value, and rounding a display down to its band. It also fixes the results for
 * out-of-range inputs.
 */
using Xunit;

namespace Common.Params.Tests
{
    public class ImageEngineConverterTests
    {
        [Fact]
        public void EachKeyConvertsToItsDisplayAndValueAndBack()
        {
            // The f suffix stores each expected display at float precision and widens it to
            // double, so exact equality requires the converter to return those same widened float
            // values.
            double[] displays = { 0, 16.7f, 33.3f, 50, 66.7f, 83.3f, 100 };
            double[] values = { 0, 0.03125, 0.0625, 0.125, 0.25, 0.5, 1 };
            for (int key = 0; key < displays.Length; key++)
            {
                Assert.Equal(displays[key], ImageEngineConverter.ConvertLowGraySetKeyToDisplay(key));
                Assert.Equal(key, ImageEngineConverter.ConvertLowGraySetDisplayToKey(displays[key]));
                Assert.Equal(displays[key], ImageEngineConverter.FixLowGraySetDisplay(displays[key]));
                Assert.Equal(values[key], ImageEngineConverter.ConvertLowGraySetToValue(key));
            }
        }

        /// <summary>
        /// Values between bands fall to the band below, for example 60 gives 50 and 99.9 gives
        /// 83.3. Values under 0 clamp to 0, and values over 100 clamp to 100.
        /// </summary>
        [Theory]
        [InlineData(-5, 0f)]
        [InlineData(10, 16.7f)]
        [InlineData(33.3, 33.3f)]
        [InlineData(60, 50f)]
        [InlineData(70, 66.7f)]
        [InlineData(99.9, 83.3f)]
        [InlineData(120, 100f)]
        public void FixLowGraySetDisplayGivesTheBandBelow(double display, float band)
        {
            Assert.Equal(band, ImageEngineConverter.FixLowGraySetDisplay(display));
        }

        [Fact]
        public void UnknownKeyOrDisplayGivesTheDefaults()
        {
            // All three fallbacks correspond to key 2 (value 0.0625, display 33.3). A display of
            // 150 gives key 2 rather than key 6, whereas FixLowGraySetDisplay(120) clamps to 100.
            Assert.Equal(0.0625, ImageEngineConverter.ConvertLowGraySetToValue(7));
            Assert.Equal(33.3, ImageEngineConverter.ConvertLowGraySetKeyToDisplay(-1));
            Assert.Equal(2, ImageEngineConverter.ConvertLowGraySetDisplayToKey(150));
        }
    }
}
