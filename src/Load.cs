/*
 * Abstract base for a load case that gathers the inputs of a curtain wall check: building height,
 * terrain roughness, wind pressure and coefficients, seismic settings, live load and added dead
 * load. It implements INotifyPropertyChanged so bound views can follow edits, and derived classes
 * raise changes through OnPropertyChanged. The partial and combination factors such as γG and ψW
 * are public fields, so unlike the properties they can send no change notice.
 */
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
