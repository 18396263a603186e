using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// A popup view: its ok and cancel buttons raise ok and cancel and close it. With anywhereCancel a click on
    /// the popup outside its buttons cancels it; with passEvent that click also reaches what lies below.
    /// </summary>
    public class Popup : MonoBehaviour, IPointerClickHandler
    {
        public UnityEvent ok;
        public UnityEvent cancel;
        public UnityEvent show;
        public UnityEvent close;
        public UnityEvent hide;

        public Button btnOk;
        public Button btnCancel;

        public bool isPopup = true;
        public bool cancelable = true;
        public bool anywhereCancel = false;
        public bool passEvent = false;

        void Start()
        {
            if (btnOk != null)
            {
                btnOk.onClick.AddListener(OnOK);
            }
            if (btnCancel != null)
            {
                btnCancel.onClick.AddListener(OnCancel);
            }
            OnShow();
        }

        public void OnOK()
        {
            ok.Invoke();
            Close();
        }

        /// <summary>
        /// Does nothing unless the popup is cancelable.
        /// </summary>
        public void OnCancel()
        {
            if (!cancelable)
            {
                return;
            }
            cancel.Invoke();
            Close();
        }

        public void OnShow()
        {
            show.Invoke();
        }

        public void Close()
        {
            Close(true);
        }

        /// <summary>
        /// Raises close, then destroys the popup, or only hides it when destroy is false.
        /// </summary>
        public void Close(bool destroy)
        {
            close.Invoke();
            if (destroy)
            {
                Destroy(gameObject);
            }
            else
            {
                Hide();
            }
        }

        public void Show()
        {
            gameObject.SetActive(true);
            OnShow();
        }

        public void Hide()
        {
            gameObject.SetActive(false);
            hide.Invoke();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!anywhereCancel)
            {
                return;
            }
            OnCancel();
            if (passEvent)
            {
                // The popup leaves the raycast first, so the click goes to the first object below it.
                gameObject.SetActive(false);
                List<RaycastResult> results = new List<RaycastResult>();
                EventSystem.current.RaycastAll(eventData, results);
                if (results.Count > 0)
                {
                    ExecuteEvents.ExecuteHierarchy(results[0].gameObject, eventData, ExecuteEvents.pointerClickHandler);
                }
            }
        }
    }
}
