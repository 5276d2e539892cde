/*
 * Base of every screen. UIManager loads a screen once by its name (OnLoaded), shows it (PreShow,
 * which returns the seconds of its entrance animation, then OnShow) and hides it (PreHide, which
 * returns the seconds of its exit animation, then OnHide); OnUnload runs before it is destroyed.
 * _pre_ui is the screen shown before this one and _next_ui the one shown after it; _args are the
 * extra arguments given to UIManager.ShowUI.
 */
using UnityEngine;

namespace Weiqi.UI
{
    public class UI_Base : MonoBehaviour
    {
        [SerializeField]
        protected float m_entrance_anim_time = 0f;
        [SerializeField]
        protected float m_exit_anim_time = 0f;
        [SerializeField]
        private UILayer m_layer = UILayer.Normal;
        [SerializeField]
        private UIType m_type = UIType.Window;
        [SerializeField]
        private bool m_auto_destroy = false;

        public int UINameID { get; set; }

        public Animator AnimatorObject
        {
            get { return GetComponent<Animator>(); }
        }

        public UILayer Layer
        {
            get { return m_layer; }
            set { m_layer = value; }
        }

        public UIType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Destroyed (after OnUnload) when hidden, and loaded again when next shown.
        /// </summary>
        public bool AutoDestroy
        {
            get { return m_auto_destroy; }
            set { m_auto_destroy = value; }
        }

        /// <summary>
        /// Called once, when the screen is loaded.
        /// </summary>
        public virtual void OnLoaded()
        {
        }

        public virtual float PreShow(UI_Base _pre_ui, params object[] _args)
        {
            PlayEntranceAnimation();
            return m_entrance_anim_time;
        }

        public virtual void PlayEntranceAnimation()
        {
            Animator animator = AnimatorObject;
            if (animator != null)
                animator.SetBool("Show", true);
        }

        public virtual void OnShow(UI_Base _pre_ui, params object[] _args)
        {
        }

        public virtual float PreHide(UI_Base _next_ui)
        {
            PlayExitAnimation();
            return m_exit_anim_time;
        }

        public virtual void OnHide(UI_Base _next_ui)
        {
        }

        public virtual void PlayExitAnimation()
        {
            Animator animator = AnimatorObject;
            if (animator != null)
                animator.SetBool("Show", false);
        }

        /// <summary>
        /// Called once, before the screen is destroyed.
        /// </summary>
        public virtual void OnUnload()
        {
        }

        /// <summary>
        /// A window loses the focus while a popup or dialog is open over it.
        /// </summary>
        public virtual void OnFocusChanged(bool _focused)
        {
        }

        /// <summary>
        /// The title bar's animation when this screen is shown after the screen _from.
        /// </summary>
        public virtual string GetTitleEntranceAnimationName(string _from)
        {
            return string.Empty;
        }
    }
}
