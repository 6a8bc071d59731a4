/*
 * Keeps the two structural silicone design stress values, one for wind checks and one for seismic
 * checks, as static settings shared across the add-in.
 */
namespace eStructure
{
    public static class SiliconeStructural
    {
        //风压作用下分项系数
        public static double PrimaryDesignStress { get; set; } = 0.2;  //<建筑幕墙> GB/T 21086-2007 表8.3.12
        //地震作用下分项系数
        public static double SecondaryDesignStress { get; set; } = 0.01;  //<建筑幕墙> GB/T 21086-2007  表8.3.13, 验算时除以2。
    }
}
