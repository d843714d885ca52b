namespace Ralbevel.Spp.ResourceManagerData
{
    /// <summary>
    /// enum RatioType
    /// </summary>
    public enum RatioType
    {
        /// <summary>
        /// 抽样率
        /// </summary>
        SamplingRatio,

        /// <summary>
        /// 抽检率
        /// </summary>
        CheckingRatio
    }
}
