/*
 * Serializable group of SpriteInfor entries under one tag, with a width and a height-based size.
 */
using System;
using System.Collections.Generic;

namespace Minevex
{
	[Serializable]
	public class SpriteInforGroup
    {
		public string tag = string.Empty;
		public List<SpriteInfor> listSpriteInfor = new List<SpriteInfor>();
		public float width = 1f;       
		public float size = 24f;                         // 图片大小(按照高度计算)
	}
}
