/*
 * Shows a browsable gallery of characters on the loading screen. Start reads the character table
 * from a CSV setting file into a static list, begins an asynchronous model load for each row, and
 * opens the gallery only after every load has reported back. The left and right buttons then move
 * a wrapping index, and ShowCharacter replaces the displayed model and its text fields.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Minevex
{
    public class UpdateCharacter : MonoBehaviour
    {
        /// <summary>
        /// Display scale applied to every model; offsets from the table are divided by it before
        /// construction.
        /// </summary>
        private const float LIVE2D_SCALE = 0.45f;

        private struct CharacterInfo
        {
            public string name;
            public string chcv;
            public string jpcv;
            public string intro;
            public string res;
            public bool spine;
            public Vector2 offset;
        };

        /// <summary>
        /// Static, but rebuilt from the CSV each time Start runs.
        /// </summary>
        private static List<CharacterInfo> sCharacterList;

        private int index;
        /// <summary>
        /// Number of rows read; it equals sCharacterList.Count and is the wrap bound for the
        /// buttons.
        /// </summary>
        private int total;
        private BaseCharacter character;

        private void Start()
        {
            using (StringReader reader = new StringReader(ResourceManager.Instance.LoadString("Package/setting/update/character.csv", null)))
            {
                Csv csv = new Csv(reader, true);
                string[] headers = csv.GetFieldHeaders();
                Dictionary<string, int> indices = new Dictionary<string, int>();
                // Scanning from the last column down lets the first of any duplicate header names
                // win, and null headers are skipped. An expected column that is absent throws
                // KeyNotFoundException on lookup.
                for (int i = headers.Length - 1; i >= 0; --i)
                {
                    if (headers[i] != null) indices[headers[i]] = i;
                }

                sCharacterList = new List<CharacterInfo>();
                while (csv.ReadNextRecord())
                {
                    CharacterInfo info;
                    info.name = csv[indices["name"]];
                    info.chcv = csv[indices["ch_actor"]];
                    info.jpcv = csv[indices["jp_actor"]];
                    info.intro = csv[indices["intro"]];
                    info.res = csv[indices["res"]];
                    // Any non-empty spine cell selects the Spine loader; an empty cell selects
                    // Live2D.
                    info.spine = string.IsNullOrEmpty(csv[indices["spine"]]) ? false : true;
                    // Invariant culture makes 0.5 parse the same way on devices whose locale uses
                    // a comma as the decimal separator.
                    info.offset = new Vector2(float.Parse(csv[indices["offsetx"]], CultureInfo.InvariantCulture), float.Parse(csv[indices["offsety"]], CultureInfo.InvariantCulture));
                    sCharacterList.Add(info);
                    total++;
                }
            }

            int load = 0;

            // Counts load callbacks; StartShow runs when the count reaches the row count, e.g. on
            // the third callback for three rows. With no rows, nothing is loaded and the gallery
            // never opens.
            UnityAction onCharacterLoaded = delegate () {
                if (++load == sCharacterList.Count)
                {
                    StartShow();
                }
            };

            foreach (CharacterInfo info in sCharacterList)
            {
                if (info.spine)
                {
                    // Spine models are loaded from a model subfolder of res, the same path
                    // ShowCharacter builds.
                    SpineCharacter.AsyncLoad(info.res + "/model", onCharacterLoaded);
                }
                else
                {
                    Live2DCharacter.AsyncLoad(info.res, onCharacterLoaded);
                }
            }
        }

        private void StartShow()
        {
            GameObject loading = GameObject.Find("loading_2");
            loading.transform.Find("PnRoleInfo").gameObject.SetActive(true);
            loading.transform.Find("BtnLeft").gameObject.SetActive(true);
            Button leftButton = loading.transform.Find("BtnLeft").GetComponent<Button>();
            leftButton.onClick.AddListener(delegate ()
            {
                // Left from 0 wraps to total - 1; with 4 rows, 0 becomes 3.
                index--;
                if (index < 0)
                {
                    index = total - 1;
                }
                ShowCharacter(index);
            });
            loading.transform.Find("BtnRight").gameObject.SetActive(true);
            Button rightButton = loading.transform.Find("BtnRight").GetComponent<Button>();
            rightButton.onClick.AddListener(delegate ()
            {
                // Right past the end wraps to 0; with 4 rows, 3 becomes 0.
                index++;
                if (index >= total)
                {
                    index = 0;
                }
                ShowCharacter(index);
            });
            ShowCharacter(index);
        }

        /// <summary>
        /// Destroys the previous model immediately, so only one is on screen, then builds the
        /// selected one with the shared scale at a fixed position whose height differs between
        /// Spine and Live2D. Finally fills the name, the two actor fields and the intro text.
        /// </summary>
        private void ShowCharacter(int index)
        {
            if (character != null)
            {
                DestroyImmediate(character.gameObject);
                character = null;
            }

            CharacterInfo info = sCharacterList[index];
            if (info.spine)
            {
                // The offset is divided by the scale before Scale is set to 0.45; for example,
                // (0.9, 0.45) is passed as (2, 1).
                character = new SpineCharacter(info.res + "/model", info.offset / LIVE2D_SCALE);
                // Passing null moves the model to the scene root.
                character.gameObject.transform.SetParent(null, false);
                character.Scale = LIVE2D_SCALE;
                character.gameObject.transform.localPosition = new Vector3(-3.0f, 0.26f, 0.0f);
            }
            else
            {
                character = new Live2DCharacter(info.res, info.offset / LIVE2D_SCALE, true, null, null);
                character.gameObject.transform.SetParent(null, false);
                character.Scale = LIVE2D_SCALE;
                character.gameObject.transform.localPosition = new Vector3(-3.0f, -1.25f, 0.0f);
            }

            GameObject loading = GameObject.Find("loading_2");
            loading.transform.Find("PnRoleInfo/ImgAmemoir/Txt").GetComponent<Text>().text = info.name;
            loading.transform.Find("PnRoleInfo/TxtCN/value").GetComponent<Text>().text = info.chcv;
            loading.transform.Find("PnRoleInfo/TxtJP/value").GetComponent<Text>().text = info.jpcv;
            loading.transform.Find("PnRoleInfo/TxtMain").GetComponent<Text>().text = info.intro;
        }
    }
}
