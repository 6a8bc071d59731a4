/*
 * Looks up steel design strengths from a grade name and a thickness, while elastic modulus,
 * density and Poisson's ratio are static values shared by every grade. A caller builds one Steel
 * per grade and thickness and reads Strength and ShearStrength. Because the constants are static,
 * setting one changes it for all instances.
 */
using System;

namespace eStructure
{
    public class Steel
    {
        //弹性模量  N/mm2
        public static double ElasticModulus { get; set; } = 206000; //<钢结构设计标准>  GB50017-2017 表4.3.9-3


        //密度
        public static double Gamma { get; set; } = 78.5; // kN/m3


        //泊松比
        public static double PoissonRatio { get; set; } = 0.3; //<钢结构设计标准>  GB50017-2017 表4.3.9-1


        /// <summary>
        /// Stays at 0 when the thickness falls outside every band of the chosen grade, for example
        /// Q235 with t = 70 or Q345 with t = 55, so a 0 here means no band matched.
        /// </summary>
        public double Strength { get; set; } //抗压抗拉屈服强度 N/mm2

        public double ShearStrength { get; set; } //抗剪屈服强度 N/mm2

        /// <summary>
        /// Each grade is split into thickness bands whose upper bounds are inclusive: Q235 uses 16,
        /// 40 and 60, and the other grades use 16, 35 and 50. Example: Steel("Q345", 20) fails t
        /// &lt;= 16, matches 16 &lt; 20 &lt;= 35 and sets 295 and 170.
        /// </summary>
        public Steel(string Type,int t)
        {
            // Matching is exact and case-sensitive, so "q235" or " Q235" goes to default. A null
            // Type also goes to default rather than throwing.
            switch (Type)
            {
                case "Q235":
                    // Zero or negative thicknesses land in this first band, since only the upper
                    // bound is tested.
                    if (t <= 16)
                    {
                        this.Strength = 215;
                        this.ShearStrength = 125;
                    }
                    else if (t > 16 && t <= 40)
                    {
                        this.Strength = 205;
                        this.ShearStrength = 120;
                    }
                    else if (t > 40 && t <= 60)
                    {
                        this.Strength = 200;
                        this.ShearStrength = 115;
                    }
                    break;
                case "Q345":
                    if (t <= 16)
                    {
                        this.Strength = 310;
                        this.ShearStrength = 180;
                    }
                    else if (t > 16 && t <= 35)
                    {
                        this.Strength = 295;
                        this.ShearStrength = 170;
                    }
                    else if (t > 35 && t <= 50)
                    {
                        this.Strength = 265;
                        this.ShearStrength = 155;
                    }
                    break;
                case "Q390":
                    if (t <= 16)
                    {
                        this.Strength = 350;
                        this.ShearStrength = 205;
                    }
                    else if (t > 16 && t <= 35)
                    {
                        this.Strength = 330;
                        this.ShearStrength = 190;
                    }
                    else if (t > 35 && t <= 50)
                    {
                        this.Strength = 310;
                        this.ShearStrength = 180;
                    }
                    break;
                case "Q420":
                    if (t <= 16)
                    {
                        this.Strength = 380;
                        this.ShearStrength = 220;
                    }
                    else if (t > 16 && t <= 35)
                    {
                        this.Strength = 360;
                        this.ShearStrength = 210;
                    }
                    else if (t > 35 && t <= 50)
                    {
                        this.Strength = 340;
                        this.ShearStrength = 195;
                    }
                    break;
                case "Q460":
                    if (t <= 16)
                    {
                        this.Strength = 420;
                        this.ShearStrength = 240;
                    }
                    else if (t > 16 && t <= 35)
                    {
                        this.Strength = 400;
                        this.ShearStrength = 230;
                    }
                    else if (t > 35 && t <= 50)
                    {
                        this.Strength = 380;
                        this.ShearStrength = 220;
                    }
                    break;
                // An unrecognised grade gets the Q235 values for the thinnest band, whatever t is.
                default:
                    this.Strength = 215;
                    this.ShearStrength = 125;
                    break;
            }
        }

    }
}
