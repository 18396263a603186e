/*
 * Static entry points for Lua scripts. Most of them fetch a component from a GameObject and
 * forward the call to it, and do nothing or return a default when the component is absent. The
 * rest cover update cleanup, screenshots and sharing, reading files, copying an object across
 * cameras, XXTEA and Base64 encoding, gzip decoding, and an MD5 of a flattened Lua table. None of
 * the methods keep state between calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Events;
using Minevex;
using Minevex.Extends;
using LuaInterface;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;
using System.Text;
using UnityStandardAssets.ImageEffects;
using DG.Tweening;

namespace Minevex
{
	public static class LuaHelper {

		[DllImport("__Internal", EntryPoint="_review")]
		extern static private void _review();

		/// <summary>
		/// Nothing is deleted unless the player confirms. Each path is checked before deletion, so
		/// paths that are already gone are skipped, and the restart runs after all four removals.
		/// </summary>
		public static void ClearUpdateBundles()
		{
			GameManager.Instance.ShowConfirmPopup(LocalizationManager.GetLocalizedText("ConfirmClearUpdateBundles"), (bool confirm) => {
				if(confirm){
					if(Directory.Exists(Application.persistentDataPath+"/bundles")){
						Directory.Delete(Application.persistentDataPath+"/bundles", true);
					}
					if(Directory.Exists(Application.persistentDataPath+"/download")){
						Directory.Delete(Application.persistentDataPath+"/download", true);
					}
					if(Directory.Exists(Application.persistentDataPath+"/.tmp")){
						Directory.Delete(Application.persistentDataPath+"/.tmp", true);
					}
					if(File.Exists(Application.persistentDataPath+"/updating")){
						File.Delete(Application.persistentDataPath+"/updating");
					}
					GameManager.Instance.RestartForUpdate();
				}
			});
		}

		public static void ReviewGame(){
		}

		static private UnityAction<bool> vj;
		/// <summary>
		/// Feeds the binary graph data loaded through ResourceManager into AstarPath and rebuilds
		/// its graphs from it. Does nothing when the object has no AstarPath.
		/// </summary>
		public static void SetAstarData(GameObject astar, string path)
		{
			AstarPath astarPath = astar.GetComponent<AstarPath>();
			if(astarPath == null){
				return;
			}
			byte[] bytes = ResourceManager.Instance.LoadBinary(path);
			astarPath.astarData.SetData(bytes);
			astarPath.astarData.DeserializeGraphs();
		}

		/// <summary>
		/// This and the following ExploreMapController wrappers return quietly when the controller
		/// is missing, giving false or Vector2.zero where a value is expected.
		/// </summary>
		public static void ViewNewPoint(GameObject astar, GameObject point, UnityAction action)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}
			ctrl.ViewNewPoint(point, action);
		}

		public static void ActorGotoPoint(GameObject astar, GameObject point, UnityAction action, bool immediate)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}
			ctrl.ActorGotoPoint(point, action, immediate);
		}

		public static void ActorGotoPointOptimize(GameObject astar, GameObject point, UnityAction action, bool immediate, float time = 0f)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}
			ctrl.ActorGotoPointOptimize(point, action, immediate, time);			
		}

		public static bool IsCameraNearActor(GameObject astar)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return false;
			}
			return ctrl.IsCameraNearActor();
		}

		public static bool IsActorNearPoint(GameObject astar, GameObject point)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return false;
			}
			return ctrl.IsActorNearPoint(point);
		}

		public static void EncounterGotoRelative(GameObject astar, int index, Vector3 pos)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}			
			ctrl.EncounterGotoRelative(index, pos);
		}

		/// <summary>
		/// Vector2.zero is returned both for a missing controller and for an actor at the origin.
		/// </summary>
		public static Vector2 GetActorPosition(GameObject astar)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return Vector2.zero;
			}
			return ctrl.ActorPos;
		}

		public static void SetActorPosition(GameObject astar, Vector2 pos)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}
			ctrl.ActorPos = pos;
		}

		public static void InitActor(GameObject astar, string spine, Vector2 pos, string title)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}
			// Note the argument order: the position comes first here, unlike in this wrapper's own
			// signature.
			ctrl.InitActor(pos, spine, title);
		}

		public static void InitEncounter(GameObject astar, int index, string spine, string name, string title, bool flip, LuaFunction onDetail, LuaFunction onAdd)
		{
			ExploreMapController ctrl = astar.GetComponent<ExploreMapController>();
			if(ctrl == null){
				return;
			}
			ctrl.InitEncounter(index, spine, name, title, flip, onDetail, onAdd);			
		}

		public static void SetSpaAction(GameObject spaMap, UnityAction action) {
			SpaScrollController ctrl = spaMap.GetComponent<SpaScrollController>();
			if(ctrl == null){
				return;
			}
			ctrl.SetAction(action);
		}

		public static void SetSpaMapPosition(GameObject spaMap, float percent) {
			SpaScrollController ctrl = spaMap.GetComponent<SpaScrollController>();
			if(ctrl == null){
				return;
			}
			ctrl.SetPosition(percent);
		}

		/// <summary>
		/// Converts to a 1-based index for Lua. A missing CenterOnChild also returns 1, the same as
		/// the first child.
		/// </summary>
		public static int GetCenterIndex(GameObject src) {
			CenterOnChild ctrl = src.GetComponent<CenterOnChild>();
			if(ctrl == null){
				return 1;
			}
			return ctrl.centerIndex + 1;
		}

		public static void SetCenterAction(GameObject src, UnityAction action) {
			CenterOnChild ctrl = src.GetComponent<CenterOnChild>();
			if(ctrl == null){
				return;
			}
			ctrl.SetCenterAction(action);
		}

		public static void SetClickAction(GameObject src, UnityAction action) {
			ArPrefabBehaviour ctrl = src.GetComponent<ArPrefabBehaviour>();
			if(ctrl == null){
				return;
			}
			ctrl.SetClickAction(action);
		}

		public static void SetChildrenPosition(GameObject src) {
			ScrollManager mgr = src.GetComponent<ScrollManager>();
			if(mgr == null){
				return;
			}
			mgr.SetChildrenPosition();
		}


		public static int GetTickCount() {
			// Milliseconds since system start as an int, which wraps to negative values after
			// about 24.9 days.
			return Environment.TickCount;
		}

		public static void ScreenShot(GameObject obj, UnityAction action) {
			// Adds ShareScreenShot if the object lacks it. The coroutine runs on that object, so
			// destroying the object stops the capture.
			ShareScreenShot ss = obj.GetOrAddComponent<ShareScreenShot>();
			ss.StartCoroutine(ss.ScreenShot(action));
		}

		public static void ShareToSNS(int platform, string text, UnityAction<string> action) {

		}

		public static void FaceBookShare(int platform , string contentURL, string contentTitle, string contentDescription, string imgurl, UnityAction<string> action) {
			Debug.Log("FaceBookShare ");
			Channel.Instance.ShareToSNS(platform , contentURL, contentTitle,contentDescription,imgurl, action);
		}

		public static Texture2D GetScreenShot(GameObject obj) {
			ShareScreenShot ss = obj.GetOrAddComponent<ShareScreenShot>() as ShareScreenShot;
			return ss.GetScreenShot();
		}

		

		public static byte[] GetStreamImage(string path) {
			// Reads the whole file into memory. The (int) cast limits the file to int.MaxValue
			// bytes.
			FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
			BinaryReader binaryReader = new BinaryReader(fs);
			byte[] bytes = binaryReader.ReadBytes((int)fs.Length);
			return bytes;
		}

		/// <summary>
		/// Places a clone inside a new "duplicate" wrapper under parent so that it appears at the
		/// same screen spot and visual size as go. Objects on the UI layer are mapped through
		/// UICamera and all others through MainCamera.
		/// </summary>
		public static GameObject Duplicate(GameObject go, GameObject parent) {
			GameObject wrap = new GameObject("duplicate");
			wrap.AddTo(parent);
			GameObject tmp = GameObject.Instantiate(go) as GameObject;
			tmp.AddTo(wrap);
			// The tween component is removed from the clone at once, before it can act on the
			// copy.
			DOTweenAnimation doTween = tmp.GetComponent<DOTweenAnimation>();
			if(doTween != null){
				GameObject.DestroyImmediate(doTween);
			}
			tmp.transform.position = Vector3.zero;
			Camera cameraBg = GameObject.Find("MainCamera").GetComponent<Camera>();
			Camera cameraUI = GameObject.Find("UICamera").GetComponent<Camera>();
			Camera srcCamera = go.layer == LayerMask.NameToLayer("UI")?cameraUI:cameraBg;
			Camera tarCamera = parent.layer == LayerMask.NameToLayer("UI")?cameraUI:cameraBg;
			Vector3 pos = srcCamera.WorldToScreenPoint(go.transform.position);
			// The source's world position becomes a screen point through its own camera and is
			// turned back into a world point through the target camera.
			wrap.transform.position = tarCamera.ScreenToWorldPoint(pos);
			RectTransform rt = go.GetComponent<RectTransform>();
			if(rt != null){
				tmp.GetComponent<RectTransform>().sizeDelta = rt.sizeDelta;
			}
			// If go or any ancestor has a Canvas, its lossy scale is multiplied by 100. The same
			// check is then applied to the wrapper.
			Transform curr = go.transform;
			int srcScale = 1;
			do {
				if(curr.GetComponent<Canvas>() != null){
					srcScale = 100;
					break;
				}
				curr = curr.parent;
			} while(curr != null);
			Vector3 lossyScale = go.transform.lossyScale * srcScale;
			int tarScale = 1;
			curr = wrap.transform;
			do {
				if(curr.GetComponent<Canvas>() != null){
					tarScale = 100;
					break;
				}
				curr = curr.parent;
			} while(curr != null);
			Vector3 parentLossyScale = wrap.transform.lossyScale * tarScale;
			// A zero parent scale gives 0 instead of a division by zero. For example, a source
			// scale of 2 under a Canvas becomes 200, and a target scale of 0.5 without one gives
			// 400. A target orthographic size of 5 against a source size of 10 then halves it to
			// 200.
			float scaleX = parentLossyScale.x == 0f?0f: lossyScale.x / parentLossyScale.x;
			float scaleY = parentLossyScale.y == 0f?0f: lossyScale.y / parentLossyScale.y;
			float scaleZ = parentLossyScale.z == 0f?0f: lossyScale.z / parentLossyScale.z;
			wrap.transform.localScale = new Vector3(scaleX, scaleY, scaleZ);
			wrap.transform.localScale = wrap.transform.localScale * tarCamera.orthographicSize/ srcCamera.orthographicSize ;
			return wrap;
		}

		public static void ChangeBloomPreset(Bloom bloom, int num) {
			bloom.ChangePreset(num);
		}

		public static string EncryptToBase64String(string data, string key) {
			return Xxtea.XXTEA.EncryptToBase64String(data, key);
		}

		public static string EncryptToBase64String(byte[] data, string key) {
			return Xxtea.XXTEA.EncryptToBase64String(data, key);
		}

		public static string DecryptBase64String(string data, string key) {
			// The decrypted bytes must be a gzip stream. They are inflated in 1024-byte blocks
			// until Read returns 0, then decoded as UTF-8.
			byte[] bytes = Xxtea.XXTEA.DecryptBase64String(data, key);
			MemoryStream ms = new MemoryStream(bytes);
			MemoryStream outBuffer = new MemoryStream();
			GZipInputStream gzipInputStream = new GZipInputStream(ms);

			StringWriter outStringWriter = new StringWriter();
			byte[] writeData = new byte[1024];
			int pos = 0;
			while(true) {
				int size = gzipInputStream.Read(writeData, pos, writeData.Length);
				if(size == 0) {
					break;
				}
				outBuffer.Write(writeData, 0, size);
			}
			// clean up file streams
			string retString = Encoding.UTF8.GetString( outBuffer.ToArray() );
			ms.Close();
			outBuffer.Close();
			gzipInputStream.Close();
			return retString;
		}

		public static string CalcMD5Hash(string data)
		{
			return BestHTTP.Extensions.Extensions.CalculateMD5Hash(data);
		}

		/// <summary>
		/// Only values are hashed, not keys. For example, {1, "a", {2}} flattens to "1a2", and the
		/// hash is taken over "1a2" followed by the salt.
		/// </summary>
		public static string CalcMD5Hash(LuaTable t, string salt) {
			string str = GetTableString(t);
			return CalcMD5Hash(str + salt);
		}

		public static void PlayFullScreenMovie(string file, bool cancelable) {
			// CancelOnInput lets a touch end the movie, while Hidden shows no controls and allows
			// no cancelling.
			if(cancelable) {
				Handheld.PlayFullScreenMovie(file, Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFill);
			} else {
				Handheld.PlayFullScreenMovie(file, Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFill);
			}
		}


		/// <summary>
		/// When Length is non-zero only the array values are used, in order. Otherwise the
		/// dictionary values are joined in enumeration order. Nested tables recurse, and an empty
		/// table yields an empty string.
		/// </summary>
		static string GetTableString(LuaTable t) {
			int length = t.Length;
			string str = string.Empty;

			if(length > 0) {
				object[] arr = t.ToArray();
				foreach(object ele in arr) {
					LuaTable tmpLua = ele as LuaTable;
					if(tmpLua == null) {
						str += ele;
					} else {
						str += GetTableString(tmpLua);
					}
				}
			}else{
				LuaDictTable dict = t.ToDictTable();
				foreach(System.Collections.DictionaryEntry kv in dict) {
					LuaTable tmpLua = kv.Value as LuaTable;
					if(tmpLua == null) {
						str += kv.Value;
					} else {
						str += GetTableString(tmpLua);
					}
				}
			}
			return str;
		}

		public static string ToBase64String(string data)
		{
			// UTF-8 bytes first, then Base64, so "hi" becomes "aGk=".
			return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data));
		}
	}
}
