using System;
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// 图文混排中一个精灵的信息, SpriteInforGroup的一项
    /// </summary>
    [Serializable]
    public class SpriteInfor
    {
        public int ID;
        public string name;
        public Sprite sprite;
        /// <summary>
        /// 精灵在图集中的位置和大小
        /// </summary>
        public Rect rect;
    }
}
