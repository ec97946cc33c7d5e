using UnityEngine;

namespace Novel {
    /// <summary>
    /// 処理終了通知
    /// </summary>
    public delegate void CompleteDelegate();
}
