/*
 * Shows one sprite from imgSprites on the background image and sets an animator bool to start its
 * animation. Update then counts the time down each frame, clears both animator bools and calls the
 * stored callback once.
 */
using Weiqi;
using UnityEngine;

using System.Collections.Generic;

using UnityEngine.UI;
using System;

public class LanchSystem : UnitySingleton<LanchSystem>
{
    [SerializeField]
    private Image backGroundImage;

    private bool OpenPopup;
    private float lifeTime;

    private Action _lanchOverCallAction;

    public void Initialize()
    {

    }

    public void UnInitialize()
    {
        _lanchOverCallAction = null;
    }

    private void Update()
    {
        if (OpenPopup)
        {
            if (lifeTime > 0)
            {
                lifeTime -= Time.deltaTime;
            }
            else
            {
                OpenPopup = false;
                // Both flags are cleared whatever state PopImage raised.
                showAnimation.SetBool("isHide", false);
                showAnimation.SetBool("isShow", false);
                if (_lanchOverCallAction != null)
                {
                    _lanchOverCallAction();
                }
            }
        }
    }


    [SerializeField]
    private List<Sprite> imgSprites = new List<Sprite>();

    private Animator showAnimation { get { return backGroundImage.gameObject.GetComponent<Animator>(); } }

    //Pop image
    public void PopImage(int _spritindex, float _time, bool _openPopup, string _firstState, Action _action)
    {
        // An out-of-range index throws on the next line after this, leaving no callback stored.
        _lanchOverCallAction = null;

        backGroundImage.sprite = imgSprites[_spritindex];
        lifeTime = _time;
        // When false, Update never counts down, so the callback never fires.
        OpenPopup = _openPopup;
        _lanchOverCallAction = _action;
        showAnimation.SetBool(_firstState, true);
    }
}
