/*
 * A plain settings holder for one differential output: fourteen public get/set properties with no
 * logic, starting at zero and false.
 */
namespace TalroNex
{
    /// <summary>
    /// 차등 출력 하나의 설정값 (ALT_TDIV_DiffOutDataRead / ALT_TDIV_DiffOutDataSend 의 값들)
    /// </summary>
    public class SIDifferentialOut
    {
        /// <summary>
        /// These are properties, not fields, because a PropertyGrid lists and edits only
        /// properties.
        /// </summary>
        public int _nDiffIndex { get; set; }
        public int _nDiffOutSource { get; set; }
        public bool _bDiffOutRepeat { get; set; }
        public bool _bDiffOutPole { get; set; }
        public int _nDiffOutReverse { get; set; }
        public int _ulDiffOutOffset { get; set; }
        public int _nDiffOutTriggerNum { get; set; }
        public int _ulDiffOutDistance { get; set; }
        public int _nDelayTime { get; set; }
        public int _nActiveTime { get; set; }
        public int _ulDiffOutCount { get; set; }
        public bool _bDiffZCheck { get; set; }
        public bool _bInEncOut { get; set; }
        public bool _bADSeqSelect { get; set; }
    }
}
