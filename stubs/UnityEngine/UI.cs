// Stand-in for the Unity engine: UnityEngine.UI widgets. They hold their values and fire their events;
// nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Widgets only store state: Toggle, InputField and Dropdown raise their change events only for
    /// a new value, and a click counts only on an active widget with no non-interactable
    /// CanvasGroup on its object or above.
    /// </summary>
    public class Graphic : UIBehaviour
    {
        private Color m_Color = Color.white;
        private Material m_Material;

        public Color color { get { return m_Color; } set { m_Color = value; } }

        public virtual Material material
        {
            // With no material set, Unity returns the shared default UI material, while this stub
            // makes a new one for each graphic and keeps it.
            get { return m_Material ?? (m_Material = new Material("Default UI Material")); }
            set { m_Material = value; }
        }
    }

    public class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        private string m_Text = "";

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }
    }

    public class Image : MaskableGraphic
    {
        private Sprite m_Sprite;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
    }

    public class Selectable : UIBehaviour
    {
        private bool m_Interactable = true;
        private Graphic m_TargetGraphic;

        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }

        public Image image { get { return m_TargetGraphic as Image; } set { m_TargetGraphic = value; } }

        public virtual bool IsInteractable()
        {
            if (!m_Interactable) return false;
            // Every CanvasGroup up to the root counts here. Unity stops the walk at a group with
            // ignoreParentGroups, which this stub lacks.
            for (Transform t = transform; t != null; t = t.parent)
            {
                var g = t.gameObject.GetComponent<CanvasGroup>();
                if (g != null && !g.interactable) return false;
            }
            return true;
        }

        internal override void OnCreatedByAddComponent()
        {
            // At runtime Unity's AddComponent leaves the target graphic empty and creates no
            // children. This stub finds or adds an Image, and InputField and Dropdown also add
            // their text parts through MakePart.
            m_TargetGraphic = gameObject.GetComponent<Image>() ?? gameObject.AddComponent<Image>();
        }

        /// <summary>Adds a child carrying T (the parts Unity's default widgets come with), or takes the one a view
        /// already gave under that name.</summary>
        internal T MakePart<T>(string childName) where T : Component
        {
            T given = transform.Find(childName)?.GetComponent<T>();
            if (given != null) return given;
            var go = new GameObject(childName);
            go.transform.SetParent(transform, false);
            return go.AddComponent<T>();
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        /// <summary>A click: fires onClick when the button is active and interactable.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            // Unity also ignores clicks made with any button but the left one; eventData is not
            // read here.
            if (!IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        private bool m_IsOn;

        public ToggleEvent onValueChanged = new ToggleEvent();

        private ToggleGroup m_Group;

        public bool isOn
        {
            get { return m_IsOn; }
            set { Set(value); }
        }

        public ToggleGroup group
        {
            get { return m_Group; }
            // Unlike Unity, the toggle stays listed in any earlier group, and null cannot be
            // given.
            set { m_Group = value; value.m_Toggles.Add(this); }
        }

        /// <summary>In a group, a toggle turned on turns the others off, and the last one on stays on.</summary>
        private void Set(bool value)
        {
            if (m_IsOn == value) return;
            if (m_Group != null && !value && !m_Group.m_Toggles.Exists(t => t != this && t.isOn)) return;
            m_IsOn = value;
            if (m_Group != null && value)
                foreach (var t in m_Group.m_Toggles) if (t != this) t.isOn = false;
            onValueChanged.Invoke(m_IsOn);
        }

        /// <summary>A click flips isOn when the toggle is active and interactable.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) return;
            isOn = !isOn;
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal List<Toggle> m_Toggles = new List<Toggle>();
    }

    public class InputField : Selectable
    {
        [Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        [Serializable]
        public class SubmitEvent : UnityEvent<string> { }

        private string m_Text = "";
        private OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        private SubmitEvent m_OnEndEdit = new SubmitEvent();
        private Graphic m_Placeholder;
        private Text m_TextComponent;

        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }

        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; } }

        public string text
        {
            get { return m_Text; }
            set
            {
                value = value ?? "";
                if (m_Text == value) return;
                m_Text = value;
                if (m_TextComponent != null) m_TextComponent.text = value;
                m_OnValueChanged.Invoke(m_Text);
            }
        }

        internal override void OnCreatedByAddComponent()
        {
            base.OnCreatedByAddComponent();
            m_Placeholder = MakePart<Text>("Placeholder");
            m_TextComponent = MakePart<Text>("Text");
        }
    }

    public class Dropdown : Selectable
    {
        [Serializable]
        public class OptionData
        {
            [SerializeField] private string m_Text;

            public OptionData() { }
            public OptionData(string text) { m_Text = text; }

            public string text { get { return m_Text; } set { m_Text = value; } }
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int> { }

        private List<OptionData> m_Options = new List<OptionData>();
        private int m_Value;
        private Text m_CaptionText;
        private DropdownEvent m_OnValueChanged = new DropdownEvent();

        public List<OptionData> options { get { return m_Options; } set { m_Options = value; RefreshShownValue(); } }

        public Text captionText { get { return m_CaptionText; } set { m_CaptionText = value; RefreshShownValue(); } }

        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
                RefreshShownValue();
                m_OnValueChanged.Invoke(m_Value);
            }
        }

        public void RefreshShownValue()
        {
            if (m_CaptionText == null) return;
            m_CaptionText.text = m_Value >= 0 && m_Value < m_Options.Count ? (m_Options[m_Value].text ?? "") : "";
        }

        public void AddOptions(List<string> options)
        {
            foreach (var s in options) m_Options.Add(new OptionData(s));
            RefreshShownValue();
        }

        public void ClearOptions()
        {
            m_Options.Clear();
            m_Value = 0;
            RefreshShownValue();
        }

        internal override void OnCreatedByAddComponent()
        {
            base.OnCreatedByAddComponent();
            m_CaptionText = MakePart<Text>("Label");
        }
    }

    public class ScrollRect : UIBehaviour
    {
        private RectTransform m_Content;
        private Vector2 m_NormalizedPosition = new Vector2(0, 1);

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }

        /// <summary>
        /// Stored as given. Unity derives these positions from the content and viewport bounds, and
        /// moves the content when they are set.
        /// </summary>
        public Vector2 normalizedPosition { get { return m_NormalizedPosition; } set { m_NormalizedPosition = value; } }

        public float verticalNormalizedPosition
        {
            get { return m_NormalizedPosition.y; }
            set { m_NormalizedPosition = new Vector2(m_NormalizedPosition.x, value); }
        }

        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }

        internal override void OnCreatedByAddComponent()
        {
            var go = new GameObject("Content");
            go.transform.SetParent(transform, false);
            m_Content = (RectTransform)go.transform;
        }
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public virtual void SetLayoutVertical() { }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
}

namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        private bool m_Interactable = true;
        private bool m_BlocksRaycasts = true;

        public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
        public bool blocksRaycasts { get { return m_BlocksRaycasts; } set { m_BlocksRaycasts = value; } }
    }
}
