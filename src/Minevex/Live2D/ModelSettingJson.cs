using LitJson;
using UnityEngine;

namespace Minevex.Live2D
{
    /// <summary>
    /// A Live2D model.json (Cubism 2 settings): "model", "textures", "motions"
    /// {group: [{"file", "sound"}]} and "expressions" [{"name", "file"}]. Paths are relative to
    /// the model.json's folder; "physics", "pose" and the rest are not read.
    /// </summary>
    public class ModelSettingJson
    {
        private readonly JsonData mJson;

        /// <summary>
        /// Text that is not a JSON object logs an error and gives empty settings.
        /// </summary>
        public ModelSettingJson(string json)
        {
            try
            {
                mJson = JsonMapper.ToObject(json);
            }
            catch (JsonException e)
            {
                Debug.LogError("model.json 解析失败: " + e.Message);
            }
            if (mJson == null || !mJson.IsObject)
            {
                mJson = new JsonData();
                mJson.SetJsonType(JsonType.Object);
            }
        }

        public string GetModelFile()
        {
            return GetString(mJson, "model");
        }

        public int GetTextureNum()
        {
            return Count(mJson, "textures");
        }

        public string GetTextureFile(int no)
        {
            return (string)mJson["textures"][no];
        }

        /// <summary>
        /// The number of motions in the group, 0 for a group the model lacks.
        /// </summary>
        public int GetMotionNum(string group)
        {
            return mJson.ContainsKey("motions") && mJson["motions"].IsObject ? Count(mJson["motions"], group) : 0;
        }

        public string GetMotionFile(string group, int no)
        {
            return GetString(mJson["motions"][group][no], "file");
        }

        /// <summary>
        /// The sound played with the motion, or null.
        /// </summary>
        public string GetMotionSound(string group, int no)
        {
            return GetString(mJson["motions"][group][no], "sound");
        }

        public int GetExpressionNum()
        {
            return Count(mJson, "expressions");
        }

        public string GetExpressionName(int no)
        {
            return GetString(mJson["expressions"][no], "name");
        }

        public string GetExpressionFile(int no)
        {
            return GetString(mJson["expressions"][no], "file");
        }

        private static string GetString(JsonData data, string key)
        {
            if (data == null || !data.IsObject || !data.ContainsKey(key) || data[key] == null || !data[key].IsString)
            {
                return null;
            }
            return (string)data[key];
        }

        private static int Count(JsonData data, string key)
        {
            if (!data.ContainsKey(key) || data[key] == null || !data[key].IsArray)
            {
                return 0;
            }
            return data[key].Count;
        }
    }
}
