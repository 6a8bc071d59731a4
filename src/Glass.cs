/*
 * Gives bending strength design values of glass for one load duration, glass type and thickness,
 * as three figures: mid-panel, edge and end face. The constructor picks a duration branch, then a
 * type branch, then a thickness band, and writes all three values at once. Elastic modulus,
 * density and Poisson's ratio are static and shared by all instances. A thickness that hits no
 * band leaves all three values at 0.
 */
using System;

namespace eStructure
{
    public class Glass
    {
        /// <summary>
        /// Picks which of the two strength tables the constructor reads.
        /// </summary>
        public enum TermEnum
        {
            Long,
            Short
        }

        /// <summary>
        /// Each of the three types has its own thickness bands. Only 平板玻璃或超白浮法玻璃 treats 6 to 12 as
        /// a single band.
        /// </summary>
        public enum TypeEnum
        {
            平板玻璃或超白浮法玻璃, 半钢化玻璃, 钢化玻璃
        }

        //弹性模量  N/mm2
        public static double  ElasticModulus { get; set; } = 72000; //<建筑幕墙>  GB/T 21086-2007 表8.3.22-1

        //密度
        public static double Gamma { get; set; } = 25.6; // kN/m3 <建筑幕墙>  GB/T 21086-2007 表8.3.2-2

        //泊松比
        public static double PoissonRatio { get; set; } = 0.2; //<建筑幕墙>  GB/T 21086-2007 表8.3.2-1

        /// <summary>
        /// The constructor always assigns the three strengths together, so they either all come
        /// from one band or all stay 0.
        /// </summary>
        public double FgMiddle { get; set; } //玻璃四边支承抗弯强度设计值  N/mm2
        public double FgEdge { get; set; } //玻璃两边支承抗弯强度设计值  N/mm2
        public double FgEndface { get; set; } //玻璃端面抗弯强度设计值  N/mm2

        /// <summary>
        /// t is matched against closed integer bands, and the gaps between bands are not filled.
        /// For 平板玻璃或超白浮法玻璃 the bands are up to 5, 6 to 12, 15 to 19 and 20 to 25, so t = 13, t = 14
        /// or any t above 25 leaves all values at 0.
        /// </summary>
        public Glass(TermEnum Term, TypeEnum Type, int t)
        {
            // An enum value cast from an integer outside Long and Short, or outside the three
            // types, matches no case and leaves the values at 0.
            switch (Term)
            {
                case TermEnum.Long:
                    // Inner switch on the glass type. The break after it leaves the outer Long
                    // case, so control never runs into the Short branch.
                    switch (Type) 
                    {
                        case TypeEnum.平板玻璃或超白浮法玻璃:
                            // Example: Long with t = 8 fails t <= 5, matches 6 <= 8 <= 12 and sets
                            // 19.5, 14.5 and 8.
                            if (t <= 5)
                            {
                                this.FgMiddle = 28;
                                this.FgEdge = 17.5;
                                this.FgEndface = 9;
                            }
                            else if (t >= 6 && t <= 12)
                            {
                                this.FgMiddle = 19.5;
                                this.FgEdge = 14.5;
                                this.FgEndface = 8;
                            }
                            else if(t >= 15 && t <= 19)
                            {
                                this.FgMiddle = 17.5;
                                this.FgEdge = 14;
                                this.FgEndface = 7.5;
                            }
                            else if (t >= 20 && t <= 25)
                            {
                                this.FgMiddle = 16;
                                this.FgEdge = 13.5;
                                this.FgEndface = 7;
                            }

                            break;

                        case TypeEnum.半钢化玻璃:
                            // For this type and for 钢化玻璃 the bands are up to 5, 6 to 8, 10 to 12,
                            // 15 to 19 and 20 to 25, so t = 9, 13, 14 or any t above 25 gives 0.
                            if (t <= 5)
                            {
                                this.FgMiddle = 48;
                                this.FgEdge = 30;
                                this.FgEndface = 21;
                            }
                            else if (t >= 6 && t <= 8)
                            {
                                this.FgMiddle = 39;
                                this.FgEdge = 29;
                                this.FgEndface = 20;
                            }
                            else if (t >= 10 && t <= 12)
                            {
                                this.FgMiddle = 37;
                                this.FgEdge = 28.5;
                                this.FgEndface = 19.5;
                            }
                            else if (t >= 15 && t <= 19)
                            {
                                this.FgMiddle = 35;
                                this.FgEdge = 28;
                                this.FgEndface = 19;
                            }
                            else if (t >= 20 && t <= 25)
                            {
                                this.FgMiddle = 34;
                                this.FgEdge = 27;
                                this.FgEndface = 19;
                            }

                            break;
                        case TypeEnum.钢化玻璃:
                            // FgEndface is 24 in every band of this type, so only the other two
                            // values change with thickness. Example: Long with t = 10 gives 63, 49
                            // and 24.
                            if (t <= 5)
                            {
                                this.FgMiddle = 84;
                                this.FgEdge = 59;
                                this.FgEndface = 24;
                            }
                            else if (t >= 6 && t <= 8)
                            {
                                this.FgMiddle = 72;
                                this.FgEdge = 54;
                                this.FgEndface = 24;
                            }
                            else if (t >= 10 && t <= 12)
                            {
                                this.FgMiddle = 63;
                                this.FgEdge = 49;
                                this.FgEndface = 24;
                            }
                            else if (t >= 15 && t <= 19)
                            {
                                this.FgMiddle = 56;
                                this.FgEdge = 44;
                                this.FgEndface = 24;
                            }
                            else if (t >= 20 && t <= 25)
                            {
                                this.FgMiddle = 52;
                                this.FgEdge = 41;
                                this.FgEndface = 24;
                            }
                            break;
                    }

                    break;

                // Each type uses the same band layout here as in the Long branch; only the numbers
                // differ.
                case TermEnum.Short:
                    switch (Type)
                    {
                        // The t <= 5 test also takes 0 and negative values, because only the upper
                        // bound is checked.
                        case TypeEnum.平板玻璃或超白浮法玻璃:
                            if (t <= 5)
                            {
                                this.FgMiddle = 84;
                                this.FgEdge = 59;
                                this.FgEndface = 28;
                            }
                            else if (t >= 6 && t <= 12)
                            {
                                this.FgMiddle = 42;
                                this.FgEdge = 35;
                                this.FgEndface = 20;
                            }
                            else if (t >= 15 && t <= 19)
                            {
                                this.FgMiddle = 38;
                                this.FgEdge = 33;
                                this.FgEndface = 18.5;
                            }
                            else if (t >= 20 && t <= 25)
                            {
                                this.FgMiddle = 36;
                                this.FgEdge = 32.5;
                                this.FgEndface = 18;
                            }
                            break;

                        case TypeEnum.半钢化玻璃:
                            if (t <= 5)
                            {
                                this.FgMiddle = 48;
                                this.FgEdge = 30;
                                this.FgEndface = 21;
                            }
                            else if (t >= 6 && t <= 8)
                            {
                                this.FgMiddle = 71;
                                this.FgEdge = 52.5;
                                this.FgEndface = 25;
                            }
                            else if (t >= 10 && t <= 12)
                            {
                                this.FgMiddle = 64.5;
                                this.FgEdge = 50;
                                this.FgEndface = 24.5;
                            }
                            else if (t >= 15 && t <= 19)
                            {
                                this.FgMiddle = 59;
                                this.FgEdge = 47;
                                this.FgEndface = 24;
                            }
                            else if (t >= 20 && t <= 25)
                            {
                                this.FgMiddle = 55;
                                this.FgEdge = 44.5;
                                this.FgEndface =24;
                            }

                            break;
                        case TypeEnum.钢化玻璃:
                            // Example: Short with t = 12 matches 10 <= 12 <= 12 and sets 88.5,
                            // 70.5 and 24. With t = 9 no band matches and all three stay 0.
                            if (t <= 5)
                            {
                                this.FgMiddle = 119;
                                this.FgEdge = 83.5;
                                this.FgEndface = 24;
                            }
                            else if (t >= 6 && t <= 8)
                            {
                                this.FgMiddle = 101;
                                this.FgEdge = 76.5;
                                this.FgEndface = 24;
                            }
                            else if (t >= 10 && t <= 12)
                            {
                                this.FgMiddle = 88.5;
                                this.FgEdge = 70.5;
                                this.FgEndface = 24;
                            }
                            else if (t >= 15 && t <= 19)
                            {
                                this.FgMiddle = 79;
                                this.FgEdge = 65;
                                this.FgEndface = 24;
                            }
                            else if (t >= 20 && t <= 25)
                            {
                                this.FgMiddle = 73;
                                this.FgEdge = 62;
                                this.FgEndface = 24;
                            }
                            break;
                    }
                    break;
                
            }
        }

    }
}
