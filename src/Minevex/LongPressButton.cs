namespace Minevex
{
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Button subclass that adds a long-press event raised once per press after LONG_PRESS_DELAY
/// seconds of holding, plus press-down and press-up events; a long press can replace the ordinary
/// click.
/// </summary>
[AddComponentMenu("UI/LongPressButton")]
public class LongPressButton : Button, IPointerDownHandler, IPointerExitHandler, IPointerUpHandler {

	[SerializeField]
	public AudioClip clickAudio;

    public int uiid;

    /// <summary>
    /// 是否硬点击事件穿透
    /// </summary>
    public bool passEvent = false; 

	private const float LONG_PRESS_DELAY = 0.5f; // seconds
	private const float CLICK_IGNORE_DURATION = 0f; // seconds

	/// <summary>
	/// Replaces the field initializer's long-press event with a fresh one and creates the press
	/// events, so none of the three is null when invoked.
	/// </summary>
	protected LongPressButton() {
		this.onLongPress = new UnityEvent();
		this.onPressDown = new UnityEvent();
		this.onPressUp = new UnityEvent();
	}

	[SerializeField]
	private UnityEvent m_OnLongPress = new UnityEvent();

	public UnityEvent onLongPress { get { return m_OnLongPress; } set { m_OnLongPress = value; } }
	public UnityEvent onPressDown { get; set; }
	public UnityEvent onPressUp { get; set; }

	private bool isTouchDown = false;
	private bool isLongpressed = false;
	private float touchBegin;
	private float lastClickTime = 0.0f;

	protected Animator animator;

	void Start()
	{
		// May be null; the pointer handlers check it before setting the bPressed parameter.
		this.animator = this.GetComponent<Animator>();
	}

	void Update () {
		if (this.isTouchDown && this.IsPressed () && this.interactable) {
			// Fires only once per press: isLongpressed stays true until the next OnPointerDown.
			// For example, touching at 2.0 s fires at the first frame after 2.5 s.
			if (!this.isLongpressed && (Time.time - this.touchBegin) > LONG_PRESS_DELAY) {
				this.onLongPress.Invoke ();
				this.isLongpressed = true;
			}
		}
	}

    public override void OnPointerClick(PointerEventData eventData)
    {
        // A long press suppresses the click only when onLongPress has listeners bound in the
        // inspector; listeners added at runtime with AddListener are not counted, so the click
        // still fires.
        if(isLongpressed && onLongPress.GetPersistentEventCount()>0)
        {

        }
        else if (interactable && eventData.button == PointerEventData.InputButton.Left)
        {
            // Drops a click that comes within CLICK_IGNORE_DURATION of the previous one; with 0 no
            // click is dropped.
            if (Time.fixedTime - lastClickTime < CLICK_IGNORE_DURATION)
            {
                return;
            }
            lastClickTime = Time.fixedTime;
            onClick.Invoke();
            if (clickAudio != null)
            {
                SoundManager.Instance.PlayEffect(clickAudio);
            }

            if (passEvent == true)
            {
                // The button is deactivated before forwarding, so the new raycast no longer hits
                // it.
                gameObject.SetActive(false);
                PassEvent<IPointerClickHandler>(eventData, ExecuteEvents.pointerClickHandler);
            }
        }
    }

    /// <summary>
    /// /事件穿透
    /// </summary>
    public void PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function)
    where T : IEventSystemHandler
    {
        // Raycasts again at the pointer and handles only the first hit that is not the pressed
        // object, then stops.
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, results);
        var pointerCurrentRaycast = data.pointerCurrentRaycast.gameObject;
        for (var i = 0; i < results.Count; i++)
        { 
            if(pointerCurrentRaycast != results[i].gameObject)
            {
                // A hit without LongPressButton is searched upward to its nearest ancestor that
                // has one; if none has one, the event is dropped.
                if(!results[i].gameObject.GetComponent<LongPressButton>())
                {
                    GameObject current = results[i].gameObject.transform.parent.gameObject;
                    while (true)
                    {
                        if (current.GetComponent<LongPressButton>())
                        {
                            ExecuteEvents.Execute(current, data, function);
                            break;
                        }
                        else if (current.transform.parent)
                        {
                            current = current.transform.parent.gameObject;
                        }
                        else
                        {
                            break;
                        }
                    } 
                }
                else
                {
                    ExecuteEvents.Execute(results[i].gameObject, data, function);
                }
             
                break;
            }
        }
    }

    public override void OnSubmit(BaseEventData eventData)
    {
        // Submit uses the same long-press suppression but has no mouse-button check or click
        // throttle.
        if (isLongpressed && onLongPress.GetPersistentEventCount() > 0)
        {

        }
        else if (interactable)
        {
            onClick.Invoke();
            if (clickAudio != null)
            {
                SoundManager.Instance.PlayEffect(clickAudio);
            }
        }
    }

    public override void OnPointerDown(PointerEventData eventData) {
        base.OnPointerDown(eventData);
        this.onPressDown.Invoke();
		// Starts the long-press timer and clears the previous long-press flag.
		this.touchBegin = Time.time;
		this.isLongpressed = false;
		this.isTouchDown = true;
		if(this.animator)
		{
			this.animator.SetBool("bPressed",true);
		}
	}

	public override void OnPointerExit(PointerEventData eventData) {
		base.OnPointerExit (eventData);
		// Leaving the button stops long-press timing, but bPressed stays true until the pointer is
		// released.
		this.isTouchDown = false;
	}

	public override void OnPointerUp(PointerEventData eventData) {
		base.OnPointerUp (eventData);
		this.onPressUp.Invoke ();
		this.isTouchDown = false;
		if(this.animator)
		{
			this.animator.SetBool("bPressed",false);
		}
	}
}
}
