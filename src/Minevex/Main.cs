/*
 * Boots the game from a scene component: Start keeps the screen from sleeping, caps the frame rate
 * at 60, copies the designer and FPS-display inspector switches into Config, sets the other Config
 * switches to fixed values, and only then calls Facade.StartUp.
 */
using UnityEngine;

namespace Minevex
{
	public class Main : MonoBehaviour
	{
		public bool designerMode;
		public bool fpsDisplay;
		public bool luaBundle;
		public bool uiBundle;
		public bool packageBundle;
		public bool secureSetting;
		public bool luaDebug;
		public bool showTestPanel;
		public bool guideDisable;
		public float minTimeScale = 1f;

		void Start () 
		{
			Screen.sleepTimeout = -1;
			Application.targetFrameRate = 60;
			Config.DESIGNER_MODE = designerMode;
			Config.FPS_DISPLAY = fpsDisplay;
			Config.LUA_BUNDLE_MODE = true;
			Config.UI_BUNDLE_MODE = true;
			Config.PACKAGE_BUNDLE_MODE = true;
			Config.DEBUG = false;
			Config.SECURE_TRANSFER = true;
			Config.SECURE_SETTING = true;
			Config.LUA_DEBUG = false;
			Config.TEST_PANEL = false;
			Config.GUIDE_DISABLE = false;
			Facade.StartUp();
		}
	}
}
