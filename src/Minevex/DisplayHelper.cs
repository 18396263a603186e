/*
 * Derives screen-adaptation values from a 1280x720 design size: the orthographic camera size, the
 * canvas resolution, the UI camera viewport and a design-to-pixel scale. The first three are
 * computed once and cached in statics, where zero marks "not yet computed". Setting ScaleMode
 * clears only the two orthographic caches, then pushes the recomputed size to every camera
 * registered through AddCamera. Canvas resolution and viewport stay as first computed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Minevex {
	public static class DisplayHelper {
		 
		public enum AutoScale {
			FIXED_WIDTH = 0,
			FIXED_HEIGHT = 1,

			INVALID = -1,
		}

		const AutoScale DEFAULT_MODE = AutoScale.FIXED_WIDTH;

		public const float DESIGN_WIDTH  = 1280.0f;
		public const float DESIGN_HEIGHT = 720.0f;

		static List<Camera> sAutoScaleCameras = new List<Camera>();

		static float sOrthographicScale = 0.0f;
		public static float orthographicScale { 
			get {
				if( sOrthographicScale != 0.0f ) {
					return sOrthographicScale;
				}
				// INVALID means no mode was set, so FIXED_WIDTH applies.
				AutoScale mode = sCustomMode == AutoScale.INVALID ? DEFAULT_MODE : sCustomMode;
				sOrthographicScale = 1;
				switch( mode ) {
				case AutoScale.FIXED_WIDTH  :
					float hw_scale = (float)Screen.width / (float)Screen.height;
					// A 16:9 screen gives 1, while a 4:3 screen (1.333) gives 1.778 / 1.333 =
					// 1.333; FIXED_HEIGHT keeps 1.
					sOrthographicScale = DESIGN_WIDTH / DESIGN_HEIGHT / hw_scale;
					break;
				case AutoScale.FIXED_HEIGHT :
					break;
				}
				return sOrthographicScale;
			}
		}

		static float sOrthographicSize = 0.0f;        
		public static float orthographicSize { 
			get { 
				if( sOrthographicSize != 0.0f ) {
					return sOrthographicSize;
				}
				// At scale 1 this is 720 / 2 / 100 = 3.6.
				sOrthographicSize = orthographicScale * DESIGN_HEIGHT / 2f / 100f;
				return sOrthographicSize;
			}
		}

		static Vector2 sCanvasResolution = Vector2.zero;
		public static Vector2 canvasResolution {
			get {
				if( Vector2.zero != sCanvasResolution ) {
					return sCanvasResolution;
				}
				// Screens wider than 16:9 keep height 720 and widen, e.g. 2340x1080 gives 720 *
				// 2340 / 1080 = 1560; others use 1280x720.
				if (((float) Screen.width / Screen.height) > (DESIGN_WIDTH / DESIGN_HEIGHT)) {
					//横屏
					sCanvasResolution = new Vector2(DESIGN_HEIGHT * Screen.width / Screen.height, DESIGN_HEIGHT);
				} else {
					sCanvasResolution = new Vector2(DESIGN_WIDTH, DESIGN_HEIGHT);
				}
				return sCanvasResolution;
			}
		}

		public static Rect uicameraViewPort {
			get {
                // A zero size means not yet computed; both branches below give the full-screen
                // rect.
                if( sUicameraViewPort.size != Vector2.zero ) {
                    return sUicameraViewPort;
                }
                float hw_scale = (float)Screen.width / (float)Screen.height;
                float design_wh_scale = DESIGN_WIDTH / DESIGN_HEIGHT;
                if (hw_scale > design_wh_scale )
                {
                    sUicameraViewPort = new Rect(0, 0, 1, 1);
                }
                else
                {
                    //直接占满
                    sUicameraViewPort = new Rect(0, 0, 1, 1);
                }
                return sUicameraViewPort;
			}
		}
        static Rect sUicameraViewPort = new Rect(0, 0, 0, 0);


		public static float scale {
			get {
				AutoScale mode = sCustomMode == AutoScale.INVALID ? DEFAULT_MODE : sCustomMode;
				switch( mode ) {
				case AutoScale.FIXED_WIDTH  :
					// Design units per screen pixel along the fixed axis, e.g. width 2560 gives
					// 0.5; any other mode uses height.
					return DESIGN_WIDTH  / Screen.width;
				}
				return DESIGN_HEIGHT / Screen.height;
			}
		}

		static AutoScale sCustomMode = AutoScale.INVALID;
		public static AutoScale ScaleMode { 
			set {
				// Clearing both caches first makes orthographicSize recompute under the new mode
				// before it is applied to the cameras.
				sOrthographicScale = 0.0f;
				sOrthographicSize = 0.0f;

				sCustomMode = value;
				foreach( var cam in sAutoScaleCameras ) {
					cam.orthographicSize = orthographicSize;
				}
			}
			get {
				return sCustomMode == AutoScale.INVALID ? DEFAULT_MODE : sCustomMode;
			}
		}

		public static void AddCamera( Camera cam ) {
			// Duplicates are ignored so each camera is updated once.
			if( sAutoScaleCameras.Contains( cam ) ) {
				return;
			}
			sAutoScaleCameras.Add( cam );
		}

		public static void RemoveCamera( Camera cam ) {
			if( !sAutoScaleCameras.Contains( cam ) ) {
				return;
			}
			sAutoScaleCameras.Remove( cam );
		}

		//判断点是否在实际显示范围内
		public static bool IsInRealDisplayRange(Vector3 screenPoint)
		{
			// Turns pixels into 0..1 viewport fractions; points on the edge count as inside.
			screenPoint.x /= Screen.width;
			screenPoint.y /= Screen.height;
			var range = uicameraViewPort;
			if (screenPoint.x < range.min.x
			    || screenPoint.x > range.max.x
			    || screenPoint.y < range.min.y
			    || screenPoint.y > range.max.y) {
				return false;
			}
			return true;
		}

		public static bool IsLikeIphoneX()
		{
			var hw_scale = (float)Screen.width / (float)Screen.height;
			// True when width exceeds twice the height, e.g. 2340x1080 gives 2.17.
			return hw_scale > 2;
		}



	}
}
