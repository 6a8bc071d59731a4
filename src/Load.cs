/*
 * Abstract base for a load case that gathers the inputs of a curtain wall check: building height,
 * terrain roughness, wind pressure and coefficients, seismic settings, live load and added dead
 * load. It implements INotifyPropertyChanged so bound views can follow edits, and derived classes
 * raise changes through OnPropertyChanged. The partial and combination factors such as γG and ψW
 * are public fields, so unlike the properties they can send no change notice.
 */
using System;
using System.ComponentModel;

namespace eStructure
{
    public abstract class Load : INotifyPropertyChanged
    {
        public double Height  //建筑高度
        {
            get;
            set;
        }

        public double γG; //曲面动荷载因数
        public double γL; //活荷载分担系数
        public double ψL; //活荷载组合系数

        /// <summary>
        /// Stored as a single char with no check, so a value other than A, B, C or D is kept as
        /// given.
        /// </summary>
        public char TerrainRough{get;set;} //地形粗糙度类别 A、B、C、D 四类

        public double RefWindPressure { get; set; }
        public double WindShapeCoefficient1 { get; set; } //内表面风压
        public double WindShapeCoefficient2 { get; set; } //外表面风压

        public double γW; //风压作用动荷载因数
        public double ψW;//风压作用组合系数
        public double BetaGz { get; set; }  //瞬时风压的阵风系数
        public double WindHeightCoefficient { get; set; } //风压高度变化系数
        public double WindLoadPrimary { get; set; }  //风力作用引起的标准组合(kPa)
        public double WindLoadSecondary { get; set; } //排除地震作用的荷载效应组合(kPa)

        public bool IsMinControl { get; set; } = true;//是否设置最小值控制
        public void WindZ()
        {
            //地面粗糙度类别：指数 α、系数 k、10m 高名义湍流强度 I10、截断高度 z0、梯度风高度 zG
            //<建筑结构荷载规范> GB 50009-2012 8.2.1、8.6.1
            double alpha, k, i10, z0, zG;
            switch (TerrainRough)
            {
                case 'A':
                    alpha = 0.12; k = 1.284; i10 = 0.12; z0 = 5; zG = 300;
                    break;
                case 'C':
                    alpha = 0.22; k = 0.544; i10 = 0.23; z0 = 15; zG = 450;
                    break;
                case 'D':
                    alpha = 0.30; k = 0.262; i10 = 0.39; z0 = 30; zG = 550;
                    break;
                // 其它字符按 B 类取值
                default:
                    alpha = 0.15; k = 1.000; i10 = 0.14; z0 = 10; zG = 350;
                    break;
            }
            double z = Math.Min(Math.Max(Height, z0), zG);

            //风压高度变化系数 μz <建筑结构荷载规范> GB 50009-2012 8.2.1
            this.WindHeightCoefficient = k * Math.Pow(z / 10, 2 * alpha);
            //阵风系数 βgz，峰值因子 g = 2.5 <建筑结构荷载规范> GB 50009-2012 8.6.1
            this.BetaGz = 1 + 2 * 2.5 * i10 * Math.Pow(z / 10, -alpha);
            //风荷载标准值 wk = βgz·μz·μs·w0，μs 取内外表面之和 <玻璃幕墙工程技术规范> JGJ 102-2003 5.3.2
            this.WindLoadPrimary = this.BetaGz * this.WindHeightCoefficient
                * (Math.Abs(WindShapeCoefficient1) + Math.Abs(WindShapeCoefficient2)) * RefWindPressure;
            //不应小于 1.0kPa <玻璃幕墙工程技术规范> JGJ 102-2003 5.3.2
            if (IsMinControl && this.WindLoadPrimary < 1.0)
            {
                this.WindLoadPrimary = 1.0;
            }
            //不考虑地震作用的组合 γW·ψW·wk
            this.WindLoadSecondary = γW * ψW * this.WindLoadPrimary;
        }


        //地震作用相关参数

        public double γE; //地震作用动荷载因数
        public double ψWE; //地震作用组合系数

        /// <summary>
        /// Defaults to true, so a new load uses the computed seismic parameters unless a caller
        /// turns this off.
        /// </summary>
        public bool IsEarthQuk { get; set; } = true;//是否根据规范计算地震参数
        public string SeismicIntensity { get; set; }  //设防烈度

        public double AlphaMax_EQ()
        {
            if (!IsEarthQuk)
            {
                return 0;
            }
            //水平地震影响系数最大值 αmax <玻璃幕墙工程技术规范> JGJ 102-2003 表5.3.4
            switch (SeismicIntensity)
            {
                case "6度(0.05g)":
                    return 0.04;
                case "7度(0.10g)":
                    return 0.08;
                case "7度(0.15g)":
                    return 0.12;
                case "8度(0.20g)":
                    return 0.16;
                case "8度(0.30g)":
                    return 0.24;
                case "9度(0.40g)":
                    return 0.32;
            }
            return 0;
        }

        public bool IsRoof { get; set; } = true; //是否考虑屋面 

        public double LiveLoad      //活荷载
        {
            get;
            set;
        }

        public double AddDeadLoad //附加恒载
        {
            get;
            set;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call means that raising a change with no subscribers does nothing
        /// instead of throwing a NullReferenceException.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
