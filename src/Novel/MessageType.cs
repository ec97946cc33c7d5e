/*
 * Labels a message as error, warning or info, with values 0 to 2.
 */
using UnityEngine;

namespace Novel {
    /// <summary>
    /// メッセージ種類
    /// </summary>
    public enum MessageType {
        Error,
        Warning,
        Info
    }
}
