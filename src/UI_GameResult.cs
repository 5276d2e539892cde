/*
 * Plays a result banner. Open shows the sprite chosen by the result index while a tween drives the
 * back image's material time value up to its duration. The banner then fades out and the object
 * deactivates. The steps chain through DOTween completion callbacks, Open to PlayFinish to Finish,
 * and share the cached material and m_curTime.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Weiqi;
using Weiqi.UI;

public class UI_GameResult : MonoBehaviour
{
    [SerializeField]
    Image m_back;
    [SerializeField]
    Image m_front;
    [SerializeField]
    List<Sprite> m_sprites = new List<Sprite>();

    Material aniMaterial;

    float m_curTime;
    [SerializeField]
    float HideTime;
    float srcAlpha = 1;
    public void Open(int _result)
    {
        // A second Open while the animation is still running is ignored.
        if(gameObject.activeSelf)
        {
            return;
        }
        gameObject.SetActive(true);
        m_front.sprite = m_sprites[_result];
        if(!aniMaterial)
        {
            aniMaterial = m_back.material;
        }
      
        aniMaterial.SetFloat("_CurTime", 0);
        m_curTime = 0;
        float length = aniMaterial.GetFloat("_Duration");

        m_front.GetComponent<RectTransform>().DOScale(Vector3.one, length/4);

        Tween tweener = DOTween.To(() => m_curTime, x => m_curTime = x, length, length);
        tweener.OnUpdate(SetValue);
        tweener.OnComplete(PlayFinish);
    }

    void SetValue()
    {
        aniMaterial.SetFloat("_CurTime", m_curTime);
    }

    void PlayFinish()
    {
        float alpha = srcAlpha;
        Tween tweener = DOTween.To(() => alpha, x => alpha = x, 0, HideTime);
        m_front.DOFade(0, HideTime);
        tweener.OnUpdate(() => {aniMaterial.SetFloat("_Alpha", alpha);});
        tweener.OnComplete(Finish);
      
    }


    void Finish()
    {
        // Restores full opacity and a scale of 2, so the next Open grows the front image from 2
        // back down to 1.
        m_front.DOFade(1, 0.01f);
        m_front.GetComponent<RectTransform>().DOScale(Vector3.one* 2, 0.01f);
        aniMaterial.SetFloat("_Alpha", srcAlpha);
        gameObject.SetActive(false);
    }

}
