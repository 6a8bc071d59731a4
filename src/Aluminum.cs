/*
 * Looks up aluminium alloy design strengths by alloy and temper name. Elastic modulus, density and
 * Poisson's ratio are static values shared by all instances.
 */
using System;

namespace eStructure
{
    public class Aluminum
    {
        //弹性模量  N/mm2
        public static double ElasticModulus { get; set; } = 70000; //<铝合金结构设计规范> GB50429-2007 表3.2.5


        //密度
        public static double Gamma { get; set; } = 28; // kN/m3 <铝合金结构设计规范> GB50429-2007 ;7N/cm2


        //泊松比
        public static double PoissonRatio { get; set; } = 0.3; //<铝合金结构设计规范> GB50429-2007 表3.2.6


        public double Strength { get; set; } //抗压抗拉屈服强度 N/mm2

        public double ShearStrength { get; set; } //抗剪屈服强度 N/mm2

        /// <summary>
        /// The values are chosen by the Type string alone, matched exactly and case-sensitively,
        /// and thickness plays no part. Example: "6063-T5" gives 235 and 85.
        /// </summary>
        public Aluminum(string Type, int t)
        {
            switch (Type)
            {
                case "5005-H24":
                    
                        this.Strength = 215;
                        this.ShearStrength = 125;
                    break;
                case "5052-H24":
                 
                        this.Strength = 215;
                        this.ShearStrength = 125;
                  break;

                case "6063-T6":
                    this.Strength = 250;
                    this.ShearStrength = 85;
                    break;

                case "6063-T5":
                    this.Strength = 235;
                    this.ShearStrength = 85;
                    break;

                case "6061-T6":
                 
                        this.Strength = 195;
                       this.ShearStrength = 60;
                    break;
               
                // Unknown names and a null Type get 215 and 125, the same values as 5005-H24 and
                // 5052-H24.
                default:
                    this.Strength = 215;
                    this.ShearStrength = 125;
                    break;
            }
        }

    }
}
