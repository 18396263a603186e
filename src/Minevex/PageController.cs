/*
 * Builds one toggle per page under a ToggleGroup and keeps the selected toggle matching the
 * current page. Start fills in a missing prefab or group from its children, takes the page count
 * from scrollPage when one is set, clones the prefab once per page and then selects page 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Minevex
{
    public class PageController : MonoBehaviour
    {
        public int pageCount = 0;
        public ScrollPage scrollPage;
        public Toggle togglePrefab;
        public ToggleGroup toggleGroup;
        public int PageIndex
        {
            get { return pageIndex; }

            set
            {
                // An index at or beyond the number of created toggles is ignored and pageIndex
                // keeps its value. Turning one grouped toggle on lets the ToggleGroup switch the
                // others off.
                if (value < toggleList.Count)
                {
                    toggleList[value].isOn = true;
                    pageIndex = value;
                }

            }
        }

        private int pageIndex = 0;

        private List<Toggle> toggleList = new List<Toggle>();

        void Start()
        {
            if (!togglePrefab)
            {
                togglePrefab = transform.Find("Toggle").GetComponent<Toggle>();
            }

            if (!toggleGroup)
            {
                toggleGroup = GetComponentInChildren<ToggleGroup>();
            }

            if (scrollPage)
            {
                pageCount = scrollPage.pageCount;
                // Keeps the selected toggle following the scroll page whenever it changes page.
                scrollPage.onPageChanged += (int page) => PageIndex = page;
            }
            for (int i = 0; i < pageCount; i++)
            {
                Toggle toggle = GameObject.Instantiate<Toggle>(togglePrefab);
                // Clones are activated explicitly, so the prefab itself can stay inactive as a
                // template.
                toggle.gameObject.SetActive(true);
                toggle.transform.SetParent(toggleGroup.transform);
                toggle.group = toggleGroup;
                toggleList.Add(toggle);
            }
            if (pageCount > 0)
            {
                PageIndex = 0;
            }
        }
    }
}
