/*
 * Classifies audio into three kinds, numbered 0 to 2 in declaration order.
 */
using UnityEngine;

namespace Novel {
    /// <summary>
    /// 音楽の種類
    /// </summary>
    public enum AudioType {
        Bgm,
        Sound,
        Voice
    }
}
