using UnityEngine;

namespace Novel {
    /// <summary>
    /// エントリポイント(Editor上)
    /// </summary>
    public enum FirstAction {
        /// <summary>
        /// Start is 0 and Load is 1, as no values are given.
        /// </summary>
        Start, // 最初から始める
        Load // 途中から始める
    }

}
