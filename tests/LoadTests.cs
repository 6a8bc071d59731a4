/*
 * Checks the wind-load and seismic results of MainModel. Each case builds a model through Model,
 * runs Calculate (Wind does both steps), and compares the computed properties with expected
 * values, mostly to two decimals.
 */
using System.Collections.Generic;
using eStructure;
using Xunit;

namespace Addin.Tests
{
    public class LoadTests
    {
        /// <summary>
        /// The shape coefficients -0.2 and 1.2 stay fixed, so only terrain class, height and
        /// reference pressure differ between cases.
        /// </summary>
        static MainModel Model(char terrain, double height, double w0 = 0.45)
        {
            return new MainModel
            {
                TerrainRough = terrain,
                Height = height,
                RefWindPressure = w0,
                WindShapeCoefficient1 = -0.2,
                WindShapeCoefficient2 = 1.2,
            };
        }

        static MainModel Wind(char terrain, double height, double w0 = 0.45)
        {
            var model = Model(terrain, height, w0);
            model.Calculate();
            return model;
        }

        [Fact]
        public void CalculateGivesWindLoadOfClassBAt50m()
        {
            var model = Model('B', 50);
            // Records every PropertyChanged name; Calculate must raise exactly one event, with an
            // empty name, which tells bound views to reread every property.
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            model.Calculate();

            // GB 50009-2012 表8.2.1、表8.6.1
            Assert.Equal(1.62, model.WindHeightCoefficient, 2);
            Assert.Equal(1.55, model.BetaGz, 2);
            Assert.Equal(1.58, model.WindLoadPrimary, 2);
            // The secondary load is the primary times γW 1.4 and ψW 1.0 from the MainModel
            // constructor, so 1.58 gives about 2.21.
            Assert.Equal(1.4 * 1.0 * model.WindLoadPrimary, model.WindLoadSecondary, 10);
            Assert.Equal(new[] { string.Empty }, changed);
        }

        [Fact]
        public void HeightIsRaisedToLowestAndCappedAtGradientHeight()
        {
            // Class C at 10 m expects 0.65 and 2.05, values taken from the raised height, as the
            // test name states.
            var c = Wind('C', 10);
            Assert.Equal(0.65, c.WindHeightCoefficient, 2);
            Assert.Equal(2.05, c.BetaGz, 2);

            // 表8.2.1 A 类 300m 为 2.91（公式值 2.905）
            Assert.Equal(2.91, Wind('A', 400).WindHeightCoefficient, 0.01);

            // 未知类别按 B 类
            Assert.Equal(Wind('B', 50).WindLoadPrimary, Wind('X', 50).WindLoadPrimary, 10);
        }

        [Fact]
        public void MinimumControlKeepsWindLoadAtLeast1kPa()
        {
            // With w0 0.2 the load comes out below 1 kPa; with IsMinControl left as constructed it
            // is lifted to exactly 1.0, and 1.4 after γW.
            var on = Wind('B', 10, 0.2);
            Assert.Equal(1.0, on.WindLoadPrimary);
            Assert.Equal(1.4, on.WindLoadSecondary, 10);

            var off = Model('B', 10, 0.2);
            off.IsMinControl = false;
            off.Calculate();
            Assert.True(off.WindLoadPrimary < 1.0);
        }

        [Fact]
        public void AlphaMaxFollowsSeismicIntensity()
        {
            var model = new MainModel { SeismicIntensity = "8度(0.20g)" };
            Assert.Equal(0.16, model.AlphaMax);

            // Switching IsEarthQuk off forces AlphaMax to 0 whatever the intensity; an intensity
            // outside the table also gives 0.
            model.IsEarthQuk = false;
            Assert.Equal(0, model.AlphaMax);

            Assert.Equal(0, new MainModel { SeismicIntensity = "10度" }.AlphaMax);
        }
    }
}
