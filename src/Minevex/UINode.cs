/*
 * Abstract base that wraps a Unity GameObject with a RectTransform and passes layout, visibility,
 * position and appearance calls on to it. The layout methods cast transform to RectTransform
 * before calling extension methods on it. The appearance methods look up a Graphic component on
 * each call and do nothing when there is none, while the getters return fixed fallbacks.
 */
using UnityEngine;
using UnityEngine.UI;


using Minevex.Extends;

namespace Minevex
{
	// -------------------------------------------
	// UI节点类
	// -------------------------------------------
	public abstract class UINode
	{
		public GameObject gameObject;
		
		// -------------------------------------------
		// 构造函数
		// -------------------------------------------
		protected UINode(string name, float w, float h, float ax, float ay, float px, float py)
		{
			gameObject = new GameObject(name);
			// Adding a RectTransform to a new GameObject replaces its plain Transform, so the
			// later casts to RectTransform do not yield null.
			gameObject.AddComponent<RectTransform>();
			
			// The seven arguments are applied in this order: w and h set the size, then ax and ay
			// the anchor, then px and py the pivot.
			SetContentSize(w, h);
			// 设置 AnchorPoint: (0,0)左下角, (1,0)右下角, (0,1)左上角, (1,1)右上角
			SetAnchorPoint(ax, ay);
			/// Position: 就是一个物体局部坐标(0,0,0)的那个点在父对象的添满自己设定的锚点的矩形框中的比例,
			/// 这个和MAnchorPoint意义相同
			SetPivotPoint(px, py);
		}
		
		// 通过gameObject构造一个
		protected UINode(GameObject go)
		{
			gameObject = go;
			gameObject.GetOrAddComponent<RectTransform>();
		}
		
		// -------------------------------------------
		// methods.
		// -------------------------------------------
		public void AddTo(GameObject parent)
		{
			gameObject.AddTo(parent);
		}
		
		public void Show()
		{
			gameObject.Show();
		}
		
		public void Hide()
		{
			gameObject.Hide();
		}
		
		public void SetContentSize(float w, float h)
		{
			(gameObject.transform as RectTransform).SetContentSize(w, h);
		}
		
		public Vector2 GetContentSize()
		{
			return (gameObject.transform as RectTransform).GetContentSize();
		}
		
		public void SetAnchorPoint(float x, float y)
		{
			(gameObject.transform as RectTransform).SetAnchorPoint(x, y);
		}
		
		public Vector2 GetAnchorPoint()
		{
			return (gameObject.transform as RectTransform).GetAnchorPoint();;
		}
		
		public void SetPivotPoint(float x, float y)
		{
			(gameObject.transform as RectTransform).SetPivotPoint(x, y);
		}
		
		// -------------------------------------------
		// Properties.
		// -------------------------------------------
		public void SetNativeSize()
		{
			// GetComponent<Graphic> matches any UI graphic subclass attached to this object, such
			// as Image or Text.
			var graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				graphic.SetNativeSize();
			}
		}
		
		public void SetOpacity(int o)
		{
			var graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				graphic.SetOpacity(o);
			}
		}
		public int GetOpacity()
		{
			var graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				return graphic.GetOpacity();
			}
			return 0;
		}
		
		public void SetColor(Color c)
		{
			var graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				graphic.color = c;
			}
		}
		
		public Color GetColor()
		{
			var graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				return graphic.color;
			}
			return Color.black;
		}
		
		public void SetBright(bool b)
		{
			Graphic graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				graphic.SetBright(b);
			}
		}
		
		/// <summary>
		/// Makes the same call as SetBright, passing the flag on to the Graphic's SetBright.
		/// </summary>
		public void DOColor(bool b)
		{
			
			var graphic = gameObject.GetComponent<Graphic>();
			if(graphic != null)
			{
				graphic.SetBright(b);
			}
		}

		public void SetPosition(Vector3 pos)
		{
			gameObject.SetPosition(pos);
		}
		
		public void SetPosition(Vector2 pos)
		{
			gameObject.SetPosition(pos);
		}
		
		public void SetPosition(float x, float y, float z)
		{
			gameObject.SetPosition(x, y, z);
		}
		
		public void SetPosition(float x, float y)
		{
			gameObject.SetPosition(x, y);
		}
	}
}
