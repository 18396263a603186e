/*
 * Shows one child of content at a time as a page, optionally driven by ToggleButton children of a
 * tab panel. Start collects the pages and makes each tab, when toggled on, switch to its page;
 * SwitchTo also turns the matching tab on before switching. OnPageChanged fires only when the
 * index actually changes.
 */
using Minevex.Extends;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
	public class StackPageView : MonoBehaviour
	{
		/// <summary>
		/// Starting at -1 makes the first switch to any page, including 0, raise OnPageChanged.
		/// </summary>
		private int currentPageIndex = -1;
		private List<GameObject> pageList;
		public RectTransform content;
		public RectTransform tabButtonsPanel;
		public UnityAction<int> OnPageChanged;

		void SetPageIndex(int index)
		{
			if (index == currentPageIndex)
				return;
			currentPageIndex = index;
			if (OnPageChanged != null)
				OnPageChanged(currentPageIndex);
		}

		public void SwitchTo(int index)
		{
			if (tabButtonsPanel != null)
			{
				List<GameObject> tabs = tabButtonsPanel.gameObject.GetChildCollection();
				GameObject tabButtonItem = tabs[index];
				ToggleButton button = tabButtonItem.GetComponent<ToggleButton>();
				button.SwitchOn(true);
			}
			SwitchPageTo(index);
		}

		void SwitchPageTo(int index)
		{
			for (int i = 0; i < pageList.Count; i++)
			{
				// An index outside the page range hides every page.
				pageList[i].SetVisible(i == index);
			}
			SetPageIndex(index);
		}

		void Start()
		{
			pageList = content.gameObject.GetChildCollection();
			if (tabButtonsPanel != null)
			{
				List<GameObject> tabs = tabButtonsPanel.gameObject.GetChildCollection();
				int idx = 0;
				foreach (GameObject tabButtonItem in tabs)
				{
					ToggleButton button = tabButtonItem.GetComponent<ToggleButton>();
					if (button != null)
					{
						// Only children with a ToggleButton advance idx; copying it gives each
						// listener its own index rather than the loop's final value.
						int idxChanged = idx++;
						button.onToggle.AddListener((isOn) =>
						{
							if (isOn)
								SwitchPageTo(idxChanged);
						});
					}
				}
			}
		}
	}
}
