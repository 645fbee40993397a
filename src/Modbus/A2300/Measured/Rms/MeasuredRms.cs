namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    /// <summary>
    /// 서버에 요청해서 얻은 측정값을 명확하게 드러내기 위한 구조체
    /// </summary>
    public class MeasuredRms
    {
        /// <summary>
        /// 요청시점에 대한 정보
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        /// <summary>
        /// 요청시점의 유효성
        /// </summary>
        public bool Validity { get; set; }
        /// <summary>
        /// 유효한 측정값의 수(Validity가 true일 때만 유효함)
        /// </summary>
        public ushort NumuberOfValidPoints { get; set; }
        /// <summary>
        /// 측정값(A상)
        /// </summary>
        public float[] PhaseA { get; set; }
        /// <summary>
        /// 측정값(B상)
        /// </summary>
        public float[] PhaseB { get; set; }
        /// <summary>
        /// 측정값(C상)
        /// </summary>
        public float[] PhaseC { get; set; }
    }
}
