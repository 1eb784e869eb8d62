// Stand-in for Unity's UI (UnityEngine.UI), its event system interfaces (UnityEngine.EventSystems)
// and events (UnityEngine.Events): controls keep their state and call their listeners; a tap is
// EngineHost.Click. Persistent calls stand for those a scene sets in the inspector
// (SceneData.Call). Nothing is drawn; EngineHost.Screen prints the texts.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>
    /// A call set in the scene, as the inspector's persistent call: the target's method, given the
    /// fixed arguments, or the event's own value where the method takes one and none is fixed.
    /// </summary>
    [Serializable]
    internal sealed class PersistentCall
    {
        internal Object target;
        internal string method;
        internal object[] arguments;
    }

    /// <summary>Persistent calls (copied by Instantiate, aimed at the copy's own parts), then runtime listeners (not copied), as in Unity.</summary>
    [Serializable]
    public abstract class UnityEventBase
    {
        internal List<PersistentCall> persistentCalls = new List<PersistentCall>();

        protected void InvokePersistent(params object[] eventArgs)
        {
            foreach (PersistentCall call in persistentCalls.ToArray())
            {
                MethodInfo m = Engine.FindMethod(call.target.GetType(), call.method);
                try { m.Invoke(call.target, m.GetParameters().Length == 0 ? null : call.arguments ?? eventArgs); }
                catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void Invoke() { InvokePersistent(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        [NonSerialized] private List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void Invoke(T0 arg0)
        {
            InvokePersistent(arg0);
            foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
        public int fontSize = 14;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Button : Behaviour, IPointerClickHandler
    {
        public bool interactable = true;
        public UnityEvent onClick = new UnityEvent();

        public void OnPointerClick(PointerEventData eventData)
        {
            if (interactable && enabled) onClick.Invoke();
        }
    }

    /// <summary>At most one of its toggles is on, and the one that is on stays on when tapped.</summary>
    public class ToggleGroup : Behaviour
    {
        [NonSerialized] internal readonly List<Toggle> toggles = new List<Toggle>();
    }

    public class Toggle : Behaviour, IPointerClickHandler
    {
        private bool on;
        private ToggleGroup toggleGroup;
        public UnityEvent<bool> onValueChanged = new UnityEvent<bool>();

        public ToggleGroup group
        {
            get { return toggleGroup; }
            set
            {
                if (toggleGroup != null) toggleGroup.toggles.Remove(this);
                toggleGroup = value;
                if (value != null) value.toggles.Add(this);
            }
        }

        public bool isOn { get { return on; } set { Set(value, true); } }

        public void SetIsOnWithoutNotify(bool value) { Set(value, false); }

        private void Set(bool value, bool notify)
        {
            if (on == value) return;
            on = value;
            if (value && toggleGroup != null)
                foreach (Toggle other in toggleGroup.toggles.ToArray())
                    if (other != this && other.on) other.Set(false, notify);
            if (notify) onValueChanged.Invoke(value);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!enabled || (on && toggleGroup != null)) return;
            isOn = !on;
        }
    }

    public class Slider : Behaviour
    {
        public float minValue;
        public float maxValue = 1f;
        private float current;

        public UnityEvent<float> onValueChanged = new UnityEvent<float>();

        /// <summary>A change of value raises onValueChanged with the new value.</summary>
        public float value
        {
            get { return current; }
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (v == current) return;
                current = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class ScrollRect : Behaviour
    {
        public float verticalNormalizedPosition = 1f;
    }
}
