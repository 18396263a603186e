/*
 * Wraps a Live2D model under the character body. AsyncLoad must run first for the same path: it
 * reads path + "/model.json", caches the parsed settings in a static dictionary keyed by that full
 * json path, and starts loading the model from its directory. The constructor then looks up that
 * cached setting, creates the model in the same directory and attaches a Live2DController that
 * drives it; without the earlier AsyncLoad the dictionary lookup throws KeyNotFoundException.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;

using Minevex.Live2D;

namespace Minevex
{
    public class Live2DCharacter : BaseCharacter
    {
        const string RES_SUFFIX = "/model.json";

        static Dictionary<string, ModelSettingJson> sModelSettings = new Dictionary<string, ModelSettingJson>();

        Live2D.Model mLive2DModel;

        public Live2DCharacter(string path, Vector2 pivotOffset, bool interactable = false,
                               UnityAction<string> flick = null, UnityAction<string> pressureTap = null) : base(path.Substring(path.LastIndexOf('/') + 1))
        {
            mChar = new GameObject("model");
            mChar.transform.SetParent(mEffectObj.transform, false);

            path += RES_SUFFIX;

            mLive2DModel = new Minevex.Live2D.Model(mChar.transform, pivotOffset, mChar.GetComponent<AudioSource>(), flick, pressureTap);

            var name = System.IO.Path.GetFileName(path);
            // Example: "chars/hero/model.json" has the file name "model.json", so the first part
            // passed is "chars/hero/".
            mLive2DModel.Create(path.Left(path.Length - name.Length), sModelSettings[path]);
            Live2DController controller = mChar.AddComponent<Live2DController>();
            controller.live2DModel = mLive2DModel;
            controller.interactable = interactable;

            mLive2DModel.SetExpression("default");
        }

        public static void AsyncLoad(string path, UnityAction callback)
        {
            path += RES_SUFFIX;
            string jsonStr = ResourceManager.Instance.LoadString(path);
            // A missing json is logged and the callback still fires so the caller continues;
            // nothing is cached, so constructing that character later fails at the lookup.
            if (jsonStr == null)
            {
                Debug.LogError(path + " 不存在");
                callback();
                return;
            }

            var modelSetting = new ModelSettingJson(jsonStr);
            sModelSettings[path] = modelSetting;

            var name = System.IO.Path.GetFileName(path);
            var directory = path.Left(path.Length - name.Length);
            Live2D.Model.LoadAsync(directory, modelSetting, callback);
        }

        /// <summary>
        /// Empties the cache; characters created afterwards need a fresh AsyncLoad.
        /// </summary>
        public static void ClearModelSetting()
        {
            sModelSettings.Clear();
        }

        protected override void ChangeAnchorOffset()
        {
            mLive2DModel.ChangeAnchorOffset(mAnchorOffset);
        }

        public override void PlayExpression(string expression)
        {
            mLive2DModel.SetExpression(expression);
        }

        public void Talk()
        {
            mLive2DModel.Talk();
        }

        public void StopTalk()
        {
            mLive2DModel.StopTalk();
        }

        public void StartMotion(string group, int no, int priority)
        {
            mLive2DModel.StartMotion(group, no, priority, false);
        }

        public void RandomIdle()
        {
            mLive2DModel.RandomIdle();
        }

        public override void Reset()
        {
            mLive2DModel.SetExpression("default");
        }

        /// <summary>
        /// Removes the controller and stops the model but leaves mChar in place. This method hides
        /// BaseCharacter.Destroy instead of overriding it, so a call through a BaseCharacter
        /// reference runs the base version.
        /// </summary>
        public void Destroy()
        {
            Object.DestroyImmediate(mChar.GetComponent<Live2DController>());
            mLive2DModel.Stop();
        }

        public void SetInteractable(bool interactable)
        {
            mChar.GetComponent<Live2DController>().interactable = interactable;
        }
    }
}
