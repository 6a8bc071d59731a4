/*
 * Checks that Steel, Aluminum and Glass read their design strengths from grade, temper or glass
 * type together with a thickness band.
 */
using eStructure;
using Xunit;

namespace Addin.Tests
{
    public class MaterialTests
    {
        [Fact]
        public void SteelTakesGradeAndThicknessBand()
        {
            var q345 = new Steel("Q345", 20);
            Assert.Equal(295, q345.Strength);
            Assert.Equal(170, q345.ShearStrength);

            // 超出所有厚度分段
            Assert.Equal(0, new Steel("Q235", 70).Strength);

            // 未知牌号取 Q235 最薄一档
            var unknown = new Steel("q235", 50);
            Assert.Equal(215, unknown.Strength);
            Assert.Equal(125, unknown.ShearStrength);
        }

        [Fact]
        public void AluminumTakesAlloyTemper()
        {
            var t5 = new Aluminum("6063-T5", 3);
            Assert.Equal(235, t5.Strength);
            Assert.Equal(85, t5.ShearStrength);

            // An unrecognised alloy gets 215 and 125, the same pair that the unknown steel grade
            // gets.
            var unknown = new Aluminum("7075-T6", 3);
            Assert.Equal(215, unknown.Strength);
            Assert.Equal(125, unknown.ShearStrength);
        }

        [Fact]
        public void GlassTakesTermTypeAndBand()
        {
            // Glass carries three strengths, for the middle, edge and end face, each chosen by
            // load term, glass type and thickness.
            var g = new Glass(Glass.TermEnum.Short, Glass.TypeEnum.钢化玻璃, 12);
            Assert.Equal(88.5, g.FgMiddle);
            Assert.Equal(70.5, g.FgEdge);
            Assert.Equal(24, g.FgEndface);

            // 厚度落在分段之间的空档
            var gap = new Glass(Glass.TermEnum.Long, Glass.TypeEnum.半钢化玻璃, 9);
            // No neighbouring band is borrowed: all three strengths come back 0, just as steel
            // thicker than every band gives 0.
            Assert.Equal(0, gap.FgMiddle);
            Assert.Equal(0, gap.FgEdge);
            Assert.Equal(0, gap.FgEndface);
        }
    }
}
