namespace Sylavex.EngineeringService.LoadDesignSLs
{
    /// <summary>
    /// 荷载类型：荷载1，荷载2……
    /// </summary>
    public enum CombinationLoadType
    {
        /// <summary>
        /// 结构自重
        /// </summary>
        DeadWeight,
        /// <summary>
        /// 水压力
        /// </summary>
        WaterPressure,
        /// <summary>
        /// 扬压力
        /// </summary>
        UpliftPressure,
        /// <summary>
        /// 土压力
        /// </summary>
        EarthPressure,
        /// <summary>
        /// 浪压力
        /// </summary>
        WavePressure,
        /// <summary>
        /// 岩基作用力
        /// </summary>
        RockPressure,
        /// <summary>
        /// 外部水压力
        /// </summary>
        ExternalWaterPressure
    }
}
